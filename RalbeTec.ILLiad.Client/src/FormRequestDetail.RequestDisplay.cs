/*
 * Fills the request detail form from the current request and manages some of its defaults.
 * ShowRequest binds the transaction, user and original request to the form's binding sources. For
 * a transaction with a non-negative number it then applies and saves default values, resets and
 * reloads billing fields, and fills the imported request text, external requests and shipping
 * address. Helpers that write editor values suspend modifiedFieldExtenderProvider monitoring while
 * they write, so loaded values are not tracked as edits. The shipping address is read on a
 * background task and written to its memo through a continuation on the captured synchronization
 * context. PostActiveEditor commits the focused editor's pending input into the bound transaction.
 */
namespace RalbeTec.ILLiad.Client
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using Configuration;

    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    using DomainLogic;

    using log4net;

    /// <summary>
    ///     Represents a form that displays a detailed view of a request.
    /// </summary>
    public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
    {
        /// <summary>
        /// The logger for this <see cref="FormRequestDetail"/>.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets the lending due date override for the ISO symbol
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        private int? GetLendingDueDateOverrideForSymbol(string symbol)
        {
            // The SQL is built in pieces because the NVTGC filter is added only on shared servers,
            // and it must come before the ORDER BY.
            StringBuilder sql;

            // The using blocks dispose the command and connection on every exit, including the
            // early null return.
            using (SqlConnection conn = Settings.CreateConnection())
            using (SqlCommand cmd = conn.CreateCommand())
            {
                conn.Open();

                // TOP 1 with ORDER BY DueDateOverride DESC picks the largest override when the
                // symbol is linked to several groups. For example, groups with 14 and 30 give 30.
                // In SQL Server NULL sorts last under DESC, so a NULL comes back only when no
                // linked group has a value.
                sql = new StringBuilder("SELECT TOP 1 DueDateOverride FROM Groups G INNER JOIN GroupsLink GL on G.GroupNumber = GL.GroupNumber WHERE GL.LenderString = @Symbol");

                if (Settings.IsSharedServer)
                {
                    sql.Append(" AND NVTGC= @Nvtgc");
                    cmd.Parameters.AddWithValue("@Nvtgc", Settings.Site);
                }

                sql.Append(" ORDER BY DueDateOverride DESC");

                cmd.Parameters.AddWithValue("@Symbol", symbol);
                cmd.CommandText = sql.ToString();
                // ExecuteScalar gives null when no row matches and DBNull when the column is NULL.
                // Both become null so the caller falls back to the customization setting.
                object result = cmd.ExecuteScalar();

                if (result == DBNull.Value || result == null)
                    return null;

                // The unboxing cast requires the column to hold a SQL int. Any other numeric type
                // would throw InvalidCastException here.
                return (int)result;
            }
        }

        /// <summary>
        /// Returns the default lending transaction due date
        /// </summary>
        /// <returns></returns>
        private DateTime? GetDefaultDueDate()
        {
            // Precedence is the lending library's group override first, then the
            // LendingDueDateDays customization value, where -1 means there is no default.
            int? dueDateOverride = null;

            if (!string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary))
            {
                dueDateOverride = GetLendingDueDateOverrideForSymbol(currentRequest.Transaction.LendingLibrary);
            }

            // This fallback also runs when the library is empty or no group override exists for
            // it.
            if (dueDateOverride == null)
            {
                dueDateOverride = this.customization.ReadInteger("LendingDueDateDays", -1);
            }

            // An override of 21 gives today plus 21 days and 0 gives today. A value of -1, from
            // either source, leaves the due date unset.
            if (dueDateOverride != null && dueDateOverride != -1)
            {
                return DateTime.Today.AddDays(dueDateOverride.Value);
            }

            return null;
        }

        /// <summary>
        /// Sets values on the currentRequest if default values should be set.
        /// </summary>
        private void InitializeDefaultValues()
        {
            // Without a transaction there is nothing to default, and nothing is saved.
            if (this.currentRequest == null || this.currentRequest.Transaction == null)
            {
                return;
            }

            // Rush is normalized: empty or "no" becomes Regular and "yes" becomes Rush,
            // case-insensitively. Any other value is kept as it is.
            if (string.IsNullOrEmpty(this.currentRequest.Transaction.Rush))
            {
                // default to Regular normal - this makes it so sorting and filtering by the value works correctly.
                this.currentRequest.Transaction.Rush = "Regular";
            }
            else
            {
                // these migts be needed if the values were set by migration or import
                if (this.currentRequest.Transaction.Rush.Equals("no", StringComparison.OrdinalIgnoreCase))
                {
                    this.currentRequest.Transaction.Rush = "Regular";
                }
                else if (this.currentRequest.Transaction.Rush.Equals("yes", StringComparison.OrdinalIgnoreCase))
                {
                    this.currentRequest.Transaction.Rush = "Rush";
                }
            }

            // Restriction defaults apply only when both the form and the transaction are lending.
            // Only null flags are filled, so an explicit false stored on the transaction is kept.
            if (this.requestFormType == RequestFormType.Lending)
            {
                if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending)
                {
                    if (this.currentRequest.Transaction.LibraryUseOnly == null)
                    {
                        this.currentRequest.Transaction.LibraryUseOnly = this.customization.ReadBoolean("LendingRestrictDefaultLibraryUseOnly", false);
                    }

                    if (this.currentRequest.Transaction.AllowPhotocopies == null)
                    {
                        this.currentRequest.Transaction.AllowPhotocopies = this.customization.ReadBoolean("LendingRestrictDefaultAllowPhotocopies", false);
                    }

                    if (this.currentRequest.Transaction.RenewalsAllowed == null)
                    {
                        this.currentRequest.Transaction.RenewalsAllowed = this.customization.ReadBoolean("LendingRestrictDefaultAllowRenewals", false);
                    }

                    // Only loans without a due date get one here, and it may still stay null when
                    // GetDefaultDueDate finds no override.
                    if (this.currentRequest.Transaction.RequestType == RequestType.Loan && this.currentRequest.Transaction.DueDate == null)
                    {
                        this.currentRequest.Transaction.DueDate = this.GetDefaultDueDate();
                    }
                }
            }

            // Lending transactions get the fixed value OTH. Borrowing transactions use the
            // customization value, with OCLC as its default. Other process types are left empty.
            if (string.IsNullOrEmpty(this.currentRequest.Transaction.SystemId))
            {
                if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending)
                {
                    this.currentRequest.Transaction.SystemId = "OTH";
                }
                else if (this.currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
                {
                    this.currentRequest.Transaction.SystemId = this.customization.ReadString("BorrowingSystemIDDefault", "OCLC");
                }
            }

            // Articles use the article shipping key and every other request type uses the loan
            // key. A missing key stores null.
            if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending && string.IsNullOrEmpty(this.currentRequest.Transaction.ShippingOptions))
            {
                string shippingOption;

                if (this.currentRequest.Transaction.RequestType == RequestType.Article)
                {
                    shippingOption = this.customization.ReadString("LendingDefaultArticleShipping", null);
                }
                else
                {
                    shippingOption = this.customization.ReadString("LendingDefaultLoanShipping", null);
                }

                this.currentRequest.Transaction.ShippingOptions = shippingOption;
            }

            // Save runs whenever the guard passes, whether or not any default was changed.
            // ShowRequest calls this method each time a saved request is shown.
            this.currentRequest.Transaction.Save();
        }

        /// <summary>
        /// Sets the borrowing invoice information.
        /// </summary>
        private void SetBorrowingInvoiceFields()
        {
            // Monitoring is paused so values loaded from the invoice are not tracked as user
            // changes. The finally block resumes it even when loading fails.
            modifiedFieldExtenderProvider.SuspendMonitoring();

            // InitializeBilling has just made these fields read-only. Borrowing requests unlock
            // them for editing.
            buttonEditInvoiceNumber.Properties.ReadOnly = false;
            dateEditInvoiceDate.Properties.ReadOnly = false;
            textEditItemAmount.Properties.ReadOnly = false;
            textEditOtherFees.Properties.ReadOnly = false;
            dateEditEntryDate.Properties.ReadOnly = false;

            Invoice invoice = null;

            try
            {
                // The invoice is looked up by transaction number in the request's DataSet.
                invoice = new Invoice(this.currentRequest.Transaction.TransactionNumber, this.currentRequest.DataSet);

                this.buttonEditInvoiceNumber.Text = invoice.InvoiceNumber;
                this.textEditItemAmount.EditValue = invoice.ItemAmount;
                this.textEditOtherFees.EditValue = invoice.OtherFees;

                if (invoice.InvoiceDate != null)
                {
                    this.dateEditInvoiceDate.DateTime = invoice.InvoiceDate.Value;
                }
                else
                {
                    this.dateEditEntryDate.EditValue = null;
                }

                if (invoice.EntryDate != null)
                {
                    this.dateEditEntryDate.DateTime = invoice.EntryDate.Value;
                }
                else
                {
                    this.dateEditEntryDate.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown in a message box. The fields stay
                // editable and keep any values assigned before the exception.
                log.Error("Error loading invoice information from the database");
                log.Error(ex.Message);
                log.Debug(ex);

                XtraMessageBox.Show(this, "Error loading invoice information from the database.", "Error Loading Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                modifiedFieldExtenderProvider.ResumeMonitoring();
            }
        }

        /// <summary>
        ///     Sets the default state of the payment information in the
        ///     Request Details page
        /// </summary>
        private void InitializeBilling()
        {
            // Everything is reset to an empty, read-only state first, so values from a previously
            // shown request do not remain when the method returns early or the process type
            // matches neither branch.
            checkEditPaymentReceived.Checked = false;
            checkEditPaymentReceived.Enabled = false;

            buttonEditInvoiceNumber.EditValue = string.Empty;
            textEditItemAmount.EditValue = string.Empty;
            textEditOtherFees.EditValue = string.Empty;
            dateEditInvoiceDate.EditValue = null;

            dateEditEntryDate.EditValue = null;

            buttonEditInvoiceNumber.Properties.ReadOnly = true;
            dateEditInvoiceDate.Properties.ReadOnly = true;
            textEditItemAmount.Properties.ReadOnly = true;
            textEditOtherFees.Properties.ReadOnly = true;
            dateEditEntryDate.Properties.ReadOnly = true;

            if (this.currentRequest == null || this.currentRequest.Transaction == null)
            {
                return;
            }

            if (this.currentRequest.Transaction.ProcessType == null)
            {
                return;
            }

            // Borrowing invoice data comes from SetBorrowingInvoiceFields. Lending data comes from
            // the first row of the request's Billing table.
            if (this.currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
            {
                SetBorrowingInvoiceFields();
            }
            else if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending)
            {
                log.Debug("Loading lending billing informations");

                DataTable billingTable = currentRequest["Billing"];

                if (billingTable != null && billingTable.Rows.Count > 0)
                {
                    DataRow billingRow = billingTable.Rows[0];

                    // The as-string cast turns DBNull into an empty string, so the comparisons
                    // below cannot throw on a NULL Processed value.
                    var processed = billingRow["Processed"] as string ?? string.Empty;

                    // For "yes" the invoice number shows the transaction number and the payment
                    // check box is enabled but left unchecked. "PD" does the same and also checks
                    // it. Other Processed values leave the fields blank.
                    if (processed.Equals("yes", StringComparison.OrdinalIgnoreCase))
                    {
                        checkEditPaymentReceived.Enabled = true;

                        buttonEditInvoiceNumber.Text = this.currentRequest.Transaction.TransactionNumber.ToString();

                        if (billingRow["BillingDate"] != DBNull.Value)
                        {
                            this.dateEditInvoiceDate.DateTime = (DateTime)billingRow["BillingDate"];
                        }

                        if (billingRow["Amount"] != DBNull.Value)
                        {
                            textEditItemAmount.EditValue = (decimal)billingRow["Amount"];
                        }
                    }
                    else if (processed.Equals("PD", StringComparison.OrdinalIgnoreCase))
                    {
                        checkEditPaymentReceived.Enabled = true;
                        this.checkEditPaymentReceived.Checked = true;

                        this.buttonEditInvoiceNumber.Text = this.currentRequest.Transaction.TransactionNumber.ToString();

                        if (billingRow["BillingDate"] != DBNull.Value)
                        {
                            this.dateEditInvoiceDate.DateTime = (DateTime)billingRow["BillingDate"];
                        }

                        if (billingRow["Amount"] != DBNull.Value)
                        {
                            textEditItemAmount.EditValue = (decimal)billingRow["Amount"];
                        }
                    }
                    else if (processed.Equals("IFM", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(this.currentRequest.Transaction.IfmCost))
                    {
                        this.buttonEditInvoiceNumber.Text = "IFM";
                        // IfmCost is a string, so it goes to Text rather than EditValue.
                        this.textEditItemAmount.Text = this.currentRequest.Transaction.IfmCost;

                        this.checkEditPaymentReceived.Enabled = true;

                        // The check box reflects IfmPaid, where only a case-insensitive "yes"
                        // counts as paid.
                        if (this.currentRequest.Transaction.IfmPaid.Equals("yes", StringComparison.OrdinalIgnoreCase))
                        {
                            this.checkEditPaymentReceived.Checked = true;
                        }
                        else
                        {
                            this.checkEditPaymentReceived.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Populates the entire form from the current request.
        /// </summary>
        private void ShowRequest()
        {
            // Without a process type the form is left unchanged, including its previous bindings.
            if (this.currentRequest == null || this.currentRequest.Transaction == null || !this.currentRequest.Transaction.ProcessType.HasValue)
            {
                return;
            }

            // Tag is cleared while the bindings change. It gets the selected index again only at
            // the end of the saved-request setup below, so for a negative transaction number it
            // stays null.
            this.radioGroupRequestType.Tag = null;
            this.transactionBindingSource.DataSource = this.currentRequest.Transaction;
            this.userBindingSource.DataSource = this.currentRequest.User;
            this.requestNotes.DataSource = this.currentRequest;
            this.requestAdditionalWorldCat.DataSource = this.currentRequest;

            if (this.currentRequest.OriginalRequest != null)
            {
                this.originalRequestBindingSource.DataSource = this.currentRequest.OriginalRequest;
            }
            else
            {
                // Assigning a Type to a BindingSource gives it the OriginalRequest schema with no
                // items, so controls stay bound but show nothing.
                this.originalRequestBindingSource.DataSource = typeof(OriginalRequest);
            }

            SetUnboundUserFields();

            if (this.currentRequest.Transaction.ProcessType.HasValue)
            {
                if (this.currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
                {
                    SetUnboundLenderFields();
                }
            }

            // Transactions whose username is "Unmatched" skip ShowClearedState.
            if (!this.currentRequest.Transaction.Username.Equals("Unmatched"))
            {
                ShowClearedState();
            }

            // The billing account combo is enabled only when an invoice number exists and is zero
            // or greater.
            this.comboBoxBillingAccount.Enabled = this.currentRequest.Transaction.InvoiceNumber != null && this.currentRequest.Transaction.InvoiceNumber >= 0;

            // A negative transaction number skips the remaining setup. Otherwise defaults are
            // applied and saved first, then billing and the other sections load from the updated
            // request.
            if (this.currentRequest.Transaction.TransactionNumber >= 0)
            {
                CopyTitleToClipboard();
                this.InitializeDefaultValues();
                this.InitializeBilling();
                this.LoadBilling(this.currentRequest.Transaction.Username);
                this.textEditDeliveryMethod.Properties.ReadOnly = this.currentRequest.Transaction.DeliveryMethodReadOnly;

                // The selected request type is stored after the transaction binding is in place,
                // so it records the loaded value.
                this.radioGroupRequestType.Tag = this.radioGroupRequestType.SelectedIndex;

                this.IntializeServiceLevels();
                this.InitializeShippingMethods();
                this.InitializeImportedRequestInfo();
                this.InitializeShippingAddress();
                InitializeExternalRequests();
                this.FillLibraryTabInformation();
            }
        }

        /// <summary>
        ///     Flips to the proper tab group on the layout control
        /// </summary>
        private void SelectRequestTypeTab()
        {
            if (this.currentRequest == null || this.currentRequest.Transaction == null)
            {
                return;
            }

            // Article requests select the article group, and every other request type selects the
            // loan group.
            LayoutControlGroup group = this.currentRequest.Transaction.RequestType == RequestType.Article ? this.layoutGroupArticleInfo : this.layoutGroupLoanInfo;

            // The tab is switched only when the group is visible and sits in a tabbed group, since
            // otherwise there is no parent tab to select.
            if (!group.IsHidden && group.IsInTabbedGroup)
            {
                group.ParentTabbedGroup.SelectedTabPage = group;
            }
        }

        /// <summary>
        ///     Initializes the items related to external requests.
        /// </summary>
        private void InitializeExternalRequests()
        {
            // The grid is refreshed after the number is set, so it lists the current transaction's
            // external requests.
            this.externalRequests.TransactionNumber = this.currentRequest.Transaction.TransactionNumber;
            this.externalRequests.RefreshGrid();
        }

        /// <summary>
        ///     Initializes the imported request information.
        /// </summary>
        private void InitializeImportedRequestInfo()
        {
            // The outer try/finally resumes monitoring on every exit, including the early return
            // below.
            modifiedFieldExtenderProvider.SuspendMonitoring();
            
            try
            {
                // either there is no current request/process type or its not valid.
                if (this.currentRequest == null || this.currentRequest.Transaction == null 
                    || this.currentRequest.Transaction.ProcessType == null)
                {
                    memoEditImportedRequest.Text = string.Empty;
                    return;
                }

                log.Debug("Retrieving imported request information");

                try
                {
                    // For document type "other" the memo shows Citation1 to Citation6 from the
                    // first Citation row, joined with no separator. DBNull columns add nothing.
                    if (string.Equals(this.currentRequest.Transaction.DocumentType, "other", StringComparison.OrdinalIgnoreCase))
                    {
                        DataTable citationTable = currentRequest["Citation"];

                        if (citationTable != null && citationTable.Rows.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append(citationTable.Rows[0]["Citation1"] as string ?? string.Empty);
                            sb.Append(citationTable.Rows[0]["Citation2"] as string ?? string.Empty);
                            sb.Append(citationTable.Rows[0]["Citation3"] as string ?? string.Empty);
                            sb.Append(citationTable.Rows[0]["Citation4"] as string ?? string.Empty);
                            sb.Append(citationTable.Rows[0]["Citation5"] as string ?? string.Empty);
                            sb.Append(citationTable.Rows[0]["Citation6"] as string ?? string.Empty);
                            memoEditImportedRequest.Text = sb.ToString();
                        }
                        else
                        {
                            memoEditImportedRequest.Text = "Citation Entry not found!";
                        }
                    }
                    else
                    {
                        DataTable requestTable = null;

                        // Lending reads LendingRequests, and any other process type reads
                        // BorrowingRequests.
                        if (this.currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
                        {
                            requestTable = currentRequest["LendingRequests"];
                        }
                        else
                        {
                            requestTable = currentRequest["BorrowingRequests"];
                        }

                        string requestValue = string.Empty;

                        if (requestTable != null && requestTable.Rows.Count > 0 && requestTable.Rows[0]["RequestText"] != DBNull.Value && requestTable.Rows[0]["RequestText"] != DBNull.Value)
                        {
                            requestValue = (string)requestTable.Rows[0]["RequestText"];
                        }

                        // Bare carriage returns become CRLF so the memo shows line breaks. For
                        // example, "a\rb\r\nc" becomes "a\r\nb\r\nc", and existing CRLF pairs are
                        // untouched.
                        requestValue = System.Text.RegularExpressions.Regex.Replace(requestValue, @"\r(?!\n)", "\r\n");

                        memoEditImportedRequest.Text = requestValue;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading the tables, such as a missing column, shows this
                    // message instead of the text.
                    memoEditImportedRequest.Text = "Error retrieving imported request information";

                    log.Error("Error retrieving imported request information");
                    log.Error(ex.Message);
                    log.Debug(ex);
                }
            }
            finally
            {
                modifiedFieldExtenderProvider.ResumeMonitoring();
            }
        }

        /// <summary>
        ///     Initializes the shipping address.
        /// </summary>
        private void InitializeShippingAddress() 
        {
            // The memo is cleared at once, so the previous request's address is not shown while
            // the lookup runs.
            this.memoEditShippingAddress.Text = string.Empty;

            try
            {
                // The lookup runs on a thread-pool thread and reads currentRequest from there.
                Task task = Task.Factory.StartNew(() => 
                {
                    // Requests with the status "Request Added Through Client" skip the database
                    // lookup and get an empty address.
                    if (this.currentRequest == null || this.currentRequest.Transaction == null || this.currentRequest.Transaction.ProcessType == null || this.currentRequest.Transaction.TransactionStatus == "Request Added Through Client")
                    {
                        return string.Empty;
                    }

                    log.Debug("Retrieving shipping address information");

                    try
                    {
                        var returnAddress = new System.Text.StringBuilder();

                        // Each call creates its own UnitOfWork on a new connection from Settings.
                        var unitOfWork = new PetaData.UnitOfWork(Settings.CreateConnection());
                        DomainObjects.ShippingAddress shippingAddress = unitOfWork.ShippingAddresses.SingleOrDefault(this.currentRequest.Transaction.TransactionNumber);

                        if (shippingAddress != null)
                        {
                            // Each of the five parts gets its own line, so null parts become empty
                            // lines. The trailing line break is trimmed when the result is written
                            // to the memo.
                            returnAddress.AppendLine(shippingAddress.Attention);
                            returnAddress.AppendLine(shippingAddress.Address1);
                            returnAddress.AppendLine(shippingAddress.Address2);
                            returnAddress.AppendLine(shippingAddress.Address3);
                            returnAddress.AppendLine(shippingAddress.Address4);
                        }

                        // Bare carriage returns are normalized to Environment.NewLine, as is done
                        // for the imported request text.
                        return System.Text.RegularExpressions.Regex.Replace(returnAddress.ToString(), @"\r(?!\n)", Environment.NewLine);  
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are caught inside the task and the task returns an empty
                        // string, so the task still completes normally.
                        log.ErrorFormat("Error retrieving shipping address information. {0}", ex.Message);
                        
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }

                    return string.Empty;
                }).ContinueWith(
                    (addressStringResultTask, t) =>
                    {
                        // The continuation uses TaskContinuationOptions.OnlyOnRanToCompletion and
                        // runs on the synchronization context captured when this method was
                        // called. On the form's thread this means the memo is updated on the UI
                        // thread.
                        log.Debug("Finished retrieving shipping information.");

                        if (addressStringResultTask.IsFaulted)
                        {
                            log.ErrorFormat("Error retrieving shipping address. {0}", addressStringResultTask.Exception.Flatten().Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Error(addressStringResultTask.Exception.Flatten());
                            }
                        }
                        else if (addressStringResultTask.IsCompleted && !addressStringResultTask.IsCanceled)
                        {
                            // Monitoring is paused while the text is written, and ResetControl
                            // clears the memo's modified state before monitoring resumes in the
                            // finally block.
                            modifiedFieldExtenderProvider.SuspendMonitoring();
                            try
                            {
                                this.memoEditShippingAddress.Text = addressStringResultTask.Result.Trim();
                            }
                            finally 
                            {
                                // this will result in the text box not being marked for updates.
                                this.modifiedFieldExtenderProvider.ResetControl(this.memoEditShippingAddress);
                                modifiedFieldExtenderProvider.ResumeMonitoring();
                            }
                        }
                    },
                    System.Threading.Tasks.TaskContinuationOptions.OnlyOnRanToCompletion,
                    System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                // This catch covers errors raised while starting the task or creating the
                // scheduler, such as a missing synchronization context. Errors raised inside the
                // task body are not caught here.
                log.ErrorFormat("An error occurred while initializing the shipping address. {0}", ex.Message);
                
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Posts the active editor control.
        /// </summary>
        public void PostActiveEditor()
        {
            // The loop follows ActiveControl through nested ContainerControls down to the
            // innermost focused control.
            Control control = this.ActiveControl;
            while (control is ContainerControl)
            {
                control = ((ContainerControl)control).ActiveControl;
            }

            // A DevExpress text editor's inner TextBoxMaskBox has the owning editor as its parent,
            // so that parent is the control to validate.
            if (control is TextBoxMaskBox)
            {
                control = control.Parent;
            }

            var editor = control as BaseEdit;
            if (editor != null)
            {
                // DoValidate commits the editor's pending value to its binding before EndEdit
                // pushes the binding source's pending edits into the transaction object.
                editor.DoValidate();
            }

            this.transactionBindingSource.EndEdit();
        }
    }
}
