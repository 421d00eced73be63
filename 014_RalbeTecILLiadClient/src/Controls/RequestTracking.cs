using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The status changes of the request, oldest first: when, to what and by whom.
    /// </summary>
    public class RequestTracking : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private RequestData dataSource;

        public RequestTracking()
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
                gridControl.DataSource = value == null ? null : Transaction.Query("SELECT DateTime, ChangedTo, ChangedBy FROM Tracking WHERE TransactionNumber = @p0 ORDER BY DateTime", value.TransactionNumber);
            }
        }
    }
}
