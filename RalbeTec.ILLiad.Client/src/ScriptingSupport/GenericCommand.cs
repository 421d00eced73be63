/*
 * Wraps a delegate as a script command so any name can be registered without a dedicated class.
 * Execute forwards the arguments unchanged, and ThrowError is settable so the registering code
 * decides whether ScriptCommandController rethrows failures.
 */
namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    using System;
    using RalbeTec.Scripting.LuaApi;

    public class GenericCommand : IScriptCommand
    {
        private string _commandName;
        private Action<ScriptCommandEventArgs> _onCommand;
        public bool ThrowError { get; set; }
        public string CommandName { get { return _commandName; } }

        public GenericCommand(string commandName, Action<ScriptCommandEventArgs> onCommand)
        {
            _commandName = commandName;
            _onCommand = onCommand;
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            _onCommand.Invoke(args);
        }
    }
}
