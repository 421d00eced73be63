using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcResourceSharingSettings 
    {
        private void InitializeComponentPart4()
        {
            this.listBoxAvailableGroups.DragOver += new System.Windows.Forms.DragEventHandler(this.pathGroups_DragOver);
            this.listBoxAvailableGroups.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAvailableGroups_MouseDoubleClick);
            this.listBoxAvailableGroups.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pathGroups_MouseDown);
            this.listBoxAvailableGroups.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pathGroups_MouseMove);
            // 
            // labelPathDescription
            // 
            this.labelPathDescription.Location = new System.Drawing.Point(12, 39);
            this.labelPathDescription.Name = "labelPathDescription";
            this.labelPathDescription.Size = new System.Drawing.Size(53, 13);
            this.labelPathDescription.TabIndex = 14;
            this.labelPathDescription.Text = "Description";
            // 
            // textBoxCustomHoldingsPathDescription
            // 
            this.textBoxCustomHoldingsPathDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomHoldingsPathDescription.EditValue = "";
            this.textBoxCustomHoldingsPathDescription.Location = new System.Drawing.Point(71, 36);
            this.textBoxCustomHoldingsPathDescription.Name = "textBoxCustomHoldingsPathDescription";
            this.textBoxCustomHoldingsPathDescription.Size = new System.Drawing.Size(892, 20);
            this.textBoxCustomHoldingsPathDescription.TabIndex = 15;
            // 
            // labelPathName
            // 
            this.labelPathName.Location = new System.Drawing.Point(38, 13);
            this.labelPathName.Name = "labelPathName";
            this.labelPathName.Size = new System.Drawing.Size(27, 13);
            this.labelPathName.TabIndex = 13;
            this.labelPathName.Text = "Name";
            // 
            // comboBoxCustomHoldingsPathName
            // 
            this.comboBoxCustomHoldingsPathName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCustomHoldingsPathName.Location = new System.Drawing.Point(71, 10);
            this.comboBoxCustomHoldingsPathName.Name = "comboBoxCustomHoldingsPathName";
            this.comboBoxCustomHoldingsPathName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCustomHoldingsPathName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCustomHoldingsPathName.Size = new System.Drawing.Size(892, 20);
            this.comboBoxCustomHoldingsPathName.TabIndex = 16;
            this.comboBoxCustomHoldingsPathName.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomHoldingsPathName_SelectedIndexChanged);
            // 
            // textBoxCustomHoldingsPathName
            // 
            this.textBoxCustomHoldingsPathName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomHoldingsPathName.Location = new System.Drawing.Point(71, 10);
            this.textBoxCustomHoldingsPathName.Name = "textBoxCustomHoldingsPathName";
            this.textBoxCustomHoldingsPathName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCustomHoldingsPathName.Properties.MaxLength = 8;
            this.textBoxCustomHoldingsPathName.Size = new System.Drawing.Size(892, 20);
            this.textBoxCustomHoldingsPathName.TabIndex = 12;
            this.textBoxCustomHoldingsPathName.Visible = false;
            this.textBoxCustomHoldingsPathName.EditValueChanged += new System.EventHandler(this.textBoxCustomHoldingsPathName_EditValueChanged);
            // 
            // tabControlResourceSharingSettings
            // 
            this.tabControlResourceSharingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlResourceSharingSettings.Location = new System.Drawing.Point(0, 142);
            this.tabControlResourceSharingSettings.Name = "tabControlResourceSharingSettings";
            this.tabControlResourceSharingSettings.SelectedTabPage = this.tabCustomHoldingsPaths;
            this.tabControlResourceSharingSettings.Size = new System.Drawing.Size(978, 475);
            this.tabControlResourceSharingSettings.TabIndex = 1;
            this.tabControlResourceSharingSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCustomHoldingsPaths,
            this.tabCustomHoldingsGroup,
            this.tabConstantData,
            this.tabDirectRequestProfiles,
            this.tabSavedRequestFieldOrder});
            this.tabControlResourceSharingSettings.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlResourceSharingSettings_SelectedPageChanged);
            // 
            // tabCustomHoldingsGroup
            // 
            this.tabCustomHoldingsGroup.Controls.Add(this.groupCustomHoldingsGroups);
            this.tabCustomHoldingsGroup.Name = "tabCustomHoldingsGroup";
            this.tabCustomHoldingsGroup.Size = new System.Drawing.Size(972, 446);
            this.tabCustomHoldingsGroup.Text = "Custom Holdings Group";
            // 
            // groupCustomHoldingsGroups
            // 
            this.groupCustomHoldingsGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCustomHoldingsGroups.Controls.Add(this.buttonCustomHoldingsGroupRemoveAllSymbols);
            this.groupCustomHoldingsGroups.Controls.Add(this.buttonCustomHoldingsGroupRemoveSelectedSymbol);
            this.groupCustomHoldingsGroups.Controls.Add(this.buttonCustomHoldingsGroupAddSymbol);
            this.groupCustomHoldingsGroups.Controls.Add(this.labelCustomHoldingGroupSymbol);
            this.groupCustomHoldingsGroups.Controls.Add(this.textBoxCustomHoldingsGroupSymbol);
            this.groupCustomHoldingsGroups.Controls.Add(this.textBoxCustomHoldingsGroupDescription);
            this.groupCustomHoldingsGroups.Controls.Add(this.labelCustomHoldingsGroupDescription);
            this.groupCustomHoldingsGroups.Controls.Add(this.labelCustomHoldingsGroupName);
            this.groupCustomHoldingsGroups.Controls.Add(this.listBoxGroupSymbols);
            this.groupCustomHoldingsGroups.Controls.Add(this.textBoxCustomHoldingsGroupName);
            this.groupCustomHoldingsGroups.Controls.Add(this.comboBoxCustomHoldingsGroupName);
            this.groupCustomHoldingsGroups.Location = new System.Drawing.Point(3, 2);
            this.groupCustomHoldingsGroups.Name = "groupCustomHoldingsGroups";
            this.groupCustomHoldingsGroups.Size = new System.Drawing.Size(963, 447);
            this.groupCustomHoldingsGroups.TabIndex = 2;
            this.groupCustomHoldingsGroups.Text = "Custom Holdings Groups";
            // 
            // buttonCustomHoldingsGroupRemoveAllSymbols
            // 
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Enabled = false;
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Image = global::RalbeTec.ILLiad.Client.Properties.Resources.Remove16;
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Location = new System.Drawing.Point(761, 195);
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Name = "buttonCustomHoldingsGroupRemoveAllSymbols";
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Size = new System.Drawing.Size(197, 23);
            this.buttonCustomHoldingsGroupRemoveAllSymbols.TabIndex = 15;
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Text = "Remove All Symbols";
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Click += new System.EventHandler(this.buttonCustomHoldingsGroupRemoveAllSymbols_Click);
            // 
            // buttonCustomHoldingsGroupRemoveSelectedSymbol
            // 
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Enabled = false;
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Image = global::RalbeTec.ILLiad.Client.Properties.Resources.DeleteTransaction16;
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Location = new System.Drawing.Point(761, 166);
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Name = "buttonCustomHoldingsGroupRemoveSelectedSymbol";
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Size = new System.Drawing.Size(197, 23);
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.TabIndex = 14;
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Text = "Remove Selected Symbols";
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Click += new System.EventHandler(this.buttonCustomHoldingsGroupRemoveSelectedSymbol_Click);
            // 
            // buttonCustomHoldingsGroupAddSymbol
            // 
            this.buttonCustomHoldingsGroupAddSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCustomHoldingsGroupAddSymbol.Enabled = false;
            this.buttonCustomHoldingsGroupAddSymbol.Image = global::RalbeTec.ILLiad.Client.Properties.Resources.Add16;
            this.buttonCustomHoldingsGroupAddSymbol.Location = new System.Drawing.Point(761, 137);
            this.buttonCustomHoldingsGroupAddSymbol.Name = "buttonCustomHoldingsGroupAddSymbol";
            this.buttonCustomHoldingsGroupAddSymbol.Size = new System.Drawing.Size(197, 23);
            this.buttonCustomHoldingsGroupAddSymbol.TabIndex = 13;
            this.buttonCustomHoldingsGroupAddSymbol.Text = "Add Symbol to Group";
            this.buttonCustomHoldingsGroupAddSymbol.Click += new System.EventHandler(this.buttonCustomHoldingsGroupAddSymbol_Click);
            // 
            // labelCustomHoldingGroupSymbol
            // 
            this.labelCustomHoldingGroupSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCustomHoldingGroupSymbol.Location = new System.Drawing.Point(761, 110);
            this.labelCustomHoldingGroupSymbol.Name = "labelCustomHoldingGroupSymbol";
            this.labelCustomHoldingGroupSymbol.Size = new System.Drawing.Size(34, 13);
            this.labelCustomHoldingGroupSymbol.TabIndex = 12;
            this.labelCustomHoldingGroupSymbol.Text = "Symbol";
            // 
            // textBoxCustomHoldingsGroupSymbol
            // 
            this.textBoxCustomHoldingsGroupSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomHoldingsGroupSymbol.Location = new System.Drawing.Point(801, 107);
            this.textBoxCustomHoldingsGroupSymbol.Name = "textBoxCustomHoldingsGroupSymbol";
            this.textBoxCustomHoldingsGroupSymbol.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCustomHoldingsGroupSymbol.Size = new System.Drawing.Size(157, 20);
            this.textBoxCustomHoldingsGroupSymbol.TabIndex = 11;
            this.textBoxCustomHoldingsGroupSymbol.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxCustomHoldingsGroupSymbol_EditValueChanging);
            // 
            // textBoxCustomHoldingsGroupDescription
            // 
            this.textBoxCustomHoldingsGroupDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomHoldingsGroupDescription.EditValue = "";
            this.textBoxCustomHoldingsGroupDescription.Location = new System.Drawing.Point(74, 51);
            this.textBoxCustomHoldingsGroupDescription.Name = "textBoxCustomHoldingsGroupDescription";
            this.textBoxCustomHoldingsGroupDescription.Size = new System.Drawing.Size(884, 20);
            this.textBoxCustomHoldingsGroupDescription.TabIndex = 9;
            // 
            // labelCustomHoldingsGroupDescription
            // 
            this.labelCustomHoldingsGroupDescription.Location = new System.Drawing.Point(15, 54);
            this.labelCustomHoldingsGroupDescription.Name = "labelCustomHoldingsGroupDescription";
            this.labelCustomHoldingsGroupDescription.Size = new System.Drawing.Size(53, 13);
            this.labelCustomHoldingsGroupDescription.TabIndex = 8;
            this.labelCustomHoldingsGroupDescription.Text = "Description";
            // 
            // labelCustomHoldingsGroupName
            // 
            this.labelCustomHoldingsGroupName.Location = new System.Drawing.Point(41, 26);
            this.labelCustomHoldingsGroupName.Name = "labelCustomHoldingsGroupName";
            this.labelCustomHoldingsGroupName.Size = new System.Drawing.Size(27, 13);
            this.labelCustomHoldingsGroupName.TabIndex = 7;
            this.labelCustomHoldingsGroupName.Text = "Name";
            // 
            // listBoxGroupSymbols
            // 
            this.listBoxGroupSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxGroupSymbols.Location = new System.Drawing.Point(6, 98);
            this.listBoxGroupSymbols.Name = "listBoxGroupSymbols";
            this.listBoxGroupSymbols.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxGroupSymbols.Size = new System.Drawing.Size(740, 344);
            this.listBoxGroupSymbols.TabIndex = 1;
            this.listBoxGroupSymbols.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxSelectedGroups_KeyDown);
            this.listBoxGroupSymbols.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxGroupSymbols_KeyUp);
            // 
            // textBoxCustomHoldingsGroupName
            // 
            this.textBoxCustomHoldingsGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomHoldingsGroupName.Location = new System.Drawing.Point(74, 23);
            this.textBoxCustomHoldingsGroupName.Name = "textBoxCustomHoldingsGroupName";
            this.textBoxCustomHoldingsGroupName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCustomHoldingsGroupName.Properties.MaxLength = 8;
            this.textBoxCustomHoldingsGroupName.Size = new System.Drawing.Size(884, 20);
            this.textBoxCustomHoldingsGroupName.TabIndex = 6;
            this.textBoxCustomHoldingsGroupName.Visible = false;
            this.textBoxCustomHoldingsGroupName.EditValueChanged += new System.EventHandler(this.textBoxCustomHoldingsGroupName_EditValueChanged);
            // 
            // comboBoxCustomHoldingsGroupName
            // 
            this.comboBoxCustomHoldingsGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCustomHoldingsGroupName.Location = new System.Drawing.Point(74, 23);
            this.comboBoxCustomHoldingsGroupName.Name = "comboBoxCustomHoldingsGroupName";
            this.comboBoxCustomHoldingsGroupName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCustomHoldingsGroupName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCustomHoldingsGroupName.Size = new System.Drawing.Size(884, 20);
            this.comboBoxCustomHoldingsGroupName.TabIndex = 10;
            this.comboBoxCustomHoldingsGroupName.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomHoldingsGroupName_SelectedIndexChanged);
            // 
            // tabDirectRequestProfiles
            // 
            this.tabDirectRequestProfiles.Controls.Add(this.layoutControlDirectRequestProfiles);
            this.tabDirectRequestProfiles.Controls.Add(this.panelDirectRequestProfilesSelection);
            this.tabDirectRequestProfiles.Name = "tabDirectRequestProfiles";
            this.tabDirectRequestProfiles.Size = new System.Drawing.Size(972, 446);
            this.tabDirectRequestProfiles.Text = "Direct Request Profiles";
            // 
            // layoutControlDirectRequestProfiles
            // 
            this.layoutControlDirectRequestProfiles.Controls.Add(this.comboBoxEditDirectRequestWorldCatDirect);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.panelDirectRequestAdditionalProfile);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.panelDirectRequestRouteToReview);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestRemovePatronDepartment);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestAddPatronDepartment);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestPatronDepartment);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestRemovePatronStatus);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestAddPatronStatus);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestPatronStatus);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestRemoveRequestSource);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.buttonDirectRequestAddRequestSource);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestSource);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxDirectRequestLanguages);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxDirectRequestFormats);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestMaxAgeOfMaterial);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestAgeOfMaterial);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestLatestNeedBeforeDate);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestEarliestNeedBeforeDate);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.textBoxDirectRequestMaxCost);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxPatronDepartments);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxPatronStatuses);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxRequestSources);
            this.layoutControlDirectRequestProfiles.Controls.Add(this.listBoxDirectRequestTypes);
            this.layoutControlDirectRequestProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDirectRequestProfiles.Location = new System.Drawing.Point(0, 68);
            this.layoutControlDirectRequestProfiles.Name = "layoutControlDirectRequestProfiles";
            this.layoutControlDirectRequestProfiles.Root = this.layoutControlGroup2;
            this.layoutControlDirectRequestProfiles.Size = new System.Drawing.Size(972, 378);
            this.layoutControlDirectRequestProfiles.TabIndex = 4;
            this.layoutControlDirectRequestProfiles.Text = "layoutControl1";
            // 
            // comboBoxEditDirectRequestWorldCatDirect
            // 
            this.comboBoxEditDirectRequestWorldCatDirect.Location = new System.Drawing.Point(156, 346);
            this.comboBoxEditDirectRequestWorldCatDirect.MenuManager = this.ribbon;
            this.comboBoxEditDirectRequestWorldCatDirect.Name = "comboBoxEditDirectRequestWorldCatDirect";
            this.comboBoxEditDirectRequestWorldCatDirect.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditDirectRequestWorldCatDirect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDirectRequestWorldCatDirect.Properties.Items.AddRange(new object[] {
            "Unassigned",
            "Yes",
            "No"});
            this.comboBoxEditDirectRequestWorldCatDirect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDirectRequestWorldCatDirect.Size = new System.Drawing.Size(116, 20);
            this.comboBoxEditDirectRequestWorldCatDirect.StyleController = this.layoutControlDirectRequestProfiles;
            this.comboBoxEditDirectRequestWorldCatDirect.TabIndex = 26;
            // 
            // panelDirectRequestAdditionalProfile
            // 
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.labelControlEArticleProcessing);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.comboBoxEditDirectRequestElectronicPriority);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.comboDirectRequestProduceRequest);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.labelDirectRequestProduceRequest);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.comboDirectRequestCustomHoldingsPath);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.labelDirectRequestCustomHoldingsPath);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.labelDirectRequestMinNumInLenderString);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.spinDirectRequestMinNumInLenderString);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.labelDirectRequestConstantDataRecord);
            this.panelDirectRequestAdditionalProfile.Controls.Add(this.comboDirectRequestConstantDataRecord);
            this.panelDirectRequestAdditionalProfile.Location = new System.Drawing.Point(612, 237);
            this.panelDirectRequestAdditionalProfile.Name = "panelDirectRequestAdditionalProfile";
            this.panelDirectRequestAdditionalProfile.Size = new System.Drawing.Size(348, 211);
            this.panelDirectRequestAdditionalProfile.TabIndex = 25;
            // 
            // labelControlEArticleProcessing
            // 
            this.labelControlEArticleProcessing.Location = new System.Drawing.Point(34, 94);
            this.labelControlEArticleProcessing.Name = "labelControlEArticleProcessing";
            this.labelControlEArticleProcessing.Size = new System.Drawing.Size(131, 13);
            this.labelControlEArticleProcessing.TabIndex = 9;
            this.labelControlEArticleProcessing.Text = "Prefers E Article Processing";
            // 
            // comboBoxEditDirectRequestElectronicPriority
            // 
            this.comboBoxEditDirectRequestElectronicPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditDirectRequestElectronicPriority.Location = new System.Drawing.Point(182, 91);
            this.comboBoxEditDirectRequestElectronicPriority.MenuManager = this.ribbon;
            this.comboBoxEditDirectRequestElectronicPriority.Name = "comboBoxEditDirectRequestElectronicPriority";
            this.comboBoxEditDirectRequestElectronicPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDirectRequestElectronicPriority.Properties.Items.AddRange(new object[] {
            "No",
            "E within group",
            "E across groups"});
            this.comboBoxEditDirectRequestElectronicPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDirectRequestElectronicPriority.Size = new System.Drawing.Size(161, 20);
            this.comboBoxEditDirectRequestElectronicPriority.TabIndex = 8;
            // 
            // comboDirectRequestProduceRequest
            // 
            this.comboDirectRequestProduceRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDirectRequestProduceRequest.Location = new System.Drawing.Point(182, 118);
            this.comboDirectRequestProduceRequest.Name = "comboDirectRequestProduceRequest";
            this.comboDirectRequestProduceRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDirectRequestProduceRequest.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboDirectRequestProduceRequest.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDirectRequestProduceRequest.Size = new System.Drawing.Size(161, 20);
            this.comboDirectRequestProduceRequest.TabIndex = 7;
            // 
            // labelDirectRequestProduceRequest
            // 
            this.labelDirectRequestProduceRequest.Location = new System.Drawing.Point(62, 121);
            this.labelDirectRequestProduceRequest.Name = "labelDirectRequestProduceRequest";
            this.labelDirectRequestProduceRequest.Size = new System.Drawing.Size(103, 13);
            this.labelDirectRequestProduceRequest.TabIndex = 6;
            this.labelDirectRequestProduceRequest.Text = "Produce The Request";
            // 
            // comboDirectRequestCustomHoldingsPath
            // 
            this.comboDirectRequestCustomHoldingsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDirectRequestCustomHoldingsPath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "CustomHoldingsPath", true));
            this.comboDirectRequestCustomHoldingsPath.Location = new System.Drawing.Point(182, 64);
            this.comboDirectRequestCustomHoldingsPath.Name = "comboDirectRequestCustomHoldingsPath";
            this.comboDirectRequestCustomHoldingsPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDirectRequestCustomHoldingsPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDirectRequestCustomHoldingsPath.Size = new System.Drawing.Size(161, 20);
            this.comboDirectRequestCustomHoldingsPath.TabIndex = 5;
            this.comboDirectRequestCustomHoldingsPath.EditValueChanged += new System.EventHandler(this.comboDirectRequestCustomHoldingsPath_EditValueChanged);
            // 
            // directRequestProfileBindingSource
            // 
            this.directRequestProfileBindingSource.DataSource = typeof(RalbeTec.Oclc.ResourceSharing.DirectRequestProfile);
            // 
            // labelDirectRequestCustomHoldingsPath
            // 
            this.labelDirectRequestCustomHoldingsPath.Location = new System.Drawing.Point(61, 67);
            this.labelDirectRequestCustomHoldingsPath.Name = "labelDirectRequestCustomHoldingsPath";
            this.labelDirectRequestCustomHoldingsPath.Size = new System.Drawing.Size(104, 13);
            this.labelDirectRequestCustomHoldingsPath.TabIndex = 4;
            this.labelDirectRequestCustomHoldingsPath.Text = "Custom Holdings Path";
            // 
            // labelDirectRequestMinNumInLenderString
            // 
            this.labelDirectRequestMinNumInLenderString.Location = new System.Drawing.Point(7, 39);
            this.labelDirectRequestMinNumInLenderString.Name = "labelDirectRequestMinNumInLenderString";
            this.labelDirectRequestMinNumInLenderString.Size = new System.Drawing.Size(158, 13);
            this.labelDirectRequestMinNumInLenderString.TabIndex = 3;
            this.labelDirectRequestMinNumInLenderString.Text = "Minimum Number in Lender String";
            // 
            // spinDirectRequestMinNumInLenderString
            // 
            this.spinDirectRequestMinNumInLenderString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinDirectRequestMinNumInLenderString.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "MinimumNumberOfLenders", true));
            this.spinDirectRequestMinNumInLenderString.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDirectRequestMinNumInLenderString.Location = new System.Drawing.Point(182, 36);
            this.spinDirectRequestMinNumInLenderString.Name = "spinDirectRequestMinNumInLenderString";
            this.spinDirectRequestMinNumInLenderString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDirectRequestMinNumInLenderString.Properties.IsFloatValue = false;
            this.spinDirectRequestMinNumInLenderString.Properties.Mask.EditMask = "N00";
            this.spinDirectRequestMinNumInLenderString.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinDirectRequestMinNumInLenderString.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDirectRequestMinNumInLenderString.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.spinDirectRequestMinNumInLenderString.Size = new System.Drawing.Size(161, 20);
            this.spinDirectRequestMinNumInLenderString.TabIndex = 2;
            // 
            // labelDirectRequestConstantDataRecord
            // 
            this.labelDirectRequestConstantDataRecord.Location = new System.Drawing.Point(58, 12);
            this.labelDirectRequestConstantDataRecord.Name = "labelDirectRequestConstantDataRecord";
            this.labelDirectRequestConstantDataRecord.Size = new System.Drawing.Size(107, 13);
            this.labelDirectRequestConstantDataRecord.TabIndex = 1;
            this.labelDirectRequestConstantDataRecord.Text = "Constant Data Record";
            // 
            // comboDirectRequestConstantDataRecord
            // 
            this.comboDirectRequestConstantDataRecord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDirectRequestConstantDataRecord.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "ConstantData", true));
            this.comboDirectRequestConstantDataRecord.Location = new System.Drawing.Point(182, 9);
            this.comboDirectRequestConstantDataRecord.Name = "comboDirectRequestConstantDataRecord";
            this.comboDirectRequestConstantDataRecord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDirectRequestConstantDataRecord.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDirectRequestConstantDataRecord.Size = new System.Drawing.Size(161, 20);
            this.comboDirectRequestConstantDataRecord.TabIndex = 0;
            // 
            // panelDirectRequestRouteToReview
            // 
            this.panelDirectRequestRouteToReview.Controls.Add(this.checkEditReviewDirectDeliveryItems);
            this.panelDirectRequestRouteToReview.Controls.Add(this.comboBoxDirectRequestRouteIfHeldByCustomGroup);
            this.panelDirectRequestRouteToReview.Controls.Add(this.checkDirectRequestIfHeldByCustomGroup);
            this.panelDirectRequestRouteToReview.Controls.Add(this.checkDirectRequestRouteIfHeldByInst);
            this.panelDirectRequestRouteToReview.Controls.Add(this.checkDirectRequestPotentialDuplicate);
            this.panelDirectRequestRouteToReview.Location = new System.Drawing.Point(612, 28);
            this.panelDirectRequestRouteToReview.Name = "panelDirectRequestRouteToReview";
            this.panelDirectRequestRouteToReview.Size = new System.Drawing.Size(348, 190);
            this.panelDirectRequestRouteToReview.TabIndex = 24;
            // 
            // checkEditReviewDirectDeliveryItems
            // 
            this.checkEditReviewDirectDeliveryItems.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "ReviewDirectDeliveryItems", true));
            this.checkEditReviewDirectDeliveryItems.Location = new System.Drawing.Point(5, 55);
            this.checkEditReviewDirectDeliveryItems.MenuManager = this.ribbon;
            this.checkEditReviewDirectDeliveryItems.Name = "checkEditReviewDirectDeliveryItems";
            this.checkEditReviewDirectDeliveryItems.Properties.Caption = "If WorldCat Direct Requested";
            this.checkEditReviewDirectDeliveryItems.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditReviewDirectDeliveryItems.Size = new System.Drawing.Size(219, 19);
            this.checkEditReviewDirectDeliveryItems.TabIndex = 4;
            // 
            // comboBoxDirectRequestRouteIfHeldByCustomGroup
            // 
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "ReviewItemsHeldByGroup", true));
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Enabled = false;
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Location = new System.Drawing.Point(26, 105);
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Name = "comboBoxDirectRequestRouteIfHeldByCustomGroup";
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.Size = new System.Drawing.Size(317, 20);
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.TabIndex = 3;
            this.comboBoxDirectRequestRouteIfHeldByCustomGroup.EditValueChanged += new System.EventHandler(this.comboBoxDirectRequestRouteIfHeldByCustomGroup_EditValueChanged);
            // 
            // checkDirectRequestIfHeldByCustomGroup
            // 
            this.checkDirectRequestIfHeldByCustomGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDirectRequestIfHeldByCustomGroup.Location = new System.Drawing.Point(5, 80);
            this.checkDirectRequestIfHeldByCustomGroup.Name = "checkDirectRequestIfHeldByCustomGroup";
            this.checkDirectRequestIfHeldByCustomGroup.Properties.Caption = "If Held By Custom Holdings Group";
            this.checkDirectRequestIfHeldByCustomGroup.Size = new System.Drawing.Size(338, 19);
            this.checkDirectRequestIfHeldByCustomGroup.TabIndex = 2;
            this.checkDirectRequestIfHeldByCustomGroup.CheckedChanged += new System.EventHandler(this.checkDirectRequestIfHeldByCustomGroup_CheckedChanged);
            // 
            // checkDirectRequestRouteIfHeldByInst
            // 
            this.checkDirectRequestRouteIfHeldByInst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDirectRequestRouteIfHeldByInst.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "ReviewHeldItems", true));
            this.checkDirectRequestRouteIfHeldByInst.Location = new System.Drawing.Point(5, 30);
            this.checkDirectRequestRouteIfHeldByInst.Name = "checkDirectRequestRouteIfHeldByInst";
            this.checkDirectRequestRouteIfHeldByInst.Properties.Caption = "If Held By Your Institution";
            this.checkDirectRequestRouteIfHeldByInst.Size = new System.Drawing.Size(338, 19);
            this.checkDirectRequestRouteIfHeldByInst.TabIndex = 1;
            // 
            // checkDirectRequestPotentialDuplicate
            // 
            this.checkDirectRequestPotentialDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDirectRequestPotentialDuplicate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "ReviewDuplicates", true));
            this.checkDirectRequestPotentialDuplicate.Location = new System.Drawing.Point(5, 5);
            this.checkDirectRequestPotentialDuplicate.Name = "checkDirectRequestPotentialDuplicate";
            this.checkDirectRequestPotentialDuplicate.Properties.Caption = "If Potential Duplicate Request";
            this.checkDirectRequestPotentialDuplicate.Size = new System.Drawing.Size(338, 19);
            this.checkDirectRequestPotentialDuplicate.TabIndex = 0;
            // 
            // buttonDirectRequestRemovePatronDepartment
            // 
            this.buttonDirectRequestRemovePatronDepartment.Location = new System.Drawing.Point(277, 206);
            this.buttonDirectRequestRemovePatronDepartment.Name = "buttonDirectRequestRemovePatronDepartment";
            this.buttonDirectRequestRemovePatronDepartment.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestRemovePatronDepartment.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestRemovePatronDepartment.TabIndex = 23;
            this.buttonDirectRequestRemovePatronDepartment.Text = "Remove";
            this.buttonDirectRequestRemovePatronDepartment.Click += new System.EventHandler(this.buttonDirectRequestRemovePatronDepartment_Click);
            // 
            // buttonDirectRequestAddPatronDepartment
            // 
            this.buttonDirectRequestAddPatronDepartment.Enabled = false;
            this.buttonDirectRequestAddPatronDepartment.Location = new System.Drawing.Point(277, 181);
            this.buttonDirectRequestAddPatronDepartment.Name = "buttonDirectRequestAddPatronDepartment";
            this.buttonDirectRequestAddPatronDepartment.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestAddPatronDepartment.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestAddPatronDepartment.TabIndex = 22;
            this.buttonDirectRequestAddPatronDepartment.Text = "Add";
            this.buttonDirectRequestAddPatronDepartment.Click += new System.EventHandler(this.buttonDirectRequestAddPatronDepartment_Click);
            // 
            // textBoxDirectRequestPatronDepartment
            // 
            this.textBoxDirectRequestPatronDepartment.Location = new System.Drawing.Point(277, 158);
            this.textBoxDirectRequestPatronDepartment.Name = "textBoxDirectRequestPatronDepartment";
            this.textBoxDirectRequestPatronDepartment.Size = new System.Drawing.Size(161, 20);
            this.textBoxDirectRequestPatronDepartment.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestPatronDepartment.TabIndex = 21;
            this.textBoxDirectRequestPatronDepartment.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestPatronDepartment_EditValueChanging);
            this.textBoxDirectRequestPatronDepartment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDirectRequestPatronDepartment_KeyDown);
            // 
            // buttonDirectRequestRemovePatronStatus
            // 
            this.buttonDirectRequestRemovePatronStatus.Location = new System.Drawing.Point(277, 133);
            this.buttonDirectRequestRemovePatronStatus.Name = "buttonDirectRequestRemovePatronStatus";
            this.buttonDirectRequestRemovePatronStatus.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestRemovePatronStatus.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestRemovePatronStatus.TabIndex = 20;
            this.buttonDirectRequestRemovePatronStatus.Text = "Remove";
            this.buttonDirectRequestRemovePatronStatus.Click += new System.EventHandler(this.buttonDirectRequestRemovePatronStatus_Click);
            // 
            // buttonDirectRequestAddPatronStatus
            // 
            this.buttonDirectRequestAddPatronStatus.Enabled = false;
            this.buttonDirectRequestAddPatronStatus.Location = new System.Drawing.Point(277, 108);
            this.buttonDirectRequestAddPatronStatus.Name = "buttonDirectRequestAddPatronStatus";
            this.buttonDirectRequestAddPatronStatus.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestAddPatronStatus.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestAddPatronStatus.TabIndex = 19;
            this.buttonDirectRequestAddPatronStatus.Text = "Add";
            this.buttonDirectRequestAddPatronStatus.Click += new System.EventHandler(this.buttonDirectRequestAddPatronStatus_Click);
            // 
            // textBoxDirectRequestPatronStatus
            // 
            this.textBoxDirectRequestPatronStatus.Location = new System.Drawing.Point(277, 85);
            this.textBoxDirectRequestPatronStatus.Name = "textBoxDirectRequestPatronStatus";
            this.textBoxDirectRequestPatronStatus.Size = new System.Drawing.Size(161, 20);
            this.textBoxDirectRequestPatronStatus.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestPatronStatus.TabIndex = 18;
            this.textBoxDirectRequestPatronStatus.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestPatronStatus_EditValueChanging);
            this.textBoxDirectRequestPatronStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDirectRequestPatronStatus_KeyDown);
            // 
            // buttonDirectRequestRemoveRequestSource
            // 
            this.buttonDirectRequestRemoveRequestSource.Location = new System.Drawing.Point(277, 60);
            this.buttonDirectRequestRemoveRequestSource.Name = "buttonDirectRequestRemoveRequestSource";
            this.buttonDirectRequestRemoveRequestSource.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestRemoveRequestSource.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestRemoveRequestSource.TabIndex = 17;
            this.buttonDirectRequestRemoveRequestSource.Text = "Remove";
            this.buttonDirectRequestRemoveRequestSource.Click += new System.EventHandler(this.buttonDirectRequestRemoveRequestSource_Click);
            // 
            // buttonDirectRequestAddRequestSource
            // 
            this.buttonDirectRequestAddRequestSource.Enabled = false;
            this.buttonDirectRequestAddRequestSource.Location = new System.Drawing.Point(277, 35);
            this.buttonDirectRequestAddRequestSource.Name = "buttonDirectRequestAddRequestSource";
            this.buttonDirectRequestAddRequestSource.Size = new System.Drawing.Size(161, 22);
            this.buttonDirectRequestAddRequestSource.StyleController = this.layoutControlDirectRequestProfiles;
            this.buttonDirectRequestAddRequestSource.TabIndex = 16;
            this.buttonDirectRequestAddRequestSource.Text = "Add";
            this.buttonDirectRequestAddRequestSource.Click += new System.EventHandler(this.buttonDirectRequestAddRequestSource_Click);
            // 
            // textBoxDirectRequestSource
            // 
            this.textBoxDirectRequestSource.Location = new System.Drawing.Point(277, 12);
            this.textBoxDirectRequestSource.Name = "textBoxDirectRequestSource";
            this.textBoxDirectRequestSource.Size = new System.Drawing.Size(161, 20);
            this.textBoxDirectRequestSource.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestSource.TabIndex = 15;
            this.textBoxDirectRequestSource.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestSource_EditValueChanging);
            this.textBoxDirectRequestSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDirectRequestSource_KeyDown);
            // 
            // listBoxDirectRequestLanguages
            // 
            this.listBoxDirectRequestLanguages.Location = new System.Drawing.Point(442, 495);
            this.listBoxDirectRequestLanguages.Name = "listBoxDirectRequestLanguages";
            this.listBoxDirectRequestLanguages.Size = new System.Drawing.Size(166, 16);
            this.listBoxDirectRequestLanguages.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxDirectRequestLanguages.TabIndex = 14;
            this.listBoxDirectRequestLanguages.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.CheckedListBox_DrawItem);
            // 
            // listBoxDirectRequestFormats
            // 
            this.listBoxDirectRequestFormats.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Archival/Mixed Materials"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Books"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Computer Files"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E-Audio"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E-Serials"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E-Texts"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Government Documents"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Integrated Resources"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Internet Resources"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Kits"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Manuscripts"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Maps"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Microforms"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Music Scores"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Newspapers"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Serials"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sound Recordings"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sound Recordings - Cassettes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sound Recordings - CDs"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sound Recordings - LPs"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Visual Materials"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Visual Materials - DVDs"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Visual Materials - VHSs")});
            this.listBoxDirectRequestFormats.Location = new System.Drawing.Point(442, 83);
            this.listBoxDirectRequestFormats.Name = "listBoxDirectRequestFormats";
            this.listBoxDirectRequestFormats.Size = new System.Drawing.Size(166, 393);
            this.listBoxDirectRequestFormats.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxDirectRequestFormats.TabIndex = 13;
            this.listBoxDirectRequestFormats.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.CheckedListBox_DrawItem);
            // 
            // textBoxDirectRequestMaxAgeOfMaterial
            // 
            this.textBoxDirectRequestMaxAgeOfMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "MaximumAgeOfMaterial", true));
            this.textBoxDirectRequestMaxAgeOfMaterial.Location = new System.Drawing.Point(156, 323);
            this.textBoxDirectRequestMaxAgeOfMaterial.Name = "textBoxDirectRequestMaxAgeOfMaterial";
            this.textBoxDirectRequestMaxAgeOfMaterial.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.textBoxDirectRequestMaxAgeOfMaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDirectRequestMaxAgeOfMaterial.Size = new System.Drawing.Size(116, 20);
            this.textBoxDirectRequestMaxAgeOfMaterial.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestMaxAgeOfMaterial.TabIndex = 12;
            this.textBoxDirectRequestMaxAgeOfMaterial.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestMaxAgeOfMaterial_EditValueChanging);
            // 
            // textBoxDirectRequestAgeOfMaterial
            // 
            this.textBoxDirectRequestAgeOfMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "AgeOfMaterial", true));
            this.textBoxDirectRequestAgeOfMaterial.Location = new System.Drawing.Point(156, 300);
            this.textBoxDirectRequestAgeOfMaterial.Name = "textBoxDirectRequestAgeOfMaterial";
            this.textBoxDirectRequestAgeOfMaterial.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.textBoxDirectRequestAgeOfMaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDirectRequestAgeOfMaterial.Size = new System.Drawing.Size(116, 20);
            this.textBoxDirectRequestAgeOfMaterial.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestAgeOfMaterial.TabIndex = 11;
            this.textBoxDirectRequestAgeOfMaterial.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestAgeOfMaterial_EditValueChanging);
            // 
            // textBoxDirectRequestLatestNeedBeforeDate
            // 
            this.textBoxDirectRequestLatestNeedBeforeDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "LatestNeedBeforeDate", true));
            this.textBoxDirectRequestLatestNeedBeforeDate.Location = new System.Drawing.Point(156, 277);
            this.textBoxDirectRequestLatestNeedBeforeDate.Name = "textBoxDirectRequestLatestNeedBeforeDate";
        }
    }
}
