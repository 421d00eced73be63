/*
 * Shows the History table of a RequestData in a grid whose columns and newest-first sort come from
 * InitializeComponent. Setting DataSource rebinds the grid and refocuses the previously focused
 * row position. The Load handler registers the grid view with Layouts under a fixed key.
 */
using RalbeTec.ILLiad.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client.Controls
{
    public partial class RequestHistory : DevExpress.XtraEditors.XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private RequestData requestData;

        public RequestHistory()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public RequestData DataSource
        {
            get
            {
                return this.requestData;
            }
            set
            {
                this.requestData = value;

                // On null the field is cleared, but the grid keeps showing its previous table.
                if (this.requestData != null)
                {
                    DataTable historyTable = this.requestData["History"];

                    this.gridViewHistory.BeginDataUpdate();
                    try
                    {
                        // Handles are positional, so this keeps the row position, not the record.
                        // If row 3 was focused and the new table has 5 rows, row 3 is refocused;
                        // if it has 2 rows, the handle is invalid and nothing is restored.
                        int focusedRowHandle = this.gridViewHistory.FocusedRowHandle;

                        this.gridControlHistory.DataSource = historyTable;

                        if (this.gridViewHistory.IsValidRowHandle(focusedRowHandle))
                        {
                            this.gridViewHistory.SelectRow(focusedRowHandle);
                            this.gridViewHistory.FocusedRowHandle = focusedRowHandle;
                        }
                    }
                    finally
                    {
                        this.gridViewHistory.EndDataUpdate();
                    }
                }
            }
        }

        private void RequestHistory_Load(object sender, System.EventArgs e)
        {
            Layouts.RegisterLayout(this.gridViewHistory, "RequestHistory/gridViewHistory");
        }
    }
}
