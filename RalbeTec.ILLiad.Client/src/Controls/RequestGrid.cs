using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// A list of the request's rows, read with one query whose @p0 is the transaction number.
    /// </summary>
    public class RequestGrid : XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private readonly string query;
        private RequestData dataSource;

        protected RequestGrid(string query)
        {
            this.query = query;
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
                Prepare();
            }
        }

        /// <summary>
        /// Loads the request's rows into the list.
        /// </summary>
        public void Prepare()
        {
            gridControl.DataSource = dataSource == null ? null : Rows();
        }

        protected DataTable Rows()
        {
            return Transaction.Query(query, dataSource.TransactionNumber);
        }
    }
}
