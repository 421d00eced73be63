using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The updates to the request's ESP record (OCLC, DOCLINE ...) not yet sent.
    /// </summary>
    public class RequestPendingUpdates : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private RequestData dataSource;

        public RequestPendingUpdates()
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
                gridControl.DataSource = value == null ? null : Transaction.Query("SELECT SystemID, ILLNumber, Action, ProcessType FROM ESPUpdate WHERE TransactionNumber = @p0 AND (Updated IS NULL OR Updated <> 'Yes')", value.TransactionNumber);
            }
        }
    }
}
