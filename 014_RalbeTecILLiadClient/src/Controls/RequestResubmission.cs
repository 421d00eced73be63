using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The times a borrowing request went back for processing (unfilled or resubmitted), from its tracking.
    /// </summary>
    public class RequestResubmission : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private RequestData dataSource;

        public RequestResubmission()
        {
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);
        }

        public RequestData DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                gridControl.DataSource = value == null ? null : Transaction.Query("SELECT DateTime, ChangedTo, ChangedBy FROM Tracking WHERE TransactionNumber = @p0 AND (ChangedTo LIKE '%Resubmit%' OR ChangedTo LIKE '%Unfilled%') ORDER BY DateTime", value.TransactionNumber);
            }
        }
    }
}
