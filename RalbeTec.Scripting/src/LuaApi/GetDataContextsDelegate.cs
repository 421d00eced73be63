/*
 * Returns a list of name-to-data-object dictionaries for a context ID type and its IDs.
 */
using RalbeTec.Scripting.DataObjects;
using System.Collections.Generic;

namespace RalbeTec.Scripting.LuaApi
{
    public delegate List<Dictionary<string, IScriptDataObject>> GetDataContextsDelegate(string contextIDType, object[] contextIDs);
}
