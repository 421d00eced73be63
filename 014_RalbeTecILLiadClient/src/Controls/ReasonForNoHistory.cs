using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The lenders that said no to the request and the reasons they gave.
    /// </summary>
    public class ReasonForNoHistory : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private RequestData dataSource;

        public ReasonForNoHistory()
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
                gridControl.DataSource = value == null ? null : Transaction.Query("SELECT ReasonDate, Lender, ReasonForNo, OCLCNumber, RequestID FROM ReasonForNoHistory WHERE TransactionNumber = @p0 ORDER BY ReasonDate", value.TransactionNumber);
            }
        }
    }
}
