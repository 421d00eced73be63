/*
 * Ribbon and button handlers for the request detail form that print the current transaction, send
 * renewal and conditional replies, browse to neighbouring transactions, refresh OCLC status and
 * manage custom flags. Many handlers first call SaveAnyChanges and stop when it returns false,
 * then change the shared currentRequest.Transaction and call Save on it. Replies branch on
 * SystemId, compared case-insensitively: ISO transactions get a queued ESP update string, while
 * OCLC transactions use a service from InitializeService that is logged off in a finally block.
 * Status refresh uses a BackgroundWorker: UpdateOclcItemRequest starts it, DoWork fetches the OCLC
 * request, and RunWorkerCompleted applies the result only if the transaction still has the same
 * ILL number.
 */
#region Using Statements
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Borrowing;
using RalbeTec.ILLiad.Client.PrintStrategies;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.Reporting;
#endregion

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Handles the ribbon GUI and events for the RequestSearc Detail Form.
    /// </summary>
    public partial class FormRequest : RibbonForm
    {
        private void barButtonCopyrightGatewaySearch_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            if( !SaveAnyChanges() )
                return;

            var copyrightForm = new ILLiad.Client.Borrowing.FormCopyrightUpdate();
            copyrightForm.MdiParent = this;
            copyrightForm.Transaction = currentRequest.Transaction;
            copyrightForm.Show();
        }

        /// <summary>
        /// Passed as a delegate to Utility.Printing.PrintQueue; it logs the queue's XLS output file
        /// and the transaction number, then asks Printing to fill the queue from the strategy.
        /// </summary>
        private void EmptyQueueAndPrint( IPrintStrategy printStrategy )
        {
            log.InfoFormat( "Emptying Print Queue ({0}) and Printing Transaction {1}", printStrategy.XlsOutputFile, currentRequest.Transaction.TransactionNumber );
            Utility.Printing.FillPrintQueue( printStrategy );
        }
        /// <summary>
        /// The append counterpart of EmptyQueueAndPrint, with the same delegate shape; it hands the
        /// strategy to AppendToQueue instead of FillPrintQueue.
        /// </summary>
        private void AppendPrintQueue( IPrintStrategy printStrategy )
        {
            log.InfoFormat( "Appending Transaction {0} to Print Queue ({1})", currentRequest.Transaction.TransactionNumber, printStrategy.XlsOutputFile );
            Utility.Printing.AppendToQueue( printStrategy );
        }

        /// <summary>
        /// The strategy is created in a using block, so it is disposed once PrintQueue returns,
        /// including when PrintQueue throws.
        /// </summary>
        private void barButtonEmptyQueueAndPrintToTemplate_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            using( var printStrategy = new TransactionPrintQueueStrategy( currentRequest.Transaction ) )
            {
                Utility.Printing.PrintQueue( EmptyQueueAndPrint, printStrategy );
            }
        }

        /// <summary>
        /// Same as the empty-and-print button, but PrintQueue receives AppendPrintQueue, so this
        /// transaction is added to the queue instead of starting a new one.
        /// </summary>
        private void barButtonPrintAnotherRequestToTemplate_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            using( var printStrategy = new TransactionPrintQueueStrategy( currentRequest.Transaction ) )
            {
                Utility.Printing.PrintQueue( AppendPrintQueue, printStrategy );
            }
        }

         /// <summary>
         /// Builds a one-row data table for the current transaction and merges it into a
         /// per-process-type template. With no request, transaction or process type it returns
         /// without any message, which also keeps the switch below from seeing a null process type.
         /// </summary>
         private void barButtonPrint_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( currentRequest == null || currentRequest.Transaction == null || currentRequest.Transaction.ProcessType == null)
                return;

            // Get Transaction Information
            var docDataSQL = new StringBuilder();
            // The table names passed to BuildColumnString, which turns them into the select list
            // for the given process type.
            var docColumnList = new string[] { "Transactions", "ShippingAddresses", "LenderAddresses", "Users", "Billing", "UserAccounts", "Citation", "LocalInfo" };
            String docColumns = PrintQueryHelper.BuildColumnString( docColumnList, currentRequest.Transaction.ProcessType.Value );
            // COALESCE prefers the transaction's DeliveryMethod and Web values and falls back to
            // the user's, so a NULL on the transaction still prints the patron's default.
            docDataSQL.AppendFormat( "SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0}, ", docColumns );

            // The two correlated subqueries each return only the newest row by NoteDate: the
            // latest transaction note, and the latest library note for the lender symbol and
            // address number. With no notes, the columns are NULL.
            docDataSQL.AppendLine(@"(SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                        (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote FROM Transactions " );
            // Users is an inner join, so a transaction without a matching user row gives an empty
            // table; every other table is a left join and may contribute NULLs. The transaction
            // number is bound as a parameter.
            docDataSQL.Append(@"INNER JOIN Users ON Transactions.Username = Users.Username
                                  LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber
                                  LEFT JOIN LenderAddresses ON (LenderAddresses.LenderString = Transactions.LendingLibrary AND LenderAddresses.AddressNumber = Transactions.LenderAddressNumber)                                          
                                  LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                  LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                  LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                  LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                  WHERE Transactions.TransactionNumber = @TransactionNumber " );


            var docData = new DataTable();
            // The connection is disposed when the block ends, on success and after the early
            // return in the catch.
            using( SqlConnection conn = Settings.CreateConnection() )
            {
                try
                {
                    var adapter = new SqlDataAdapter( docDataSQL.ToString(), conn );
                    adapter.SelectCommand.Parameters.Add( "@TransactionNumber", SqlDbType.Int ).Value = currentRequest.Transaction.TransactionNumber;
                    adapter.Fill( docData );
                }
                catch( Exception ex )
                {
                    // Any query failure is shown to the user, logged, and ends the print. The full
                    // exception is logged only when debug logging is on.
                    var msg = string.Format( "An error occurred while trying to print the request ({0}).", ex.Message );
                    XtraMessageBox.Show( this, msg, "Error Printing Request", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    log.Error( msg );
                    if( log.IsDebugEnabled )
                        log.Error( ex );

                    return;
                }
            }

            // Template paths come from site customization keys; the key depends on the process
            // type.
            var customization = Customization.Create( Settings.Site );

            string templateLocationKey = null;
            switch( currentRequest.Transaction.ProcessType )
            {
                case ProcessType.Borrowing:
                    templateLocationKey = "PrintRequestTemplateBorrowing";
                    break;
                case ProcessType.DocumentDelivery:
                    templateLocationKey = "PrintRequestTemplateDocDel";
                    break;
                case ProcessType.Lending:
                    templateLocationKey = "PrintRequestTemplateLending";
                    break;
                default:
                    // Not reachable for a null process type because of the guard at the top; it is
                    // raised only for a value outside the three handled cases.
                    throw new ArgumentOutOfRangeException( "Invalid value for process type" );
            }

            // When the key has no entry, PrintRequest.doc is used as the template location.
            string templateLocation = customization.ReadString( templateLocationKey, "PrintRequest.doc" );

            try
            {
                // PrintException goes to the template-error display. A missing file gets a plain
                // message with the exception text. Other exception types are not caught here.
                Utility.Printing.Print( docData, "PrintRequest.xlsx", templateLocation );
            }
            catch( PrintException ex )
            {
                Utility.Printing.ShowInvalidTemplateErrors( ex );
            }
            catch (FileNotFoundException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( string.Format( "There was an error while printing.{0}Error: {1}", Environment.NewLine, ex.Message ), "Print Error" );
            }
               
        }

        private void barButtonRenewalYes_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Approves the renewal and keeps the current due date.
            RenewLendingRequest( false );
        }

        private void barButtonRenewalYesWithDueDate_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Approves the renewal and pushes the due date forward by the configured number of
            // days.
            RenewLendingRequest( true );
        }

        /// <summary>
        /// Approves a lending renewal, optionally moves the due date, sends the yes answer and
        /// closes the form. EndEdit pushes any pending edit in the detail binding into the
        /// transaction, so the due date check sees what the user just typed.
        /// </summary>
        private void RenewLendingRequest( bool withNewDueDate ) {

            log.InfoFormat( "Renewing Lending Request {0}. New Due Date: {1}", currentRequest.Transaction.TransactionNumber, withNewDueDate );

            // See if the user wants to change the due date
            formDetail.transactionBindingSource.EndEdit();
            // A due date is required even when it will not change, because its value is used in
            // the status text below.
            if( !currentRequest.Transaction.DueDate.HasValue )
            {
                log.Error( "Missing Due Date: A due date must be entered before allowing a renewal request." );
                XtraMessageBox.Show( this, "A due date must be entered before allowing a renewal request.", "Missing Due Date", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            if( withNewDueDate )
            {
                var customization = Customization.Create( Settings.Site );
                // A default of -1 means a missing entry fails the check below. Zero is accepted
                // and leaves the date unchanged.
                var daysToAdd = customization.ReadInteger( "LendingRenewalDateDays", -1 );
                if( daysToAdd < 0 )
                {
                    log.Warn( "Invalid customization entry for the customization key 'LendingRenewalDateDays'." );
                    XtraMessageBox.Show( this, "Invalid customization entry for the customization key 'LendingRenewalDateDays'.", "Invalid Customization Key", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return;
                }

                // Example: with LendingRenewalDateDays set to 14, the stored due date moves 14
                // days later; with 0 it stays the same.
                currentRequest.Transaction.DueDate = currentRequest.Transaction.DueDate.Value.AddDays( daysToAdd );
                log.InfoFormat( "New Due Date: {0}", currentRequest.Transaction.DueDate );
            }

            // Continue with approving the renewal request
            currentRequest.Transaction.TransactionStatus = "Renewal Allowed";
            // The overdue-notice marker is cleared, so notice tracking starts fresh from the new
            // due date.
            currentRequest.Transaction.LastOverdueNoticeSent = null;
            // ISO transactions take the "RenewAnswer - Yes" update text; every other system ID
            // takes "RenewYes".
            if( currentRequest.Transaction.SystemId.Equals( "ISO", StringComparison.OrdinalIgnoreCase) )
            {
                currentRequest.Transaction.AddEspUpdate( "RenewAnswer - Yes" );
            }
            else
            {
                currentRequest.Transaction.AddEspUpdate( "RenewYes" );
            }

            // The status is assigned several times in a row; the value in place when Save runs is
            // "Item Shipped".
            currentRequest.Transaction.TransactionStatus = "Renewed by ILL Staff to " + currentRequest.Transaction.DueDate.Value.ToShortDateString();
            currentRequest.Transaction.TransactionStatus = "Item Shipped";
            // The transaction is saved directly, then the detail form saves and refreshes, and
            // only after that does this form close.
            currentRequest.Transaction.Save();

            // Save record: Refresh record and close window.
            formDetail.SaveRequest();
            this.Close();
        }

        /// <summary>
        /// Denies a renewal. It mirrors the approval path without touching the due date, picking
        /// the ISO or non-ISO "no" update text, leaving the status at "Item Shipped", saving and
        /// closing.
        /// </summary>
        private void barButtonRenewalNo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            currentRequest.Transaction.TransactionStatus = "Renewal Denied";
            if( currentRequest.Transaction.SystemId.Equals( "ISO", StringComparison.OrdinalIgnoreCase ) )
            {
                currentRequest.Transaction.AddEspUpdate( "RenewAnswer - No" );
            }
            else
            {
                currentRequest.Transaction.AddEspUpdate( "RenewNo" );
            }

            currentRequest.Transaction.TransactionStatus = "Item Shipped";
            currentRequest.Transaction.Save();

            formDetail.SaveRequest();
            this.Close();
        }

        /// <summary>
        /// The submit button is enabled only after a date has been picked.
        /// </summary>
        private void dateEditFutureDate_EditValueChanged( object sender, EventArgs e )
        {
            simpleButtonFutureDateSubmit.Enabled = true;
        }

        /// <summary>
        /// Sends an ISO "retry" answer asking the lender to try again on the chosen date. Non-ISO
        /// transactions return without doing anything after pending changes are saved.
        /// </summary>
        private void simpleButtonFutureDateSubmit_Click( object sender, EventArgs e )
        {
            if( !SaveAnyChanges() )
                return;

            if( !currentRequest.Transaction.SystemId.Equals( "ISO", StringComparison.OrdinalIgnoreCase ) )
                return;

            // WantedBy stores the chosen date as a short date string in the current culture's
            // format.
            currentRequest.Transaction.WantedBy = dateEditFutureDate.DateTime.ToShortDateString( );
            currentRequest.Transaction.ReasonForCancellation = "Future Date";
            currentRequest.Transaction.AddEspUpdate( "ILLAnswer - Retry" );
            currentRequest.Transaction.TransactionStatus = "Request Conditionalized";
            currentRequest.Transaction.Save( );
        }

        /// <summary>
        /// Hands feedback collection to the form's feedback handler.
        /// </summary>
        private void barButtonSubmitFeedback_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            this.feedbackHandler.Collect();
        }

        /// <summary>
        /// Raises changeTransactionClicked and returns the same args object, so a subscriber can
        /// set Handled and NewTransactionNumber. With no subscriber, args come back unchanged
        /// (Handled as the constructor left it). Exceptions thrown by subscribers are caught and
        /// discarded, so the caller still gets the args.
        /// </summary>
        private ChangeTransactionEventArgs OnChangeTransactionClicked( ChangeTransactionEventArgs args )
        {
            if( changeTransactionClicked == null )
                return args;

            try
            {
                changeTransactionClicked( this, args );
            }
            catch( Exception )
            {
            }
            return args;
        }

        private void barButtonPrevTransaction_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Asks to move to the previous transaction.
            BrowseTransaction( false );
        }

        private void barButtonNextTransaction_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Asks to move to the next transaction.
            BrowseTransaction( true );
        }

        /// <summary>
        /// Saves pending changes, then asks subscribers for the neighbouring transaction number.
        /// Only when a subscriber marks the args handled is the form cleared, its drop-downs closed
        /// and the new number assigned; otherwise the current request stays on screen.
        /// </summary>
        private void BrowseTransaction( bool moveNext )
        {
            log.Debug( "Browsing" );
            if( currentRequest != null )
            {
                log.Debug( "Checking for changes" );
                if( !SaveAnyChanges() )
                {
                    log.Debug( "Cancelling browse" );
                    return;
                }
            }


            var args = OnChangeTransactionClicked( new ChangeTransactionEventArgs( currentRequest.Transaction.TransactionNumber, moveNext ) );
            if( args.Handled )
            {
                ClearRequest();
                CloseDropDowns();
                // Setting TransactionNumber is what loads the new request, so it comes after
                // ClearRequest and CloseDropDowns.
                TransactionNumber = args.NewTransactionNumber;
            }
        }
        /// <summary>
        /// Sends a "no" reply to a conditional request. For ISO it queues an ESP update and closes
        /// the form; for OCLC it updates the request through the service and sets the local status
        /// from the returned state. Any other system ID does nothing after saving.
        /// </summary>
        private void barButtonConditionalNo_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( log.IsDebugEnabled )
                log.DebugFormat( "Conditional Reply - No." );

            if( currentRequest == null || currentRequest.Transaction == null )
            {
                log.Error( "Cannot reply no to a conditional request with a null transaction." );
                return;
            }

            if( !SaveAnyChanges() )
                return;

            // An empty system ID is logged and stops the reply, because the branches below need to
            // know ISO or OCLC.
            if( string.IsNullOrEmpty( currentRequest.Transaction.SystemId ) )
            {
                log.Error( "Cannot reply no to a conditional request without a system ID." );
                return;
            }

            if( currentRequest.Transaction.SystemId.Equals( "ISO", StringComparison.OrdinalIgnoreCase ) )
            {
                // ISOLib transaction
                currentRequest.Transaction.AddEspUpdate( "ConditionalReply - No" );
                currentRequest.Transaction.TransactionStatus = "Awaiting ISO Conditional Reply No";
                currentRequest.Transaction.Save();

                XtraMessageBox.Show( this, "Conditional Denial Sent.", "Reply Sent", MessageBoxButtons.OK, MessageBoxIcon.Information );

                this.Close();
            }
            else if( currentRequest.Transaction.SystemId.Equals( "OCLC", StringComparison.OrdinalIgnoreCase ) )
            {
                // WorldShare transaction
                using( var service = InitializeService() )
                {
                    // Holds the request returned by the service; it stays null if retrieval fails,
                    // which skips the update.
                    ItemRequest oclItemRequest = null;

                    this.Cursor = Cursors.WaitCursor;
                    // Set when OCLC no longer reports the request as conditional. The Request Sent
                    // button is clicked only after the finally block has saved and logged off.
                    bool unprocessedRequest = false;
                    try
                    {
                        try
                        {
                            //check for the current status of the request in wsILLu
                            oclItemRequest = service.RetrieveRequest( Convert.ToInt32( currentRequest.Transaction.IllNumber ), false );
                        }
                        catch( Exception ex )
                        {
                            log.ErrorFormat( "Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message );
                            if( log.IsDebugEnabled )
                                log.Error( ex );

                            XtraMessageBox.Show( this, string.Format( "Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message ), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        }

                        if( oclItemRequest != null )
                        {
                            //unhold request and update status, do not pass reason
                            try
                            {
                                // UpdateType.No is sent without a reason. The local status becomes
                                // "Awaiting Request Processing" only if the call returns.
                                oclItemRequest = service.UpdateRequest( UpdateType.No, oclItemRequest );
                                currentRequest.Transaction.TransactionStatus = "Awaiting Request Processing";
                            }
                            catch( Exception ex )
                            {
                                log.ErrorFormat( "Error updating the OCLC Item Request ({0}).", ex.Message );
                                if( log.IsDebugEnabled )
                                    log.Error( ex );

                                XtraMessageBox.Show( this, string.Format( "Error updating the OCLC Item Request ({0}).", ex.Message ), "Error Updating Request", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            }

                            // Reached with either the updated request or, if the update threw, the
                            // one retrieved earlier. The OCLC request button is enabled and the
                            // manual process buttons follow the request's state.
                            if( oclItemRequest != null )
                            {
                                barButtonShowOclcRequest.Enabled = true;
                                UpdateOclcManualProcessButtons( oclItemRequest );

                                // Verify that the request is successfully routed to unfilled lender's string
                                if( oclItemRequest.Status != null && oclItemRequest.Status == RalbeTec.Oclc.ResourceSharing.RequestStatus.Conditional )
                                {
                                    // Each history entry's lender, reason for no and date are
                                    // stored against this transaction and OCLC request ID before
                                    // the status moves to "Awaiting Unfilled Processing".
                                    foreach( var rli in oclItemRequest.History )
                                    {
                                        ILLiad.Utility.AddReasonForNoHistory( currentRequest.Transaction.TransactionNumber, oclItemRequest.ID,
                                                                      oclItemRequest.OclcNumber, rli.Lender,
                                                                      rli.ReasonForNo, rli.Date );
                                    }
                                    currentRequest.Transaction.TransactionStatus = "Awaiting Unfilled Processing";
                                }
                                else
                                    unprocessedRequest = true;
                            }
                            else
                            {
                                barButtonShowOclcRequest.Enabled = false;
                            }
                        }
                    }
                    finally
                    {
                        // Runs even after errors: the session is logged off, the transaction is
                        // saved with whatever status was reached, and the wait cursor is cleared.
                        service.Logoff();
                        currentRequest.Transaction.Save();
                        this.Cursor = Cursors.Default;
                    }
                    if( unprocessedRequest )
                    {
                        barButtonRequestSent.Enabled = true;
                        // The button is enabled first because PerformClick has no effect on a
                        // disabled bar item.
                        barButtonRequestSent.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Sends a "yes" reply to a conditional request. ISO transactions queue an ESP update, move
        /// to "Request Sent" and close the form; OCLC transactions open the OCLC request view
        /// instead.
        /// </summary>
        private void barButtonConditionalReplyYes_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( !SaveAnyChanges() )
                return;

            if( log.IsDebugEnabled )
                log.DebugFormat( "Conditional Reply - Yes." );

            if( currentRequest.Transaction.SystemId.Equals( "ISO", StringComparison.OrdinalIgnoreCase ) )
            {
                // ISOLib transaction
                formDetail.ModifiedFieldProvider.SuspendMonitoring();
                // Field-change monitoring is suspended while the reply is recorded and saved, then
                // resumed right after Save.
                currentRequest.Transaction.AddEspUpdate( "ConditionalReply - Yes" );
                currentRequest.Transaction.TransactionStatus = "Request Sent";
                currentRequest.Transaction.Save();
                formDetail.ModifiedFieldProvider.ResumeMonitoring();

                XtraMessageBox.Show( this, "Conditional Acceptance Sent.", "Reply Sent", MessageBoxButtons.OK, MessageBoxIcon.Information );

                this.Close();
            }
            else if( currentRequest.Transaction.SystemId.Equals( "OCLC", StringComparison.OrdinalIgnoreCase ) )
            {
                // WorldShare transaction
                ShowOclcRequest( true );
            }
        }

        /// <summary>
        /// Moves the lender string into the resubmission list through the OCLC service after the
        /// user confirms. The confirmation defaults to No (Button2).
        /// </summary>
        private void barButtonItemImportIntoResubmission_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( !SaveAnyChanges( false ) )
                return;

            // Both the ILL number and the lending string are needed; if either is null or empty, a
            // message is shown and nothing is sent.
            if( string.IsNullOrEmpty( currentRequest.Transaction.IllNumber ) || string.IsNullOrEmpty(currentRequest.Transaction.LendingString))
            {
                XtraMessageBox.Show( this, "A request must have both an ILL Number and a Lending String before it can be imported to resubmission." );
                return;
            }

            var response = XtraMessageBox.Show( this, "Are you sure that you want to move the lender string to the resubmission list?", "Confirm Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 );
            if( response == DialogResult.Yes )
            {
                try
                {
                    // The service is disposed as soon as the import finishes, before the
                    // transaction is saved and the form refreshed. An exception from any of these
                    // steps lands in the same catch and message.
                    using( var service = InitializeService() )
                    {
                        Processes.Borrowing.ImportResubmission.Process( currentRequest.Transaction, service );
                    }
                    currentRequest.Transaction.Save();
                    RefreshRequest();
                }
                catch( Exception ex )
                {
                    log.ErrorFormat( "Error resubmitting request ({0}).", ex.Message );
                    if( log.IsDebugEnabled )
                        log.Error( ex );

                    XtraMessageBox.Show( string.Format( "An error has occurred while trying to resubmit this request. Please try again.\r\n{0}", ex.Message ), "Error Resubmitting Request", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        private void ribbon_ApplicationButtonDoubleClick( object sender, EventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// Runs before a request is conditionalized. A failed save of the detail form cancels the
        /// operation; otherwise field-change monitoring is suspended for the conditionalize step.
        /// </summary>
        private void requestConditionalize_BeforeRequestConditionalized( object sender, RequestConditionalizingEventArgs e )
        {
            if( !formDetail.SaveRequest() )
            {
                e.Cancel = true;
            }
            else
            {
                formDetail.ModifiedFieldProvider.SuspendMonitoring();
            }
        }

        #region Oclc

        /// <summary>
        /// Starts a background fetch of the OCLC status for the current transaction. Non-OCLC
        /// transactions get a fixed status text instead. If the worker is missing or already busy,
        /// no new fetch starts and no message is shown.
        /// </summary>
        private void UpdateOclcItemRequest()
        {
            if( currentRequest == null || currentRequest.Transaction == null )
                return;

            if( !currentRequest.Transaction.SystemId.Equals( "OCLC", StringComparison.OrdinalIgnoreCase ) )
            {
                log.InfoFormat( "Transaction {0} is not an OCLC request. Unable to refresh status.", currentRequest.Transaction.TransactionNumber );
                formDetail.OclcStatus = "Not an OCLC request";
                return;
            }

            log.Debug( "Refreshing OCLC Status" );

            int illNumber;
            // The ILL number is stored as text. Example: "12345" passes 12345 to the worker, while
            // a non-numeric value logs an error and shows "Unable to retrieve status".
            if( Int32.TryParse( currentRequest.Transaction.IllNumber, out illNumber ) )
            {
                if( oclcStatusWorker != null && !oclcStatusWorker.IsBusy )
                {
                    try
                    {
                        // The worker's DoWork receives the parsed number as e.Argument.
                        oclcStatusWorker.RunWorkerAsync( illNumber );
                    }
                    catch( Exception ex )
                    {
                        log.Error( "Error updating OCLC Item Status" );
                        if( log.IsDebugEnabled )
                            log.Error( ex );
                    }
                }
            }
            else
            {
                log.Error( "Error trying to parse ILLNumber text into an integer to refresh the OCLC status." );
                formDetail.OclcStatus = "Unable to retrieve status";
            }
        }

        /// <summary>
        /// Runs on a background thread, so it does not touch form controls. It returns the ILL
        /// number together with the fetched request, letting the completion handler check for a
        /// stale result. Exceptions thrown here reach RunWorkerCompleted as e.Error.
        /// </summary>
        private void oclcItemRequestWorker_DoWork( object sender, DoWorkEventArgs e )
        {
            var illNumber = (int)e.Argument;

            var customization = Customization.Create( Settings.Site );
            var url = GlobalSettings.OclcUrl;
            var authorizationId = customization.ReadString( "OCLCILLAuthorization", string.Empty );
            var password = customization.ReadString( "OCLCILLPassword", string.Empty );


            // If the OCLC URL or either credential is empty, it throws instead of calling the
            // service; the completion handler then shows "Error retrieving status".
            if( string.IsNullOrEmpty( url ) || string.IsNullOrEmpty( authorizationId ) || string.IsNullOrEmpty( password ) )
            {
                log.Error( "Unable to initialize OCLC Resource Sharing Service" );
                throw new ApplicationException( "Unable to initialize OCLC Resource Sharing Service" );
            }


            using( var service = InitializeService() )
            {
                var result = new IdentifiableResult<int, ItemRequest>();
                result.Identifier = illNumber;
                try
                {
                    result.Value = service.RetrieveRequest( illNumber, false );
                }
                finally
                {
                    // Logoff runs even when RetrieveRequest throws; the exception still propagates
                    // and becomes e.Error.
                    service.Logoff();
                }

                e.Result = result;
            }
        }

        /// <summary>
        /// Applies a finished status fetch on the UI thread. Cancelled runs are ignored, and errors
        /// are shown as a status message.
        /// </summary>
        private void oclcItemRequestWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if( currentRequest == null || currentRequest.Transaction == null )
                return;

            if( e.Cancelled )
            {
                return;
            }
            else if( e.Error != null )
            {
                log.Error( "Error retrieving OCLC Item Request" );
                log.Error( e.Error.Message );
                log.Debug( e.Error.Message );

                // Exact type checks: NotFoundException and LockedException show their own message;
                // any other type, subclasses included, shows a generic text.
                if( e.Error.GetType() == typeof( NotFoundException ) )
                    formDetail.OclcStatus = e.Error.Message;
                else if( e.Error.GetType() == typeof( LockedException ) )
                    formDetail.OclcStatus = e.Error.Message;
                else
                    formDetail.OclcStatus = "Error retrieving status";
                return;
            }

            var result = (IdentifiableResult<int, ItemRequest>)e.Result;

            int currentIllNumber;
            // Drops a result whose ILL number no longer matches. Example: a fetch for 12345
            // finishes after the user has browsed to a request with ILL number 67890, so it is
            // ignored rather than written onto the wrong transaction.
            if( !Int32.TryParse( currentRequest.Transaction.IllNumber, out currentIllNumber ) || result.Identifier != currentIllNumber )
            {
                // Somehow the request changed before we were able to get the updated OCLC ILL Request
                return;
            }

            formDetail.OclcStatus = result.Value.WorldShareStatusText;
            // The lending string reported by OCLC replaces the local one; the change is not saved
            // here.
            currentRequest.Transaction.LendingString = result.Value.LendingString;

            UpdateOclcManualProcessButtons( result.Value );
        }


        #endregion

        #region Custom Flags

        /// <summary>
        /// Fills the two flag menus. Remove lists the flags already on this request; Add lists the
        /// site's flags that are not yet on it. Example: site flags A, B, C with B on the request
        /// give Remove = B and Add = A, C. A unit of work can be passed in so callers reuse the one
        /// they just changed data through.
        /// </summary>
        private void PopulateFlagMenus( IUnitOfWork unitOfWork = null )
        {
            if( unitOfWork == null )
                unitOfWork = TypeResolver.Resolve<IUnitOfWork>();

            var flagManager = new RequestFlagManager( unitOfWork );
            var requestFlags = flagManager.GetRequestFlags( currentRequest.TransactionNumber );
            CustomFlagUtility.PopulateCustomFlags( barMenuRemoveFlag, requestFlags, barMenuRemoveFlag_ItemClick );

            var allFlags = unitOfWork.CustomFlags.GetCustomFlags( Settings.Site, false );

            // The filter compares by ID, so a site flag matching any request flag's ID is left out
            // of the Add menu.
            CustomFlagUtility.PopulateCustomFlags( barMenuAddFlag, allFlags, barMenuAddFlag_ItemClick, flag => requestFlags.FirstOrDefault( requestFlag => requestFlag.ID == flag.ID ) == null );
        }

        private void barMenuRemoveFlag_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Menu items whose Tag is not a CustomFlag are ignored.
            if( e.Item.Tag is CustomFlag )
                RemoveFlag( (CustomFlag)e.Item.Tag );
        }

        private void barMenuAddFlag_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Same Tag check as the remove handler; only CustomFlag items trigger AddFlag.
            if( e.Item.Tag is CustomFlag )
                AddFlag( (CustomFlag)e.Item.Tag );
        }

        /// <summary>
        /// Removes a flag after a confirmation that defaults to No. It reloads the transaction
        /// through a fresh unit of work, removes the flag under the current username, then rebuilds
        /// both menus through that unit of work. Errors are logged and shown, and the cursor is
        /// restored in finally.
        /// </summary>
        private void RemoveFlag( CustomFlag flag )
        {
            if( DialogResult.Yes != XtraMessageBox.Show( "Are you sure you want to remove this flag from this item?", "Confirm Flag Removal", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) )
            {
                return;
            }

            var originalCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                var flagManager = new RequestFlagManager( unitOfWork );
                var transaction = unitOfWork.Transactions.SingleOrDefault( currentRequest.TransactionNumber );
                flagManager.RemoveFlag( transaction, flag, Properties.Settings.Default.CurrentUsername );

                PopulateFlagMenus( unitOfWork );
            }
            catch( Exception ex )
            {
                log.Error( ex );
                XtraMessageBox.Show( this, string.Format( "An error occurred while removing the flag ({0}) from the request.\r\n{1}", flag.FlagName, ex.Message ), "Error Removing Flag", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                Cursor.Current = originalCursor;
            }
        }
        #endregion
    }
}
