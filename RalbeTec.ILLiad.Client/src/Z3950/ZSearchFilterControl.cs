using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client.Z3950
{
    /// <summary>
    /// The custom Z39.50 search: a filter control offering the fields ZSearchQueryConverter maps to
    /// a server's search templates.
    /// </summary>
    public class ZSearchFilterControl : FilterControl
    {
        private static readonly string[] Fields = { "Title", "Author", "ISSN", "ISBN", "SystemNumber", "Date", "Keyword (Title)", "Keyword (Author)" };

        public ZSearchFilterControl()
        {
            var columns = new FilterColumnCollection();
            foreach (var field in Fields)
            {
                columns.Add(new UnboundFilterColumn(field, field, typeof(string), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            }
            SetFilterColumnsCollection(columns);
        }
    }
}
