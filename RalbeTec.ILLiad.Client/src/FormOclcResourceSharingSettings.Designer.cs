namespace RalbeTec.ILLiad.Client
{
	partial class FormOclcResourceSharingSettings
	{
		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonNew = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticResourceSharingStatus = new DevExpress.XtraBars.BarStaticItem();
			this.ribbonPageCategoryOclcResourceSharingSettings = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.ribbonPageResourceSharingSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroupResourceSharing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryTextEditGroupSymbol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.tabConstantData = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControlConstantData = new DevExpress.XtraLayout.LayoutControl();
			this.textBoxConstantDataReturnToPostal = new DevExpress.XtraEditors.TextEdit();
			this.constantDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.textBoxConstantDataReturnToLocality = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataReturnToAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataReturnToAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.lookUpEditShipToRegion = new DevExpress.XtraEditors.LookUpEdit();
			this.textBoxConstantDataShipToPostal = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipToLocality = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipToAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.lookUpEditShipToCountry = new DevExpress.XtraEditors.LookUpEdit();
			this.textBoxConstantDataShipToAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.lookUpReturnToCountry = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpReturnToRegion = new DevExpress.XtraEditors.LookUpEdit();
			this.textBoxConstantDataPatronPostal = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronLocality = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.lookUpBillToCountry = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpBillToRegion = new DevExpress.XtraEditors.LookUpEdit();
			this.textBoxBillToPostal = new DevExpress.XtraEditors.TextEdit();
			this.textBoxBillToLocality = new DevExpress.XtraEditors.TextEdit();
			this.textBoxBillToAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.textBoxBillToAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxConstantDataMaxCostType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.constantDataMaxCostDataSource = new System.Windows.Forms.BindingSource(this.components);
			this.textBoxPatronDepartment = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataReplacedDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipVia = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipToAttention = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataShipInsurance = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataReturnToAttention = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataNeedBeforeDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataMaxCost = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataLendingRestrictions = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataReturnVia = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxConstantDataLendingChargeType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.constantDataLendingChargeDataSource = new System.Windows.Forms.BindingSource(this.components);
			this.textBoxConstantDataLendingNotes = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataLendingCharges = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataFax = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataEmail = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronNotes = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronId = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronFax = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronEmail = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronStatus = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatronPhone = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataPatron = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataDueDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataBorrowingNotes = new DevExpress.XtraEditors.TextEdit();
			this.textBoxBillingNotes = new DevExpress.XtraEditors.TextEdit();
			this.textBoxBillToAttention = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataEdition = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataCopyrightCompliance = new DevExpress.XtraEditors.TextEdit();
			this.textBoxConstantDataAffiliation = new DevExpress.XtraEditors.TextEdit();
			this.textEditPatronRegion = new DevExpress.XtraEditors.TextEdit();
			this.textEditPatronCountry = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroupOclcFields = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlConstantDataBillToRegion = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToLocality = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillingNotes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBorrowingNotes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataFax = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToAttention = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataAffiliation = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataMaxCost = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataMaxCostType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataLendingNotes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataNeedBeforeDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataDueDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReplacedDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToAttention = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToLocality = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToRegion = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToPostal = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnToCountry = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataReturnVia = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToLocality = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToRegion = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToAttention = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToCountry = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipToPostal = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipInsurance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToCountry = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataBillToPostal = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatron = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronId = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataLendingRestrictions = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataLendingChargeType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataLendingCharges = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronNotes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronFax = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronPhone = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronLocality = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronRegion = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPostal = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataPatronCountry = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataShipVia = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlIConstantDataCopyrightCompliance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlConstantDataEdition = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelConstantDataName = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxConstantDataName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textBoxConstantDataName = new DevExpress.XtraEditors.TextEdit();
			this.tabCustomHoldingsPaths = new DevExpress.XtraTab.XtraTabPage();
			this.groupControlSelectedGroups = new DevExpress.XtraEditors.GroupControl();
			this.listBoxSelectedGroups = new DevExpress.XtraEditors.ListBoxControl();
			this.groupControlAvailableGroups = new DevExpress.XtraEditors.GroupControl();
			this.listBoxAvailableGroups = new DevExpress.XtraEditors.ListBoxControl();
			this.labelPathDescription = new DevExpress.XtraEditors.LabelControl();
			this.textBoxCustomHoldingsPathDescription = new DevExpress.XtraEditors.TextEdit();
			this.labelPathName = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxCustomHoldingsPathName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textBoxCustomHoldingsPathName = new DevExpress.XtraEditors.TextEdit();
			this.tabControlResourceSharingSettings = new DevExpress.XtraTab.XtraTabControl();
			this.tabCustomHoldingsGroup = new DevExpress.XtraTab.XtraTabPage();
			this.groupCustomHoldingsGroups = new DevExpress.XtraEditors.GroupControl();
			this.buttonCustomHoldingsGroupRemoveAllSymbols = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCustomHoldingsGroupRemoveSelectedSymbol = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCustomHoldingsGroupAddSymbol = new DevExpress.XtraEditors.SimpleButton();
			this.labelCustomHoldingGroupSymbol = new DevExpress.XtraEditors.LabelControl();
			this.textBoxCustomHoldingsGroupSymbol = new DevExpress.XtraEditors.TextEdit();
			this.textBoxCustomHoldingsGroupDescription = new DevExpress.XtraEditors.TextEdit();
			this.labelCustomHoldingsGroupDescription = new DevExpress.XtraEditors.LabelControl();
			this.labelCustomHoldingsGroupName = new DevExpress.XtraEditors.LabelControl();
			this.listBoxGroupSymbols = new DevExpress.XtraEditors.ListBoxControl();
			this.textBoxCustomHoldingsGroupName = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxCustomHoldingsGroupName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.tabDirectRequestProfiles = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControlDirectRequestProfiles = new DevExpress.XtraLayout.LayoutControl();
			this.comboBoxEditDirectRequestWorldCatDirect = new DevExpress.XtraEditors.ComboBoxEdit();
			this.panelDirectRequestAdditionalProfile = new DevExpress.XtraEditors.PanelControl();
			this.labelControlEArticleProcessing = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditDirectRequestElectronicPriority = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboDirectRequestProduceRequest = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelDirectRequestProduceRequest = new DevExpress.XtraEditors.LabelControl();
			this.comboDirectRequestCustomHoldingsPath = new DevExpress.XtraEditors.ComboBoxEdit();
			this.directRequestProfileBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.labelDirectRequestCustomHoldingsPath = new DevExpress.XtraEditors.LabelControl();
			this.labelDirectRequestMinNumInLenderString = new DevExpress.XtraEditors.LabelControl();
			this.spinDirectRequestMinNumInLenderString = new DevExpress.XtraEditors.SpinEdit();
			this.labelDirectRequestConstantDataRecord = new DevExpress.XtraEditors.LabelControl();
			this.comboDirectRequestConstantDataRecord = new DevExpress.XtraEditors.ComboBoxEdit();
			this.panelDirectRequestRouteToReview = new DevExpress.XtraEditors.PanelControl();
			this.checkEditReviewDirectDeliveryItems = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxDirectRequestRouteIfHeldByCustomGroup = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkDirectRequestIfHeldByCustomGroup = new DevExpress.XtraEditors.CheckEdit();
			this.checkDirectRequestRouteIfHeldByInst = new DevExpress.XtraEditors.CheckEdit();
			this.checkDirectRequestPotentialDuplicate = new DevExpress.XtraEditors.CheckEdit();
			this.buttonDirectRequestRemovePatronDepartment = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDirectRequestAddPatronDepartment = new DevExpress.XtraEditors.SimpleButton();
			this.textBoxDirectRequestPatronDepartment = new DevExpress.XtraEditors.TextEdit();
			this.buttonDirectRequestRemovePatronStatus = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDirectRequestAddPatronStatus = new DevExpress.XtraEditors.SimpleButton();
			this.textBoxDirectRequestPatronStatus = new DevExpress.XtraEditors.TextEdit();
			this.buttonDirectRequestRemoveRequestSource = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDirectRequestAddRequestSource = new DevExpress.XtraEditors.SimpleButton();
			this.textBoxDirectRequestSource = new DevExpress.XtraEditors.TextEdit();
			this.listBoxDirectRequestLanguages = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.listBoxDirectRequestFormats = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.textBoxDirectRequestMaxAgeOfMaterial = new DevExpress.XtraEditors.TextEdit();
			this.textBoxDirectRequestAgeOfMaterial = new DevExpress.XtraEditors.TextEdit();
			this.textBoxDirectRequestLatestNeedBeforeDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxDirectRequestEarliestNeedBeforeDate = new DevExpress.XtraEditors.TextEdit();
			this.textBoxDirectRequestMaxCost = new DevExpress.XtraEditors.TextEdit();
			this.listBoxPatronDepartments = new DevExpress.XtraEditors.ListBoxControl();
			this.patronDepartmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.listBoxPatronStatuses = new DevExpress.XtraEditors.ListBoxControl();
			this.patronStatusesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.listBoxRequestSources = new DevExpress.XtraEditors.ListBoxControl();
			this.requestSourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.listBoxDirectRequestTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlDirectRequestTypes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestSources = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestPatronStatuses = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestPatronDepartments = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestMaxAgeOfMaterial = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestFormats = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestLanguages = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestSource = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestAddSource = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestRemoveRequestSource = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestPatronStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestAddPatronStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestRemovePatronStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestPatronDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestAddPatronDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestRemovePatronDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlRouteToReview = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceDirectRequest1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlDirectRequestAgeOfMaterial = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestLatestNeedBeforeDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestEarliestNeedBeforeDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlDirectRequestMaxCost = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutAdditionalProfileFields = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceDirectRequest2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlDirectRequestWorldCatDirect = new DevExpress.XtraLayout.LayoutControlItem();
			this.panelDirectRequestProfilesSelection = new DevExpress.XtraEditors.PanelControl();
			this.textBoxDirectRequestDescription = new DevExpress.XtraEditors.TextEdit();
			this.labelDirectRequestName = new DevExpress.XtraEditors.LabelControl();
			this.labelDirectRequestDescription = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxDirectRequestName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textBoxDirectRequestProfileName = new DevExpress.XtraEditors.TextEdit();
			this.tabSavedRequestFieldOrder = new DevExpress.XtraTab.XtraTabPage();
			this.groupSavedRequestLending = new DevExpress.XtraEditors.GroupControl();
			this.listBoxSavedRequestFieldOrderLending = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.buttonSavedRequestLendingReset = new DevExpress.XtraEditors.SimpleButton();
			this.groupSavedRequestBorrowing = new DevExpress.XtraEditors.GroupControl();
			this.listBoxSavedRequestFieldOrderBorrowing = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.buttonSavedFieldBorrowingReset = new DevExpress.XtraEditors.SimpleButton();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.requestTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditGroupSymbol)).BeginInit();
			this.tabConstantData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantData)).BeginInit();
			this.layoutControlConstantData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.constantDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToLocality.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToLocality.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpReturnToCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpReturnToRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronLocality.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpBillToCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpBillToRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillToPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillToLocality.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxConstantDataMaxCostType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.constantDataMaxCostDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxPatronDepartment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReplacedDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipVia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAttention.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipInsurance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAttention.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataNeedBeforeDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataMaxCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingRestrictions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnVia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxConstantDataLendingChargeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.constantDataLendingChargeDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingCharges.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatron.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataDueDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataBorrowingNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillingNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAttention.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataEdition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataCopyrightCompliance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataAffiliation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPatronRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPatronCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOclcFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToLocality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillingNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBorrowingNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAttention)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataAffiliation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataMaxCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataMaxCostType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataLendingNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataNeedBeforeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReplacedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToAttention)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToLocality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnToCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataReturnVia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToLocality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToAttention)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipToPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipInsurance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatron)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataLendingRestrictions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataLendingChargeType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataLendingCharges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronLocality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataPatronCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataShipVia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlIConstantDataCopyrightCompliance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataEdition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxConstantDataName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataName.Properties)).BeginInit();
			this.tabCustomHoldingsPaths.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSelectedGroups)).BeginInit();
			this.groupControlSelectedGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxSelectedGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAvailableGroups)).BeginInit();
			this.groupControlAvailableGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxAvailableGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxCustomHoldingsPathDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCustomHoldingsPathName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxCustomHoldingsPathName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlResourceSharingSettings)).BeginInit();
			this.tabControlResourceSharingSettings.SuspendLayout();
			this.tabCustomHoldingsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupCustomHoldingsGroups)).BeginInit();
			this.groupCustomHoldingsGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxCustomHoldingsGroupSymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxCustomHoldingsGroupDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxGroupSymbols)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxCustomHoldingsGroupName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCustomHoldingsGroupName.Properties)).BeginInit();
			this.tabDirectRequestProfiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestProfiles)).BeginInit();
			this.layoutControlDirectRequestProfiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirectRequestWorldCatDirect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDirectRequestAdditionalProfile)).BeginInit();
			this.panelDirectRequestAdditionalProfile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirectRequestElectronicPriority.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDirectRequestProduceRequest.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDirectRequestCustomHoldingsPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.directRequestProfileBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDirectRequestMinNumInLenderString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDirectRequestConstantDataRecord.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDirectRequestRouteToReview)).BeginInit();
			this.panelDirectRequestRouteToReview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditReviewDirectDeliveryItems.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDirectRequestIfHeldByCustomGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDirectRequestRouteIfHeldByInst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDirectRequestPotentialDuplicate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestPatronDepartment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestPatronStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDirectRequestLanguages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDirectRequestFormats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestMaxAgeOfMaterial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestAgeOfMaterial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestLatestNeedBeforeDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestEarliestNeedBeforeDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestMaxCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxPatronDepartments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.patronDepartmentsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxPatronStatuses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.patronStatusesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxRequestSources)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requestSourcesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDirectRequestTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestSources)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestPatronStatuses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestPatronDepartments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestMaxAgeOfMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestFormats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestLanguages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestAddSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestRemoveRequestSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestPatronStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestAddPatronStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestRemovePatronStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestPatronDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestAddPatronDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestRemovePatronDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlRouteToReview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceDirectRequest1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestAgeOfMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestLatestNeedBeforeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestEarliestNeedBeforeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestMaxCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalProfileFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceDirectRequest2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectRequestWorldCatDirect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDirectRequestProfilesSelection)).BeginInit();
			this.panelDirectRequestProfilesSelection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDirectRequestName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDirectRequestProfileName.Properties)).BeginInit();
			this.tabSavedRequestFieldOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupSavedRequestLending)).BeginInit();
			this.groupSavedRequestLending.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxSavedRequestFieldOrderLending)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSavedRequestBorrowing)).BeginInit();
			this.groupSavedRequestBorrowing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxSavedRequestFieldOrderBorrowing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requestTypesBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationButtonText = null;
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.ExpandCollapseItem.Name = "";
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSave,
            this.barButtonNew,
            this.barButtonDelete,
            this.barButtonCopy,
            this.barStaticResourceSharingStatus});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 23;
			this.ribbon.Name = "ribbon";
			this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryOclcResourceSharingSettings});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTextEditGroupSymbol});
			this.ribbon.Size = new System.Drawing.Size(978, 142);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// barButtonSave
			// 
			this.barButtonSave.Caption = "Save";
			this.barButtonSave.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
			this.barButtonSave.Id = 0;
			this.barButtonSave.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
			this.barButtonSave.Name = "barButtonSave";
			toolTipTitleItem1.Text = "Save";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.barButtonSave.SuperTip = superToolTip1;
			this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
			// 
			// barButtonNew
			// 
			this.barButtonNew.Caption = "New";
			this.barButtonNew.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.New16;
			this.barButtonNew.Id = 1;
			this.barButtonNew.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.New32;
			this.barButtonNew.Name = "barButtonNew";
			toolTipTitleItem2.Text = "New";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.barButtonNew.SuperTip = superToolTip2;
			this.barButtonNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNew_ItemClick);
			// 
			// barButtonDelete
			// 
			this.barButtonDelete.Caption = "Delete";
			this.barButtonDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
			this.barButtonDelete.Id = 2;
			this.barButtonDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
			this.barButtonDelete.Name = "barButtonDelete";
			this.barButtonDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem3.Text = "Delete";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.barButtonDelete.SuperTip = superToolTip3;
			this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
			// 
			// barButtonCopy
			// 
			this.barButtonCopy.Caption = "Copy";
			this.barButtonCopy.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Copy16;
			this.barButtonCopy.Id = 3;
			this.barButtonCopy.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Copy32;
			this.barButtonCopy.Name = "barButtonCopy";
			this.barButtonCopy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem4.Text = "Copy";
			superToolTip4.Items.Add(toolTipTitleItem4);
			this.barButtonCopy.SuperTip = superToolTip4;
			this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopy_ItemClick);
			// 
			// barStaticResourceSharingStatus
			// 
			this.barStaticResourceSharingStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barStaticResourceSharingStatus.Id = 12;
			this.barStaticResourceSharingStatus.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeReplace;
			this.barStaticResourceSharingStatus.Name = "barStaticResourceSharingStatus";
			this.barStaticResourceSharingStatus.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// ribbonPageCategoryOclcResourceSharingSettings
			// 
			this.ribbonPageCategoryOclcResourceSharingSettings.Name = "ribbonPageCategoryOclcResourceSharingSettings";
			this.ribbonPageCategoryOclcResourceSharingSettings.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageResourceSharingSettings});
			this.ribbonPageCategoryOclcResourceSharingSettings.Text = "Resource Sharing Settings";
			// 
			// ribbonPageResourceSharingSettings
			// 
			this.ribbonPageResourceSharingSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupResourceSharing});
			this.ribbonPageResourceSharingSettings.KeyTip = "R";
			this.ribbonPageResourceSharingSettings.Name = "ribbonPageResourceSharingSettings";
			this.ribbonPageResourceSharingSettings.Text = "Resource Sharing Settings";
			// 
			// ribbonPageGroupResourceSharing
			// 
			this.ribbonPageGroupResourceSharing.ItemLinks.Add(this.barButtonSave, "S");
			this.ribbonPageGroupResourceSharing.ItemLinks.Add(this.barButtonNew, "N");
			this.ribbonPageGroupResourceSharing.ItemLinks.Add(this.barButtonDelete, "D");
			this.ribbonPageGroupResourceSharing.ItemLinks.Add(this.barButtonCopy, "C");
			this.ribbonPageGroupResourceSharing.KeyTip = "R";
			this.ribbonPageGroupResourceSharing.Name = "ribbonPageGroupResourceSharing";
			this.ribbonPageGroupResourceSharing.ShowCaptionButton = false;
			this.ribbonPageGroupResourceSharing.Text = "Resource Sharing";
			// 
			// repositoryTextEditGroupSymbol
			// 
			this.repositoryTextEditGroupSymbol.AutoHeight = false;
			this.repositoryTextEditGroupSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.repositoryTextEditGroupSymbol.Name = "repositoryTextEditGroupSymbol";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.ItemLinks.Add(this.barStaticResourceSharingStatus);
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 617);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(978, 27);
			// 
			// tabConstantData
			// 
			this.tabConstantData.Controls.Add(this.layoutControlConstantData);
			this.tabConstantData.Controls.Add(this.labelConstantDataName);
			this.tabConstantData.Controls.Add(this.comboBoxConstantDataName);
			this.tabConstantData.Controls.Add(this.textBoxConstantDataName);
			this.tabConstantData.Name = "tabConstantData";
			this.tabConstantData.Size = new System.Drawing.Size(972, 446);
			this.tabConstantData.Text = "Constant Data";
			// 
			// layoutControlConstantData
			// 
			this.layoutControlConstantData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnToPostal);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnToLocality);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnToAddress2);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnToAddress1);
			this.layoutControlConstantData.Controls.Add(this.lookUpEditShipToRegion);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipToPostal);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipToLocality);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipToAddress2);
			this.layoutControlConstantData.Controls.Add(this.lookUpEditShipToCountry);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipToAddress1);
			this.layoutControlConstantData.Controls.Add(this.lookUpReturnToCountry);
			this.layoutControlConstantData.Controls.Add(this.lookUpReturnToRegion);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronPostal);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronLocality);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronAddress2);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronAddress1);
			this.layoutControlConstantData.Controls.Add(this.lookUpBillToCountry);
			this.layoutControlConstantData.Controls.Add(this.lookUpBillToRegion);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillToPostal);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillToLocality);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillToAddress2);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillToAddress1);
			this.layoutControlConstantData.Controls.Add(this.comboBoxConstantDataMaxCostType);
			this.layoutControlConstantData.Controls.Add(this.textBoxPatronDepartment);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReplacedDate);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipDate);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipVia);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipToAttention);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataShipInsurance);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnToAttention);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataNeedBeforeDate);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataMaxCost);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataLendingRestrictions);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataReturnVia);
			this.layoutControlConstantData.Controls.Add(this.comboBoxConstantDataLendingChargeType);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataLendingNotes);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataLendingCharges);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataFax);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataEmail);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronNotes);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronId);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronFax);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronEmail);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronStatus);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatronPhone);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataPatron);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataDueDate);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataBorrowingNotes);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillingNotes);
			this.layoutControlConstantData.Controls.Add(this.textBoxBillToAttention);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
		#endregion
	}
}
