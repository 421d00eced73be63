/*
 * Drives a dashboard form that shows per-process transaction status counts, a grid of system alert
 * counts, a three-bar barometer of active requests and several optional report charts.
 * RefreshStatuses starts refreshWorker. Its DoWork handler runs the database queries and report
 * calls off the UI thread and hands each finished result to ReportProgress, wrapped in a
 * RefreshProgressPacket. refreshWorker_ProgressChanged runs on the UI thread and routes each
 * packet by type to a grouping control, the system alert grid or a chart; while doing so, the
 * status refresh stores an active count per process. When the worker completes, any collected
 * error messages are shown in one dialog, then the barometer is redrawn from those stored counts
 * and row colors are reapplied. Clicks on a status, a context menu entry or a system alert row
 * become StatusClick or SystemInformationClick events, and the request list mode is chosen from
 * the staff user's permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Editors;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.ILLiad.Reporting.Borrowing;
using RalbeTec.ILLiad.Reporting.DocumentDelivery;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel;
using System.Text;
using RalbeTec;
using RalbeTec.ILLiad.Reporting.Lending;
using RalbeTec.Configuration;


namespace RalbeTec.ILLiad.Client
{
    public partial class FormStatuses : DevExpress.XtraEditors.XtraForm, IRefreshable
    {
        /// <summary>
        /// Number of active Borrowing transactions from the last status refresh: the sum of
        /// StatusCount over status rows that pass the barometer exclusion filter.
        /// RefreshTransactionStatuses zeroes it before recounting, and RefreshBarometerGraph plots
        /// it as the first bar.
        /// </summary>
        private int _activeBorrowingTransactionCount;
        /// <summary>
        /// Same kind of count as the Borrowing one, for Document Delivery; it feeds the middle
        /// barometer bar and the Document Delivery tab tooltip.
        /// </summary>
        private int _activeDocumentDeliveryTransactionCount;
        /// <summary>
        /// Same kind of count as the Borrowing one, for Lending; it feeds the last barometer bar
        /// and the Lending tab tooltip.
        /// </summary>
        private int _activeLendingTransactionCount;
        private DataTable _userData;
        /// <summary>
        /// Backing table of the System grid. Its Image column holds an icon code that
        /// gridView_CustomUnboundColumnData turns into a picture, and Text is the alert name. The
        /// three count columns match the FieldNames that the designer gives the B, D and L columns,
        /// whose footers sum them. RefreshSystemAlerts clears and refills this table in place, so
        /// the grid binding made in the constructor stays valid.
        /// </summary>
        private DataTable _systemAlertData;
        /// <summary>
        /// The single worker for every dashboard refresh; RefreshStatuses never starts it while it
        /// is busy, so at most one refresh runs at a time.
        /// </summary>
        private BackgroundWorker refreshWorker;

        /// <summary>
        /// Reads 0 until the first Borrowing status packet has been handled, and again for the
        /// moment between the reset and the recount inside RefreshTransactionStatuses.
        /// </summary>
        public int ActiveBorrowingTransactionCount
        {
            get { return _activeBorrowingTransactionCount; }
        }

        public int ActiveDocumentDeliveryTransactionCount
        {
            get { return _activeDocumentDeliveryTransactionCount; }
        }

        public int ActiveLendingTransactionCount
        {
            get { return _activeLendingTransactionCount; }
        }

        /// <summary>
        /// Barometer exclusion rows, loaded once by InitializeBarometerExclusions. A table with no
        /// columns marks that the data has not been loaded yet. BuildBarometerFilter selects rows
        /// by their ProcessType column and reads their excludeQueue column.
        /// </summary>
        private DataTable _barometerExclusionsData = new DataTable();
        /// <summary>
        /// Cache of built filter expressions, keyed by the process type's converter text and the
        /// site; for example, text P and site S give the key "P:S". Entries are added and never
        /// removed in this class, so each filter is built once per form instance.
        /// </summary>
        private readonly Dictionary<string, string> _barometerExclusionFilter = new Dictionary<string, string>();

        /// <summary>
        /// InitializeComponent has to run first because every control referenced below is created
        /// there. The alert table is bound to the grid before any data arrives, so the first
        /// RefreshSystemAlerts only needs to add rows.
        /// </summary>
        public FormStatuses()
        {
            InitializeComponent();
            _userData = new DataTable();
            _userData.Columns.Add("Image", typeof (string));
            _userData.Columns.Add("Text", typeof (string));
            _userData.Columns.Add("Count", typeof(int));

            _systemAlertData = new DataTable();
            _systemAlertData.Columns.Add("Image", typeof(string));
            _systemAlertData.Columns.Add("Text", typeof(string));
            _systemAlertData.Columns.Add("Borrowing", typeof (int));
            _systemAlertData.Columns.Add("Doc Del", typeof(int));
            _systemAlertData.Columns.Add("Lending", typeof(int));

            gridControlSystem.DataSource = _systemAlertData;

            // Closing the layout customization window triggers a refresh. DoWork decides which
            // report charts to load from whether their layout items are hidden, so a chart the
            // user has just restored gets data straight away.
            FormStatusesConvertedLayout.HideCustomization += layoutControl_HideCustomization;

            // Finally, setup our background worker to refresh the statuses
            refreshWorker = new BackgroundWorker();
            // Required for the ReportProgress calls in DoWork; without it,
            // BackgroundWorker.ReportProgress throws InvalidOperationException.
            refreshWorker.WorkerReportsProgress = true;
            // DoWork runs on a pool thread. ProgressChanged and RunWorkerCompleted are raised
            // through the synchronization context of the thread that started the worker, so their
            // UI updates land on the UI thread when RefreshStatuses is called from it.
            refreshWorker.DoWork += refreshWorker_DoWork;
            refreshWorker.ProgressChanged += refreshWorker_ProgressChanged;
            refreshWorker.RunWorkerCompleted += refreshWorker_RunWorkerCompleted;

            // Called after InitializeComponent so that the three grouping controls exist when
            // their default settings are added.
            InitializeGroupingStatusControl();
        }

        /// <summary>
        /// Gives all three grouping controls the same four default status type groups and the same
        /// read-only list. Held and renewed requests get groups of their own. Flag items are set up
        /// under the same "Requests" text as ordinary statuses, but with a different numeric
        /// argument.
        /// </summary>
        private void InitializeGroupingStatusControl()
        {
            //specify the groups we need to automatically group items in
            var groupsToExclude = new List<string>();
            groupsToExclude.Add(StatusType.HeldRequests.ConvertToString());
            groupsToExclude.Add(StatusType.RenewedRequests.ConvertToString());
            // This is set through the type name, so the list is shared by every
            // GroupingStatusControl, not only the ones on this form. The same list object is also
            // handed to each control as ReadOnlyTypes below.
            GroupingStatusControl.GroupsToExcludeFromSerialization = groupsToExclude;

            //Setup Status groups and flags as we want them organized
            groupingStatusControlBorrowingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Requests.ConvertToString(), "Requests", 0));
            groupingStatusControlBorrowingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.HeldRequests.ConvertToString(), "Held Requests", 0));
            groupingStatusControlBorrowingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.RenewedRequests.ConvertToString(), "Renewed Requests", 0));
            groupingStatusControlBorrowingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Flag.ConvertToString(), "Requests", 3));
            groupingStatusControlBorrowingRequests.ReadOnlyTypes = groupsToExclude;

            groupingStatusControlDocumentDeliveryRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Requests.ConvertToString(), "Requests", 0));
            groupingStatusControlDocumentDeliveryRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.HeldRequests.ConvertToString(), "Held Requests", 0));
            groupingStatusControlDocumentDeliveryRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.RenewedRequests.ConvertToString(), "Renewed Requests", 0));
            groupingStatusControlDocumentDeliveryRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Flag.ConvertToString(), "Requests", 3));
            groupingStatusControlDocumentDeliveryRequests.ReadOnlyTypes = groupsToExclude;

            groupingStatusControlLendingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Requests.ConvertToString(), "Requests", 0));
            groupingStatusControlLendingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.HeldRequests.ConvertToString(), "Held Requests", 0));
            groupingStatusControlLendingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.RenewedRequests.ConvertToString(), "Renewed Requests", 0));
            groupingStatusControlLendingRequests.DefaultStatusTypeSettings.Add(new DefaultStatusTypeSetting(StatusType.Flag.ConvertToString(), "Requests", 3));
            groupingStatusControlLendingRequests.ReadOnlyTypes = groupsToExclude;
        }

        private void layoutControl_HideCustomization(object sender, EventArgs e)
        {
            RefreshStatuses();
        }

        /// <summary>
        /// Hides the form's control box and registers the three grouping controls, the dashboard
        /// layout and the system grid view under fixed keys. It then applies permissions before the
        /// first refresh, so tab visibility is settled before data loads. ResetLayout uses the same
        /// keys, so the two lists must stay in step.
        /// </summary>
        private void FormStatuses_Load(object sender, EventArgs e)
        {
            ControlBox = false;

            Layouts.RegisterLayout(groupingStatusControlBorrowingRequests, "FormStatuses/groupingStatusControlBorrowingRequests");
            Layouts.RegisterLayout(groupingStatusControlDocumentDeliveryRequests, "FormStatuses/groupingStatusControlDocumentDeliveryRequests");
            Layouts.RegisterLayout(groupingStatusControlLendingRequests, "FormStatuses/groupingStatusControlLendingRequests");
            Layouts.RegisterLayout(FormStatusesConvertedLayout, "FormStatuses/layoutControlDashboard");
            Layouts.RegisterLayout(gridViewSystem, "FormStatuses/gridViewSystem");

            CheckPermissions();
            RefreshStatuses();
        }

        /// <summary>
        /// Empties the three status lists and the system alert rows. The null-conditional calls let
        /// it run even when a control or the table is null. Active counts, the barometer and the
        /// report charts keep their last values.
        /// </summary>
        public void ClearStatuses()
        {
            groupingStatusControlBorrowingRequests?.ClearData();
            groupingStatusControlDocumentDeliveryRequests?.ClearData();
            groupingStatusControlLendingRequests?.ClearData();
            _systemAlertData?.Clear();
        }

        /// <summary>
        /// Re-runs registration under the same keys used in FormStatuses_Load, then calls
        /// CheckPermissions last so that its Visibility settings for the request tabs are the final
        /// ones applied.
        /// </summary>
        public void ResetLayout()
        {
            Layouts.UpdateLayoutRegistration(FormStatusesConvertedLayout, "FormStatuses/layoutControlDashboard");
            Layouts.UpdateLayoutRegistration(groupingStatusControlBorrowingRequests, "FormStatuses/groupingStatusControlBorrowingRequests");
            Layouts.UpdateLayoutRegistration(groupingStatusControlDocumentDeliveryRequests, "FormStatuses/groupingStatusControlDocumentDeliveryRequests");
            Layouts.UpdateLayoutRegistration(groupingStatusControlLendingRequests, "FormStatuses/groupingStatusControlLendingRequests");
            Layouts.UpdateLayoutRegistration(gridViewSystem, "FormStatuses/gridViewSystem");

            CheckPermissions();
        }

        public void RefreshStatuses()
        {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the worker is
            // busy. A refresh requested during a running one is therefore dropped rather than
            // queued, and the running refresh finishes with its own data.
            if (!refreshWorker.IsBusy)
                refreshWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Counts users whose Cleared value is 'No', leaving out two fixed usernames and any
        /// username that matches a delivery location symbol. It opens the connection itself only if
        /// needed, and it logs and rethrows on failure. DoWork catches that exception separately,
        /// so only the Users To Clear row is lost.
        /// </summary>
        private int UsersNotCleared(SqlConnection connection)
        {
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                var usersToClearCommand =
                    // ReSharper disable once StringLiteralTypo
                    new SqlCommand("SELECT COUNT(*) AS UserCount FROM Users WHERE Cleared = N'No' AND Username <> N'Lending' AND Username <> N'Unmatched' AND Username NOT IN (SELECT Symbol FROM DeliveryLocations)",
                        connection);

                // COUNT(*) comes back as a SQL int, so the direct cast to int holds. A query with
                // no matching users returns 0, not null.
                return (int)usersToClearCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error refreshing user list ({0}.", ex.Message);
                if (log.IsDebugEnabled) log.Error("Exception:", ex);
                throw;
            }
        }

        /// <summary>
        /// Counts, per process type, the transactions whose errorRow column is non-empty. It
        /// returns an array where index 0 is Borrowing, 1 is Doc Del and 2 is Lending. The
        /// connection must already be open; DoWork opens it before the first call. Failures are
        /// logged and swallowed, so the caller gets zeros for every process type not read before
        /// the error.
        /// </summary>
        private int[] GetErrors(SqlConnection connection, string errorRow)
        {
            // 0-borrow count, 1-doc del count, 2-lending count
            var errorCounts = new int[3];
            try
            {
                var errorQuery = new StringBuilder();
                errorQuery.AppendLine("SELECT ProcessType, COUNT(TransactionNumber) AS ErrorCount FROM Transactions t JOIN Users u ON (t.Username = u.Username) ");
                errorQuery.AppendLine("WHERE ");
                
                // errorRow is placed into the SQL text as a column name, not as a parameter, so
                // callers pass only fixed column names. ISNULL folds NULL into the empty string,
                // so both NULL and '' count as no error.
                errorQuery.AppendLine(string.Format("ISNULL({0}, N'') <> N''", errorRow));
                if (errorRow.Equals("ConnectorErrorStatus",StringComparison.OrdinalIgnoreCase)) //the value of this field can be several things, including the below statused. We don't want to flag these are errors so they are left off.
                    errorQuery.AppendLine(string.Format("AND {0} NOT LIKE N'Retry%'", errorRow));

                errorQuery.AppendLine("GROUP BY ProcessType");

                using (SqlCommand errorCommand = new SqlCommand(errorQuery.ToString(), connection))
                using (SqlDataReader reader = errorCommand.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            var processType = reader[0].ToString();
                            var count = (int) reader[1];

                            // Process types other than the three recognized texts are ignored, and
                            // a process with no error rows keeps its 0. Example: rows (Borrowing,
                            // 4) and (Lending, 1) give [4, 0, 1].
                            if (processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase))
                            {
                                errorCounts[0] = count;
                            }
                            else if (processType.Equals("Doc Del", StringComparison.OrdinalIgnoreCase))
                            {
                                errorCounts[1] = count;
                            }
                            else if (processType.Equals("Lending", StringComparison.OrdinalIgnoreCase))
                            {
                                errorCounts[2] = count;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return errorCounts;
        }

        /// <summary>
        /// Runs a two-statement batch for one process type on its own connection. The returned
        /// DataSet has status names with counts in Tables[0], and flag ID, name and count in
        /// Tables[1]. RefreshProcessTypeGroupingControl reads the tables by these positions, so the
        /// statement order must not change. Errors are logged and rethrown to DoWork.
        /// </summary>
        private DataSet TransactionsByProcess(ProcessType processType)
        {
            var queryBuilder = new StringBuilder();

            // The WHERE clause removes rows with a NULL status, and results are ordered by status
            // name, descending. StatusCount is the number of transactions in that status.
            queryBuilder.AppendLine("SELECT DISTINCT ISNULL(t.TransactionStatus, N'') AS TransactionStatus, COUNT(t.TransactionStatus) AS StatusCount");
            queryBuilder.AppendLine("FROM Transactions AS t INNER JOIN");
            queryBuilder.AppendLine("Users AS u ON t.Username = u.UserName");
            queryBuilder.AppendLine("WHERE ProcessType = @ProcessType");
            queryBuilder.AppendLine("AND TransactionStatus IS NOT NULL");
            queryBuilder.AppendLine("GROUP BY TransactionStatus");
            queryBuilder.AppendLine("ORDER BY TransactionStatus DESC;");

            //Added support for flags with an index
            queryBuilder.AppendLine(@"SELECT CustomFlags.ID, CustomFlags.FlagName, Count(*) as StatusCount
                                     FROM TransactionFlags
                                     INNER JOIN CustomFlags ON TransactionFlags.FlagID = CustomFlags.ID
                                     INNER JOIN Transactions ON TransactionFlags.TransactionNumber = Transactions.TransactionNumber
                                     INNER JOIN Users ON Transactions.Username = Users.Username");

            // On a shared server this text is appended directly after the Users join. It therefore
            // becomes part of that ON condition and limits the counted flags to this site's flags
            // or those marked SYSTEM.
            if (Settings.IsSharedServer)
            {
                queryBuilder.AppendLine("AND ((CustomFlags.NVTGC = @NVTGC) OR (CustomFlags.NVTGC = 'SYSTEM'))");
            }

            queryBuilder.AppendLine(@"WHERE Transactions.ProcessType = @ProcessType
                                    GROUP BY CustomFlags.ID, CustomFlags.FlagName 
                                    ORDER BY CustomFlags.FlagName;");

            using (SqlConnection conn = Settings.CreateConnection())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(queryBuilder.ToString(), conn))
                {
                    // The process type goes in as a parameter, using the enum's type converter
                    // text, and both statements in the batch share @ProcessType. @NVTGC is added
                    // only when the flag condition above uses it.
                    cmd.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof (ProcessType)).ConvertToString(processType);
                    if (Settings.IsSharedServer)
                    {
                        cmd.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = Settings.Site;
                    }
                    try
                    {
                        DataTable dtDummy = new DataTable();
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        sqlDa.Fill(dtDummy);

                        // SqlDataAdapter.Fill on a DataSet creates one table per result set of the
                        // batch, which gives the status table and the flag table in statement
                        // order.
                        var ds = new DataSet();
                        sqlDa.Fill(ds);

                        return ds;
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error refreshing status list ({0}.", ex.Message);
                        if (log.IsDebugEnabled) log.Error("Exception:", ex);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the whole refresh off the UI thread: the status sets for the three processes, then
        /// the system alert table, then each visible report. Results are handed over only through
        /// ReportProgress. Error texts gather in a list that becomes e.Result, so one failing
        /// section does not stop the others.
        /// </summary>
        private void refreshWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var errors = new List<string>();

            // Customization settings are read for the current site on a shared server and under a
            // fixed key otherwise; only ISOEnabled is read from them below.
            var settings = Settings.IsSharedServer
                ? Customization.Create(Settings.Site)
                : Customization.Create("ILL");

            #region Transactions
            // The three status loads share one try block. If Borrowing throws, Document Delivery
            // and Lending are not loaded in that pass either, and the grouping controls keep
            // whatever they last showed.
            try
            {
                refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.BorrowingStatus, TransactionsByProcess(ProcessType.Borrowing)));
                refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.DocDelStatus, TransactionsByProcess(ProcessType.DocumentDelivery)));
                refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.LendingStatus, TransactionsByProcess(ProcessType.Lending)));
            }
            catch (Exception ex)
            {
                errors.Add(string.Format("Error refreshing status list ({0}.", ex.Message));
            }
            #endregion Transactions

            #region System Alerts
            // Rows are added in a fixed order. RefreshSystemAlerts reads these exact column names,
            // and AlertType becomes the grid's Text column.
            var systemAlertTable = new DataTable();
            systemAlertTable.Columns.Add("AlertType", typeof (string));
            systemAlertTable.Columns.Add("Borrowing", typeof(int));
            systemAlertTable.Columns.Add("Doc Del", typeof(int));
            systemAlertTable.Columns.Add("Lending", typeof(int));

            // All alert queries share this connection. Any exception before the packet is sent
            // skips the whole System packet, so the grid keeps its previous rows while the error
            // is listed and logged.
            using (var connection = Settings.CreateConnection())
            {
                try
                {
                    connection.Open();
                    int[] errorCounts;
                    StringBuilder query;
                    SqlCommand cmd;
                    SqlDataReader rdr;

                    errorCounts = GetErrors(connection, "ConnectorErrorStatus");
                    systemAlertTable.Rows.Add(new object[] { "Connection Manager", errorCounts[0], errorCounts[1], errorCounts[2] });

                    // The ISO row appears only when ISOEnabled is true. Its default is false, so a
                    // missing setting leaves the row out.
                    if (settings.ReadBoolean("ISOEnabled", false))
                    {
                        errorCounts = GetErrors(connection, "ISOStatus");
                        systemAlertTable.Rows.Add(new object[] { "ISO Manager", errorCounts[0], errorCounts[1], errorCounts[2] });
                    }

                    errorCounts = GetErrors(connection, "OdysseyErrorStatus");
                    systemAlertTable.Rows.Add(new object[] { "Odyssey Manager", errorCounts[0], errorCounts[1], errorCounts[2] });
                    
                    // Counts failed outgoing notifications. The first part counts failed emails
                    // and the second part counts failed SMS messages; each is classed as
                    // Borrowing, Lending or Doc Del by its reference type or its linked process
                    // type. The outer query sums the two rows. Example: one failed email on a
                    // Borrowing transaction, one failed email with EmailType Symbol and one failed
                    // SMS on a Doc Del transaction give 1, 1 and 1.
                    query = new StringBuilder(@"SELECT 
	                    SUM(Borrowing) as Borrowing,
	                    SUM(DocDel) as DocDel,
	                    SUM(Lending) as Lending
                    FROM
                    (
                        SELECT COUNT(CASE WHEN e.EmailType = N'User' OR t.ProcessType = N'Borrowing' THEN 1 ELSE null end) as Borrowing,
	                        COUNT(CASE WHEN e.EmailType = N'Symbol' OR t.ProcessType = N'Lending' THEN 1 ELSE null END) as Lending,
	                        COUNT(CASE WHEN t.ProcessType = N'Doc Del' THEN 1 ELSE null END) as DocDel
                        FROM EMailCopies e 
	                        LEFT JOIN Transactions t ON e.TransactionNumber = t.TransactionNumber
	                        LEFT JOIN Users u ON e.EmailReference = u.Username
                        WHERE e.Status = N'Failed'");

                    // On a shared server each half is limited to the current site; the same @NVTGC
                    // parameter serves both halves.
                    if (Settings.IsSharedServer)
                    {
                        query.Append(" AND e.NVTGC = @NVTGC");
                    }

                    // The SMS half joins a transaction only for Transaction references whose text
                    // is numeric, matching the reference against the transaction number cast to
                    // text. It joins a user only for User references.
                    query.Append(@"
						UNION ALL

						SELECT COUNT(CASE WHEN s.ReferenceType = N'User' OR t.ProcessType = N'Borrowing' THEN 1 ELSE null end) as Borrowing,
	                        COUNT(CASE WHEN s.ReferenceType = N'Symbol' OR t.ProcessType = N'Lending' THEN 1 ELSE null END) as Lending,
	                        COUNT(CASE WHEN t.ProcessType = N'Doc Del' THEN 1 ELSE null END) as DocDel
                        FROM SMSCopies s 
	                        LEFT JOIN Transactions t ON s.ReferenceType = 'Transaction' AND ISNUMERIC(s.Reference) = 1 AND s.Reference = CAST(t.TransactionNumber as nvarchar)
	                        LEFT JOIN Users u ON s.ReferenceType = 'User' AND s.Reference = u.Username
                        WHERE s.Status = N'Failed'");

                    if (Settings.IsSharedServer)
                    {
                        query.Append(" AND s.NVTGC = @NVTGC");
                    }

                    query.Append(@") S");


                    cmd = new SqlCommand(query.ToString(), connection);
                    if (Settings.IsSharedServer)
                    {
                        // A null site is sent as an empty string, so the parameter always has a
                        // value.
                        cmd.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = Settings.Site ?? string.Empty;
                    }
                    rdr = cmd.ExecuteReader();
                    // An aggregate with no GROUP BY returns exactly one row, so Read succeeds. The
                    // casts to int rely on SUM over int counts staying a SQL int.
                    if (rdr.Read())
                    {
                        systemAlertTable.Rows.Add(new object[] { "Outgoing Notifications", (int)rdr["Borrowing"], (int)rdr["DocDel"], (int)rdr["Lending"] });
                    }
                    // The reader must be closed before the next command runs on this connection,
                    // because a SqlConnection without multiple active result sets allows only one
                    // open reader.
                    rdr.Close();

                    // Counts transactions with a non-empty FlagType. The whole count goes in the
                    // Borrowing column with zeros in the others, so the grid footer adds it only
                    // to the B total.
                    query = new StringBuilder();
                    query.AppendLine("SELECT COUNT(TransactionNumber) FROM Transactions t JOIN Users u ON (t.Username = u.Username)");
                    query.AppendLine("WHERE ISNULL(FlagType, N'') <> N''");

                    cmd = new SqlCommand(query.ToString(), connection);
                    
                    var errorFlagCount = (int)cmd.ExecuteScalar();
                    systemAlertTable.Rows.Add(new object[] { "System Error Flags", errorFlagCount, 0, 0 });

                    // Figure out if we have user accounts that need to be cleared or not
                    try
                    {
                        // This call has its own try block, so a failure only drops the Users To
                        // Clear row and adds an error, while the rest of the table is still sent.
                        var toClear = UsersNotCleared(connection);
                        systemAlertTable.Rows.Add(new object[] { "Users To Clear", toClear, 0, 0 });
                    }
                    catch (Exception ex)
                    {
                        errors.Add(string.Format("Error retrieving count of users to clear ({0}.", ex.Message));
                    }
                    
                    systemAlertTable.TableName = "System Alerts";
                    // The packet reaches refreshWorker_ProgressChanged, which passes the table to
                    // RefreshSystemAlerts on the UI thread. Every ReportProgress call here passes
                    // 0 as the percentage, and the handler does not read it.
                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.System, systemAlertTable));
                }
                catch (Exception ex)
                {
                    errors.Add(string.Format("Error refreshing system alert list ({0}.", ex.Message));

                    log.ErrorFormat("Error refreshing system alert list ({0}.", ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                }
                finally
                {
                    connection.Close();
                }
            }
            #endregion System Alerts

            #region Reports
            // Each report runs only when its chart's layout item is not hidden. Each has its own
            // try block, so a failed report is logged and listed without stopping the rest. The
            // hour report covers yesterday through today; the day reports cover the last seven
            // days.
            if (!layoutItemRequestSentByHour.IsHidden)
            {
                try
                {
                    var requestsSentByHourRequest = new RequestsSentByHourRequest();
                    requestsSentByHourRequest.BeginDate = DateTime.Today.AddDays(-1);
                    requestsSentByHourRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        // Sites is filled only on a shared server; otherwise it is left unset on
                        // the request.
                        requestsSentByHourRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsSentByHourRequest.Sites.Add(Settings.Site);
                    }
                    var requestsSentByHourReport = BorrowingReports.GenerateRequestsSentByHourReport(requestsSentByHourRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsSentByHourReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Sent By Hour report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Sent By Hour report ({0}).", ex.Message));
                }
            }

            if (!layoutItemRequestsSentByDay.IsHidden)
            {
                try
                {
                    var requestsSentByDayRequest = new RequestsSentByDayRequest();
                    // Example: if today is day D, the range runs from D minus 7 days to D.
                    // RefreshReport uses the same span for the axis of the day charts.
                    requestsSentByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsSentByDayRequest.EndDate = DateTime.Today;
                    requestsSentByDayRequest.InludeDuplicates = false;
                    if (Settings.IsSharedServer)
                    {
                        requestsSentByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsSentByDayRequest.Sites.Add(Settings.Site);
                    }
                    var requestsSentByDayReport = BorrowingReports.GenerateRequestsSentByDayReport(requestsSentByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsSentByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Sent By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Sent By Day report ({0}).", ex.Message));
                }
            }

            // Checks the item that hosts chartBorrowingReceivedByDay. The report type is qualified
            // with its namespace because the Lending and Document Delivery namespaces define types
            // with the same name.
            if (!layoutItemBorrowingReceivedByDay.IsHidden)
            {
                try
                {
                    var requestsReceivedByDayRequest = new RalbeTec.ILLiad.Reporting.Borrowing.RequestsReceivedByDayRequest();
                    requestsReceivedByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsReceivedByDayRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        requestsReceivedByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsReceivedByDayRequest.Sites.Add(Settings.Site);
                    }
                    var requestsReceivedByDayReport = BorrowingReports.GenerateRequestsReceivedByDayReport(requestsReceivedByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsReceivedByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                }
            }

            if (!layoutItemLendingFilledByDay.IsHidden)
            {
                try
                {
                    var requestsFilledByDayRequest = new RalbeTec.ILLiad.Reporting.Lending.RequestsFilledByDayRequest();
                    requestsFilledByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsFilledByDayRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        requestsFilledByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsFilledByDayRequest.Sites.Add(Settings.Site);
                    }
                    requestsFilledByDayRequest.Groups = new List<int>(); // Default to no groups.

                    var requestsFilledByDayReport = LendingReports.GenerateRequestsFilledByDayReport(requestsFilledByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsFilledByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Filled By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Filled By Day report ({0}).", ex.Message));
                }
            }

            if (!layoutItemLendingReceivedByDay.IsHidden)
            {
                try
                {
                    var requestsReceivedByDayRequest = new RalbeTec.ILLiad.Reporting.Lending.RequestsReceivedByDayRequest();
                    requestsReceivedByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsReceivedByDayRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        requestsReceivedByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsReceivedByDayRequest.Sites.Add(Settings.Site);
                    }
                    requestsReceivedByDayRequest.Groups = new List<int>(); // Default to no groups.

                    var requestsReceivedByDayReport = LendingReports.GenerateRequestsReceivedByDayReport(requestsReceivedByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsReceivedByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                }
            }

            // In the layout, this item hosts chartDocumentDeliveryFilledByDay, so its visibility
            // governs the Document Delivery filled report requested here.
            if (!layoutItemBorrowingFilledByDay.IsHidden)
            {
                try
                {
                    var requestsFilledByDayRequest = new RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsFilledByDayRequest();
                    requestsFilledByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsFilledByDayRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        requestsFilledByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsFilledByDayRequest.Sites.Add(Settings.Site);
                    }

                    var requestsFilledByDayReport = DocumentDeliveryReports.GenerateRequestsFilledByDayReport(requestsFilledByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsFilledByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Filled By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Filled By Day report ({0}).", ex.Message));
                }
            }

            if (!layoutItemDocDelReceivedByDay.IsHidden)
            {
                try
                {
                    var requestsReceivedByDayRequest = new RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsReceivedByDayRequest();
                    requestsReceivedByDayRequest.BeginDate = DateTime.Today.AddDays(-7);
                    requestsReceivedByDayRequest.EndDate = DateTime.Today;
                    if (Settings.IsSharedServer)
                    {
                        requestsReceivedByDayRequest.Sites = new System.Collections.Specialized.StringCollection();
                        requestsReceivedByDayRequest.Sites.Add(Settings.Site);
                    }

                    var requestsReceivedByDayReport = DocumentDeliveryReports.GenerateRequestsReceivedByDayReport(requestsReceivedByDayRequest);

                    refreshWorker.ReportProgress(0, new RefreshProgressPacket(RefreshProgressPacket.ProgressPacketType.Report, requestsReceivedByDayReport));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    errors.Add(string.Format("Error refreshing the Requests Received By Day report ({0}).", ex.Message));
                }
            }
            #endregion Reports

            // A null Result tells refreshWorker_RunWorkerCompleted that there is nothing to
            // report; otherwise it receives the full list of messages.
            if (errors.Count > 0)
                e.Result = errors;
            else
                e.Result = null;
        }

        /// <summary>
        /// Shows one modal dialog listing every collected error, then redraws the barometer and
        /// reapplies row colors. Because the dialog is modal, the barometer update waits until the
        /// dialog is dismissed.
        /// </summary>
        private void refreshWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                var errors = (List<string>)e.Result;

                var errorMessage = new StringBuilder();
                errorMessage.AppendLine("The following errors were encountered while refreshing the dashboard.");
                foreach (var error in errors)
                    errorMessage.AppendLine(string.Format("-{0}", error));

                XtraMessageBox.Show(this, errorMessage.ToString(), "Error refreshing the dashboard", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Uses the active counts stored while the status packets were handled. A process whose
            // status load failed in this pass keeps the count from an earlier refresh.
            RefreshBarometerGraph();
            CheckGridColorSettings();
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The exact type check drops any other
        /// user state, and packets with null Data are ignored, so an empty packet never clears what
        /// is shown.
        /// </summary>
        private void refreshWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.GetType() != typeof(RefreshProgressPacket))
                return;

            var packet = (RefreshProgressPacket)e.UserState;

           if (packet.PacketType == RefreshProgressPacket.ProgressPacketType.BorrowingStatus && packet.Data != null)
               RefreshProcessTypeGroupingControl(ProcessType.Borrowing, (DataSet)packet.Data);
           else if (packet.PacketType == RefreshProgressPacket.ProgressPacketType.DocDelStatus && packet.Data != null)
               RefreshProcessTypeGroupingControl(ProcessType.DocumentDelivery, (DataSet)packet.Data);
           else if (packet.PacketType == RefreshProgressPacket.ProgressPacketType.LendingStatus && packet.Data != null)
               RefreshProcessTypeGroupingControl(ProcessType.Lending, (DataSet)packet.Data);
           else if (packet.PacketType == RefreshProgressPacket.ProgressPacketType.System && packet.Data != null)
               RefreshSystemAlerts((DataTable)packet.Data);
           else if (packet.PacketType == RefreshProgressPacket.ProgressPacketType.Report && packet.Data != null)
               RefreshReport((ReportBase)packet.Data);
        }

        private void RefreshProcessTypeGroupingControl(ProcessType processType, DataSet transactionStatusData)
        {
            // Statuses must come first: RefreshTransactionStatuses calls ClearData on the control,
            // so any flag items added before it would be wiped out.
            RefreshTransactionStatuses(processType, transactionStatusData.Tables[0]);
            RefreshTransactionFlags(processType, transactionStatusData.Tables[1]);
        }

        /// <summary>
        /// Adds one flag item per row of the flag table to the matching control. Each flag is
        /// looked up by ID through a unit of work that is resolved once per call. Rows whose flag
        /// is not found are skipped, and a failing row is logged without stopping the rest. The
        /// flag object itself is passed as the last argument of AddStatusItem.
        /// </summary>
        private void RefreshTransactionFlags(ProcessType processType, DataTable flagTable)
        {
            GroupingStatusControl control = null;
            switch (processType)
            {
                case ProcessType.Borrowing:
                    control = groupingStatusControlBorrowingRequests;
                    break;
                case ProcessType.DocumentDelivery:
                    control = groupingStatusControlDocumentDeliveryRequests;
                    break;
                case ProcessType.Lending:
                    control = groupingStatusControlLendingRequests;
                    break;
            }

            if (control != null)
            {
                var unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                foreach (DataRow statusRow in flagTable.Rows)
                {
                    try
                    {
                        // Row fields: "ID", "FlagName", "StatusCount"
                        var id = (int) statusRow["ID"];
                        var flag = unitOfWork.CustomFlags.SingleOrDefault(id);

                        if (flag != null)
                        {
                            var count = (int) statusRow["StatusCount"];

                            log.DebugFormat("Adding StatusRow for Flag {0} ({1}). Count: {2}", flag.ID, flag.FlagName, count);
                            control.AddStatusItem(StatusType.Flag.ConvertToString(), flag.FlagName, count, flag);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error processing row in FlagResult. {0}", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }
                // RefreshList runs once after all rows are added, even when the table is empty.
                control.RefreshList();
            }
        }

        /// <summary>
        /// Rebuilds one process's status list and its active count. A status row goes into the Held
        /// group if its text starts with "Request Held until", the Renewed group if it starts with
        /// "Renewed by Customer", and the Requests group otherwise. The active count then sums
        /// StatusCount over the rows that pass the barometer filter and is written to the field and
        /// to the tab tooltip.
        /// </summary>
        private void RefreshTransactionStatuses(ProcessType processType, DataTable transactionStatusData)
        {
            GroupingStatusControl control = null;
            var activeCount = 0;
            
            switch(processType)
            {
                case ProcessType.Borrowing:
                    // Each active count is zeroed here and is set again only after the recount
                    // below has finished.
                    _activeBorrowingTransactionCount = 0;
                    control = groupingStatusControlBorrowingRequests;
                    break;
                case ProcessType.DocumentDelivery:
                    _activeDocumentDeliveryTransactionCount = 0;
                    control = groupingStatusControlDocumentDeliveryRequests;
                    break;
                case ProcessType.Lending:
                    _activeLendingTransactionCount = 0;
                    control = groupingStatusControlLendingRequests;
                    break;
            }

            if (control != null)
            {
                control.ClearData();

                string statusText = string.Empty;
                int statusCount = 0;

                // Loads exclusion rows on the first call only; later calls return at once because
                // the table already has columns.
                InitializeBarometerExclusions();

                foreach (DataRow statusRow in transactionStatusData.Rows)
                {
                    // The cast to string holds because the query wraps the status in ISNULL and
                    // also filters out NULL statuses.
                    statusText = (string)statusRow["TransactionStatus"];
                    statusCount = (int)statusRow["StatusCount"];

                    if (statusText.StartsWith("Request Held until"))
                    {
                        control.AddStatusItem(StatusType.HeldRequests.ConvertToString(), statusText, statusCount);
                        continue;
                    }

                    if (statusText.StartsWith("Renewed by Customer"))
                    {
                        control.AddStatusItem(StatusType.RenewedRequests.ConvertToString(), statusText, statusCount);
                        continue;
                    }

                    control.AddStatusItem(StatusType.Requests.ConvertToString(), statusText, statusCount);
                }

                // Example: rows A=5, B=3 and C=2 with one exclusion for B give the filter
                // (TransactionStatus not like 'B'), so the sum is 7 and the tooltip reads "7
                // Active ... Requests". With no exclusions the filter is empty, and
                // DataTable.Select returns every row.
                var filterString = BuildBarometerFilter(processType);
                var statusRows = transactionStatusData.Select(filterString);
                foreach (DataRow statusRow in statusRows)
                {
                    activeCount = activeCount + (int)statusRow["StatusCount"];
                }

                switch(processType)
                {
                    case ProcessType.Borrowing:
                        _activeBorrowingTransactionCount = activeCount;
                        layoutGroupBorrowingRequests.OptionsToolTip.ToolTip = string.Format("{0} Active Borrowing Requests", activeCount);
                        break;
                    case ProcessType.DocumentDelivery:
                        _activeDocumentDeliveryTransactionCount = activeCount;
                        layoutGroupDocumentDeliveryRequests.OptionsToolTip.ToolTip = string.Format("{0} Active Document Delivery Requests", activeCount);
                        break;
                    case ProcessType.Lending:
                        _activeLendingTransactionCount = activeCount;
                        layoutGroupLendingRequests.OptionsToolTip.ToolTip = string.Format("{0} Active Lending Requests", activeCount);
                        break;
                }

                control.RefreshList();
            }
        }

        /// <summary>
        /// Builds a DataTable filter that rejects every excluded queue for the process type,
        /// joining one not-like clause per exclusion with AND. The result is cached by process type
        /// and site.
        /// </summary>
        private string BuildBarometerFilter(ProcessType processType)
        {
            string processTypeString = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType);
            var key = string.Format("{0}:{1}", processTypeString, Settings.Site);

            // We may have already built this filter for this ProcessType, so return that.
            if (_barometerExclusionFilter.ContainsKey(key))
                return _barometerExclusionFilter[key];

            // Exclusion rows are chosen by their ProcessType column against the converter text,
            // which is the same text sent as @ProcessType in TransactionsByProcess.
            var excludes = _barometerExclusionsData.Select(string.Format("ProcessType = '{0}'", processTypeString));

            var filterBuilder = new StringBuilder();
            foreach(DataRow row in excludes)
            {
                // AND goes before every clause except the first. Each excluded name is used as a
                // LIKE pattern, so a * or % in it acts as a wildcard. Quote doubling turns a name
                // such as Lender's Hold into 'Lender''s Hold'.
                if (!String.IsNullOrEmpty(filterBuilder.ToString()))
                {
                    filterBuilder.Append(" AND ");
                }

                // If a queue has a ' in its name, we need to escape it.
                filterBuilder.AppendFormat("(TransactionStatus not like '{0}')", row["excludeQueue"].ToString().Replace("'", "''"));
            }

            // Add throws on a duplicate key, but the ContainsKey check above returns early for any
            // key that has already been built.
            _barometerExclusionFilter.Add(key, filterBuilder.ToString());
            return filterBuilder.ToString();
        }

        /// <summary>
        /// Loads the BarometerExclusions table once per form instance, limited to the current site
        /// on a shared server. The connection is not opened here, because SqlDataAdapter.Fill opens
        /// a closed connection and closes it again. Fill also adds the columns when no rows come
        /// back, so an empty result still counts as loaded and is not queried again.
        /// </summary>
        private void InitializeBarometerExclusions()
        {
            // Get all barometer exclusions for this site.
            if (_barometerExclusionsData.Columns.Count == 0)
            {
                using (var conn = Settings.CreateConnection())
                {
                    using(var command = conn.CreateCommand())
                    {
                        var sql = new StringBuilder("SELECT * FROM BarometerExclusions");
                        if (Settings.IsSharedServer)
                        {
                            sql.Append(" WHERE NVTGC= @Nvtgc");
                            command.Parameters.AddWithValue("@Nvtgc", Settings.Site);
                        }

                        command.CommandText = sql.ToString();

                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(_barometerExclusionsData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the bound alert rows with the worker's table and chooses an icon code for each
        /// row. Users To Clear always gets User; any other row gets Alert if its three counts add
        /// up to more than 0, and Check otherwise. Example: counts 2, 0 and 1 total 3 and give
        /// Alert; 0, 0 and 0 give Check.
        /// </summary>
        private void RefreshSystemAlerts(DataTable data)
        {
            _systemAlertData.Clear();

            foreach (DataRow row in data.Rows)
            {
                string icon;
                var rowTotal = (int)row["Borrowing"] + (int)row["Doc Del"] + (int)row["Lending"];
                if (row["AlertType"].ToString().Equals("Users To Clear", StringComparison.OrdinalIgnoreCase))
                {
                    icon = "User";
                }
                else if (rowTotal > 0)
                {
                    icon = "Alert";
                }
                else
                {
                    icon = "Check";
                }

                // The values must follow the Image, Text, Borrowing, Doc Del, Lending column order
                // set up in the constructor.
                _systemAlertData.Rows.Add(new object[] { icon, row["AlertType"].ToString(), (int)row["Borrowing"], (int)row["Doc Del"], (int)row["Lending"] });
            }
        }

        /// <summary>
        /// Replaces the barometer's three points, which the designer seeds with zeros, using the
        /// stored active counts in the fixed order Borrowing, Document Delivery, Lending. The
        /// designer's ColorEach setting gives each bar its own palette color.
        /// </summary>
        private void RefreshBarometerGraph()
        {
            Series series = chartControlRequestCount.Series[0];
            
            series.Points.Clear();
            series.Points.Add(new SeriesPoint("Borrowing", this._activeBorrowingTransactionCount));
            series.Points.Add(new SeriesPoint("Document Delivery", this._activeDocumentDeliveryTransactionCount));
            series.Points.Add(new SeriesPoint("Lending", this._activeLendingTransactionCount));
        }


        /// <summary>
        /// Routes a finished report to its chart by exact runtime type. The Borrowing, Lending and
        /// Document Delivery namespaces reuse type names, so each branch names its type in full. A
        /// report of any other type is ignored.
        /// </summary>
        private void RefreshReport(ReportBase reportBase)
        {
            if (reportBase.GetType() == typeof(RequestsSentByHourReport))
            {
                var report = (RequestsSentByHourReport)reportBase;

                // The report's series replace everything on the hour chart, including the
                // placeholder series the designer adds, and each series is switched to a stacked
                // area view on numeric axes.
                chartControlBorrowingRequestsSentByHour.Series.Clear();
                foreach (var series in report.SeriesCollection.Values)
                {
                    series.ChangeView(ViewType.StackedArea);
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ArgumentScaleType = ScaleType.Numerical;
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    chartControlBorrowingRequestsSentByHour.Series.Add(series);
                }
            }
            else if (reportBase.GetType() == typeof(RequestsSentByDayReport))
            {
                var report = (RequestsSentByDayReport)reportBase;
                
                // The article and loan series become line charts on a date axis, with labels and
                // markers hidden. The day-chart branches below repeat these steps for their own
                // charts.
                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartBorrowingRequestsSentByDay.Series.Clear();
                chartBorrowingRequestsSentByDay.Series.Add(report.ArticleSeries);
                chartBorrowingRequestsSentByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartBorrowingRequestsSentByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartBorrowingRequestsSentByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartBorrowingRequestsSentByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
            else if (reportBase.GetType() == typeof(RalbeTec.ILLiad.Reporting.Borrowing.RequestsReceivedByDayReport))
            {
                var report = (RalbeTec.ILLiad.Reporting.Borrowing.RequestsReceivedByDayReport)reportBase;

                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartBorrowingReceivedByDay.Series.Clear();
                chartBorrowingReceivedByDay.Series.Add(report.ArticleSeries);
                chartBorrowingReceivedByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartBorrowingReceivedByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartBorrowingReceivedByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartBorrowingReceivedByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
            else if (reportBase.GetType() == typeof(RalbeTec.ILLiad.Reporting.Lending.RequestsFilledByDayReport))
            {
                var report = (RalbeTec.ILLiad.Reporting.Lending.RequestsFilledByDayReport)reportBase;

                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartLendingFilledByDay.Series.Clear();
                chartLendingFilledByDay.Series.Add(report.ArticleSeries);
                chartLendingFilledByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartLendingFilledByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartLendingFilledByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartLendingFilledByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
            else if (reportBase.GetType() == typeof(RalbeTec.ILLiad.Reporting.Lending.RequestsReceivedByDayReport))
            {
                var report = (RalbeTec.ILLiad.Reporting.Lending.RequestsReceivedByDayReport)reportBase;

                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartLendingReceivedByDay.Series.Clear();
                chartLendingReceivedByDay.Series.Add(report.ArticleSeries);
                chartLendingReceivedByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartLendingReceivedByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartLendingReceivedByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartLendingReceivedByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
            else if (reportBase.GetType() == typeof(RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsFilledByDayReport))
            {
                var report = (RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsFilledByDayReport)reportBase;

                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartDocumentDeliveryFilledByDay.Series.Clear();
                chartDocumentDeliveryFilledByDay.Series.Add(report.ArticleSeries);
                chartDocumentDeliveryFilledByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartDocumentDeliveryFilledByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartDocumentDeliveryFilledByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartDocumentDeliveryFilledByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
            else if (reportBase.GetType() == typeof(RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsReceivedByDayReport))
            {
                var report = (RalbeTec.ILLiad.Reporting.DocumentDelivery.RequestsReceivedByDayReport)reportBase;

                report.ArticleSeries.ChangeView(ViewType.Line);
                report.LoanSeries.ChangeView(ViewType.Line);

                report.ArticleSeries.ValueScaleType = ScaleType.Numerical;
                report.ArticleSeries.ArgumentScaleType = ScaleType.DateTime;
                report.LoanSeries.ValueScaleType = ScaleType.Numerical;
                report.LoanSeries.ArgumentScaleType = ScaleType.DateTime;

                report.ArticleSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                report.LoanSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                ((LineSeriesView) report.ArticleSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                ((LineSeriesView) report.LoanSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

                chartDocumentDeliveryReceivedByDay.Series.Clear();
                chartDocumentDeliveryReceivedByDay.Series.Add(report.ArticleSeries);
                chartDocumentDeliveryReceivedByDay.Series.Add(report.LoanSeries);

                // Force our graph order to consistently start at 7 days ago.
                ((XYDiagram)chartDocumentDeliveryReceivedByDay.Diagram).AxisX.VisualRange.SideMarginsValue = 0;
                ((XYDiagram)chartDocumentDeliveryReceivedByDay.Diagram).AxisX.VisualRange.MinValue = DateTime.Today.AddDays(-7);
                ((XYDiagram)chartDocumentDeliveryReceivedByDay.Diagram).AxisX.VisualRange.MaxValue = DateTime.Today;
            }
        }

        /// <summary>
        /// Raises StatusClick when it has subscribers; derived forms can override this method.
        /// </summary>
        protected virtual void OnStatusClick(StatusClickEventArgs e)
        {
            if (StatusClick != null)
                StatusClick(this, e);
        }

        /// <summary>
        /// Turns a status selection into StatusClickEventArgs and raises StatusClick. For the three
        /// request groups, Tag is Request mode only when the status is a request queue or one
        /// listed by IsSpecialQueue and the staff user holds the given permission; otherwise it is
        /// View mode. For Flag items the item's own Tag is forwarded. For any other type, Tag is
        /// left as the new args have it.
        /// </summary>
        private void DashboardStatusSelected(StatusSelectedEventArgs e, ProcessType processType, ClientPermission permission)
        {
            var statusType = e.StatusItem.StatusType.ToEnum<StatusType>();
            
            var newEvent = new StatusClickEventArgs(e.StatusItem.Status, statusType, processType);

            switch(statusType)
            {
                case StatusType.Requests:
                case StatusType.HeldRequests:
                case StatusType.RenewedRequests:
                    // Check the permission on the selected statues here. 
                    // If it is checked inside the api call, our catch in "refreshWorker_ProgressChanged" won't see an exception requiring login.
                    if (Queues.IsRequestQueue(newEvent.StatusName, processType) || IsSpecialQueue(newEvent.StatusName, processType))
                    {
                        var user = GlobalSettings.StaffUser;
                        if (!user.CheckPermission(permission))
                        {
                            log.DebugFormat("Staff User {0} has insufficient permissions to open the {1} request list in Request Mode. Changing to View Mode.", user.Username, newEvent.StatusName);
                            newEvent.Tag = RequestFormType.View;
                        }
                        else
                        {
                            newEvent.Tag = RequestFormType.Request;
                        }
                    }
                    else
                    {
                        newEvent.Tag = RequestFormType.View;
                    }
                    break;
                case StatusType.Flag:
                    newEvent.Tag = e.StatusItem.Tag;
                    break;
            }

            this.OnStatusClick(newEvent);
        }

        /// <summary>
        /// Each selection handler passes its process type and the list permission that allows
        /// Request mode for that process.
        /// </summary>
        private void groupingStatusControlBorrowing_StatusSelected(object sender, StatusSelectedEventArgs e)
        {
            DashboardStatusSelected(e, ProcessType.Borrowing, ClientPermission.BorrowingRequestList);
        }

        private void groupingStatusControlDocDel_StatusSelected(object sender, StatusSelectedEventArgs e)
        {
            DashboardStatusSelected(e, ProcessType.DocumentDelivery, ClientPermission.DocumentDeliveryRequestList);
        }

        private void groupingStatusControlLending_StatusSelected(object sender, StatusSelectedEventArgs e)
        {
            DashboardStatusSelected(e, ProcessType.Lending, ClientPermission.LendingRequestList);
        }

        /// <summary>
        /// Raised for status selections and for the View Requests menu entry. The Tag of the args
        /// carries a RequestFormType or, for flags, the item's own tag.
        /// </summary>
        public event StatusClickEventHandler StatusClick;
        /// <summary>
        /// Raised when a data row of the System grid is double-clicked; it carries that row's alert
        /// name.
        /// </summary>
        public event SystemInformationClickEventHandler SystemInformationClick;

        /// <summary>
        /// Supplies the picture for the unbound image column, which it finds by its designer
        /// caption, by mapping the row's Image code from RefreshSystemAlerts to a resource. A code
        /// other than User, Alert or Check leaves Value unset, so the cell shows no image.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Handle populating our Image Display.
            if (e.Column.Caption == "ImageDisplay")
            {
                switch((string)((DataRowView)e.Row)["Image"]) 
                {
                    case "User":
                        e.Value = Properties.Resources.Group16;
                        return;
                    case "Alert":
                        e.Value = Properties.Resources.Stop16;
                        return;
                    case "Check":
                        e.Value = Properties.Resources.About16;
                        return;
                }
            }
        }

        protected virtual void OnSystemInformationClick(SystemInformationClickEventArgs e)
        {
            if(SystemInformationClick != null)
                SystemInformationClick(this, e);
        }

        private void gridViewSystem_DoubleClick(object sender, EventArgs e)
        {
            // The cursor position is in screen coordinates, so it is converted to the grid
            // control's client coordinates before hit testing.
            GridHitInfo info = gridViewSystem.CalcHitInfo(gridControlSystem.PointToClient(Cursor.Position));

            // Only data rows raise the event; clicks on headers, the footer or empty space are
            // ignored. The value passed is the row's Text cell, such as Users To Clear.
            if(info.InRow && gridViewSystem.IsDataRow(info.RowHandle))
                OnSystemInformationClick(new SystemInformationClickEventArgs(gridViewSystem.GetRowCellValue(info.RowHandle, gridColumnSystemText).ToString()));
        }

        /// <summary>
        /// This is an explicit interface member. A call through IRefreshable starts a background
        /// data refresh, while a call on the form itself still reaches Control.Refresh.
        /// </summary>
        void IRefreshable.Refresh()
        {
            RefreshStatuses();
        }

        #region Group Context Menu
        /// <summary>
        /// Adds a View Requests entry to a Lending status's context menu, but only for a user with
        /// the Lending list permission and only for request queues or special queues. The entry's
        /// Tag holds prepared click args in View mode, which statusMenuItemViewByDefault_Click
        /// raises unchanged.
        /// </summary>
        void groupingStatusControlLendingRequests_StatusContextMenu(object sender, StatusContextMenuEventArgs e)
        {
            var user = GlobalSettings.StaffUser;
            if (!user.CheckPermission(ClientPermission.LendingRequestList))
            {
                log.DebugFormat("Staff User {0} has insufficient permissions to open Lending Request Lists in Request Mode. Hiding menu option to \"View Requests\".", user.Username);
                return;
            }

            if (Queues.IsRequestQueue(e.TargetedStatusItem.Status, ProcessType.Lending) || IsSpecialQueue(e.TargetedStatusItem.Status, ProcessType.Lending))
            {
                // Handle a double call (ContextMenuStrip.Opened bubbles non-sense) by checking !exists (this is the LAST we add, so NOT only the last but any item being present is enough.
                foreach (ToolStripItem item in e.ContextMenu.Items)
                    if (item.Text == "View Requests")
                        return;
                
                // The separator is added only after the duplicate check, so a repeated call does
                // not leave an extra separator.
                e.ContextMenu.Items.Add(new ToolStripSeparator());
                var clickArgs = new StatusClickEventArgs(e.TargetedStatusItem.Status, StatusType.Requests, ProcessType.Lending);
                clickArgs.Tag = RequestFormType.View; // This is for RequestFormType

                var viewRequestByDefault = e.ContextMenu.Items.Add("View Requests");
                viewRequestByDefault.Tag = clickArgs;
                viewRequestByDefault.Click += statusMenuItemViewByDefault_Click;
            }
        }

        /// <summary>
        /// Raises StatusClick with the args stored in the menu item's Tag when the menu was opened,
        /// so the status, process type and View mode are the ones fixed at that time.
        /// </summary>
        private void statusMenuItemViewByDefault_Click(object sender, EventArgs e)
        {
            var user = GlobalSettings.StaffUser;
            var item = (ToolStripMenuItem)sender;

            StatusClickEventArgs eventArgs = (StatusClickEventArgs)item.Tag;
            OnStatusClick(eventArgs);
        }

        /// <summary>
        /// Works like the Lending context menu handler, using the Document Delivery process type
        /// and permission.
        /// </summary>
        void groupingStatusControlDocumentDeliveryRequests_StatusContextMenu(object sender, StatusContextMenuEventArgs e)
        {
            var user = GlobalSettings.StaffUser;
            if (!user.CheckPermission(ClientPermission.DocumentDeliveryRequestList))
            {
                log.DebugFormat("Staff User {0} has insufficient permissions to open Document Delivery Request Lists in Request Mode. Hiding menu option to \"View Requests\".", user.Username);
                return;
            }

            if (Queues.IsRequestQueue(e.TargetedStatusItem.Status, ProcessType.DocumentDelivery) || IsSpecialQueue(e.TargetedStatusItem.Status, ProcessType.DocumentDelivery))
            {
                // Handle a double call (ContextMenuStrip.Opened bubbles non-sense) by checking !exists (this is the LAST we add, so NOT only the last but any item being present is enough.
                foreach (ToolStripItem item in e.ContextMenu.Items)
                    if (item.Text == "View Requests")
                        return;
                
                e.ContextMenu.Items.Add(new ToolStripSeparator());
                var clickArgs = new StatusClickEventArgs(e.TargetedStatusItem.Status, StatusType.Requests, ProcessType.DocumentDelivery);
                clickArgs.Tag = RequestFormType.View; // This is for RequestFormType

                var viewRequestByDefault = e.ContextMenu.Items.Add("View Requests");
                viewRequestByDefault.Tag = clickArgs;
                viewRequestByDefault.Click += statusMenuItemViewByDefault_Click;
            }
        }

        /// <summary>
        /// Works like the Lending context menu handler, using the Borrowing process type and
        /// permission.
        /// </summary>
        void groupingStatusControlBorrowingRequests_StatusContextMenu(object sender, StatusContextMenuEventArgs e)
        {
            var user = GlobalSettings.StaffUser;
            if (!user.CheckPermission(ClientPermission.BorrowingRequestList))
            {
                log.DebugFormat("Staff User {0} has insufficient permissions to open Borrowing Request Lists in Request Mode. Hiding menu option to \"View Requests\".", user.Username);
                return;
            }

            if (Queues.IsRequestQueue(e.TargetedStatusItem.Status, ProcessType.Borrowing) || IsSpecialQueue(e.TargetedStatusItem.Status, ProcessType.Borrowing))
            {
                // Handle a double call (ContextMenuStrip.Opened bubbles non-sense) by checking !exists (this is the LAST we add, so NOT only the last but any item being present is enough.
                foreach (ToolStripItem item in e.ContextMenu.Items)
                    if (item.Text == "View Requests")
                        return;
                
                e.ContextMenu.Items.Add(new ToolStripSeparator());
                var clickArgs = new StatusClickEventArgs(e.TargetedStatusItem.Status, StatusType.Requests, ProcessType.Borrowing);
                clickArgs.Tag = RequestFormType.View; // This is for RequestFormType

                var viewRequestByDefault = e.ContextMenu.Items.Add("View Requests");
                viewRequestByDefault.Tag = clickArgs;
                viewRequestByDefault.Click += statusMenuItemViewByDefault_Click;
            }
        }

        /// <summary>
        /// Lists extra statuses, per process, that this form treats like request queues wherever it
        /// checks Queues.IsRequestQueue. Matches are exact and case-sensitive; for example, "In
        /// Stacks Searching" is true only for Lending, while Document Delivery uses "In DD Stacks
        /// Searching".
        /// </summary>
        private bool IsSpecialQueue(string statusString, ProcessType processType)
        {
            if ((processType == ProcessType.Borrowing && (statusString == "Awaiting Copyright Clearance"
                                                          || statusString == "Awaiting Customer Contact"
                                                          || statusString == "Awaiting Borrowing Scanning"
                                                          || statusString == "Borrowing Article Scanned")) ||
                processType == ProcessType.DocumentDelivery && (statusString == "Awaiting Doc Del Scanning"
                                                                || statusString == "Doc Del Article Scanned"
                                                                || statusString == "Awaiting Doc Del Customer Contact"
                                                                || statusString == "In DD Stacks Searching") ||
                processType == ProcessType.Lending && (statusString == "Awaiting Lending Scanning"
                                                       || statusString == "Lending Article Scanned"
                                                       || statusString == "In Stacks Searching"))
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// Switches the request tabs to the given process only if that tab is not hidden and its
        /// Visibility is Always, which CheckPermissions sets for permitted users. Otherwise the
        /// current tab stays selected.
        /// </summary>
        public void SelectProcessPage(ProcessType processType)
        {
            switch (processType)
            {
                case ProcessType.Borrowing:
                    if(!layoutGroupBorrowingRequests.IsHidden && layoutGroupBorrowingRequests.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        tabbedGroupRequests.SelectedTabPage = layoutGroupBorrowingRequests;
                    break;
                case ProcessType.DocumentDelivery:
                    if (!layoutGroupDocumentDeliveryRequests.IsHidden && layoutGroupDocumentDeliveryRequests.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        tabbedGroupRequests.SelectedTabPage = layoutGroupDocumentDeliveryRequests;
                    break;
                case ProcessType.Lending:
                    if (!layoutGroupLendingRequests.IsHidden && layoutGroupLendingRequests.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        tabbedGroupRequests.SelectedTabPage = layoutGroupLendingRequests;
                    break;
            }
        }

        /// <summary>
        /// Display or hide appropriate status groups based on the user's permissions.
        /// </summary>
        public void CheckPermissions()
        {
            // Each process's tab group and its grid item are set together to Never or Always from
            // the matching view-list permission, so a permission granted later shows the tab again
            // when this method runs.
            var user = GlobalSettings.StaffUser;

            if (!user.CheckPermission(ClientPermission.ViewRequestList))
            {
                layoutGroupBorrowingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemBorrowingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutGroupBorrowingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemBorrowingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (!user.CheckPermission(ClientPermission.ViewDocumentDeliveryRequestList))
            {
                layoutGroupDocumentDeliveryRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemDocumentDeliveryRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutGroupDocumentDeliveryRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemDocumentDeliveryRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (!user.CheckPermission(ClientPermission.ViewLendingRequestList))
            {
                layoutGroupLendingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemLendingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutGroupLendingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemLendingRequests.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            tabbedGroupRequests.RestoreFromCustomization();
        }

        /// <summary>
        /// Row text colors come from the per-process user settings and are reapplied after every
        /// completed refresh.
        /// </summary>
        public void CheckGridColorSettings()
        {
            groupingStatusControlBorrowingRequests.GridAppearance.Row.ForeColor = Properties.Settings.Default.ColorBorrowing;
            groupingStatusControlDocumentDeliveryRequests.GridAppearance.Row.ForeColor = Properties.Settings.Default.ColorDocumentDelivery;
            groupingStatusControlLendingRequests.GridAppearance.Row.ForeColor = Properties.Settings.Default.ColorLending;
        }

        /// <summary>
        /// Static logger named after this form's type and shared by all instances.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
