/*
 * Event handler signature taking a sender and ScriptCommandEventArgs.
 */
namespace RalbeTec.Scripting.LuaApi
{
    public delegate void ScriptCommandEventHandler(object sender, ScriptCommandEventArgs e);
}
