using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc
    {
        private void InitializeComponentPart2()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
            SuperToolTip superToolTip16 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
            SuperToolTip superToolTip17 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem17 = new ToolTipTitleItem();
            SuperToolTip superToolTip18 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem18 = new ToolTipTitleItem();
            SuperToolTip superToolTip19 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem19 = new ToolTipTitleItem();
            SuperToolTip superToolTip20 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem20 = new ToolTipTitleItem();
            SuperToolTip superToolTip21 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem21 = new ToolTipTitleItem();
            SuperToolTip superToolTip22 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem22 = new ToolTipTitleItem();
            SuperToolTip superToolTip23 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem23 = new ToolTipTitleItem();
            SuperToolTip superToolTip24 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem24 = new ToolTipTitleItem();
            SuperToolTip superToolTip25 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem25 = new ToolTipTitleItem();
            SuperToolTip superToolTip26 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem26 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip27 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem27 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem28 = new ToolTipTitleItem();
            SuperToolTip superToolTip28 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem29 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem30 = new ToolTipTitleItem();
            SuperToolTip superToolTip29 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem31 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem32 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();

            toolTipTitleItem1.Text = "Search OCLC Number";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonSearchOclcNumber.SuperTip = superToolTip1;
            this.barButtonSearchOclcNumber.ItemClick += new ItemClickEventHandler(this.barButtonSearchOclcNumber_ItemClick);

            this.barButtonSearchIsxn.Enabled = false;
            this.barButtonSearchIsxn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearchIsxn.Id = 10;
            this.barButtonSearchIsxn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearchIsxn.Name = "barButtonSearchIsxn";
            this.barButtonSearchIsxn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonSearchIsxn.RibbonStyle = RibbonItemStyles.SmallWithText;
            toolTipTitleItem2.Text = "Search ISxN";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonSearchIsxn.SuperTip = superToolTip2;
            this.barButtonSearchIsxn.ItemClick += new ItemClickEventHandler(this.barButtonSearchIsxn_ItemClick);

            this.barButtonSearchDerived.Enabled = false;
            this.barButtonSearchDerived.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearchDerived.Id = 11;
            this.barButtonSearchDerived.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearchDerived.Name = "barButtonSearchDerived";
            this.barButtonSearchDerived.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonSearchDerived.RibbonStyle = RibbonItemStyles.SmallWithText;
            toolTipTitleItem3.Text = "Search Derived";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonSearchDerived.SuperTip = superToolTip3;
            this.barButtonSearchDerived.ItemClick += new ItemClickEventHandler(this.barButtonSearchDerived_ItemClick);

            this.barEditScanTitle.Caption = "Scan Title";
            this.barEditScanTitle.Edit = this.repositoryItemScanTitle;
            this.barEditScanTitle.EditValue = "";
            this.barEditScanTitle.Id = 15;
            this.barEditScanTitle.Name = "barEditScanTitle";
            toolTipTitleItem4.Text = "Scan Title";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barEditScanTitle.SuperTip = superToolTip4;
            this.barEditScanTitle.Width = 180;

            this.repositoryItemScanTitle.AutoHeight = false;
            this.repositoryItemScanTitle.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemScanTitle.Name = "repositoryItemScanTitle";
            this.repositoryItemScanTitle.EditValueChanged += new System.EventHandler(this.repositoryItemScanTitle_EditValueChanged);
            this.repositoryItemScanTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemScanTitle_KeyDown);

            this.barEditKeyword.Caption = "Keyword";
            this.barEditKeyword.Edit = this.repositoryItemKeyword;
            this.barEditKeyword.EditValue = "";
            this.barEditKeyword.Id = 16;
            this.barEditKeyword.Name = "barEditKeyword";
            toolTipTitleItem5.Text = "Keyword";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barEditKeyword.SuperTip = superToolTip5;
            this.barEditKeyword.Width = 180;

            this.repositoryItemKeyword.AutoHeight = false;
            this.repositoryItemKeyword.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemKeyword.Name = "repositoryItemKeyword";
            this.repositoryItemKeyword.EditValueChanged += new System.EventHandler(this.repositoryItemKeyword_EditValueChanged);
            this.repositoryItemKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemKeyword_KeyDown);

            this.barButtonScanTitle.Caption = "Search Title";
            this.barButtonScanTitle.Enabled = false;
            this.barButtonScanTitle.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonScanTitle.Id = 18;
            this.barButtonScanTitle.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonScanTitle.Name = "barButtonScanTitle";
            this.barButtonScanTitle.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem6.Text = "Search Title";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonScanTitle.SuperTip = superToolTip6;
            this.barButtonScanTitle.ItemClick += new ItemClickEventHandler(this.barButtonScanTitle_ItemClick);

            this.barButtonSearchKeyword.Caption = "Search Keyword";
            this.barButtonSearchKeyword.Enabled = false;
            this.barButtonSearchKeyword.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearchKeyword.Id = 19;
            this.barButtonSearchKeyword.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearchKeyword.Name = "barButtonSearchKeyword";
            this.barButtonSearchKeyword.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem7.Text = "Search Keyword";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonSearchKeyword.SuperTip = superToolTip7;
            this.barButtonSearchKeyword.ItemClick += new ItemClickEventHandler(this.barButtonSearchKeyword_ItemClick);

            this.barButtonSearchCustom.Caption = "Custom Search";
            this.barButtonSearchCustom.Enabled = false;
            this.barButtonSearchCustom.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearchCustom.Id = 20;
            this.barButtonSearchCustom.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearchCustom.Name = "barButtonSearchCustom";
            this.barButtonSearchCustom.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem8.Text = "Custom Search";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonSearchCustom.SuperTip = superToolTip8;
            this.barButtonSearchCustom.ItemClick += new ItemClickEventHandler(this.barButtonSearchCustom_ItemClick);

            this.barButtonDefaultHoldings.Caption = "Default";
            this.barButtonDefaultHoldings.Id = 32;
            this.barButtonDefaultHoldings.Name = "barButtonDefaultHoldings";

            toolTipTitleItem9.Text = "Default Holdings";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonDefaultHoldings.SuperTip = superToolTip9;

            this.barButtonRegionalHoldings.Caption = "Regional";
            this.barButtonRegionalHoldings.Id = 33;
            this.barButtonRegionalHoldings.Name = "barButtonRegionalHoldings";

            toolTipTitleItem10.Text = "Regional Holdings";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonRegionalHoldings.SuperTip = superToolTip10;

            this.barButtonStateHoldings.Caption = "State";
            this.barButtonStateHoldings.Id = 34;
            this.barButtonStateHoldings.Name = "barButtonStateHoldings";

            toolTipTitleItem11.Text = "State Holdings";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonStateHoldings.SuperTip = superToolTip11;

            this.barButtonAllHoldings.Caption = "All";
            this.barButtonAllHoldings.Id = 35;
            this.barButtonAllHoldings.Name = "barButtonAllHoldings";

            toolTipTitleItem12.Text = "All Holdings";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonAllHoldings.SuperTip = superToolTip12;

            this.barButtonDefaultHoldingsMenu.ButtonStyle = BarButtonStyle.DropDown;
            this.barButtonDefaultHoldingsMenu.Caption = "Holdings";
            this.barButtonDefaultHoldingsMenu.DropDownControl = this.popupMenuDefaultHoldings;
            this.barButtonDefaultHoldingsMenu.Enabled = false;
            this.barButtonDefaultHoldingsMenu.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.History16;
            this.barButtonDefaultHoldingsMenu.Id = 36;
            this.barButtonDefaultHoldingsMenu.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.History32;
            this.barButtonDefaultHoldingsMenu.Name = "barButtonDefaultHoldingsMenu";
            toolTipTitleItem13.Text = "Holdings";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonDefaultHoldingsMenu.SuperTip = superToolTip13;
            this.barButtonDefaultHoldingsMenu.ItemClick += new ItemClickEventHandler(this.barButtonDefaultHoldingsMenu_ItemClick);

            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barCheckHoldingsSpecificLendingString, "G");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barButtonDefaultCustomHoldingsMenuItem, true);
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barSubItemHoldingsCustom, true, "C");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barSubItemHoldingsProfileGroup, "P");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barButtonHoldingsDefault, true, "D");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barButtonHoldingsRegional, "R");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barButtonHoldingsState, "S");
            this.popupMenuDefaultHoldings.ItemLinks.Add(this.barButtonHoldingsAll, "A");
            this.popupMenuDefaultHoldings.Name = "popupMenuDefaultHoldings";
            this.popupMenuDefaultHoldings.Ribbon = this.ribbon;

            this.barCheckHoldingsSpecificLendingString.Caption = "Generate Holdings-Specific Lending String";
            this.barCheckHoldingsSpecificLendingString.Checked = true;
            this.barCheckHoldingsSpecificLendingString.Id = 66;
            this.barCheckHoldingsSpecificLendingString.Name = "barCheckHoldingsSpecificLendingString";
            toolTipTitleItem14.Text = "Generate Holdings-Specific Lending String";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.barCheckHoldingsSpecificLendingString.SuperTip = superToolTip14;

            this.barCheckHoldingsSpecificLendingString.CheckedChanged += new ItemClickEventHandler(this.barCheckHoldingsSpecificLendingString_CheckedChanged);

            this.barButtonDefaultCustomHoldingsMenuItem.Caption = "Default Custom Holdings";
            this.barButtonDefaultCustomHoldingsMenuItem.Id = 81;
            this.barButtonDefaultCustomHoldingsMenuItem.ItemShortcut = (new BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.barButtonDefaultCustomHoldingsMenuItem.Name = "barButtonDefaultCustomHoldingsMenuItem";
            this.barButtonDefaultCustomHoldingsMenuItem.ItemClick += new ItemClickEventHandler(this.barButtonDefaultCustomHoldingsMenuItem_ItemClick);

            this.barSubItemHoldingsCustom.Caption = "Custom Holdings";
            this.barSubItemHoldingsCustom.Id = 72;
            this.barSubItemHoldingsCustom.Name = "barSubItemHoldingsCustom";
            toolTipTitleItem15.Text = "Custom Holdings";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barSubItemHoldingsCustom.SuperTip = superToolTip15;

            this.barSubItemHoldingsProfileGroup.Caption = "Profile Groups";
            this.barSubItemHoldingsProfileGroup.Id = 73;
            this.barSubItemHoldingsProfileGroup.LinksPersistInfo.AddRange(new[] {
                    new LinkPersistInfo(this.barListProfileGroups),
                    new LinkPersistInfo(this.barButtonSelectProfileGroup, true)});
            this.barSubItemHoldingsProfileGroup.Name = "barSubItemHoldingsProfileGroup";
            toolTipTitleItem16.Text = "Profile Groups";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.barSubItemHoldingsProfileGroup.SuperTip = superToolTip16;

            this.barListProfileGroups.Caption = "Profile Group";
            this.barListProfileGroups.Id = 69;
            this.barListProfileGroups.Name = "barListProfileGroups";
            toolTipTitleItem17.Text = "Profile Group";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.barListProfileGroups.SuperTip = superToolTip17;

            this.barListProfileGroups.ListItemClick += new ListItemClickEventHandler(this.barListProfileGroups_ListItemClick);

            this.barButtonSelectProfileGroup.Caption = "Select Profile Group...";
            this.barButtonSelectProfileGroup.Id = 71;
            this.barButtonSelectProfileGroup.Name = "barButtonSelectProfileGroup";
            toolTipTitleItem18.Text = "Select Profile Group";
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonSelectProfileGroup.SuperTip = superToolTip18;

            this.barButtonSelectProfileGroup.ItemClick += new ItemClickEventHandler(this.barButtonSelectProfileGroup_ItemClick);

            this.barButtonHoldingsDefault.Caption = "Default";
            this.barButtonHoldingsDefault.Enabled = false;
            this.barButtonHoldingsDefault.Id = 52;
            this.barButtonHoldingsDefault.Name = "barButtonHoldingsDefault";
            toolTipTitleItem19.Text = "Default Holdings";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonHoldingsDefault.SuperTip = superToolTip19;

            this.barButtonHoldingsDefault.ItemClick += new ItemClickEventHandler(this.barButtonHoldingsDefault_ItemClick);

            this.barButtonHoldingsRegional.Caption = "Regional";
            this.barButtonHoldingsRegional.Id = 53;
            this.barButtonHoldingsRegional.Name = "barButtonHoldingsRegional";
            toolTipTitleItem20.Text = "Regional Holdings";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonHoldingsRegional.SuperTip = superToolTip20;

            this.barButtonHoldingsRegional.ItemClick += new ItemClickEventHandler(this.barButtonHoldingsRegional_ItemClick);

            this.barButtonHoldingsState.Caption = "State";
            this.barButtonHoldingsState.Id = 54;
            this.barButtonHoldingsState.Name = "barButtonHoldingsState";
            toolTipTitleItem21.Text = "State Holdings";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.barButtonHoldingsState.SuperTip = superToolTip21;

            this.barButtonHoldingsState.ItemClick += new ItemClickEventHandler(this.barButtonHoldingsState_ItemClick);

            this.barButtonHoldingsAll.Caption = "All";
            this.barButtonHoldingsAll.Id = 55;
            this.barButtonHoldingsAll.Name = "barButtonHoldingsAll";
            toolTipTitleItem22.Text = "All Holdings";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.barButtonHoldingsAll.SuperTip = superToolTip22;

            this.barButtonHoldingsAll.ItemClick += new ItemClickEventHandler(this.barButtonHoldingsAll_ItemClick);

            this.barEditLimitType.Caption = "Type";
            this.barEditLimitType.Edit = this.repositoryItemPopupLimitType;
            this.barEditLimitType.Id = 46;
            this.barEditLimitType.Name = "barEditLimitType";
            toolTipTitleItem23.Text = "Type";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.barEditLimitType.SuperTip = superToolTip23;
            this.barEditLimitType.Width = 125;

            this.repositoryItemPopupLimitType.AutoHeight = false;
            this.repositoryItemPopupLimitType.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupLimitType.CloseOnLostFocus = false;
            this.repositoryItemPopupLimitType.CloseOnOuterMouseClick = false;
            this.repositoryItemPopupLimitType.Name = "repositoryItemPopupLimitType";
            this.repositoryItemPopupLimitType.PopupControl = this.popupContainerLimitType;
            this.repositoryItemPopupLimitType.PopupSizeable = false;
            this.repositoryItemPopupLimitType.ShowPopupCloseButton = false;
            this.repositoryItemPopupLimitType.QueryResultValue += new QueryResultValueEventHandler(this.repositoryItemPopupLimitType_QueryResultValue);
            this.repositoryItemPopupLimitType.QueryDisplayText += new QueryDisplayTextEventHandler(this.repositoryItemPopupLimitType_QueryDisplayText);

            this.popupContainerLimitType.Controls.Add(this.buttonLimitTypeClear);
            this.popupContainerLimitType.Controls.Add(this.buttonLimitTypeSelectAll);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeMaps);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeMusicalScores);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeArticles);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeArchivalMaterials);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeSoundRecordings);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeVisualMaterials);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeInternetResources);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeComputerFiles);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeSerialPublications);
            this.popupContainerLimitType.Controls.Add(this.checkLimitTypeBooks);
            this.popupContainerLimitType.Location = new System.Drawing.Point(724, 3);
            this.popupContainerLimitType.Name = "popupContainerLimitType";
            this.popupContainerLimitType.Size = new System.Drawing.Size(278, 158);
            this.popupContainerLimitType.TabIndex = 7;

            this.buttonLimitTypeClear.Location = new System.Drawing.Point(142, 128);
            this.buttonLimitTypeClear.Name = "buttonLimitTypeClear";
            this.buttonLimitTypeClear.Size = new System.Drawing.Size(131, 23);
            this.buttonLimitTypeClear.TabIndex = 11;
            this.buttonLimitTypeClear.Text = "Clear";
            this.buttonLimitTypeClear.Click += new System.EventHandler(this.buttonLimitTypeClear_Click);
            this.buttonLimitTypeSelectAll.Location = new System.Drawing.Point(5, 128);
            this.buttonLimitTypeSelectAll.Name = "buttonLimitTypeSelectAll";
            this.buttonLimitTypeSelectAll.Size = new System.Drawing.Size(131, 23);
            this.buttonLimitTypeSelectAll.TabIndex = 10;
            this.buttonLimitTypeSelectAll.Text = "Select All";
            this.buttonLimitTypeSelectAll.Click += new System.EventHandler(this.buttonLimitTypeSelectAll_Click);
            this.checkLimitTypeMaps.Location = new System.Drawing.Point(140, 103);
            this.checkLimitTypeMaps.Name = "checkLimitTypeMaps";
            this.checkLimitTypeMaps.Properties.Caption = "Maps";
            this.checkLimitTypeMaps.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeMaps.Properties.ValueChecked = "map";
            this.checkLimitTypeMaps.Properties.ValueUnchecked = "";
            this.checkLimitTypeMaps.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeMaps.TabIndex = 9;
            this.checkLimitTypeMusicalScores.Location = new System.Drawing.Point(140, 78);
            this.checkLimitTypeMusicalScores.Name = "checkLimitTypeMusicalScores";
            this.checkLimitTypeMusicalScores.Properties.Caption = "Musical Scores";
            this.checkLimitTypeMusicalScores.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeMusicalScores.Properties.ValueChecked = "sco";
            this.checkLimitTypeMusicalScores.Properties.ValueUnchecked = "";
            this.checkLimitTypeMusicalScores.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeMusicalScores.TabIndex = 8;
            this.checkLimitTypeArticles.Location = new System.Drawing.Point(140, 53);
            this.checkLimitTypeArticles.Name = "checkLimitTypeArticles";
            this.checkLimitTypeArticles.Properties.Caption = "Articles";
            this.checkLimitTypeArticles.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeArticles.Properties.ValueChecked = "art";
            this.checkLimitTypeArticles.Properties.ValueUnchecked = "";
            this.checkLimitTypeArticles.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeArticles.TabIndex = 7;
            this.checkLimitTypeArchivalMaterials.Location = new System.Drawing.Point(140, 28);
            this.checkLimitTypeArchivalMaterials.Name = "checkLimitTypeArchivalMaterials";
            this.checkLimitTypeArchivalMaterials.Properties.Caption = "Archival Materials";
            this.checkLimitTypeArchivalMaterials.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeArchivalMaterials.Properties.ValueChecked = "mix";
            this.checkLimitTypeArchivalMaterials.Properties.ValueUnchecked = "";
            this.checkLimitTypeArchivalMaterials.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeArchivalMaterials.TabIndex = 6;
            this.checkLimitTypeSoundRecordings.Location = new System.Drawing.Point(140, 3);
            this.checkLimitTypeSoundRecordings.Name = "checkLimitTypeSoundRecordings";
            this.checkLimitTypeSoundRecordings.Properties.Caption = "Sound Recordings";
            this.checkLimitTypeSoundRecordings.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeSoundRecordings.Properties.ValueChecked = "rec";
            this.checkLimitTypeSoundRecordings.Properties.ValueUnchecked = "";
            this.checkLimitTypeSoundRecordings.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeSoundRecordings.TabIndex = 5;
            this.checkLimitTypeVisualMaterials.Location = new System.Drawing.Point(3, 103);
            this.checkLimitTypeVisualMaterials.Name = "checkLimitTypeVisualMaterials";
            this.checkLimitTypeVisualMaterials.Properties.Caption = "Visual Materials";
            this.checkLimitTypeVisualMaterials.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeVisualMaterials.Properties.ValueChecked = "vis";
            this.checkLimitTypeVisualMaterials.Properties.ValueUnchecked = "";
            this.checkLimitTypeVisualMaterials.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeVisualMaterials.TabIndex = 4;
            this.checkLimitTypeInternetResources.Location = new System.Drawing.Point(3, 78);
            this.checkLimitTypeInternetResources.Name = "checkLimitTypeInternetResources";
            this.checkLimitTypeInternetResources.Properties.Caption = "Internet Resources";
            this.checkLimitTypeInternetResources.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeInternetResources.Properties.ValueChecked = "url";
            this.checkLimitTypeInternetResources.Properties.ValueUnchecked = "";
            this.checkLimitTypeInternetResources.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeInternetResources.TabIndex = 3;
            this.checkLimitTypeComputerFiles.Location = new System.Drawing.Point(3, 53);
            this.checkLimitTypeComputerFiles.Name = "checkLimitTypeComputerFiles";
            this.checkLimitTypeComputerFiles.Properties.Caption = "Computer Files";
            this.checkLimitTypeComputerFiles.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeComputerFiles.Properties.ValueChecked = "com";
            this.checkLimitTypeComputerFiles.Properties.ValueUnchecked = "";
            this.checkLimitTypeComputerFiles.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeComputerFiles.TabIndex = 2;
            this.checkLimitTypeSerialPublications.Location = new System.Drawing.Point(3, 28);
            this.checkLimitTypeSerialPublications.Name = "checkLimitTypeSerialPublications";
            this.checkLimitTypeSerialPublications.Properties.Caption = "Serial Publications";
            this.checkLimitTypeSerialPublications.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeSerialPublications.Properties.ValueChecked = "ser";
            this.checkLimitTypeSerialPublications.Properties.ValueUnchecked = "";
            this.checkLimitTypeSerialPublications.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeSerialPublications.TabIndex = 1;
            this.checkLimitTypeBooks.Location = new System.Drawing.Point(3, 3);
            this.checkLimitTypeBooks.Name = "checkLimitTypeBooks";
            this.checkLimitTypeBooks.Properties.Caption = "Books";
            this.checkLimitTypeBooks.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.checkLimitTypeBooks.Properties.ValueChecked = "bks";
            this.checkLimitTypeBooks.Properties.ValueGrayed = "";
            this.checkLimitTypeBooks.Properties.ValueUnchecked = "";
            this.checkLimitTypeBooks.Size = new System.Drawing.Size(131, 19);
            this.checkLimitTypeBooks.TabIndex = 0;

            this.barEditLimitSubType.Caption = "Sub Type";
            this.barEditLimitSubType.Edit = this.repositoryItemPopupLimitSubType;
            this.barEditLimitSubType.Id = 47;
            this.barEditLimitSubType.Name = "barEditLimitSubType";
            toolTipTitleItem24.Text = "Sub Type";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.barEditLimitSubType.SuperTip = superToolTip24;
            this.barEditLimitSubType.Width = 125;

            this.repositoryItemPopupLimitSubType.AutoHeight = false;
            this.repositoryItemPopupLimitSubType.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupLimitSubType.CloseOnLostFocus = false;
            this.repositoryItemPopupLimitSubType.CloseOnOuterMouseClick = false;
            this.repositoryItemPopupLimitSubType.Name = "repositoryItemPopupLimitSubType";
            this.repositoryItemPopupLimitSubType.PopupControl = this.popupContainerLimitSubType;
            this.repositoryItemPopupLimitSubType.PopupSizeable = false;
            this.repositoryItemPopupLimitSubType.ShowPopupCloseButton = false;
            this.repositoryItemPopupLimitSubType.QueryResultValue += new QueryResultValueEventHandler(this.repositoryItemPopupLimitSubType_QueryResultValue);
            this.repositoryItemPopupLimitSubType.QueryDisplayText += new QueryDisplayTextEventHandler(this.repositoryItemPopupLimitSubType_QueryDisplayText);

            this.popupContainerLimitSubType.Controls.Add(this.radioGroupLimitSubTypeFormat);
            this.popupContainerLimitSubType.Controls.Add(this.radioGroupLimitSubTypeContent);
            this.popupContainerLimitSubType.Controls.Add(this.radioGroupLimitSubTypeAudience);
            this.popupContainerLimitSubType.Location = new System.Drawing.Point(662, 167);
            this.popupContainerLimitSubType.Name = "popupContainerLimitSubType";
            this.popupContainerLimitSubType.Size = new System.Drawing.Size(340, 295);
            this.popupContainerLimitSubType.TabIndex = 9;

            this.radioGroupLimitSubTypeFormat.EditValue = "all";
            this.radioGroupLimitSubTypeFormat.Location = new System.Drawing.Point(153, 3);
            this.radioGroupLimitSubTypeFormat.Name = "radioGroupLimitSubTypeFormat";
            this.radioGroupLimitSubTypeFormat.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("all", "Any Format"),
            new RadioGroupItem("lpt", "Large Print"),
            new RadioGroupItem("brl", "Braille"),
            new RadioGroupItem("mss", "Manuscript"),
            new RadioGroupItem("mic", "Microform"),
            new RadioGroupItem("~mic", "Not Microform"),
            new RadioGroupItem("cda", "CD Audio"),
            new RadioGroupItem("cas", "Cassette Recording"),
            new RadioGroupItem("lps", "LP Recording"),
            new RadioGroupItem("vca", "VHS tape / Videocassette"),
            new RadioGroupItem("vdc", "DVD Video / Videodisc")});
            this.radioGroupLimitSubTypeFormat.Size = new System.Drawing.Size(184, 289);
            this.radioGroupLimitSubTypeFormat.TabIndex = 2;
            this.radioGroupLimitSubTypeContent.EditValue = "all";
            this.radioGroupLimitSubTypeContent.Location = new System.Drawing.Point(3, 105);
            this.radioGroupLimitSubTypeContent.Name = "radioGroupLimitSubTypeContent";
            this.radioGroupLimitSubTypeContent.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("all", "Any Content"),
            new RadioGroupItem("fic", "Fiction"),
            new RadioGroupItem("~fic", "Not Fiction"),
            new RadioGroupItem("bio", "Biography"),
            new RadioGroupItem("deg", "Thesis/Dissertation"),
            new RadioGroupItem("msr", "Musical Recording"),
            new RadioGroupItem("nsr", "Non-musical Recording")});
            this.radioGroupLimitSubTypeContent.Size = new System.Drawing.Size(144, 187);
            this.radioGroupLimitSubTypeContent.TabIndex = 1;
            this.radioGroupLimitSubTypeAudience.EditValue = "all";
            this.radioGroupLimitSubTypeAudience.Location = new System.Drawing.Point(3, 3);
            this.radioGroupLimitSubTypeAudience.Name = "radioGroupLimitSubTypeAudience";
            this.radioGroupLimitSubTypeAudience.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("all", "Any Audience"),
            new RadioGroupItem("juv", "Juvenile"),
            new RadioGroupItem("~juv", "Not Juvenile")});
            this.radioGroupLimitSubTypeAudience.Size = new System.Drawing.Size(144, 96);
            this.radioGroupLimitSubTypeAudience.TabIndex = 0;
            this.barEditLimitOther.Caption = "Other";
            this.barEditLimitOther.Edit = this.repositoryItemPopupLimitOther;
            this.barEditLimitOther.Id = 48;
            this.barEditLimitOther.Name = "barEditLimitOther";
            toolTipTitleItem25.Text = "Other Search Limiters";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit searches by the publication year, language or number of libraries owning the material.";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem1);
            this.barEditLimitOther.SuperTip = superToolTip25;
            this.barEditLimitOther.Width = 125;

            this.repositoryItemPopupLimitOther.AutoHeight = false;
            this.repositoryItemPopupLimitOther.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupLimitOther.CloseOnLostFocus = false;
            this.repositoryItemPopupLimitOther.CloseOnOuterMouseClick = false;
            this.repositoryItemPopupLimitOther.Name = "repositoryItemPopupLimitOther";
            this.repositoryItemPopupLimitOther.PopupControl = this.popupContainerOther;
            this.repositoryItemPopupLimitOther.PopupSizeable = false;
            this.repositoryItemPopupLimitOther.ShowPopupCloseButton = false;
            this.repositoryItemPopupLimitOther.QueryResultValue += new QueryResultValueEventHandler(this.repositoryItemPopupLimitOther_QueryResultValue);
            this.repositoryItemPopupLimitOther.QueryDisplayText += new QueryDisplayTextEventHandler(this.repositoryItemPopupLimitOther_QueryDisplayText);

            this.popupContainerOther.Controls.Add( this.buttonClearLimitOther);
            this.popupContainerOther.Controls.Add(this.labelNumberOfLibraries);
            this.popupContainerOther.Controls.Add(this.comboBoxNumberOfLibraries);
            this.popupContainerOther.Controls.Add(this.comboBoxLanguage);
            this.popupContainerOther.Controls.Add(this.labelLanguage);
            this.popupContainerOther.Controls.Add(this.textEditYear);
            this.popupContainerOther.Controls.Add(this.labelYear);
            this.popupContainerOther.Location = new System.Drawing.Point(287, 321);
            this.popupContainerOther.Name = "popupContainerOther";
            this.popupContainerOther.Size = new System.Drawing.Size(369, 120);
            this.popupContainerOther.TabIndex = 11;

            this.buttonClearLimitOther.Location = new System.Drawing.Point(291, 89);
            this.buttonClearLimitOther.Name = "buttonClearLimitOther";
            this.buttonClearLimitOther.Size = new System.Drawing.Size(75, 23);
            this.buttonClearLimitOther.TabIndex = 6;
            this.buttonClearLimitOther.Text = "Clear";
            this.buttonClearLimitOther.Click += new System.EventHandler(this.buttonClearLimitOther_Click);
            this.labelNumberOfLibraries.Location = new System.Drawing.Point(9, 66);
            this.labelNumberOfLibraries.Name = "labelNumberOfLibraries";
            this.labelNumberOfLibraries.Size = new System.Drawing.Size(93, 13);
            this.labelNumberOfLibraries.TabIndex = 5;
            this.labelNumberOfLibraries.Text = "Number of Libraries";
            this.comboBoxNumberOfLibraries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.comboBoxNumberOfLibraries.Location = new System.Drawing.Point(108, 63);
            this.comboBoxNumberOfLibraries.Name = "comboBoxNumberOfLibraries";
            this.comboBoxNumberOfLibraries.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxNumberOfLibraries.Properties.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxNumberOfLibraries.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxNumberOfLibraries.Size = new System.Drawing.Size(258, 20);

            this.comboBoxNumberOfLibraries.SuperTip = superToolTip28;
            toolTipTitleItem29.Text = "Limit by Number of Libraries";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Limit by the number of libraries holding the item.";
            toolTipTitleItem30.LeftIndent = 6;
            toolTipTitleItem30.Text = "Default: All";
            superToolTip28.Items.Add(toolTipTitleItem29);
            superToolTip28.Items.Add(toolTipItem3);
            superToolTip28.Items.Add(toolTipTitleItem30);

            this.comboBoxNumberOfLibraries.TabIndex = 4;
            this.comboBoxLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.comboBoxLanguage.Location = new System.Drawing.Point(108, 37);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxLanguage.Properties.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxLanguage.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxLanguage.Size = new System.Drawing.Size(258, 20);

            this.comboBoxLanguage.SuperTip = superToolTip26;
            toolTipTitleItem31.Text = "Limit by Language";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Choose a language to limit search results.";
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "Default: All Languages";
            superToolTip26.Items.Add(toolTipTitleItem31);
            superToolTip26.Items.Add(toolTipItem4);
            superToolTip26.Items.Add(toolTipTitleItem32);

            this.comboBoxLanguage.TabIndex = 3;
            this.labelLanguage.Location = new System.Drawing.Point(55, 40);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(47, 13);
            this.labelLanguage.TabIndex = 2;
            this.labelLanguage.Text = "Language";
            this.textEditYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.textEditYear.Location = new System.Drawing.Point(108, 11);
            this.textEditYear.Name = "textEditYear";
            this.textEditYear.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.textEditYear.Properties.Mask.EditMask = "\\d{4}(-\\d{4}?)?";
            this.textEditYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditYear.Properties.Mask.ShowPlaceHolders = false;
            this.textEditYear.Size = new System.Drawing.Size(258, 20);

            this.textEditYear.SuperTip = superToolTip27;
            toolTipTitleItem27.Text = "Limit by Year";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Years must be entered as either YYYY or YYYY-YYYY.";
            toolTipTitleItem28.LeftIndent = 6;
            toolTipTitleItem28.Text = "Example: 2009 or 1979-2010";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem2);
            superToolTip27.Items.Add(toolTipTitleItem28);

            this.textEditYear.TabIndex = 1;
            this.labelYear.Location = new System.Drawing.Point(80, 14);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(22, 13);
            this.labelYear.TabIndex = 0;
            this.labelYear.Text = "Year";

            this.barEditSearchCustom.Caption = "Custom";
            this.barEditSearchCustom.Edit = this.repositoryItemCustom;
            this.barEditSearchCustom.Id = 50;
            this.barEditSearchCustom.Name = "barEditSearchCustom";
            toolTipTitleItem26.Text = "Custom Search";
            superToolTip29.Items.Add(toolTipTitleItem26);
            this.barEditSearchCustom.SuperTip = superToolTip29;
            this.barEditSearchCustom.Width = 180;

            this.barEditSearchCustom.EditValueChanged += new System.EventHandler(this.barEditSearchCustom_EditValueChanged);
            this.repositoryItemCustom.AutoHeight = false;
            this.repositoryItemCustom.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Glyph, "Custom", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false),
            new EditorButton(ButtonPredefines.Combo, "Most Recent", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.repositoryItemCustom.Name = "repositoryItemCustom";
            this.repositoryItemCustom.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repositoryItemCustom.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemCustom_ButtonClick);
            this.repositoryItemCustom.EditValueChanging += new ChangingEventHandler(this.repositoryItemCustom_EditValueChanging);

            this.barStaticStatus.Id = 56;
            this.barStaticStatus.Name = "barStaticStatus";
            this.barStaticStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barButtonMore.Alignment = BarItemLinkAlignment.Right;
        }
    }
}
