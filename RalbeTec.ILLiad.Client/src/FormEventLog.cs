/*
 * Shows rows of the EventLog database table for a chosen date window in a read-only grid, with
 * ribbon presets for the last 24 hours, 7 days or 30 days and two date editors for a custom
 * window. The current mode in _displayLogRange decides how UpdateDateControls fills the two
 * editors, and RefreshLogData then reloads the shared DataTable behind the grid from those editor
 * values. Preset buttons, the IRefreshable refresh and the Shown event always set the editors
 * first and query second. Typing a date switches the mode to Custom, so later refreshes keep the
 * user's dates instead of recomputing them.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Properties;
using DevExpress.XtraBars;
using log4net;

#endregion
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormEventLog : DevExpress.XtraEditors.XtraForm, IRefreshable
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Custom means the editors hold whatever the user left there; the other three are sliding
        /// windows recomputed from DateTime.Now on each UpdateDateControls call.
        /// </summary>
        private enum DisplayLogRange
        {
            Custom,
            Last24Hours,
            LastWeek,
            LastMonth
        }

        /// <summary>
        /// Bound once to bindingSourceLogData in the constructor; RefreshLogData clears and refills
        /// this same instance, so the grid binding never has to be reset.
        /// </summary>
        private DataTable eventInfoData;

        private DisplayLogRange _displayLogRange = DisplayLogRange.LastMonth;
        /// <summary>
        /// True only while UpdateDateControls writes the editors, so the EditValueChanged handlers
        /// return early instead of switching the mode to Custom and running a query for each editor
        /// it sets.
        /// </summary>
        private bool _updatingDates;

        public FormEventLog()
        {
            InitializeComponent();

            FormUtility.DisableRibbonAnimations(ribbon);

            eventInfoData = new DataTable();
            bindingSourceLogData.DataSource = eventInfoData;

            Layouts.RegisterLayout(gridViewEventLog, "FormEventLog/gridViewEventLog");

            _displayLogRange = DisplayLogRange.LastMonth;
        }

        private void FormEventLog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every preset ends at the current moment; for example, LastWeek at 10:00 sets the start
        /// to 10:00 seven days earlier. Custom leaves both editors untouched.
        /// </summary>
        private void UpdateDateControls()
        {
            switch (_displayLogRange)
            {
                case DisplayLogRange.LastMonth:
                    _updatingDates = true;
                    barEditStartDate.EditValue = DateTime.Now.AddDays(-30);
                    barEditEndDate.EditValue = DateTime.Now;
                    _updatingDates = false;
                    break;
                case DisplayLogRange.Last24Hours:
                    _updatingDates = true;
                    barEditStartDate.EditValue = DateTime.Now.AddDays(-1);
                    barEditEndDate.EditValue = DateTime.Now;
                    _updatingDates = false;
                    break;
                case DisplayLogRange.LastWeek:
                    _updatingDates = true;
                    barEditStartDate.EditValue = DateTime.Now.AddDays(-7);
                    barEditEndDate.EditValue = DateTime.Now;
                    _updatingDates = false;
                    break;
                case DisplayLogRange.Custom:
                    break;
            }
        }

        private void RefreshLogData()
        {
            // Both values are cast to DateTime below, so with either editor empty the method
            // returns without clearing or querying.
            if (barEditStartDate.EditValue == null || barEditEndDate.EditValue == null)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            if (log.IsDebugEnabled)
            {
                log.Debug("Querying event log data for FormEventLog");
            }

            // Cleared before the query, so a failed query leaves an empty grid rather than the
            // previous window's rows.
            eventInfoData.Clear();

            try
            {
                using (SqlConnection conn = Settings.CreateConnection())
                {
                    var sql = new StringBuilder();
                    sql.AppendLine("SELECT LogDate AS [Date], Staff, Subject, Status FROM EventLog ");
                    sql.AppendLine("WHERE ");
                    // Start is inclusive and end exclusive, so an event stamped exactly at the end
                    // value is not shown.
                    sql.AppendLine("LogDate >= @LogStartDate AND LogDate < @LogEndDate");
                    sql.AppendLine("ORDER BY LogDate DESC");

                    var adapter = new SqlDataAdapter(sql.ToString(), conn);

                    adapter.SelectCommand.Parameters.Add("@LogStartDate", SqlDbType.DateTime).Value = (DateTime)barEditStartDate.EditValue;
                    adapter.SelectCommand.Parameters.Add("@LogEndDate", SqlDbType.DateTime).Value = (DateTime)barEditEndDate.EditValue;

                    adapter.Fill(eventInfoData);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported in a message box but not rethrown, so callers
                // carry on; the finally block restores the cursor either way.
                log.ErrorFormat("An error was encountered while querying the database for event log data ({0}).", ex.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", ex);
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("An error was encountered while querying the database for event log data ({0}).", ex.Message), "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// In Custom mode this reloads the user's dates unchanged; in a preset mode it first slides
        /// the window to end at the current time.
        /// </summary>
        void IRefreshable.Refresh()
        {
            UpdateDateControls();
            RefreshLogData();
        }

        private void barButtonQueryDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            _displayLogRange = DisplayLogRange.Last24Hours;
            UpdateDateControls();
            RefreshLogData();
        }

        private void barButtonWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            _displayLogRange = DisplayLogRange.LastWeek;
            UpdateDateControls();
            RefreshLogData();
        }

        private void barButtonMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            _displayLogRange = DisplayLogRange.LastMonth;
            UpdateDateControls();
            RefreshLogData();
        }

        private void barButtonExportLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridExporter.ExportGrid(gridViewEventLog);
            }
            catch (Exception ex)
            {
                // Export failures are only logged, with no message shown to the user.
                log.Info("An error occurred while attempting to export a grid view.");
                log.Debug(ex);
            }
        }

        private void barEditStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (_updatingDates)
            {
                return;
            }

            // Any date change not made by UpdateDateControls counts as a custom range, even if it
            // came from the other handler's adjustment.
            _displayLogRange = DisplayLogRange.Custom;

            // If the editValue of one BarEditItem is larger than the other's, bump the other up.
            if (barEditStartDate.EditValue != null && barEditEndDate.EditValue != null &&
                (DateTime)barEditStartDate.EditValue > (DateTime)barEditEndDate.EditValue)
            {
                // Start set to 5 March while end is 1 March makes end 6 March; this assignment
                // raises the end editor's handler, which finds the pair in order and refreshes.
                barEditEndDate.EditValue = ((DateTime)barEditStartDate.EditValue).AddDays(1);
            }

            RefreshLogData();
        }

        private void barEditEndDate_EditValueChanged(object sender, EventArgs e)
        {
            if (_updatingDates)
            {
                return;
            }

            _displayLogRange = DisplayLogRange.Custom;

            // If the editValue of one BarEditItem is larger than the other's, bump the other up.
            if (barEditStartDate.EditValue != null && barEditEndDate.EditValue != null &&
                (DateTime)barEditStartDate.EditValue > (DateTime)barEditEndDate.EditValue)
            {
                // End set to 1 March while start is 5 March makes start 28 or 29 February, one day
                // before the new end.
                barEditStartDate.EditValue = ((DateTime)barEditEndDate.EditValue).AddDays(-1);
            }

            RefreshLogData();
        }

        private void FormEventLog_Shown(object sender, EventArgs e)
        {
            // The first load happens here, using the 30-day default set in the constructor.
            UpdateDateControls();
            RefreshLogData();
        }
    }
}
