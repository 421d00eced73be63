/*
 * Handles client updates for the main form: a start-up check of the client version against what
 * the server requires, a timer that repeats the check in the background, and status-bar items that
 * let staff start an update or read end-of-support dates. ExitForUpdate runs once and may block
 * while an update downloads. The timer's Elapsed handler runs off the UI thread and changes the UI
 * only through the BeginInvoke helpers. The timer and the click handlers share
 * _currentReleaseDetails, and barStaticClientUpdate.Tag is a busy flag shared by the timer and the
 * update click.
 */
using System;
using System.Configuration;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.Releases;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// Checks client/server compatability and optionally prompts the user for an update.
        /// </summary>
        /// <param name="checker">The update checker to use</param>
        /// <param name="updateAvailable">Out parameter to be set to whether an update is available or null if there was an error when checking.</param>
        /// <returns><code>True</code> if the user chooses to close so that they can update the client, <code>False</code> otherwise</returns>
        public bool ExitForUpdate(UpdateChecker checker, out bool? updateAvailable)
        {
            // Set before the try so the out parameter has a value on every exit, including the
            // VersionMismatchException catch.
            updateAvailable = false;
            // Application.ProductVersion must parse as a Version; if it does not, this throws
            // outside the try, straight to the caller.
            Version localversion = new Version(Application.ProductVersion);
            try
            {
                updateAvailable = false;
                bool majorVersionMismatch = false;
                bool beginUpdate = false;
                string messageBoxTitle = null;
                string messageBoxMessage = null;
                Uri installationFilePath = null;
                string tempFileName = null;

                // Check if we need a major version update. This triggers constantly until they update.
                if (!checker.IsClientMajorVersionCurrent(localversion))
                {
                    majorVersionMismatch = true;

                    Releases.Release clientReleaseDetails = checker.GetClientReleaseDetails();
                    // The required version can only be installed when the latest published release
                    // is exactly the version the server names; otherwise the mismatch is reported
                    // as an error and nothing is downloaded.
                    if (clientReleaseDetails == null || clientReleaseDetails.LatestVersion != checker.ServerClientVersion)
                    {
                        updateAvailable = false;
                        messageBoxTitle = "Update Error";
                        messageBoxMessage = string.Format(
                            "The version of this ILLiad Client installation ({0}) is lower than is required for your server installation ({1}), but there was an error retrieving the new ILLiad Client version. You must upgrade before the Client can be loaded.",
                            localversion, checker.ServerClientVersion);
                    }
                    else
                    {
                        updateAvailable = true;
                        messageBoxTitle = "Client/Server Version Mismatch";
                        messageBoxMessage =
                            string.Format(
                                "The version of this ILLiad Client installation ({0}) is lower than is required for your server installation ({1}). You must upgrade before the Client can be loaded. Would you like to upgrade now?",
                                localversion, checker.ServerClientVersion);
                        // This name is also the dialog name passed to FormConfirmationDialog, e.g.
                        // 5.2.3 gives UpdateClient5.2.3, so a remembered answer applies to one
                        // target version only.
                        tempFileName = string.Format("UpdateClient{0}.{1}.{2}", clientReleaseDetails.LatestVersion.Major, clientReleaseDetails.LatestVersion.Minor, clientReleaseDetails.LatestVersion.Build);
                        // A major step downloads the full installer, while the minor branch below
                        // uses the updater.
                        installationFilePath = clientReleaseDetails.PathToInstaller;
                    }

                    // Handle disabling the version mismatch
                    if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling")) && ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling").Equals("True", StringComparison.OrdinalIgnoreCase))
                    {
                        // With the override the client keeps loading: the mismatch no longer
                        // forces an exit, and an update is offered only if release details were
                        // found.
                        log.WarnFormat("The ILLiad server requires an updated client but the local configuration has overridden this by disabling the strict version mismatch handling");
                        majorVersionMismatch = false;
                        updateAvailable = clientReleaseDetails != null;
                    }
                }
                // Check minor version updates.
                else
                {
                    majorVersionMismatch = false;
                    Releases.Release clientReleaseDetails = checker.GetClientReleaseDetails();
                    // Within the same major version the client still works, so failing to fetch
                    // release details is only logged.
                    if (clientReleaseDetails == null)
                    {
                        log.WarnFormat("The version of the ILLiad Client configured in the database is {0}, but the version of this client is {1}. ILLiad was unable to retrieve the latest version of the Client for an update. Because we are still within a major release, this version of the Client is still compatible with the database, so loading will continue.", checker.ServerClientVersion, localversion);
                        updateAvailable = false;
                    }
                    else if (!checker.IsClientMinorVersionCurrent(localversion, clientReleaseDetails.LatestVersion))
                    {
                        updateAvailable = true;
                        messageBoxTitle = "Update Available";
                        messageBoxMessage = String.Format("A new version of the ILLiad client is available. Would you like to update to version {0} now?", clientReleaseDetails.LatestVersion);
                        tempFileName = string.Format("UpdateClient{0}.{1}.{2}", clientReleaseDetails.LatestVersion.Major, clientReleaseDetails.LatestVersion.Minor, clientReleaseDetails.LatestVersion.Build);
                        installationFilePath = clientReleaseDetails.PathToUpdater;
                    }
                }

                // We found either a minor or major version update. This isn't necessarily an error.
                if (updateAvailable.HasValue && updateAvailable.Value)
                {
                    FormConfirmationDialog.MessageBoxInvalidSaveButtons? noBtn = null;
                    if (majorVersionMismatch)
                    {
                        noBtn = FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3;
                    }
                    // Button3 on a YesNo box makes No the default. For a minor update the check
                    // box is shown, and a remembered Yes or No is returned without asking. For a
                    // major mismatch the last argument hides the check box, so the prompt comes
                    // back on every start.
                    beginUpdate = DialogResult.Yes ==
                                        FormConfirmationDialog.Show(tempFileName, messageBoxMessage, messageBoxTitle,
                                            string.Empty, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button3, noBtn,
                                            !majorVersionMismatch);
                }
                
                // We didn't find an update, but we still have a version mismatch. This is an error.
                // At this point, we have an error or we upgrade before continuing to use the client.
                else if (majorVersionMismatch)
                {
                    // Reached only for a major mismatch without a usable release, where
                    // messageBoxMessage holds the error text.
                    XtraMessageBox.Show(messageBoxMessage, 
                                        messageBoxTitle, 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Error);
                    
                    beginUpdate = false;
                }
                
                // The user chose to update.
                if (beginUpdate)
                {
                    // Update the client
                    var downloader = new UpdateDownloader(installationFilePath.ToString(), Path.Combine(TempFileManager.GetTempFolder(), "ILLiadClientUpdate.exe"));
                    // The event handlers below set these two values, which end the wait loop
                    // further down.
                    DownloadCompletedEventArgs downloadResult = null;
                    bool downloadFailed = false;
                    downloader.DownloadComplete += (sender, e) =>
                    {
                        downloadResult = e;
                        SetStatusBarItemVisibile(barStaticClientUpdate, false);
                        UpdateClient(e.FileName);
                    };
                    
                    downloader.DownloadProgress += (sender, e) =>
                    {
                        SetUpdateStatusBarText($"Downloading update ({e.ProgressPercentage}%)");
                        FormSplash.SetStatus($"Downloading update ({e.ProgressPercentage}%)...");
                    };

                    downloader.DownloadError += (sender, e) =>
                    {
                        var errorMessage = $"An error occurred while downloading the update: {e.Exception.Message}";
                        downloadFailed = true;
                        log.Error(errorMessage);
                        log.Debug(e.Exception);
                        SetUpdateStatusBarText("An update is available");
                        MethodInvoker method = () => XtraMessageBox.Show(this, errorMessage, "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The error box is queued to the UI thread only when the form has a live
                        // handle; before the handle exists no box appears, though the error is
                        // still logged.
                        if (IsHandleCreated && !IsDisposed && !Disposing)
                        {
                            BeginInvoke(method);
                        }
                    };

                    downloader.Start();

                    // Pumps window messages every 50 ms so progress, completion and error handlers
                    // can run while this method waits for completion or failure.
                    while (downloadResult == null && !downloadFailed)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }

                // Exit if a major version update is required or the user chose to update
                return majorVersionMismatch || beginUpdate;
            }
            catch(VersionMismatchException ex)
            {
                // The message is shown first, and only then is the override looked at.
                XtraMessageBox.Show(ex.Message, "Client/Server Version Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Handle disabling the version mismatch
                if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling")) && ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling").Equals("True", StringComparison.OrdinalIgnoreCase))
                {
                    log.WarnFormat("The ILLiad server has not been updated to allow client version {0}. The server is set to use client version {1}. The local configuration has overridden this by disabling the strict version mismatch handling.", localversion, ex.ExpectedVersion);
                    return false;
                }

                // Without the override, a rejected client version makes the caller close.
                return true;
            }
            // Anything else, log it since we've got some other problem
            catch (Exception ex)
            {
                log.ErrorFormat("An unhandled error occurred while checking for client/server version compatibility: {0}", ex.Message);
                log.Debug(ex);
                // Null tells the caller that the check itself failed, as distinct from finding no
                // update.
                updateAvailable = null;
                return DialogResult.No == XtraMessageBox.Show($"An unhandled error occurred while checking for client/server version compatibility. This client may not be compatible with your server. Do you wish to continue?{Environment.NewLine}{ex.Message}",
                                              "Error Checking Server Version",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1); //Stop the client if they say anything but "Yes"
            }
        }

        private void InitializeUpdateTimer()
        {
            // Only one timer exists at a time: the old one is disposed before a new one replaces
            // it.
            if (_clientUpdateTimer != null)
            {
                _clientUpdateTimer.Dispose();
            }

            TimeSpan timerDuration;
            // Known release details mean the latest version was fetched, so the next check waits
            // 12 hours (43,200,000 ms); otherwise it retries after 1 hour.
            if (_currentReleaseDetails?.LatestVersion == null)
                timerDuration = TimeSpan.FromHours(1);
            else
                timerDuration = TimeSpan.FromHours(12);

            _clientUpdateTimer = new System.Timers.Timer(timerDuration.TotalMilliseconds);
            // Fires once only; the Elapsed handler re-arms it in its finally block, so checks
            // never overlap and a failed check still schedules the next one.
            _clientUpdateTimer.AutoReset = false;
            _clientUpdateTimer.Elapsed += _clientUpdateTimer_Elapsed;
            _clientUpdateTimer.Start();
        }

        void _clientUpdateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each check builds a fresh checker from the ClientUpdateLocation customization value.
            var updateChecker = new UpdateChecker(Customization.Create().ReadString("ClientUpdateLocation"));
            log.Info("Checking if updated client is available");
            try
            {
                Version localversion = new Version(Application.ProductVersion);
                // A newer major or minor version only reveals the status-bar item here; the
                // download starts when staff click it.
                if (!updateChecker.IsClientMajorVersionCurrent(localversion) || !updateChecker.IsClientMinorVersionCurrent(localversion, updateChecker.GetClientReleaseDetails().LatestVersion))
                {
                    _updateAvailable = true;
                    log.Info("A newer version of the client is now available.");
                    SetUpdateStatusBarText("An update is available");
                    SetStatusBarItemVisibile(barStaticClientUpdate, true);
                }

                // End of support outranks the warning before it, so this branch also hides the
                // soon item. Storing the release details gives the end-of-support messages their
                // dates and moves the next check to 12 hours.
                if (updateChecker.IsClientOutOfSupport())
                {
                    _currentReleaseDetails = updateChecker.GetClientReleaseDetails();
                    SetStatusBarItemVisibile(barStaticEndOfSupport, true);
                    SetStatusBarItemVisibile(barStaticEndOfSupportSoon, false);
                }
                else if (updateChecker.IsClientOutOfSupportSoon())
                {
                    _currentReleaseDetails = updateChecker.GetClientReleaseDetails();
                    SetStatusBarItemVisibile(barStaticEndOfSupportSoon, true);
                }
            }
            catch (VersionMismatchException ex)
            {
                // Handle disabling the version mismatch
                if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling")) && ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling").Equals("True", StringComparison.OrdinalIgnoreCase))
                {
                    // With the override the client keeps running, and setting Tag to true makes
                    // later clicks on the update item return at once.
                    SetUpdateStatusBarText("Invalid client version for the server.");
                    lock (barStaticClientUpdate.Tag)
                    {
                        barStaticClientUpdate.Tag = true;
                    }
                    SetStatusBarItemVisibile(barStaticClientUpdate, true);
                    return;
                }

                // Otherwise the client shuts down. The message and exit run on the UI thread when
                // the form has a handle, and run directly here when it has none.
                MethodInvoker exitAction = () =>
                {
                    XtraMessageBox.Show(ex.Message, "Client/Server Version Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                };
                if (IsHandleCreated && !IsDisposed && !Disposing)
                {
                    BeginInvoke(exitAction);
                }
                else
                {
                    exitAction();
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An unhandled error occurred while checking for client/server version compatibility: {0}", ex.Message);
                // The full exception is logged only when debug logging is on.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
            finally
            {                
                // Runs after every outcome, including the exit path, so the next check is always
                // scheduled.
                InitializeUpdateTimer();
                log.Debug("Initializing Timer");
            }
        }

        /// <summary>
        /// Called from timer and download threads, so the change is marshalled to the UI thread;
        /// with no live handle the change is dropped.
        /// </summary>
        private void SetStatusBarItemVisibile(BarStaticItem item, bool isVisible)
        {
            var statusBarAction = new MethodInvoker(() => item.Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never);
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                BeginInvoke(statusBarAction);
            }
        }

        private void SetUpdateStatusBarText(string text)
        {
            // Follows the same marshalling and dropping rules as SetStatusBarItemVisibile.
            var statusBarAction = new MethodInvoker(() => barStaticClientUpdate.Caption = text);
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                BeginInvoke(statusBarAction);
            }
        }

        private void barStaticClientUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag is a busy flag: true means a click is being handled or the timer turned updates
            // off, so extra clicks return. It must already hold a bool, since lock rejects null
            // and the cast needs one.
            lock (barStaticClientUpdate.Tag)
            {
                if ((bool) barStaticClientUpdate.Tag)
                {
                    return;
                }
                barStaticClientUpdate.Tag = true;
            }

            try
            {
                var updateChecker = new UpdateChecker(Customization.Create().ReadString("ClientUpdateLocation"));

                // Fetched here when the timer has not stored release details yet.
                if (_currentReleaseDetails == null)
                {
                    _currentReleaseDetails = updateChecker.GetClientReleaseDetails();
                }

                if (_currentReleaseDetails == null)
                {
                    // When no release can be fetched, the item is hidden after the message,
                    // whichever button was pressed.
                    XtraMessageBox.Show(this, "ILLiad was unable to automatically download the latest version of the Client for an update.", "Update Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    SetStatusBarItemVisibile(barStaticClientUpdate, false);
                    return;
                }
                if (DialogResult.OK == XtraMessageBox.Show(this, $"This will close the client and download and install client version {_currentReleaseDetails.LatestVersion}.", "Confirm Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // A client behind on its major version needs the full installer; otherwise the
                    // updater is used.
                    var installationFilePath = !updateChecker.IsClientMajorVersionCurrent(new Version(Application.ProductVersion)) ? _currentReleaseDetails.PathToInstaller.ToString() : _currentReleaseDetails.PathToUpdater.ToString();
                    var downloader = new UpdateDownloader(installationFilePath, Path.Combine(TempFileManager.GetTempFolder(), "ILLiadClientUpdate.exe"));
                    DownloadCompletedEventArgs downloadResult = null;
                    bool downloadFailed = false;
                    downloader.DownloadComplete += (s, ea) =>
                        {
                            downloadResult = ea;
                            SetStatusBarItemVisibile(barStaticClientUpdate, false);
                            UpdateClient(ea.FileName);
                        };
                    downloader.DownloadProgress += (s, ea) =>
                        {
                            SetUpdateStatusBarText($"Downloading update ({ea.ProgressPercentage}%)");
                            FormSplash.SetStatus($"Downloading update ({ea.ProgressPercentage}%)...");
                        };
                    downloader.DownloadError += (s, ea) =>
                    {
                        var errorMessage = $"An error occurred while downloading the update: {ea.Exception.Message}";
                        downloadFailed = true;
                        log.Error(errorMessage);
                        log.Debug(ea.Exception);
                        SetUpdateStatusBarText("An update is available");
                        MethodInvoker method = () => XtraMessageBox.Show(this, errorMessage, "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (IsHandleCreated && !IsDisposed && !Disposing)
                        {
                            BeginInvoke(method);
                        }
                    };

                    downloader.Start();
                    // Same wait as in ExitForUpdate: messages are pumped until completion or
                    // failure.
                    while (downloadResult == null && !downloadFailed)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            finally
            {
                lock (barStaticClientUpdate.Tag)
                {
                    // Cleared on every path after the busy check, so a failed or declined update
                    // can be started again.
                    barStaticClientUpdate.Tag = false;
                }
            }
        }

        private void barStaticEndOfSupportSoon_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses _currentReleaseDetails, which the timer stores before it shows this item; {1:d}
            // prints the end date as a short date and {2} breaks the line.
            string message = string.Format("Support for ILLiad {0} will end on {1:d}, after which this version will not receive{2}any further software updates and technical support will no longer be provided.", _currentReleaseDetails.MajorVersion, _currentReleaseDetails.EndOfSupportDate, Environment.NewLine);
            XtraMessageBox.Show(message, "End of Support", MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
        }

        private void barStaticEndOfSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same source and formatting as the end-of-support-soon message.
            string message = string.Format("Support for ILLiad {0} ended on {1:d}. This version will not receive any further{2}software updates and technical support will no longer be provided.", _currentReleaseDetails.MajorVersion, _currentReleaseDetails.EndOfSupportDate, Environment.NewLine);
            XtraMessageBox.Show(message, "End of Support", MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
        }

        private void barButtonBorrowingManualNotify_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        // This handler and the Contact Customers handler open the same borrowing contact form.
	        this.OpenCustomerContactForm(ProcessType.Borrowing);
	    }

	    private void barButtonItemContactCustomers_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        this.OpenCustomerContactForm(ProcessType.Borrowing);
	    }

	    private void barButtonBorrowingInTransitItemsReceived_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        this.OpenBatchInTransitReceivedForm(ProcessType.Borrowing);
	    }

	    private void barButtonDocDelInTransitItemsReceived_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        this.OpenBatchInTransitReceivedForm(ProcessType.DocDel);
	    }

	    private void barButtonDocDelManuallyNotify_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        this.OpenCustomerContactForm(ProcessType.DocDel);
	    }

        protected override void Dispose(bool disposing)
        {
            // The designer-created components are disposed only on explicit disposal, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
