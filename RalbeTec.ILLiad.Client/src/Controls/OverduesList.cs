/*
 * Lists overdue and soon-due loans in a multi-select grid and lets staff print notices, send
 * electronic notifications, change request status or clear the last notice sent for the selected
 * rows. OverdueProcessType picks a borrowing or lending SQL query, whose result fills the shared
 * _noticeAllTable, which PopulateGrid binds to the grid. Each row gets a Notice level from 0
 * (reminder) to 3, computed in SQL from day thresholds that AddNoticeDayParameters reads from site
 * customization. Printing and electronic routing both copy the selected rows into a cloned table
 * and handle levels 0 to 3 in order, writing history and the last notice sent for each row that
 * succeeds. Selection changes raise OverduesSelected with flags for which actions are allowed, and
 * StatusUpdate reports progress while printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Client.Providers;
using System.Reflection;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using System.IO;
using RalbeTec.ILLiad.DomainLogic.Notification.Email;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

namespace RalbeTec.ILLiad.Client.Controls
{
    public partial class OverduesList : DevExpress.XtraEditors.XtraUserControl, IRefreshable
    {
        #region Event and Class Definitions
        /// <summary>
        /// Signature for StatusUpdate subscribers, which receive the status text and progress
        /// values for a parent status bar.
        /// </summary>
        public delegate void OverduesStatusUpdateEventHandler(object sender, OverduesStatusUpdateEventArgs e);

        /// <summary>
        /// Private backing event, so that SetStatus can check for subscribers and raise it
        /// directly.
        /// </summary>
        private event OverduesStatusUpdateEventHandler statusUpdate;
        /// <summary>
        /// The explicit add and remove accessors only forward to the private field.
        /// </summary>
        public event OverduesStatusUpdateEventHandler StatusUpdate
        {
            add
            {
                statusUpdate += value;
            }
            remove
            {
                statusUpdate -= value;
            }
        }

        /// <summary>
        /// Payload for StatusUpdate. A ProgressMax of -1 comes from the two-argument SetStatus
        /// overload and marks a call that does not change the maximum.
        /// </summary>
        public class OverduesStatusUpdateEventArgs
        {
            private string statusText;
            public string StatusText
            {
                get
                {
                    return statusText;

                }
                set
                {
                    // Assigning the value already held returns early. No change notification is
                    // raised either way.
                    if (statusText == value)
                    {
                        return;
                    }
                    statusText = value;
                }
            }

            private int progressCurrent;
            public int ProgressCurrent
            {
                get
                {
                    return progressCurrent;

                }
                set
                {
                    if (progressCurrent == value)
                    {
                        return;
                    }
                    progressCurrent = value;
                }
            }

            private int progressMax;
            public int ProgressMax
            {
                get
                {
                    return progressMax;

                }
                set
                {
                    if (progressMax == value)
                    {
                        return;
                    }
                    progressMax = value;
                }
            }

            /// <summary>
            /// Writes the backing fields directly, so all three values are set as given, including
            /// a max of -1.
            /// </summary>
            public OverduesStatusUpdateEventArgs(string initStatusText, int initProgressCurrent, int initProgressMax)
            {
                this.statusText = initStatusText;
                this.progressCurrent = initProgressCurrent;
                this.progressMax = initProgressMax;
            }
        }

        /// <summary>
        /// Action flags built by GetSelectionState. The internal setters let this assembly clear
        /// flags after construction.
        /// </summary>
        public class OverduesSelectionChanged : EventArgs
        {
            public bool CanRoute { get; internal set; }
            public bool CanNotifyElectronically { get; internal set; }
            public bool CanPrint { get; internal set; }
            public bool CanResetLastOverdueNotice { get; internal set; }

            /// <summary>
            /// The canEmail argument fills CanNotifyElectronically, which covers both email and SMS
            /// for borrowing rows.
            /// </summary>
            public OverduesSelectionChanged(bool canRoute, bool canEmail, bool canPrint, bool canResetLastOverdueNotice)
            {
                this.CanRoute = canRoute;
                this.CanNotifyElectronically = canEmail;
                this.CanPrint = canPrint;
                this.CanResetLastOverdueNotice = canResetLastOverdueNotice;
            }
        }

        /// <summary>
        /// Counts keyed by notice label, such as "Reminder" or "Notice 2". PrintCount holds the
        /// rows sent to the template for each level. PrintSuccessCount holds the rows whose
        /// post-print steps finished without an exception.
        /// </summary>
        public class OverduesProcessingResult
        {
            public Dictionary<string, int> PrintCount { get; set; }
            public Dictionary<string, int> PrintSuccessCount { get; set; }

            /// <summary>
            /// Both dictionaries start empty, so a level with no selected rows has no key at all
            /// rather than a zero count.
            /// </summary>
            public OverduesProcessingResult()
            {
                this.PrintCount = new Dictionary<string, int>();
                this.PrintSuccessCount = new Dictionary<string, int>();
            }
        }
        #endregion

        /// <summary>
        /// One logger shared by all instances, including the static UpdateLastNoticeSent.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Replaced with a new table on every refresh and bound as the grid's DataSource. Printing
        /// and routing clone the grid's DataSource rather than this field.
        /// </summary>
        DataTable _noticeAllTable;

        /// <summary>
        /// Filled only on the first PopulateGrid. Later refreshes reuse the same indexes without
        /// computing them again.
        /// </summary>
        Dictionary<string, int> _columnOrdinals; // used to easily determine columns with same names in different tables

        /// <summary>
        /// Raised from the grid's SelectionChanged with the result of GetSelectionState.
        /// </summary>
        public event EventHandler<OverduesSelectionChanged> OverduesSelected;

        /// <summary>
        /// Columns shown when no saved layout exists. The names match the "Table.Column" aliases
        /// built by AddRequiredFields, plus the computed Notice and NoticeType columns.
        /// </summary>
        readonly string[] _defaultBorrowingColumns = new[] { "Notice", "NoticeType", "Users.Username", "Users.FirstName", "Users.LastName", "Users.EMailAddress", "Transactions.TransactionNumber", "Transactions.DueDate", "Transactions.RenewalsAllowed", "Transactions.LoanTitle", "Transactions.LoanAuthor", "Transactions.LendingLibrary", "Transactions.LenderAddressNumber", "Transactions.LastOverdueNoticeSent" };
        readonly string[] _defaultLendingColumns = new[] { "Notice", "NoticeType", "Transactions.TransactionNumber", "Transactions.LendingLibrary", "Transactions.DueDate", "LenderAddresses.BorrowingDeptEmail", "Transactions.LoanAuthor", "Transactions.LoanTitle", "Transactions.ESPNumber", "Transactions.ILLNumber", "Transactions.LendingString", "Transactions.SystemId", "Transactions.LastOverdueNoticeSent" };
        /// <summary>
        /// Tables passed to PrintQueryHelper.BuildColumnString. Each set must name only tables that
        /// appear in the FROM or JOIN clause of the matching query.
        /// </summary>
        readonly string[] _defaultBorrowingTables = new[] { "Transactions", "Users", "LocalInfo" };
        readonly string[] _defaultLendingTables = new[] { "Transactions", "LocalInfo", "ShippingAddresses", "LenderAddresses" };

        /// <summary>
        /// Appended to the select list when the printable layout lacks them. Later steps read
        /// TransactionNumber, Username, SystemID and ILLNumber by ordinal, and the grid formats
        /// LastOverdueNoticeSent.
        /// </summary>
        readonly List<string> _requiredFields = new List<string>() { "Transactions.TransactionNumber", "Transactions.Username", "Transactions.SystemID", "Transactions.ILLNumber", "Transactions.LastOverdueNoticeSent" };

        /// <summary>
        /// Drives the query choice, the customization key prefixes, the print template keys and the
        /// routing permission that is checked.
        /// </summary>
        public ProcessType OverdueProcessType {get; set;}

        /// <summary>
        /// The key used in the registry to identify the file layout to match with this overdues list
        /// </summary>
        public string GridLayoutKey { get; set; }

        /// <summary>
        /// Only builds the designer controls. No data is loaded until InitializeOverdues or
        /// RefreshOverdues runs.
        /// </summary>
        public OverduesList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Called on the form load, calls the Refresh Method and formats the grid view and registers the column layout
        /// </summary>
        public void InitializeOverdues()
        {
            // Data is loaded first so that BestFitColumns has columns and rows to measure before
            // the layout is registered under GridLayoutKey.
            this.RefreshOverdues();

            this.gridViewRequests.BestFitColumns();

            Layouts.RegisterLayout(this.gridViewRequests, this.GridLayoutKey);
        }

        /// <summary>
        /// Adds required fields (if they are not included in the printable layout) to column select string.
        /// </summary>
        /// <param name="tables"></param>
        /// <param name="processType"></param>
        /// <param name="requiredFields"></param>
        /// <returns></returns>
        static string AddRequiredFields(string[] tables, ProcessType processType, List<string> requiredFields)
        {
            // Builds the select list from the printable layout for the given tables. Each required
            // field whose text is not already found anywhere in that list, ignoring case, is then
            // appended. For example, a missing Transactions.ILLNumber adds
            // ",Transactions.ILLNumber AS [Transactions.ILLNumber]". A null list returns the
            // layout fields unchanged.
            var printableLayoutFields = PrintQueryHelper.BuildColumnString(tables, processType);
            var columnSelectString = new StringBuilder(printableLayoutFields);

            if (requiredFields != null)
            {
                foreach (var requiredField in requiredFields)
                {
                    // The builder is converted to a string on every pass, so fields appended
                    // earlier also count as present.
                    if (columnSelectString.ToString().IndexOf(requiredField, StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        // The bracketed alias keeps the dotted name as the result column name.
                        // That is the name the grid columns, the default column lists and
                        // _columnOrdinals look up.
                        columnSelectString.AppendFormat(",{0} AS [{0}]", requiredField);
                    }
                }
            }

            return columnSelectString.ToString();
        }

        /// <summary>
        /// Shows data in the grid for the lending process type
        /// </summary>
        private void ShowLendingOverdues()
        {
            // Lender - auto generated email notice
            using (var connection = Configuration.Settings.CreateConnection())
            using (var requestCommand = connection.CreateCommand())
            {
                // Parameter addition dependent on if shared or remote server.
                if (Configuration.Settings.IsSharedServer)
                {
                    // On a shared server the site name stands in for both the LocalInfo key and
                    // the lending username. Otherwise fixed values are used.
                    requestCommand.Parameters.Add("@User", SqlDbType.NVarChar).Value = Configuration.Settings.Site;
                    requestCommand.Parameters.Add("@LendingUsername", SqlDbType.NVarChar).Value = Configuration.Settings.Site;
                }
                else
                {
                    requestCommand.Parameters.Add("@User", SqlDbType.NVarChar).Value = "ILL";
                    requestCommand.Parameters.Add("@LendingUsername", SqlDbType.NVarChar).Value = "Lending";
                }

                // The adapter runs requestCommand as its select command, so the command text and
                // parameters set below take effect at Fill.
                using (var requestAdapter = new SqlDataAdapter(requestCommand))
                {
                    // Uses the lending table set and ProcessType.Lending, so the printable layout
                    // columns are the lending ones.
                    string columnString = AddRequiredFields(this._defaultLendingTables, ProcessType.Lending, _requiredFields);

                    var commandStringBuilder = new StringBuilder();

                    commandStringBuilder.AppendLine("SELECT");
                    commandStringBuilder.AppendLine("Notice = CASE");
                    // The CASE branches are tested top-down and the first match wins. With
                    // GraceDays 2, Notice1Days 7 and Notice2Days 14, a loan 20 days late gets 3,
                    // 10 days late gets 2, and 5 days late gets 1. A row that matches no branch
                    // gets a NULL Notice, and the processing loops, which select only levels 0 to
                    // 3, skip it.
                    commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) >= @Notice2Days THEN 3");
                    commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) >= @Notice1Days AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) < @Notice2Days THEN 2");
                    commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) > @GraceDays AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) < @Notice1Days THEN 1");
                    // The reminder branch covers rows not yet past the grace days. For example,
                    // with ReminderDays 3, a loan due in 2 days gives DATEDIFF values of 2 and -2,
                    // so both conditions hold and Notice is 0.
                    commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, GETDATE(), Transactions.DueDate) >= (-1 * @ReminderDays) AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) <= @GraceDays THEN 0");
                    commandStringBuilder.AppendLine("END,");
                    commandStringBuilder.AppendLine("NoticeType = CASE");
                    // A NULL lender email becomes an empty string, and any address without an '@'
                    // makes the row a printed notice.
                    commandStringBuilder.AppendLine("WHEN ISNULL(LenderAddresses.BorrowingDeptEmail, '') NOT LIKE '%@%' THEN 'Print'");
                    commandStringBuilder.AppendLine("ELSE 'Email'");
                    commandStringBuilder.AppendLine("END,");
                    // LibraryName gets its own alias so it does not clash with the dotted column
                    // names in the layout list.
                    commandStringBuilder.AppendLine(string.Format("{0}, LenderAddresses.LibraryName AS LenderAddressLibraryName", columnString));
                    commandStringBuilder.AppendLine("FROM Transactions");
                    // The inner join drops shipped items whose lending library and address number
                    // have no LenderAddresses row.
                    commandStringBuilder.AppendLine("INNER JOIN LenderAddresses ON Transactions.LendingLibrary = LenderAddresses.LenderString AND Transactions.LenderAddressNumber = LenderAddresses.AddressNumber");
                    // LocalInfo is joined by the @User value and not by a key from Transactions.
                    // If no LocalInfo row has that NVTGC, the query returns nothing.
                    commandStringBuilder.AppendLine("INNER JOIN LocalInfo ON LocalInfo.NVTGC = @User");
                    // The left join keeps transactions that have no shipping address. Their
                    // ShippingAddresses columns come back NULL.
                    commandStringBuilder.AppendLine("LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber");
                    commandStringBuilder.AppendLine("WHERE Transactions.TransactionStatus = N'Item Shipped'");
                    commandStringBuilder.AppendLine("AND Transactions.Username = @LendingUsername");
                    // @MinQualifier limits the rows to those already inside the earliest notice
                    // window. AddNoticeDayParameters derives it from the reminder or grace days.
                    commandStringBuilder.AppendLine("AND GETDATE() > DATEADD(DAY, @MinQualifier, DueDate)");
                    // Sorting by Notice and then TransactionNumber gives a stable order within
                    // each level before the grid applies its own grouping.
                    commandStringBuilder.AppendLine("ORDER BY Notice, Transactions.TransactionNumber");
                    // The command text must be set before AddNoticeDayParameters adds values for
                    // the placeholders it uses.
                    requestCommand.CommandText = commandStringBuilder.ToString();

                    this.AddNoticeDayParameters(requestCommand);

                    // A new table on each refresh keeps rows from earlier loads from piling up.
                    // The grid is rebound to it in PopulateGrid.
                    this._noticeAllTable = new DataTable();
                    requestAdapter.Fill(this._noticeAllTable);

                    this.PopulateGrid();
                }
            }
        }

        /// <summary>
        /// Refreshes grid with newly selected data. Triggered on loan selected or "Refresh" context button.
        /// </summary>
        public void RefreshOverdues()
        {
            // The grid is disabled and its painting suspended during the load. The finally block
            // restores both even when the query fails.
            this.gridControlRequests.Enabled = false;
            gridControlRequests.BeginUpdate();
            try
            {
                if (this.OverdueProcessType == ProcessType.Borrowing)
                {
                    this.ShowBorrowingOverdues();
                }
                else
                {
                    this.ShowLendingOverdues();
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, not rethrown. Because PopulateGrid never runs,
                // the grid stays bound to the previously loaded table.
                log.ErrorFormat("Error retrieving {0} overdues. {1}", this.OverdueProcessType.ConvertToString(), ex.Message);
                log.Error(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred retrieving {0} overdues.", this.OverdueProcessType.ConvertToString()), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gridControlRequests.EndUpdate();
                this.gridControlRequests.Enabled = true;
            }
        }

        /// <summary>
        /// Shows labels in place of the numbers in the Notice and LastOverdueNoticeSent columns.
        /// For example, 2 becomes "Notice 2".
        /// </summary>
        private void gridViewRequests_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.Equals("Notice", StringComparison.OrdinalIgnoreCase)
                || e.Column.FieldName.Equals("Transactions.LastOverdueNoticeSent", StringComparison.OrdinalIgnoreCase))
            {
                int value;
                // A NULL cell turns into an empty string, so TryParse fails and the default text
                // stays. Numbers outside 0 to 3 display as blank.
                if (int.TryParse(e.Value.ToString(), out value))
                {
                    e.DisplayText = OverdueNoticeNumber(value);
                }
            }
        }

        /// <summary>
        /// Shows data in the grid for the borrowing process type
        /// </summary>
        private void ShowBorrowingOverdues()
        {
            // Borrower - auto generated email notice
            using (var connection = Configuration.Settings.CreateConnection())
            using (var requestCommand = connection.CreateCommand())
            using (var requestAdapter = new SqlDataAdapter(requestCommand))
            {
                // Uses the borrowing table set, so user columns are available to the NoticeType
                // CASE and the default column list.
                string columnString = AddRequiredFields(this._defaultBorrowingTables, ProcessType.Borrowing, _requiredFields);

                var commandStringBuilder = new StringBuilder();
                commandStringBuilder.AppendLine("SELECT");

                commandStringBuilder.AppendLine("Notice = CASE");
                // These are the same notice thresholds as the lending query. Their values come
                // from the borrowing keys in AddNoticeDayParameters.
                commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) >= @Notice2Days THEN 3");
                commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) >= @Notice1Days AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) < @Notice2Days THEN 2");
                commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, Transactions.DueDate, GETDATE()) > @GraceDays AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) < @Notice1Days THEN 1");
                commandStringBuilder.AppendLine("WHEN DATEDIFF(DAY, GETDATE(), Transactions.DueDate) >= (-1 * @ReminderDays) AND DATEDIFF(DAY, Transactions.DueDate, GETDATE()) <= @GraceDays THEN 0");
                commandStringBuilder.AppendLine("END,");

                commandStringBuilder.AppendLine("NoticeType = CASE");
                // A row is Electronic when the user has a mobile phone and opted into SMS for
                // overdue activity, or has an email address with an '@' and opted into email for
                // it. Otherwise it is Print.
                commandStringBuilder.AppendLine("WHEN (((ISNULL(Users.MobilePhone, N'') <> '') AND (Exists(SELECT * FROM UserNotifications un WHERE un.username = Users.Username AND un.ActivityType = @OverdueActivity AND un.NotificationType = @SmsNotification)))");
                commandStringBuilder.AppendLine("OR ((ISNULL(Users.EMailAddress, N'') LIKE N'%@%') AND (Exists(SELECT * FROM UserNotifications un WHERE un.username = Users.Username AND un.ActivityType = @OverdueActivity AND un.NotificationType = @EmailNotification)))");
                commandStringBuilder.AppendLine(") THEN 'Electronic'");
                commandStringBuilder.AppendLine("ELSE 'Print'");
                commandStringBuilder.AppendLine("END,");

                // The transaction's own delivery method and web flag take precedence over the
                // user's defaults. The user's values fill in only when the transaction's are NULL.
                commandStringBuilder.AppendLine("COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web,");

                commandStringBuilder.AppendLine(columnString);
                // This is an old-style join through the WHERE clause. Transactions whose username
                // has no Users row, or whose user's NVTGC has no LocalInfo row, are left out.
                commandStringBuilder.AppendLine("FROM Transactions, Users, LocalInfo WHERE Transactions.Username = Users.Username");
                commandStringBuilder.AppendLine("AND Transactions.TransactionStatus = N'Checked Out to Customer'");
                commandStringBuilder.AppendLine("AND Users.NVTGC = LocalInfo.NVTGC");
                // The minimum window filter is shared with the lending query. It keeps loans that
                // are too far from their due date out of the list.
                commandStringBuilder.AppendLine("AND GETDATE() > DATEADD(DAY, @MinQualifier, DueDate)");
                commandStringBuilder.AppendLine("ORDER BY Notice, Transactions.TransactionNumber");
                requestCommand.CommandText = commandStringBuilder.ToString();

                // The day parameters are added after the command text is set, since their names
                // must match the placeholders above.
                AddNoticeDayParameters(requestCommand);

                // The enum string values are compared with the text stored in
                // UserNotifications.ActivityType and NotificationType.
                requestCommand.Parameters.Add(new SqlParameter("@OverdueActivity", SqlDbType.NVarChar)).Value = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.ActivityType.RequestOverdue.ConvertToString();
                requestCommand.Parameters.Add(new SqlParameter("@SmsNotification", SqlDbType.NVarChar)).Value = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.NotificationType.Sms.ConvertToString();
                requestCommand.Parameters.Add(new SqlParameter("@EmailNotification", SqlDbType.NVarChar)).Value = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.NotificationType.Email.ConvertToString();

                this._noticeAllTable = new DataTable();
                // Fill runs the command with every parameter added so far, the day thresholds and
                // the three notification values.
                requestAdapter.Fill(this._noticeAllTable);

                this.PopulateGrid();
            }
        }

        /// <summary>
        /// Records the DataTable index for a dotted column name. IndexOf gives -1 for a missing
        /// column, and that -1 is stored. Dictionary.Add throws on a repeated name, which is why
        /// the calls below run only while the dictionary is being created.
        /// </summary>
        private void FetchColumnOrdinal(string fieldName)
        {
            int ordinal = this._noticeAllTable.Columns.IndexOf(fieldName);
            this._columnOrdinals.Add(fieldName, ordinal);
        }

        /// <summary>
        /// Fills in _noticeAllTable to grid control
        /// </summary>
        private void PopulateGrid()
        {
            // Binding to the table creates the grid columns, which are then renamed just below.
            this.gridControlRequests.DataSource = this._noticeAllTable;

            foreach (GridColumn col in this.gridViewRequests.Columns)
            {
                if (col.FieldName.Contains("."))
                {
                    // A caption keeps only the text after the first dot, so "Transactions.DueDate"
                    // displays as "DueDate".
                    col.Caption = col.FieldName.Split('.')[1];
                }
            }

            // Ordinals are computed only for the first table loaded by this control. Later tables
            // are expected to have the same column order.
            if (this._columnOrdinals == null)
            {
                this._columnOrdinals = new Dictionary<string, int>();

                FetchColumnOrdinal("Transactions.TransactionNumber");
                FetchColumnOrdinal("Transactions.Username");
                FetchColumnOrdinal("Transactions.SystemID");
                FetchColumnOrdinal("Transactions.ILLNumber");
            }

            // Skip if the grid already has a layout
            if (!Layouts.Contains(this.gridViewRequests))
            {
                // If a layout of the grid doesn't exist yet, apply some default formatting and ordering.
                this.gridViewRequests.FormatDateFields(new HashSet<string>(new[] { "Transactions.DueDate", "Users.ExpirationDate" }));
                // With no saved layout, only the default columns for the current process type are
                // shown.
                this.gridViewRequests.SetDefaultColumns(this.OverdueProcessType == ProcessType.Lending ? this._defaultLendingColumns : this._defaultBorrowingColumns);

                // The label formatting for Notice values is attached only in this no-layout
                // branch.
                this.gridViewRequests.CustomColumnDisplayText += gridViewRequests_CustomColumnDisplayText;
                gridViewRequests.GroupFormat = "{1}"; // Notice level and length of group - example: "Reminder  2 items"
                // The group count of 2 groups by NoticeType and then by Notice. A descending
                // NoticeType puts "Print" groups before "Email" or "Electronic", and notice levels
                // run from reminder upward within each group.
                gridViewRequests.SortInfo.ClearAndAddRange(new[]
                {
                    new GridColumnSortInfo(gridViewRequests.Columns["NoticeType"], ColumnSortOrder.Descending),
                    new GridColumnSortInfo(gridViewRequests.Columns["Notice"], ColumnSortOrder.Ascending),
                }, 2);
            }
            // Groups are expanded after every load, so every row is visible and selectable without
            // opening groups.
            gridViewRequests.ExpandAllGroups();
        }

        /// <summary>
        /// Adds the notice day parameters read from the site customizations to the overdues query.
        /// </summary>
        /// <param name="requestCommand">SQL command for retrieving overdues</param>
        private void AddNoticeDayParameters(SqlCommand requestCommand)
        {
            // The process type's string form prefixes each customization key, so borrowing and
            // lending keep separate thresholds.
            string processType = this.OverdueProcessType.ConvertToString();

            var siteCustomizations = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site);

            // Any setting that is absent reads as 0.
            var reminderDaysBeforeDueDate = siteCustomizations.ReadInteger(string.Format("{0}ReminderDaysBeforeDueDate", processType), 0);
            var overdueGraceDays = siteCustomizations.ReadInteger(string.Format("{0}OverdueGraceDays", processType), 0);
            var Notice1Days = siteCustomizations.ReadInteger(string.Format("{0}OverdueNoticeOneDays", processType), 0);
            var Notice2Days = siteCustomizations.ReadInteger(string.Format("{0}OverdueNoticeTwoDays", processType), 0);

            //Match minimal results of filtering.
            requestCommand.Parameters.Add(new SqlParameter("@MinQualifier", SqlDbType.Int)).Value = (reminderDaysBeforeDueDate > 0 ? reminderDaysBeforeDueDate * -1 : overdueGraceDays);

            // Reminder Notices come before Due Date.  Graced notices mark the day after Due Date.
            // If the reminder is set to 0, then Reminders will be displayed on the 2nd Overdues notice.
            if (reminderDaysBeforeDueDate == 0)
            {
                // A bitwise AND with -1 leaves the value unchanged, so ReminderDays takes the
                // Notice2Days value. For example, a Notice2Days of 14 gives 14.
                reminderDaysBeforeDueDate = (-1 & Notice2Days);
            }
            // @ReminderDays is negated in the SQL, so a positive value widens the reminder window
            // before the due date.
            requestCommand.Parameters.Add(new SqlParameter("@ReminderDays", SqlDbType.Int)).Value = reminderDaysBeforeDueDate;
            requestCommand.Parameters.Add(new SqlParameter("@GraceDays", SqlDbType.Int)).Value = overdueGraceDays;

            // The two notice thresholds are passed unchanged. Notice2Days should be at least
            // Notice1Days for level 2 to be reachable, because the level 3 branch is tested first.
            requestCommand.Parameters.Add(new SqlParameter("@Notice1Days", SqlDbType.Int)).Value = Notice1Days;
            requestCommand.Parameters.Add(new SqlParameter("@Notice2Days", SqlDbType.Int)).Value = Notice2Days;
        }

        /// <summary>
        /// Explicit interface member so that outside refreshers, and EmailRouteSelectedRequests,
        /// can reload the grid without a public Refresh clash.
        /// </summary>
        void IRefreshable.Refresh()
        {
            RefreshOverdues();
        }

        /// <summary>
        /// Writes an event log entry for the staff user before processing, then runs
        /// ProcessOverdues. The grid stays disabled throughout and is re-enabled even if processing
        /// throws. The callback runs once for each printed row, after its template prints and
        /// before its history entry.
        /// </summary>
        public OverduesList.OverduesProcessingResult PrintOverdues(Action<int, DataRow> additionalActions)
        {
            this.gridControlRequests.Enabled = false;
            try
            {
                RalbeTec.ILLiad.Utility.AddEventLogEntry("Overdues", string.Format("{0} overdues processed.", this.OverdueProcessType.ConvertToString()), RalbeTec.ILLiad.Client.GlobalSettings.StaffUser.Username);
                return ProcessOverdues(additionalActions);
            }
            finally
            {
                this.gridControlRequests.Enabled = true;
            }
        }

        /// <summary>
        /// Gives the display label for a level. These same strings are the keys in
        /// OverduesProcessingResult and appear in status and log messages.
        /// </summary>
        string OverdueNoticeNumber(int noticeNumber)
        {
            switch (noticeNumber)
            {
                case 0:
                    return "Reminder";
                case 1:
                case 2:
                case 3:
                    return string.Format("Notice {0}", noticeNumber);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds the history text for a processed row, such as "Second Overdue Notice Printed". A
        /// level outside 0 to 3 leaves the level word empty.
        /// </summary>
        HistoryEntry HistoryOverdueNoticeString(int noticeNumber, DataRow row)
        {
            string level = string.Empty;

            switch (noticeNumber)
            {
                case 0:
                    level =  "Reminder";
                    break;
                case 1:
                    level = "First";
                    break;
                case 2:
                    level = "Second";
                    break;
                case 3:
                    level = "Third";
                    break;
            }

            string entryString = string.Empty;

            // Lending rows whose SystemID is "ISO" (ignoring case) are recorded as sent, and all
            // others as printed. The row is read by the stored ordinal, not by name.
            if (this.OverdueProcessType == ProcessType.Lending && row[_columnOrdinals["Transactions.SystemID"]].ToString().Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                entryString = string.Format("{0} Overdue Notice Sent", level);
            }
            else
            {
                entryString = string.Format("{0} Overdue Notice Printed", level);
            }

            // The TransactionNumber read through its ordinal must convert to an int, or Convert
            // throws.
            return new HistoryEntry(Convert.ToInt32(row[_columnOrdinals["Transactions.TransactionNumber"]]), entryString, RalbeTec.Configuration.Settings.StaffUsername);
        }

        /// <summary>
        /// Sorts through all overdues, with each level and brings them to the print and history areas.
        /// </summary>
        private OverduesList.OverduesProcessingResult ProcessOverdues(Action<int, DataRow> additionalProcessTypeProcessing)
        {
            // A new result per call means each level's key is added at most once below.
            var result = new OverduesProcessingResult();

            // Get the rows the user has selected from the DataGrid.
            var rows = this.gridViewRequests.GetSelectedRows();

            // Clone the table, which only gets the structure, without the data.
            using (var table = ((DataTable)this.gridControlRequests.DataSource).Clone())
            {
                // For each row the user has selected, import the row into the cloned table.
                // This queues the appropriate rows for printing and processing as a Data
                // Table, rather than a DataGrid.
                foreach (var rowHandle in rows)
                {
                    if (this.gridViewRequests.IsDataRow(rowHandle))
                    {
                        table.ImportRow(this.gridViewRequests.GetDataRow(rowHandle));
                    }
                }

                int lineProcessed = 0;
                for (int noticeNumber = 0; noticeNumber <= 3; noticeNumber++)
                {
                    // A NULL Notice never equals 0 to 3, so those selected rows are never printed.
                    DataRow[] dataRows = table.Select(string.Format("Notice = {0}", noticeNumber));
                    log.InfoFormat("Processing {0} {1} Notice {2} Overdues", dataRows.Length, this.OverdueProcessType.ConvertToString(), this.OverdueNoticeNumber(noticeNumber));
                    if (dataRows.Length > 0)
                    {
                        // Import all selected rows for this notice number.
                        var printTable = table.Clone();
                        foreach (DataRow row in dataRows)
                        {
                            printTable.ImportRow(row);
                        }

                        string printKey = OverdueNoticeNumber(noticeNumber);
                        // A level is counted only when it has rows, so levels with no selected
                        // rows have no key in either dictionary.
                        result.PrintCount[printKey] = printTable.Rows.Count;
                        result.PrintSuccessCount.Add(printKey, 0);

                        // Send the print table to the appropriate template.
                        if (this.PrintOverdues(printTable, noticeNumber))
                        {
                            // The maximum is the total number of selected rows across all levels.
                            // lineProcessed keeps counting across levels, so progress covers the
                            // whole run.
                            SetStatus(string.Format("Processing {0} (Print)", OverdueNoticeNumber(noticeNumber)), 0, table.Rows.Count);
                            string printStatus = OverdueNoticeNumber(noticeNumber);

                            var transactions = new List<int>();
                            // Iterate through each row to add history and change delivery method, if applicable
                            foreach (DataRow row in printTable.Rows)
                            {
                                var transactionNumber = Convert.ToInt32(row[_columnOrdinals["Transactions.TransactionNumber"]]);
                                try
                                {
                                    SetStatus(string.Format("Processing {0} (Print) - Transaction {1}", printStatus, transactionNumber), lineProcessed);
                                    // The callback runs before the history entry. If it throws,
                                    // that row's history, last-notice update and success count are
                                    // skipped, and the loop moves on to the next row.
                                    additionalProcessTypeProcessing.Invoke(noticeNumber, row);

                                    History.Add(this.HistoryOverdueNoticeString(noticeNumber, row));

                                    transactions.Add(transactionNumber);

                                    result.PrintSuccessCount[printKey]++;
                                }
                                catch (Exception ex)
                                {
                                    log.ErrorFormat("Error when processing overdues. {0}", ex.Message);
                                    log.Error(ex);
                                }

                                // The counter advances for failed rows too, so progress still
                                // reaches the total.
                                ++lineProcessed;
                            }

                            // Only rows whose steps all succeeded have LastOverdueNoticeSent set
                            // to this level.
                            if (transactions.Count > 0)
                            {
                                UpdateLastNoticeSent(noticeNumber, transactions);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Updates Transction table with the level of overdue notice (reminder or notice 1,2,3) that has been sent for the transaction.
        /// </summary>
        /// <param name="noticeNumber">The notice level to be set to the transaction.</param>
        /// <param name="transactionNumbers">Transactions to be updated.</param>
        /// <returns></returns>
        public static int UpdateLastNoticeSent(int? noticeNumber, List<int> transactionNumbers)
        {
            // An empty list is rejected before any connection opens.
            if (transactionNumbers.Count <= 0) { throw new ArgumentOutOfRangeException("transactionNumbers"); }
            try
            {
                log.InfoFormat("Updating Last Overdue Notice Sent to {0} for Transactions {1}", noticeNumber, string.Join(", ", transactionNumbers));
                using (var conn = RalbeTec.Configuration.Settings.CreateConnection())
                using (var comm = conn.CreateCommand())
                {
                    // A null level is written as DBNull, which clears the column.
                    // ResetLastOverdueNoticeSent relies on this.
                    comm.Parameters.Add(new SqlParameter("@LastOverdueNoticeSent", SqlDbType.Int)).Value = (object)noticeNumber ?? DBNull.Value;

                    // This builds statement to look like: UPDATE Transactions SET LastOverdueNoticeSent = @LastOverdueNoticeSent WHERE TransactionNumber = @TransactionNumber0 OR TransactionNumber = @TransactionNumber1
                    var transactionNumbersBuilder = new StringBuilder("UPDATE Transactions SET LastOverdueNoticeSent = @LastOverdueNoticeSent WHERE ");
                    // Each transaction gets its own numbered int parameter joined by OR, so no
                    // values are placed into the SQL text.
                    for (int i = 0; i < transactionNumbers.Count; i++)
                    {
                        if (i > 0)
                        {
                            transactionNumbersBuilder.Append(" OR ");
                        }
                        transactionNumbersBuilder.AppendFormat("TransactionNumber = @TransactionNumber{0}", i);
                        comm.Parameters.Add(new SqlParameter(string.Format("@TransactionNumber{0}", i), SqlDbType.Int)).Value = transactionNumbers[i];
                    }

                    comm.CommandText = transactionNumbersBuilder.ToString();

                    conn.Open();
                    // Returns the number of rows the UPDATE changed. This can be lower than the
                    // list length when some numbers match no row.
                    return comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged only when debug logging is on. It is then rethrown
                // to the caller.
                log.ErrorFormat("Error updating last overdue notice. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                throw;
            }
        }
        /// <summary>
        /// Sets the Client templates to be used to create the printed requests/overdues, triggered after rows have been added. 
        /// </summary>
        private bool PrintOverdues(DataTable table, int noticeNumber)
        {
            string overdueKey;
            // The key selects the template setting, for example "{type}Overdue2Docs" for level 2
            // and "{type}OverdueReminderDocs" for level 0.
            overdueKey = overdueKey = string.Format("{0}Overdue{1}Docs", this.OverdueProcessType.ConvertToString(), noticeNumber > 0 ? noticeNumber.ToString() : "Reminder");
            // The default file name is the process type's first character, then "Over", then the
            // level or "Reminder", then ".xlsx".
            var defaultName = string.Format("{0}Over{1}.xlsx", this.OverdueProcessType.ConvertToString().Substring(0, 1), noticeNumber > 0 ? noticeNumber.ToString() : "Reminder");
            
            RalbeTec.Configuration.Customization cust;
            // A shared server reads the template setting from the site's customization. Otherwise
            // the default customization is used.
            if (RalbeTec.Configuration.Settings.IsSharedServer)
            {
                cust = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site);
            }
            else
            {
                cust = RalbeTec.Configuration.Customization.Create();
            }

            try
            {
                // An unset template key passes an empty string to Printing.Print.
                Printing.Print(table, defaultName, cust.ReadString(overdueKey, ""));
                return true;
            }
            catch (PrintException pe)
            {
                // After the template errors are shown, control falls through to the final return
                // false.
                Printing.ShowInvalidTemplateErrors(pe);
            }
            catch (System.IO.FileNotFoundException e)
            {
                // A missing file is reported to the user with the exception message, and the level
                // counts as not printed.
                XtraMessageBox.Show(this, string.Format("There was an error while printing.{0}Error: {1}", Environment.NewLine, e.Message), "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e)
            {
                // Any other printing error is only logged, so the user sees nothing for that
                // level.
                log.Error(e);
                return false;
            }
            return false;
        }

        #region Helper method to generate an event to update the status bar controls on the parent
        private void SetStatus(string statusText, int currentProgress)
        {
            // Passes -1 as the maximum, for per-row updates that keep the total set earlier.
            SetStatus(statusText, currentProgress, -1);
        }

        private void SetStatus(string statusText, int currentProgress, int maxProgress)
        {
            // The event is raised only when someone has subscribed.
            if (this.statusUpdate != null)
            {
                var args = new OverduesStatusUpdateEventArgs(statusText, currentProgress, maxProgress);
                this.statusUpdate(this , args);
            }
        }
        #endregion

        /// <summary>
        /// Moves selected rows to specified transaction status 
        /// </summary>
        /// <param name="transactionStatus"></param>
        public void RouteSelectedRequests(string transactionStatus)
        {
            // The dialog is identified by "OverduesRoute" and defaults to No, so pressing Enter
            // does not change any status.
            DialogResult result = FormConfirmationDialog.Show("OverduesRoute", "Are you sure you want to manually change the status of the selected requests?", "Confirm Manually Change Status", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                int processed = 0;
                var rows = this.gridViewRequests.GetSelectedRows();

                int transactionNumber = 0;

                // Group rows are skipped. Each data row's status is changed on its own, so one
                // failure does not stop the rest.
                foreach (int rowHandle in rows)
                {
                    if (this.gridViewRequests.IsDataRow(rowHandle))
                    {
                        transactionNumber = Convert.ToInt32(this.gridViewRequests.GetRowCellValue(rowHandle, "Transactions.TransactionNumber"));
                        try
                        {
                            Transaction.SetStatus(transactionNumber, transactionStatus, RalbeTec.Configuration.Settings.StaffUsername);
                            processed++;
                        }
                        catch (Exception ex)
                        {
                            // A failure is logged and that row is not counted.
                            log.ErrorFormat("Error changing status for transaction {0}", transactionNumber);
                            log.Error(ex.Message);
                            log.Debug(ex);
                        }
                    }
                }

                // The count is always shown, even when it is zero. The grid is reloaded only if at
                // least one status changed.
                XtraMessageBox.Show(this, string.Format("{0} request{1} updated.", processed, processed == 1 ? string.Empty : "s"), "Requests Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (processed > 0)
                {
                    this.RefreshOverdues();
                }
            }
        }

        #region Email requests
        /// <summary>
        /// Sends notification based on setting such as email or SMS to selected requests.
        /// </summary>
        /// <param name="routing"></param>
        public void EmailRouteSelectedRequests(RalbeTec.ILLiad.DomainObjects.EmailRouting routing, List<Action<int, DataRow>> additionalActions)
        {
            // Defaults to No, so no notifications are sent unless the user confirms.
            DialogResult result = FormConfirmationDialog.Show("OverduesEmailRoute", "Are you sure you want to send notifications for the selected requests?", "Confirm Send Notification", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if(result == DialogResult.Yes)
            {
                List<int> selectedTransactions = new List<int>();

                // The clone copies only the structure. The selected data rows are imported into
                // it, so later refreshes do not affect the rows being processed.
                using (DataTable table = ((DataTable)this.gridControlRequests.DataSource).Clone())
                {
                    foreach (int rowHandle in this.gridViewRequests.GetSelectedRows())
                    {
                        if (this.gridViewRequests.IsDataRow(rowHandle))
                        {
                            // The selected count includes rows of every level, including those
                            // with a NULL Notice, which the level loop never routes.
                            selectedTransactions.Add(Convert.ToInt32(this.gridViewRequests.GetRowCellValue(rowHandle, "Transactions.TransactionNumber")));
                            table.ImportRow(this.gridViewRequests.GetDataRow(rowHandle));
                        }
                    }

                    // A new unit of work and new services are created on each call, and all
                    // routing in this call shares them.
                    var unitOfWork = RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<IUnitOfWork>();
                    var notificationService = new RalbeTec.ILLiad.DomainLogic.Notification.NotificationService(unitOfWork, RalbeTec.Configuration.Settings.StaffUsername);
                    var customEmailRoutingService = new CustomEmailRoutingService(unitOfWork, notificationService);
                    
                    int processed = 0;

                    // Rows are handled level by level, from the reminder up to notice 3, for each
                    // selected row.
                    for (int noticeNumber = 0; noticeNumber <= 3; noticeNumber++)
                    {
                        DataRow[] dataRows = table.Select(string.Format("Notice = {0}", noticeNumber));
                        log.InfoFormat("Processing {0} {1} Notice {2} Overdues", dataRows.Length, this.OverdueProcessType.ConvertToString(), this.OverdueNoticeNumber(noticeNumber));
                        if (dataRows.Length > 0)
                        {
                            foreach (DataRow row in dataRows)
                            {
                                try
                                {
                                    // Each row is routed on its own, and the count returned by the
                                    // routing service is added to processed.
                                    processed += customEmailRoutingService.RouteTransactions(routing, new List<int>() { (int)row[this._columnOrdinals["Transactions.TransactionNumber"]] });

                                    // now run additional actions needed, e.g. history, update last overdue sent
                                    if (additionalActions != null && additionalActions.Count > 0)
                                    {
                                        // The extra actions run only after routing succeeds for
                                        // the row. If routing throws, they are skipped for that
                                        // row.
                                        foreach (Action<int, DataRow> action in additionalActions)
                                        {
                                            action.Invoke(noticeNumber, row);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The error is logged and the loop continues with the next
                                    // row.
                                    log.ErrorFormat("Error when processing overdues. {0}", ex.Message);
                                    log.Error(ex);
                                }
                            }
                        }
                    }

                    // Alert user of the results.
                    var message = string.Format("{0} notification{1} sent.", processed, processed == 1 ? string.Empty : "s");
                    
                    // Fewer successes than selected transactions adds a warning telling the user
                    // to check the client log.
                    if (processed < selectedTransactions.Count)
                    {
                        message = string.Format("{0}{1}Not all requests were successfully notified.  Check the ILLiad Client log for further details.", message, Environment.NewLine);
                    }

                    XtraMessageBox.Show(this, message, "Notifications sent", MessageBoxButtons.OK);

                    // The grid is reloaded only when something was sent, so LastOverdueNoticeSent
                    // changes made by the actions show up.
                    if (processed > 0)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
            }
        }
        #endregion

        public void ResetLastOverdueNoticeSent()
        {
            // Defaults to No, so nothing is cleared unless the user confirms.
            DialogResult result = FormConfirmationDialog.Show("OverduesEmailResetLastOverdueNotice", "Are you sure you want to reset the last overdue notice sent for the selected requests?", "Confirm Reset Last Overdue Notice", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                List<int> selectedTransactions = new List<int>();

                foreach (int rowHandle in this.gridViewRequests.GetSelectedRows())
                {
                    if (this.gridViewRequests.IsDataRow(rowHandle))
                    {
                        selectedTransactions.Add(Convert.ToInt32(this.gridViewRequests.GetRowCellValue(rowHandle, "Transactions.TransactionNumber")));
                    }
                }

                // Passing null sets LastOverdueNoticeSent to NULL for every selected transaction
                // in a single UPDATE.
                int processed = UpdateLastNoticeSent(null, selectedTransactions);

                // The message and the reload appear only when the update changed at least one row.
                if (processed > 0)
                {
                    XtraMessageBox.Show(this, string.Format("{0} request{1} updated.", processed, processed == 1 ? string.Empty : "s"), "Requests Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.RefreshOverdues();
                }
            }
        }

        #region Grid Event Handlers
        /// <summary>
        /// Event that is fired whenever one or more rows in the overdue grid is selected or the selection is changed.  
        /// Allows buttons to be enabled/disabled based on the current selection and the user's access rights.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewRequests_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Listeners get a freshly computed state each time the selection changes.
            if (OverduesSelected != null) { OverduesSelected(this, GetSelectionState()); }
        }

        private OverduesSelectionChanged GetSelectionState()
        {
            // Every flag starts true, and each check below can only turn flags off.
            OverduesSelectionChanged args = new OverduesSelectionChanged(true, true, true, true);

            // Early exit if no rows in grid or nothing selected
            if (this.gridViewRequests.DataRowCount == 0 || this.gridViewRequests.SelectedRowsCount == 0)
            {
                args.CanPrint = false;
                args.CanNotifyElectronically = false;
                args.CanRoute = false;
                args.CanResetLastOverdueNotice = false;

                return args;
            }

            ClientPermission allowedStaffRoute = ClientPermission.None;
            StaffUser user = GlobalSettings.StaffUser;

            // Borrowing and lending check different routing permissions. Any other process type
            // keeps ClientPermission.None.
            switch (this.OverdueProcessType)
            {
                case ProcessType.Borrowing:
                    allowedStaffRoute = ClientPermission.OverduesRoute;
                    break;
                case ProcessType.Lending:
                    allowedStaffRoute = ClientPermission.LendingOverduesRoute;
                    break;
            }

            // Early exit if staff cannot perform actions on transactions from this screen at all.
            if (!user.CheckPermission(allowedStaffRoute))
            {
                args.CanPrint = false;
                args.CanNotifyElectronically = false;
                args.CanRoute = false;
                args.CanResetLastOverdueNotice = false;

                return args;
            }

            // Check selected rows for various conditions
            int notSelectable = 0;

            // Group rows are counted so the check after the loop can tell whether any data row was
            // selected.
            foreach (int rowHandle in this.gridViewRequests.GetSelectedRows())
            {
                if (!this.gridViewRequests.IsDataRow(rowHandle))
                {
                    ++notSelectable;
                    continue;
                }

                // Any selected row that needs a printed notice disables electronic notification
                // for the whole selection, and the loop stops there.
                if (((string)this.gridViewRequests.GetRowCellValue(rowHandle, "NoticeType")).Equals("Print", StringComparison.OrdinalIgnoreCase))
                {
                    args.CanNotifyElectronically = false;
                    break;
                }
            }

            // Last checks based on accumulated results
            if (notSelectable == this.gridViewRequests.SelectedRowsCount)
            {
                args.CanPrint = false;
                args.CanNotifyElectronically = false;
                args.CanRoute = false;
                args.CanResetLastOverdueNotice = false;

                return args;
            }

            return args;
        }
        #endregion

        /// <summary>
        /// Event handler fired when double-clicking on a cell in the grid control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewRequests_DoubleClick(object sender, EventArgs e)
        {
            // The cursor position is converted to grid coordinates so the hit test finds the row
            // under the double-click.
            GridHitInfo hitInfo = gridViewRequests.CalcHitInfo(this.gridControlRequests.PointToClient(Cursor.Position));

            // Check that this is a valid row that has been double-clicked, and is not the row header or a group row
            if (hitInfo.InRow && this.gridViewRequests.IsDataRow(hitInfo.RowHandle))
            {
                // Find out the Transaction Number, and open the request
                int tn = Convert.ToInt32(this.gridViewRequests.GetRowCellValue(hitInfo.RowHandle, "Transactions.TransactionNumber"));
                // OpenRequest can return a form other than FormRequest. Only a FormRequest gets
                // the navigation and refresh handlers.
                var frm = FormUtility.OpenRequest(tn);

                if (frm is FormRequest)
                {
                    FormRequest formRequest = (FormRequest)frm;
                    formRequest.ChangeTransactionClicked += this.formRequest_ChangeTransactionClicked;
                    // Removing the handler before adding it keeps a reopened form from refreshing
                    // the grid twice per visibility change.
                    frm.VisibleChanged -= this.formRequest_VisibleChanged;
                    frm.VisibleChanged += this.formRequest_VisibleChanged;
                }
            }
        }

        /// <summary>
        /// Reloads the grid whenever the request form is shown or hidden, unless this control or
        /// the form is being disposed.
        /// </summary>
        private void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            Form form = sender as Form;
            if (form != null && !form.IsDisposed && !form.Disposing)
            {
                this.RefreshOverdues();
            }
        }

        /// <summary>
        /// Moves the grid focus to the next or previous row and returns that transaction number to
        /// the request form.
        /// </summary>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            if (this.IsDisposed)
            {
                return;
            }

            int currentTransactionNumber = e.CurrentTransactionNumber;

            // Go to the row handle in the grid view and find the transaction number.  We should already be on that row, but just to be sure
            int currentRowHandle = this.gridViewRequests.LocateByValue(0, this.gridViewRequests.Columns["Transactions.TransactionNumber"], currentTransactionNumber);
            this.gridViewRequests.FocusedRowHandle = currentRowHandle;

            if (this.gridViewRequests.FocusedRowHandle != int.MinValue)
            {
                // Change the row focus to be on the next TransactionID in the grid
                if (e.NextTransaction)
                {
                    // At the last row the focus does not move, so the number stays the same and e
                    // is left unhandled.
                    this.gridViewRequests.MoveNext();
                }
                else
                {
                    this.gridViewRequests.MovePrev();
                }

                // If the move lands on a group row or an invalid row, the else branch restores the
                // selection to the original row.
                if ((this.gridViewRequests.FocusedRowHandle != int.MinValue) && (this.gridViewRequests.IsDataRow(this.gridViewRequests.FocusedRowHandle)))
                {
                    // Get the new Transaction Number and send it back to the calling form
                    int newTransactionNumber = Convert.ToInt32(this.gridViewRequests.GetFocusedRowCellValue("Transactions.TransactionNumber"));

                    // The new number is reported only when it differs from the current one, so the
                    // form only switches when the focus really moved.
                    if (currentTransactionNumber != newTransactionNumber)
                    {
                        e.NewTransactionNumber = newTransactionNumber;
                        e.Handled = true;
                    }
                }
                else
                {
                    // We're at the end of the grid, so clear the selection and exit, going back to the grid view
                    this.gridViewRequests.ClearSelection();
                    this.gridViewRequests.SelectRow(currentRowHandle);
                }
            }
        }
    }
}
