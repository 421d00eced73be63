/*
 * Declares part of a search form together with a private nested class that bundles search state: a
 * SQL command, a result table, a focused row handle, a list of selected integers and two flags.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec;
using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A form that allows staff to search for and view a transaction.
    /// </summary>
    public partial class FormRequestSearch : XtraForm, IRefreshable
    {
        #region Log4Net
        /// <summary>
        /// The logger is named after the declaring type, found through reflection, so its output is
        /// attributed to FormRequestSearch.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Private Classes
        private class SearchOptions
        {
            /// <summary>
            /// Created once and exposed only through a getter, so callers may change the list's
            /// contents but cannot replace it or set it to null.
            /// </summary>
            private readonly List<int> _selectedTransactions = new List<int>();
            public int FocusedRowHandle { get; set; }
            public List<int> SelectedTransactions { get { return _selectedTransactions; } }
            public bool LoadSingleResult { get; set; }
            public SqlCommand Command { get; set; }
            public DataTable Table { get; set; }
            public bool DisregardUserLink { get; set; }
        }
        #endregion
    }
}
