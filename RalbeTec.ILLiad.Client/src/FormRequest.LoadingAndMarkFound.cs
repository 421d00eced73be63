/*
 * Loads one transaction into a request form, keeps its ribbon controls and child forms in step
 * with the transaction, and runs the mark-found and scan-now actions for lending and document
 * delivery requests. RetrieveRequest builds the RequestData and stores it in currentRequest. It
 * then calls LoadRequest to fill captions and buttons, and registers the form with LuaApi using
 * GetScriptingDataObjects and the controller that InitializeScriptingCommands fills. Fields such
 * as originalTransactionStatus and skipTransactionStatusResetOnClose are shared between loading,
 * the mark-found paths and the form's close handling. After loading, transaction_PropertyChanged
 * and currentRequest_Refreshed keep the UI current as the transaction changes or is reloaded.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using RalbeTec;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Scanning;
using System.ComponentModel;
using RalbeTec.Scripting.LuaApi;
using RalbeTec.Scripting.DataObjects;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.RequestDelivery;
using DevExpress.XtraTabbedMdi;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Request Loading
        /// <summary>
        /// Populates the form's data if possible
        /// </summary>
        private void LoadRequest()
        {
            // The loading flag is raised before any control below is touched and is not lowered
            // within this method.
            requestLoading = true;

            // The same ProcessType converter turns the enum into the display text used for the
            // ribbon captions and the status bar.
            var processTypeConverter = TypeDescriptor.GetConverter(typeof(ProcessType));

            //Set figure out process type caption (Lending, DocDel, Borrowing)
            var processTypeCaption = processTypeConverter.ConvertToString(currentRequest.Transaction.ProcessType.Value);

            //Set the transaction number and process type on the form.
            ribbon.ApplicationDocumentCaption = currentRequest.Transaction.TransactionNumber.ToString();
            // If the converter gives "Lending", the caption reads "Lending Request".
            ribbon.ApplicationCaption = string.Format("{0} Request", processTypeCaption);// "Lending Request";
            // Keeps the process type the form was loaded with in a field.
            lastProcessType = currentRequest.Transaction.ProcessType;
            barStaticItemProcessType.Caption = processTypeCaption;

            // Shows the status as loaded, before a Processing form overwrites it in the database
            // below.
            SetTransactionStatus(currentRequest.Transaction.TransactionStatus);
            // Cleared on every load; only a completed mark-found or scan path sets it back to
            // true.
            skipTransactionStatusResetOnClose = false;

			//Store the original transaction status because opening the form sets the status to "Request in Processing."  If they
			//make no changes to the transaction we can reset it to the original state.
			if (requestFormType == RequestFormType.Processing)
			{
				// Kept so UpdateTransactionNonBound and the mark-found paths can compare against
				// the status held before the form changed it.
				originalTransactionStatus = currentRequest.Transaction.TransactionStatus;
				// The new status is written with the static call keyed by transaction number and
				// staff username, not through currentRequest.Transaction.
				Transaction.SetStatus(currentRequest.Transaction.TransactionNumber, "Request in Processing", Settings.StaffUsername);
			}

            // Cancellation and cloning both depend on a process type; without one, every related
            // button is disabled and the cloning page is hidden.
            if (currentRequest.Transaction.ProcessType.HasValue)
            {
                requestCancellation.Transaction = currentRequest.Transaction;
                // The list of cancellation reasons depends on the process type.
                requestCancellation.RefreshReasons(currentRequest.Transaction.ProcessType.Value);

                requestClone.TransactionNumber = currentRequest.TransactionNumber;

                barButtonCancelRequest.Enabled = true;
                // Both clone buttons follow the same CloningEnabled setting.
                barButtonItemCloneRequest.Enabled = requestClone.CloningEnabled;
                barButtonItemCloneRequestToSame.Enabled = requestClone.CloningEnabled;
                // The cloning page needs both conditions: a document delivery request with cloning
                // enabled gets enabled clone buttons but no cloning page.
                ribbonPageCloning.Visible = currentRequest.Transaction.ProcessType.Value == ProcessType.Lending && requestClone.CloningEnabled;
            }
            else
            {
                barButtonCancelRequest.Enabled = false;
                barButtonItemCloneRequest.Enabled = false;
                barButtonItemCloneRequestToSame.Enabled = false;
                ribbonPageCloning.Visible = false;
            }

            // Conditionalizing and the view-lender button are set up only for lending; for other
            // process types they keep whatever state they already had.
            if (currentRequest.Transaction.ProcessType.HasValue && currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
            {
                requestConditionalize.Transaction = currentRequest.Transaction;
                requestConditionalize.RefreshReasons();
                // View Lender needs both a lending library and an address number;
                // transaction_PropertyChanged applies the same rule when either one changes.
                barButtonViewLender.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary) && currentRequest.Transaction.LenderAddressNumber.HasValue;
            }

            copyrightStatus.DataSource = currentRequest;

            UpdateMenus();
            UpdateSystemIdFormElements();


            // The system id check ignores case, so "oclc" also matches, and it requires a
            // non-blank ILL number.
            if (currentRequest.Transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(currentRequest.Transaction.IllNumber))
                UpdateOclcItemRequest();

            // The cleared-user text is set only when a user record was loaded with the request.
            if (null != currentRequest.User)
                SetUserClearedText();

            // When the alerts category is showing, its options page is selected so the alerts are
            // shown first.
            if (ribbonPageCategoryAlerts.Visible)
                ribbon.SelectedPage = ribbonPageAlertOptions;

			//Watch for transaction property changes
			//
			currentRequest.Transaction.PropertyChanged += transaction_PropertyChanged;

            // The ribbon is enabled only after every control is filled and the change handler is
            // attached.
            ribbon.Enabled = true;


            // Child forms are told about the request last, so they see the fully loaded state.
            UpdateChildFormsCurrentRequest();
        }
        #endregion

        #region Aeon Requesting


        /// <summary>
        /// Updates the buttons used for requesting an item from ILLiad.
        /// </summary>
        private void UpdateAeonRequestButtons()
        {
            // A customization object is created for the current site.
            var customization = Customization.Create(Settings.Site);
			// The Aeon ribbon is hidden if any of these is missing: web platform config, request,
			// transaction, process type or at least one mapping profile. It is also hidden for
			// borrowing, so it shows only for the other process types.
			if (GlobalSettings.ILLiadWebPlatformConfig == null
				|| currentRequest == null
				|| currentRequest.Transaction == null
				|| !currentRequest.Transaction.ProcessType.HasValue
				|| currentRequest.Transaction.ProcessType == ProcessType.Borrowing
				|| GlobalSettings.ExternalFieldMappingProfiles == null
				|| GlobalSettings.ExternalFieldMappingProfiles.Count == 0)
			{
				log.Debug("ILLiad WebPlatform or External Field Mapping profiles are not defined. Not displaying the Aeon requesting buttons.");
				ribbonPageCategoryAeon.Visible = false;
				ribbonPageAeon.Visible = false;
				return;
			}

			ribbonPageCategoryAeon.Visible = true;
            ribbonPageAeon.Visible = true;
            // The request data is indexed by the name of the ExternalRequest data kind and yields
            // a table that can be null or empty.
            var externalRequestTable = currentRequest[RequestDataInfo.ExternalRequest.ToString()];

            if (currentRequest == null || currentRequest.Transaction == null || (externalRequestTable != null && externalRequestTable.Rows.Count > 0))
            {
                // Only the first row's State text is read and parsed into the enum.
                var state = (externalRequestTable.Rows[0]["State"] as string).ToEnum<RalbeTec.ILLiad.DomainObjects.Enumerations.ExternalRequestState>();

                // Requesting stays enabled unless the state is NotRequesting, SupplierJump or
                // Cancalling.
                barButtonItemRequestFromAeon.Enabled = (state != RalbeTec.ILLiad.DomainObjects.Enumerations.ExternalRequestState.NotRequesting
                    && state != RalbeTec.ILLiad.DomainObjects.Enumerations.ExternalRequestState.SupplierJump 
                    && state != RalbeTec.ILLiad.DomainObjects.Enumerations.ExternalRequestState.Cancalling);

                // Whether cancelling is allowed is left to
                // ExternalRequest.IsValidCancellationState.
                barButtonItemCancelAeonRequest.Enabled = RalbeTec.ILLiad.DomainObjects.ExternalRequest.IsValidCancellationState(state);
            }
            else
            {
                // With no external request row, a new request may be made and there is nothing to
                // cancel.
                barButtonItemRequestFromAeon.Enabled = true;
                barButtonItemCancelAeonRequest.Enabled = false;
            }
        }


        /// <summary>
        /// Updates the external platform profile menu.
        /// </summary>
        private void UpdateExternalRequestProfilesMenu()
        {
            // Cleared first so repeated calls do not stack duplicate profile items.
            popupMenuExternalPlatformProfiles.ClearLinks();

            // With no profile collection, the menu stays empty.
            if (null == GlobalSettings.ExternalFieldMappingProfiles)
                return;

            BarButtonItem externalRequestMappingItem = null;
            // One button is created per profile, in collection order. Its caption and hint are
            // both the profile name, and Tag carries the profile itself.
            foreach (RalbeTec.ILLiad.DomainObjects.ExternalFieldMappingProfile externalRequestMappingProfile in GlobalSettings.ExternalFieldMappingProfiles)
            {
                externalRequestMappingItem = new BarButtonItem();
                externalRequestMappingItem.Caption = externalRequestMappingProfile.Name;
                externalRequestMappingItem.Hint = externalRequestMappingItem.Caption;
                externalRequestMappingItem.Tag = externalRequestMappingProfile;
                // Every item shares one click handler, which reads the profile back from Tag.
                externalRequestMappingItem.ItemClick += ExternalRequestMappingItem_ItemClick;

                popupMenuExternalPlatformProfiles.AddItem(externalRequestMappingItem);
            }
        }


        /// <summary>
        /// Handles the click event for the buttons in the Request From Platform menu.
        /// </summary>
        private void ExternalRequestMappingItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Relies on Tag holding the ExternalFieldMappingProfile set when the menu was built.
            RequestFromAeon((RalbeTec.ILLiad.DomainObjects.ExternalFieldMappingProfile)e.Item.Tag);
        }

        #endregion

        #region Scripting Commands

        //Registers commands used within the scripting system.
		void InitializeScriptingCommands()
		{
			// A fresh controller is built on each call; RetrieveRequest later passes its OnCommand
			// to LuaApi, so this must run before a request is retrieved.
			_scriptCommandController = new ScriptCommandController();
			// The tab-switch command gets the MDI manager so scripts can change the visible child
			// form.
			_scriptCommandController.RegisterScriptCommand(new SwitchTabCommand(xtraTabbedMdiManager));

            // IFM
            _scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.Ifm.CreateIfmPaymentTokenCommand());
			// The IFM payment commands are registered with no form state passed in.
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.Ifm.GetIfmPaymentCommand());
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.Ifm.ReconcileIfmPaymentCommand());

			//Save
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.GenericCommand("Save", genericCommandSave_OnCommand));

			//Route
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.GenericCommand("Route", genericCommandRoute_OnCommand));

			//SendTransactionEmail
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.GenericCommand("SendTransactionNotification", genericCommandSendTransactionEmail_OnCommand));

			//Add transaction flag
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.GenericCommand("AddTransactionFlag", genericCommandAddTransactionFlag_OnCommand));

			//Remove transaction flag
			_scriptCommandController.RegisterScriptCommand(new RalbeTec.ILLiad.Client.ScriptingSupport.GenericCommand("RemoveTransactionFlag", genericCommandRemoveTransactionFlag_OnCommand));

		}

		// The Route generic script command
		//
		private void genericCommandRoute_OnCommand(ScriptCommandEventArgs args)
		{
			// Ensure that we are receiving the correct arguments from the scripting system.
			if (args.Parameters.Length < 2 || !(args.Parameters[0] is string) || !(args.Parameters[1] is bool))
			{
				// Route needs a status string and a bypass flag; only the first two parameters are
				// checked and extra ones are ignored.
				throw new ArgumentException("Invalid command arguments received. Command 'Route' requires two arguments of types string and boolean.");
			}

			// Try to save, and abort if it fails.
			if (!SaveAnyChanges()) return;

			// If bypassValidation is TRUE then we were asked to forcibly change the status and ask for confirmation
			if ((bool)args.Parameters[1])
			{
				// The default button is No, and any answer other than Yes cancels the route. The
				// save above has already been done by then.
				if (FormConfirmationDialog.Show("RequestFormBasicRoute", "Are you sure you want to manually change this status?", "Confirm Manually Change Status", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3) != DialogResult.Yes)
				{
					return;
				}
			}

			// For example, ("In Stacks Searching", false) routes without asking, while ("In Stacks
			// Searching", true) routes only after a Yes.
			ProcessRoute((string)args.Parameters[0]);
		}

		// The AddTransactionFlag generic script command
		//
		private void genericCommandAddTransactionFlag_OnCommand(ScriptCommandEventArgs args)
		{
			// Does nothing when no request is loaded.
			if (currentRequest != null)
			{
				try
				{
					// The flag command gets its transaction number from the form, and the flag
					// menus are rebuilt after it runs.
					var command = new AddTransactionFlagCommand();
					command.TransactionNumber = currentRequest.TransactionNumber;
					command.Execute(args);
					PopulateFlagMenus(null);
				}
				catch (Exception exc)
				{
					// Failures are logged and not raised to the script; the full exception is
					// logged only when debug logging is on.
					log.ErrorFormat("Error processing add flag for addon. {0}", exc.Message);

					if (log.IsDebugEnabled)
					{
						log.Error(exc);
					}
				}
			}


		}
		// The RemoveTransactionFlag generic script command
		//
		private void genericCommandRemoveTransactionFlag_OnCommand(ScriptCommandEventArgs args)
		{
			// Does nothing when no request is loaded.
			if (currentRequest != null)
			{
				try
				{
					// The flag command gets its transaction number from the form, and the flag
					// menus are rebuilt after it runs.
					var command = new RemoveTransactionFlagCommand();
					command.TransactionNumber = currentRequest.TransactionNumber;
					command.Execute(args);
					PopulateFlagMenus(null);
				}
				catch (Exception exc)
				{
					// Only the message is logged unless debug logging is on; the exception does
					// not reach the script.
					log.ErrorFormat("Error processing add flag for addon. {0}", exc.Message);

					if (log.IsDebugEnabled)
					{
						log.Error(exc);
					}
				}
			}
		}

		// Send the transaction notification
		//
		private void genericCommandSendTransactionEmail_OnCommand(ScriptCommandEventArgs args)
		{
			//Confirm that the save was successful before sending the email
			if (SaveAnyChanges())
			{
				// The notification command runs only when the save succeeds; otherwise nothing
				// happens and nothing is reported to the script.
				var command = new SendTransactionNotificationCommand();
				command.Execute(args);
			}
		}

		//The Save generic script command
		//
		private void genericCommandSave_OnCommand(ScriptCommandEventArgs args)
		{
			// Save calls Save on every child form that implements ISaveable and skips the rest; it
			// does not go through SaveAnyChanges.
			foreach (var childForm in GetChildForms())
			{
				if(childForm is ISaveable)
				{
					((ISaveable)childForm).Save();
				}
			}
		}

		#endregion


        #region Private Methods
        /// <summary>
        /// Retrieve the request using the current TransactionNumber
        /// </summary>
        /// 
        private void RetrieveRequest()
        {
            // Needs a transaction number of zero or more; a missing number or -1 goes straight to
            // the error path.
            if (transactionNumber.HasValue && transactionNumber.Value >= 0)
            {
                log.InfoFormat("Loading request data for transaction {0}", transactionNumber.Value);
                // RequestData loads the request for the given number.
                var data = new RequestData(transactionNumber.Value);

				log.InfoFormat("Request data for transaction {0} loaded", transactionNumber.Value);

                // Both a transaction and a process type are required; if either is missing, the
                // code falls through to the error logs, message box and Close below.
                if (null != data.Transaction)
                {
                    if ( data.Transaction.ProcessType.HasValue)
                    {
                        // Stored and subscribed before LoadRequest, which reads everything through
                        // currentRequest.
                        currentRequest = data;
                        currentRequest.Refreshed += currentRequest_Refreshed;

						// The detail form is activated before the request is loaded into the
						// ribbon.
						formDetail.Activate();

						LoadRequest();

						// Register this form with the scripting system
						try
						{
							// If registration fails, the error is logged and the form stays open
							// without scripting.
							LuaApi.RegisterForm(this, ribbon, GetScriptingDataObjects(), _scriptCommandController.OnCommand);
						}
						catch (Exception ex)
						{
							log.Error("Could not register the request form with the ILLiad scripting system.", ex);
						}

                        // The tab order is set up with the same process type caption shown on the
                        // ribbon.
                        mdiTabOrderManager.Initialize(this, TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(data.Transaction.ProcessType.Value));
                        // Returning here skips the error message and the Close below.
                        return;
                    }
                }

                log.Error("Error loading request");
                log.Error("Result doesn't contain transaction");
            }
            else
            {
                log.Error("Error loading request");
                log.Error("Transaction Number not specified");
            }

            // Every failed load path ends here, showing an error and closing the form.
            XtraMessageBox.Show(this, "Error loading request", "Request Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

        /// <summary>
        /// Sets the Transaction Status fields on the form
        /// </summary>
        private void UpdateTransactionNonBound()
        {
			// Leaves the display alone when the only change is the "Request in Processing" status
			// written on open. For example, with original "In Stacks Searching" and current
			// "Request in Processing", nothing is redrawn.
			if(originalTransactionStatus == "Request in Processing" || currentRequest.Transaction.TransactionStatus != "Request in Processing")
			{
				SetTransactionStatus(currentRequest.Transaction.TransactionStatus);
			}
        }


		#region MarkFound/ScanNow
		

		/// <summary>
		/// Displays a billing form for the given request.
		/// </summary>
		/// <param name="transactionNumber"></param>
		private void ShowBilling(int transactionNumber)
		{
			// Opens billing modally in Add mode and disposes it on return; mark-found processes
			// receive it as their billing callback.
			using (var frmRequestBilling = new FormBilling(transactionNumber, FormBilling.BillModes.Add))
			{
				frmRequestBilling.ShowDialog();
			}
		}

		/// <summary>
		/// Shows a form for scanning in a request.
		/// </summary>
		/// <param name="transactionNumber"></param>
		private void ShowScanning(int transactionNumber)
		{
			// The scanning form opens only for the loaded transaction; any other number is logged
			// as a warning and ignored.
			if (currentRequest != null && transactionNumber == currentRequest.Transaction.TransactionNumber)
			{
				using (var frmScanning = new FormScanning(currentRequest.Transaction.ProcessType.Value))
				{
					frmScanning.TransactionNumber = transactionNumber;
					frmScanning.ShowDialog();
				}
			}
			else
			{
				log.WarnFormat("Not showing Scanning form. CurrentRequest is null or its TransactionNumber does not match {0}", transactionNumber);
			}
		}

        #region DocDel

        /// <summary>
        /// Performs the mark found process on document delivery transaction
        /// </summary>
        private bool MarkFoundDocDel()
        {
            // Returns true after the process and the save both succeed. Any exception is logged
            // and returns false, which keeps the form open in MarkAsFound.
            try
            {
                // ShowBilling is passed so the process can open billing for the transaction.
                RalbeTec.ILLiad.Processes.DocDel.MarkAsFoundProcess.Process(currentRequest.Transaction, ShowBilling);
                currentRequest.Transaction.Save();
                
                //Because the system wll set the transaction status to "in stacks searching," we need to let the form know that
                //they don't want to leave the original status on close if the transaction doesn't change.
                skipTransactionStatusResetOnClose = true;

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Performs the scan now or mark found scan later process on a document delivery transaction
        /// </summary>
        private void ScanDocDel(bool scanNow)
        {
            // Validation comes first, then the save; if either fails, the method returns without a
            // message.
            if (!RalbeTec.ILLiad.Processes.DocDel.MarkAsFoundProcess.Validate(currentRequest.Transaction))
                return;

            if (!SaveAnyChanges()) 
                return;

            try
            {
                // Left null when scanning later, so the process gets no scanning form to open.
                RalbeTec.ILLiad.Processes.DocDel.MarkAsFoundProcess.ShowScanningDelegate showScanning = null;

                if (scanNow)
                    showScanning = ShowScanning;
                
                // ShowBilling and the optional scanning callback let the process open those forms
                // for the transaction.
                RalbeTec.ILLiad.Processes.DocDel.MarkAsFoundProcess.ProcessScan(currentRequest.Transaction, ShowBilling, showScanning);

                currentRequest.Transaction.Save();

                //Because the system wll set the transaction status to "in stacks searching," we need to let the form know that
                //they don't want to leave the original status on close if the transaction doesn't change.
                skipTransactionStatusResetOnClose = true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown; the caller closes the form anyway.
                log.Error(ex);
            }
        }

        #endregion

        #region Lending

        /// <summary>
        /// Performs the Mark Found process on the current request
        /// </summary>
        private void MarkAsFound()
        {
            // Does nothing when no request or transaction is loaded.
            if (null == currentRequest || null == currentRequest.Transaction)
                return;

            // Starts as true, so a process type outside both cases, including none, logs a warning
            // and still closes the form.
            var success = true;

            switch (currentRequest.Transaction.ProcessType)
            {
                case ProcessType.Lending:
                    success = MarkAsFoundLending();
                    break;
                case ProcessType.DocumentDelivery:
                    success = MarkFoundDocDel();
                    break;
				default:
					log.Warn("Invalid ProcessType for ScanNow");
					break;
            }

            // A failed mark-found keeps the form open.
            if (success)
                Close();
        }

        /// <summary>
        /// Shows the billing form for a lending request when lending billing is active and the lender requires it.
        /// </summary>
        private void ShowLendingBilling(Lender lender)
        {
            // Billing is offered only when the "BillingActiveLending" setting is on, which
            // defaults to false.
            if (customization.ReadBoolean("BillingActiveLending", false))
            {
                // A missing lender counts as requiring billing.
                if (null == lender || lender.IsBillingRequiredForRequest(currentRequest.Transaction))
                {
                    ShowBilling(currentRequest.Transaction.TransactionNumber);
                }
            }
        }

        /// <summary>
        /// Validates and saves the request, offers billing, moves the status to "In Stacks
        /// Searching" if it has not changed since loading, runs the lending mark-found process and
        /// saves the transaction. It returns false if validation or the save fails. Exceptions are
        /// not caught here, and the service is logged off on every exit.
        /// </summary>
        private bool MarkAsFoundLending()
        {
			// Logoff runs in the finally block on every exit path, including failed validation and
			// exceptions, before the using block disposes the service.
			using (var oclcRssService = InitializeService())
			{
				try
				{
					// ShowAlert and AskQuestion let validation show messages and ask the user
					// yes/no questions.
					if (!RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.Validate(currentRequest.Transaction, oclcRssService, ShowAlert, AskQuestion))
						return false;

					if (!SaveAnyChanges()) return false;

					Lender lender = null;

					// A lender is built only when both the address number and the library are set;
					// shared servers also pass the site. Errors from the constructor are not
					// caught here.
					if (currentRequest.Transaction.LenderAddressNumber.HasValue && !string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary)) {
					    if (Settings.IsSharedServer)
					        lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value, Settings.Site);
					    else
					        lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value);
					}
					
					ShowLendingBilling(lender);

					// The status is replaced only when it is unchanged since loading or is still
					// "Request in Processing", so a status the user picked on the form is kept.
					if (currentRequest.Transaction.TransactionStatus == originalTransactionStatus ||
						currentRequest.Transaction.TransactionStatus == "Request in Processing")
					{
						currentRequest.Transaction.TransactionStatus =  "Awaiting Stacks Searching";
						// The status is set to "Awaiting Stacks Searching" and then to "In Stacks
						// Searching", which is the value kept.
						currentRequest.Transaction.TransactionStatus = "In Stacks Searching";
					}

					// A new unit of work on a fresh connection is used only to ask whether Article
					// Exchange delivery is enabled for this transaction.
					IUnitOfWork uow = new UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection());
					var deliveryStrategy  = new ArticleExchangeDeliveryStrategy(uow);
					var articleExchange = deliveryStrategy.IsEnabled(currentRequest.Transaction.TransactionNumber);
					// The Odyssey check uses the lender loaded with the request data, not the
					// local lender built above.
					var odyssey = RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.IsOdysseyEnabled(currentRequest.Transaction, currentRequest.Lender);

					// The final flag is true when either Article Exchange or Odyssey delivery
					// applies.
					RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.Process(currentRequest.Transaction, lender, oclcRssService, (articleExchange || odyssey));
					log.Debug("Saving transaction");
					currentRequest.Transaction.Save();

					//Because the system wll set the transaction status to "in stacks searching," we need to let the form know that
					//they don't want to leave the original status on close if the transaction doesn't change.
					skipTransactionStatusResetOnClose = true;
					return true;
				}
				finally
				{
					oclcRssService.Logoff();
				}
			}
        }

        private void MarkAsFoundScanNow()
        {
            // Does nothing when no request or transaction is loaded.
            if (null == currentRequest || null == currentRequest.Transaction)
                return;

            switch (currentRequest.Transaction.ProcessType)
            {
                case ProcessType.DocumentDelivery:
                    ScanDocDel(true);
                    Close(); //Handles both change and don't change cases
					break;
                case ProcessType.Lending:
                    // The lending path closes the form itself, and only on success.
                    MarkAsFoundScanNowLending();
					break;
				default:
					log.Warn("Invalid ProcessType for ScanNow");
					break;
            }
        }

        private void MarkAsFoundScanNowLending()
        {
			using (var oclcService = InitializeService())
			{

				try
				{
					// ShowAlert and AskQuestion let validation show messages and ask the user
					// yes/no questions.
					if (!RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.Validate(currentRequest.Transaction, oclcService, ShowAlert, AskQuestion))
						return;

					if (!SaveAnyChanges()) return;

					Lender lender = null;

					if (currentRequest.Transaction.LenderAddressNumber.HasValue && !string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary)) {
					    // A "Lender does not exist" error opens lender selection, and cancelling
					    // it aborts with a message. If a lender is selected, the method goes on
					    // with a null lender. Other ApplicationException messages also leave the
					    // lender null.
					    try
					    {
					        if (Settings.IsSharedServer)
					            lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value, Settings.Site);
					        else
					            lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value);
					    }
					    catch (System.ApplicationException exc)
					    {
					        if (exc.Message.Equals("Lender does not exist", StringComparison.OrdinalIgnoreCase) && !ShowLenderSelectionForm())
					        {
					            XtraMessageBox.Show(this, "An address must be associated with the request before continuing.", "Missing Address", MessageBoxButtons.OK);
					            return;
					        }	
					    }
					}
					
					ShowLendingBilling(lender);

					// The status is replaced only when it is unchanged since loading or is still
					// "Request in Processing".
					if (currentRequest.Transaction.TransactionStatus == originalTransactionStatus ||
						currentRequest.Transaction.TransactionStatus == "Request in Processing")
					{
						currentRequest.Transaction.TransactionStatus = "Awaiting Stacks Searching";
						currentRequest.Transaction.TransactionStatus = "In Stacks Searching";
					}


					// Unlike mark-found, no Article Exchange or Odyssey check is made before the
					// scan-now process.
					RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.ProcessScanNow(currentRequest.Transaction, oclcService);

					//Because the system wll set the transaction status to "in stacks searching," we need to let the form know that
					//they don't want to leave the original status on close if the transaction doesn't change.
					skipTransactionStatusResetOnClose = true;
					log.Debug("Saving transaction");
					currentRequest.Transaction.Save();
					
					// Scanning opens after the save, then the form closes.
					ShowScanning(currentRequest.Transaction.TransactionNumber);
					Close();
				}
				finally
				{
					// The OCLC session is logged off on every exit, including aborts and
					// exceptions.
					oclcService.Logoff();
				}
			}
        }
        #endregion
		#endregion

		public void ShowOdysseyReminder()
		{
			XtraMessageBox.Show(this, "This is an Odyssey request.", "Odyssey Request", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Used as the alert callback during mark-found validation.
		/// </summary>
		public void ShowAlert(string message, string title)
		{
			XtraMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public bool AskQuestion(string message, string title)
		{
			// True only when the user answers Yes; closing the box counts as No.
			return XtraMessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

        void currentRequest_Refreshed(object sender, RequestDataRefreshedEventArgs e)
        {
			// Reacts only when the refresh flags include Transaction. For example, Transaction |
			// User passes, while User alone skips this block.
			if ((e.RefreshedInfo & RequestDataInfo.Transaction) == RequestDataInfo.Transaction)
			{
				// A refresh can replace the transaction object, so its consumers, its change
				// handler and the status display are moved onto the new one.
				requestCancellation.Transaction = currentRequest.Transaction;
				requestConditionalize.Transaction = currentRequest.Transaction;

				//Watch for transaction property changes
				currentRequest.Transaction.PropertyChanged += transaction_PropertyChanged;
				UpdateTransactionNonBound();
			}

		    // Scripting data is pushed again after every refresh, whatever was refreshed.
		    LuaApi.UpdateData(this, GetScriptingDataObjects());
        }


        Dictionary<string, IScriptDataObject> GetScriptingDataObjects()
        {
            var result = new Dictionary<string, IScriptDataObject>();

            // Locks on the request data, so currentRequest must already be set. Missing parts are
            // left out of the dictionary instead of being added as null.
            lock(currentRequest)
            {
                if (null != currentRequest.Transaction)
                {
                    var wrapper = new ScriptIndexedObjectWrapper(currentRequest.Transaction);
                    // Transaction is the only object scripts may change.
                    result.Add("Transaction", wrapper);
                }

                if (null != currentRequest.User)
                {
                    var wrapper = new ScriptIndexedObjectWrapper(currentRequest.User);
                    // User and Lender are exposed read-only.
                    wrapper.ReadOnly = true;
                    result.Add("User", wrapper);
                }

                if (null != currentRequest.Lender)
                {
                    var wrapper = new ScriptIndexedObjectWrapper(currentRequest.Lender);
                    wrapper.ReadOnly = true;
                    result.Add("Lender", wrapper);
                }

            }

            return result;
        }



        void SwitchToFormDetail_Completed(object sender, EventArgs e)
        {
            // Passing false refreshes the bound values without treating the data shape as changed.
            formDetail.transactionBindingSource.ResetBindings(false);
            formDetail.Activate();
        }

		void transaction_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Events from any other transaction object, such as one replaced by a refresh, are
			// ignored.
			if (sender != currentRequest.Transaction)
			{
				return;
			}

			switch (e.PropertyName)
			{
				case "TransactionStatus":
					SetTransactionStatus(currentRequest.Transaction.TransactionStatus);
					break;
				case "LenderAddressNumber":
				case "LendingLibrary":
					barButtonViewLender.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary) && currentRequest.Transaction.LenderAddressNumber.HasValue;
					// Scan-now availability is checked again when the lender fields or the request
					// type change.
					barButtonMarkFoundScanNow.Enabled = IsMarkFoundScanNowEnabled();
					break;
				case "SystemId":
					UpdateSystemIdFormElements();
					break;
				case "IllNumber":
					UpdateOclcItemRequest();
					barButtonShowOclcRequest.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.IllNumber);
					break;
				case "DueDate":
					// Renew needs a due date, a logged-in staff user and the RenewRequests
					// permission.
					barButtonRenewRequest.Enabled = currentRequest.Transaction.DueDate.HasValue && GlobalSettings.StaffUser != null && GlobalSettings.StaffUser.CheckPermission(ClientPermission.RenewRequests);
					SetRenewalDueDateText();
					break;
				case "RequestType":
					barButtonMarkFoundScanNow.Enabled = IsMarkFoundScanNowEnabled();
					break;
				case "Username":
					// Changing the username loads a new User record, so the cleared-user text
					// matches the new user.
					currentRequest.User = new User(currentRequest.Transaction.Username);
					SetUserClearedText();
					break;
			}
		}
		#endregion

	}
}
