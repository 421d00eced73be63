// Stand-in for LuaInterface, the older name of NLua, which NuGet serves: the engine under the name the
// project's files use. LuaFunction and LuaTable are NLua's own types, named through the aliases in
// LuaInterface.props, so that a table Lua hands to a registered method is the type the code compares with.
namespace LuaInterface
{
    public class Lua : NLua.Lua
    {
    }
}
