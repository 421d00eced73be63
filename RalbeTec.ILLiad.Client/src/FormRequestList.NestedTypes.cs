/*
 * Declares helper types nested in the request list form. SearchOptions carries the state of one
 * search: a grid row handle, the SelectedTransactions list, a LoadSingleResult flag, and a
 * SqlCommand and DataTable that its Dispose releases. The two enums name the list's modes and
 * search limits.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using log4net;

using RalbeTec;
using RalbeTec.Scripting;
using Atlas = RalbeTec.ILLiad.DomainObjects;

#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestList : DevExpress.XtraEditors.XtraForm, IRefreshable
    {
        /// <summary>
        /// Log4net logger
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Search options
        /// </summary>
        private class SearchOptions : IDisposable
        {
            /// <summary>
            /// Starts at int.MinValue rather than 0, so an unset value cannot be read as the first
            /// row's handle.
            /// </summary>
            int focusedRowHandle = int.MinValue;
            public int FocusedRowHandle
            {
                get { return focusedRowHandle; }
                set { focusedRowHandle = value; }
            }

            List<int> selectedTransactions = new List<int>();
            /// <summary>
            /// Get-only, over a list created with the object, so it is never null and callers fill
            /// or clear it in place.
            /// </summary>
            public List<int> SelectedTransactions
            {
                get { return selectedTransactions; }
            }

            bool loadSingleResult = false;
            public bool LoadSingleResult
            {
                get { return loadSingleResult; }
                set { loadSingleResult = value; }
            }

            SqlCommand command;
            /// <summary>
            /// Assigning a new command or table does not dispose the one it replaces; Dispose
            /// releases only what is held at that moment.
            /// </summary>
            public SqlCommand Command
            {
                get { return command; }
                set { command = value; }
            }

            DataTable table;
            public DataTable Table
            {
                get { return table; }
                set { table = value; }
            }

            /// <summary>
            /// Clean up resources
            /// </summary>
            public void Dispose()
            {
                // Each field is nulled after disposal, so a second call does nothing; the row
                // handle, selection list and flag are left as they were.
                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }

                if (table != null)
                {
                    table.Dispose();
                    table = null;
                }
            }
        }

        public enum RequestListMode
        {
            /// <summary>
            /// None below shares value 0 with Status, so the two compare equal.
            /// </summary>
            Status = 0,
            Search = 1,
            Flag = 2,
            /// <summary>
            /// The name the list's refresh reads for <see cref="Status"/>.
            /// </summary>
            None = Status
        }

        public enum RequestSearchLimit
        {
            None = 0,
            Active = 1,
            CheckedOut = 2,
            Cancelled = 3,
            Finished = 4
        }
    }
}
