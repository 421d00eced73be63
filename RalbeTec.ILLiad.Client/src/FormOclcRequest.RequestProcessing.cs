/*
 * Runs the processing side of the OCLC request form. ShowRequest reads the library's OCLC symbol
 * and decides whether the loaded itemRequest is a borrowing or a lending request. It then finds
 * the matching local transaction number, builds the web service client and sets which ribbon
 * buttons are enabled. Delete, conditional replies and manual status updates each commit pending
 * editor input, re-retrieve the request from OCLC, send an update and log off the service in a
 * finally block. The fields itemRequest, isBorrowingRequest, transactionNumber and oclcService are
 * shared by all of these, so ShowRequest must run before any action handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using log4net;
using RalbeTec.Configuration;
using RalbeTec.ILLiad;

namespace RalbeTec.ILLiad.Client
{
  public partial class FormOclcRequest : RibbonForm
  {
    /// <summary>
    /// Prepares the form for the current itemRequest. The borrowing/lending decision made here
    /// feeds both the status provider and DetermineTransactionNumber, and InitializeMenus relies on
    /// the transaction number that is set just before it.
    /// </summary>
    private void ShowRequest()
    {
      // The symbol is cleared first so a value left from an earlier call never survives if the
      // customization read returns the default.
      oclcSymbol = string.Empty;
      Customization customization = Customization.Create(Settings.Site);

      oclcSymbol = customization.ReadString("SystemIDOCLCSymbol", string.Empty);

      if (itemRequest != null)
      {
        // An empty symbol only produces a warning and does not stop loading. With an empty symbol,
        // the Borrower comparison below matches only an empty Borrower, so the request is normally
        // treated as lending.
        if (string.IsNullOrEmpty(oclcSymbol))
        {
          XtraMessageBox.Show(this, "The OCLC symbol specified by the SystemIDOCLCSymbol key (in the Customization Manager)" +
                            " is required in order to determine if you are the borrower or lender of a request.\r\n" +
                            "Modifying requests will be disabled if this key is empty or does not contain the correct symbol.", "OCLC Symbol Invalid or Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //Determine ISSN or ISBN
        textEditIsxn.DataBindings.Clear();
        // ISSN wins whenever it is non-empty. Otherwise the field is bound to ISBN, even when both
        // are empty.
        if (!string.IsNullOrEmpty(itemRequest.Issn))
        {
          layoutItemIsxn.Text = "ISSN";
          textEditIsxn.DataBindings.Add(new Binding("EditValue", itemRequestBindingSource, "ISSN", true));
        }
        else
        {
          layoutItemIsxn.Text = "ISBN";
          textEditIsxn.DataBindings.Add(new Binding("EditValue", itemRequestBindingSource, "ISBN", true));
        }
        textEditRequestStatus.Text = itemRequest.WorldShareStatusText;

        // The comparison ignores case, so a Borrower of "abc" matches a symbol of "ABC".
        isBorrowingRequest = itemRequest.Borrower.Equals(oclcSymbol, StringComparison.OrdinalIgnoreCase);
        oclcStatusExtenderProvider.UpdateControls(isBorrowingRequest ? ProcessType.Borrowing : ProcessType.Lending, itemRequest.Status, itemRequest.ProblemStatus);
      }
      else
      {
        // With no request, every status control is read-only. InitializeMenus later disables Save
        // and Delete for the same case.
        oclcStatusExtenderProvider.SetAllReadOnly();
        layoutItemIsxn.Text = "ISBN";
      }

      // Runs after isBorrowingRequest is set, because the lookup method branches on it. When
      // itemRequest is null, no lookup is made and the number is set to -1.
      transactionNumber = itemRequest != null ? DetermineTransactionNumber(itemRequest) : -1;

      // The service is built after the transaction lookup, so a missing-number warning can appear
      // before any credentials error.
      InitializeService();
      InitializeMenus();
    }

    /// <summary>
    /// Recomputes the borrowing/lending side and the enabled buttons after itemRequest has been
    /// replaced by an update result. It does not re-read the OCLC symbol or look up the transaction
    /// number again.
    /// </summary>
    private void UpdateFormState()
    {
      if (itemRequest != null)
      {
        isBorrowingRequest = itemRequest.Borrower.Equals(oclcSymbol, StringComparison.OrdinalIgnoreCase);
        oclcStatusExtenderProvider.UpdateControls(isBorrowingRequest ? ProcessType.Borrowing : ProcessType.Lending, itemRequest.Status, itemRequest.ProblemStatus);
      }

      InitializeMenus();
    }

    /// <summary>
    /// Builds the ResourceSharingService client. The URL comes from global settings, and the
    /// authorization and password come from the site's customization keys. All three must be
    /// non-empty.
    /// </summary>
    private void InitializeService()
    {
      Customization customization = Customization.Create(Settings.Site);

      string oclcUrl = GlobalSettings.OclcUrl;
      string oclcAuthorization = customization.ReadString("OCLCILLAuthorization", string.Empty);
      string oclcPassword = customization.ReadString("OCLCILLPassword", string.Empty);

      if (string.IsNullOrEmpty(oclcUrl) || string.IsNullOrEmpty(oclcAuthorization) || string.IsNullOrEmpty(oclcPassword))
      {
        XtraMessageBox.Show(this, "ILLiad could not read the OCLC Authentication information from the database.", "Error Loading Form", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
      }

      oclcService = new ResourceSharingService();

      // The user agent is "ILLiad/" followed by the executing assembly's version.
      oclcService.UserAgent = string.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version);
      oclcService.Url = oclcUrl;
      oclcService.Credentials = new NetworkCredential(oclcAuthorization, oclcPassword);
    }

    /// <summary>
    /// Enables ribbon buttons from the request status, the problem status and isBorrowingRequest.
    /// Lending-only actions (Complete, Undo Shipped) require !isBorrowingRequest, and
    /// borrowing-only actions (Not Received, Receive, Return, Conditional Yes/No) require
    /// isBorrowingRequest.
    /// </summary>
    private void InitializeMenus()
    {
      if (itemRequest != null)
      {
        // Save
        if (itemRequest.Status.HasValue && itemRequest.Status.Value != RequestStatus.Deleted)
        {
          barButtonSave.Enabled = true;
          barButtonDelete.Enabled = true;
        }
        else
        {
          barButtonSave.Enabled = false;
          barButtonDelete.Enabled = false;
        }

        // Conditional Yes/No
        if (itemRequest.Status.HasValue && itemRequest.Status.Value == RequestStatus.Conditional)
        {
          barButtonConditionalYes.Enabled = isBorrowingRequest;
          barButtonConditionalNo.Enabled = isBorrowingRequest;

          barSubItemProcess.Enabled = false;
          barButtonProcessComplete.Enabled = false;
          barButtonProcessNotReceived.Enabled = false;
          barButtonProcessReceive.Enabled = false;
          barButtonProcessReturn.Enabled = false;
          barButtonProcessUndoShipped.Enabled = false;

          buttonEditID.Properties.Buttons[0].Enabled = false;
        }
        else
        {
          // complete
          barButtonProcessComplete.Enabled = ((itemRequest.Status.HasValue && acceptableCompleteStatuses.Contains(itemRequest.Status.Value)) ||
                                             (itemRequest.ProblemStatus.HasValue &&
                                              itemRequest.ProblemStatus.Value == ProblemStatus.PatronReturnedItem)) &&
                                             !isBorrowingRequest;

          // not received
          barButtonProcessNotReceived.Enabled = ((itemRequest.Status.HasValue && acceptableNotReceivedStatuses.Contains(itemRequest.Status.Value)) ||
                                                 (itemRequest.ProblemStatus.HasValue && itemRequest.ProblemStatus.Value == ProblemStatus.TooLateToSend)) &&
                                                 isBorrowingRequest;

          // receive
          barButtonProcessReceive.Enabled = itemRequest.Status.HasValue && acceptableReceiveStatuses.Contains(itemRequest.Status.Value) && isBorrowingRequest;

          // return
          barButtonProcessReturn.Enabled = itemRequest.Status.HasValue && acceptableReturnStatuses.Contains(itemRequest.Status.Value) && isBorrowingRequest;

          // undo shipped
          barButtonProcessUndoShipped.Enabled = itemRequest.Status.HasValue && acceptableUndoShippedStatuses.Contains(itemRequest.Status.Value) && !isBorrowingRequest;
        }
      }
      else
      {
        barButtonSave.Enabled = false;
        barButtonDelete.Enabled = false;
      }

      // Zero or a negative number, including the -1 "not found" value, disables this button.
      barButtonShowTransaction.Enabled = transactionNumber > 0;
    }

    private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
      DeleteItem();
    }

    /// <summary>
    /// Deletes the request at OCLC after the user confirms. It then adds a history entry when a
    /// local transaction is known, clears itemRequest and closes the form.
    /// </summary>
    private void DeleteItem()
    {
      if (itemRequest == null) return;

      // Committing editor input first puts the latest typed values into itemRequest before it is
      // replaced or sent.
      UpdateActiveControl();

      // The default button is No (Button2), so pressing Enter does not delete.
      DialogResult dialogResult = XtraMessageBox.Show(this, "Are you sure you want to permanently remove this request?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
      if (dialogResult != DialogResult.Yes)
        return;

      this.Cursor = Cursors.WaitCursor;

      try
      {
        try
        {
          // The request is fetched again so the delete is sent against OCLC's current copy. If the
          // fetch throws, the error is shown and itemRequest keeps its current value.
          itemRequest = oclcService.RetrieveRequest(itemRequest.ID, false);
        }
        catch (Exception ex)
        {
          log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);
          if (log.IsDebugEnabled)
            log.Error(ex);

          XtraMessageBox.Show(this, string.Format("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // The delete is skipped only when the retrieval returned null.
        if (itemRequest != null)
        {
          try
          {
            oclcService.UpdateRequest(UpdateType.Delete, itemRequest);

            if (transactionNumber > -1)
              History.Add(new HistoryEntry(transactionNumber, "OCLC Request Deleted", Settings.StaffUsername));

            itemRequest = null;

            this.Close();
          }
          catch (Exception ex)
          {
            log.ErrorFormat("Error deleting the OCLC Item Request ({0}).", ex.Message);
            if (log.IsDebugEnabled)
              log.Error(ex);

            XtraMessageBox.Show(this, string.Format("Error deleting the OCLC Item Request ({0}).", ex.Message), "Error Deleting Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      finally
      {
        // Close() in the try block can dispose the form. Logoff therefore runs only while the form
        // is still alive and a service exists, and the cursor is reset in either case.
        if (!IsDisposed && !Disposing && oclcService != null)
          oclcService.Logoff();

        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Finds the local transaction for the request and returns -1 when none is found. Borrowing
    /// requests take the number parsed from the Verified field. Lending requests are matched in the
    /// Transactions table by ILL number, lender string, borrowing library and, on a shared server,
    /// the logged-on user. Any failure shows an error box.
    /// </summary>
    private int DetermineTransactionNumber(ItemRequest itemRequest)
    {
      int transactionNumber = -1;

      if (isBorrowingRequest)
      {
        // A null result from ExtractTransactionNumber means no number could be parsed, and the
        // result stays -1.
        int? verifiedTransactionNumber = Transaction.ExtractTransactionNumber(itemRequest.Verified);
        if (verifiedTransactionNumber.HasValue)
          transactionNumber = verifiedTransactionNumber.Value;
        else
          transactionNumber = -1;
      }
      else
      {
        // build lender suppliers string (which ILLiad stores in the LendingString column)
        StringBuilder sbLendingString = new StringBuilder();
        // Lenders are joined with commas and no spaces. For example, "ABC", "*DEF" and "GHI"
        // become "ABC,*DEF,GHI", and removing asterisks then gives "ABC,DEF,GHI".
        for (int i = 0; i < itemRequest.Lenders.Count; i++)
        {
          if (i == 0)
            sbLendingString.Append(itemRequest.Lenders[i]);
          else
            sbLendingString.AppendFormat(",{0}", itemRequest.Lenders[i]);
        }
        // Asterisks are removed here and by Replace in the SQL, so the stored LendingString and
        // the OCLC lender list are compared without them on both sides.
        string lenderString = sbLendingString.ToString().Replace("*", String.Empty);

        using (var connection = Settings.CreateConnection())
        {
          try
          {
            connection.Open();

            // find Lending transaction
            var sbCommandText = new StringBuilder();
            sbCommandText.AppendLine("SELECT TransactionNumber FROM Transactions");
            sbCommandText.AppendLine("WHERE ProcessType = N'Lending'");
            sbCommandText.AppendLine("AND ILLNumber = @ILLNumber");
            sbCommandText.AppendLine("AND Replace(LendingString, N'*', N'') = @LenderString");
            // On a lending transaction, LendingLibrary holds the requesting library, so it is
            // compared with the OCLC Borrower below.
            sbCommandText.AppendLine("AND LendingLibrary = @LendingLibrary");
            // Shared servers keep several lending accounts in one Transactions table. The extra
            // Username filter keeps a match inside the logged-on account.
            if (Settings.IsSharedServer)
              sbCommandText.AppendLine("AND Username = @LendingUser");

            var command = new SqlCommand(sbCommandText.ToString(), connection);
            command.Parameters.Add("@ILLNumber", SqlDbType.NVarChar).Value = itemRequest.ID.ToString();
            command.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = lenderString;
            command.Parameters.Add("@LendingLibrary", SqlDbType.NVarChar).Value = itemRequest.Borrower.Trim();

            if (Settings.IsSharedServer)
              command.Parameters.Add("@LendingUser", SqlDbType.NVarChar).Value = Settings.LogonAccount.Username;

            // ExecuteScalar returns the first column of the first row, so if several transactions
            // match, only one number is used.
            object result = command.ExecuteScalar();

            if (result != null)
              transactionNumber = Convert.ToInt32(result);
            else
              transactionNumber = -1;
          }
          catch (Exception ex)
          {
            log.ErrorFormat("An error was encountered while trying to determine the transaction number from the database ({0}).", ex.Message);
            if (log.IsDebugEnabled)
              log.Error(ex);
          }
          finally
          {
            connection.Close();
          }
        }
      }

      // The warning is shown for both kinds of request whenever no number was found.
      if (transactionNumber < 0)
        XtraMessageBox.Show(this, "The TransactionNumber could not be determined from the OCLC request.", "Invalid Transaction Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

      return transactionNumber;
    }

    /// <summary>
    /// After the tabs have been cycled, each tab group is put back on the page that was selected
    /// before.
    /// </summary>
    private void InitializeTabGroups()
    {
      //so, there's a weird bug with the tabbedcontrolgroup 
      //and databinding to labels on the tab pages.
      //
      //the issue is that by default the tabbedcontrolgroup
      //has it's first page selected
      //so by going through and re-selecting all of the tabs, we get around this

      foreach (BaseLayoutItem item in layoutControlOclcRequest.Items)
      {
        if (item is TabbedControlGroup)
        {
          TabbedControlGroup tabControlGroup = (TabbedControlGroup)item;

          // The current page is saved so the visible tab is unchanged once every page has been
          // selected in turn.
          LayoutGroup senderPage = tabControlGroup.SelectedTabPage;

          foreach (LayoutGroup group in tabControlGroup.TabPages)
          {
            tabControlGroup.SelectedTabPage = group;
          }

          tabControlGroup.SelectedTabPage = senderPage;
        }
      }
    }

    private void barButtonConditionalYes_ItemClick(object sender, ItemClickEventArgs e)
    {
      ConditionalReply(UpdateType.ComplyYes);
    }

    /// <summary>
    /// Sends a conditional Yes or No reply to OCLC, rebinds the form to the returned request,
    /// updates the local transaction status and closes the form. Any error shows a message and
    /// leaves the form open.
    /// </summary>
    private void ConditionalReply(UpdateType updateType)
    {
      if (log.IsDebugEnabled)
        log.DebugFormat("Updating request with conditional reply ({0}).", updateType.ToString());

      if (itemRequest == null) return;

      ItemRequest latestItemRequest = null;

      this.Cursor = Cursors.WaitCursor;
      UpdateActiveControl();

      try
      {
        try
        {
          // The current OCLC copy is retrieved first, and the update goes ahead only when this
          // succeeds.
          latestItemRequest = oclcService.RetrieveRequest(itemRequest.ID, false);
        }
        catch (Exception ex)
        {
          log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);
          if (log.IsDebugEnabled)
            log.Error(ex);

          XtraMessageBox.Show(this, string.Format("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        if (latestItemRequest != null)
        {
          try
          {
            // The copy sent to OCLC is the form's own bound itemRequest, which holds any edits the
            // user made. The retrieved object only decides whether the update proceeds.
            latestItemRequest = itemRequest;
            itemRequest = oclcService.UpdateRequest(updateType, latestItemRequest);

            // The returned request replaces the binding source and the controls are reset while
            // the modified-field provider's monitoring is suspended.
            modifiedFieldExtenderProvider.SuspendMonitoring();

            itemRequestBindingSource.DataSource = itemRequest;
            modifiedFieldExtenderProvider.ResetControls();

            modifiedFieldExtenderProvider.ResumeMonitoring();

            // With no known transaction (-1), OCLC is still updated but no local status is
            // changed.
            if (transactionNumber > -1)
            {
              if (itemRequest != null && updateType == UpdateType.ComplyYes)
              {
                Transaction.SetStatus(transactionNumber, "Request Sent", Settings.StaffUsername, true);

                DoOnConditionalYes();
              }
              else if (itemRequest != null && updateType == UpdateType.ComplyNo)
              {
                // The status is set to Awaiting Request Processing first. If OCLC then reports the
                // request as Unfilled, each lender's reason for no is recorded and the status
                // moves on to Awaiting Unfilled Processing. Otherwise it becomes Request Sent.
                Transaction.SetStatus(transactionNumber, "Awaiting Request Processing", Settings.StaffUsername, true);

                // record reason for no
                if (itemRequest.Status.HasValue && itemRequest.Status == RequestStatus.Unfilled)
                {
                  // One reason-for-no entry is added per OCLC history entry, each with that
                  // lender, reason and date.
                  for (int i = 0; i < itemRequest.History.Count; i++)
                  {
                    RalbeTec.ILLiad.Utility.AddReasonForNoHistory(
                      transactionNumber,
                      itemRequest.ID,
                      itemRequest.OclcNumber,
                      itemRequest.History[i].Lender,
                      itemRequest.History[i].ReasonForNo,
                      itemRequest.History[i].Date);
                  }

                  Transaction.SetStatus(transactionNumber, "Awaiting Unfilled Processing", Settings.StaffUsername, true);
                }
                else
                  Transaction.SetStatus(transactionNumber, "Request Sent", Settings.StaffUsername, true);
              }
            }

            // The form closes after a successful reply whether or not a local transaction was
            // updated.
            this.Close();
          }
          catch (Exception ex)
          {
            log.ErrorFormat("Error updating the OCLC Item Request ({0}).", ex.Message);
            if (log.IsDebugEnabled)
              log.Error(ex);

            XtraMessageBox.Show(this, string.Format("Error updating the OCLC Item Request ({0}).", ex.Message), "Error Updating Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      finally
      {
        if (!IsDisposed && !Disposing && oclcService != null)
          oclcService.Logoff();
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Raises the _onConditionalYes handler, with this form as sender, only when a handler is
    /// attached.
    /// </summary>
    private void DoOnConditionalYes()
    {
      if (_onConditionalYes == null)
        return;

      _onConditionalYes(this, new EventArgs());
    }

    private void barButtonConditionalNo_ItemClick(object sender, ItemClickEventArgs e)
    {
      ConditionalReply(UpdateType.ComplyNo);
    }

    /// <summary>
    /// Opens the local transaction after confirming it exists with the expected process type. On a
    /// shared server, the lookup is also limited to the right account.
    /// </summary>
    private void barButtonShowTransaction_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (log.IsDebugEnabled)
        log.Debug("Showing transaction.");

      if (transactionNumber < 0)
      {
        XtraMessageBox.Show(this, "The TransactionNumber could not be determined from the OCLC request.", "Invalid Transaction Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      this.Cursor = Cursors.WaitCursor;

      using (var connection = Settings.CreateConnection())
      {
        try
        {
          connection.Open();

          SqlCommand command = new SqlCommand();

          var sbCommandText = new StringBuilder();
          string processType;

          if (isBorrowingRequest)
          {
            processType = "Borrowing";
          }
          else
          {
            processType = "Lending";
          }
          // On a shared server, a borrowing transaction must have a Username that exists in Users.
          // A lending transaction must belong to the logged-on account.
          if (Settings.IsSharedServer)
          {
            sbCommandText.AppendLine("SELECT TransactionNumber FROM Transactions t, Users u");
            sbCommandText.AppendLine("WHERE TransactionNumber = @TransactionNumber AND ProcessType = @ProcessType");

            if (isBorrowingRequest)
              sbCommandText.AppendLine("AND t.Username = u.Username");
            else
            {
              sbCommandText.AppendLine("AND t.Username = @LendingUser");
              command.Parameters.Add("@LendingUser", SqlDbType.NVarChar).Value = Settings.LogonAccount.Username;
            }

            command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
            command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = processType;
          }
          else
          {
            sbCommandText.AppendLine("SELECT TransactionNumber FROM Transactions");
            sbCommandText.AppendLine("WHERE TransactionNumber = @TransactionNumber AND ProcessType = @ProcessType");

            command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
            command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = processType;
          }

          command.Connection = connection;
          command.CommandText = sbCommandText.ToString();
          object result = command.ExecuteScalar();

          // A null scalar means no row matched, so the transaction number is reported rather than
          // opened.
          if (result == null)
            XtraMessageBox.Show(this, string.Format("The transaction number specified ({0}) could not be found.", transactionNumber), "Transaction Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
          else
            FormUtility.OpenRequest(transactionNumber);
        }
        catch (Exception ex)
        {
          log.ErrorFormat("An error was encountered while trying to verify the transaction number ({0}).", ex.Message);
          if (log.IsDebugEnabled)
            log.Error(ex);

          XtraMessageBox.Show(this, "An error was encountered while trying to verify the transaction number.", "Error Verifying Transaction Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Applies a manual status change such as receive, return or a problem status. The latest OCLC
    /// copy must have a status in acceptableStatuses, or a problem status matching the update type,
    /// before the change is sent. On success the form is rebound and refreshed, and a history entry
    /// is added when a transaction is known.
    /// </summary>
    private void ManualUpdate(UpdateType updateType, List<RequestStatus> acceptableStatuses)
    {
      if (log.IsDebugEnabled)
        log.DebugFormat("Manually updating the item to {0}.", GetXmlEnumAttribute(updateType));

      ItemRequest latestItemRequest = null;

      if (itemRequest == null) return;

      this.Cursor = Cursors.WaitCursor;
      UpdateActiveControl();

      try
      {
        try
        {
          latestItemRequest = oclcService.RetrieveRequest(itemRequest.ID, false);
        }
        catch (Exception ex)
        {
          log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);
          if (log.IsDebugEnabled)
            log.Error(ex);

          XtraMessageBox.Show(this, string.Format("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        if (latestItemRequest != null)
        {
          // A problem-status update also passes when OCLC already reports that same problem
          // status, even if the main status is not in the list. For example, Complete is accepted
          // with a PatronReturnedItem problem status whatever the status value is.
          if (latestItemRequest.Status.HasValue && acceptableStatuses.Contains(latestItemRequest.Status.Value) ||
              (updateType == UpdateType.ProblemStatusPatronReturnedItem && latestItemRequest.ProblemStatus.HasValue && latestItemRequest.ProblemStatus.Value == ProblemStatus.PatronReturnedItem) ||
              (updateType == UpdateType.ProblemStatusTooLateToSend && latestItemRequest.ProblemStatus.HasValue && latestItemRequest.ProblemStatus.Value == ProblemStatus.TooLateToSend))
          {
            try
            {
              // Receive and Return stamp today's local date as an eight-digit year-month-day
              // string on the retrieved copy before it is sent.
              if (updateType == UpdateType.Receive)
                latestItemRequest.ReceiveDate = DateTime.Now.ToString("yyyyMMdd");
              else if (updateType == UpdateType.Return)
                latestItemRequest.ReturnedDate = DateTime.Now.ToString("yyyyMMdd");

              itemRequest = oclcService.UpdateRequest(updateType, latestItemRequest);

              modifiedFieldExtenderProvider.SuspendMonitoring();

              itemRequestBindingSource.DataSource = itemRequest;
              modifiedFieldExtenderProvider.ResetControls();

              modifiedFieldExtenderProvider.ResumeMonitoring();

              // Unlike ConditionalReply, a manual update keeps the form open and refreshes the
              // side and buttons for the new status.
              UpdateFormState();

              if (transactionNumber > -1)
                History.Add(new HistoryEntry(transactionNumber, string.Format("Manually updated to {0}", GetXmlEnumAttribute(updateType)), Settings.StaffUsername));
            }
            catch (Exception ex)
            {
              log.ErrorFormat("Error updating the OCLC Item Request ({0}).", ex.Message);
              if (log.IsDebugEnabled)
                log.Error(ex);

              XtraMessageBox.Show(this, string.Format("Error updating the OCLC Item Request ({0}).", ex.Message), "Error Updating Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else
          {
            // Both messages show the status text, which is empty when the request has no status.
            string statusText = latestItemRequest.Status.HasValue ? GetXmlEnumAttribute(latestItemRequest.Status.Value) : string.Empty;
            // With a problem status, the message shows status and problem status separated by a
            // backslash.
            if (!latestItemRequest.ProblemStatus.HasValue)
            {
              if (log.IsDebugEnabled)
                log.DebugFormat("The current status ({0}) does not allow this record to be updated to {1}.", statusText, GetXmlEnumAttribute(updateType));

              XtraMessageBox.Show(this, string.Format("The current status ({0}) does not allow this record to be updated to {1}.", statusText, GetXmlEnumAttribute(updateType)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
              if (log.IsDebugEnabled)
                log.DebugFormat("The current status ({0}\\{1}) does not allow this record to be updated to {2}.", statusText, GetXmlEnumAttribute(latestItemRequest.ProblemStatus.Value), GetXmlEnumAttribute(updateType));

              XtraMessageBox.Show(this, string.Format("The current status ({0}\\{1}) does not allow this record to be updated to {2}.", statusText, GetXmlEnumAttribute(latestItemRequest.ProblemStatus.Value), GetXmlEnumAttribute(updateType)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
        }
      }
      finally
      {
        if (!IsDisposed && !Disposing && oclcService != null)
          oclcService.Logoff();
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// The Complete button sends the PatronReturnedItem problem status, not a separate completion
    /// update.
    /// </summary>
    private void barButtonProcessComplete_ItemClick(object sender, ItemClickEventArgs e)
    {
      ManualUpdate(UpdateType.ProblemStatusPatronReturnedItem, acceptableCompleteStatuses);
    }

    private void barButtonProcessReceive_ItemClick(object sender, ItemClickEventArgs e)
    {
      ManualUpdate(UpdateType.Receive, acceptableReceiveStatuses);
    }

    private void barButtonProcessNotReceived_ItemClick(object sender, ItemClickEventArgs e)
    {
      ManualUpdate(UpdateType.ProblemStatusTooLateToSend, acceptableNotReceivedStatuses);
    }

    private void barButtonProcessReturn_ItemClick(object sender, ItemClickEventArgs e)
    {
      ManualUpdate(UpdateType.Return, acceptableReturnStatuses);
    }

    /// <summary>
    /// Returns the name from the enum value's first XmlEnumAttribute, which is the wire name used
    /// in log and message text. The field is found through the value's general ("G") string form.
    /// </summary>
    private string GetXmlEnumAttribute(Enum e)
    {
      Type enumType = e.GetType();
      FieldInfo info = enumType.GetField(e.ToString("G"));
      object[] attributes = info.GetCustomAttributes(typeof(XmlEnumAttribute), false);
      XmlEnumAttribute attribute = (XmlEnumAttribute)attributes[0];

      return attribute.Name;
    }

    /// <summary>
    /// Commits pending input before data is sent. It walks nested ContainerControls down to the
    /// innermost focused control and validates that editor, then ends the binding-source edit so
    /// its value reaches itemRequest.
    /// </summary>
    private void UpdateActiveControl()
    {
      Control activeControl = this.ActiveControl;

      while (activeControl is ContainerControl)
      {
        activeControl = ((ContainerControl)activeControl).ActiveControl;
      }

      // TextBoxMaskBox is the inner text box of a DevExpress editor, so its parent is the BaseEdit
      // that holds the value to validate.
      if (activeControl is TextBoxMaskBox)
        activeControl = activeControl.Parent;

      if (activeControl is BaseEdit)
        ((BaseEdit)activeControl).DoValidate();

      itemRequestBindingSource.EndEdit();
    }
  }
}
