namespace RalbeTec.ILLiad.Client
{
    partial class FormMain
    {



        #region Initialization




        //Configure the UI
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            //
            // popupMenuSearchUsers
            //
            ((DevExpress.XtraBars.PopupMenuBase)(this.popupMenuSearchUsers)).Ribbon = this.ribbon;
            //
            // barButtonUsersClear
            //
            this.barButtonUsersClear.Caption = "Clear";
            this.barButtonUsersClear.Id = 80;
            this.barButtonUsersClear.Name = "barButtonUsersClear";
            this.barButtonUsersClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUsersClear_ItemClick);
            //
            // barButtonDatabaseInformation
            //
            this.barButtonDatabaseInformation.Caption = "Database Information";
            this.barButtonDatabaseInformation.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Database16;
            this.barButtonDatabaseInformation.Id = 86;
            this.barButtonDatabaseInformation.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Database32;
            this.barButtonDatabaseInformation.Name = "barButtonDatabaseInformation";
            this.barButtonDatabaseInformation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem1.Text = "Database Information";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonDatabaseInformation.SuperTip = superToolTip1;
            this.barButtonDatabaseInformation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonDatabaseInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDatabaseInformation_ItemClick);
            //
            // barButtonDocDelUpdateStacksSearch
            //
            this.barButtonDocDelUpdateStacksSearch.Caption = "Update Stacks Search";
            this.barButtonDocDelUpdateStacksSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord16;
            this.barButtonDocDelUpdateStacksSearch.Id = 89;
            this.barButtonDocDelUpdateStacksSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barButtonDocDelUpdateStacksSearch.Name = "barButtonDocDelUpdateStacksSearch";
            toolTipTitleItem3.Text = "Update Stacks Search";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonDocDelUpdateStacksSearch.SuperTip = superToolTip3;
            this.barButtonDocDelUpdateStacksSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocDelStacksSearch_ItemClick);
            //
            // barButtonBatchLendingComplete
            //
            this.barButtonBatchLendingComplete.Caption = "Lending Complete";
            this.barButtonBatchLendingComplete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
            this.barButtonBatchLendingComplete.Id = 98;
            this.barButtonBatchLendingComplete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
            this.barButtonBatchLendingComplete.Name = "barButtonBatchLendingComplete";
            toolTipTitleItem5.Text = "Lending Overdues";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonBatchLendingComplete.SuperTip = superToolTip5;
            //
            // barButtonNewUser
            //
            this.barButtonNewUser.Caption = "User";
            this.barButtonNewUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddUser16;
            this.barButtonNewUser.Id = 99;
            this.barButtonNewUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddUser32;
            this.barButtonNewUser.Name = "barButtonNewUser";
            toolTipTitleItem7.Text = "New User";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonNewUser.SuperTip = superToolTip7;
            this.barButtonNewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNewUser_ItemClick);
            //
            // barButtonNewAddress
            //
            this.barButtonNewAddress.Caption = "Address";
            this.barButtonNewAddress.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddRecord16;
            this.barButtonNewAddress.Id = 100;
            this.barButtonNewAddress.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddRecord32;
            this.barButtonNewAddress.Name = "barButtonNewAddress";
            toolTipTitleItem9.Text = "New Address";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonNewAddress.SuperTip = superToolTip9;
            this.barButtonNewAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNewAddress_ItemClick);
            //
            // barButtonWindows
            //
            this.barButtonWindows.ActAsDropDown = true;
            this.barButtonWindows.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonWindows.Caption = "Windows";
            this.barButtonWindows.DropDownControl = this.popupMenuWindows;
            this.barButtonWindows.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.TabControl;
            this.barButtonWindows.Id = 102;
            this.barButtonWindows.Name = "barButtonWindows";
            toolTipTitleItem11.Text = "Windows";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonWindows.SuperTip = superToolTip11;
            //
            // popupMenuWindows
            //
            this.popupMenuWindows.ItemLinks.Add(this.barButtonCloseAllWindows, "C");
            this.popupMenuWindows.ItemLinks.Add(this.barMdiChildrenListItemWindows, true, "W");
            this.popupMenuWindows.Name = "popupMenuWindows";
            this.popupMenuWindows.Ribbon = this.ribbon;
            //
            // barButtonCloseAllWindows
            //
            this.barButtonCloseAllWindows.Caption = "Close All";
            this.barButtonCloseAllWindows.Id = 103;
            this.barButtonCloseAllWindows.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift);
            this.barButtonCloseAllWindows.Name = "barButtonCloseAllWindows";
            toolTipTitleItem13.Text = "Close All";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonCloseAllWindows.SuperTip = superToolTip13;
            this.barButtonCloseAllWindows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCloseAllWindows_ItemClick);
            //
            // barButtonPrintLendingStacksSearch
            //
            this.barButtonPrintLendingStacksSearch.Caption = "Print Stacks Search Items";
            this.barButtonPrintLendingStacksSearch.DropDownControl = this.popupMenuLendingStacksSearch;
            this.barButtonPrintLendingStacksSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord16;
            this.barButtonPrintLendingStacksSearch.Id = 104;
            this.barButtonPrintLendingStacksSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
            this.barButtonPrintLendingStacksSearch.Name = "barButtonPrintLendingStacksSearch";
            toolTipTitleItem15.Text = "Print Stacks Search Items";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barButtonPrintLendingStacksSearch.SuperTip = superToolTip15;
            this.barButtonPrintLendingStacksSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintLendingStacksSearch_ItemClick);
            //
            // popupMenuLendingStacksSearch
            //
            this.popupMenuLendingStacksSearch.ItemLinks.Add(this.barButtonLendingStacksSearchPrint, "MO");
            this.popupMenuLendingStacksSearch.ItemLinks.Add(this.barButtonLendingStackSearchPrintArticles, true, "MV");
            this.popupMenuLendingStacksSearch.ItemLinks.Add(this.barButtonLendingStacksSearchPrintLoans, "ME");
            this.popupMenuLendingStacksSearch.ItemLinks.Add(this.barButtonPrintRapidStacksSearchItems, true, "P");
            this.popupMenuLendingStacksSearch.Name = "popupMenuLendingStacksSearch";
            this.popupMenuLendingStacksSearch.Ribbon = this.ribbon;
            //
            // barButtonLendingStacksSearchPrint
            //
            this.barButtonLendingStacksSearchPrint.Caption = "Print Stacks Search Items";
            this.barButtonLendingStacksSearchPrint.Id = 136;
            this.barButtonLendingStacksSearchPrint.Name = "barButtonLendingStacksSearchPrint";
            toolTipTitleItem17.Text = "Print Stacks Search Items";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.barButtonLendingStacksSearchPrint.SuperTip = superToolTip17;
            this.barButtonLendingStacksSearchPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintLendingStacksSearch_ItemClick);
            //
            // barButtonLendingStackSearchPrintArticles
            //
            this.barButtonLendingStackSearchPrintArticles.Caption = "Print Stacks Search Articles";
            this.barButtonLendingStackSearchPrintArticles.Id = 137;
            this.barButtonLendingStackSearchPrintArticles.Name = "barButtonLendingStackSearchPrintArticles";
            toolTipTitleItem18.Text = "Print Stacks Search Articles";
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonLendingStackSearchPrintArticles.SuperTip = superToolTip18;
            this.barButtonLendingStackSearchPrintArticles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingStackSearchPrintArticles_ItemClick);
            //
            // barButtonLendingStacksSearchPrintLoans
            //
            this.barButtonLendingStacksSearchPrintLoans.Caption = "Print Stacks Search Loans";
            this.barButtonLendingStacksSearchPrintLoans.Id = 138;
            this.barButtonLendingStacksSearchPrintLoans.Name = "barButtonLendingStacksSearchPrintLoans";
            toolTipTitleItem19.Text = "Print Stacks Search Loans";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonLendingStacksSearchPrintLoans.SuperTip = superToolTip19;
            this.barButtonLendingStacksSearchPrintLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingStacksSearchPrintLoans_ItemClick);
            //
            // barButtonPrintRapidStacksSearchItems
            //
            this.barButtonPrintRapidStacksSearchItems.Caption = "Print Rapid Stacks Search Items";
            this.barButtonPrintRapidStacksSearchItems.Id = 155;
            this.barButtonPrintRapidStacksSearchItems.Name = "barButtonPrintRapidStacksSearchItems";
            toolTipTitleItem20.Text = "Print Rapid Stacks Search Items";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonPrintRapidStacksSearchItems.SuperTip = superToolTip20;
            this.barButtonPrintRapidStacksSearchItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintRapidStacksSearchItems_ItemClick);
            //
            // barButtonLendingUpdateStacksSearch
            //
            this.barButtonLendingUpdateStacksSearch.Caption = "Update Stacks Search Results";
            this.barButtonLendingUpdateStacksSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord16;
            this.barButtonLendingUpdateStacksSearch.Id = 105;
            this.barButtonLendingUpdateStacksSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barButtonLendingUpdateStacksSearch.Name = "barButtonLendingUpdateStacksSearch";
            toolTipTitleItem22.Text = "Update Stacks Search Results";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.barButtonLendingUpdateStacksSearch.SuperTip = superToolTip22;
            this.barButtonLendingUpdateStacksSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingUpdateStacksSearch_ItemClick);
            //
            // barButtonLendingScanning
            //
            this.barButtonLendingScanning.Caption = "Scanning";
            this.barButtonLendingScanning.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import16;
            this.barButtonLendingScanning.Id = 106;
            this.barButtonLendingScanning.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import32;
            this.barButtonLendingScanning.Name = "barButtonLendingScanning";
            toolTipTitleItem24.Text = "Scanning";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.barButtonLendingScanning.SuperTip = superToolTip24;
            this.barButtonLendingScanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingScanning_ItemClick);

            //
            // barButtonLendingPrintShippingLabels
            //
            this.barButtonLendingPrintShippingLabels.Caption = "Print Shipping Labels";
            this.barButtonLendingPrintShippingLabels.DropDownControl = this.popupMenuLendingPrintShippingLabels;
            this.barButtonLendingPrintShippingLabels.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels16;
            this.barButtonLendingPrintShippingLabels.Id = 107;
            this.barButtonLendingPrintShippingLabels.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels32;
            this.barButtonLendingPrintShippingLabels.Name = "barButtonLendingPrintShippingLabels";
            toolTipTitleItem26.Text = "Print Shipping Labels";
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.barButtonLendingPrintShippingLabels.SuperTip = superToolTip26;
            this.barButtonLendingPrintShippingLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingPrintShippingLabels_ItemClick);

            //
            // popupMenuLendingPrintShippingLabels
            //
            this.popupMenuLendingPrintShippingLabels.ItemLinks.Add(this.barButtonLendingShippingLabelsPrint, "MO");
            this.popupMenuLendingPrintShippingLabels.ItemLinks.Add(this.barButtonLendingShippingLabelsPrintArticles, true, "MV");
            this.popupMenuLendingPrintShippingLabels.ItemLinks.Add(this.barButtonLendingShippingLabelsPrintLoans, "ME");
            this.popupMenuLendingPrintShippingLabels.Name = "popupMenuLendingPrintShippingLabels";
            this.popupMenuLendingPrintShippingLabels.Ribbon = this.ribbon;
            //
            // barButtonLendingShippingLabelsPrint
            //
            this.barButtonLendingShippingLabelsPrint.Caption = "Move Requests to Print Queue";
            this.barButtonLendingShippingLabelsPrint.Id = 139;
            this.barButtonLendingShippingLabelsPrint.Name = "barButtonLendingShippingLabelsPrint";
            toolTipTitleItem28.Text = "Move Requests to Print Queue";
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.barButtonLendingShippingLabelsPrint.SuperTip = superToolTip28;
            this.barButtonLendingShippingLabelsPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingPrintShippingLabels_ItemClick);
            //
            // barButtonLendingShippingLabelsPrintArticles
            //
            this.barButtonLendingShippingLabelsPrintArticles.Caption = "Move Articles to Print Queue";
            this.barButtonLendingShippingLabelsPrintArticles.Id = 140;
            this.barButtonLendingShippingLabelsPrintArticles.Name = "barButtonLendingShippingLabelsPrintArticles";
            toolTipTitleItem30.Text = "Move Articles to Print Queue";
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.barButtonLendingShippingLabelsPrintArticles.SuperTip = superToolTip30;
            this.barButtonLendingShippingLabelsPrintArticles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingShippingLabelsPrintArticles_ItemClick);
            //
            // barButtonLendingShippingLabelsPrintLoans
            //
            this.barButtonLendingShippingLabelsPrintLoans.Caption = "Move Loans to Print Queue";
            this.barButtonLendingShippingLabelsPrintLoans.Id = 141;
            this.barButtonLendingShippingLabelsPrintLoans.Name = "barButtonLendingShippingLabelsPrintLoans";
            toolTipTitleItem32.Text = "Move Loans to Print Queue";
            superToolTip32.Items.Add(toolTipTitleItem32);
            this.barButtonLendingShippingLabelsPrintLoans.SuperTip = superToolTip32;
            this.barButtonLendingShippingLabelsPrintLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingShippingLabelsPrintLoans_ItemClick);

            //
            // barButtonItemLendingOverdues
            //
            this.barButtonItemLendingOverdues.Caption = "Overdues";
            this.barButtonItemLendingOverdues.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar16;
            this.barButtonItemLendingOverdues.Id = 108;
            this.barButtonItemLendingOverdues.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar32;
            this.barButtonItemLendingOverdues.Name = "barButtonItemLendingOverdues";
            toolTipTitleItem34.Text = "Overdues";
            superToolTip34.Items.Add(toolTipTitleItem34);
            this.barButtonItemLendingOverdues.SuperTip = superToolTip34;
            this.barButtonItemLendingOverdues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLendingOverdues_ItemClick);
            //
            // barButtonLendingReturns
            //
            this.barButtonLendingReturns.Caption = "Lending Returns";
            this.barButtonLendingReturns.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
            this.barButtonLendingReturns.Id = 109;
            this.barButtonLendingReturns.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
            this.barButtonLendingReturns.Name = "barButtonLendingReturns";
            toolTipTitleItem36.Text = "Lending Returns";
            superToolTip36.Items.Add(toolTipTitleItem36);
            this.barButtonLendingReturns.SuperTip = superToolTip36;
            this.barButtonLendingReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingReturns_ItemClick);
            //
            // barButtonLendingBillingMoveInvoices
            //
            this.barButtonLendingBillingMoveInvoices.Caption = "Move Invoices to Print Queue";
            this.barButtonLendingBillingMoveInvoices.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move16;
            this.barButtonLendingBillingMoveInvoices.Id = 110;
            this.barButtonLendingBillingMoveInvoices.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move32;
            this.barButtonLendingBillingMoveInvoices.Name = "barButtonLendingBillingMoveInvoices";
            toolTipTitleItem38.Text = "Move Invoices to Print Queue";
            superToolTip38.Items.Add(toolTipTitleItem38);
            this.barButtonLendingBillingMoveInvoices.SuperTip = superToolTip38;
            this.barButtonLendingBillingMoveInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingBillingMoveInvoices_ItemClick);
            //
            // barButtonLendingEmptyInvoicePrintQueue
            //
            this.barButtonLendingEmptyInvoicePrintQueue.Caption = "Empty Invoices Print Queue";
            this.barButtonLendingEmptyInvoicePrintQueue.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonLendingEmptyInvoicePrintQueue.Id = 111;
            this.barButtonLendingEmptyInvoicePrintQueue.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonLendingEmptyInvoicePrintQueue.Name = "barButtonLendingEmptyInvoicePrintQueue";
            toolTipTitleItem40.Text = "Empty Invoices Print Queue";
            superToolTip40.Items.Add(toolTipTitleItem40);
            this.barButtonLendingEmptyInvoicePrintQueue.SuperTip = superToolTip40;
            this.barButtonLendingEmptyInvoicePrintQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingEmptyInvoicePrintQueue_ItemClick);
            //
            // barButtonEventLog
            //
            this.barButtonEventLog.Caption = "Event Log";
            this.barButtonEventLog.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Docs16;
            this.barButtonEventLog.Id = 112;
            this.barButtonEventLog.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Docs32;
            this.barButtonEventLog.Name = "barButtonEventLog";
            toolTipTitleItem42.Text = "Event Log";
            superToolTip42.Items.Add(toolTipTitleItem42);
            this.barButtonEventLog.SuperTip = superToolTip42;
            this.barButtonEventLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEventLog_ItemClick);
            //
            // barCheckSearchBorrowing
            //
            this.barCheckSearchBorrowing.AllowAllUp = true;
            this.barCheckSearchBorrowing.BindableChecked = true;
            this.barCheckSearchBorrowing.Caption = "B";
            this.barCheckSearchBorrowing.Checked = true;
            this.barCheckSearchBorrowing.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing16;
            this.barCheckSearchBorrowing.Id = 117;
            this.barCheckSearchBorrowing.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing32;
            this.barCheckSearchBorrowing.Name = "barCheckSearchBorrowing";
            this.barCheckSearchBorrowing.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem44.Text = "Borrowing";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit search results to Borrowing requests.";
            superToolTip44.Items.Add(toolTipTitleItem44);
            superToolTip44.Items.Add(toolTipItem1);
            this.barCheckSearchBorrowing.SuperTip = superToolTip44;
            //
            // barCheckSearchLending
            //
            this.barCheckSearchLending.AllowAllUp = true;
            this.barCheckSearchLending.BindableChecked = true;
            this.barCheckSearchLending.Caption = "L";
            this.barCheckSearchLending.Checked = true;
            this.barCheckSearchLending.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending16;
            this.barCheckSearchLending.Id = 118;
            this.barCheckSearchLending.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending32;
            this.barCheckSearchLending.Name = "barCheckSearchLending";
            this.barCheckSearchLending.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem46.Text = "Lending";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Limit search results to Lending requests.";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipItem3);
            this.barCheckSearchLending.SuperTip = superToolTip46;
            //
            // barCheckSearchDocumentDelivery
            //
            this.barCheckSearchDocumentDelivery.AllowAllUp = true;
            this.barCheckSearchDocumentDelivery.BindableChecked = true;
            this.barCheckSearchDocumentDelivery.Caption = "D";
            this.barCheckSearchDocumentDelivery.Checked = true;
            this.barCheckSearchDocumentDelivery.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery16;
            this.barCheckSearchDocumentDelivery.Id = 119;
            this.barCheckSearchDocumentDelivery.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery32;
            this.barCheckSearchDocumentDelivery.Name = "barCheckSearchDocumentDelivery";
            this.barCheckSearchDocumentDelivery.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem48.Text = "Document Delivery";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Limit search results to Document Delivery requests.";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipItem5);
            this.barCheckSearchDocumentDelivery.SuperTip = superToolTip48;
            //
            // barButtonGroupsMaintenance
            //
            this.barButtonGroupsMaintenance.Caption = "Groups Maintenance";
            this.barButtonGroupsMaintenance.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook16;
            this.barButtonGroupsMaintenance.Id = 120;
            this.barButtonGroupsMaintenance.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook32;
            this.barButtonGroupsMaintenance.Name = "barButtonGroupsMaintenance";
            toolTipTitleItem50.Text = "Groups Maintenance";
            superToolTip50.Items.Add(toolTipTitleItem50);
            this.barButtonGroupsMaintenance.SuperTip = superToolTip50;
            this.barButtonGroupsMaintenance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGroupsMaintenance_ItemClick);
            //
            // barButtonImportDoclineLendingRequests
            //
            this.barButtonImportDoclineLendingRequests.Caption = "Import Docline Requests";
            this.barButtonImportDoclineLendingRequests.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddTransaction16;
            this.barButtonImportDoclineLendingRequests.Id = 121;
            this.barButtonImportDoclineLendingRequests.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddTransaction32;
            this.barButtonImportDoclineLendingRequests.Name = "barButtonImportDoclineLendingRequests";
            toolTipTitleItem52.Text = "Import Docline Requests";
            superToolTip52.Items.Add(toolTipTitleItem52);
            this.barButtonImportDoclineLendingRequests.SuperTip = superToolTip52;
            this.barButtonImportDoclineLendingRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImportDoclineLendingRequests_ItemClick);
            //
            // barButtonUpdateDoclineLendingRequests
            //
            this.barButtonUpdateDoclineLendingRequests.Caption = "Update Docline Requests";
            this.barButtonUpdateDoclineLendingRequests.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditTransaction16;
            this.barButtonUpdateDoclineLendingRequests.Id = 122;
            this.barButtonUpdateDoclineLendingRequests.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditTransaction32;
            this.barButtonUpdateDoclineLendingRequests.Name = "barButtonUpdateDoclineLendingRequests";
            toolTipTitleItem54.Text = "Update Docline Requests";
            superToolTip54.Items.Add(toolTipTitleItem54);
            this.barButtonUpdateDoclineLendingRequests.SuperTip = superToolTip54;
            this.barButtonUpdateDoclineLendingRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUpdateDoclineLendingRequests_ItemClick);
            //
            // barButtonBorrowingPrintALA
            //
            this.barButtonBorrowingPrintALA.Caption = "Print ALA Requests";
            this.barButtonBorrowingPrintALA.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonBorrowingPrintALA.Id = 129;
            this.barButtonBorrowingPrintALA.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonBorrowingPrintALA.Name = "barButtonBorrowingPrintALA";
            toolTipTitleItem56.Text = "Print ALA Requests";
            superToolTip56.Items.Add(toolTipTitleItem56);
            this.barButtonBorrowingPrintALA.SuperTip = superToolTip56;
            this.barButtonBorrowingPrintALA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBorrowingPrintALA_ItemClick);
            //
            // barButtonPrintDocDelPullSlips
            //
            this.barButtonPrintDocDelPullSlips.Caption = "Print Pull Slips";
            this.barButtonPrintDocDelPullSlips.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonPrintDocDelPullSlips.Id = 130;
            this.barButtonPrintDocDelPullSlips.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
            this.barButtonPrintDocDelPullSlips.Name = "barButtonPrintDocDelPullSlips";
            toolTipTitleItem58.Text = "Print Pull Slips";
            superToolTip58.Items.Add(toolTipTitleItem58);
            this.barButtonPrintDocDelPullSlips.SuperTip = superToolTip58;
            this.barButtonPrintDocDelPullSlips.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintDocDelPullSlips_ItemClick);
            //
            // barButtonPrintSecondaryItems
            //
            this.barButtonPrintSecondaryItems.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonPrintSecondaryItems.Caption = "Print Secondary Items";
            this.barButtonPrintSecondaryItems.DropDownControl = this.popupMenuLendingSecondary;
            this.barButtonPrintSecondaryItems.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintPreview16;
            this.barButtonPrintSecondaryItems.Id = 143;
            this.barButtonPrintSecondaryItems.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintPreview32;
            this.barButtonPrintSecondaryItems.Name = "barButtonPrintSecondaryItems";
            toolTipTitleItem21.Text = "Print Secondary Items";
            superToolTip60.Items.Add(toolTipTitleItem21);
            this.barButtonPrintSecondaryItems.SuperTip = superToolTip60;
            //
            // popupMenuLendingSecondary
            //
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonLendingPrintSecondary, "MO");
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonLendingPrintSecondaryArticles, true, "MV");
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonLendingPrintSecondaryLoans, "ME");
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonItemEmptySecondaryPrintQueue, true, "EP");
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonLendingEmptySecondaryArticles);
            this.popupMenuLendingSecondary.ItemLinks.Add(this.barButtonItemLendingEmptySecondaryLoans);
            this.popupMenuLendingSecondary.Name = "popupMenuLendingSecondary";
            this.popupMenuLendingSecondary.Ribbon = this.ribbon;
            //
            // barButtonLendingPrintSecondary
            //
            this.barButtonLendingPrintSecondary.Caption = "Move Secondary Print Queue Requests to Print Queue";
            this.barButtonLendingPrintSecondary.Id = 144;
            this.barButtonLendingPrintSecondary.Name = "barButtonLendingPrintSecondary";
            toolTipTitleItem23.Text = "Move Secondary Print Queue Requests to Print Queue";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.barButtonLendingPrintSecondary.SuperTip = superToolTip23;
            this.barButtonLendingPrintSecondary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintSecondaryItems_Queue);

            //
            // barButtonLendingPrintSecondaryArticles
            //
            this.barButtonLendingPrintSecondaryArticles.Caption = "Move Secondary Print Article Requests to Print Queue";
            this.barButtonLendingPrintSecondaryArticles.Id = 145;
            this.barButtonLendingPrintSecondaryArticles.Name = "barButtonLendingPrintSecondaryArticles";
            toolTipTitleItem25.Text = "Move Secondary Print Article Requests to Print Queue";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.barButtonLendingPrintSecondaryArticles.SuperTip = superToolTip25;
            this.barButtonLendingPrintSecondaryArticles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingPrintSecondaryArticles_ItemClick);
            //
            // barButtonLendingPrintSecondaryLoans
            //
            this.barButtonLendingPrintSecondaryLoans.Caption = "Move Secondary Print Loan Requests to Print Queue";
            this.barButtonLendingPrintSecondaryLoans.Id = 146;
            this.barButtonLendingPrintSecondaryLoans.Name = "barButtonLendingPrintSecondaryLoans";
            toolTipTitleItem27.Text = "Move Secondary Print Loan Requests to Print Queue";
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.barButtonLendingPrintSecondaryLoans.SuperTip = superToolTip27;
            this.barButtonLendingPrintSecondaryLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingPrintSecondaryLoans_ItemClick);
            //
            // barButtonItemEmptySecondaryPrintQueue
            //
            this.barButtonItemEmptySecondaryPrintQueue.Caption = "Empty Secondary Print Queue";
            this.barButtonItemEmptySecondaryPrintQueue.Id = 156;
            this.barButtonItemEmptySecondaryPrintQueue.Name = "barButtonItemEmptySecondaryPrintQueue";
            toolTipTitleItem29.Text = "Empty Secondary Print Queue";
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.barButtonItemEmptySecondaryPrintQueue.SuperTip = superToolTip29;
            this.barButtonItemEmptySecondaryPrintQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEmptySecondaryPrintQueue_ItemClick);
            //
            // barButtonLendingEmptySecondaryArticles
            //
            this.barButtonLendingEmptySecondaryArticles.Caption = "Empty Article Secondary Print Queue Requests";
            this.barButtonLendingEmptySecondaryArticles.Id = 151;
            this.barButtonLendingEmptySecondaryArticles.Name = "barButtonLendingEmptySecondaryArticles";
            toolTipTitleItem31.Text = "Empty Article Secondary Print Queue Requests";
            superToolTip31.Items.Add(toolTipTitleItem31);
            this.barButtonLendingEmptySecondaryArticles.SuperTip = superToolTip31;
            this.barButtonLendingEmptySecondaryArticles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingEmptySecondaryArticles_ItemClick);
            //
            // barButtonItemLendingEmptySecondaryLoans
            //
            this.barButtonItemLendingEmptySecondaryLoans.Caption = "Empty Loan Secondary Print Queue Requests";
            this.barButtonItemLendingEmptySecondaryLoans.Id = 152;
            this.barButtonItemLendingEmptySecondaryLoans.Name = "barButtonItemLendingEmptySecondaryLoans";
            toolTipTitleItem33.Text = "Empty Loan Secondary Print Queue Requests";
            superToolTip33.Items.Add(toolTipTitleItem33);
            this.barButtonItemLendingEmptySecondaryLoans.SuperTip = superToolTip33;
            this.barButtonItemLendingEmptySecondaryLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLendingEmptySecondaryLoans_ItemClick);

            //
            // barSubItemEmptySecondary
            //
            this.barSubItemEmptySecondary.Caption = "Empty Secondary Print Queue";
            this.barSubItemEmptySecondary.Id = 149;
            this.barSubItemEmptySecondary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
             new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLendingEmptySecondary)});
            this.barSubItemEmptySecondary.Name = "barSubItemEmptySecondary";
            toolTipTitleItem35.Text = "Empty Secondary Print Queue";
            superToolTip35.Items.Add(toolTipTitleItem35);
            this.barSubItemEmptySecondary.SuperTip = superToolTip35;
            //
            // barButtonLendingEmptySecondary
            //
            this.barButtonLendingEmptySecondary.Caption = "Empty Secondary Print Queue Requests from Print Queue";
            this.barButtonLendingEmptySecondary.Id = 150;
            this.barButtonLendingEmptySecondary.Name = "barButtonLendingEmptySecondary";
            toolTipTitleItem37.Text = "Empty Secondary Print Queue Requests";
            superToolTip37.Items.Add(toolTipTitleItem37);
            this.barButtonLendingEmptySecondary.SuperTip = superToolTip37;
            this.barButtonLendingEmptySecondary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLendingEmptySecondary_ItemClick);
            //
            // barButtonDocDelPrintInvoices
            //
            this.barButtonDocDelPrintInvoices.Caption = "Move Invoices to Print Queue";
            this.barButtonDocDelPrintInvoices.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move16;
            this.barButtonDocDelPrintInvoices.Id = 153;
            this.barButtonDocDelPrintInvoices.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move32;
            this.barButtonDocDelPrintInvoices.Name = "barButtonDocDelPrintInvoices";
            toolTipTitleItem39.Text = "Move Invoices to Print Queue";
            superToolTip39.Items.Add(toolTipTitleItem39);
            this.barButtonDocDelPrintInvoices.SuperTip = superToolTip39;
            this.barButtonDocDelPrintInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocDelPrintInvoices_ItemClick);
            //
            // barButtonDocumentDeliveryEmptyInvoicePrintQueue
            //
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.Caption = "Empty Invoices Print Queue";
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.Id = 154;
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.Name = "barButtonDocumentDeliveryEmptyInvoicePrintQueue";
            toolTipTitleItem41.Text = "Empty Invoices Print Queue";
            superToolTip41.Items.Add(toolTipTitleItem41);
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.SuperTip = superToolTip41;
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocumentDeliveryEmptyInvoicePrintQueue_ItemClick);
            //
            // barButtonMoveDocDelToBorrowing
            //
            this.barButtonMoveDocDelToBorrowing.Caption = "Move Items Not Found to Borrowing";
            this.barButtonMoveDocDelToBorrowing.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Rewind16;
            this.barButtonMoveDocDelToBorrowing.Id = 157;
            this.barButtonMoveDocDelToBorrowing.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Rewind32;
            this.barButtonMoveDocDelToBorrowing.Name = "barButtonMoveDocDelToBorrowing";
            toolTipTitleItem43.Text = "Move Items Not Found to Borrowing";
            superToolTip61.Items.Add(toolTipTitleItem43);
            this.barButtonMoveDocDelToBorrowing.SuperTip = superToolTip61;
            this.barButtonMoveDocDelToBorrowing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveDocDelToBorrowing_ItemClick);
            //
            // barButtonItemDocDelContactCustomers
            //
            this.barButtonItemDocDelContactCustomers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemDocDelContactCustomers.Caption = "Contact Customers";
            this.barButtonItemDocDelContactCustomers.DropDownControl = this.popupMenuDocDelContactCustomer;
            this.barButtonItemDocDelContactCustomers.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail16;
            this.barButtonItemDocDelContactCustomers.Id = 158;
            this.barButtonItemDocDelContactCustomers.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail32;
            this.barButtonItemDocDelContactCustomers.Name = "barButtonItemDocDelContactCustomers";
            toolTipTitleItem45.Text = "Contact Customers";
            superToolTip63.Items.Add(toolTipTitleItem45);
            this.barButtonItemDocDelContactCustomers.SuperTip = superToolTip63;
            this.barButtonItemDocDelContactCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDocDelContactCustomers_ItemClick);
            //
            // popupMenuDocDelContactCustomer
            //
            this.popupMenuDocDelContactCustomer.ItemLinks.Add(this.barButtonDocDelInTransitItemsReceived);
            this.popupMenuDocDelContactCustomer.ItemLinks.Add(this.barButtonDocDelManuallyNotify);
            this.popupMenuDocDelContactCustomer.Name = "popupMenuDocDelContactCustomer";
            this.popupMenuDocDelContactCustomer.Ribbon = this.ribbon;
            //
            // barButtonDocDelInTransitItemsReceived
            //
            this.barButtonDocDelInTransitItemsReceived.Caption = "In Transit Items Received";
            this.barButtonDocDelInTransitItemsReceived.Id = 229;
            this.barButtonDocDelInTransitItemsReceived.Name = "barButtonDocDelInTransitItemsReceived";
        }
        #endregion
    }
}
