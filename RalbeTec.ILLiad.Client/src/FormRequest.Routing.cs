/*
 * Handles the request form's ribbon, popup and closing events, which cancel, conditionalize,
 * route, notify and clear alerts on the transaction held in currentRequest. Most handlers follow
 * the same order: they save pending edits through formDetail and stop if that fails or the user
 * declines, then they change fields on currentRequest.Transaction, call Save and close the form.
 * Closing always passes through FormRequest_FormClosing, which may veto the close, may restore the
 * original processing status, or may hide the form instead of closing it. The Odyssey resend is
 * asynchronous, so its status update happens in the TransferComplete handler and not in the click
 * handler.
 */
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.Odyssey;
using RalbeTec.Oclc;
using DevExpress.XtraEditors;
using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.ILLiad.Client {
	public partial class FormRequest : DevExpress.XtraBars.Ribbon.RibbonForm {
		#region Events

		/// <summary>
		/// Runs when the cancel popup reports completion. If the cancellation itself failed,
		/// nothing more happens here. Otherwise the detail form is saved and one path is chosen:
		/// report a send error, open the notification editor, or close. Any exception from these
		/// steps is logged and shown as a generic message and is not rethrown.
		/// </summary>
		private void requestCancellation_RequestCancelled(object sender, RequestCancelledEventArgs e) {
			log.DebugFormat("Transaction Cancelled");
			this.popupControlContainerCancelRequest.HidePopup();
			//'If we encountered an exception during cancellation there's nothing to do, just move on (we'll get the error message later when we show notices)
			if (e.Exception != null) {
				return;
			}

			try {
				log.Debug("Saving transaction");
				this.formDetail.SaveRequest();
				log.Debug("Clearing Reasons for Cancellation");
				this.formDetail.ClearReasonsForCancellationChangedFlag();

				log.DebugFormat("Notification Send Errors: {0}", e.SendErrors);

				if (e.SendErrors) {
					log.ErrorFormat("Send Error: {0}", e.SendErrorMessage);
					log.Error(e.Exception);
					// GetType is compared exactly, so only EmptyNotificationMessageBody itself
					// offers manual editing and subclasses do not. Every other send error only
					// gets the generic message on the else branch.
					if (e.Exception != null && e.Exception.GetType() == typeof (EmptyNotificationMessageBody)) {
						DialogResult messageBoxResult = XtraMessageBox.Show("The notification being sent either has no body, or the template file provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
						if (messageBoxResult == DialogResult.Yes) {
							// Show email form to edit body or come in-line with settings.
							var editNotificationForm = new FormEditNotification(e.NotificationService, e.Notification);
							// The SMS option is hidden for lending requests and also when
							// ProcessType has no value.
							editNotificationForm.SMSVisible = e.Transaction.ProcessType != null && e.Transaction.ProcessType.Value != ProcessType.Lending;
							editNotificationForm.MdiParent = this;
							// The editor is modeless with this form as its MDI parent, so this
							// handler returns at once. The request form closes only when the
							// editor raises EmailSent. If the editor is dismissed without sending,
							// this form stays open.
							editNotificationForm.EmailSent += cancellationEmail_EmailSent;
							editNotificationForm.Show();
						}
					} else {
						XtraMessageBox.Show("The request was cancelled but errors were encountered when sending the cancellation notification");
					}
				} else {
					// EditNotification decides whether staff review the notification before it
					// goes out. A null Notification here means none was generated, and the form is
					// left open after the dialog.
					if (e.EditNotification) {
						if (e.Notification != null) {
							log.Debug("Showing Email Form");
							var editNotificationForm = new FormEditNotification(e.NotificationService, e.Notification);
							editNotificationForm.SMSVisible = e.Transaction.ProcessType != null && e.Transaction.ProcessType.Value != ProcessType.Lending;
							editNotificationForm.MdiParent = this;
							editNotificationForm.EmailSent += cancellationEmail_EmailSent;
							editNotificationForm.Show();
						} else {
							log.WarnFormat("A notification was not generated for TN {0} due to notification preferences or missing template text.", currentRequest.TransactionNumber);
							FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
						}
					} else {
						this.Close();
					}
				}
			} catch (Exception ex) {
				log.ErrorFormat("An error occurred while trying to cancel request '{0}' ({1}).", currentRequest.Transaction.TransactionNumber, ex.Message);
				if (log.IsDebugEnabled) {
					log.Error(ex);
				}

				XtraMessageBox.Show("An error occurred while cancelling the request.");
			}
		}

		/// <summary>
		/// Both editor paths in the cancellation handler subscribe this handler. The close it
		/// triggers still runs FormRequest_FormClosing.
		/// </summary>
		private void cancellationEmail_EmailSent(object source, FormEditNotification.NotificationSentEventArgs e) {
			log.Debug("Cancellation Email Sent. Closing Request Form");
			this.Close();
		}

		/// <summary>
		/// Unlike the cancellation handler, this one does not read the event args and always closes
		/// the form.
		/// </summary>
		private void requestConditionalize_RequestConditionalized(object sender, RequestConditionalizedEventArgs e) {
			this.popupControlContainerConditionalize.HidePopup();
			// The cancellation-reason flag and modified-field tracking are reset first, so closing
			// does not prompt to save changes the conditionalize action already made; the editors
			// take the saved values, so closing does not validate their old values back.
			this.formDetail.transactionBindingSource.ResetBindings(false);
			this.formDetail.ClearReasonsForCancellationChangedFlag();
			this.formDetail.ModifiedFieldProvider.ResetControls();
			// Monitoring resumes only after ResetControls, so field tracking restarts from the
			// values just saved.
			this.formDetail.ModifiedFieldProvider.ResumeMonitoring();
			this.Close();
		}

		/// <summary>
		/// A trimmed LendingLibrary is used as the symbol when it is not blank, so " ABC " becomes
		/// "ABC". With no symbol, staff may fall back to the local site's SystemIDOCLCSymbol
		/// setting; the default answer is No, and a blank setting ends the handler with an error.
		/// </summary>
		private void barButtonItemPoliciesDirectory_ItemClick(object sender, ItemClickEventArgs e) {
			var configuration = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site);
			string symbol;
			if (!string.IsNullOrEmpty(this.currentRequest.Transaction.LendingLibrary?.Trim())) {
				symbol = this.currentRequest.Transaction.LendingLibrary.Trim();
			} else {
				DialogResult noSymbolResult = XtraMessageBox.Show(this, "No library symbol entered.  Show the policies directory for the local site?", "No Symbol Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (noSymbolResult == DialogResult.Yes) {
					symbol = configuration.ReadString("SystemIDOCLCSymbol", string.Empty);
					if (string.IsNullOrEmpty(symbol)) {
						log.Error("SystemIDOCLCSymbol key is not set. Can not view Policies Directory.");
						XtraMessageBox.Show(this, "SystemIDOCLCSymbol key is invalid.", "Invalid key", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				} else {
					return;
				}

			}
			// Both credentials default to empty when unset and are passed to the directory form as
			// read. The search runs only after the form is shown.
			var authorizationKey = configuration.ReadString("OCLCILLAuthorization", string.Empty);
			var passwordKey = configuration.ReadString("OCLCILLPassword", string.Empty);
			var formOclcPolicies = new FormOclcPoliciesDirectory(authorizationKey, passwordKey);
			formOclcPolicies.Show();
			formOclcPolicies.Search(symbol);
		}

		/// <summary>
		/// Shows the lender selection form.
		/// </summary>
		/// <returns></returns>
		private bool ShowLenderSelectionForm() {
			using (var frmLender = FormUtility.InitiateLenderSelectionForm(this.currentRequest.Transaction)) {
				var result = frmLender.ShowDialog();
				if (result == DialogResult.OK) {
					this.currentRequest.Transaction.LenderAddressNumber = frmLender.AddressNumber;
				}
				return (result == DialogResult.OK);
			}
		}

		private void barButtonLenderInfo_ItemClick(object sender, ItemClickEventArgs e) {
			this.ShowLenderSelectionForm();
		}

		/// <summary>
		/// Pending edits are saved first. The notification is then built from a fresh copy of the
		/// transaction, read by number through a resolved IUnitOfWork, and not from
		/// currentRequest.Transaction.
		/// </summary>
		private void barButtonSendDocDelNotification_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges())
				return;
			try {
				var unitOfWork = TypeResolver.Resolve<IUnitOfWork>();

				var trans = unitOfWork.Transactions.SingleOrDefault(this.currentRequest.TransactionNumber);
				if (trans == null) {
					log.ErrorFormat("Transaction {0} could not be found to generate a notification.", this.currentRequest.TransactionNumber);
					XtraMessageBox.Show(this, "There was an error generating the notification.", "Notification Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					return;
				}

				// Get the template
				var parentSite = Sites.GetParentSiteCode(unitOfWork, unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(trans.TransactionNumber)); // Always pull from the parent site.
				// The template name is derived from the transaction and then looked up for the
				// parent site of its delivery location.
				var templateName = NotificationTemplateName.ElectronicDeliveryTemplate(trans);
				var templateService = new NotificationTemplateService(unitOfWork);
				var template = templateService.RetrieveNotificationTemplate(templateName, parentSite);
				// A missing template stops the handler before any NotificationService is created,
				// so nothing is sent.
				if (template == null) {
					log.ErrorFormat("The {0} notification template could not be found for site {1}", templateName, parentSite);
					XtraMessageBox.Show(this, string.Format("Error generating notification. The {0} notification template could not be found.", templateName), "Missing Notification Template", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}

				var notificationTemplateData = new RequestNotificationTemplateData(unitOfWork, trans, Settings.StaffUsername);
				var service = new NotificationService(unitOfWork, GlobalSettings.StaffUser.Username);
				// Generate the notification, but don't send it just yet.
				var notification = service.GenerateNotification(template, notificationTemplateData);

				// Just send it, no need to show the form.
				service.SendNotification(notification);
			} catch (Exception ex) {
				// Failures go to the ILLiad event log under "Notification" and are shown to staff.
				// This catch does not write to log4net.
				RalbeTec.ILLiad.Utility.AddEventLogEntry("Notification", string.Format("Error when sending doc del notification email for TN: {0} - {1}", this.currentRequest.Transaction.TransactionNumber, ex.Message), GlobalSettings.StaffUser.Username);
				XtraMessageBox.Show(string.Format("Error sending notification: {0}", ex.Message), "Notification Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Both overloads delegate to formDetail. Every caller in this file treats false as "stop
		/// now", before any field changes.
		/// </summary>
		private bool SaveAnyChanges(bool allowContinueWithoutSaving) {
			return this.formDetail.SaveAnyChanges(allowContinueWithoutSaving);
		}

		private bool SaveAnyChanges() {
			return this.formDetail.SaveAnyChanges();
		}

		/// <summary>
		/// Decides whether and how the form closes. Every branch that sets e.Cancel returns early,
		/// but the finally block still runs afterwards.
		/// </summary>
		private void FormRequest_FormClosing(object sender, FormClosingEventArgs e) {
			log.Debug("Request Form Closing");
			try {
				if (this.currentRequest != null) {
					// A request still in "Request Added Through Client" is treated as unfinished.
					// Confirming the close cancels it with a fixed reason and saves it; declining
					// vetoes the close.
					if (this.currentRequest.Transaction != null && this.currentRequest.Transaction.TransactionStatus == "Request Added Through Client") {
						log.Debug("Request Added through Client. Displaying Dialog for cancellation confirmation");
						var result = XtraMessageBox.Show(this, "Are you sure you want to cancel adding this new request?", "Cancel Adding Request?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
						if (result == DialogResult.Yes) {
							this.currentRequest.Transaction.TransactionStatus = "Cancelled by ILL Staff";
							this.currentRequest.Transaction.ReasonForCancellation = "Cancelled during creation";
							this.currentRequest.Transaction.Save();
						} else {
							e.Cancel = true;
							return; // Prevent form closing.
						}
					} else {
						log.Debug("Checking for changes");
						// For any other request, pending edits must be saved or discarded first.
						// False from SaveAnyChanges vetoes the close.
						if (!this.SaveAnyChanges()) {
							log.Debug("Cancelling Form Closing");
							e.Cancel = true;
							return; // Prevent form closing.
						}
						// On a processing form, closing puts the status back to
						// originalTransactionStatus, unless skipTransactionStatusResetOnClose is
						// set. This happens only when the status still equals that original or
						// reads "Request in Processing"; a status set by routing during the
						// session is left alone.
						if (this.requestFormType == RequestFormType.Processing && this.skipTransactionStatusResetOnClose == false) {
							if (this.currentRequest.Transaction.TransactionStatus == this.originalTransactionStatus ||
							    this.currentRequest.Transaction.TransactionStatus == "Request in Processing") {
								// The reset is written straight to the stored transaction by its
								// number, not through currentRequest.Transaction.Save.
								Transaction.SetStatus(this.currentRequest.Transaction.TransactionNumber, this.originalTransactionStatus, Configuration.Settings.StaffUsername);
							}
						}
					}
				}
			}
			finally {
				// A close that nothing vetoed, with reason UserClosing and _allowFormClose false,
				// is turned into a hide. Form.Close also reports UserClosing, so the Close calls
				// in these handlers hide the form too. The request, drop-downs and
				// changeTransactionClicked are cleared, and the instance is kept rather than
				// disposed.
				if (!e.Cancel && e.CloseReason == CloseReason.UserClosing && !this._allowFormClose) {
					log.Debug("Hiding form");
					e.Cancel = true;
					this.ClearRequest();
					this.CloseDropDowns();
					this.changeTransactionClicked = null;
					this.Hide();
				}
			}
		}

		private void barButtonItemRouteToDocDel_ItemClick(object sender, ItemClickEventArgs e) {
			this.RouteToDocDel("Awaiting Document Delivery Processing");
		}

		/// <summary>
		/// The target site code comes from the clicked item's Hint. The handler does nothing
		/// without a loaded transaction or when the save is declined.
		/// </summary>
		private void barSubItemRouteToSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (this.currentRequest == null || this.currentRequest.Transaction == null || !this.SaveAnyChanges()) {
				return;
			}

			var targetSite = e.Item.Hint;
			// An ISO request is referred through ISO ILL: the target site's ISOSystemID becomes
			// the lending string, a staff note and an ESP update are recorded, and the local
			// request is cancelled.
			if (this.currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase)) {
				var isoSystemId = Configuration.Customization.Create(targetSite).ReadString("ISOSystemID");
				this.currentRequest.Transaction.LendingString = isoSystemId;
				this.currentRequest.Transaction.ReasonForCancellation = "Referred via ISO ILL";
				this.currentRequest.Transaction.AddNote(string.Format("Request referred via ISO ILL to {0}", targetSite), Configuration.Settings.StaffUsername, "Staff");
				this.currentRequest.Transaction.AddEspUpdate("ILLAnswer - Locations");
				this.currentRequest.Transaction.TransactionStatus = "Cancelled by ILL Staff";
				this.currentRequest.Transaction.Save();
			} else {
				this.currentRequest.Transaction.TransactionStatus = string.Format("Request Sent from {0} to {1}", Configuration.Settings.Site, targetSite);
				this.currentRequest.Transaction.TransactionStatus = "Awaiting Lending Request Processing";
				// Monitoring is suspended so that the programmatic edits below are not tracked as
				// staff changes. The finally block resumes and resets tracking even if
				// SetFieldValue throws.
				this.formDetail.ModifiedFieldProvider.SuspendMonitoring();
				try {
					// If the shared server is not using a shared address book, we need to clear out the lender address. This allows
					//	the address number options in TransactionRouter and the Client to consider using the ESPBillTo/ESPShipTo setting from the lender
					//	without manually having to remove the address #.
					if (this.customization.ReadBoolean("SSSLenderAddressesALL", true)) {
						log.Debug("Shared server is not using a shared address book. Looking for a new lender address record based on the ESPShipTo/ESPBillTo of the current lender.");
						this.currentRequest.Transaction.LenderAddressNumber = null;
					}
					// Username is set to the target site code through a direct write keyed by
					// transaction number. The in-memory transaction is saved after that.
					Transaction.SetFieldValue(this.currentRequest.TransactionNumber, "Username", targetSite);
				}
				finally {
					this.formDetail.ModifiedFieldProvider.ResumeMonitoring();
					this.formDetail.ModifiedFieldProvider.ResetControls();
				}
				this.currentRequest.Transaction.Save();
			}
			this.Close();
		}

		/// <summary>
		/// The menu item's caption is used as the new status, after the save check and a
		/// confirmation whose default button is No.
		/// </summary>
		private void barSubItemRoute_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges())
				return;
			var result = FormConfirmationDialog.Show("RequestFormBasicRoute",
			                                         "Are you sure you want to manually change this status?", "Confirm Manually Change Status",
			                                         MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3);
			if (result != DialogResult.Yes)
				return;
			this.ProcessRoute(e.Item.Caption);
		}

		private void barSubItemRoute_HoldRequest_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges())
				return;
			using (var form = new FormHoldRequestUntilDialog()) {
				var result = form.ShowDialog();
				if (result != DialogResult.OK)
					return;
				// The hold date is written into the status text itself, as "Request Held until "
				// followed by HoldUntil formatted with string.Format.
				this.ProcessRoute(string.Format("Request Held until {0}", form.HoldUntil));
			}
		}

		/// <summary>
		/// Handles the routing process, based on how this form was called.
		/// </summary>
		/// <param name="newStatus">The new status.</param>
		private void ProcessRoute(string newStatus) {
			var oldProcessType = this.currentRequest.Transaction.ProcessType.Value;
			this.currentRequest.Transaction.TransactionStatus = newStatus;
			this.currentRequest.Transaction.Save();

			if (this.requestFormType == RequestFormType.Processing) {
				this.Close();
				return;
			}

			this.RefreshRequest();

			// If the routing changed the process type of the request, close the form.
			if (oldProcessType != this.currentRequest.Transaction.ProcessType) {
				this.Close();
			}
		}

		private void popupMenuRouteToDocDel_ItemClick(object sender, ItemClickEventArgs e) {
			this.RouteToDocDel(e.Item.Caption);
		}

		private void barButtonItemRouteToBorrowing_ItemClick(object sender, ItemClickEventArgs e) {
			this.RouteToBorrowing("Awaiting Request Processing");
		}

		private void popupMenuRouteToBorrowing_ItemClick(object sender, ItemClickEventArgs e) {
			this.RouteToBorrowing(e.Item.Caption);
		}

		/// <summary>
		/// Manual Route to Doc Del
		/// </summary>
		/// <param name="newStatus"></param>
		private void RouteToDocDel(string newStatus) {
			if (!this.SaveAnyChanges())
				return;

			var result = FormConfirmationDialog.Show("RequestFormRouteToDocDel",
			                                         "Are you sure you want to manually change this status?", "Confirm Manually Change Status",
			                                         MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3);
			if (result != DialogResult.Yes)
				return;

			this.currentRequest.Transaction.TransactionStatus = "Routed from Borrowing";
			this.currentRequest.Transaction.TransactionStatus = newStatus;
			this.currentRequest.Transaction.ProcessType = ProcessType.DocumentDelivery;
			this.currentRequest.Transaction.Save();

			this.Close();
		}

		/// <summary>
		/// Manual Route to Borrowing
		/// </summary>
		/// <param name="newStatus"></param>
		private void RouteToBorrowing(string newStatus) {
			if (!this.SaveAnyChanges())
				return;

			var result = FormConfirmationDialog.Show("RequestFormRouteToBorrowing",
			                                         "Are you sure you want to manually change this status?", "Confirm Manually Change Status",
			                                         MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3);
			if (result != DialogResult.Yes)
				return;

			this.currentRequest.Transaction.TransactionStatus = "Routed from Document Delivery to Borrowing";
			this.currentRequest.Transaction.TransactionStatus = newStatus;
			this.currentRequest.Transaction.ProcessType = ProcessType.Borrowing;
			this.currentRequest.Transaction.Save();

			this.Close();
		}

		/// <summary>
		/// The detail form is saved before the checks, so a request that fails a check keeps its
		/// saved edits but its status is unchanged. The call number is required only when
		/// LendingCallNumberRequired is true (default false). Lending also needs a positive
		/// LenderAddressNumber; null, 0 or -1 all block.
		/// </summary>
		private void ProcessFinishedSearching() {
			if (!this.formDetail.SaveRequest()) {
				return;
			}

			var configuration = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site);

			// If the call number was missing or blank, refuse to continue.
			if ((this.currentRequest.Transaction.CallNumber == null || string.IsNullOrEmpty(this.currentRequest.Transaction.CallNumber))
			    && configuration.ReadBoolean("LendingCallNumberRequired", false)) {
				XtraMessageBox.Show(this, "A call number must be entered before processing this request.", "Missing Call Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Lending requires an address number to proceed.
			if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending) {
				if (this.currentRequest.Transaction.LenderAddressNumber == null || this.currentRequest.Transaction.LenderAddressNumber.Value <= 0) {
					XtraMessageBox.Show(this, "An address must be selected for this symbol before processing this request.", "Missing Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			// Document delivery requests go to "Awaiting DD Stacks Searching", and every other
			// process type goes to "Awaiting Stacks Searching".
			if (this.currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery) {
				this.currentRequest.Transaction.TransactionStatus = "Awaiting DD Stacks Searching";
			} else {
				this.currentRequest.Transaction.TransactionStatus = "Awaiting Stacks Searching";
			}
			this.currentRequest.Transaction.Save();
			this.Close();
		}

		private void ProcessRequestSent() {
			if (!this.formDetail.SaveRequest()) {
				return;
			}

			// The SystemId is matched case-insensitively. ISO and LOCL have their own paths, and
			// every other system ends in "Request Sent", with extra steps for the ALA queue.
			if (this.currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase)) {
				this.currentRequest.Transaction.AddEspUpdate("ILLRequest");
				this.currentRequest.Transaction.TransactionStatus = "Request Sent";
				this.Close();
			} else if(this.currentRequest.Transaction.SystemId.Equals("LOCL", StringComparison.OrdinalIgnoreCase)) {
				try {
					// Any exception from local routing is logged and shown, and the form stays
					// open. On success, field tracking is reset and resumed before Close, as in
					// the conditionalize handler.
					LocalRoutingProcess.RouteLocal(this.currentRequest.Transaction);
					this.formDetail.ModifiedFieldProvider.ResetControls();
					this.formDetail.ModifiedFieldProvider.ResumeMonitoring();
					this.Close();
				} catch (Exception e) {
					FormRequest.log.Error(e);
					XtraMessageBox.Show(this, e.Message, "Error Sending Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} else {
				// For ALA, a blank lending string needs confirmation. The status moves to the
				// print queue, and a lender dialog opens with selection allowed, no SystemId and
				// AddressNumber -1. Cancelling that dialog keeps the current address number, but
				// the new status is still saved.
				if (this.currentRequest.Transaction.TransactionStatus == "Awaiting ALA Request Processing") {
					if (string.IsNullOrEmpty(this.currentRequest.Transaction.LendingString)) {
						var msgResult = XtraMessageBox.Show(this, "Are you sure you want to send this request with no ALA Lending String information?", "Missing Lending String", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
						if (msgResult != DialogResult.Yes) return;
					}

					this.currentRequest.Transaction.TransactionStatus = "In ALA Request Print Queue";

					using (var frmLender = new FormLenderSelection()) {
						frmLender.TransactionNumber = this.currentRequest.Transaction.TransactionNumber;
						frmLender.Symbol = this.currentRequest.Transaction.LendingString;
						frmLender.AllowSelection = true;
						frmLender.SystemId = string.Empty;
						frmLender.AddressNumber = -1;
						frmLender.IllNumber = this.currentRequest.Transaction.IllNumber;
						if (frmLender.ShowDialog() == DialogResult.OK) {
							this.currentRequest.Transaction.LenderAddressNumber = frmLender.AddressNumber;
						}
					}
					this.currentRequest.Transaction.Save();
					this.Close();
					return;
				}

				// For the remaining systems, a blank ILL number needs confirmation (default No)
				// before "Request Sent" is saved.
				if (string.IsNullOrEmpty(this.currentRequest.Transaction.IllNumber)) {
					var msgResult = XtraMessageBox.Show(this, "Based on the selected System ID, are you sure you want to save this request without an ILL Number?", "Confirm Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if (msgResult != DialogResult.Yes) return;
				}

				this.currentRequest.Transaction.TransactionStatus = "Request Sent";
				this.currentRequest.Transaction.Save();
				this.Close();
			}
		}

		/// <summary>
		/// The Alerts ribbon category stays visible while any of the four clear buttons is enabled.
		/// Each clear handler disables its own button before calling this, so the category hides
		/// once the last alert is cleared.
		/// </summary>
		private void UpdateErrorRibbon() {
			this.ribbonPageCategoryAlerts.Visible = this.barButtonClearConnectionManagerError.Enabled || this.barButtonClearIsoAttention.Enabled || this.barButtonClearOdysseyManagerError.Enabled || this.barButtonClearRequestFlag.Enabled;
		}

		/// <summary>
		/// Each clear handler follows the same pattern: save pending edits, blank one alert field,
		/// save, then disable its button.
		/// </summary>
		private void barButtonClearConnectionManagerError_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges()) {
				return;
			}

			this.currentRequest.Transaction.ConnectorErrorStatus = string.Empty;
			this.currentRequest.Transaction.Save();
			this.barButtonClearConnectionManagerError.Enabled = false;
			this.UpdateErrorRibbon();
		}

		private void barButtonClearOdysseyManagerError_ItemClick(object sender, ItemClickEventArgs e) {
			this.ClearOdysseyError();
		}

		/// <summary>
		/// Shared by the button and the Odyssey transfer completion, so the success path of a
		/// resend also passes through SaveAnyChanges.
		/// </summary>
		private void ClearOdysseyError() {
			if (!this.SaveAnyChanges()) {
				return;
			}

			this.currentRequest.Transaction.OdysseyErrorStatus = string.Empty;
			this.currentRequest.Transaction.Save();
			this.barButtonClearOdysseyManagerError.Enabled = false;
			this.UpdateErrorRibbon();
		}

		private void barButtonClearIsoAttention_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges()) {
				return;
			}

			this.currentRequest.Transaction.IsoStatus = string.Empty;
			this.currentRequest.Transaction.Save();
			this.barButtonClearIsoAttention.Enabled = false;
			this.UpdateErrorRibbon();
		}

		private void barButtonClearRequestFlag_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges()) {
				return;
			}

			this.currentRequest.Transaction.Flag = new TransactionFlag(TransactionFlagType.None, string.Empty);
			this.currentRequest.Transaction.Save();
			// Of the clear actions, only clearing the flag writes a history entry, under the staff
			// username.
			History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, "Cleared followup flag", RalbeTec.Configuration.Settings.StaffUsername));
			this.barButtonClearRequestFlag.Enabled = false;
			this.UpdateErrorRibbon();
		}

		/// <summary>
		/// Asks the server at ILLiadServerIP to move this transaction's document from the failed
		/// directory to the outgoing one. The request is keyed by transaction number and sent
		/// asynchronously. The wait cursor set here is restored in odysseyClient_TransferComplete,
		/// which also applies the status change.
		/// </summary>
		private void barButtonResendOdysseyRequest_ItemClick(object sender, ItemClickEventArgs e) {
			if (!this.SaveAnyChanges()) {
				return;
			}

			var configuration = Customization.Create(Settings.Site);
			var uri = new Url(configuration.ReadString("ILLiadServerIP"));
			var odysseyClient = new RalbeTec.Odyssey.Client(uri);
			odysseyClient.TransferComplete += odysseyClient_TransferComplete;
			odysseyClient.BaseDirectory = GlobalSettings.ElectronicDeliveryTempPath;
			odysseyClient.UserAgent = string.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version);

			var odysseyCommand = new Command(CommandType.Move);
			odysseyCommand.DocumentId = currentRequest.Transaction.TransactionNumber.ToString();
			odysseyCommand.AddParameter("atlas.command.move.source", "atlas.directory.failed");
			odysseyCommand.AddParameter("atlas.command.move.destination", "atlas.directory.outgoing");

			Cursor.Current = Cursors.WaitCursor;

			odysseyClient.MoveFileAsync(odysseyCommand);
		}

		/// <summary>
		/// A cancelled transfer changes nothing. An error is logged and shown, and the status is
		/// left as it was. Success sets "Odyssey Resend", saves it, clears the Odyssey error alert
		/// and confirms to staff.
		/// </summary>
		private void odysseyClient_TransferComplete(object sender, TransferCompleteEventArgs e) {
			Cursor.Current = Cursors.Default;

			if (e.Cancelled) {
				return;
			}

			if (e.Error != null) {
				log.ErrorFormat("An error occurred while trying to queue the odyssey request for sending {0}.", e.Error.Message);
				if (log.IsDebugEnabled) {
					log.Error(e.Error);
				}

				XtraMessageBox.Show(this, "An error occurred while trying to queue the request for sending.", "Error Resending", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			this.currentRequest.Transaction.TransactionStatus = "Odyssey Resend";
			this.currentRequest.Transaction.Save();
			this.ClearOdysseyError();
			XtraMessageBox.Show(this, "The Odyssey document has been queued for sending.", "Odyssey Document Queued For Sending", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		#endregion
	}
}
