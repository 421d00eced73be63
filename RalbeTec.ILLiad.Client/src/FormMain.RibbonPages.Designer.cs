namespace RalbeTec.ILLiad.Client
{
    partial class FormMain
    {
        void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            this.barButtonItemAlt2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2));
            this.barButtonItemAlt2.Name = "barButtonItemAlt2";
            this.barButtonItemAlt2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt2_ItemClick);
            // 
            // barButtonItemAlt3
            // 
            this.barButtonItemAlt3.Caption = "Alt 3";
            this.barButtonItemAlt3.Id = 219;
            this.barButtonItemAlt3.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3));
            this.barButtonItemAlt3.Name = "barButtonItemAlt3";
            this.barButtonItemAlt3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt3_ItemClick);
            // 
            // barButtonItemAlt4
            // 
            this.barButtonItemAlt4.Caption = "Alt 4";
            this.barButtonItemAlt4.Id = 220;
            this.barButtonItemAlt4.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4));
            this.barButtonItemAlt4.Name = "barButtonItemAlt4";
            this.barButtonItemAlt4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt4_ItemClick);
            // 
            // barButtonItemAlt5
            // 
            this.barButtonItemAlt5.Caption = "Alt 5";
            this.barButtonItemAlt5.Id = 221;
            this.barButtonItemAlt5.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D5));
            this.barButtonItemAlt5.Name = "barButtonItemAlt5";
            this.barButtonItemAlt5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt5_ItemClick);
            // 
            // barButtonItemAlt6
            // 
            this.barButtonItemAlt6.Caption = "Alt 6";
            this.barButtonItemAlt6.Id = 222;
            this.barButtonItemAlt6.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D6));
            this.barButtonItemAlt6.Name = "barButtonItemAlt6";
            this.barButtonItemAlt6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt6_ItemClick);
            // 
            // barButtonItemAlt7
            // 
            this.barButtonItemAlt7.Caption = "Alt 7";
            this.barButtonItemAlt7.Id = 223;
            this.barButtonItemAlt7.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D7));
            this.barButtonItemAlt7.Name = "barButtonItemAlt7";
            this.barButtonItemAlt7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt7_ItemClick);
            // 
            // barButtonItemAlt8
            // 
            this.barButtonItemAlt8.Caption = "Alt 8";
            this.barButtonItemAlt8.Id = 224;
            this.barButtonItemAlt8.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D8));
            this.barButtonItemAlt8.Name = "barButtonItemAlt8";
            this.barButtonItemAlt8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt8_ItemClick);
            // 
            // barButtonItemAlt9
            // 
            this.barButtonItemAlt9.Caption = "Alt 9";
            this.barButtonItemAlt9.Id = 225;
            this.barButtonItemAlt9.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D9));
            this.barButtonItemAlt9.Name = "barButtonItemAlt9";
            this.barButtonItemAlt9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt9_ItemClick);
            // 
            // barStaticClientUpdate
            // 
            this.barStaticClientUpdate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticClientUpdate.Caption = "An update is available";
            this.barStaticClientUpdate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.About16;
            this.barStaticClientUpdate.Id = 226;
            this.barStaticClientUpdate.Name = "barStaticClientUpdate";
            superToolTip8.Items.Add(toolTipTitleItem29);
            superToolTip8.Items.Add(toolTipItem36);
            this.barStaticClientUpdate.SuperTip = superToolTip8;
            this.barStaticClientUpdate.Tag = false;
            this.barStaticClientUpdate.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticClientUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStaticClientUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticClientUpdate_ItemClick);
            // 
            // toolTipTitleItem29
            // 
            toolTipTitleItem29.Text = "Client Update";
            // 
            // toolTipItem36
            // 
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Click here to download and install the latest version of the Client";
            // 
            // barStaticEndOfSupport
            // 
            this.barStaticEndOfSupport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticEndOfSupport.Caption = "End of support";
            this.barStaticEndOfSupport.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.seriouswarning_16x16;
            this.barStaticEndOfSupport.Id = 231;
            this.barStaticEndOfSupport.Name = "barStaticEndOfSupport";
            superToolTip9.Items.Add(toolTipTitleItem30);
            superToolTip9.Items.Add(toolTipItem37);
            this.barStaticEndOfSupport.SuperTip = superToolTip9;
            this.barStaticEndOfSupport.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticEndOfSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStaticEndOfSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticEndOfSupport_ItemClick);
            // 
            // toolTipTitleItem30
            // 
            toolTipTitleItem30.Text = "End of Support";
            // 
            // toolTipItem37
            // 
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "This version of ILLiad is no longer being supported. Click here for more details.";
            // 
            // barStaticEndOfSupportSoon
            // 
            this.barStaticEndOfSupportSoon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticEndOfSupportSoon.Caption = "End of Support Soon";
            this.barStaticEndOfSupportSoon.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.warning_16x16;
            this.barStaticEndOfSupportSoon.Id = 232;
            this.barStaticEndOfSupportSoon.Name = "barStaticEndOfSupportSoon";
            this.barStaticEndOfSupportSoon.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticEndOfSupportSoon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStaticEndOfSupportSoon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticEndOfSupportSoon_ItemClick);
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearchRequests,
            this.ribbonPageGroupSearchUsers,
            this.ribbonPageGroupLenders});
            this.ribbonPageHome.KeyTip = "H";
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupSearchRequests
            // 
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchRequestsNumber, "SRN");
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchRequestsUserInfo, "SRU");
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchRequestsCitationInfo);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonGroupSearchRequestsProcess, true);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonGroupSearchLimits);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonItemSearchRequests, true, "SEA", "SA");
            this.ribbonPageGroupSearchRequests.KeyTip = "SR";
            this.ribbonPageGroupSearchRequests.Name = "ribbonPageGroupSearchRequests";
            superToolTip10.Items.Add(toolTipItem38);
            this.ribbonPageGroupSearchRequests.SuperTip = superToolTip10;
            this.ribbonPageGroupSearchRequests.Text = "Search Requests";
            this.ribbonPageGroupSearchRequests.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupSearchRequests_CaptionButtonClick);
            // 
            // toolTipItem38
            // 
            toolTipItem38.Text = "Custom Request Search";
            // 
            // ribbonPageGroupSearchUsers
            // 
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barStaticSearchUsersUsername, "UE");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barStaticSearchUsersName, "NA");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barStaticSearchUsersId, "ID");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barEditSearchUsersUsername, "UC");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barEditSearchUsersName, "NC");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barEditSearchUsersId, "IC");
            this.ribbonPageGroupSearchUsers.ItemLinks.Add(this.barButtonSearchUsers, "SH", "UD");
            this.ribbonPageGroupSearchUsers.KeyTip = "SU";
            this.ribbonPageGroupSearchUsers.Name = "ribbonPageGroupSearchUsers";
            superToolTip11.Items.Add(toolTipItem39);
            this.ribbonPageGroupSearchUsers.SuperTip = superToolTip11;
            this.ribbonPageGroupSearchUsers.Text = "Search Users";
            this.ribbonPageGroupSearchUsers.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupSearchUsers_CaptionButtonClick);
            // 
            // toolTipItem39
            // 
            toolTipItem39.Text = "Custom User Search";
            // 
            // ribbonPageGroupLenders
            // 
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barStaticSearchAddressesSymbol, "SY");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barStaticSearchAddressesName, "NM");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barStaticSearchAddressesAddress, "AD");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barEditSearchAddressesSymbol, "SS");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barEditSearchAddressesName, "NS");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barEditSearchAddressesAddress, "AS");
            this.ribbonPageGroupLenders.ItemLinks.Add(this.barButtonSearchLenders, "SEC", "SC");
            this.ribbonPageGroupLenders.KeyTip = "SD";
            this.ribbonPageGroupLenders.Name = "ribbonPageGroupLenders";
            superToolTip12.Items.Add(toolTipItem40);
            this.ribbonPageGroupLenders.SuperTip = superToolTip12;
            this.ribbonPageGroupLenders.Text = "Search Addresses";
            this.ribbonPageGroupLenders.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLenders_CaptionButtonClick);
            // 
            // toolTipItem40
            // 
            toolTipItem40.Text = "Custom Lender Address Search";
            // 
            // ribbonPageProcessingBorrowing
            // 
            this.ribbonPageProcessingBorrowing.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBorrowingNew,
            this.ribbonPageGroupBorrowingProcessing,
            this.ribbonPageGroupBorrowingReceiveRequests,
            this.ribbonPageGroupBorrowingCirculation,
            this.ribbonPageGroupBorrowingReturns});
            this.ribbonPageProcessingBorrowing.KeyTip = "BO";
            this.ribbonPageProcessingBorrowing.Name = "ribbonPageProcessingBorrowing";
            this.ribbonPageProcessingBorrowing.Text = "Borrowing";
            // 
            // ribbonPageGroupBorrowingNew
            // 
            this.ribbonPageGroupBorrowingNew.ItemLinks.Add(this.barButtonNewUser, "U");
            this.ribbonPageGroupBorrowingNew.ItemLinks.Add(this.barButtonNewAddress, "A");
            this.ribbonPageGroupBorrowingNew.KeyTip = "N";
            this.ribbonPageGroupBorrowingNew.Name = "ribbonPageGroupBorrowingNew";
            this.ribbonPageGroupBorrowingNew.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingNew.Text = "New";
            // 
            // ribbonPageGroupBorrowingProcessing
            // 
            this.ribbonPageGroupBorrowingProcessing.ItemLinks.Add(this.barButtonItemProcessCopyright, "PO");
            this.ribbonPageGroupBorrowingProcessing.ItemLinks.Add(this.barButtonBorrowingPrintALA, "PI");
            this.ribbonPageGroupBorrowingProcessing.ItemLinks.Add(this.barButtonItemProcessRenewals, "S");
            this.ribbonPageGroupBorrowingProcessing.KeyTip = "PR";
            this.ribbonPageGroupBorrowingProcessing.Name = "ribbonPageGroupBorrowingProcessing";
            this.ribbonPageGroupBorrowingProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingProcessing.Text = "Processing";
            // 
            // ribbonPageGroupBorrowingReceiveRequests
            // 
            this.ribbonPageGroupBorrowingReceiveRequests.ItemLinks.Add(this.barButtonItemCheckInFromLendingLibrary, "CH");
            this.ribbonPageGroupBorrowingReceiveRequests.ItemLinks.Add(this.barButtonItemElectronicDelivery, "E");
            this.ribbonPageGroupBorrowingReceiveRequests.ItemLinks.Add(this.barButtonItemPrintReceives, "PN");
            this.ribbonPageGroupBorrowingReceiveRequests.ItemLinks.Add(this.barButtonItemContactCustomers, "CO");
            this.ribbonPageGroupBorrowingReceiveRequests.KeyTip = "RE";
            this.ribbonPageGroupBorrowingReceiveRequests.Name = "ribbonPageGroupBorrowingReceiveRequests";
            this.ribbonPageGroupBorrowingReceiveRequests.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingReceiveRequests.Text = "Receive Requests";
            // 
            // ribbonPageGroupBorrowingCirculation
            // 
            this.ribbonPageGroupBorrowingCirculation.ItemLinks.Add(this.barButtonCheckOut, "CE");
            this.ribbonPageGroupBorrowingCirculation.ItemLinks.Add(this.barButtonCheckIn, "CC");
            this.ribbonPageGroupBorrowingCirculation.ItemLinks.Add(this.barButtonItemBorrowingOverdues, "O");
            this.ribbonPageGroupBorrowingCirculation.KeyTip = "CI";
            this.ribbonPageGroupBorrowingCirculation.Name = "ribbonPageGroupBorrowingCirculation";
            this.ribbonPageGroupBorrowingCirculation.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingCirculation.Text = "Circulation";
            // 
            // ribbonPageGroupBorrowingReturns
            // 
            this.ribbonPageGroupBorrowingReturns.ItemLinks.Add(this.barButtonItemPrintReturns, "PT");
            this.ribbonPageGroupBorrowingReturns.KeyTip = "RT";
            this.ribbonPageGroupBorrowingReturns.Name = "ribbonPageGroupBorrowingReturns";
            this.ribbonPageGroupBorrowingReturns.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingReturns.Text = "Returns";
            // 
            // ribbonPageProcessingDocDel
            // 
            this.ribbonPageProcessingDocDel.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDocDelNew,
            this.ribbonPageGroupDocDelSearchStacks,
            this.ribbonPageGroupDocumentDeliveryProcessing,
            this.ribbonPageGroupDocumentDeliveryBilling});
            this.ribbonPageProcessingDocDel.KeyTip = "DO";
            this.ribbonPageProcessingDocDel.Name = "ribbonPageProcessingDocDel";
            this.ribbonPageProcessingDocDel.Text = "Document Delivery";
            // 
            // ribbonPageGroupDocDelNew
            // 
            this.ribbonPageGroupDocDelNew.ItemLinks.Add(this.barButtonNewUser, "US");
            this.ribbonPageGroupDocDelNew.ItemLinks.Add(this.barButtonNewAddress, "A");
            this.ribbonPageGroupDocDelNew.KeyTip = "N";
            this.ribbonPageGroupDocDelNew.Name = "ribbonPageGroupDocDelNew";
            this.ribbonPageGroupDocDelNew.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelNew.Text = "New";
            // 
            // ribbonPageGroupDocDelSearchStacks
            // 
            this.ribbonPageGroupDocDelSearchStacks.ItemLinks.Add(this.barButtonPrintDocDelPullSlips, "PR");
            this.ribbonPageGroupDocDelSearchStacks.ItemLinks.Add(this.barButtonDocDelUpdateStacksSearch, "UP");
            this.ribbonPageGroupDocDelSearchStacks.ItemLinks.Add(this.barButtonItemDocDelContactCustomers, "C");
            this.ribbonPageGroupDocDelSearchStacks.ItemLinks.Add(this.barButtonItemDocDelScanning, true, "SC");
            this.ribbonPageGroupDocDelSearchStacks.KeyTip = "SE";
            this.ribbonPageGroupDocDelSearchStacks.Name = "ribbonPageGroupDocDelSearchStacks";
            this.ribbonPageGroupDocDelSearchStacks.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelSearchStacks.Text = "Search Stacks";
            // 
            // ribbonPageGroupDocumentDeliveryProcessing
            // 
            this.ribbonPageGroupDocumentDeliveryProcessing.ItemLinks.Add(this.barButtonMoveDocDelToBorrowing, "MO");
            this.ribbonPageGroupDocumentDeliveryProcessing.ItemLinks.Add(this.barButtonSubmitDocDelCopyrightOrders);
            this.ribbonPageGroupDocumentDeliveryProcessing.KeyTip = "PO";
            this.ribbonPageGroupDocumentDeliveryProcessing.Name = "ribbonPageGroupDocumentDeliveryProcessing";
            this.ribbonPageGroupDocumentDeliveryProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupDocumentDeliveryProcessing.Text = "Processing";
            // 
            // ribbonPageGroupDocumentDeliveryBilling
            // 
            this.ribbonPageGroupDocumentDeliveryBilling.ItemLinks.Add(this.barButtonDocDelPrintInvoices, "MV");
            this.ribbonPageGroupDocumentDeliveryBilling.ItemLinks.Add(this.barButtonDocumentDeliveryEmptyInvoicePrintQueue, "E");
            this.ribbonPageGroupDocumentDeliveryBilling.KeyTip = "B";
            this.ribbonPageGroupDocumentDeliveryBilling.Name = "ribbonPageGroupDocumentDeliveryBilling";
            this.ribbonPageGroupDocumentDeliveryBilling.ShowCaptionButton = false;
            this.ribbonPageGroupDocumentDeliveryBilling.Text = "Billing";
            // 
            // ribbonPageProcessingLending
            // 
            this.ribbonPageProcessingLending.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLendingNew,
            this.ribbonPageGroupLendingProcessing,
            this.ribbonPageGroupLendingSearchStacks,
            this.ribbonPageGroup2,
            this.ribbonPageGroupLendingReceives,
            this.ribbonPageGroupLendingBilling});
            this.ribbonPageProcessingLending.KeyTip = "LE";
            this.ribbonPageProcessingLending.Name = "ribbonPageProcessingLending";
            this.ribbonPageProcessingLending.Text = "Lending";
            // 
            // ribbonPageGroupLendingNew
            // 
            this.ribbonPageGroupLendingNew.ItemLinks.Add(this.barButtonNewAddress, "A");
            this.ribbonPageGroupLendingNew.KeyTip = "N";
            this.ribbonPageGroupLendingNew.Name = "ribbonPageGroupLendingNew";
            this.ribbonPageGroupLendingNew.ShowCaptionButton = false;
            this.ribbonPageGroupLendingNew.Text = "New";
            // 
            // ribbonPageGroupLendingProcessing
            // 
            this.ribbonPageGroupLendingProcessing.ItemLinks.Add(this.barButtonImportDoclineLendingRequests, "I");
            this.ribbonPageGroupLendingProcessing.ItemLinks.Add(this.barButtonUpdateDoclineLendingRequests, "UP");
            this.ribbonPageGroupLendingProcessing.KeyTip = "PR";
            this.ribbonPageGroupLendingProcessing.Name = "ribbonPageGroupLendingProcessing";
            this.ribbonPageGroupLendingProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupLendingProcessing.Text = "Processing";
            // 
            // ribbonPageGroupLendingSearchStacks
            // 
            this.ribbonPageGroupLendingSearchStacks.ItemLinks.Add(this.barButtonPrintLendingStacksSearch, "PI");
            this.ribbonPageGroupLendingSearchStacks.ItemLinks.Add(this.barButtonLendingUpdateStacksSearch, "UD");
            this.ribbonPageGroupLendingSearchStacks.ItemLinks.Add(this.barButtonLendingScanning, true, "OD");
            this.ribbonPageGroupLendingSearchStacks.ItemLinks.Add(this.barButtonLendingPrintShippingLabels, "PN");
            this.ribbonPageGroupLendingSearchStacks.ItemLinks.Add(this.barButtonPrintSecondaryItems, true, "PT");
            this.ribbonPageGroupLendingSearchStacks.KeyTip = "S";
            this.ribbonPageGroupLendingSearchStacks.Name = "ribbonPageGroupLendingSearchStacks";
            this.ribbonPageGroupLendingSearchStacks.ShowCaptionButton = false;
            this.ribbonPageGroupLendingSearchStacks.Text = "Search Stacks";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemLendingOverdues, "OV");
            this.ribbonPageGroup2.KeyTip = "C";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Circulation";
            // 
            // ribbonPageGroupLendingReceives
            // 
            this.ribbonPageGroupLendingReceives.ItemLinks.Add(this.barButtonLendingReturns, "L");
            this.ribbonPageGroupLendingReceives.KeyTip = "R";
            this.ribbonPageGroupLendingReceives.Name = "ribbonPageGroupLendingReceives";
            this.ribbonPageGroupLendingReceives.ShowCaptionButton = false;
            this.ribbonPageGroupLendingReceives.Text = "Receives";
            // 
            // ribbonPageGroupLendingBilling
            // 
            this.ribbonPageGroupLendingBilling.ItemLinks.Add(this.barButtonLendingBillingMoveInvoices, "M");
            this.ribbonPageGroupLendingBilling.ItemLinks.Add(this.barButtonLendingEmptyInvoicePrintQueue, "E");
            this.ribbonPageGroupLendingBilling.KeyTip = "B";
            this.ribbonPageGroupLendingBilling.Name = "ribbonPageGroupLendingBilling";
            this.ribbonPageGroupLendingBilling.ShowCaptionButton = false;
            this.ribbonPageGroupLendingBilling.Text = "Billing";
            // 
            // ribbonPageSystem
            // 
            this.ribbonPageSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupUsresProcessing,
            this.ribbonPageGroupOclc,
            this.ribbonPageGroupWeb,
            this.ribbonPageGroupOther});
            this.ribbonPageSystem.KeyTip = "SY";
            this.ribbonPageSystem.Name = "ribbonPageSystem";
            this.ribbonPageSystem.Text = "System";
            // 
            // ribbonPageGroupUsresProcessing
            // 
            this.ribbonPageGroupUsresProcessing.ItemLinks.Add(this.barButtonItemClearUsers, "CE");
            this.ribbonPageGroupUsresProcessing.KeyTip = "CL";
            this.ribbonPageGroupUsresProcessing.Name = "ribbonPageGroupUsresProcessing";
            this.ribbonPageGroupUsresProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupUsresProcessing.Text = "Clear";
            // 
            // ribbonPageGroupOclc
            // 
            this.ribbonPageGroupOclc.ItemLinks.Add(this.barButtonItemOclcSearch, "WO");
            this.ribbonPageGroupOclc.ItemLinks.Add(this.barButtonItemSearchReviewStatuses, true, "S");
            this.ribbonPageGroupOclc.ItemLinks.Add(this.barButtonItemPoliciesDirectory, "P");
            this.ribbonPageGroupOclc.ItemLinks.Add(this.barButtonItemResourceSharingSettings, "R");
            this.ribbonPageGroupOclc.KeyTip = "OC";
            this.ribbonPageGroupOclc.Name = "ribbonPageGroupOclc";
            this.ribbonPageGroupOclc.ShowCaptionButton = false;
            this.ribbonPageGroupOclc.Text = "OCLC";
            // 
            // ribbonPageGroupWeb
            // 
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemILLiadLogon, "WB");
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemILLiadReports, "WR");
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemWebAlerts, "WA");
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemRalbeTec, true, "A");
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemCommunityPortal, "CO");
            this.ribbonPageGroupWeb.ItemLinks.Add(this.barButtonItemOclcIlliad, "OL");
            this.ribbonPageGroupWeb.KeyTip = "WE";
            this.ribbonPageGroupWeb.Name = "ribbonPageGroupWeb";
            this.ribbonPageGroupWeb.ShowCaptionButton = false;
            this.ribbonPageGroupWeb.Text = "Web";
            // 
            // ribbonPageGroupOther
            // 
            this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonEventLog, "E");
            this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonGroupsMaintenance, "G");
            this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemManageAddons);
            this.ribbonPageGroupOther.KeyTip = "OT";
            this.ribbonPageGroupOther.Name = "ribbonPageGroupOther";
            this.ribbonPageGroupOther.ShowCaptionButton = false;
            this.ribbonPageGroupOther.Text = "Other";
            // 
            // ribbonPageHiddenShortcutButtons
            // 
            this.ribbonPageHiddenShortcutButtons.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDashboardShortcuts,
            this.ribbonPageGroup1,
            this.ribbonPageGroupMiscHiddenButtons});
            this.ribbonPageHiddenShortcutButtons.Name = "ribbonPageHiddenShortcutButtons";
            this.ribbonPageHiddenShortcutButtons.Text = "Hidden Shortcut Buttons";
            this.ribbonPageHiddenShortcutButtons.Visible = false;
            // 
            // ribbonPageGroupDashboardShortcuts
            // 
            this.ribbonPageGroupDashboardShortcuts.ItemLinks.Add(this.barButtonItemSelectBorrowingTab);
            this.ribbonPageGroupDashboardShortcuts.ItemLinks.Add(this.barButtonItemSelectDocDelTab);
            this.ribbonPageGroupDashboardShortcuts.ItemLinks.Add(this.barButtonItemSelectLendingTab, true);
            this.ribbonPageGroupDashboardShortcuts.ItemLinks.Add(this.barButtonItemSelectDashboard);
            this.ribbonPageGroupDashboardShortcuts.Name = "ribbonPageGroupDashboardShortcuts";
            this.ribbonPageGroupDashboardShortcuts.ShowCaptionButton = false;
            this.ribbonPageGroupDashboardShortcuts.Text = "Dashboard Shortcuts";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt0);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt2, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt3);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt4, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt5);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt6, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt7);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt8, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAlt9);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Alt Tab Keys";
            // 
            // ribbonPageGroupMiscHiddenButtons
            // 
            this.ribbonPageGroupMiscHiddenButtons.ItemLinks.Add(this.barButtonItemPerformLoginShortcut);
            this.ribbonPageGroupMiscHiddenButtons.Name = "ribbonPageGroupMiscHiddenButtons";
            this.ribbonPageGroupMiscHiddenButtons.ShowCaptionButton = false;
            this.ribbonPageGroupMiscHiddenButtons.Text = "Misc";
            // 
            // repositoryItemSearchRequestsUserInformation
            // 
            this.repositoryItemSearchRequestsUserInformation.AutoHeight = false;
            this.repositoryItemSearchRequestsUserInformation.Name = "repositoryItemSearchRequestsUserInformation";
            this.repositoryItemSearchRequestsUserInformation.EditValueChanged += new System.EventHandler(this.repositoryItemSearchRequestsUserInfo_EditValueChanged);
            this.repositoryItemSearchRequestsUserInformation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchRequestsUserInfo_KeyDown);
            // 
            // repositoryItemSearchRequestsCitationInformation
            // 
            this.repositoryItemSearchRequestsCitationInformation.AutoHeight = false;
            this.repositoryItemSearchRequestsCitationInformation.Name = "repositoryItemSearchRequestsCitationInformation";
            this.repositoryItemSearchRequestsCitationInformation.EditValueChanged += new System.EventHandler(this.repositoryItemSearchRequestsCitationInfo_EditValueChanged);
            this.repositoryItemSearchRequestsCitationInformation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchRequestsCitationInfo_KeyDown);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUsername);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticClientUpdate, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticEndOfSupport);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticEndOfSupportSoon);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1036);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1488, 35);
            // 
            // xtraTabbedMdiManagerDefault
            // 
            this.xtraTabbedMdiManagerDefault.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManagerDefault.Controller = this.barAndDockingController1;
            this.xtraTabbedMdiManagerDefault.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManagerDefault.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManagerDefault.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) 
            | DevExpress.XtraTab.TabButtons.Close)));
            this.xtraTabbedMdiManagerDefault.MdiParent = this;
            this.xtraTabbedMdiManagerDefault.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabbedMdiManagerDefault.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManagerDefault_SelectedPageChanged);
            this.xtraTabbedMdiManagerDefault.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManagerDefault_PageAdded);
            this.xtraTabbedMdiManagerDefault.BeginFloating += new DevExpress.XtraTabbedMdi.FloatingCancelEventHandler(this.xtraTabbedMdiManagerDefault_BeginFloating);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "RalbeTec Default";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "RalbeTec Default";
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // popupMenuRequestsCriteriaNumber
            // 
            this.popupMenuRequestsCriteriaNumber.ItemLinks.Add(this.barButtonRequestsCriteriaNumberAll);
            this.popupMenuRequestsCriteriaNumber.ItemLinks.Add(this.barButtonRequestsCriteriaTransactionNumber, true);
            this.popupMenuRequestsCriteriaNumber.ItemLinks.Add(this.barButtonRequestsCriteriaIllNumber);
            this.popupMenuRequestsCriteriaNumber.ItemLinks.Add(this.barButtonRequestsCriteriaSystemNumber);
            this.popupMenuRequestsCriteriaNumber.ItemLinks.Add(this.barButtonRequestsCriteriaInvoiceNumber);
            this.popupMenuRequestsCriteriaNumber.Name = "popupMenuRequestsCriteriaNumber";
            this.popupMenuRequestsCriteriaNumber.Ribbon = this.ribbon;
            // 
            // popupMenuRequestsCriteriaUserInfo
            // 
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaUserInfoAll);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaUsername, true);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaLastName);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaFirstName);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaEmail);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaSsn);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaNumber);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaOrganization);
            this.popupMenuRequestsCriteriaUserInfo.ItemLinks.Add(this.barButtonRequestsCriteriaLendingLibrary);
            this.popupMenuRequestsCriteriaUserInfo.Name = "popupMenuRequestsCriteriaUserInfo";
            this.popupMenuRequestsCriteriaUserInfo.Ribbon = this.ribbon;
            // 
            // popupMenuRequestsCriteriaCitation
            // 
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaCitationInfoAll);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaLoanTitle, true);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaLoanAuthor);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaJournalTitle);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaArticleTitle);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaArticleAuthor);
            this.popupMenuRequestsCriteriaCitation.ItemLinks.Add(this.barButtonRequestsCriteriaCallNumber);
            this.popupMenuRequestsCriteriaCitation.Name = "popupMenuRequestsCriteriaCitation";
            this.popupMenuRequestsCriteriaCitation.Ribbon = this.ribbon;
            // 
            // popupMenuCaptionSearchRequests
            // 
            this.popupMenuCaptionSearchRequests.ItemLinks.Add(this.barButtonRequestSearch);
            this.popupMenuCaptionSearchRequests.ItemLinks.Add(this.barButtonCustomRequestSearch);
            this.popupMenuCaptionSearchRequests.Name = "popupMenuCaptionSearchRequests";
            this.popupMenuCaptionSearchRequests.Ribbon = this.ribbon;
            // 
            // formLocationHandler
            // 
            this.formLocationHandler.SecondaryIdentifier = "";
            this.formLocationHandler.TargetForm = this;
            // 
            // mdiTabOrderManager
            // 
            this.mdiTabOrderManager.TabManager = this.xtraTabbedMdiManagerDefault;
            // 
            // FormMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1488, 1071);
            this.Controls.Add(this.popupControlContainerAppDefaultFooter);
            this.Controls.Add(this.popupControlContainerUsers);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.Client;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "ILLiad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerAppDefaultFooter)).EndInit();
            this.popupControlContainerAppDefaultFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerUsers)).EndInit();
            this.popupControlContainerUsers.ResumeLayout(false);
            this.popupControlContainerUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUserListDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUserListMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopyright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuElectronicDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBorrowingReceives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBorrowingContactCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCheckIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingStacksSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingPrintShippingLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocDelContactCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsCitationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsUserInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsCitationInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManagerDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaCitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCaptionSearchRequests)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
