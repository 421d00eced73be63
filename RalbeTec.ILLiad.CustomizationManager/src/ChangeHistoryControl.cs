/*
 * Shows the customization key change history for the current NVTGC in a read-only grid, newest
 * first, limited to a trailing window of days when that window is positive. The constructor stores
 * the window and loads data right after InitializeComponent, because RefreshData needs the grid
 * and its view to exist. Double-clicking a row hands that row's key name to FormCustomization.
 * Three buttons export the grid as an Excel sheet, a single HTML file or comma-separated text.
 * ControlStateChangedEventArgs is a separate payload of four button-enable flags.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Reflection;
using System.Globalization;

using RalbeTec.Configuration;

using log4net;
using log4net.Config;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public partial class ChangeHistoryControl : DevExpress.XtraEditors.XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Zero or a negative value leaves out the date filter, so the grid shows the whole
        /// history.
        /// </summary>
        private int timeFrameLengthDays;

        #region Properties

        /// <summary>
        /// Setting this does not reload the grid; call RefreshData for the new window to take
        /// effect.
        /// </summary>
        public int TimeFrameLengthDays
        {
            get{return timeFrameLengthDays;}
            set{timeFrameLengthDays = value;}
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Defaults to a 30-day window.
        /// </summary>
        public ChangeHistoryControl()
            : this(30)
        { }

        public ChangeHistoryControl(int timeFrame)
            : base()
        {
            this.timeFrameLengthDays = timeFrame;
            this.Dock = DockStyle.Fill;
            InitializeComponent();
            RefreshData();
        }

        #endregion

        #region Methods

        public void RefreshData()
        {
            try
            {
                using (SqlConnection con = Settings.CreateConnection())
                {
                    con.Open();
                    DataTable dt = new DataTable();
                    
                    StringBuilder query = new StringBuilder();
                    query.Append("SELECT CustKey, ValueChangedFrom, ValueChangedTo, ChangedTime, ChangedBy ");
                    query.Append("FROM CustomizationTracking ");
                    query.Append("WHERE NVTGC = @NVTGC ");
                    
                    // Example: with 30 days, the clause keeps rows changed at or after the moment
                    // 30 days before now. With 0 the clause is left out, and @StartDate below is
                    // still passed but never referenced.
                    if (this.timeFrameLengthDays > 0)
                    {
                        query.Append("AND ChangedTime >= @StartDate ");
                    }

                    query.Append("ORDER BY ChangedTime DESC");

                    SqlDataAdapter da = new SqlDataAdapter(query.ToString(), con);
                    da.SelectCommand.Parameters.AddWithValue("@NVTGC", FormMain.CurrentNVTGC);
                    da.SelectCommand.Parameters.AddWithValue("@StartDate", DateTime.Now.AddDays(timeFrameLengthDays * -1));
                    da.Fill(dt);
                    con.Close();

                    gridControl1.DataSource = dt;
                    // Formatting comes after binding because the grid creates its columns from the
                    // DataTable when DataSource is set. The 'g' pattern with en-US culture shows
                    // short date plus short time whatever the machine's locale.
                    gridView1.Columns["ChangedTime"].DisplayFormat.FormatType = FormatType.DateTime;
                    gridView1.Columns["ChangedTime"].DisplayFormat.FormatString = "g";
                    gridView1.Columns["ChangedTime"].DisplayFormat.Format = CultureInfo.CreateSpecificCulture("en-US");

                    // Sizes each column to its contents. ColumnAutoWidth is off in the designer,
                    // so columns keep these widths and the grid scrolls sideways.
                    gridView1.BestFitColumns();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught here. On this path the grid keeps its previous data
                // source, and the NVTGC and computed start date are logged. Any other exception
                // reaches the caller, which for the constructor means construction fails.
                log.ErrorFormat("Could not get tracking data from database for NVTGC '{0}' using startdate '{1}' and length of {2} days", FormMain.CurrentNVTGC, DateTime.Now.AddDays(this.timeFrameLengthDays * -1), this.timeFrameLengthDays);
                log.Error("", ex);

                MessageBox.Show(this, "Customization Manager encountered a problem getting the tracking data from the database.  Please restart Customization Manager and try again.", "Error accessing tracking table", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            int selectedRow = gridView1.FocusedRowHandle;
            // Negative handles mean no data row is focused, such as a group row or no row at all,
            // so nothing opens.
            if (selectedRow >= 0)
            {
                // Showing the key disposes this control, so it waits until the grid has finished
                // with the double-click.
                string keyName = (string)gridView1.GetRowCellValue(selectedRow, "CustKey");
                // The key name is read now and captured as a string, so the deferred call never
                // touches this control's grid after disposal.
                FormCustomization.GetInstance().BeginInvoke((MethodInvoker)(() => FormCustomization.GetInstance().LoadKeyByName(keyName, BaseCustomizationItem.CustomizationItemType.Key)));
            }
        }

        private void simpleButtonExportToExcel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        private void ExportToExcel()
        {
            SaveFileDialog exportToDialog = new SaveFileDialog();

            exportToDialog.CheckPathExists = true;
            exportToDialog.OverwritePrompt = true;
            exportToDialog.Filter = "Excel File (*.xls) | *.xls";
            exportToDialog.InitialDirectory = "c:\\ILLiad\\";
            exportToDialog.RestoreDirectory = true;
            exportToDialog.Title = "Save Report As...";
            // Month and day are written without zero padding, so month 3 and day 5 give
            // CustKeyTracking_<year>_3_5.xls.
            exportToDialog.FileName = string.Format("{0}_{1}_{2}_{3}.xls", "CustKeyTracking", DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

            if (exportToDialog.ShowDialog() == DialogResult.OK)
            {
                gridView1.ExportToXls(exportToDialog.FileName);
            }
        }

        private void simpleButtonExportToHTML_Click(object sender, EventArgs e)
        {
            this.ExportToHTML();
        }

        private void ExportToHTML()
        {
            SaveFileDialog exportToDialog = new SaveFileDialog();
            exportToDialog.CheckPathExists = true;
            exportToDialog.OverwritePrompt = true;
            exportToDialog.Filter = "HTML File (*.html) | *.html";
            exportToDialog.InitialDirectory = "c:\\ILLiad\\";
            exportToDialog.RestoreDirectory = true;
            exportToDialog.Title = "Save Report As...";
            exportToDialog.FileName = string.Format("{0}_{1}_{2}_{3}.html", "CustKeyTracking", DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

            if (exportToDialog.ShowDialog() == DialogResult.OK)
            {
                HtmlExportOptions opts = new HtmlExportOptions();
                // SingleFile mode writes everything into one HTML file.
                opts.ExportMode = HtmlExportMode.SingleFile;
                // Turning off print auto-width keeps the best-fit column widths in the HTML
                // instead of fitting them to a page. The view keeps this setting afterward.
                gridView1.OptionsPrint.AutoWidth = false;
                gridView1.ExportToHtml(exportToDialog.FileName, opts);
            }
        }

        private void simpleButtonExportToCSV_Click(object sender, EventArgs e)
        {
            this.ExportToCSV();
        }

        private void ExportToCSV()
        {
            SaveFileDialog exportToDialog = new SaveFileDialog();
            exportToDialog.CheckPathExists = true;
            exportToDialog.OverwritePrompt = true;
            exportToDialog.Filter = "CSV Text File (*.txt) | *.txt";
            exportToDialog.InitialDirectory = "c:\\ILLiad\\";
            exportToDialog.RestoreDirectory = true;
            exportToDialog.Title = "Save Report As...";
            exportToDialog.FileName = string.Format("{0}_{1}_{2}_{3}.txt", "CustKeyTracking", DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

            if (exportToDialog.ShowDialog() == DialogResult.OK)
            {
                // The comma given to TextExportOptions is the field separator; the file is named
                // .txt even though its content is comma-separated.
                gridView1.ExportToText(exportToDialog.FileName, new TextExportOptions(","));
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries whether the save, delete, cancel and copy buttons are enabled; the constructor takes
    /// the flags in that order.
    /// </summary>
    public class ControlStateChangedEventArgs : EventArgs
    {
        public bool SaveButtonState { get; set; }
        public bool DeleteButtonState { get; set; }
        public bool CancelButtonState { get; set; }
        public bool CopyButtonState { get; set; }

        public ControlStateChangedEventArgs(bool saveButtonState, bool deleteButtonState, bool cancelButtonState, bool copyButtonState)
        {
            this.SaveButtonState = saveButtonState;
            this.DeleteButtonState = deleteButtonState;
            this.CancelButtonState = cancelButtonState;
            this.CopyButtonState = copyButtonState;
        }
    }
}
