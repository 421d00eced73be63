/*
 * Callback that returns an object for a requested resource name.
 */
namespace RalbeTec.Scripting.LuaApi
{
    public delegate object RequestResource(string name);
}
