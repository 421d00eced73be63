using RalbeTec.Scripting.LuaApi;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    /// <summary>
    /// Specifies an object that represents a command to be executed via a script.
    /// </summary>
    public interface IScriptCommand
    {
        /// <summary>
        /// Whether a failure in this command is raised back to the calling script as an error.
        /// </summary>
        bool ThrowError { get; }
        /// <summary>
        /// The name a script uses to call this command.
        /// </summary>
        string CommandName { get; }

        /// <summary>
        /// Executes the command with the requested arguments.
        /// </summary>
        /// <param name="args">The <see cref="ScriptCommandEventArgs">event arguments</see> contiaining the arguments to use for execution.</param>
        void Execute(ScriptCommandEventArgs args);
    }
}
