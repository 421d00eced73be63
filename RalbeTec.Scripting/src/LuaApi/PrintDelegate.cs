/*
 * Callback receiving a table, a data source name and template documents.
 */
using System.Data;

namespace RalbeTec.Scripting.LuaApi
{
    public delegate void PrintDelegate(DataTable table, string dataSource, string templateDocuments);
}
