/*
 * Builds the parameterized SQL for the request search, opens requests from the list grid, and
 * keeps the ribbon, count label and saved search settings in step with the list.
 * BuildSearchCommand combines the process-type checkboxes, the number, user and citation text
 * boxes, the selected criteria modes and the status limit into one WHERE clause, binding
 * user-entered text as parameters. Double-click, Enter and the "View Request" context item all end
 * in OpenRequest. In Request mode, OpenRequest re-reads the transaction's status and may fall back
 * to View mode before handing off to FormUtility. Opened request forms are tracked and hooked back
 * into this list so that next/previous navigation and refresh-on-close go through the grid.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.Client.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraPrintingLinks;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.Data;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraLayout.Utils;
namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestList : XtraForm, IRefreshable
    {
        /// <summary>
        /// Returns an SqlCommand whose text joins Transactions to Users, and optionally to lender
        /// addresses and invoices, then appends one AND group per active criterion. Text typed by
        /// the user goes in as NVarChar parameters, while process types and status names go in as
        /// fixed literals. The process-type group is written first with no leading AND, so every
        /// later clause begins with " AND". The command has no connection yet, so the caller must
        /// attach one before executing it.
        /// </summary>
        private SqlCommand BuildSearchCommand()
        {
            SqlCommand command = new SqlCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT * FROM Transactions t");
            sql.AppendLine("INNER JOIN Users u ON (t.Username = u.UserName)");
            sql.AppendLine("LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber)");
            sql.AppendLine("LEFT JOIN Invoices i ON (t.TransactionNumber = i.TransactionNumber)");
            sql.AppendLine("WHERE");

            List<ProcessType> processTypes = GetSearchProcessTypes();
            if (this.SearchBorrowing)
                processTypes.Add(ProcessType.Borrowing);
            if (this.SearchDocumentDelivery)
                processTypes.Add(ProcessType.DocumentDelivery);
            if (this.SearchLending)
                processTypes.Add(ProcessType.Lending);

            // Each process type is turned into a quoted N'...' literal using its TypeDescriptor
            // converter string, with commas between items. For example, Borrowing and Lending give
            // (t.[ProcessType] IN (N'Borrowing',N'Lending')) when the converter returns the enum
            // names.
            sql.Append("(t.[ProcessType] IN (");
            for (int i = 0; i < processTypes.Count; i++)
            {
                if (i > 0)
                    sql.Append(",");

                sql.Append($"N'{TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processTypes[i])}'");
            }
            sql.AppendLine("))");

            // The number box is searched only when it holds text, and the chosen mode decides
            // which columns are compared. Whether the text parses as an Int32 decides whether the
            // numeric TransactionNumber and InvoiceNumber columns can be matched exactly.
            string number = this.SearchNumber;
            if (!string.IsNullOrEmpty(number))
            {
                int transactionNumber;
                bool transactionNumberParses = false;
                if (Int32.TryParse(number, out transactionNumber))
                    transactionNumberParses = true;

                bool addParameter = false;
                switch (this.criteriaSelectionNumber)
                {
                    // In ALL mode, numeric text such as "12345" is matched exactly against the
                    // transaction, invoice, ILL and ESP numbers, or against any invoice row with
                    // that number. Non-numeric text such as "AB7" can only match ILL or ESP
                    // numbers exactly, or appear as a substring of an invoice number through LIKE
                    // '%' + @Number + '%'.
                    case "ALL":
                        if (transactionNumberParses)
                        {
                            sql.AppendLine(" AND (((t.[TransactionNumber] = @Number)");
                            sql.AppendLine(" OR (t.[InvoiceNumber] = @Number)");
                            sql.AppendLine(" OR (t.[ILLNumber] = @Number)");
                            sql.AppendLine(" OR (t.[ESPNumber] = @Number))");
                            sql.AppendLine(" OR t.[TransactionNumber] IN (SELECT TransactionNumber FROM Invoices WHERE [InvoiceNumber] = @Number))");
                        }
                        else
                        {
                            sql.AppendLine(" AND (((t.[ILLNumber] = @Number)");
                            sql.AppendLine(" OR (t.[ESPNumber] = @Number))");
                            sql.AppendLine(" OR t.[TransactionNumber] IN (SELECT TransactionNumber FROM Invoices WHERE [InvoiceNumber] LIKE N'%' + @Number + N'%'))");
                        }
                        addParameter = true;
                        break;
                    case "ILL":
                        sql.AppendLine(" AND (t.[ILLNumber] = @Number)");
                        addParameter = true;
                        break;
                    case "SN":
                        sql.AppendLine(" AND (t.[ESPNumber] = @Number)");
                        addParameter = true;
                        break;
                    // Numeric text is matched exactly against the transaction's invoice number or
                    // the Invoices table. Any other text is matched as a substring of invoice
                    // numbers only.
                    case "IN":
                        if (transactionNumberParses)
                        {
                            sql.AppendLine(" AND ((t.[InvoiceNumber] = @Number)");
                            sql.AppendLine(" OR t.[TransactionNumber] IN (SELECT TransactionNumber FROM Invoices WHERE [InvoiceNumber] = @Number))");
                            addParameter = true;
                        }
                        else
                            sql.AppendLine(" AND t.[TransactionNumber] IN (SELECT TransactionNumber FROM Invoices WHERE [InvoiceNumber] LIKE N'%' + @Number + N'%')");
                        addParameter = true;
                        break;
                    // Unknown mode codes are treated as TN, and the field is rewritten to "TN" so
                    // that PersistSearchFilters saves a valid mode. If the text is not numeric, no
                    // clause and no parameter are added. barButtonSearch_ItemClick rejects that
                    // case before a search starts.
                    case "TN":
                    default:
                        this.criteriaSelectionNumber = "TN";
                        if (transactionNumberParses)
                        {
                            sql.AppendLine(" AND (t.[TransactionNumber] = @Number)");
                            addParameter = true;
                        }
                        break;
                }
                // One @Number parameter serves every reference to @Number in the appended clauses,
                // bound to the raw text as typed.
                if (addParameter)
                    command.Parameters.Add("@Number", SqlDbType.NVarChar).Value = number;

                // Search settings are saved only from this branch, so a search with an empty
                // number box does not update the stored criteria modes or limits.
                this.PersistSearchFilters();
            }

            // Each entry that SearchHelper.ParseCriteria returns adds its own AND group, so all
            // entries must match. For example, entries "smith" and "lib" bind @UserInformation0 =
            // "%smith%" and @UserInformation1 = "%lib%", and both conditions are required. Empty
            // entries are skipped, but their index is still used up in the parameter names.
            string userInformation = this.SearchUserInformation;
            if (!string.IsNullOrEmpty(userInformation))
            {
                string paramName;

                List<string> userInfoCriteriaSets = SearchHelper.ParseCriteria(userInformation);
                for (int i = 0; i < userInfoCriteriaSets.Count; i++)
                {
                    if (!string.IsNullOrEmpty(userInfoCriteriaSets[i]))
                    {
                        // The param name needs to change per criterion
                        paramName = $"@UserInformation{i}";
                        // The lending-library parameter holds the entry without wildcards because
                        // LendingLibrary is compared with = rather than LIKE. Both parameters are
                        // added even in modes that do not reference them.
                        string lendingLibParamName = $"@LendingLibrary{i}";
                        command.Parameters.Add(paramName, SqlDbType.NVarChar).Value = $"%{userInfoCriteriaSets[i]}%";
                        command.Parameters.Add(lendingLibParamName, SqlDbType.NVarChar).Value = userInfoCriteriaSets[i];

                        // The ALL code ORs every user field with the lending library. Each other
                        // code limits the match to one column. A code not listed here adds no
                        // clause for this entry, but its parameters are still bound.
                        switch (this.criteriaSelectionUser)
                        {
                            case "ALL":
                                sql.AppendFormat(" AND ((u.[Username] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[FirstName] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[LastName] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[SSN] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[Number] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[EMailAddress] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (u.[Organization] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[LendingLibrary] = {0}))", lendingLibParamName);
                                break;
                            case "U":
                                sql.AppendFormat(" AND (u.[Username] LIKE {0})", paramName);
                                break;
                            case "LN":
                                sql.AppendFormat(" AND (u.[LastName] LIKE {0})", paramName);
                                break;
                            case "FN":
                                sql.AppendFormat(" AND (u.[FirstName] LIKE {0})", paramName);
                                break;
                            case "E":
                                sql.AppendFormat(" AND (u.[EMailAddress] LIKE {0})", paramName);
                                break;
                            case "SSN":
                                sql.AppendFormat(" AND (u.[SSN] LIKE {0})", paramName);
                                break;
                            case "N":
                                sql.AppendFormat(" AND (u.[Number] LIKE {0})", paramName);
                                break;
                            case "O":
                                sql.AppendFormat(" AND (u.[Organization] LIKE {0})", paramName);
                                break;
                            case "LL":
                                sql.AppendFormat(" AND (t.[LendingLibrary] = {0})", lendingLibParamName);
                                break;
                        }
                        sql.AppendLine();
                    }
                }
            }

            string citationInformation = this.SearchCitationInformation;
            if (!string.IsNullOrEmpty(citationInformation))
            {
                // Each citation entry is handled like the user entries: one "%entry%" parameter
                // per non-empty entry, each ANDed into the query.
                List<string> citationCriteriaSets = SearchHelper.ParseCriteria(citationInformation);
                for (int i = 0; i < citationCriteriaSets.Count; i++)
                {
                    if (!string.IsNullOrEmpty(citationCriteriaSets[i]))
                    {
                        string paramName = $"@CitationInformation{i}";
                        command.Parameters.Add(paramName, SqlDbType.NVarChar).Value = $"%{citationCriteriaSets[i]}%";
                        // In ALL mode, one OR group is appended across the loan, photo
                        // journal/article and call number fields. Independently, the if-chain
                        // below adds a single-column condition for the first pressed citation
                        // criteria button, checked in the order listed.
                        switch (this.criteriaSelectionCitation)
                        {
                            case "ALL":
                                sql.AppendFormat(" AND ((t.[LoanTitle] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[LoanAuthor] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[PhotoJournalTitle] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[PhotoArticleTitle] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[PhotoArticleAuthor] LIKE {0})", paramName);
                                sql.AppendFormat(" OR (t.[CallNumber] LIKE {0}))", paramName);
                                break;
                        }
                        if (barButtonCriteriaLoanTitle.Down)
                            sql.AppendFormat(" AND (t.[LoanTitle] LIKE {0})", paramName);
                        else if (barButtonCriteriaLoanAuthor.Down)
                            sql.AppendFormat(" AND (t.[LoanAuthor] LIKE {0})", paramName);
                        else if (barButtonCriteriaJournalTitle.Down)
                            sql.AppendFormat(" AND (t.[PhotoJournalTitle] LIKE {0})", paramName);
                        else if (barButtonCriteriaArticleTitle.Down)
                            sql.AppendFormat(" AND (t.[PhotoArticleTitle] LIKE {0})", paramName);
                        else if (barButtonCriteriaArticleAuthor.Down)
                            sql.AppendFormat(" AND (t.[PhotoArticleAuthor] LIKE {0})", paramName);
                        else if (barButtonCriteriaCallNumber.Down)
                            sql.AppendFormat(" AND (t.[CallNumber] LIKE {0})", paramName);
                        sql.AppendLine();
                    }
                }
            }
            // The status limit compares against fixed status names written into the SQL as
            // literals rather than parameters. Active excludes the three finished or cancelled
            // states. CheckedOut matches "Checked Out to Customer" and any status starting with
            // "Renewed". Cancelled covers both cancellation states, Finished matches only "Request
            // Finished", and None adds nothing.
            switch (this.SearchLimit)
            {
                case RequestSearchLimit.Active:
                    sql.AppendFormat(" AND ((t.[TransactionStatus] != N'{0}')", "Request Finished");
                    sql.AppendFormat(" AND (t.[TransactionStatus] != N'{0}')", "Cancelled by Customer");
                    sql.AppendFormat(" AND (t.[TransactionStatus] != N'{0}'))", "Cancelled by ILL Staff");
                    sql.AppendLine();
                    break;
                case RequestSearchLimit.CheckedOut:
                    sql.AppendFormat(" AND ((t.TransactionStatus = N'{0}') OR (t.TransactionStatus LIKE N'Renewed%'))", "Checked Out to Customer");
                    sql.AppendLine();
                    break;
                case RequestSearchLimit.Cancelled:
                    sql.AppendFormat(" AND ((t.[TransactionStatus] = N'{0}')", "Cancelled by Customer");
                    sql.AppendFormat(" OR (t.[TransactionStatus] = N'{0}'))", "Cancelled by ILL Staff");
                    sql.AppendLine();
                    break;
                case RequestSearchLimit.Finished:
                    // The previous AppendLine already ended the line, so this clause still starts
                    // on its own line even without a leading space.
                    sql.AppendFormat("AND (t.[TransactionStatus] = N'{0}')", "Request Finished");
                    sql.AppendLine();
                    break;
                case RequestSearchLimit.None:
                default:
                    break;
            }

            command.CommandText = sql.ToString();

            return command;
        }

        /// <summary>
        /// Builds a fresh list from the three process-type checkbox properties, in the fixed order
        /// Borrowing, DocumentDelivery, Lending. The list is empty when none is checked.
        /// </summary>
        private List<ProcessType> GetSearchProcessTypes()
        {
            List<ProcessType> processTypes = new List<ProcessType>();
            if (this.SearchBorrowing)
                processTypes.Add(ProcessType.Borrowing);
            if (this.SearchDocumentDelivery)
                processTypes.Add(ProcessType.DocumentDelivery);
            if (this.SearchLending)
                processTypes.Add(ProcessType.Lending);

            return processTypes;
        }

        /// <summary>
        /// Writes the current number, user and citation criteria codes, the status limit and the
        /// process types to the user settings. Each value is written only when it differs, and
        /// Settings.Default.Save is called once, and only if at least one value changed. This
        /// avoids rewriting the settings file on every search with unchanged filters.
        /// </summary>
        private void PersistSearchFilters()
        {
            bool saveSettings = false;
            if (Settings.Default.LastRequestNumberSearch != this.criteriaSelectionNumber)
            {
                Settings.Default.LastRequestNumberSearch = this.criteriaSelectionNumber;
                saveSettings = true;
            }
            if (Settings.Default.LastRequestUserInfoSearch != this.criteriaSelectionUser)
            {
                Settings.Default.LastRequestUserInfoSearch = this.criteriaSelectionUser;
                saveSettings = true;
            }
            if (Settings.Default.LastRequestCitationInfoSearch != this.criteriaSelectionCitation)
            {
                Settings.Default.LastRequestCitationInfoSearch = this.criteriaSelectionCitation;
                saveSettings = true;
            }
            if (Settings.Default.LastRequestSearchStateLimiter != this.SearchLimit.ToString())
            {
                Settings.Default.LastRequestSearchStateLimiter = this.SearchLimit.ToString();
                saveSettings = true;
            }

            // Process types are stored as one comma-separated string of converter names, for
            // example "Borrowing,Lending". The trailing comma left by the loop is removed before
            // the string is compared with the saved value.
            List<ProcessType> processTypes = this.GetSearchProcessTypes();
            StringBuilder strbProcessTypes = new StringBuilder();
            processTypes.ForEach(p => strbProcessTypes.AppendFormat("{0},", TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(p)));
            strbProcessTypes.Remove(strbProcessTypes.Length - 1, 1);
            if (Settings.Default.LastRequestSearchProcessTypeLimiters != strbProcessTypes.ToString())
            {
                Settings.Default.LastRequestSearchProcessTypeLimiters = strbProcessTypes.ToString();
                saveSettings = true;
            }
            if (saveSettings)
                Settings.Default.Save();
        }

        /// <summary>
        /// Status mode shows the request and process pages, hides the searching pages, and labels
        /// the request category with the list's process type. Search mode does the reverse and
        /// shows the invoice and routing buttons that apply across process types. In Status mode,
        /// buttons are only switched to Always here; the Lending case also hides the cancellation
        /// print queue button. With no process type set, only page visibility changes.
        /// </summary>
        private void SetRibbonMode()
        {
            switch (this.mode)
            {
                case RequestListMode.Status:
                    this.ribbonPageCategoryRequests.Visible = true;
                    this.ribbonPageProcess.Visible = true;
                    this.ribbonPageCategorySearching.Visible = false;
                    this.ribbonPageRequestsSearching.Visible = false;
                    if (this.transactionStatusProcessType.HasValue)
                    {
                        switch (this.transactionStatusProcessType.Value)
                        {
                            case ProcessType.Borrowing:
                                this.ribbonPageCategoryRequests.Text = "Borrowing";
                                this.barButtonRouteToDocumentDelivery.Visibility = BarItemVisibility.Always;
                                this.barButtonItemEmptyCancellationPrintQueue.Visibility = BarItemVisibility.Always;
                                break;
                            case ProcessType.DocumentDelivery:
                                this.ribbonPageCategoryRequests.Text = "Document Delivery";
                                this.barButtonItemEmptyCancellationPrintQueue.Visibility = BarItemVisibility.Always;
                                break;
                            case ProcessType.Lending:
                                this.ribbonPageCategoryRequests.Text = "Lending";
                                this.barButtonItemPrintLendingInvoices.Visibility = BarItemVisibility.Always;
                                this.barButtonItemAppendInvoices.Visibility = BarItemVisibility.Always;
                                this.barButtonItemEmptyCancellationPrintQueue.Visibility = BarItemVisibility.Never;
                                break;
                        }
                    }
                    break;
                case RequestListMode.Search:
                    this.ribbonPageCategorySearching.Visible = true;
                    this.ribbonPageRequestsSearching.Visible = true;
                    this.ribbonPageCategoryRequests.Visible = false;
                    this.ribbonPageProcess.Visible = false;
                    this.barButtonItemPrintLendingInvoices.Visibility = BarItemVisibility.Always;
                    this.barButtonItemAppendInvoices.Visibility = BarItemVisibility.Always;
                    this.barButtonRouteToDocumentDelivery.Visibility = BarItemVisibility.Always;
                    this.barButtonItemEmptyCancellationPrintQueue.Visibility = BarItemVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// Hit testing uses the current cursor position converted to grid coordinates. A request is
        /// opened only when the double-click lands on a row cell while exactly one row is selected,
        /// so double-clicks on headers, empty space or during multi-selection do nothing. The
        /// request opens in the form type this list was created with.
        /// </summary>
        private void gridViewRequestList_DoubleClick(object sender, EventArgs e)
        {
            log.Debug("Begin gridViewRequestList_DoubleClick");
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewRequestList.CalcHitInfo(gridControlRequestList.PointToClient(Cursor.Position));
            //Check if a row was selected
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell &&
                gridViewRequestList.SelectedRowsCount == 1)
                this.OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")), this.formType);
            log.Debug("End gridViewRequestList_DoubleClick");
        }

        /// <summary>
        /// Before opening in Request mode, this re-reads the transaction's process type and status
        /// from the database, because the grid may be stale. If the row is missing or its status is
        /// null, or the status no longer equals this list's transactionStatus (compared ignoring
        /// case), it shows a message, refreshes the list and returns without opening anything. For
        /// other form types, the process type comes from the list instead of the database.
        /// </summary>
        private void OpenRequest(int transactionNumber, RequestFormType type)
        {
            log.Debug("OpenRequest");
            ProcessType? transactionProcessType = null;
            //If the request was opened in Request Mode, then we will ensure that another user does not have this request open in Request Mode
            if (type == RequestFormType.Request)
            {
                string dbTransactionStatus = null;
                using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
                using (SqlCommand command = conn.CreateCommand())
                {
                    command.CommandText = "SELECT ProcessType, TransactionStatus FROM Transactions WHERE TransactionNumber = @TransactionNumber";
                    command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;

                    conn.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.HasRows && reader.Read())
                        {
                            // A process type that the converter cannot parse is logged and treated
                            // as unknown. That leaves the permission as None below, which forces
                            // View mode rather than failing the open.
                            string processType = reader[0] as string;
                            if (!string.IsNullOrEmpty(processType))
                            {
                                try
                                {
                                    transactionProcessType = (ProcessType)TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(processType);
                                }
                                catch (Exception ex)
                                {
                                    log.Error("Error determining process type");
                                    log.Error(ex.Message);
                                    log.Debug(ex);
                                    transactionProcessType = null;
                                }
                            }

                            dbTransactionStatus = reader[1] as string;
                        }
                        else
                        {
                            transactionProcessType = null;
                            dbTransactionStatus = null;
                        }
                    }
                    conn.Close();
                }

                if (dbTransactionStatus == null)
                {
                    XtraMessageBox.Show(this, "Could not determine current status. Refreshing list.", "Request In Processing", MessageBoxButtons.OK);
                    this.RefreshList();
                    return;
                }

                // A status that changed since the list was loaded means the request has moved out
                // of this queue. For example, a list for one status will not open a row that is
                // now in another status.
                if (!dbTransactionStatus.Equals(this.transactionStatus, StringComparison.OrdinalIgnoreCase))
                {
                    XtraMessageBox.Show(this, "Request is in process by another user. Refreshing list.", "Request In Processing", MessageBoxButtons.OK);
                    this.RefreshList();
                    return;
                }


                //Check for permissions to open in Request Mode and change to View Mode if permissions not found
                log.Debug("Begin checking permissions");
                ClientPermission requestPermission = ClientPermission.None;
                if (transactionProcessType.HasValue)
                {
                    switch (transactionProcessType.Value)
                    {
                        case ProcessType.Borrowing:
                            requestPermission = ClientPermission.EditBorrowing;
                            break;
                        case ProcessType.DocumentDelivery:
                            requestPermission = ClientPermission.EditDocumentDelivery;
                            break;
                        case ProcessType.Lending:
                            requestPermission = ClientPermission.EditLending;
                            break;
                    }
                }

                // Opening in Request mode needs the edit permission for the transaction's process
                // type. An unknown process type maps to None and is always downgraded to View,
                // whatever CheckPermission returns.
                if (!GlobalSettings.StaffUser.CheckPermission(requestPermission) || requestPermission == ClientPermission.None)
                {
                    log.DebugFormat("Staff User {0} has insufficient permissions to open Transaction {1} in Request Mode. Changing to View Mode.", GlobalSettings.StaffUser.Username, transactionNumber);
                    type = RequestFormType.View;
                }
                log.Debug("End checking permissions");
            } else
            {
                transactionProcessType = this.transactionStatusProcessType;
            }


            //Open the Request.
            log.Debug("FormUtility.OpenRequest");
            // The result is cast to FormRequest, so any other form returned is opened but not
            // tracked or hooked. Each handler is removed before it is added, so opening the same
            // form again does not attach a second copy. The form is kept in _openedForms only
            // once.
            FormRequest formRequest = FormUtility.OpenRequest(transactionNumber, type, transactionProcessType) as FormRequest;
            if (formRequest != null)
            {
                log.Debug("Attaching request form event handlers");
                formRequest.ChangeTransactionClicked -= new EventHandler<ChangeTransactionEventArgs>(this.formRequest_ChangeTransactionClicked);
                formRequest.ChangeTransactionClicked += new EventHandler<ChangeTransactionEventArgs>(this.formRequest_ChangeTransactionClicked);
                formRequest.VisibleChanged -= new EventHandler(this.formRequest_VisibleChanged);
                formRequest.VisibleChanged += new EventHandler(this.formRequest_VisibleChanged);

                if (!this._openedForms.Contains(formRequest))
                    this._openedForms.Add(formRequest);
            }
        }

        /// <summary>
        /// Refreshes the list when a tracked request form becomes hidden while this list is the
        /// active MDI child. Recording lastAutomaticRefresh here marks the time of this refresh.
        /// Events from a disposed or disposing form, or arriving while this list is disposing, are
        /// ignored.
        /// </summary>
        private void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            Form requestForm = sender as Form;
            if (requestForm != null &&
                !requestForm.IsDisposed && !requestForm.Disposing &&
                this.MdiParent.ActiveMdiChild == this &&
                !requestForm.Visible)
            {
                this.lastAutomaticRefresh = DateTime.Now;
                this.RefreshList();
            }
        }

        /// <summary>
        /// Lets an open request form step to the next or previous row of this grid. The current
        /// transaction's row is located and focused, then moved by one. Only when the new row is a
        /// data row with a different transaction number are NewTransactionNumber and Handled set
        /// for the request form to act on. If the move leaves the data rows, for example at the
        /// last row or onto a group row, the selection is reset to the original row and the event
        /// stays unhandled. If the current transaction is not in the grid, nothing changes.
        /// </summary>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            if (this.IsDisposed)
                return;

            int currentTransactionNumber = e.CurrentTransactionNumber;
            int nextPrevRowHandle = gridViewRequestList.LocateByValue(0, gridViewRequestList.Columns["TransactionNumber"], currentTransactionNumber);

            gridViewRequestList.FocusedRowHandle = nextPrevRowHandle;
            if (gridViewRequestList.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                if (e.NextTransaction)
                    gridViewRequestList.MoveNext();
                else
                    gridViewRequestList.MovePrev();

                if (gridViewRequestList.FocusedRowHandle != GridControl.InvalidRowHandle && gridViewRequestList.IsDataRow(gridViewRequestList.FocusedRowHandle))
                {
                    int newTransactionNumber = Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber"));
                    if (newTransactionNumber != currentTransactionNumber)
                    {
                        e.NewTransactionNumber = newTransactionNumber;
                        e.Handled = true;
                    }
                }
                else
                {
                    gridViewRequestList.ClearSelection();
                    gridViewRequestList.SelectRow(nextPrevRowHandle);
                }
            }
        }

        /// <summary>
        /// Explicit IRefreshable member, so callers holding the interface reach RefreshList without
        /// calling the form's own Control.Refresh.
        /// </summary>
        void IRefreshable.Refresh()
        {
            this.RefreshList();
        }

        /// <summary>
        /// When this list opens requests in Request mode, right-clicking a data row adds a "View
        /// Request" item that opens the same transaction read-only. The caption check stops a
        /// second item from being added if the menu already contains one. The transaction number is
        /// stored in the item's Tag for the click handler.
        /// </summary>
        private void gridViewRequestList_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // Add a menu item to open the request in View mode from the right-click
            if (this.formType == RequestFormType.Request)
            {
                if (e.HitInfo.RowHandle != GridControl.InvalidRowHandle && gridViewRequestList.IsDataRow(e.HitInfo.RowHandle))
                {
                    foreach (DevExpress.Utils.Menu.DXMenuItem menuItem in e.Menu.Items)
                    {
                        if (menuItem.Caption == "View Request")
                            return;
                    }
                    int transactionNumber = Convert.ToInt32(gridViewRequestList.GetRowCellValue(e.HitInfo.RowHandle, "TransactionNumber"));

                    DevExpress.Utils.Menu.DXMenuItem viewRequestMenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                    viewRequestMenuItem.Caption = "View Request";
                    viewRequestMenuItem.Click += new EventHandler(this.gridViewRequestListContextMenuItem_Click);
                    viewRequestMenuItem.Tag = transactionNumber;
                    e.Menu.Items.Add(viewRequestMenuItem);
                    e.Allow = true;
                }
            }
        }

        /// <summary>
        /// Opens in View mode only when the Tag holds a boxed int, which is what
        /// gridViewRequestList_ShowGridMenu stores.
        /// </summary>
        private void gridViewRequestListContextMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem menuItem = (DevExpress.Utils.Menu.DXMenuItem)sender;
            if (menuItem.Tag != null && menuItem.Tag is int)
            {
                int transactionNumber = (int)menuItem.Tag;
                this.OpenRequest(transactionNumber, RequestFormType.View);
            }
        }

        /// <summary>
        /// Enter opens the focused row with the same form type as a double-click. IsDataRow
        /// excludes group rows and invalid handles.
        /// </summary>
        private void gridViewRequestList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridViewRequestList.IsDataRow(gridViewRequestList.FocusedRowHandle))
                this.OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")), this.formType);
        }

        /// <summary>
        /// Shows the total row count of the bound DataTable, and the visible count when a grid
        /// filter hides rows. For example, 120 rows with 45 shown gives "45 of 120 requests
        /// (filtered)", and 1 unfiltered row gives "1 request". When the grid is not bound to a
        /// DataTable, for example after Clear sets it to null, the label is emptied.
        /// </summary>
        private void gridViewRequestList_RowCountChanged(object sender, EventArgs e)
        {
            DataTable data = gridControlRequestList.DataSource as DataTable;
            if (data != null)
            {
                int unfilteredRowCnt = data.Rows.Count;
                int filteredRowCnt = gridViewRequestList.DataRowCount;

                if (unfilteredRowCnt == filteredRowCnt)
                    this.barStaticCount.Caption = string.Format("{0} request{1}", data.Rows.Count, data.Rows.Count == 1 ? string.Empty : "s");
                else
                    this.barStaticCount.Caption = string.Format("{0} of {1} request{2} (filtered)", filteredRowCnt, unfilteredRowCnt, unfilteredRowCnt == 1 ? string.Empty : "s");
            }
            else
                this.barStaticCount.Caption = string.Empty;
        }

        /// <summary>
        /// Copies the in-place editor's value to the bar item on every change.
        /// barButtonSearch_ItemClick reads the bar item's EditValue, so this keeps it current with
        /// what has been typed.
        /// </summary>
        private void repositoryItemSearchNumber_EditValueChanged(object sender, EventArgs e)
        {
            this.barEditSearchNumber.EditValue = ((BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchUserInfo_EditValueChanged(object sender, EventArgs e)
        {
            this.barEditSearchUserInfo.EditValue = ((BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchCitationInfo_EditValueChanged(object sender, EventArgs e)
        {
            this.barEditSearchCitationInfo.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Does nothing unless at least one process-type checkbox is checked, but the minimized
        /// ribbon is hidden either way. If all three text boxes parse to no criteria, the user must
        /// confirm a possibly large search. A non-numeric number in TN mode is rejected here
        /// because BuildSearchCommand would add no number condition for it.
        /// </summary>
        private void barButtonSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsSearchReady())
            {
                if (SearchHelper.ParseCriteria((string)this.barEditSearchNumber.EditValue).Count == 0 &&
                    SearchHelper.ParseCriteria((string)this.barEditSearchUserInfo.EditValue).Count == 0 &&
                    SearchHelper.ParseCriteria((string)this.barEditSearchCitationInfo.EditValue).Count == 0)
                {
                    if (XtraMessageBox.Show(this, 
                        "This search could contain an excessive number of results and may take a long time to complete. " +
                        "Are you sure you want to continue?", 
                        "Confirm Search", 
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                }

                if (!string.IsNullOrEmpty(((string)this.barEditSearchNumber.EditValue).Trim()))
                {
                    int transactionNumber;
                    if ("TN".Equals(this.criteriaSelectionNumber) && !int.TryParse((string)this.barEditSearchNumber.EditValue, out transactionNumber))
                    {
                        XtraMessageBox.Show(this, "This search is invalid as the TransactionNumber field can only contain numbers.", "Search Criteria Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                this.RefreshList(true);
            }

            this.ribbon.HideMinimizedRibbon();
        }

        /// <summary>
        /// Clears the three search boxes, triggers the ALL criteria buttons' click handlers,
        /// unbinds the grid and updates the ribbon state. Unbinding the grid also empties the count
        /// label through gridViewRequestList_RowCountChanged.
        /// </summary>
        private void barButtonSearchClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barEditSearchNumber.EditValue = string.Empty;
            this.barEditSearchUserInfo.EditValue = string.Empty;
            this.barEditSearchCitationInfo.EditValue = string.Empty;
            this.barButtonCriteriaNumberAll.PerformClick();
            this.barButtonCriteriaCitationAll.PerformClick();
            this.barButtonCriteriaUserAll.PerformClick();

            this.gridControlRequestList.DataSource = null;

            this.SetRibbonState(true);
        }

        /// <summary>
        /// A search needs at least one process type, because the process-type IN list in
        /// BuildSearchCommand is built only from these checkboxes.
        /// </summary>
        private bool IsSearchReady()
        {
            return this.barCheckSearchBorrowing.Checked || this.barCheckSearchDocDel.Checked || this.barCheckSearchLending.Checked;
        }

        /// <summary>
        /// Re-evaluates the ribbon whenever the grid selection changes, since ribbon state depends
        /// on which rows are selected.
        /// </summary>
        private void gridViewRequestList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.SetRibbonState(true);
        }
    }
}
