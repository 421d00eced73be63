using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The copyright order sessions of the request: the order detail numbers placed for it and
    /// when.
    /// </summary>
    public class CopyrightStatus : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();

        public CopyrightStatus()
        {
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);
        }

        public RequestData DataSource { get; set; }

        /// <summary>
        /// The order detail number of the request's latest copyright order, or -1 when it has none.
        /// </summary>
        public long OrderDetail
        {
            get
            {
                if (DataSource == null)
                    return -1;
                DataTable sessions = Sessions();
                long id;
                for (int i = sessions.Rows.Count - 1; i >= 0; i--)
                {
                    if (long.TryParse(Convert.ToString(sessions.Rows[i]["OrderDetail"]), out id))
                        return id;
                }
                return -1;
            }
        }

        /// <summary>
        /// Loads the request's order sessions into the list.
        /// </summary>
        public void Prepare()
        {
            gridControl.DataSource = DataSource == null ? null : Sessions();
        }

        private DataTable Sessions()
        {
            return Transaction.Query("SELECT OrderDetail, SessionDate FROM CopyrightSessions WHERE TransactionNumber = @p0 ORDER BY SessionDate, ID", DataSource.TransactionNumber);
        }
    }
}
