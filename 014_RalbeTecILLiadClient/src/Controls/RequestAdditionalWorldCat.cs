using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The WorldCat information kept for the request (OCLC number, type, data).
    /// </summary>
    public class RequestAdditionalWorldCat : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private RequestData dataSource;

        public RequestAdditionalWorldCat()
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
                gridControl.DataSource = value == null ? null : Transaction.Query("SELECT OCLCNumber, Type, Data FROM WorldCatInformation WHERE TransactionNumber = @p0", value.TransactionNumber);
            }
        }
    }
}
