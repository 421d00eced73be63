namespace RalbeTec.ILLiad.Client {
    public partial class FormMain {
        private void InitializeComponentPart2() {

            // 
            // barButtonSubmitBorrowingCopyrightOrders
            // 

			// set some more tooltip information
			this.barButtonSubmitBorrowingCopyrightOrders.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonSubmitBorrowingCopyrightOrdersTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarButtonSubmitBorrowingCopyrightOrdersDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarButtonSubmitBorrowingCopyrightOrdersTitle.Text = "Submit Copyright Orders";
			toolTipBarButtonSubmitBorrowingCopyrightOrdersDescription.LeftIndent = 6;
			toolTipBarButtonSubmitBorrowingCopyrightOrdersDescription.Text = "Refresh fees on outstanding requestings and submit orders to the Copyright Clearance Center.";
			this.barButtonSubmitBorrowingCopyrightOrders.SuperTip.Items.Add(toolTipBarButtonSubmitBorrowingCopyrightOrdersTitle);
			this.barButtonSubmitBorrowingCopyrightOrders.SuperTip.Items.Add(toolTipBarButtonSubmitBorrowingCopyrightOrdersDescription);
			this.barButtonSubmitBorrowingCopyrightOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitCopyrightOrders_ItemClick);

			// 
            // barButtonItemCheckInFromLendingLibrary
            // 
			this.barButtonItemCheckInFromLendingLibrary.Caption = "Check In From Lending Library";
			this.barButtonItemCheckInFromLendingLibrary.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
			this.barButtonItemCheckInFromLendingLibrary.Id = 19;
			this.barButtonItemCheckInFromLendingLibrary.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
			this.barButtonItemCheckInFromLendingLibrary.Name = "barButtonItemCheckInFromLendingLibrary";
			this.barButtonItemCheckInFromLendingLibrary.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemCheckInFromLendingLibraryTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemCheckInFromLendingLibraryTitle.Text = "Check In From Lending Library";
			this.barButtonItemCheckInFromLendingLibrary.SuperTip.Items.Add(toolTipBarButtonItemCheckInFromLendingLibraryTitle);
			this.barButtonItemCheckInFromLendingLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCheckInFromLendingLibrary_ItemClick);

			// 
			// barButtonItemScanning
			// 
			this.barButtonItemScanning.Caption = "Borrowing Scanning";
			this.barButtonItemScanning.Id = 20;
			this.barButtonItemScanning.Name = "barButtonItemScanning";
			this.barButtonItemScanning.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemScanningTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemScanningTitle.Text = "Borrowing Scanning";
			this.barButtonItemScanning.SuperTip.Items.Add(toolTipBarButtonItemScanningTitle);
			this.barButtonItemScanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScanning_ItemClick);

			// 
			// barButtonItemElectronicDelivery
			// 
			this.barButtonItemElectronicDelivery.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemElectronicDelivery.Caption = "Electronic Delivery";
			this.barButtonItemElectronicDelivery.DropDownControl = this.popupMenuElectronicDelivery;
			this.barButtonItemElectronicDelivery.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import16;
			this.barButtonItemElectronicDelivery.Id = 21;
			this.barButtonItemElectronicDelivery.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import32;
			this.barButtonItemElectronicDelivery.Name = "barButtonItemElectronicDelivery";
			this.barButtonItemElectronicDelivery.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemElectronicDeliveryTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemElectronicDeliveryTitle.Text = "Electronic Delivery";
			this.barButtonItemElectronicDelivery.SuperTip.Items.Add(toolTipBarButtonItemElectronicDeliveryTitle);
			this.barButtonItemElectronicDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElectronicDelivery_ItemClick);

			// 
			// popupMenuElectronicDelivery
			// 
			this.popupMenuElectronicDelivery.ItemLinks.Add(this.barButtonItemProcessElectronicDelivery, "P");
			this.popupMenuElectronicDelivery.ItemLinks.Add(this.barButtonItemScanning, "B");
			this.popupMenuElectronicDelivery.ItemLinks.Add(this.barButtonItemClearElectronicDelivery, true, "C");
			this.popupMenuElectronicDelivery.Name = "popupMenuElectronicDelivery";
			this.popupMenuElectronicDelivery.Ribbon = this.ribbon;

			// 
			// barButtonItemProcessElectronicDelivery
			// 
			this.barButtonItemProcessElectronicDelivery.Caption = "Process Electronic Delivery";
			this.barButtonItemProcessElectronicDelivery.Id = 50;
			this.barButtonItemProcessElectronicDelivery.Name = "barButtonItemProcessElectronicDelivery";
			this.barButtonItemProcessElectronicDelivery.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemProcessElectronicDeliveryTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemProcessElectronicDeliveryTitle.Text = "Process Electronic Delivery";
			this.barButtonItemProcessElectronicDelivery.SuperTip.Items.Add(toolTipBarButtonItemProcessElectronicDeliveryTitle);
			this.barButtonItemProcessElectronicDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProcessElectronicDelivery_ItemClick);

			// 
			// barButtonItemClearElectronicDelivery
			// 
			this.barButtonItemClearElectronicDelivery.Caption = "Clear Electronic Delivery Files";
			this.barButtonItemClearElectronicDelivery.Id = 47;
			this.barButtonItemClearElectronicDelivery.Name = "barButtonItemClearElectronicDelivery";
			this.barButtonItemClearElectronicDelivery.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemClearElectronicDeliveryTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemClearElectronicDeliveryTitle.Text = "Clear Electronic Delivery Files";
			this.barButtonItemClearElectronicDelivery.SuperTip.Items.Add(toolTipBarButtonItemClearElectronicDeliveryTitle);
			this.barButtonItemClearElectronicDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearElectronicDelivery_ItemClick);

            // 
            // barButtonItemPrintReceives
            // 
			this.barButtonItemPrintReceives.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemPrintReceives.Caption = "Print Receives";
			this.barButtonItemPrintReceives.DropDownControl = this.popupMenuBorrowingReceives;
			this.barButtonItemPrintReceives.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord16;
			this.barButtonItemPrintReceives.Id = 22;
			this.barButtonItemPrintReceives.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
			this.barButtonItemPrintReceives.Name = "barButtonItemPrintReceives";
			this.barButtonItemPrintReceives.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemPrintReceivesTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemPrintReceivesTitle.Text = "Print Receives";
			this.barButtonItemPrintReceives.SuperTip.Items.Add(toolTipBarButtonItemPrintReceivesTitle);
			this.barButtonItemPrintReceives.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BorrowingPrintReceives_ItemClick);

			// 
			// popupMenuBorrowingReceives
			// 
			this.popupMenuBorrowingReceives.ItemLinks.Add(this.barButtonBorrowingReceivesPrint, "MO");
			this.popupMenuBorrowingReceives.ItemLinks.Add(this.barButtonBorrowingReceivesPrintArticles, true, "MV");
			this.popupMenuBorrowingReceives.ItemLinks.Add(this.barButtonBorrowingReceivesPrintLoans, "ME");
			this.popupMenuBorrowingReceives.Name = "popupMenuBorrowingReceives";
			this.popupMenuBorrowingReceives.Ribbon = this.ribbon;

			// 
			// barButtonBorrowingReceivesPrint
			// 
			this.barButtonBorrowingReceivesPrint.Caption = "Move Records to Print Queue";
			this.barButtonBorrowingReceivesPrint.Id = 132;
			this.barButtonBorrowingReceivesPrint.Name = "barButtonBorrowingReceivesPrint";
			this.barButtonBorrowingReceivesPrint.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonBorrowingReceivesPrintTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonBorrowingReceivesPrintTitle.Text = "Move Records to Print Queue";
			this.barButtonBorrowingReceivesPrint.SuperTip.Items.Add(toolTipBarButtonBorrowingReceivesPrintTitle);
			this.barButtonBorrowingReceivesPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BorrowingPrintReceives_ItemClick);

			// 
			// barButtonBorrowingReceivesPrintArticles
			// 
			this.barButtonBorrowingReceivesPrintArticles.Caption = "Move Articles to Print Queue";
			this.barButtonBorrowingReceivesPrintArticles.Id = 133;
			this.barButtonBorrowingReceivesPrintArticles.Name = "barButtonBorrowingReceivesPrintArticles";
			this.barButtonBorrowingReceivesPrintArticles.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonBorrowingReceivesPrintArticlesTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonBorrowingReceivesPrintArticlesTitle.Text = "Move Articles to Print Queue";
			this.barButtonBorrowingReceivesPrintArticles.SuperTip.Items.Add(toolTipBarButtonBorrowingReceivesPrintArticlesTitle);
			this.barButtonBorrowingReceivesPrintArticles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBorrowingReceivesPrintArticles_ItemClick);

			// 
			// barButtonBorrowingReceivesPrintLoans
			// 
			this.barButtonBorrowingReceivesPrintLoans.Caption = "Move Loans to Print Queue";
			this.barButtonBorrowingReceivesPrintLoans.Id = 134;
			this.barButtonBorrowingReceivesPrintLoans.Name = "barButtonBorrowingReceivesPrintLoans";
			this.barButtonBorrowingReceivesPrintLoans.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonBorrowingReceivesPrintLoansTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonBorrowingReceivesPrintLoansTitle.Text = "Move Loans to Print Queue";
			this.barButtonBorrowingReceivesPrintLoans.SuperTip.Items.Add(toolTipBarButtonBorrowingReceivesPrintLoansTitle);
			this.barButtonBorrowingReceivesPrintLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBorrowingReceivesPrintLoans_ItemClick);

            // 
            // barButtonItemContactCustomers
            // 
			this.barButtonItemContactCustomers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemContactCustomers.Caption = "Contact Customers";
			this.barButtonItemContactCustomers.DropDownControl = this.popupMenuBorrowingContactCustomer;
			this.barButtonItemContactCustomers.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail16;
			this.barButtonItemContactCustomers.Id = 23;
			this.barButtonItemContactCustomers.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail32;
			this.barButtonItemContactCustomers.Name = "barButtonItemContactCustomers";
			this.barButtonItemContactCustomers.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemContactCustomersTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemContactCustomersTitle.Text = "Contact Customers";
			this.barButtonItemContactCustomers.SuperTip.Items.Add(toolTipBarButtonItemContactCustomersTitle);
			this.barButtonItemContactCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemContactCustomers_ItemClick);

			// 
			// popupMenuBorrowingContactCustomer
			// 
			this.popupMenuBorrowingContactCustomer.ItemLinks.Add(this.barButtonBorrowingInTransitItemsReceived);
			this.popupMenuBorrowingContactCustomer.ItemLinks.Add(this.barButtonBorrowingManualNotify);
			this.popupMenuBorrowingContactCustomer.Name = "popupMenuBorrowingContactCustomer";
			this.popupMenuBorrowingContactCustomer.Ribbon = this.ribbon;

			// 
			// barButtonBorrowingInTransitItemsReceived
			// 
			this.barButtonBorrowingInTransitItemsReceived.Caption = "In Transit Items Received";
			this.barButtonBorrowingInTransitItemsReceived.Id = 227;
			this.barButtonBorrowingInTransitItemsReceived.Name = "barButtonBorrowingInTransitItemsReceived";
			this.barButtonBorrowingInTransitItemsReceived.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonBorrowingInTransitItemsReceivedTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarButtonBorrowingInTransitItemsReceivedDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarButtonBorrowingInTransitItemsReceivedTitle.Text = "In Transit Items Received";
			toolTipBarButtonBorrowingInTransitItemsReceivedDescription.LeftIndent = 6;
			toolTipBarButtonBorrowingInTransitItemsReceivedDescription.Text = "Route requests from In Transit to Pickup Location to Awaiting Customer Contact.";
			this.barButtonBorrowingInTransitItemsReceived.SuperTip.Items.Add(toolTipBarButtonBorrowingInTransitItemsReceivedTitle);
			this.barButtonBorrowingInTransitItemsReceived.SuperTip.Items.Add(toolTipBarButtonBorrowingInTransitItemsReceivedDescription);
			this.barButtonBorrowingInTransitItemsReceived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBorrowingInTransitItemsReceived_ItemClick);

			// 
			// barButtonBorrowingManualNotify
			// 
			this.barButtonBorrowingManualNotify.Caption = "Manually Notify";
			this.barButtonBorrowingManualNotify.Id = 228;
			this.barButtonBorrowingManualNotify.Name = "barButtonBorrowingManualNotify";
			this.barButtonBorrowingManualNotify.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonBorrowingManualNotifyTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarButtonBorrowingManualNotifyDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarButtonBorrowingManualNotifyTitle.Text = "Manually Notify";
			toolTipBarButtonBorrowingManualNotifyDescription.LeftIndent = 6;
			toolTipBarButtonBorrowingManualNotifyDescription.Text = "Manually notify a customer that their request is available.";
			this.barButtonBorrowingManualNotify.SuperTip.Items.Add(toolTipBarButtonBorrowingManualNotifyTitle);
			this.barButtonBorrowingManualNotify.SuperTip.Items.Add(toolTipBarButtonBorrowingManualNotifyDescription);
			this.barButtonBorrowingManualNotify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBorrowingManualNotify_ItemClick);

            // 
            // barButtonCheckOut
            // 
			this.barButtonCheckOut.Caption = "Check Out";
			this.barButtonCheckOut.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut16;
			this.barButtonCheckOut.Id = 24;
			this.barButtonCheckOut.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut32;
			this.barButtonCheckOut.Name = "barButtonCheckOut";
			this.barButtonCheckOut.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonCheckOutTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonCheckOutTitle.Text = "Check Out";
			this.barButtonCheckOut.SuperTip.Items.Add(toolTipBarButtonCheckOutTitle);
			this.barButtonCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckOut_ItemClick);

            // 
            // barButtonCheckIn
            // 
			this.barButtonCheckIn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonCheckIn.Caption = "Check In";
			this.barButtonCheckIn.DropDownControl = this.popupMenuCheckIn;
			this.barButtonCheckIn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
			this.barButtonCheckIn.Id = 25;
			this.barButtonCheckIn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
			this.barButtonCheckIn.Name = "barButtonCheckIn";
			this.barButtonCheckIn.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonCheckInTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonCheckInTitle.Text = "Check In";
			this.barButtonCheckIn.SuperTip.Items.Add(toolTipBarButtonCheckInTitle);
			this.barButtonCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckIn_ItemClick);

			// 
			// popupMenuCheckIn
			// 
			this.popupMenuCheckIn.ItemLinks.Add(this.barButtonMenuCheckIn);
			this.popupMenuCheckIn.ItemLinks.Add(this.barButtonMenuMarkInTransit);
			this.popupMenuCheckIn.Name = "popupMenuCheckIn";
			this.popupMenuCheckIn.Ribbon = this.ribbon;

			// 
			// barButtonMenuCheckIn
			// 
			this.barButtonMenuCheckIn.Caption = "Check In";
			this.barButtonMenuCheckIn.Id = 203;
			this.barButtonMenuCheckIn.Name = "barButtonMenuCheckIn";
			this.barButtonMenuCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMenuCheckIn_ItemClick);

            // 
            // barButtonMenuMarkInTransit
            // 
            this.barButtonMenuMarkInTransit.Caption = "Mark In Transit";
            this.barButtonMenuMarkInTransit.Id = 204;
            this.barButtonMenuMarkInTransit.Name = "barButtonMenuMarkInTransit";
            this.barButtonMenuMarkInTransit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMenuMarkInTransit_ItemClick);

            // 
            // barButtonItemPrintReturns
            // 
			this.barButtonItemPrintReturns.Caption = "Print Returns";
			this.barButtonItemPrintReturns.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels16;
			this.barButtonItemPrintReturns.Id = 26;
			this.barButtonItemPrintReturns.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels32;
			this.barButtonItemPrintReturns.Name = "barButtonItemPrintReturns";
			this.barButtonItemPrintReturns.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemPrintReturnsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemPrintReturnsTitle.Text = "Print Returns";
			this.barButtonItemPrintReturns.SuperTip.Items.Add(toolTipBarButtonItemPrintReturnsTitle);
			this.barButtonItemPrintReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintReturns_ItemClick);

			// 
			// barButtonSearchLenders
			// 
			this.barButtonSearchLenders.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonSearchLenders.Caption = "Search";
			this.barButtonSearchLenders.DropDownControl = this.popupMenuSearchAddresses;
			this.barButtonSearchLenders.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchLenders.Id = 27;
			this.barButtonSearchLenders.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonSearchLenders.Name = "barButtonSearchLenders";
			this.barButtonSearchLenders.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonSearchLendersTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonSearchLendersTitle.Text = "Search";
			this.barButtonSearchLenders.SuperTip.Items.Add(toolTipBarButtonSearchLendersTitle);
			this.barButtonSearchLenders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchLenders_ItemClick);

			// 
			// popupMenuSearchAddresses
			// 
			this.popupMenuSearchAddresses.ItemLinks.Add(this.barButtonAddressesClear, "C");
			this.popupMenuSearchAddresses.Name = "popupMenuSearchAddresses";
			this.popupMenuSearchAddresses.Ribbon = this.ribbon;

			// 
			// barButtonAddressesClear
			// 
			this.barButtonAddressesClear.Caption = "Clear";
			this.barButtonAddressesClear.Id = 82;
			this.barButtonAddressesClear.Name = "barButtonAddressesClear";
			this.barButtonAddressesClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonAddressesClear_ItemClick);

            // 
            // barButtonItemManageGroups
            // 
			this.barButtonItemManageGroups.Caption = "Manage Groups";
			this.barButtonItemManageGroups.Id = 28;
			this.barButtonItemManageGroups.Name = "barButtonItemManageGroups";
			this.barButtonItemManageGroups.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemManageGroupsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemManageGroupsTitle.Text = "Manage Groups";
			this.barButtonItemManageGroups.SuperTip.Items.Add(toolTipBarButtonItemManageGroupsTitle);

			// 
			// barButtonItemSearchReviewStatuses
			// 
			this.barButtonItemSearchReviewStatuses.Caption = "Search/Review Statuses";
			this.barButtonItemSearchReviewStatuses.Id = 29;
			this.barButtonItemSearchReviewStatuses.Name = "barButtonItemSearchReviewStatuses";
			this.barButtonItemSearchReviewStatuses.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemSearchReviewStatusesTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemSearchReviewStatusesTitle.Text = "Search/Review Statuses";
			this.barButtonItemSearchReviewStatuses.SuperTip.Items.Add(toolTipBarButtonItemSearchReviewStatusesTitle);
			this.barButtonItemSearchReviewStatuses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchReviewStatuses_ItemClick);

            // 
            // barButtonItemSpecialMessages
            // 
			this.barButtonItemSpecialMessages.Caption = "Special Messages";
			this.barButtonItemSpecialMessages.Id = 30;
			this.barButtonItemSpecialMessages.Name = "barButtonItemSpecialMessages";
			this.barButtonItemSpecialMessages.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemSpecialMessagesTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemSpecialMessagesTitle.Text = "Special Messages";
			this.barButtonItemSpecialMessages.SuperTip.Items.Add(toolTipBarButtonItemSpecialMessagesTitle);

			// 
			// barButtonItemPoliciesDirectory
			// 
			this.barButtonItemPoliciesDirectory.Caption = "Policies Directory";
			this.barButtonItemPoliciesDirectory.Id = 31;
			this.barButtonItemPoliciesDirectory.Name = "barButtonItemPoliciesDirectory";
			this.barButtonItemPoliciesDirectory.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemPoliciesDirectoryTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemPoliciesDirectoryTitle.Text = "Policies Directory";
			this.barButtonItemPoliciesDirectory.SuperTip.Items.Add(toolTipBarButtonItemPoliciesDirectoryTitle);
			this.barButtonItemPoliciesDirectory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoliciesDirectory_ItemClick);

			// 
			// barButtonItemResourceSharingSettings
			// 
			this.barButtonItemResourceSharingSettings.Caption = "Resource Sharing Settings";
			this.barButtonItemResourceSharingSettings.Id = 32;
			this.barButtonItemResourceSharingSettings.Name = "barButtonItemResourceSharingSettings";
			this.barButtonItemResourceSharingSettings.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemResourceSharingSettingsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemResourceSharingSettingsTitle.Text = "Resource Sharing Settings";
			this.barButtonItemResourceSharingSettings.SuperTip.Items.Add(toolTipBarButtonItemResourceSharingSettingsTitle);
			this.barButtonItemResourceSharingSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResourceSharingSettings_ItemClick);

            // 
            // barButtonItemBorrowingOverdues
            // 
			this.barButtonItemBorrowingOverdues.Caption = "Overdues";
			this.barButtonItemBorrowingOverdues.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar16;
			this.barButtonItemBorrowingOverdues.Id = 36;
			this.barButtonItemBorrowingOverdues.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar32;
			this.barButtonItemBorrowingOverdues.Name = "barButtonItemBorrowingOverdues";
			this.barButtonItemBorrowingOverdues.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemBorrowingOverduesTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemBorrowingOverduesTitle.Text = "Overdues";
			this.barButtonItemBorrowingOverdues.SuperTip.Items.Add(toolTipBarButtonItemBorrowingOverduesTitle);
			this.barButtonItemBorrowingOverdues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrowingOverdues_ItemClick);

            // 
            // barButtonItemSendOclcRenewalRequests
            // 
			this.barButtonItemSendOclcRenewalRequests.Caption = "Request Renewals";
			this.barButtonItemSendOclcRenewalRequests.Id = 37;
			this.barButtonItemSendOclcRenewalRequests.Name = "barButtonItemSendOclcRenewalRequests";
			this.barButtonItemSendOclcRenewalRequests.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemSendOclcRenewalRequestsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemSendOclcRenewalRequestsTitle.Text = "Request Renewals";
			this.barButtonItemSendOclcRenewalRequests.SuperTip.Items.Add(toolTipBarButtonItemSendOclcRenewalRequestsTitle);
			this.barButtonItemSendOclcRenewalRequests.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // 
            // barButtonItemRalbeTec
            // 
			this.barButtonItemRalbeTec.Caption = "RalbeTec";
			this.barButtonItemRalbeTec.Id = 39;
			this.barButtonItemRalbeTec.Name = "barButtonItemRalbeTec";
			this.barButtonItemRalbeTec.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemRalbeTec = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemRalbeTec.Text = "RalbeTec";
			this.barButtonItemRalbeTec.SuperTip.Items.Add(toolTipBarButtonItemRalbeTec);
			this.barButtonItemRalbeTec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRalbeTec_ItemClick);

            // 
            // barButtonItemCommunityPortal
            // 
			this.barButtonItemCommunityPortal.Caption = "Community Portal";
			this.barButtonItemCommunityPortal.Id = 40;
			this.barButtonItemCommunityPortal.Name = "barButtonItemCommunityPortal";
			this.barButtonItemCommunityPortal.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemCommunityPortal = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemCommunityPortal.Text = "Community Portal";
			this.barButtonItemCommunityPortal.SuperTip.Items.Add(toolTipBarButtonItemCommunityPortal);
			this.barButtonItemCommunityPortal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCommunityPortal_ItemClick);

			// 
			// barButtonItemILLiadLogon
			// 
			this.barButtonItemILLiadLogon.Caption = "Web Logon";
			this.barButtonItemILLiadLogon.Id = 41;
			this.barButtonItemILLiadLogon.Name = "barButtonItemILLiadLogon";
			this.barButtonItemILLiadLogon.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemILLiadLogon = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemILLiadLogon.Text = "Web Logon";
			this.barButtonItemILLiadLogon.SuperTip.Items.Add(toolTipBarButtonItemILLiadLogon);
			this.barButtonItemILLiadLogon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemILLiadLogon_ItemClick);

			// 
			// barButtonItemILLiadReports
			// 
			this.barButtonItemILLiadReports.Caption = "Web Reports";
			this.barButtonItemILLiadReports.Id = 42;
			this.barButtonItemILLiadReports.Name = "barButtonItemILLiadReports";
			this.barButtonItemILLiadReports.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemILLiadReports = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemILLiadReports.Text = "Web Reports";
			this.barButtonItemILLiadReports.SuperTip.Items.Add(toolTipBarButtonItemILLiadReports);
			this.barButtonItemILLiadReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemILLiadReports_ItemClick);

			// 
			// barButtonItemOclcIlliad
			// 
			this.barButtonItemOclcIlliad.Caption = "OCLC ILLiad";
			this.barButtonItemOclcIlliad.Id = 43;
			this.barButtonItemOclcIlliad.Name = "barButtonItemOclcIlliad";
			this.barButtonItemOclcIlliad.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemOclcIlliad = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemOclcIlliad.Text = "OCLC ILLiad";
			this.barButtonItemOclcIlliad.SuperTip.Items.Add(toolTipBarButtonItemOclcIlliad);
			this.barButtonItemOclcIlliad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOclcIlliad_ItemClick);

			// 
			// barButtonItemKnowledgebase
			// 
			this.barButtonItemKnowledgebase.Caption = "Knowledgebase";
			this.barButtonItemKnowledgebase.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help16;
			this.barButtonItemKnowledgebase.Id = 44;
			this.barButtonItemKnowledgebase.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help32;
			this.barButtonItemKnowledgebase.Name = "barButtonItemKnowledgebase";
			this.barButtonItemKnowledgebase.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemKnowledgebase = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemKnowledgebase.Text = "Knowledgebase";
			this.barButtonItemKnowledgebase.SuperTip.Items.Add(toolTipBarButtonItemKnowledgebase);
			this.barButtonItemKnowledgebase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemKnowledgebase_ItemClick);

			// 
			// barButtonItemWebAlerts
			// 
			this.barButtonItemWebAlerts.Caption = "Web Alerts";
			this.barButtonItemWebAlerts.Id = 45;
			this.barButtonItemWebAlerts.Name = "barButtonItemWebAlerts";
			this.barButtonItemWebAlerts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.barButtonItemWebAlerts.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemWebAlertsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemWebAlertsTitle.Text = "Web Alerts";
			this.barButtonItemWebAlerts.SuperTip.Items.Add(toolTipBarButtonItemWebAlertsTitle);
			this.barButtonItemWebAlerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemWebAlerts_ItemClick);

			// 
			// barButtonItemClearUsers
			// 
			this.barButtonItemClearUsers.Caption = "Clear Users";
			this.barButtonItemClearUsers.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Group16;
			this.barButtonItemClearUsers.Id = 49;
			this.barButtonItemClearUsers.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Group32;
			this.barButtonItemClearUsers.Name = "barButtonItemClearUsers";
			this.barButtonItemClearUsers.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemClearUsersTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemClearUsersTitle.Text = "Clear Users";
			this.barButtonItemClearUsers.SuperTip.Items.Add(toolTipBarButtonItemClearUsersTitle);
			this.barButtonItemClearUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemClearUsers_ItemClick);

			// 
			// barButtonItemSearchRequests
			// 
			this.barButtonItemSearchRequests.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemSearchRequests.Caption = "Search";
			this.barButtonItemSearchRequests.DropDownControl = this.popupMenuSearchRequests;
			this.barButtonItemSearchRequests.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonItemSearchRequests.Id = 56;
			this.barButtonItemSearchRequests.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonItemSearchRequests.Name = "barButtonItemSearchRequests";
			this.barButtonItemSearchRequests.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonItemSearchRequestsTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonItemSearchRequestsTitle.Text = "Search";
			this.barButtonItemSearchRequests.SuperTip.Items.Add(toolTipBarButtonItemSearchRequestsTitle);
			this.barButtonItemSearchRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchRequests_ItemClick);

			// 
			// popupMenuSearchRequests
			// 
			this.popupMenuSearchRequests.ItemLinks.Add(this.barButtonRequestsClear, "C");
			this.popupMenuSearchRequests.Name = "popupMenuSearchRequests";
			this.popupMenuSearchRequests.Ribbon = this.ribbon;

			// 
			// barButtonRequestsClear
			// 
			this.barButtonRequestsClear.Caption = "Clear";
			this.barButtonRequestsClear.Id = 77;
			this.barButtonRequestsClear.Name = "barButtonRequestsClear";
			this.barButtonRequestsClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonRequestsClear_ItemClick);

			// 
			// barStaticSearchRequestsNumber
			// 
			this.barStaticSearchRequestsNumber.Caption = "Number";
			this.barStaticSearchRequestsNumber.Id = 58;
			this.barStaticSearchRequestsNumber.Name = "barStaticSearchRequestsNumber";
			this.barStaticSearchRequestsNumber.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchRequestUserInformation
			// 
			this.barStaticSearchRequestUserInformation.Caption = "User Information";
			this.barStaticSearchRequestUserInformation.Id = 59;
			this.barStaticSearchRequestUserInformation.Name = "barStaticSearchRequestUserInformation";
			this.barStaticSearchRequestUserInformation.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchRequestCitationInformation
			// 
			this.barStaticSearchRequestCitationInformation.Caption = "Citation Information";
			this.barStaticSearchRequestCitationInformation.Id = 60;
			this.barStaticSearchRequestCitationInformation.Name = "barStaticSearchRequestCitationInformation";
			this.barStaticSearchRequestCitationInformation.TextAlignment = System.Drawing.StringAlignment.Near;

            // 
            // barStaticSearchUsersUsername
            // 
			this.barStaticSearchUsersUsername.Caption = "Username";
			this.barStaticSearchUsersUsername.Id = 64;
			this.barStaticSearchUsersUsername.Name = "barStaticSearchUsersUsername";
			this.barStaticSearchUsersUsername.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchUsersName
			// 
			this.barStaticSearchUsersName.Caption = "Name";
			this.barStaticSearchUsersName.Id = 65;
			this.barStaticSearchUsersName.Name = "barStaticSearchUsersName";
			this.barStaticSearchUsersName.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchUsersId
			// 
			this.barStaticSearchUsersId.Caption = "ID";
			this.barStaticSearchUsersId.Id = 66;
			this.barStaticSearchUsersId.Name = "barStaticSearchUsersId";
			this.barStaticSearchUsersId.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barEditSearchUsersUsername
			// 
			this.barEditSearchUsersUsername.Edit = this.repositoryItemSearchUsersUsername;
			this.barEditSearchUsersUsername.EditValue = "";
			this.barEditSearchUsersUsername.EditWidth = 150;
			this.barEditSearchUsersUsername.Id = 67;
			this.barEditSearchUsersUsername.Name = "barEditSearchUsersUsername";
			this.barEditSearchUsersUsername.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchUsersUsernameTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchUsersUsernameDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarEditSearchUsersUsernameTitle.Text = "Username Search Criteria";
			toolTipBarEditSearchUsersUsernameDescription.LeftIndent = 6;
			toolTipBarEditSearchUsersUsernameDescription.Text = "Searches for the specified username.";
			this.barEditSearchUsersUsername.SuperTip.Items.Add(toolTipBarEditSearchUsersUsernameTitle);
			this.barEditSearchUsersUsername.SuperTip.Items.Add(toolTipBarEditSearchUsersUsernameDescription);
			
			// 
			// repositoryItemSearchUsersUsername
			// 
			this.repositoryItemSearchUsersUsername.AutoHeight = false;
			this.repositoryItemSearchUsersUsername.Name = "repositoryItemSearchUsersUsername";
			this.repositoryItemSearchUsersUsername.EditValueChanged += new System.EventHandler(this.repositoryItemSearchUsersUsername_EditValueChanged);
			this.repositoryItemSearchUsersUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchUsersUsername_KeyDown);

			// 
			// barEditSearchUsersName
			// 
			this.barEditSearchUsersName.Edit = this.repositoryItemSearchUsersName;
			this.barEditSearchUsersName.EditValue = "";
			this.barEditSearchUsersName.EditWidth = 150;
			this.barEditSearchUsersName.Id = 68;
			this.barEditSearchUsersName.Name = "barEditSearchUsersName";
			this.barEditSearchUsersName.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchUsersNameTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchUsersNameDescription = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipBarEditSearchUsersNameCriteriaSeperator = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchUsersNameCriteriaList = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarEditSearchUsersNameTitle.Text = "Name Search Criteria";
			toolTipBarEditSearchUsersNameDescription.LeftIndent = 6;
			toolTipBarEditSearchUsersNameDescription.Text = "Searches for users using name information.";
			toolTipBarEditSearchUsersNameCriteriaList.LeftIndent = 6;
			toolTipBarEditSearchUsersNameCriteriaList.Text = "LastName\r\nFirstName\r\nEmail";
			this.barEditSearchUsersName.SuperTip.Items.Add(toolTipBarEditSearchUsersNameTitle);
			this.barEditSearchUsersName.SuperTip.Items.Add(toolTipBarEditSearchUsersNameDescription);
			this.barEditSearchUsersName.SuperTip.Items.Add(toolTipBarEditSearchUsersNameCriteriaSeperator);
			this.barEditSearchUsersName.SuperTip.Items.Add(toolTipBarEditSearchUsersNameCriteriaList);

			// 
			// repositoryItemSearchUsersName
			// 
			this.repositoryItemSearchUsersName.AutoHeight = false;
			this.repositoryItemSearchUsersName.Name = "repositoryItemSearchUsersName";
			this.repositoryItemSearchUsersName.EditValueChanged += new System.EventHandler(this.repositoryItemSearchUsersName_EditValueChanged);
			this.repositoryItemSearchUsersName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchUsersName_KeyDown);

			// 
			// barEditSearchUsersId
			// 
			this.barEditSearchUsersId.Edit = this.repositoryItemSearchUsersId;
			this.barEditSearchUsersId.EditValue = "";
			this.barEditSearchUsersId.EditWidth = 150;
			this.barEditSearchUsersId.Id = 69;
			this.barEditSearchUsersId.Name = "barEditSearchUsersId";
			this.barEditSearchUsersId.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchUsersIdTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchUsersIdDescription = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipBarEditSearchUsersIdCriteriaSeperator = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchUsersIdCriteriaList = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarEditSearchUsersIdTitle.Text = "ID Search Criteria";
			toolTipBarEditSearchUsersIdDescription.LeftIndent = 6;
			toolTipBarEditSearchUsersIdDescription.Text = "Searches for users using ID information.";
			toolTipBarEditSearchUsersIdCriteriaList.LeftIndent = 6;
			toolTipBarEditSearchUsersIdCriteriaList.Text = "SSN\r\nNumber";
			this.barEditSearchUsersId.SuperTip.Items.Add(toolTipBarEditSearchUsersIdTitle);
			this.barEditSearchUsersId.SuperTip.Items.Add(toolTipBarEditSearchUsersIdDescription);
			this.barEditSearchUsersId.SuperTip.Items.Add(toolTipBarEditSearchUsersIdCriteriaSeperator);
			this.barEditSearchUsersId.SuperTip.Items.Add(toolTipBarEditSearchUsersIdCriteriaList);
			
			// 
			// repositoryItemSearchUsersId
			// 
			this.repositoryItemSearchUsersId.AutoHeight = false;
			this.repositoryItemSearchUsersId.Name = "repositoryItemSearchUsersId";
			this.repositoryItemSearchUsersId.EditValueChanged += new System.EventHandler(this.repositoryItemSearchUsersId_EditValueChanged);
			this.repositoryItemSearchUsersId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearchUsersId_KeyDown);

			// 
			// barStaticSearchAddressesSymbol
			// 
			this.barStaticSearchAddressesSymbol.Caption = "Symbol";
			this.barStaticSearchAddressesSymbol.Id = 70;
			this.barStaticSearchAddressesSymbol.Name = "barStaticSearchAddressesSymbol";
			this.barStaticSearchAddressesSymbol.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchAddressesName
			// 
			this.barStaticSearchAddressesName.Caption = "Name";
			this.barStaticSearchAddressesName.Id = 71;
			this.barStaticSearchAddressesName.Name = "barStaticSearchAddressesName";
			this.barStaticSearchAddressesName.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barStaticSearchAddressesAddress
			// 
			this.barStaticSearchAddressesAddress.Caption = "Address";
			this.barStaticSearchAddressesAddress.Id = 72;
			this.barStaticSearchAddressesAddress.Name = "barStaticSearchAddressesAddress";
			this.barStaticSearchAddressesAddress.TextAlignment = System.Drawing.StringAlignment.Near;

			// 
			// barEditSearchAddressesSymbol
			// 
			this.barEditSearchAddressesSymbol.Edit = this.repositoryItemSearchAddressesSymbol;
			this.barEditSearchAddressesSymbol.EditValue = "";
			this.barEditSearchAddressesSymbol.EditWidth = 150;
			this.barEditSearchAddressesSymbol.Id = 73;
			this.barEditSearchAddressesSymbol.Name = "barEditSearchAddressesSymbol";
			this.barEditSearchAddressesSymbol.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchAddressesSymbolTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchAddressesSymbolDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarEditSearchAddressesSymbolTitle.Text = "Symbol Search Criteria";
			toolTipBarEditSearchAddressesSymbolDescription.LeftIndent = 6;
			toolTipBarEditSearchAddressesSymbolDescription.Text = "Searches for the specified symbol.";
			this.barEditSearchAddressesSymbol.SuperTip.Items.Add(toolTipBarEditSearchAddressesSymbolTitle);
			this.barEditSearchAddressesSymbol.SuperTip.Items.Add(toolTipBarEditSearchAddressesSymbolDescription);
			
			// 
			// repositoryItemSearchAddressesSymbol
			// 
			this.repositoryItemSearchAddressesSymbol.AutoHeight = false;
			this.repositoryItemSearchAddressesSymbol.Name = "repositoryItemSearchAddressesSymbol";
			this.repositoryItemSearchAddressesSymbol.EditValueChanged += new System.EventHandler(this.repositoryItemSearchAddressesSymbol_EditValueChanged);
			this.repositoryItemSearchAddressesSymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lenderSearchControl_KeyDown);

			// 
			// barEditSearchAddressesName
			// 
			this.barEditSearchAddressesName.Edit = this.repositoryItemSearchAddressesName;
			this.barEditSearchAddressesName.EditValue = "";
			this.barEditSearchAddressesName.EditWidth = 150;
			this.barEditSearchAddressesName.Id = 74;
			this.barEditSearchAddressesName.Name = "barEditSearchAddressesName";
			this.barEditSearchAddressesName.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchAddressesNameTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchAddressesNameDescription = new DevExpress.Utils.ToolTipItem();
			toolTipBarEditSearchAddressesNameTitle.Text = "Name Search Criteria";
			toolTipBarEditSearchAddressesNameDescription.LeftIndent = 6;
			toolTipBarEditSearchAddressesNameDescription.Text = "Searches for the specified library name.";
			this.barEditSearchAddressesName.SuperTip.Items.Add(toolTipBarEditSearchAddressesNameTitle);
			this.barEditSearchAddressesName.SuperTip.Items.Add(toolTipBarEditSearchAddressesNameDescription);
			
			// 
			// repositoryItemSearchAddressesName
			// 
			this.repositoryItemSearchAddressesName.AutoHeight = false;
			this.repositoryItemSearchAddressesName.Name = "repositoryItemSearchAddressesName";
			this.repositoryItemSearchAddressesName.EditValueChanged += new System.EventHandler(this.repositoryItemSearchAddressesName_EditValueChanged);
			this.repositoryItemSearchAddressesName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lenderSearchControl_KeyDown);

			// 
			// barEditSearchAddressesAddress
			// 
			this.barEditSearchAddressesAddress.Edit = this.repositoryItemSearchAddressesAddress;
			this.barEditSearchAddressesAddress.EditValue = "";
			this.barEditSearchAddressesAddress.EditWidth = 150;
			this.barEditSearchAddressesAddress.Id = 75;
			this.barEditSearchAddressesAddress.Name = "barEditSearchAddressesAddress";
			this.barEditSearchAddressesAddress.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchAddressesAddressTitle = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipBarEditSearchAddressesAddressDescription = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipBarEditSearchAddressesAddressCriteriaSeperator = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipBarEditSearchAddressesAddressCriteriaList = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarEditSearchAddressesAddressTitle.Text = "Address Search Criteria";
			toolTipBarEditSearchAddressesAddressDescription.LeftIndent = 6;
			toolTipBarEditSearchAddressesAddressDescription.Text = "Searches address using address information.";
			toolTipBarEditSearchAddressesAddressCriteriaList.LeftIndent = 6;
			toolTipBarEditSearchAddressesAddressCriteriaList.Text = "Address1\r\nAddress2\r\nAddress3\r\nAddress4\r\nOdysseyIP\r\nCourierInfo\r\nEmail";
			this.barEditSearchAddressesAddress.SuperTip.Items.Add(toolTipBarEditSearchAddressesAddressTitle);
			this.barEditSearchAddressesAddress.SuperTip.Items.Add(toolTipBarEditSearchAddressesAddressDescription);
			this.barEditSearchAddressesAddress.SuperTip.Items.Add(toolTipBarEditSearchAddressesAddressCriteriaSeperator);
			this.barEditSearchAddressesAddress.SuperTip.Items.Add(toolTipBarEditSearchAddressesAddressCriteriaList);
			
			// 
			// repositoryItemSearchAddressesAddress
			// 
			this.repositoryItemSearchAddressesAddress.AutoHeight = false;
			this.repositoryItemSearchAddressesAddress.Name = "repositoryItemSearchAddressesAddress";
			this.repositoryItemSearchAddressesAddress.EditValueChanged += new System.EventHandler(this.repositoryItemSearchAddressesAddress_EditValueChanged);
			this.repositoryItemSearchAddressesAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lenderSearchControl_KeyDown);

            // 
            // barButtonSearchUsers
            // 
			this.barButtonSearchUsers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonSearchUsers.Caption = "Search";
			this.barButtonSearchUsers.DropDownControl = this.popupMenuSearchUsers;
			this.barButtonSearchUsers.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchUsers.Id = 76;
			this.barButtonSearchUsers.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonSearchUsers.Name = "barButtonSearchUsers";
			this.barButtonSearchUsers.SuperTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipBarButtonSearchUsersTitle = new DevExpress.Utils.ToolTipTitleItem();
			toolTipBarButtonSearchUsersTitle.Text = "Search";
			this.barButtonSearchUsers.SuperTip.Items.Add(toolTipBarButtonSearchUsersTitle);
			this.barButtonSearchUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchUsers_ItemClick);

			// 
			// popupMenuSearchUsers
			// 
			this.popupMenuSearchUsers.ItemLinks.Add(this.barButtonUsersClear, "C");
			this.popupMenuSearchUsers.Name = "popupMenuSearchUsers";
		}
    }
}
