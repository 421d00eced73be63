using RalbeTec.ILLiad.Client.Properties;
namespace RalbeTec.ILLiad.Client
{
    partial class FormMain
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip117 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem117 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip118 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem118 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem118 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip119 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem119 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip120 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem120 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem119 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip121 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem121 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip122 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem122 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem120 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip123 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem123 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip124 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem124 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem122 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip125 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem125 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip126 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem126 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip127 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem127 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip128 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem123 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem124 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem131 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip130 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem125 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem133 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip131 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem134 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem126 = new DevExpress.Utils.ToolTipItem();
            // 
            // barButtonDocDelInTransitItemsReceived
            // 
            toolTipTitleItem117.Text = "In Transit Items Received";
            toolTipItem117.LeftIndent = 6;
            toolTipItem117.Text = "Route requests from In Transit to Pickup Location to Awaiting Customer Contact.";
            superToolTip117.Items.Add(toolTipTitleItem117);
            superToolTip117.Items.Add(toolTipItem117);
            this.barButtonDocDelInTransitItemsReceived.SuperTip = superToolTip117;
            this.barButtonDocDelInTransitItemsReceived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonDocDelInTransitItemsReceived_ItemClick);
            // 
            // barButtonDocDelManuallyNotify
            // 
            this.barButtonDocDelManuallyNotify.Caption = "Manually Notify";
            this.barButtonDocDelManuallyNotify.Id = 230;
            this.barButtonDocDelManuallyNotify.Name = "barButtonDocDelManuallyNotify";
            toolTipTitleItem118.Text = "Manually Notfiy";
            toolTipItem118.LeftIndent = 6;
            toolTipItem118.Text = "Manually notify a customer that their request is available.";
            superToolTip118.Items.Add(toolTipTitleItem118);
            superToolTip118.Items.Add(toolTipItem118);
            this.barButtonDocDelManuallyNotify.SuperTip = superToolTip118;
            this.barButtonDocDelManuallyNotify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocDelManuallyNotify_ItemClick);
            // 
            // barButtonGroupSearchRequestsProcess
            // 
            this.barButtonGroupSearchRequestsProcess.Caption = "Process Types";
            this.barButtonGroupSearchRequestsProcess.Id = 164;
            this.barButtonGroupSearchRequestsProcess.ItemLinks.Add(this.barCheckSearchBorrowing, "B");
            this.barButtonGroupSearchRequestsProcess.ItemLinks.Add(this.barCheckSearchDocumentDelivery, "D");
            this.barButtonGroupSearchRequestsProcess.ItemLinks.Add(this.barCheckSearchLending, "L");
            this.barButtonGroupSearchRequestsProcess.Name = "barButtonGroupSearchRequestsProcess";
            toolTipTitleItem119.Text = "Process Types";
            superToolTip119.Items.Add(toolTipTitleItem119);
            this.barButtonGroupSearchRequestsProcess.SuperTip = superToolTip119;
            // 
            // barCheckSearchRequestsActive
            // 
            this.barCheckSearchRequestsActive.AllowAllUp = true;
            this.barCheckSearchRequestsActive.Caption = "Active";
            this.barCheckSearchRequestsActive.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit16;
            this.barCheckSearchRequestsActive.GroupIndex = 1;
            this.barCheckSearchRequestsActive.Id = 167;
            this.barCheckSearchRequestsActive.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit32;
            this.barCheckSearchRequestsActive.Name = "barCheckSearchRequestsActive";
            this.barCheckSearchRequestsActive.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem120.Text = "Active";
            toolTipItem119.LeftIndent = 6;
            toolTipItem119.Text = "Limit search results to only active requests.";
            superToolTip120.Items.Add(toolTipTitleItem120);
            superToolTip120.Items.Add(toolTipItem119);
            this.barCheckSearchRequestsActive.SuperTip = superToolTip120;
            // 
            // barButtonGroupSearchLimits
            // 
            this.barButtonGroupSearchLimits.Caption = "Statuses";
            this.barButtonGroupSearchLimits.Id = 168;
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchRequestsActive, "AC");
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchRequestsCheckedOut);
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchRequestsCancelled, "CA");
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchRequestsFinished, "FI");
            this.barButtonGroupSearchLimits.Name = "barButtonGroupSearchLimits";
            toolTipTitleItem121.Text = "Statuses";
            superToolTip121.Items.Add(toolTipTitleItem121);
            this.barButtonGroupSearchLimits.SuperTip = superToolTip121;
            // 
            // barCheckSearchRequestsCheckedOut
            // 
            this.barCheckSearchRequestsCheckedOut.AllowAllUp = true;
            this.barCheckSearchRequestsCheckedOut.Caption = "Checked Out";
            this.barCheckSearchRequestsCheckedOut.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut16;
            this.barCheckSearchRequestsCheckedOut.GroupIndex = 1;
            this.barCheckSearchRequestsCheckedOut.Id = 208;
            this.barCheckSearchRequestsCheckedOut.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut32;
            this.barCheckSearchRequestsCheckedOut.Name = "barCheckSearchRequestsCheckedOut";
            toolTipTitleItem122.Text = "Checked Out";
            toolTipItem120.LeftIndent = 6;
            toolTipItem120.Text = "Limit search results to only checked out requests.";
            superToolTip122.Items.Add(toolTipTitleItem122);
            superToolTip122.Items.Add(toolTipItem120);
            this.barCheckSearchRequestsCheckedOut.SuperTip = superToolTip122;
            // 
            // barCheckSearchRequestsCancelled
            // 
            this.barCheckSearchRequestsCancelled.AllowAllUp = true;
            this.barCheckSearchRequestsCancelled.Caption = "Cancelled";
            this.barCheckSearchRequestsCancelled.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barCheckSearchRequestsCancelled.GroupIndex = 1;
            this.barCheckSearchRequestsCancelled.Id = 173;
            this.barCheckSearchRequestsCancelled.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barCheckSearchRequestsCancelled.Name = "barCheckSearchRequestsCancelled";
            toolTipTitleItem123.Text = "Cancelled";
            toolTipItem121.LeftIndent = 6;
            toolTipItem121.Text = "Limit search results to only cancelled requests.";
            superToolTip123.Items.Add(toolTipTitleItem123);
            superToolTip123.Items.Add(toolTipItem121);
            this.barCheckSearchRequestsCancelled.SuperTip = superToolTip123;
            // 
            // barCheckSearchRequestsFinished
            // 
            this.barCheckSearchRequestsFinished.AllowAllUp = true;
            this.barCheckSearchRequestsFinished.Caption = "Finished";
            this.barCheckSearchRequestsFinished.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Savings16;
            this.barCheckSearchRequestsFinished.GroupIndex = 1;
            this.barCheckSearchRequestsFinished.Id = 174;
            this.barCheckSearchRequestsFinished.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Savings32;
            this.barCheckSearchRequestsFinished.Name = "barCheckSearchRequestsFinished";
            toolTipTitleItem124.Text = "Finished";
            toolTipItem122.LeftIndent = 6;
            toolTipItem122.Text = "Limit search results to only finished requests.";
            superToolTip124.Items.Add(toolTipTitleItem124);
            superToolTip124.Items.Add(toolTipItem122);
            this.barCheckSearchRequestsFinished.SuperTip = superToolTip124;
            // 
            // barButtonItemDocDelScanning
            // 
            this.barButtonItemDocDelScanning.Caption = "Scanning";
            this.barButtonItemDocDelScanning.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import16;
            this.barButtonItemDocDelScanning.Id = 175;
            this.barButtonItemDocDelScanning.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import32;
            this.barButtonItemDocDelScanning.Name = "barButtonItemDocDelScanning";
            toolTipTitleItem125.Text = "Scanning";
            superToolTip125.Items.Add(toolTipTitleItem125);
            this.barButtonItemDocDelScanning.SuperTip = superToolTip125;
            this.barButtonItemDocDelScanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDocDelScanning_ItemClick);
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 177;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipTitleItem126.Text = "Save Feedback";
            superToolTip126.Items.Add(toolTipTitleItem126);
            this.barButtonSubmitFeedback.SuperTip = superToolTip126;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonSubmitFeedback_ItemClick);
            // 
            // barButtonItemProcessRenewals
            // 
            this.barButtonItemProcessRenewals.Caption = "Send OCLC Renewal Requests";
            this.barButtonItemProcessRenewals.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SortByDate16;
            this.barButtonItemProcessRenewals.Id = 178;
            this.barButtonItemProcessRenewals.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SortByDate32;
            this.barButtonItemProcessRenewals.Name = "barButtonItemProcessRenewals";
            toolTipTitleItem127.Text = "Send OCLC Renewal Requests";
            superToolTip127.Items.Add(toolTipTitleItem127);
            this.barButtonItemProcessRenewals.SuperTip = superToolTip127;
            this.barButtonItemProcessRenewals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemProcessRenewals_ItemClick);
            // 
            // barEditSearchRequestsNumber
            // 
            this.barEditSearchRequestsNumber.Caption = "Number";
            this.barEditSearchRequestsNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barEditSearchRequestsNumber.Edit = this.repositoryItemSearchRequestsNumber;
            this.barEditSearchRequestsNumber.EditValue = "";
            this.barEditSearchRequestsNumber.EditWidth = 150;
            this.barEditSearchRequestsNumber.Id = 179;
            this.barEditSearchRequestsNumber.Name = "barEditSearchRequestsNumber";
            toolTipTitleItem128.Text = "Number Search Criteria";
            toolTipItem123.LeftIndent = 6;
            toolTipItem123.Text = "Searches for requests with the specified number.";
            toolTipTitleItem129.LeftIndent = 6;
            toolTipTitleItem129.Text = "TransactionNumber (TN)\r\nILLNumber (ILL)\r\nESPNumber (SN)\r\nInvoiceNumber (IN)";
            superToolTip128.Items.Add(toolTipTitleItem128);
            superToolTip128.Items.Add(toolTipItem123);
            superToolTip128.Items.Add(toolTipSeparatorItem2);
            superToolTip128.Items.Add(toolTipTitleItem129);
            this.barEditSearchRequestsNumber.SuperTip = superToolTip128;
            this.barEditSearchRequestsNumber.Tag = "TN";
            // 
            // repositoryItemSearchRequestsNumber
            // 
            this.repositoryItemSearchRequestsNumber.AutoHeight = false;
            this.repositoryItemSearchRequestsNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "TN", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true)});
            this.repositoryItemSearchRequestsNumber.Name = "repositoryItemSearchRequestsNumber";
            this.repositoryItemSearchRequestsNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchRequestsNumber_ButtonClick);
            this.repositoryItemSearchRequestsNumber.EditValueChanged += new System.EventHandler(this.repositoryItemSearchRequestsNumber_EditValueChanged);
            this.repositoryItemSearchRequestsNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchRequestsNumber_KeyDown);
            // 
            // barButtonRequestsCriteriaTransactionNumber
            // 
            this.barButtonRequestsCriteriaTransactionNumber.AllowAllUp = true;
            this.barButtonRequestsCriteriaTransactionNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaTransactionNumber.Caption = "Transaction Number (TN)";
            this.barButtonRequestsCriteriaTransactionNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaTransactionNumber.GroupIndex = 1;
            this.barButtonRequestsCriteriaTransactionNumber.Id = 180;
            this.barButtonRequestsCriteriaTransactionNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.barButtonRequestsCriteriaTransactionNumber.Name = "barButtonRequestsCriteriaTransactionNumber";
            this.barButtonRequestsCriteriaTransactionNumber.ShortcutKeyDisplayString = " ";
            this.barButtonRequestsCriteriaTransactionNumber.Tag = "TN";
            this.barButtonRequestsCriteriaTransactionNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaNumber_ItemClick);
            // 
            // barButtonRequestsCriteriaIllNumber
            // 
            this.barButtonRequestsCriteriaIllNumber.AllowAllUp = true;
            this.barButtonRequestsCriteriaIllNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaIllNumber.Caption = "ILL Number (ILL)";
            this.barButtonRequestsCriteriaIllNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaIllNumber.GroupIndex = 1;
            this.barButtonRequestsCriteriaIllNumber.Id = 181;
            this.barButtonRequestsCriteriaIllNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.barButtonRequestsCriteriaIllNumber.Name = "barButtonRequestsCriteriaIllNumber";
            this.barButtonRequestsCriteriaIllNumber.ShortcutKeyDisplayString = " ";
            this.barButtonRequestsCriteriaIllNumber.Tag = "ILL";
            this.barButtonRequestsCriteriaIllNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaNumber_ItemClick);
            // 
            // barButtonRequestsCriteriaSystemNumber
            // 
            this.barButtonRequestsCriteriaSystemNumber.AllowAllUp = true;
            this.barButtonRequestsCriteriaSystemNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaSystemNumber.Caption = "System Number (SN)";
            this.barButtonRequestsCriteriaSystemNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaSystemNumber.GroupIndex = 1;
            this.barButtonRequestsCriteriaSystemNumber.Id = 182;
            this.barButtonRequestsCriteriaSystemNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.barButtonRequestsCriteriaSystemNumber.Name = "barButtonRequestsCriteriaSystemNumber";
            this.barButtonRequestsCriteriaSystemNumber.ShortcutKeyDisplayString = " ";
            this.barButtonRequestsCriteriaSystemNumber.Tag = "SN";
            this.barButtonRequestsCriteriaSystemNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaNumber_ItemClick);
            // 
            // barButtonRequestsCriteriaInvoiceNumber
            // 
            this.barButtonRequestsCriteriaInvoiceNumber.AllowAllUp = true;
            this.barButtonRequestsCriteriaInvoiceNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaInvoiceNumber.Caption = "Invoice Number (IN)";
            this.barButtonRequestsCriteriaInvoiceNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaInvoiceNumber.GroupIndex = 1;
            this.barButtonRequestsCriteriaInvoiceNumber.Id = 183;
            this.barButtonRequestsCriteriaInvoiceNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.barButtonRequestsCriteriaInvoiceNumber.Name = "barButtonRequestsCriteriaInvoiceNumber";
            this.barButtonRequestsCriteriaInvoiceNumber.ShortcutKeyDisplayString = " ";
            this.barButtonRequestsCriteriaInvoiceNumber.Tag = "IN";
            this.barButtonRequestsCriteriaInvoiceNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaNumber_ItemClick);
            // 
            // barButtonRequestsCriteriaNumberAll
            // 
            this.barButtonRequestsCriteriaNumberAll.AllowAllUp = true;
            this.barButtonRequestsCriteriaNumberAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaNumberAll.Caption = "All";
            this.barButtonRequestsCriteriaNumberAll.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaNumberAll.Down = true;
            this.barButtonRequestsCriteriaNumberAll.GroupIndex = 1;
            this.barButtonRequestsCriteriaNumberAll.Id = 184;
            this.barButtonRequestsCriteriaNumberAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.barButtonRequestsCriteriaNumberAll.Name = "barButtonRequestsCriteriaNumberAll";
            this.barButtonRequestsCriteriaNumberAll.ShortcutKeyDisplayString = " ";
            this.barButtonRequestsCriteriaNumberAll.Tag = "ALL";
            this.barButtonRequestsCriteriaNumberAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaNumber_ItemClick);
            // 
            // barEditSearchRequestsUserInfo
            // 
            this.barEditSearchRequestsUserInfo.Caption = "User Information";
            this.barEditSearchRequestsUserInfo.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barEditSearchRequestsUserInfo.Edit = this.repositoryItemSearchRequestsUserInfo;
            this.barEditSearchRequestsUserInfo.EditValue = "";
            this.barEditSearchRequestsUserInfo.EditWidth = 150;
            this.barEditSearchRequestsUserInfo.Id = 185;
            this.barEditSearchRequestsUserInfo.Name = "barEditSearchRequestsUserInfo";
            toolTipTitleItem130.Text = "User Information Search Criteria";
            toolTipItem124.LeftIndent = 6;
            toolTipItem124.Text = "Searches for requests using user information and lending symbol.";
            toolTipTitleItem131.LeftIndent = 6;
            toolTipTitleItem131.Text = "Username (U)\r\nLastName (LN)\r\nFirstName (FN)\r\nEmail (E)\r\nSSN (SSN)\r\nNumber (N)\r\nOrg" +
                "anization (O)\r\nLendingLibrary (LL)";
            superToolTip129.Items.Add(toolTipTitleItem130);
            superToolTip129.Items.Add(toolTipItem124);
            superToolTip129.Items.Add(toolTipSeparatorItem3);
            superToolTip129.Items.Add(toolTipTitleItem131);
            this.barEditSearchRequestsUserInfo.SuperTip = superToolTip129;
            this.barEditSearchRequestsUserInfo.Tag = "ALL";
            // 
            // repositoryItemSearchRequestsUserInfo
            // 
            this.repositoryItemSearchRequestsUserInfo.AutoHeight = false;
            this.repositoryItemSearchRequestsUserInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ALL", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true)});
            this.repositoryItemSearchRequestsUserInfo.Name = "repositoryItemSearchRequestsUserInfo";
            this.repositoryItemSearchRequestsUserInfo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchRequestsUserInfo_ButtonClick);
            this.repositoryItemSearchRequestsUserInfo.EditValueChanged += new System.EventHandler(this.repositoryItemSearchRequestsUserInfo_EditValueChanged);
            this.repositoryItemSearchRequestsUserInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchRequestsUserInfo_KeyDown);
            // 
            // barButtonRequestsCriteriaUsername
            // 
            this.barButtonRequestsCriteriaUsername.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaUsername.Caption = "Username (U)";
            this.barButtonRequestsCriteriaUsername.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaUsername.GroupIndex = 2;
            this.barButtonRequestsCriteriaUsername.Id = 186;
            this.barButtonRequestsCriteriaUsername.Name = "barButtonRequestsCriteriaUsername";
            this.barButtonRequestsCriteriaUsername.Tag = "U";
            this.barButtonRequestsCriteriaUsername.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaLastName
            // 
            this.barButtonRequestsCriteriaLastName.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaLastName.Caption = "Last Name (LN)";
            this.barButtonRequestsCriteriaLastName.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaLastName.GroupIndex = 2;
            this.barButtonRequestsCriteriaLastName.Id = 187;
            this.barButtonRequestsCriteriaLastName.Name = "barButtonRequestsCriteriaLastName";
            this.barButtonRequestsCriteriaLastName.Tag = "LN";
            this.barButtonRequestsCriteriaLastName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaFirstName
            // 
            this.barButtonRequestsCriteriaFirstName.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaFirstName.Caption = "First Name (FN)";
            this.barButtonRequestsCriteriaFirstName.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaFirstName.GroupIndex = 2;
            this.barButtonRequestsCriteriaFirstName.Id = 188;
            this.barButtonRequestsCriteriaFirstName.Name = "barButtonRequestsCriteriaFirstName";
            this.barButtonRequestsCriteriaFirstName.Tag = "FN";
            this.barButtonRequestsCriteriaFirstName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaEmail
            // 
            this.barButtonRequestsCriteriaEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaEmail.Caption = "Email (E)";
            this.barButtonRequestsCriteriaEmail.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaEmail.GroupIndex = 2;
            this.barButtonRequestsCriteriaEmail.Id = 189;
            this.barButtonRequestsCriteriaEmail.Name = "barButtonRequestsCriteriaEmail";
            this.barButtonRequestsCriteriaEmail.Tag = "E";
            this.barButtonRequestsCriteriaEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaSsn
            // 
            this.barButtonRequestsCriteriaSsn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaSsn.Caption = "SSN (SSN)";
            this.barButtonRequestsCriteriaSsn.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaSsn.GroupIndex = 2;
            this.barButtonRequestsCriteriaSsn.Id = 190;
            this.barButtonRequestsCriteriaSsn.Name = "barButtonRequestsCriteriaSsn";
            this.barButtonRequestsCriteriaSsn.Tag = "SSN";
            this.barButtonRequestsCriteriaSsn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaNumber
            // 
            this.barButtonRequestsCriteriaNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaNumber.Caption = "Number (N)";
            this.barButtonRequestsCriteriaNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaNumber.GroupIndex = 2;
            this.barButtonRequestsCriteriaNumber.Id = 191;
            this.barButtonRequestsCriteriaNumber.Name = "barButtonRequestsCriteriaNumber";
            this.barButtonRequestsCriteriaNumber.Tag = "N";
            this.barButtonRequestsCriteriaNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaOrganization
            // 
            this.barButtonRequestsCriteriaOrganization.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaOrganization.Caption = "Organization (O)";
            this.barButtonRequestsCriteriaOrganization.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaOrganization.GroupIndex = 2;
            this.barButtonRequestsCriteriaOrganization.Id = 192;
            this.barButtonRequestsCriteriaOrganization.Name = "barButtonRequestsCriteriaOrganization";
            this.barButtonRequestsCriteriaOrganization.Tag = "O";
            this.barButtonRequestsCriteriaOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaLendingLibrary
            // 
            this.barButtonRequestsCriteriaLendingLibrary.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaLendingLibrary.Caption = "Lending Library (LL)";
            this.barButtonRequestsCriteriaLendingLibrary.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaLendingLibrary.GroupIndex = 2;
            this.barButtonRequestsCriteriaLendingLibrary.Id = 193;
            this.barButtonRequestsCriteriaLendingLibrary.Name = "barButtonRequestsCriteriaLendingLibrary";
            this.barButtonRequestsCriteriaLendingLibrary.Tag = "LL";
            this.barButtonRequestsCriteriaLendingLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaUserInfoAll
            // 
            this.barButtonRequestsCriteriaUserInfoAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaUserInfoAll.Caption = "All";
            this.barButtonRequestsCriteriaUserInfoAll.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaUserInfoAll.Down = true;
            this.barButtonRequestsCriteriaUserInfoAll.GroupIndex = 2;
            this.barButtonRequestsCriteriaUserInfoAll.Id = 194;
            this.barButtonRequestsCriteriaUserInfoAll.Name = "barButtonRequestsCriteriaUserInfoAll";
            this.barButtonRequestsCriteriaUserInfoAll.Tag = "ALL";
            this.barButtonRequestsCriteriaUserInfoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaUserInfo_ItemClick);
            // 
            // barEditSearchRequestsCitationInfo
            // 
            this.barEditSearchRequestsCitationInfo.Caption = "Citation Information";
            this.barEditSearchRequestsCitationInfo.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barEditSearchRequestsCitationInfo.Edit = this.repositoryItemSearchRequestsCitationInfo;
            this.barEditSearchRequestsCitationInfo.EditValue = "";
            this.barEditSearchRequestsCitationInfo.EditWidth = 150;
            this.barEditSearchRequestsCitationInfo.Id = 195;
            this.barEditSearchRequestsCitationInfo.Name = "barEditSearchRequestsCitationInfo";
            toolTipTitleItem132.Text = "Citation Information Search Criteria";
            toolTipItem125.LeftIndent = 6;
            toolTipItem125.Text = "Searches for requests using citation information.";
            toolTipTitleItem133.LeftIndent = 6;
            toolTipTitleItem133.Text = "LoanTitle (LT)\r\nLoanAuthor (LA)\r\nPhotoJournalTitle (JT)\r\nPhotoArticleTitle (AT)\r\nP" +
                "hotoArticleAuthor (AA)\r\nCallNumber (CN)";
            superToolTip130.Items.Add(toolTipTitleItem132);
            superToolTip130.Items.Add(toolTipItem125);
            superToolTip130.Items.Add(toolTipSeparatorItem4);
            superToolTip130.Items.Add(toolTipTitleItem133);
            this.barEditSearchRequestsCitationInfo.SuperTip = superToolTip130;
            this.barEditSearchRequestsCitationInfo.Tag = "ALL";
            // 
            // repositoryItemSearchRequestsCitationInfo
            // 
            this.repositoryItemSearchRequestsCitationInfo.AutoHeight = false;
            this.repositoryItemSearchRequestsCitationInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ALL", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true)});
            this.repositoryItemSearchRequestsCitationInfo.Name = "repositoryItemSearchRequestsCitationInfo";
            this.repositoryItemSearchRequestsCitationInfo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchRequestsCitationInfo_ButtonClick);
            this.repositoryItemSearchRequestsCitationInfo.EditValueChanged += new System.EventHandler(this.repositoryItemSearchRequestsCitationInfo_EditValueChanged);
            this.repositoryItemSearchRequestsCitationInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchRequestsCitationInfo_KeyDown);
            // 
            // barButtonRequestsCriteriaLoanTitle
            // 
            this.barButtonRequestsCriteriaLoanTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaLoanTitle.Caption = "Loan Title (LT)";
            this.barButtonRequestsCriteriaLoanTitle.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaLoanTitle.GroupIndex = 3;
            this.barButtonRequestsCriteriaLoanTitle.Id = 196;
            this.barButtonRequestsCriteriaLoanTitle.Name = "barButtonRequestsCriteriaLoanTitle";
            this.barButtonRequestsCriteriaLoanTitle.Tag = "LT";
            this.barButtonRequestsCriteriaLoanTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaLoanAuthor
            // 
            this.barButtonRequestsCriteriaLoanAuthor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaLoanAuthor.Caption = "Loan Author (LA)";
            this.barButtonRequestsCriteriaLoanAuthor.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaLoanAuthor.GroupIndex = 3;
            this.barButtonRequestsCriteriaLoanAuthor.Id = 197;
            this.barButtonRequestsCriteriaLoanAuthor.Name = "barButtonRequestsCriteriaLoanAuthor";
            this.barButtonRequestsCriteriaLoanAuthor.Tag = "LA";
            this.barButtonRequestsCriteriaLoanAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaJournalTitle
            // 
            this.barButtonRequestsCriteriaJournalTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaJournalTitle.Caption = "Journal Title (JT)";
            this.barButtonRequestsCriteriaJournalTitle.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaJournalTitle.GroupIndex = 3;
            this.barButtonRequestsCriteriaJournalTitle.Id = 198;
            this.barButtonRequestsCriteriaJournalTitle.Name = "barButtonRequestsCriteriaJournalTitle";
            this.barButtonRequestsCriteriaJournalTitle.Tag = "JT";
            this.barButtonRequestsCriteriaJournalTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaArticleTitle
            // 
            this.barButtonRequestsCriteriaArticleTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaArticleTitle.Caption = "Article Title (AT)";
            this.barButtonRequestsCriteriaArticleTitle.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaArticleTitle.GroupIndex = 3;
            this.barButtonRequestsCriteriaArticleTitle.Id = 199;
            this.barButtonRequestsCriteriaArticleTitle.Name = "barButtonRequestsCriteriaArticleTitle";
            this.barButtonRequestsCriteriaArticleTitle.Tag = "AT";
            this.barButtonRequestsCriteriaArticleTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaArticleAuthor
            // 
            this.barButtonRequestsCriteriaArticleAuthor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaArticleAuthor.Caption = "Article Author (AA)";
            this.barButtonRequestsCriteriaArticleAuthor.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaArticleAuthor.GroupIndex = 3;
            this.barButtonRequestsCriteriaArticleAuthor.Id = 200;
            this.barButtonRequestsCriteriaArticleAuthor.Name = "barButtonRequestsCriteriaArticleAuthor";
            this.barButtonRequestsCriteriaArticleAuthor.Tag = "AA";
            this.barButtonRequestsCriteriaArticleAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaCallNumber
            // 
            this.barButtonRequestsCriteriaCallNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaCallNumber.Caption = "Call Number (CN)";
            this.barButtonRequestsCriteriaCallNumber.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaCallNumber.GroupIndex = 3;
            this.barButtonRequestsCriteriaCallNumber.Id = 201;
            this.barButtonRequestsCriteriaCallNumber.Name = "barButtonRequestsCriteriaCallNumber";
            this.barButtonRequestsCriteriaCallNumber.Tag = "CN";
            this.barButtonRequestsCriteriaCallNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestsCriteriaCitationInfoAll
            // 
            this.barButtonRequestsCriteriaCitationInfoAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonRequestsCriteriaCitationInfoAll.Caption = "All";
            this.barButtonRequestsCriteriaCitationInfoAll.CategoryGuid = new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f");
            this.barButtonRequestsCriteriaCitationInfoAll.Down = true;
            this.barButtonRequestsCriteriaCitationInfoAll.GroupIndex = 3;
            this.barButtonRequestsCriteriaCitationInfoAll.Id = 202;
            this.barButtonRequestsCriteriaCitationInfoAll.Name = "barButtonRequestsCriteriaCitationInfoAll";
            this.barButtonRequestsCriteriaCitationInfoAll.Tag = "ALL";
            this.barButtonRequestsCriteriaCitationInfoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchRequestsCriteriaCitationInfo_ItemClick);
            // 
            // barButtonRequestSearch
            // 
            this.barButtonRequestSearch.Caption = "Request Search";
            this.barButtonRequestSearch.Id = 206;
            this.barButtonRequestSearch.Name = "barButtonRequestSearch";
            this.barButtonRequestSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRequestSearch_ItemClick);
            // 
            // barButtonCustomRequestSearch
            // 
            this.barButtonCustomRequestSearch.Caption = "Custom Request Search";
            this.barButtonCustomRequestSearch.Id = 207;
            this.barButtonCustomRequestSearch.Name = "barButtonCustomRequestSearch";
            this.barButtonCustomRequestSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCustomRequestSearch_ItemClick);
            // 
            // barButtonItemManageAddons
            // 
            this.barButtonItemManageAddons.Caption = "Manage Addons";
            this.barButtonItemManageAddons.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Apps16;
            this.barButtonItemManageAddons.Id = 209;
            this.barButtonItemManageAddons.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Apps32;
            this.barButtonItemManageAddons.Name = "barButtonItemManageAddons";
            this.barButtonItemManageAddons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageAddons_ItemClick);
            // 
            // barButtonSubmitDocDelCopyrightOrders
            // 
            this.barButtonSubmitDocDelCopyrightOrders.Caption = "&Submit Copyright Orders";
            this.barButtonSubmitDocDelCopyrightOrders.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart16;
            this.barButtonSubmitDocDelCopyrightOrders.Id = 210;
            this.barButtonSubmitDocDelCopyrightOrders.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart32;
            this.barButtonSubmitDocDelCopyrightOrders.Name = "barButtonSubmitDocDelCopyrightOrders";
            toolTipTitleItem134.Text = "Submit Copyright Orders";
            toolTipItem126.LeftIndent = 6;
            toolTipItem126.Text = "Refresh fees on outstanding requestings and submit orders to the Copyright Cleara" +
                "nce Center.";
            superToolTip131.Items.Add(toolTipTitleItem134);
            superToolTip131.Items.Add(toolTipItem126);
            this.barButtonSubmitDocDelCopyrightOrders.SuperTip = superToolTip131;
            this.barButtonSubmitDocDelCopyrightOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitDocDelCopyrightOrders_ItemClick);
            // 
            // barButtonItemSelectBorrowingTab
            // 
            this.barButtonItemSelectBorrowingTab.Caption = "F7 - Select Borrowing";
            this.barButtonItemSelectBorrowingTab.Id = 211;
            this.barButtonItemSelectBorrowingTab.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.barButtonItemSelectBorrowingTab.Name = "barButtonItemSelectBorrowingTab";
            this.barButtonItemSelectBorrowingTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectBorrowingTab_ItemClick);
            // 
            // barButtonItemSelectDocDelTab
            // 
            this.barButtonItemSelectDocDelTab.Caption = "F8 - Select Doc Del";
            this.barButtonItemSelectDocDelTab.Id = 212;
            this.barButtonItemSelectDocDelTab.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItemSelectDocDelTab.Name = "barButtonItemSelectDocDelTab";
            this.barButtonItemSelectDocDelTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectDocDelTab_ItemClick);
            // 
            // barButtonItemSelectLendingTab
            // 
            this.barButtonItemSelectLendingTab.Caption = "Select Lending";
            this.barButtonItemSelectLendingTab.Id = 213;
            this.barButtonItemSelectLendingTab.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.barButtonItemSelectLendingTab.Name = "barButtonItemSelectLendingTab";
            this.barButtonItemSelectLendingTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectLendingTab_ItemClick);
            // 
            // barButtonItemSelectDashboard
            // 
            this.barButtonItemSelectDashboard.Caption = "Select Dashboard";
            this.barButtonItemSelectDashboard.Id = 214;
            this.barButtonItemSelectDashboard.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.barButtonItemSelectDashboard.Name = "barButtonItemSelectDashboard";
            this.barButtonItemSelectDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectDashboard_ItemClick);
            // 
            // barButtonItemPerformLoginShortcut
            // 
            this.barButtonItemPerformLoginShortcut.Caption = "Perform Login";
            this.barButtonItemPerformLoginShortcut.Id = 215;
            this.barButtonItemPerformLoginShortcut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.barButtonItemPerformLoginShortcut.Name = "barButtonItemPerformLoginShortcut";
            this.barButtonItemPerformLoginShortcut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPerformLoginShortcut_ItemClick);
            // 
            // barButtonItemAlt0
            // 
            this.barButtonItemAlt0.Caption = "Alt 0";
            this.barButtonItemAlt0.Id = 216;
            this.barButtonItemAlt0.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey));
            this.barButtonItemAlt0.Name = "barButtonItemAlt0";
            this.barButtonItemAlt0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt0_ItemClick);
            // 
            // barButtonItemAlt1
            // 
            this.barButtonItemAlt1.Caption = "Alt 1";
            this.barButtonItemAlt1.Id = 217;
            this.barButtonItemAlt1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton));
            this.barButtonItemAlt1.Name = "barButtonItemAlt1";
            this.barButtonItemAlt1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt1_ItemClick);
            // 
            // barButtonItemAlt2
            // 
            this.barButtonItemAlt2.Caption = "Alt 2";
            this.barButtonItemAlt2.Id = 218;
        }
    }
}
