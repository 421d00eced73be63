/*
 * The kinds of script: Addon, Library, System and Server.
 */
namespace RalbeTec.Scripting.LuaApi
{
    public enum ScriptType
    {
        Addon,
        Library,
        System,
        Server
    }
}
