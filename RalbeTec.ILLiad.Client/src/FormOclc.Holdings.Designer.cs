namespace RalbeTec.ILLiad.Client
{
    partial class FormOclc
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelFixed09.Location = new System.Drawing.Point(367, 246);
            this.labelFixed09.Name = "labelFixed09";
            this.labelFixed09.Size = new System.Drawing.Size(7, 14);
            this.labelFixed09.TabIndex = 37;
            this.labelFixed09.Text = "-";
            this.labelFixed08.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed08.Location = new System.Drawing.Point(367, 226);
            this.labelFixed08.Name = "labelFixed08";
            this.labelFixed08.Size = new System.Drawing.Size(7, 14);
            this.labelFixed08.TabIndex = 36;
            this.labelFixed08.Text = "-";
            // 
            // labelFixed07
            // 
            this.labelFixed07.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed07.Location = new System.Drawing.Point(367, 206);
            this.labelFixed07.Name = "labelFixed07";
            this.labelFixed07.Size = new System.Drawing.Size(7, 14);
            this.labelFixed07.TabIndex = 35;
            this.labelFixed07.Text = "-";
            // 
            // labelFixed08Label
            // 
            this.labelFixed08Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed08Label.Location = new System.Drawing.Point(326, 226);
            this.labelFixed08Label.Name = "labelFixed08Label";
            this.labelFixed08Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed08Label.TabIndex = 34;
            this.labelFixed08Label.Text = "FixX:";
            // 
            // labelFixed09Label
            // 
            this.labelFixed09Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed09Label.Location = new System.Drawing.Point(326, 246);
            this.labelFixed09Label.Name = "labelFixed09Label";
            this.labelFixed09Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed09Label.TabIndex = 33;
            this.labelFixed09Label.Text = "FixX:";
            // 
            // labelFixedDtStLabel
            // 
            this.labelFixedDtStLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDtStLabel.Location = new System.Drawing.Point(326, 266);
            this.labelFixedDtStLabel.Name = "labelFixedDtStLabel";
            this.labelFixedDtStLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedDtStLabel.TabIndex = 32;
            this.labelFixedDtStLabel.Text = "DtSt:";
            this.labelFixedDtStLabel.ToolTip = "Type of Date / Publication Status";
            // 
            // labelFixed07Label
            // 
            this.labelFixed07Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed07Label.Location = new System.Drawing.Point(326, 206);
            this.labelFixed07Label.Name = "labelFixed07Label";
            this.labelFixed07Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed07Label.TabIndex = 31;
            this.labelFixed07Label.Text = "FixX:";
            // 
            // labelFixed06
            // 
            this.labelFixed06.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed06.Location = new System.Drawing.Point(265, 266);
            this.labelFixed06.Name = "labelFixed06";
            this.labelFixed06.Size = new System.Drawing.Size(7, 14);
            this.labelFixed06.TabIndex = 30;
            this.labelFixed06.Text = "-";
            // 
            // labelFixed05
            // 
            this.labelFixed05.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed05.Location = new System.Drawing.Point(265, 246);
            this.labelFixed05.Name = "labelFixed05";
            this.labelFixed05.Size = new System.Drawing.Size(7, 14);
            this.labelFixed05.TabIndex = 29;
            this.labelFixed05.Text = "-";
            // 
            // labelFixed04
            // 
            this.labelFixed04.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed04.Location = new System.Drawing.Point(265, 226);
            this.labelFixed04.Name = "labelFixed04";
            this.labelFixed04.Size = new System.Drawing.Size(7, 14);
            this.labelFixed04.TabIndex = 28;
            this.labelFixed04.Text = "-";
            // 
            // labelFixedSrce
            // 
            this.labelFixedSrce.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedSrce.Location = new System.Drawing.Point(265, 206);
            this.labelFixedSrce.Name = "labelFixedSrce";
            this.labelFixedSrce.Size = new System.Drawing.Size(7, 14);
            this.labelFixedSrce.TabIndex = 27;
            this.labelFixedSrce.Text = "-";
            // 
            // labelFixed03
            // 
            this.labelFixed03.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed03.Location = new System.Drawing.Point(163, 266);
            this.labelFixed03.Name = "labelFixed03";
            this.labelFixed03.Size = new System.Drawing.Size(7, 14);
            this.labelFixed03.TabIndex = 26;
            this.labelFixed03.Text = "-";
            // 
            // labelFixed02
            // 
            this.labelFixed02.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed02.Location = new System.Drawing.Point(163, 246);
            this.labelFixed02.Name = "labelFixed02";
            this.labelFixed02.Size = new System.Drawing.Size(7, 14);
            this.labelFixed02.TabIndex = 25;
            this.labelFixed02.Text = "-";
            // 
            // labelFixed01
            // 
            this.labelFixed01.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed01.Location = new System.Drawing.Point(163, 226);
            this.labelFixed01.Name = "labelFixed01";
            this.labelFixed01.Size = new System.Drawing.Size(7, 14);
            this.labelFixed01.TabIndex = 24;
            this.labelFixed01.Text = "-";
            // 
            // labelFixedELvl
            // 
            this.labelFixedELvl.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedELvl.Location = new System.Drawing.Point(163, 206);
            this.labelFixedELvl.Name = "labelFixedELvl";
            this.labelFixedELvl.Size = new System.Drawing.Size(7, 14);
            this.labelFixedELvl.TabIndex = 23;
            this.labelFixedELvl.Text = "-";
            // 
            // labelFixedDesc
            // 
            this.labelFixedDesc.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDesc.Location = new System.Drawing.Point(61, 266);
            this.labelFixedDesc.Name = "labelFixedDesc";
            this.labelFixedDesc.Size = new System.Drawing.Size(7, 14);
            this.labelFixedDesc.TabIndex = 22;
            this.labelFixedDesc.Text = "-";
            // 
            // labelFixedBLvl
            // 
            this.labelFixedBLvl.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedBLvl.Location = new System.Drawing.Point(61, 226);
            this.labelFixedBLvl.Name = "labelFixedBLvl";
            this.labelFixedBLvl.Size = new System.Drawing.Size(7, 14);
            this.labelFixedBLvl.TabIndex = 21;
            this.labelFixedBLvl.Text = "-";
            // 
            // labelFixedType
            // 
            this.labelFixedType.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedType.Location = new System.Drawing.Point(61, 206);
            this.labelFixedType.Name = "labelFixedType";
            this.labelFixedType.Size = new System.Drawing.Size(7, 14);
            this.labelFixedType.TabIndex = 20;
            this.labelFixedType.Text = "-";
            // 
            // labelFixed04Label
            // 
            this.labelFixed04Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed04Label.Location = new System.Drawing.Point(224, 226);
            this.labelFixed04Label.Name = "labelFixed04Label";
            this.labelFixed04Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed04Label.TabIndex = 19;
            this.labelFixed04Label.Text = "FixX:";
            // 
            // labelFixed05Label
            // 
            this.labelFixed05Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed05Label.Location = new System.Drawing.Point(224, 246);
            this.labelFixed05Label.Name = "labelFixed05Label";
            this.labelFixed05Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed05Label.TabIndex = 18;
            this.labelFixed05Label.Text = "FixX:";
            // 
            // labelFixed06Label
            // 
            this.labelFixed06Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed06Label.Location = new System.Drawing.Point(224, 266);
            this.labelFixed06Label.Name = "labelFixed06Label";
            this.labelFixed06Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed06Label.TabIndex = 17;
            this.labelFixed06Label.Text = "FixX:";
            // 
            // labelFixedSrceLabel
            // 
            this.labelFixedSrceLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedSrceLabel.Location = new System.Drawing.Point(224, 206);
            this.labelFixedSrceLabel.Name = "labelFixedSrceLabel";
            this.labelFixedSrceLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedSrceLabel.TabIndex = 16;
            this.labelFixedSrceLabel.Text = "Srce:";
            this.labelFixedSrceLabel.ToolTip = "Cataloging Source Code";
            // 
            // labelFixedRecStatLabel
            // 
            this.labelFixedRecStatLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedRecStatLabel.Location = new System.Drawing.Point(214, 166);
            this.labelFixedRecStatLabel.Name = "labelFixedRecStatLabel";
            this.labelFixedRecStatLabel.Size = new System.Drawing.Size(63, 14);
            this.labelFixedRecStatLabel.TabIndex = 15;
            this.labelFixedRecStatLabel.Text = "Rec stat:";
            this.labelFixedRecStatLabel.ToolTip = "Record Status";
            // 
            // labelFixedReplacedLabel
            // 
            this.labelFixedReplacedLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedReplacedLabel.Location = new System.Drawing.Point(214, 186);
            this.labelFixedReplacedLabel.Name = "labelFixedReplacedLabel";
            this.labelFixedReplacedLabel.Size = new System.Drawing.Size(63, 14);
            this.labelFixedReplacedLabel.TabIndex = 14;
            this.labelFixedReplacedLabel.Text = "Replaced:";
            this.labelFixedReplacedLabel.ToolTip = "Date of Last Replace";
            // 
            // labelFixed03Label
            // 
            this.labelFixed03Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed03Label.Location = new System.Drawing.Point(122, 266);
            this.labelFixed03Label.Name = "labelFixed03Label";
            this.labelFixed03Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed03Label.TabIndex = 13;
            this.labelFixed03Label.Text = "FixX:";
            // 
            // labelFixed02Label
            // 
            this.labelFixed02Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed02Label.Location = new System.Drawing.Point(122, 246);
            this.labelFixed02Label.Name = "labelFixed02Label";
            this.labelFixed02Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed02Label.TabIndex = 12;
            this.labelFixed02Label.Text = "FixX:";
            // 
            // labelFixed01Label
            // 
            this.labelFixed01Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed01Label.Location = new System.Drawing.Point(122, 226);
            this.labelFixed01Label.Name = "labelFixed01Label";
            this.labelFixed01Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed01Label.TabIndex = 11;
            this.labelFixed01Label.Text = "FixX:";
            // 
            // labelFixedELvlLabel
            // 
            this.labelFixedELvlLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedELvlLabel.Location = new System.Drawing.Point(122, 206);
            this.labelFixedELvlLabel.Name = "labelFixedELvlLabel";
            this.labelFixedELvlLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedELvlLabel.TabIndex = 10;
            this.labelFixedELvlLabel.Text = "ELvl:";
            this.labelFixedELvlLabel.ToolTip = "Encoding Level";
            // 
            // labelFixedDescLabel
            // 
            this.labelFixedDescLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDescLabel.Location = new System.Drawing.Point(20, 266);
            this.labelFixedDescLabel.Name = "labelFixedDescLabel";
            this.labelFixedDescLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedDescLabel.TabIndex = 9;
            this.labelFixedDescLabel.Text = "Desc:";
            this.labelFixedDescLabel.ToolTip = "Descriptive Cataloging Form";
            // 
            // labelFixedBLvlLabel
            // 
            this.labelFixedBLvlLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedBLvlLabel.Location = new System.Drawing.Point(20, 226);
            this.labelFixedBLvlLabel.Name = "labelFixedBLvlLabel";
            this.labelFixedBLvlLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedBLvlLabel.TabIndex = 8;
            this.labelFixedBLvlLabel.Text = "BLvl:";
            this.labelFixedBLvlLabel.ToolTip = "Bibliographic Level";
            // 
            // labelFixedTypeLabel
            // 
            this.labelFixedTypeLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedTypeLabel.Location = new System.Drawing.Point(20, 206);
            this.labelFixedTypeLabel.Name = "labelFixedTypeLabel";
            this.labelFixedTypeLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedTypeLabel.TabIndex = 7;
            this.labelFixedTypeLabel.Text = "Type:";
            this.labelFixedTypeLabel.ToolTip = "Type of Record";
            // 
            // labelFixedEnteredLabel
            // 
            this.labelFixedEnteredLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedEnteredLabel.Location = new System.Drawing.Point(20, 186);
            this.labelFixedEnteredLabel.Name = "labelFixedEnteredLabel";
            this.labelFixedEnteredLabel.Size = new System.Drawing.Size(56, 14);
            this.labelFixedEnteredLabel.TabIndex = 6;
            this.labelFixedEnteredLabel.Text = "Entered:";
            this.labelFixedEnteredLabel.ToolTip = "Date Entered";
            // 
            // textFixedOclcNumber
            // 
            this.textFixedOclcNumber.Location = new System.Drawing.Point(57, 160);
            this.textFixedOclcNumber.Name = "textFixedOclcNumber";
            this.textFixedOclcNumber.Size = new System.Drawing.Size(151, 20);
            this.textFixedOclcNumber.TabIndex = 5;
            // 
            // labelFixedOclcNumber
            // 
            this.labelFixedOclcNumber.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedOclcNumber.Location = new System.Drawing.Point(20, 166);
            this.labelFixedOclcNumber.Name = "labelFixedOclcNumber";
            this.labelFixedOclcNumber.Size = new System.Drawing.Size(35, 14);
            this.labelFixedOclcNumber.TabIndex = 4;
            this.labelFixedOclcNumber.Text = "OCLC:";
            this.labelFixedOclcNumber.ToolTip = "OCLC Number";
            // 
            // labelFixedHoldings
            // 
            this.labelFixedHoldings.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedHoldings.Location = new System.Drawing.Point(5, 141);
            this.labelFixedHoldings.Name = "labelFixedHoldings";
            this.labelFixedHoldings.Size = new System.Drawing.Size(77, 14);
            this.labelFixedHoldings.TabIndex = 3;
            this.labelFixedHoldings.Text = "NO HOLDINGS";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.webBrowserResultCitation);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.webBrowserRequestDetailCitation);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1002, 132);
            this.splitContainerControl1.SplitterPosition = 483;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // webBrowserResultCitation
            // 
            this.webBrowserResultCitation.AllowWebBrowserDrop = false;
            this.webBrowserResultCitation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserResultCitation.Location = new System.Drawing.Point(0, 0);
            this.webBrowserResultCitation.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserResultCitation.Name = "webBrowserResultCitation";
            this.webBrowserResultCitation.ScriptErrorsSuppressed = true;
            this.webBrowserResultCitation.Size = new System.Drawing.Size(483, 128);
            this.webBrowserResultCitation.TabIndex = 0;
            // 
            // webBrowserRequestDetailCitation
            // 
            this.webBrowserRequestDetailCitation.AllowWebBrowserDrop = false;
            this.webBrowserRequestDetailCitation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRequestDetailCitation.Location = new System.Drawing.Point(0, 0);
            this.webBrowserRequestDetailCitation.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRequestDetailCitation.Name = "webBrowserRequestDetailCitation";
            this.webBrowserRequestDetailCitation.ScriptErrorsSuppressed = true;
            this.webBrowserRequestDetailCitation.Size = new System.Drawing.Size(510, 128);
            this.webBrowserRequestDetailCitation.TabIndex = 1;
            // 
            // tabPageHoldings
            // 
            this.tabPageHoldings.Controls.Add(this.splitContainerHoldings);
            this.tabPageHoldings.Name = "tabPageHoldings";
            this.tabPageHoldings.Size = new System.Drawing.Size(1011, 488);
            this.tabPageHoldings.Text = "Holdings";
            // 
            // splitContainerHoldings
            // 
            this.splitContainerHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHoldings.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHoldings.Name = "splitContainerHoldings";
            // 
            // splitContainerHoldings.Panel1
            // 
            this.splitContainerHoldings.Panel1.Controls.Add(this.tabControlHoldings);
            this.splitContainerHoldings.Panel1.Text = "HoldingsResults";
            // 
            // splitContainerHoldings.Panel2
            // 
            this.splitContainerHoldings.Panel2.Controls.Add(this.groupHoldingsCitation);
            this.splitContainerHoldings.Panel2.Controls.Add(this.groupPreviousRequests);
            this.splitContainerHoldings.Panel2.Controls.Add(this.buttonCreateWorkForm);
            this.splitContainerHoldings.Panel2.Controls.Add(this.groupLenders);
            this.splitContainerHoldings.Panel2.Controls.Add(this.groupHoldingsManualEntry);
            this.splitContainerHoldings.Panel2.Text = "HoldingsEntry";
            this.splitContainerHoldings.Size = new System.Drawing.Size(1011, 488);
            this.splitContainerHoldings.SplitterPosition = 711;
            this.splitContainerHoldings.TabIndex = 0;
            this.splitContainerHoldings.Text = "splitContainerHoldings";
            // 
            // tabControlHoldings
            // 
            this.tabControlHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHoldings.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControlHoldings.Location = new System.Drawing.Point(0, 0);
            this.tabControlHoldings.Name = "tabControlHoldings";
            this.tabControlHoldings.SelectedTabPage = this.tabPageHoldingsDefault;
            this.tabControlHoldings.Size = new System.Drawing.Size(711, 488);
            this.tabControlHoldings.TabIndex = 14;
            this.tabControlHoldings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageHoldingsDefault,
            this.tabPageHoldingsLocal});
            // 
            // tabPageHoldingsDefault
            // 
            this.tabPageHoldingsDefault.Controls.Add(this.gridControlHoldingsDefault);
            this.tabPageHoldingsDefault.Name = "tabPageHoldingsDefault";
            this.tabPageHoldingsDefault.Size = new System.Drawing.Size(705, 460);
            this.tabPageHoldingsDefault.Text = "Default";
            // 
            // gridControlHoldingsDefault
            // 
            this.gridControlHoldingsDefault.ContextMenuStrip = this.contextMenuStripHoldings;
            this.gridControlHoldingsDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHoldingsDefault.Location = new System.Drawing.Point(0, 0);
            this.gridControlHoldingsDefault.MainView = this.gridViewHoldingsDefault;
            this.gridControlHoldingsDefault.MenuManager = this.ribbon;
            this.gridControlHoldingsDefault.Name = "gridControlHoldingsDefault";
            this.gridControlHoldingsDefault.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEditSymbol});
            this.gridControlHoldingsDefault.Size = new System.Drawing.Size(705, 460);
            this.gridControlHoldingsDefault.TabIndex = 1;
            this.gridControlHoldingsDefault.ToolTipController = this.holdingsToolTipController;
            this.gridControlHoldingsDefault.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHoldingsDefault,
            this.gridViewLocalHoldings});
            this.gridControlHoldingsDefault.MouseLeave += new System.EventHandler(this.gridControlHoldings_MouseLeave);
            // 
            // contextMenuStripHoldings
            // 
            this.contextMenuStripHoldings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuOclcPoliciesDirectory});
            this.contextMenuStripHoldings.Name = "contextMenuStripHoldings";
            this.contextMenuStripHoldings.Size = new System.Drawing.Size(166, 26);
            this.contextMenuStripHoldings.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripHoldings_Opening);
            // 
            // toolStripMenuOclcPoliciesDirectory
            // 
            this.toolStripMenuOclcPoliciesDirectory.Name = "toolStripMenuOclcPoliciesDirectory";
            this.toolStripMenuOclcPoliciesDirectory.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuOclcPoliciesDirectory.Text = "Policies Directory";
            this.toolStripMenuOclcPoliciesDirectory.Click += new System.EventHandler(this.toolStripMenuOclcPoliciesDirectory_Click);
            // 
            // gridViewHoldingsDefault
            // 
            this.gridViewHoldingsDefault.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridHoldingsDefaultGroup,
            this.gridHoldingsDefault1,
            this.gridHoldingsDefault2,
            this.gridHoldingsDefault3,
            this.gridHoldingsDefault4,
            this.gridHoldingsDefault5,
            this.gridHoldingsDefault6,
            this.gridHoldingsDefault7,
            this.gridHoldingsDefault8});
            this.gridViewHoldingsDefault.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewHoldingsDefault.GridControl = this.gridControlHoldingsDefault;
            this.gridViewHoldingsDefault.GroupCount = 1;
            this.gridViewHoldingsDefault.GroupFormat = "[#image]{1} {2}";
            this.gridViewHoldingsDefault.LevelIndent = 0;
            this.gridViewHoldingsDefault.Name = "gridViewHoldingsDefault";
            this.gridViewHoldingsDefault.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewHoldingsDefault.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewHoldingsDefault.OptionsBehavior.Editable = false;
            this.gridViewHoldingsDefault.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewHoldingsDefault.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHoldingsDefault.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewHoldingsDefault.OptionsView.ShowColumnHeaders = false;
            this.gridViewHoldingsDefault.OptionsView.ShowGroupPanel = false;
            this.gridViewHoldingsDefault.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewHoldingsDefault.OptionsView.ShowIndicator = false;
            this.gridViewHoldingsDefault.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewHoldingsDefault.RowHeight = 40;
            this.gridViewHoldingsDefault.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridHoldingsDefaultGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewHoldingsDefault.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewHoldingsDefault_CustomDrawCell);
            this.gridViewHoldingsDefault.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewDefault_CustomColumnSort);
            this.gridViewHoldingsDefault.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewDefault_MouseMove);
            this.gridViewHoldingsDefault.DoubleClick += new System.EventHandler(this.gridViewHoldingsDefault_DoubleClick);
            // 
            // gridHoldingsDefaultGroup
            // 
            this.gridHoldingsDefaultGroup.Caption = "Group";
            this.gridHoldingsDefaultGroup.FieldName = "Group";
            this.gridHoldingsDefaultGroup.Name = "gridHoldingsDefaultGroup";
            this.gridHoldingsDefaultGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridHoldingsDefaultGroup.Width = 70;
            // 
            // gridHoldingsDefault1
            // 
            this.gridHoldingsDefault1.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault1.Caption = "Symbol1";
            this.gridHoldingsDefault1.FieldName = "Symbol1";
            this.gridHoldingsDefault1.Name = "gridHoldingsDefault1";
            this.gridHoldingsDefault1.Visible = true;
            this.gridHoldingsDefault1.VisibleIndex = 0;
            this.gridHoldingsDefault1.Width = 96;
            // 
            // gridHoldingsDefault2
            // 
            this.gridHoldingsDefault2.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault2.Caption = "Symbol2";
            this.gridHoldingsDefault2.FieldName = "Symbol2";
            this.gridHoldingsDefault2.Name = "gridHoldingsDefault2";
            this.gridHoldingsDefault2.Visible = true;
            this.gridHoldingsDefault2.VisibleIndex = 1;
            this.gridHoldingsDefault2.Width = 96;
            // 
            // gridHoldingsDefault3
            // 
            this.gridHoldingsDefault3.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault3.Caption = "Symbol3";
            this.gridHoldingsDefault3.FieldName = "Symbol3";
            this.gridHoldingsDefault3.Name = "gridHoldingsDefault3";
            this.gridHoldingsDefault3.Visible = true;
            this.gridHoldingsDefault3.VisibleIndex = 2;
            this.gridHoldingsDefault3.Width = 96;
            // 
            // gridHoldingsDefault4
            // 
            this.gridHoldingsDefault4.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault4.Caption = "Symbol4";
            this.gridHoldingsDefault4.FieldName = "Symbol4";
            this.gridHoldingsDefault4.Name = "gridHoldingsDefault4";
            this.gridHoldingsDefault4.Visible = true;
            this.gridHoldingsDefault4.VisibleIndex = 3;
            this.gridHoldingsDefault4.Width = 96;
            // 
            // gridHoldingsDefault5
            // 
            this.gridHoldingsDefault5.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault5.Caption = "Symbol5";
            this.gridHoldingsDefault5.FieldName = "Symbol5";
            this.gridHoldingsDefault5.Name = "gridHoldingsDefault5";
            this.gridHoldingsDefault5.Visible = true;
            this.gridHoldingsDefault5.VisibleIndex = 4;
            this.gridHoldingsDefault5.Width = 96;
            // 
            // gridHoldingsDefault6
            // 
            this.gridHoldingsDefault6.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault6.Caption = "Symbol6";
            this.gridHoldingsDefault6.FieldName = "Symbol6";
            this.gridHoldingsDefault6.Name = "gridHoldingsDefault6";
            this.gridHoldingsDefault6.Visible = true;
            this.gridHoldingsDefault6.VisibleIndex = 5;
            this.gridHoldingsDefault6.Width = 96;
            // 
            // gridHoldingsDefault7
            // 
            this.gridHoldingsDefault7.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault7.Caption = "Symbol7";
            this.gridHoldingsDefault7.FieldName = "Symbol7";
            this.gridHoldingsDefault7.Name = "gridHoldingsDefault7";
            this.gridHoldingsDefault7.Visible = true;
            this.gridHoldingsDefault7.VisibleIndex = 6;
            this.gridHoldingsDefault7.Width = 96;
            // 
            // gridHoldingsDefault8
            // 
            this.gridHoldingsDefault8.AppearanceCell.Options.UseTextOptions = true;
            this.gridHoldingsDefault8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHoldingsDefault8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridHoldingsDefault8.Caption = "Symbol8";
            this.gridHoldingsDefault8.FieldName = "Symbol8";
            this.gridHoldingsDefault8.Name = "gridHoldingsDefault8";
            this.gridHoldingsDefault8.Visible = true;
            this.gridHoldingsDefault8.VisibleIndex = 7;
            this.gridHoldingsDefault8.Width = 96;
            // 
            // repositoryItemRichTextEditSymbol
            // 
            this.repositoryItemRichTextEditSymbol.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEditSymbol.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemRichTextEditSymbol.Appearance.Options.UseForeColor = true;
            this.repositoryItemRichTextEditSymbol.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEditSymbol.Name = "repositoryItemRichTextEditSymbol";
            this.repositoryItemRichTextEditSymbol.ShowCaretInReadOnly = false;
            // 
            // holdingsToolTipController
            // 
            this.holdingsToolTipController.AllowHtmlText = true;
            this.holdingsToolTipController.InitialDelay = 250;
            this.holdingsToolTipController.ReshowDelay = 50;
            this.holdingsToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.holdingsToolTipController_GetActiveObjectInfo);
            // 
            // gridViewLocalHoldings
            // 
            this.gridViewLocalHoldings.GridControl = this.gridControlHoldingsDefault;
            this.gridViewLocalHoldings.Name = "gridViewLocalHoldings";
            // 
            // tabPageHoldingsLocal
            // 
            this.tabPageHoldingsLocal.Controls.Add(this.gridControlHoldingsLocal);
            this.tabPageHoldingsLocal.Name = "tabPageHoldingsLocal";
            this.tabPageHoldingsLocal.Size = new System.Drawing.Size(705, 460);
            this.tabPageHoldingsLocal.Text = "Local";
            // 
            // gridControlHoldingsLocal
            // 
            this.gridControlHoldingsLocal.ContextMenuStrip = this.contextMenuStripHoldings;
            this.gridControlHoldingsLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHoldingsLocal.Location = new System.Drawing.Point(0, 0);
            this.gridControlHoldingsLocal.MainView = this.gridViewHoldingsLocal;
            this.gridControlHoldingsLocal.Name = "gridControlHoldingsLocal";
            this.gridControlHoldingsLocal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEditLocalSymbol});
            this.gridControlHoldingsLocal.Size = new System.Drawing.Size(705, 460);
            this.gridControlHoldingsLocal.TabIndex = 2;
            this.gridControlHoldingsLocal.ToolTipController = this.holdingsToolTipController;
            this.gridControlHoldingsLocal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHoldingsLocal});
            this.gridControlHoldingsLocal.MouseLeave += new System.EventHandler(this.gridControlHoldings_MouseLeave);
            // 
            // gridViewHoldingsLocal
            // 
            this.gridViewHoldingsLocal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHoldingsLocalGroup,
            this.gridColumnHoldingsLocalSymbol,
            this.gridColumnHoldingsLocalHoldings});
            this.gridViewHoldingsLocal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewHoldingsLocal.GridControl = this.gridControlHoldingsLocal;
            this.gridViewHoldingsLocal.GroupCount = 1;
            this.gridViewHoldingsLocal.GroupFormat = "[#image]{1} {2}";
            this.gridViewHoldingsLocal.Name = "gridViewHoldingsLocal";
            this.gridViewHoldingsLocal.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewHoldingsLocal.OptionsBehavior.Editable = false;
            this.gridViewHoldingsLocal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHoldingsLocal.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewHoldingsLocal.OptionsView.RowAutoHeight = true;
            this.gridViewHoldingsLocal.OptionsView.ShowColumnHeaders = false;
            this.gridViewHoldingsLocal.OptionsView.ShowGroupPanel = false;
            this.gridViewHoldingsLocal.OptionsView.ShowIndicator = false;
            this.gridViewHoldingsLocal.RowHeight = 40;
            this.gridViewHoldingsLocal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHoldingsLocalGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewHoldingsLocal.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewHoldingsDefault_CustomDrawCell);
            this.gridViewHoldingsLocal.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewHoldingsLocal_CustomColumnSort);
            this.gridViewHoldingsLocal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewDefault_MouseMove);
            this.gridViewHoldingsLocal.DoubleClick += new System.EventHandler(this.gridViewHoldingsLocal_DoubleClick);
            // 
            // gridColumnHoldingsLocalGroup
            // 
            this.gridColumnHoldingsLocalGroup.Caption = "Group";
            this.gridColumnHoldingsLocalGroup.FieldName = "Group";
            this.gridColumnHoldingsLocalGroup.Name = "gridColumnHoldingsLocalGroup";
            this.gridColumnHoldingsLocalGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHoldingsLocalSymbol
            // 
            this.gridColumnHoldingsLocalSymbol.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHoldingsLocalSymbol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHoldingsLocalSymbol.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnHoldingsLocalSymbol.Caption = "Symbol";
            this.gridColumnHoldingsLocalSymbol.ColumnEdit = this.repositoryItemRichTextEditLocalSymbol;
            this.gridColumnHoldingsLocalSymbol.FieldName = "Symbol";
            this.gridColumnHoldingsLocalSymbol.Name = "gridColumnHoldingsLocalSymbol";
            this.gridColumnHoldingsLocalSymbol.Visible = true;
            this.gridColumnHoldingsLocalSymbol.VisibleIndex = 0;
            this.gridColumnHoldingsLocalSymbol.Width = 125;
            // 
            // repositoryItemRichTextEditLocalSymbol
            // 
            this.repositoryItemRichTextEditLocalSymbol.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEditLocalSymbol.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemRichTextEditLocalSymbol.Appearance.Options.UseForeColor = true;
            this.repositoryItemRichTextEditLocalSymbol.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEditLocalSymbol.Name = "repositoryItemRichTextEditLocalSymbol";
            this.repositoryItemRichTextEditLocalSymbol.ShowCaretInReadOnly = false;
            // 
            // gridColumnHoldingsLocalHoldings
            // 
            this.gridColumnHoldingsLocalHoldings.Caption = "Local Holdings";
            this.gridColumnHoldingsLocalHoldings.FieldName = "Holdings";
            this.gridColumnHoldingsLocalHoldings.Name = "gridColumnHoldingsLocalHoldings";
            this.gridColumnHoldingsLocalHoldings.Visible = true;
            this.gridColumnHoldingsLocalHoldings.VisibleIndex = 1;
            this.gridColumnHoldingsLocalHoldings.Width = 578;
            // 
            // groupHoldingsCitation
            // 
            this.groupHoldingsCitation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHoldingsCitation.Controls.Add(this.webBrowserRequestHoldingsCitation);
            this.groupHoldingsCitation.Location = new System.Drawing.Point(2, 1);
            this.groupHoldingsCitation.Name = "groupHoldingsCitation";
            this.groupHoldingsCitation.Size = new System.Drawing.Size(291, 122);
            this.groupHoldingsCitation.TabIndex = 14;
            this.groupHoldingsCitation.Text = "Request Citation";
            // 
            // webBrowserRequestHoldingsCitation
            // 
            this.webBrowserRequestHoldingsCitation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRequestHoldingsCitation.Location = new System.Drawing.Point(2, 21);
            this.webBrowserRequestHoldingsCitation.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRequestHoldingsCitation.Name = "webBrowserRequestHoldingsCitation";
            this.webBrowserRequestHoldingsCitation.ScriptErrorsSuppressed = true;
            this.webBrowserRequestHoldingsCitation.Size = new System.Drawing.Size(287, 99);
            this.webBrowserRequestHoldingsCitation.TabIndex = 2;
            // 
            // groupPreviousRequests
            // 
            this.groupPreviousRequests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPreviousRequests.Controls.Add(this.treeViewPreviousRequests);
            this.groupPreviousRequests.Location = new System.Drawing.Point(2, 330);
            this.groupPreviousRequests.Name = "groupPreviousRequests";
            this.groupPreviousRequests.Size = new System.Drawing.Size(291, 151);
            this.groupPreviousRequests.TabIndex = 18;
            this.groupPreviousRequests.Text = "Previous Requests";
            // 
            // treeViewPreviousRequests
            // 
            this.treeViewPreviousRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPreviousRequests.Location = new System.Drawing.Point(2, 21);
            this.treeViewPreviousRequests.Name = "treeViewPreviousRequests";
            this.treeViewPreviousRequests.Size = new System.Drawing.Size(287, 128);
            this.treeViewPreviousRequests.TabIndex = 0;
            this.treeViewPreviousRequests.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewPreviousRequests_NodeMouseDoubleClick);
            // 
            // buttonCreateWorkForm
            // 
            this.buttonCreateWorkForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCreateWorkForm.Location = new System.Drawing.Point(2, 301);
            this.buttonCreateWorkForm.Name = "buttonCreateWorkForm";
            this.buttonCreateWorkForm.Size = new System.Drawing.Size(291, 23);
            this.buttonCreateWorkForm.TabIndex = 17;
            this.buttonCreateWorkForm.Text = "Create Work Form";
            this.buttonCreateWorkForm.Click += new System.EventHandler(this.buttonCreateWorkForm_Click);
            // 
            // groupLenders
            // 
            this.groupLenders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLenders.Controls.Add(this.listBoxLenders);
            this.groupLenders.Controls.Add(this.buttonLendersDelete);
            this.groupLenders.Controls.Add(this.buttonLendersClear);
            this.groupLenders.Location = new System.Drawing.Point(2, 183);
            this.groupLenders.Name = "groupLenders";
            this.groupLenders.Size = new System.Drawing.Size(291, 112);
            this.groupLenders.TabIndex = 16;
            this.groupLenders.Text = "Selected Lenders";
            // 
            // listBoxLenders
            // 
            this.listBoxLenders.AllowDrop = true;
            this.listBoxLenders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxLenders.Location = new System.Drawing.Point(4, 24);
            this.listBoxLenders.Name = "listBoxLenders";
            this.listBoxLenders.Size = new System.Drawing.Size(219, 84);
            this.listBoxLenders.TabIndex = 2;
            this.listBoxLenders.SelectedIndexChanged += new System.EventHandler(this.listBoxLenders_SelectedIndexChanged);
            this.listBoxLenders.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxLenders_DragDrop);
            this.listBoxLenders.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxLenders_DragOver);
            this.listBoxLenders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxLenders_KeyDown);
            this.listBoxLenders.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxLenders_MouseDown);
            this.listBoxLenders.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxLenders_MouseMove);
            // 
            // buttonLendersDelete
            // 
            this.buttonLendersDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLendersDelete.Enabled = false;
            this.buttonLendersDelete.Location = new System.Drawing.Point(229, 53);
            this.buttonLendersDelete.Name = "buttonLendersDelete";
            this.buttonLendersDelete.Size = new System.Drawing.Size(57, 23);
            this.buttonLendersDelete.TabIndex = 1;
            this.buttonLendersDelete.Text = "Delete";
            this.buttonLendersDelete.Click += new System.EventHandler(this.buttonLendersDelete_Click);
            // 
            // buttonLendersClear
            // 
            this.buttonLendersClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLendersClear.Enabled = false;
            this.buttonLendersClear.Location = new System.Drawing.Point(229, 24);
            this.buttonLendersClear.Name = "buttonLendersClear";
            this.buttonLendersClear.Size = new System.Drawing.Size(57, 23);
            this.buttonLendersClear.TabIndex = 0;
            this.buttonLendersClear.Text = "Clear";
            this.buttonLendersClear.Click += new System.EventHandler(this.buttonLendersClear_Click);
            // 
            // groupHoldingsManualEntry
            // 
            this.groupHoldingsManualEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHoldingsManualEntry.Controls.Add(this.buttonEditManualEntry);
            this.groupHoldingsManualEntry.Location = new System.Drawing.Point(2, 129);
            this.groupHoldingsManualEntry.Name = "groupHoldingsManualEntry";
            this.groupHoldingsManualEntry.Size = new System.Drawing.Size(291, 48);
            this.groupHoldingsManualEntry.TabIndex = 15;
            this.groupHoldingsManualEntry.Text = "Manual Entry";
            // 
            // buttonEditManualEntry
            // 
            this.buttonEditManualEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditManualEntry.EditValue = "";
            this.buttonEditManualEntry.Location = new System.Drawing.Point(4, 24);
            this.buttonEditManualEntry.Name = "buttonEditManualEntry";
            this.buttonEditManualEntry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Add", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.buttonEditManualEntry.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEditManualEntry.Properties.Mask.EditMask = "\\S+";
            this.buttonEditManualEntry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEditManualEntry.Size = new System.Drawing.Size(283, 20);
            this.buttonEditManualEntry.TabIndex = 0;
            this.buttonEditManualEntry.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditManualEntry_Properties_ButtonClick);
            this.buttonEditManualEntry.EditValueChanged += new System.EventHandler(this.buttonEditManualEntry_Properties_EditValueChanged);
            this.buttonEditManualEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEditManualEntry_KeyDown);
            // 
            // tabPageWorkForm
            // 
            this.tabPageWorkForm.Controls.Add(this.layoutControlWorkForm);
            this.tabPageWorkForm.Name = "tabPageWorkForm";
            this.tabPageWorkForm.Size = new System.Drawing.Size(1011, 488);
            this.tabPageWorkForm.Text = "Work Form";
            // 
            // layoutControlWorkForm
            // 
            this.layoutControlWorkForm.Controls.Add(this.textWorkFormBillToPostal);
            this.layoutControlWorkForm.Controls.Add(this.textWorkFormShipToPostal);
            this.layoutControlWorkForm.Controls.Add(this.textWorkFormBillToAttention);
        }
    }
}
