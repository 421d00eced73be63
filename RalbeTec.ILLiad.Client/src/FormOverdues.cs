/*
 * Shows overdue transactions of one process type in the overduesList grid and connects ribbon
 * commands to it for printing notices, routing selected transactions to a queue, sending custom
 * e-mail notifications and resetting the last notice sent. The constructor fixes the process type,
 * and that one value drives captions, the grid layout key, the route menu and the e-mail menu. The
 * grid itself is only initialized when the form loads. Printing and e-mailing hand the grid
 * per-notice callbacks that take a notice number and a row, and these may block a borrowing user
 * on notice three, queue an ISO update for lending, or record the last notice sent. Two check
 * options are read from the current user's registry while the e-mail menu is built, and they are
 * written back when the form closes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.EmailRouting;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using log4net;

#endregion Using directives

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOverdues : XtraForm, IRefreshable
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set while a refresh or a print run is in progress, so that IRefreshable.Refresh does not
        /// start an overlapping refresh. RefreshAllOverdues and PrintOverdues each set it and clear
        /// it in their finally blocks.
        /// </summary>
        private bool _refreshing;
        private DataTable _emailRoutingTable;
        /// <summary>
        /// Site customization, read once per form instance with a default of false. The
        /// third-notice block in both the print and the e-mail callbacks also requires it, whatever
        /// the check item shows.
        /// </summary>
        private bool blockOnThirdOverdue = Configuration.Customization.Create(Configuration.Settings.Site).ReadBoolean("BorrowingBlockOnThirdOverdue", false);

        public FormOverdues(ProcessType processType)
        {
            // The designer setup has to run first, because InitializeProcessType replaces the "{0}
            // Overdues" placeholder captions and fills popup menus that the designer creates.
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            InitializeProcessType(processType);
        }

        #region Properties

        public ProcessType OverduesProcessType { get; private set; }
        #endregion

        #region Private methods

        /// <summary>
        /// Everything that differs between Borrowing and Lending is derived here from a single
        /// value.
        /// </summary>
        private void InitializeProcessType(ProcessType processType)
        {
            OverduesProcessType = processType;

            // If ConvertToString gives "Lending", the form, category and page all read "Lending
            // Overdues", and the key tip takes the character at index 1, "e". A string shorter
            // than two characters would make Substring throw.
            string formText = string.Format("{0} Overdues", OverduesProcessType.ConvertToString());
            Text = formText;
            ribbonPageCategoryOverdues.Text = formText;
            ribbonPageOverdues.Text = formText;
            ribbonPageOverdues.KeyTip = OverduesProcessType.ConvertToString().Substring(1, 1);

            overduesList.OverdueProcessType = OverduesProcessType;
            // The process type is part of the key, so each process type keeps its own saved grid
            // layout.
            overduesList.GridLayoutKey = string.Format("FormOverdues/{0}/Overdues", OverduesProcessType.ConvertToString());

            SetRouteMenu(OverduesProcessType);
            // The e-mail menu is built last because it also loads the persisted check settings,
            // which depend on the state of the block check item that it sets up.
            SetEmailRoutingMenu(OverduesProcessType);
        }

        #endregion Private Methods

        #region OverduesList Events

        /// <summary>
        /// Handler for the Print button, despite the Send in its name.
        /// </summary>
        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintOverdues();
        }

        /// <summary>
        /// Print stays disabled while the grid reloads. The finally block re-enables it and clears
        /// the status whether or not RefreshOverdues throws.
        /// </summary>
        public void RefreshAllOverdues()
        {
            Cursor.Current = Cursors.WaitCursor;
            barButtonItemPrint.Enabled = false;
            _refreshing = true;
            try
            {
                SetStatus("Refreshing...");
                log.InfoFormat("Refreshing {0} overdues.", OverduesProcessType.ConvertToString());
                
                overduesList.RefreshOverdues();
            }
            finally
            {
                SetStatus("");
                barButtonItemPrint.Enabled = true;
                _refreshing = false;
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Email Routing

        private void SetEmailRoutingMenu(ProcessType? selectedProcessType)
        {
            // The item is hidden first, so only Borrowing ever shows the block option.
            barCheckBlockOnThirdOverdue.Visibility = BarItemVisibility.Never;
            if (selectedProcessType.HasValue)
            {
                // The nullable value makes a round trip through its string form to get a plain
                // ProcessType. Items generated in the menu send their clicks to
                // emailRouteItem_Clicked.
                EmailRouting.EmailRouting.PopulatePopupMenu(popupMenuEmailRoute, selectedProcessType.ConvertToString().ToEnum<ProcessType>(), emailRouteItem_Clicked);

                if (selectedProcessType.Value == ProcessType.Borrowing)
                {
                    barCheckBlockOnThirdOverdue.Visibility = BarItemVisibility.Always;
                    // Enabled and Checked both follow the site setting. With the customization
                    // off, the item is visible but disabled and unchecked, and
                    // LoadPersistedSettings then leaves it alone.
                    barCheckBlockOnThirdOverdue.Enabled = blockOnThirdOverdue;
                    barCheckBlockOnThirdOverdue.Checked = blockOnThirdOverdue;
                }

                LoadPersistedSettings();
            }
        }

        /// <summary>
        /// Builds a list of callbacks and passes it to the grid together with the chosen routing.
        /// The grid supplies each callback's notice number and row.
        /// </summary>
        private void emailRouteItem_Clicked(object sender, ItemClickEventArgs e)
        {
            List<Action<int, DataRow>> transactionNoticeSentActions = new List<Action<int, DataRow>>();

            // Menu items carry their EmailRouting object in Tag. Any other tag is only logged, and
            // nothing is sent.
            if (e.Item.Tag is RalbeTec.ILLiad.DomainObjects.EmailRouting)
            {
                if(OverduesProcessType == ProcessType.Borrowing &&
                    barCheckBlockOnThirdOverdue.Enabled &&
                    barCheckBlockOnThirdOverdue.Checked)
                {
                    // Reads the Username column of the row, so only that transaction's user is
                    // blocked, and only for notice number 3.
                    transactionNoticeSentActions.Add((noticeNumber, row) => {
                        if(noticeNumber == 3 && blockOnThirdOverdue)
                            BlockUser(row["Transactions.Username"] as string);
                    });
                }

                if (barCheckUpdateLastOverdueNotice.Checked)
                {
                    // Runs once per row and updates the last notice sent for that row's single
                    // transaction number.
                    transactionNoticeSentActions.Add((noticeNumber, row) =>
                    {
                        var transactionNumber = (int)row["Transactions.TransactionNumber"];
                        OverduesList.UpdateLastNoticeSent(noticeNumber, new List<int> { transactionNumber });
                    });
                }

                // When both options are off, the list is empty, so notifications go out without
                // blocking anyone or updating the last notice.
                overduesList.EmailRouteSelectedRequests(e.Item.Tag as RalbeTec.ILLiad.DomainObjects.EmailRouting, transactionNoticeSentActions);
            }
            else
            {
                log.Error("Invalid custom email routing");
            }
        }

        #endregion

        #region Route

        /// <summary>
        /// Each PopupMenu is filled only once. The Count check means that later calls just reattach
        /// the existing menu to the Route button.
        /// </summary>
        private void SetRouteMenu(ProcessType? processType)
        {
            PopupMenu popupMenuRoute = null;

            if (processType.HasValue)
            {
                switch (processType.Value)
                {
                    case ProcessType.Borrowing:
                        popupMenuRoute = popupMenuRouteBorrowing;
                        break;
                    case ProcessType.Lending:
                        popupMenuRoute = popupMenuRouteLending;
                        break;
                }

                if (popupMenuRoute.ItemLinks.Count == 0)
                {
                    BarItemLink systemLink;

                    // System queues are listed first, followed by any custom queues.
                    foreach (string routeItem in Queues.GetSystemQueues(processType.Value))
                    {
                        BarButtonItem routeBarItem = new BarButtonItem();
                        routeBarItem.Caption = routeItem;
                        routeBarItem.Hint = routeItem;
                        routeBarItem.ItemClick += barButtonItemRoute_ItemClick;
                        systemLink = popupMenuRoute.AddItem(routeBarItem);
                    }

                    List<string> customQueues = null;
                    try
                    {
                        customQueues = Queues.GetCustomQueues(processType.Value);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                        log.Debug(ex);
                        // This return leaves the Route button without its drop-down, although the
                        // system items are already in the menu. A later call finds the menu
                        // non-empty and does not try the custom queues again.
                        return;
                    }

                    // Only the first custom item begins a group, which draws a separator between
                    // the two lists. With system queues A and B and custom queues X and Y, the
                    // menu reads A, B, separator, X, Y.
                    bool breakAfter = true;
                    foreach (string customItem in customQueues)
                    {
                        BarButtonItem customBarItem = new BarButtonItem();
                        customBarItem.Caption = customItem;
                        customBarItem.Hint = customItem;
                        customBarItem.ItemClick += barButtonItemRoute_ItemClick;
                        systemLink = popupMenuRoute.AddItem(customBarItem);
                        if (breakAfter)
                        {
                            systemLink.BeginGroup = true;
                            breakAfter = false;
                        }
                    }
                }
            }

            barButtonItemRoute.DropDownControl = popupMenuRoute;
        }

        /// <summary>
        /// The caption is the queue name and is used directly as the target transaction status.
        /// </summary>
        private void barButtonItemRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            RouteOverdueItems(e.Item.Caption);
        }

        private void RouteOverdueItems(string transactionStatus)
        {
            overduesList.RouteSelectedRequests(transactionStatus);
        }

        #endregion Route

        #region Print Overdues

        /// <summary>
        /// Chooses a per-notice callback by process type, lets the grid print, reports the counts,
        /// and always reloads the grid afterward.
        /// </summary>
        private void PrintOverdues()
        {
            Cursor.Current = Cursors.WaitCursor;
            barButtonItemPrint.Enabled = false;
            _refreshing = true;
            try
            {
                log.DebugFormat("Processing {0} overdues.", OverduesProcessType.ConvertToString());

                Action<int, DataRow> transactionNoticeSentAction;

                if (OverduesProcessType == ProcessType.Lending)
                {
                    transactionNoticeSentAction = (noticeNumber, row) =>
                    {
                        // Only rows whose SystemID is "ISO", in any letter case, queue an
                        // "Overdue" update. Other lending rows need nothing more.
                        if (row["Transactions.SystemID"].ToString().Equals("ISO", StringComparison.OrdinalIgnoreCase))
                        {
                            RalbeTec.ILLiad.Utility.AddEspUpdate(Convert.ToInt32(row["Transactions.TransactionNumber"]), OverduesProcessType, "ISO", (string)row["Transactions.ILLNumber"], "Overdue");
                        }
                    };
                }
                else
                {
                    transactionNoticeSentAction = (noticeNumber, row) =>
                    {
                        if (noticeNumber == 3 && blockOnThirdOverdue)
                            BlockUser(row["Transactions.Username"] as string);
                    };
                }

                // PrintSuccessCount maps keys to counts. A count of 1 yields "X: 1 notice
                // printed." and a count of 3 yields "X: 3 notices printed." A null result still
                // shows the box, with an empty message.
                OverduesList.OverduesProcessingResult result = overduesList.PrintOverdues(transactionNoticeSentAction);

                StringBuilder sendsComplete = new StringBuilder();
                if (result != null)
                {
                    foreach (var successCount in result.PrintSuccessCount)
                    {
                        sendsComplete.AppendLine(string.Format("{0}: {1} notice{2} printed.", successCount.Key, successCount.Value, successCount.Value == 1 ? "" : "s"));
                    }
                }

                log.InfoFormat("Overdues processing complete: {0}", sendsComplete.ToString());

                XtraMessageBox.Show(this, sendsComplete.ToString(), string.Format("{0} Overdues", OverduesProcessType.ConvertToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while attempting to process {0} overdues.", OverduesProcessType.ConvertToString());
                log.Error(ex);

                XtraMessageBox.Show(this, "An error occurred while processing overdues.", "Processing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success or error. It resets the status and sets the progress value to
                // 0, clears _refreshing, and then reloads the grid.
                barButtonItemPrint.Enabled = true;

                SetStatus("", 0);
                _refreshing = false;
                Cursor.Current = Cursors.Default;

                RefreshAllOverdues();
            }
        }

        #endregion

        #region Status Functions

        /// <summary>
        /// An argument of -1 means "leave unchanged", so this overload changes only the text.
        /// </summary>
        public void SetStatus(string statusText)
        {
            SetStatus(statusText, -1, -1);
        }

        public void SetStatus(string statusText, int currentProgress)
        {
            SetStatus(statusText, currentProgress, -1);
        }

        /// <summary>
        /// A total resets the bar to 0 and sets the maximum before the current value is applied.
        /// SetStatus("x", 5, 20) gives a maximum of 20 and a value of 5, while SetStatus("", 0)
        /// sets the value to 0 and keeps the previous maximum.
        /// </summary>
        public void SetStatus(string statusText, int currentProgress, int totalProgress)
        {
            barStaticItemStatus.Caption = statusText;

            if (totalProgress != -1)
            {
                barEditItemProgressBar.EditValue = 0;
                repositoryItemProgressBar.Maximum = totalProgress;
            }

            if (currentProgress != -1)
            {
                barEditItemProgressBar.EditValue = currentProgress;
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Relays the grid's progress reports to the status bar. The grid's -1 values pass through
        /// unchanged and follow the same rules.
        /// </summary>
        private void overduesList_StatusUpdate(object sender, OverduesList.OverduesStatusUpdateEventArgs e)
        {
            SetStatus(e.StatusText, e.ProgressCurrent, e.ProgressMax);
        }
        
        /// <summary>
        /// Deferred until Load, after the constructor has set the grid's process type and layout
        /// key.
        /// </summary>
        private void FormOverdues_Load(object sender, EventArgs e)
        {
            overduesList.InitializeOverdues();
        }

        #endregion Form Events

        #region IRefreshable Interface
        
        /// <summary>
        /// Skips the request while a refresh or a print is running, instead of queuing it.
        /// </summary>
        void IRefreshable.Refresh()
        {
            if (!_refreshing)
            {
                RefreshAllOverdues();
            }
        }

        #endregion IRefreshable Interface

        private void barButtonItemResetLastOverdueNoticeSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            overduesList.ResetLastOverdueNoticeSent();
        }

        /// <summary>
        /// The grid decides what the current selection allows, and the form only mirrors those
        /// flags on the four buttons.
        /// </summary>
        private void overduesList_OverduesSelected(object sender, OverduesList.OverduesSelectionChanged e)
        {
            barButtonItemPrint.Enabled = e.CanPrint;
            barButtonItemEmail.Enabled = e.CanNotifyElectronically;
            barButtonItemResetLastOverdueNoticeSent.Enabled = e.CanResetLastOverdueNotice;
            barButtonItemRoute.Enabled = e.CanRoute;
        }

        /// <summary>
        /// Empty or null usernames are ignored. A user who is already blocked is not saved again.
        /// Failures are logged and not rethrown, so an exception does not escape into the calling
        /// notice callback.
        /// </summary>
        private void BlockUser(string username)
        {
            if (!string.IsNullOrEmpty(username))
            {
                try
                {
                    var user = new User(username);
                    if (!user.IsBlocked)
                    {
                        log.InfoFormat("Blocking {0} due to Overdue", username);
                        // Sets the cleared status to "BO" and saves it.
                        user.Cleared = "BO";
                        user.Save();
                    }
                    else
                        log.DebugFormat("{0} already blocked. Skipped overdue blocking", username);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Encountered error blocking user {0}", username);
                    log.Debug(ex);
                }
            }
        }

        /// <summary>
        /// Values are stored as bool.ToString text, "True" or "False". Anything missing leaves the
        /// current state as it is: the designer default for update, checked, and the site setting
        /// for block.
        /// </summary>
        private void LoadPersistedSettings()
        {
            using (var settingsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "OverdueSettings")))
            {
                if (settingsKey != null)
                {
                    // The block value is read only when the item is enabled, so a stored "True"
                    // cannot check it while the site customization is off.
                    if (OverduesProcessType == ProcessType.Borrowing &&
                        barCheckBlockOnThirdOverdue.Enabled)
                    {
                        var blockOnThird = settingsKey.GetValue("BlockOnThird") as string;
                        if (!string.IsNullOrEmpty(blockOnThird))
                        {
                            log.DebugFormat("Block on Third Overdue: {0}", blockOnThird);
                            barCheckBlockOnThirdOverdue.Checked = blockOnThird.Equals("True", StringComparison.OrdinalIgnoreCase);
                        }
                        else
                            log.Debug("Unable to retrieve Block on Third Overdue setting from registry");
                    }

                    // One value per process type, for example
                    // "UpdateLastOverdueNoticeSent_Borrowing", so Borrowing and Lending remember
                    // this option separately.
                    var updateLastOverdueNotice = settingsKey.GetValue(string.Format("UpdateLastOverdueNoticeSent_{0}", OverduesProcessType)) as string;
                    if (!string.IsNullOrEmpty(updateLastOverdueNotice))
                    {
                        log.DebugFormat("Update Last Overdue Notice: {0}", updateLastOverdueNotice);
                        barCheckUpdateLastOverdueNotice.Checked = updateLastOverdueNotice.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                        log.Debug("Unable to retrieve Update last overdue notice setting from registry");
                }
                else
                    log.Debug("Unable to retrieve overdue settings from registry");
            }
        }

        /// <summary>
        /// CreateSubKey opens the key, or creates it if missing, for writing. Each value is written
        /// in its own try, so a failure on one does not skip the other.
        /// </summary>
        private void SavePersistedSettings()
        {
            using (var settingsKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "OverdueSettings")))
            {
                if (settingsKey != null)
                {
                    if(OverduesProcessType == ProcessType.Borrowing &&
                        barCheckBlockOnThirdOverdue.Enabled)
                    {
                        try
                        {
                            settingsKey.SetValue("BlockOnThird", barCheckBlockOnThirdOverdue.Checked.ToString());
                        }
                        catch (Exception ex)
                        {
                            log.Error("Error saving Block on Third Overdue setting");
                            log.Error(ex.Message);
                            log.Debug(ex);
                        }
                    }

                    try
                    {
                        settingsKey.SetValue(string.Format("UpdateLastOverdueNoticeSent_{0}", OverduesProcessType), barCheckUpdateLastOverdueNotice.Checked.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving Update Last Overdue Notice setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                }
                else
                    log.Debug("Unable to retrieve overdue settings from registry");
            }
        }

        /// <summary>
        /// Closing is the only point where the check options are saved.
        /// </summary>
        private void FormOverdues_FormClosed(object sender, FormClosedEventArgs e)
        {
            SavePersistedSettings();
        }
    }
}
