/*
 * Fills the request detail form's OCLC grids, handles request refresh events, and sets up layout,
 * billing accounts and unbound fields according to the transaction's process type. Local holdings
 * and collection data come from tables already on the request's data set. Item availability is
 * fetched asynchronously, and its results are kept only if they still belong to the current
 * transaction number. Around every programmatic update of bound controls, the modified-field
 * monitor is suspended so that values filled by code do not count as user edits. InitFormElements
 * needs currentRequest to have a Transaction with a ProcessType, and the layout methods it calls
 * assume the same.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.Oclc;
using RalbeTec.Oclc.ItemAvailability;
using RalbeTec.Odyssey;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using RalbeTec.Copyright.CCC;
using DevExpress.XtraLayout;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
	{
		/// <summary>
		/// Binds the holdings grid to copies of the local holdings master and detail tables, joined
		/// by a relation named "Details" from ID to LocalHoldingsID so detail rows can appear under
		/// each master row. Copies are used because a DataTable can belong to only one DataSet, and
		/// the originals stay in the request's data set. If either table lookup throws, the method
		/// logs and returns before the grid is touched.
		/// </summary>
		private void LoadOclcHoldings()
		{
			DataTable masterTable = null;
			DataTable detailTable = null;

			try
			{
				masterTable = currentRequest.DataSet.Tables[RequestDataInfo.OCLCLocalHoldings.ToString()].Copy();
				detailTable = currentRequest.DataSet.Tables[RequestDataInfo.OCLCLocalHoldingsDetails.ToString()].Copy();
			}
			catch
			{
				log.Debug("OCLC Local Holdings tables are not valid.  Skipping.");
				return;
			}
			DataSet oclcHoldingsDataSet = new DataSet();
			oclcHoldingsDataSet.Tables.Add(masterTable);
			oclcHoldingsDataSet.Tables.Add(detailTable);
			oclcHoldingsDataSet.Relations.Add("Details", masterTable.Columns["ID"], detailTable.Columns["LocalHoldingsID"]);

			gridControlOclcHoldings.BeginUpdate();
			gridControlOclcHoldings.DataSource = masterTable;
			gridControlOclcHoldings.EndUpdate();
			Layouts.RegisterLayout(gridViewOclcHoldings, "FormRequestDetail/gridViewOclcHoldings");
		}

		/// <summary>
		/// If the table lookup throws, the early return still passes through the finally, so
		/// BeginUpdate and EndUpdate stay paired. Best-fit and layout registration run only after a
		/// successful bind.
		/// </summary>
		private void LoadOclcCollectionData()
		{
			gridControlOclcCollectionData.BeginUpdate();
			try
			{
				gridControlOclcCollectionData.DataSource = currentRequest[RequestDataInfo.OCLCCollectionData.ToString()];
			}
			catch
			{
				log.Debug("OCLC Collection Data table is not valid.  Skipping.");
				return;
			}
			finally
			{
				gridControlOclcCollectionData.EndUpdate();
			}
			gridControlOclcCollectionData.BeginUpdate();
			try
			{
				gridViewOclcCollectionData.BestFitColumns();
			}
			finally
			{
				gridControlOclcCollectionData.EndUpdate();
			}
			Layouts.RegisterLayout(gridViewOclcCollectionData, "FormRequestDetail/gridViewOclcCollectionData");
		}

		/// <summary>
		/// A query starts only when the feature flag is on and both the key and the registry ID are
		/// non-empty; otherwise the availability grid is left as it was. The transaction number
		/// passed as the second argument comes back as the completion event's UserState. An
		/// OclcItemAvailabilityUrl app setting replaces the built-in address.
		/// </summary>
		private void LoadOclcItemAvailability()
		{
			string wskey = customization.ReadString("OCLCItemAvailabilityWskey", null);
			string registryId = customization.ReadString("OCLCWorldCatRegistryID", null);
			bool enableOclcItemAvailability = customization.ReadBoolean("OCLCItemAvailabilityEnabled", false);

			if (enableOclcItemAvailability && !string.IsNullOrEmpty(wskey) && !string.IsNullOrEmpty(registryId))
			{
				ItemAvailabilityService itemAvailability = new ItemAvailabilityService(registryId, wskey, System.Configuration.ConfigurationManager.AppSettings["OclcItemAvailabilityUrl"] ?? "http://wsdemo.oclc.org/AvailabilityQuery/mvcservice?");
				itemAvailability.SearchCompleted += service_SearchCompleted;
				itemAvailability.SearchAsync(currentRequest.Transaction.EspNumber, currentRequest.TransactionNumber);
			}
		}

		/// <summary>
		/// Checks run in a fixed order: stale result, error, cancellation, then loading. For
		/// example, results started for transaction 100 that arrive after the form has moved to
		/// transaction 200 fail the UserState comparison and are discarded, so an earlier request's
		/// holdings never replace the current ones.
		/// </summary>
		private void service_SearchCompleted(object sender, ItemAvailabilityService.SearchOperationOperationCompletedEventArgs e)
		{
			// We don't want to process results from a now invalid query... Just toss them.
			if (currentRequest == null || ((int)e.UserState != currentRequest.TransactionNumber))
			{
				log.Debug("Ignoring outdated Item Availability results.");
				return;
			}

			if (e.Error != null)
			{
				log.ErrorFormat("Error retrieving Item Availability from webservice ({0}).", e.Error.Message);
				if (log.IsDebugEnabled) log.Error(e.Error);
				return;
			}

			if (e.Cancelled)
			{
				log.Debug("Ignoring cancelled Item Availability results.");
				return;
			}

			gridControlOclcItemAvailability.BeginUpdate();
			try
			{
				// Each level of the response is null-checked down to the availability option's
				// holdings. Only the first record and that record's first holding are read.
				if (e.Response != null
					&& e.Response.AqRecords != null
					&& e.Response.AqRecords[0] != null
					&& e.Response.AqRecords[0].Holdings != null
					&& e.Response.AqRecords[0].Holdings[0] != null
					&& e.Response.AqRecords[0].Holdings[0].ItemAvailabilityResponse != null
					&& e.Response.AqRecords[0].Holdings[0].ItemAvailabilityResponse.ResolverResponse != null
					&& e.Response.AqRecords[0].Holdings[0].ItemAvailabilityResponse.ResolverResponse.AvailabilityOption != null
					&& e.Response.AqRecords[0].Holdings[0].ItemAvailabilityResponse.ResolverResponse.AvailabilityOption.Holdings != null)
				{
					gridControlOclcItemAvailability.DataSource = e.Response.AqRecords[0].Holdings[0].ItemAvailabilityResponse.ResolverResponse.AvailabilityOption.Holdings;

					// The details are shown as child rows, not as a column
					foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewOclcItemAvailability.Columns)
					{
						if (column.FieldName == "Details")
							column.Visible = false;
					}
					// Runs after the grid has built its columns from the bound holdings and the
					// Details column has been hidden.
					Layouts.UpdateLayoutRegistration(gridViewOclcItemAvailability, "FormRequestDetail/gridViewOclcItemAvailability");
				}
				else
				{
					log.Info("No item availability results.");
				}
			}
			catch (Exception err)
			{
				log.ErrorFormat("Error loading Item Availability data into the display grid ({0}).", err.Message);
				if (log.IsDebugEnabled) log.Error(err);
			}
			finally
			{
				gridControlOclcItemAvailability.EndUpdate();
			}
			// These steps run after EndUpdate even when loading failed or found nothing; with zero
			// data rows the loop does no work. Every master row, with handles 0 through
			// DataRowCount - 1, is expanded so its details show without a click.
			gridViewOclcItemAvailability.BestFitColumns();
			gridViewOclcItemAvailabilityDetails.BestFitColumns();
			for (int n = 0; n < gridViewOclcItemAvailability.DataRowCount; n++)
			{
				if (gridViewOclcItemAvailability.IsMasterRow(n))
				{
					gridViewOclcItemAvailability.SetMasterRowExpanded(n, true);
				}
			}
		}

		/// <summary>
		/// Supplies a holding's Details array as its child rows. An invalid or negative handle
		/// leaves ChildList unset.
		/// </summary>
		private void gridViewOclcItemAvailability_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
		{
			if (e.RowHandle != GridControl.InvalidRowHandle && e.RowHandle > -1)
			{
				var row = (Holding)(gridViewOclcItemAvailability.GetRow(e.RowHandle));
				e.ChildList = row.Details;
			}
		}

		/// <summary>
		/// A row counts as empty when it has no holding, a null Details array or a zero-length one,
		/// and also when the handle is not a data row.
		/// </summary>
		private void gridViewOclcItemAvailability_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
		{
			if (e.RowHandle != GridControl.InvalidRowHandle && e.RowHandle > -1)
			{
				var row = (Holding)(gridViewOclcItemAvailability.GetRow(e.RowHandle));
				e.IsEmpty = (row == null || row.Details == null || row.Details.Length == 0);
			}
			else
			{
				e.IsEmpty = true;
			}
		}

		/// <summary>
		/// Each master row has one relation, and it always carries this name.
		/// </summary>
		private void gridViewOclcItemAvailability_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
		{
			e.RelationName = "Details";
		}

		private void gridViewOclcItemAvailability_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
		{
			e.RelationCount = 1;
		}

		#region Refreshing and Refreshed Events
		bool _saveOnRefresh = true;

		/// <summary>
		/// A save happens only when the refresh includes Request data. If SaveAnyChanges returns
		/// false, the refresh is cancelled so pending edits are not overwritten. A disposed form
		/// returns without cancelling anything.
		/// </summary>
		private void currentRequest_Refreshing(object sender, RequestDataRefreshingEventArgs e)
		{
			if (IsDisposed)
				return;

			// If the request is about to perform a full refresh, save any changes before losing them
			if ((e.RefreshedInfo & RequestDataInfo.Request) == RequestDataInfo.Request)
			{
				e.Cancel = !SaveAnyChanges();
				// Unless the refresh is cancelled, monitoring is suspended here and is resumed in
				// the Refreshed handler only when the refresh includes Request data.
				if (!e.Cancel)
					modifiedFieldExtenderProvider.SuspendMonitoring();
			}
		}     

		/// <summary>
		/// Any of the Request, LenderInformation or LenderAddresses flags causes one ShowRequest.
		/// The finally resets the controls' baseline and resumes monitoring even if ShowRequest
		/// throws. For example, RefreshedInfo = LenderAddresses | UserAccounts runs ShowRequest and
		/// then InitializeBilling, and leaves the notes and WorldCat controls as they were.
		/// </summary>
		private void currentRequest_Refreshed(object sender, RequestDataRefreshedEventArgs e)
		{
			if ((e.RefreshedInfo & RequestDataInfo.Request) == RequestDataInfo.Request || (e.RefreshedInfo & RequestDataInfo.LenderInformation) == RequestDataInfo.LenderInformation || (e.RefreshedInfo & RequestDataInfo.LenderAddresses) == RequestDataInfo.LenderAddresses)
			{
				modifiedFieldExtenderProvider.SuspendMonitoring();
				try
				{
					ShowRequest();
				}
				finally
				{
					modifiedFieldExtenderProvider.ResetControls();
					modifiedFieldExtenderProvider.ResumeMonitoring();
				}
			}

			if ((e.RefreshedInfo & RequestDataInfo.Request) == RequestDataInfo.Request)
			{
				// The notes control is rebound only when Request data was refreshed.
				requestNotes.DataSource = currentRequest;
			}

			if ((e.RefreshedInfo & RequestDataInfo.UserAccounts) == RequestDataInfo.UserAccounts)
			{
				modifiedFieldExtenderProvider.SuspendMonitoring();
				try
				{
					// The billing block resumes monitoring but does not call ResetControls, so it
					// leaves the baseline of edited fields unchanged.
					InitializeBilling();
				}
				finally
				{
					modifiedFieldExtenderProvider.ResumeMonitoring();
				}
			}

			if ((e.RefreshedInfo & RequestDataInfo.WorldCatAdditionalInformation) == RequestDataInfo.WorldCatAdditionalInformation)
			{
				requestAdditionalWorldCat.DataSource = currentRequest;
			}
		}
		#endregion

		/// <summary>
		/// The control embedded in the layout can not bind to objects so we have to set its value manually in code.
		/// </summary>
		private void SetUnboundUserFields()
		{
			if (currentRequest.User != null)
			{
				// The name is first and last name joined by one space; a null FirstName formats as
				// empty, which gives " LastName".
				textBoxName.Text = string.Format("{0} {1}", currentRequest.User.FirstName, currentRequest.User.LastName);
				memoAddress.Text = this.GetAddressText(currentRequest.User);
			}
			else
			{
				// Clearing both fields keeps a previous request's user from showing.
				textBoxName.Text = string.Empty;
				memoAddress.Text = string.Empty;
			}
		}

		public void SetOdysseyEnabledCheckbox()
		{
			// Outcomes in order: no lender gives an unchecked "Odyssey"; an empty OdysseyAddress
			// gives unchecked "Missing OdysseyIP"; a borrower transaction number that is present
			// and non-zero gives checked unless the lender is overridden, with "(PDF Enabled)"
			// appended when the version supports it; any other case gives unchecked "Missing TN".
			if (currentRequest.Lender != null)
			{
				if (currentRequest.Lender.OdysseyAddress == string.Empty)
				{
					checkEditOdysseyEnabled.Checked = false;
					checkEditOdysseyEnabled.Text = "Odyssey (Missing OdysseyIP)";
				}
				else if (currentRequest.Transaction.BorrowerTransactionNumber.HasValue &&
					currentRequest.Transaction.BorrowerTransactionNumber.Value != 0)
				{
					checkEditOdysseyEnabled.Checked = !currentRequest.Lender.IsOdysseyOverridden;

					var odysseyPDF = string.Empty;
					if (LenderHelper.LenderHasOdysseyPdfSupport(currentRequest.Lender.OdysseyVersion))
					{
						odysseyPDF = " (PDF Enabled)";
					}
					checkEditOdysseyEnabled.Text = string.Format("Odyssey{0}", odysseyPDF);
				}
				else
				{
					checkEditOdysseyEnabled.Checked = false;
					checkEditOdysseyEnabled.Text = "Odyssey (Missing TN)";
				}
			}
			else
			{
				checkEditOdysseyEnabled.Text = "Odyssey";
				checkEditOdysseyEnabled.Checked = false;
			}
		}

		private void SetUnboundLenderFields()
		{
			SetOdysseyEnabledCheckbox();
		}

		/// <summary>
		/// With no user, the binding gets a blank User so bound controls show empty values instead
		/// of the prior user's. The unbound name and address are then set to match.
		/// </summary>
		public void UpdateUserBinding()
		{
			if (currentRequest.User != null)
			{
				userBindingSource.DataSource = currentRequest.User;
			}
			else
			{
				userBindingSource.DataSource = new User();
			}
			SetUnboundUserFields();
		}

		int oldLendingStringLength = -1;

		public FormRequestDetail()
		{
			InitializeComponent();

			// Customization must exist before InitializeReceivedVia, which reads from it.
			customization = Customization.Create(Settings.Site);
			InitializeReceivedVia();
		}

		/// <summary>
		/// Constructor for an existing request.
		/// </summary>
		public FormRequestDetail(RequestFormType requestFormType)
			: base(requestFormType)
		{
			InitializeComponent();

			// Same ordering as the parameterless constructor: InitializeReceivedVia reads
			// customization.
			customization = Customization.Create(Settings.Site);
			InitializeReceivedVia();
		}

		/// <summary>
		/// Selects every tab page of each tabbed group once, then restores the originally selected page.
		/// </summary>
		private void InitializeTabGroups()
		{
			foreach (BaseLayoutItem item in layoutControlRequestFormDetail.Items)
			{
				if (item is TabbedControlGroup)
				{
					TabbedControlGroup tabGroup = (TabbedControlGroup)item;
					LayoutGroup selectedPage = tabGroup.SelectedTabPage;
					foreach (LayoutGroup page in tabGroup.TabPages)
					{
						tabGroup.SelectedTabPage = page;
					}
					tabGroup.SelectedTabPage = selectedPage;
				}
			}
		}

		/// <summary>
		/// Updates the combo box with the options for the received via drop down.
		/// </summary>
		private void InitializeReceivedVia()
		{
			// Options are separated by '|'. Each option is trimmed, and entries that are empty or
			// whitespace-only are dropped. For example, "Mail| Fax || " yields "Mail" and "Fax".
			// When nothing usable remains, the combo keeps its existing items.
			string[] options = customization.ReadString("AddRequestReceivedViaOptions", string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			if (options.Length > 0)
			{
				//add our items to the drop down.
				System.Collections.Generic.List<string> newOptions = new System.Collections.Generic.List<string>();
				foreach (string option in options)
				{
					string newOption = option.Trim();
					if (!string.IsNullOrEmpty(newOption))
					{
						newOptions.Add(newOption);
					}
				}

				// If there are no usable options we'll skip our clear call
				if (newOptions.Count > 0)
				{
					comboBoxReceivedVia.Properties.Items.Clear();
					comboBoxReceivedVia.Properties.Items.AddRange(newOptions);
				}
			}
		}

		#region IRefreshable Members

		void IRefreshable.Refresh()
		{
			// Asks the request to reload every kind of data, and the Refreshing and Refreshed
			// handlers above react according to the flags they receive.
			currentRequest.Refresh(RequestDataInfo.All);
		}

		#endregion

		#region ISaveable Members

		void ISaveable.Save()
		{
			SaveRequest();
		}

		#endregion

		#region Form Events
		private void FormRequestDetail_Load(object sender, EventArgs e)
		{
			// We don't want a window control box, but we do want our minimize and maximize buttons.
			// We also don't want to set the FormBorder to None because we want to keep the border for resizing.
			ControlBox = false;

			// We initialize the options here because the current request isn't set yet when this form initializes.
			layoutFieldCustomizationProvider.InitializeLayouts(this);

			// Runs after the layouts have been initialized above.
			InitializeTabGroups();
		}

		private void FormRequestDetail_Shown(object sender, EventArgs e)
		{
			// Shown fires after Load, so monitoring begins only after load-time setup of the
			// controls is done.
			modifiedFieldExtenderProvider.Initialize();
		}

		private void layoutControlRequestFormDetail_HideCustomization(object sender, EventArgs e)
		{
			// Reapplies the process-type captions, visibility and read-only states once the layout
			// customization form closes.
			InitFormElements();
		}

		private void InitFormElements()
		{
			log.Debug("InitFormElements");
			// Without a transaction process type, nothing on the form is changed. Lending shows
			// the Odyssey item, hides user fields but keeps the patron box enabled, captions the
			// lender field "Borrower", and makes the lender symbol and borrower transaction number
			// read-only. Borrowing shows user fields and captions "Wanted By" and "Lender".
			if (currentRequest == null || currentRequest.Transaction == null || currentRequest.Transaction.ProcessType == null)
			{
				return;
			}
			if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
			{
				layoutItemWantedBy.Text = "Wanted By";
			}
			else
			{
				layoutItemWantedBy.Text = "Service Type";
			}

			if (currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
			{
				layoutControlItemOdysseyEnabled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutControlItemOdysseyEnabled.ShowInCustomizationForm = true;
			}
			else
			{
				layoutControlItemOdysseyEnabled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItemOdysseyEnabled.ShowInCustomizationForm = false;
			}

			if (customization.ReadBoolean("InvoiceDeleteEnabled", false))
			{
				this.buttonEditInvoiceNumber.Properties.Buttons[0].Visible = true;
			}
			else
			{
				this.buttonEditInvoiceNumber.Properties.Buttons[0].Visible = false;
			}

			if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing || currentRequest.Transaction.ProcessType == ProcessType.Lending)
			{
				// Only Borrowing and Lending show the invoice fields and the billing tab; other
				// process types hide them.
				ToggleInvoiceFields(true);
			}
			else
			{
				ToggleInvoiceFields(false);
			}

			if (currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
			{
				ToggleUserFields(false);
				textBoxPatron.Enabled = true;
			}
			else
			{
				ToggleUserFields(true);
			}

			if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
			{
				layoutItemLenderSymbol.Text = "Lender";
			}
			else
			{
				layoutItemLenderSymbol.Text = "Borrower";
			}

			// This block runs after ToggleInvoiceFields, so for Borrowing it hides Payment
			// Received again after that method made it visible. Moving it earlier would leave the
			// item shown.
			if (currentRequest.Transaction.ProcessType.Value != ProcessType.Lending)
			{
				layoutItemPaymentReceived.ShowInCustomizationForm = false;
				layoutItemPaymentReceived.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				textEditBorrowerTn.Properties.ReadOnly = false;
				textEditLenderSymbol.Properties.ReadOnly = false;
			}
			else
			{
				layoutItemPaymentReceived.ShowInCustomizationForm = true;
				layoutItemPaymentReceived.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				textEditLenderSymbol.Properties.ReadOnly = true;
				textEditBorrowerTn.Properties.ReadOnly = true;
			}

			// The list is cleared and rebuilt on each call, so repeated calls do not duplicate
			// items. An empty setting leaves the list empty.
			comboBoxDocType.Properties.Items.Clear();
			comboBoxDocType.Properties.Items.AddRange(customization.ReadString("DocumentTypeOptions", string.Empty).Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));

			UpdateSystemIdCaptions();
		}

		/// <summary>
		/// Sets the same visibility on the billing tab and each invoice item, and removes hidden
		/// items from the customization form list. Other Fees follows the flag only for Borrowing
		/// and is hidden for every other process type.
		/// </summary>
		private void ToggleInvoiceFields(bool showFields)
		{
			DevExpress.XtraLayout.Utils.LayoutVisibility layoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			if (!showFields)
			{
				layoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			layoutGroupBillingTab.Visibility = layoutVisibility;
			layoutGroupBillingTab.ShowInCustomizationForm = showFields;

			layoutItemInvoiceNumber.Visibility = layoutVisibility;
			layoutItemInvoiceNumber.ShowInCustomizationForm = showFields;
			layoutItemInvoiceDate.Visibility = layoutVisibility;
			layoutItemInvoiceDate.ShowInCustomizationForm = showFields;
			layoutItemItemAmount.Visibility = layoutVisibility;
			layoutItemItemAmount.ShowInCustomizationForm = showFields;
			layoutItemPaymentReceived.Visibility = layoutVisibility;
			layoutItemPaymentReceived.ShowInCustomizationForm = showFields;
			layoutItemEntryDate.Visibility = layoutVisibility;
			layoutItemEntryDate.ShowInCustomizationForm = showFields;

			if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
			{
				layoutItemOtherFees.Visibility = layoutVisibility;
				layoutItemOtherFees.ShowInCustomizationForm = showFields;
			}
			else
			{
				layoutItemOtherFees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutItemOtherFees.ShowInCustomizationForm = false;
			}
		}

		/// <summary>
		/// Sets the same visibility on the user info group and each of its items. Hidden items are
		/// also removed from the customization form list.
		/// </summary>
		private void ToggleUserFields(bool showFields)
		{
			DevExpress.XtraLayout.Utils.LayoutVisibility layoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			if (!showFields)
			{
				layoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			layoutGroupUserInfo.Visibility = layoutVisibility;
			layoutGroupUserInfo.ShowInCustomizationForm = showFields;

			layoutItemName.Visibility = layoutVisibility;
			layoutItemName.ShowInCustomizationForm = showFields;

			layoutItemOrganization.Visibility = layoutVisibility;
			layoutItemOrganization.ShowInCustomizationForm = showFields;

			layoutItemAddress.Visibility = layoutVisibility;
			layoutItemAddress.ShowInCustomizationForm = showFields;

			layoutItemUserSite.Visibility = layoutVisibility;
			layoutItemUserSite.ShowInCustomizationForm = showFields;

			layoutItemEmail.Visibility = layoutVisibility;
			layoutItemEmail.ShowInCustomizationForm = showFields;

			layoutItemPhoneNumber.Visibility = layoutVisibility;
			layoutItemPhoneNumber.ShowInCustomizationForm = showFields;

			layoutItemUserStatus.Visibility = layoutVisibility;
			layoutItemUserStatus.ShowInCustomizationForm = showFields;

			layoutItemDepartment.Visibility = layoutVisibility;
			layoutItemDepartment.ShowInCustomizationForm = showFields;

			layoutItemDeliveryLocation.Visibility = layoutVisibility;
			layoutItemDeliveryLocation.ShowInCustomizationForm = showFields;

			layoutItemNotification.Visibility = layoutVisibility;
			layoutItemNotification.ShowInCustomizationForm = showFields;
			layoutItemArticleDelivery.Visibility = layoutVisibility;
			layoutItemArticleDelivery.ShowInCustomizationForm = showFields;
			layoutItemLoanDelivery.Visibility = layoutVisibility;
			layoutItemLoanDelivery.ShowInCustomizationForm = showFields;
			layoutItemArticleDelivery.Visibility = layoutVisibility;
			layoutItemArticleDelivery.ShowInCustomizationForm = showFields;
			layoutItemUserInfoOther.Visibility = layoutVisibility;
			layoutItemUserInfoOther.ShowInCustomizationForm = showFields;
		}
		#endregion

		private void LoadBilling(string username)
		{
			// The prior monitoring state is saved so that every suspend below resumes only if
			// monitoring was already active. A caller that had suspended monitoring keeps it
			// suspended.
			bool monitoringActive = modifiedFieldExtenderProvider.MonitoringActive;
			modifiedFieldExtenderProvider.SuspendMonitoring();

			comboBoxBillingAccount.EditValue = string.Empty;

			if (monitoringActive)
				modifiedFieldExtenderProvider.ResumeMonitoring();

			// An "Unmatched" user, compared without regard to case, returns right after clearing
			// the value. The item list, Enabled state and isBillingLoading are left unchanged.
			if (username.Equals("Unmatched", StringComparison.OrdinalIgnoreCase))
				return;

			isBillingLoading = true;
			comboBoxBillingAccount.Enabled = false;
			comboBoxBillingAccount.Properties.Items.Clear();

			// The combo is enabled and filled only when billing is active for Borrowing, or
			// doc-del billing is active for DocDel. Otherwise it stays disabled with an empty
			// list.
			if ((customization.ReadBoolean("BillingActive", false) &&
				 currentRequest.Transaction.ProcessType == ProcessType.Borrowing) ||
				(customization.ReadBoolean("BillingActiveDocDel", false) &&
				 currentRequest.Transaction.ProcessType == ProcessType.DocDel))
			{
				comboBoxBillingAccount.Enabled = true;
				if (log.IsDebugEnabled)
					log.Debug("Loading billing account options");

				DataTable accounts = currentRequest["UserAccounts"];

				if (accounts.Rows.Count > 0)
				{
					string internalNo;
					string accountNo;
					string description;

					foreach (DataRow row in accounts.Rows)
					{
						internalNo = row["InternalNo"].ToString();
						accountNo = row["AccountNo"] as string ?? string.Empty;
						description = row["Description"] as string ?? string.Empty;
						// Each item reads "(InternalNo) AccountNo - Description", with null text
						// columns shown as empty. For example, InternalNo 12, AccountNo "A-7" and
						// a null description give "(12) A-7 - ". The lookup below builds the same
						// format so EditValue matches a list item.
						string account = string.Format("({0}) {1} - {2}", internalNo, accountNo, description);
						comboBoxBillingAccount.Properties.Items.Add(account);
					}
				}
				
				// With no stored account number, the missing-account text is shown and nothing is
				// saved.
				if (!currentRequest.Transaction.InternalAccountNumber.HasValue)
				{
					modifiedFieldExtenderProvider.SuspendMonitoring();
					comboBoxBillingAccount.Text = BillingAccountMissingText;
					if (monitoringActive)
						modifiedFieldExtenderProvider.ResumeMonitoring();
				}
				else
				{
					// The number is placed directly into the filter, so 12 becomes "InternalNo =
					// 12".
					DataRow[] internalNoRows = accounts.Select(string.Format("InternalNo = {0}", currentRequest.Transaction.InternalAccountNumber));

					if (internalNoRows.Length > 0)
					{
						string internalNo = internalNoRows[0]["InternalNo"].ToString();
						string accountNo = internalNoRows[0]["AccountNo"] as string ?? string.Empty;
						string description = internalNoRows[0]["Description"] as string ?? string.Empty;
						string account = string.Format("({0}) {1} - {2}", internalNo, accountNo, description);

						modifiedFieldExtenderProvider.SuspendMonitoring();
						comboBoxBillingAccount.EditValue = account;

						if (monitoringActive)
							modifiedFieldExtenderProvider.ResumeMonitoring();
					}
					else
					{
						modifiedFieldExtenderProvider.SuspendMonitoring();
						comboBoxBillingAccount.Text = BillingAccountMissingText;
						if (monitoringActive)
							modifiedFieldExtenderProvider.ResumeMonitoring();

						// When the stored account is not among the user's accounts, it is cleared
						// and the transaction is saved at once.
						currentRequest.Transaction.InternalAccountNumber = null;
						currentRequest.Transaction.Save();
					}

					// If the combo's text is still empty after the lookup above, the
					// missing-account text is shown and the stored account is cleared and saved
					// the same way.
					if (string.IsNullOrEmpty(comboBoxBillingAccount.Text))
					{
						modifiedFieldExtenderProvider.SuspendMonitoring();
						comboBoxBillingAccount.Text = BillingAccountMissingText;
						if (monitoringActive)
							modifiedFieldExtenderProvider.ResumeMonitoring();

						currentRequest.Transaction.InternalAccountNumber = null;
						currentRequest.Transaction.Save();
					}
				}
			}

			// isBillingLoading stays true for the whole time the list is being filled.
			isBillingLoading = false;
		}

		private void CopyTitleToClipboard()
		{
			if (currentRequest == null || currentRequest.Transaction == null)
			{
				return;
			}

			// The setting is a comma-separated list of process types. Spaces are removed on both
			// sides and the match ignores case, so an entry " Lending " matches a converted name
			// "Lending".
			string jobType = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(currentRequest.Transaction.ProcessType);
			foreach (string type in customization.ReadString("CopyTitleToClipboard").Split(','))
			{
				if (jobType.Replace(" ", string.Empty).Equals(type.Replace(" ", string.Empty), StringComparison.OrdinalIgnoreCase))
				{
					string strToCopy = null;
					// Article requests copy the journal title; every other request type copies the
					// loan title. An empty title ends the method without copying.
					if (currentRequest.Transaction.RequestType == RequestType.Article)
					{
						strToCopy = currentRequest.Transaction.PhotoJournalTitle;
					}
					else
					{
						strToCopy = currentRequest.Transaction.LoanTitle;
					}

					if (string.IsNullOrEmpty(strToCopy))
						return;

					try
					{
						// A clipboard failure is logged as a warning. The loop stops after the
						// first matching entry either way.
						Clipboard.SetText(strToCopy);
					}
					catch (Exception ex)
					{
						log.Warn("Error copying title to clipboard", ex);
					}
					break;
				}
			}
		}
	}
}
