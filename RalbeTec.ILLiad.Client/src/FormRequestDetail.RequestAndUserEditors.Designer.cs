namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail : FormRequestBase, RalbeTec.IRefreshable, RalbeTec.ISaveable
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // checkEditUseAriel
            // 
            this.checkEditUseAriel.Name = "checkEditUseAriel";
            this.checkEditUseAriel.Properties.Caption = "Ariel";
            this.checkEditUseAriel.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditUseAriel, true);
            this.checkEditUseAriel.Size = new System.Drawing.Size(140, 19);
            this.checkEditUseAriel.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditUseAriel.TabIndex = 104;
            // 
            // requestAdditionalWorldCat
            // 
            this.requestAdditionalWorldCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.requestAdditionalWorldCat.DataSource = null;
            this.requestAdditionalWorldCat.Location = new System.Drawing.Point(15, 221);
            this.requestAdditionalWorldCat.Margin = new System.Windows.Forms.Padding(1);
            this.requestAdditionalWorldCat.Name = "requestAdditionalWorldCat";
            this.requestAdditionalWorldCat.Size = new System.Drawing.Size(492, 211);
            this.requestAdditionalWorldCat.TabIndex = 103;
            // 
            // textEditReasonForCancellation
            // 
            this.textEditReasonForCancellation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReasonForCancellation", true));
            this.textEditReasonForCancellation.Location = new System.Drawing.Point(833, 295);
            this.textEditReasonForCancellation.Name = "textEditReasonForCancellation";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReasonForCancellation, true);
            this.textEditReasonForCancellation.Size = new System.Drawing.Size(111, 20);
            this.textEditReasonForCancellation.StyleController = this.layoutControlRequestFormDetail;
            this.textEditReasonForCancellation.TabIndex = 102;
            // 
            // textEditOrigLoanTitle
            // 
            this.textEditOrigLoanTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.originalRequestBindingSource, "OriginalLoanTitle", true));
            this.textEditOrigLoanTitle.Location = new System.Drawing.Point(154, 383);
            this.textEditOrigLoanTitle.Name = "textEditOrigLoanTitle";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditOrigLoanTitle, true);
            this.textEditOrigLoanTitle.Size = new System.Drawing.Size(352, 20);
            this.textEditOrigLoanTitle.StyleController = this.layoutControlRequestFormDetail;
            this.textEditOrigLoanTitle.TabIndex = 101;
            // 
            // originalRequestBindingSource
            // 
            this.originalRequestBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.OriginalRequest);
            // 
            // textEditOrigLoanAuthor
            // 
            this.textEditOrigLoanAuthor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.originalRequestBindingSource, "OriginalLoanAuthor", true));
            this.textEditOrigLoanAuthor.Location = new System.Drawing.Point(154, 360);
            this.textEditOrigLoanAuthor.Name = "textEditOrigLoanAuthor";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditOrigLoanAuthor, true);
            this.textEditOrigLoanAuthor.Size = new System.Drawing.Size(352, 20);
            this.textEditOrigLoanAuthor.StyleController = this.layoutControlRequestFormDetail;
            this.textEditOrigLoanAuthor.TabIndex = 100;
            // 
            // textEditOrigJournalTitle
            // 
            this.textEditOrigJournalTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.originalRequestBindingSource, "OriginalPhotoJournalTitle", true));
            this.textEditOrigJournalTitle.Location = new System.Drawing.Point(154, 337);
            this.textEditOrigJournalTitle.Name = "textEditOrigJournalTitle";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditOrigJournalTitle, true);
            this.textEditOrigJournalTitle.Size = new System.Drawing.Size(352, 20);
            this.textEditOrigJournalTitle.StyleController = this.layoutControlRequestFormDetail;
            this.textEditOrigJournalTitle.TabIndex = 99;
            // 
            // checkEditPaymentReceived
            // 
            this.checkEditPaymentReceived.Location = new System.Drawing.Point(406, 291);
            this.checkEditPaymentReceived.Name = "checkEditPaymentReceived";
            this.checkEditPaymentReceived.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditPaymentReceived, true);
            this.checkEditPaymentReceived.Size = new System.Drawing.Size(100, 19);
            this.checkEditPaymentReceived.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditPaymentReceived.TabIndex = 98;
            // 
            // dateEditEntryDate
            // 
            this.dateEditEntryDate.EditValue = null;
            this.dateEditEntryDate.Location = new System.Drawing.Point(406, 268);
            this.dateEditEntryDate.Name = "dateEditEntryDate";
            this.dateEditEntryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEntryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.dateEditEntryDate, true);
            this.dateEditEntryDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditEntryDate.StyleController = this.layoutControlRequestFormDetail;
            this.dateEditEntryDate.TabIndex = 97;
            // 
            // checkEditPriorityShipping
            // 
            this.checkEditPriorityShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "PriorityShipping", true));
            this.checkEditPriorityShipping.Location = new System.Drawing.Point(526, 362);
            this.checkEditPriorityShipping.Name = "checkEditPriorityShipping";
            this.checkEditPriorityShipping.Properties.Caption = "Priority Shipping";
            this.checkEditPriorityShipping.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditPriorityShipping.Properties.ValueChecked = "Yes";
            this.checkEditPriorityShipping.Properties.ValueUnchecked = "No";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditPriorityShipping, true);
            this.checkEditPriorityShipping.Size = new System.Drawing.Size(140, 19);
            this.checkEditPriorityShipping.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditPriorityShipping.TabIndex = 105;
            // 
            // buttonEditInvoiceNumber
            // 
            this.buttonEditInvoiceNumber.Location = new System.Drawing.Point(154, 222);
            this.buttonEditInvoiceNumber.Name = "buttonEditInvoiceNumber";
            this.buttonEditInvoiceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.buttonEditInvoiceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.buttonEditInvoiceNumber.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditInvoiceNumber_Properties_ButtonPressed);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.buttonEditInvoiceNumber, true);
            this.buttonEditInvoiceNumber.Size = new System.Drawing.Size(110, 20);
            this.buttonEditInvoiceNumber.StyleController = this.layoutControlRequestFormDetail;
            this.buttonEditInvoiceNumber.TabIndex = 96;
            this.buttonEditInvoiceNumber.EditValueChanged += new System.EventHandler(this.buttonEditInvoiceNumber_EditValueChanged);
            // 
            // dateEditInvoiceDate
            // 
            this.dateEditInvoiceDate.EditValue = null;
            this.dateEditInvoiceDate.Location = new System.Drawing.Point(154, 245);
            this.dateEditInvoiceDate.Name = "dateEditInvoiceDate";
            this.dateEditInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.dateEditInvoiceDate, true);
            this.dateEditInvoiceDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditInvoiceDate.StyleController = this.layoutControlRequestFormDetail;
            this.dateEditInvoiceDate.TabIndex = 95;
            // 
            // textEditItemAmount
            // 
            this.textEditItemAmount.Location = new System.Drawing.Point(406, 222);
            this.textEditItemAmount.Name = "textEditItemAmount";
            this.textEditItemAmount.Properties.Mask.EditMask = "c";
            this.textEditItemAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditItemAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemAmount, true);
            this.textEditItemAmount.Size = new System.Drawing.Size(100, 20);
            this.textEditItemAmount.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemAmount.TabIndex = 94;
            // 
            // comboBoxBillingAccount
            // 
            this.comboBoxBillingAccount.Location = new System.Drawing.Point(161, 162);
            this.comboBoxBillingAccount.Name = "comboBoxBillingAccount";
            this.comboBoxBillingAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxBillingAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxBillingAccount, true);
            this.comboBoxBillingAccount.Size = new System.Drawing.Size(177, 20);
            this.comboBoxBillingAccount.StyleController = this.layoutControlRequestFormDetail;
            this.comboBoxBillingAccount.TabIndex = 92;
            this.comboBoxBillingAccount.EditValueChanged += new System.EventHandler(this.comboBoxBillingAccount_EditValueChanged);
            // 
            // textEditCccNumber
            // 
            this.textEditCccNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CccNumber", true));
            this.textEditCccNumber.Location = new System.Drawing.Point(154, 314);
            this.textEditCccNumber.Name = "textEditCccNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditCccNumber, true);
            this.textEditCccNumber.Size = new System.Drawing.Size(352, 20);
            this.textEditCccNumber.StyleController = this.layoutControlRequestFormDetail;
            this.textEditCccNumber.TabIndex = 91;
            // 
            // textEditCopyrightPaymentMethod
            // 
            this.textEditCopyrightPaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CopyrightPaymentMethod", true));
            this.textEditCopyrightPaymentMethod.Location = new System.Drawing.Point(303, 222);
            this.textEditCopyrightPaymentMethod.Name = "textEditCopyrightPaymentMethod";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditCopyrightPaymentMethod, true);
            this.textEditCopyrightPaymentMethod.Size = new System.Drawing.Size(203, 20);
            this.textEditCopyrightPaymentMethod.StyleController = this.layoutControlRequestFormDetail;
            this.textEditCopyrightPaymentMethod.TabIndex = 90;
            // 
            // comboBoxCopyrightCompliance
            // 
            this.comboBoxCopyrightCompliance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CopyrightCompliance", true));
            this.comboBoxCopyrightCompliance.Location = new System.Drawing.Point(154, 222);
            this.comboBoxCopyrightCompliance.Name = "comboBoxCopyrightCompliance";
            this.comboBoxCopyrightCompliance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxCopyrightCompliance, true);
            this.comboBoxCopyrightCompliance.Size = new System.Drawing.Size(145, 20);
            this.comboBoxCopyrightCompliance.StyleController = this.layoutControlRequestFormDetail;
            this.comboBoxCopyrightCompliance.TabIndex = 89;
            // 
            // buttonEditLenderAddressNumber
            // 
            this.buttonEditLenderAddressNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LenderAddressNumber", true));
            this.buttonEditLenderAddressNumber.Location = new System.Drawing.Point(850, 111);
            this.buttonEditLenderAddressNumber.Name = "buttonEditLenderAddressNumber";
            this.buttonEditLenderAddressNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Show Lender", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Show Lender", null, null, false)});
            this.buttonEditLenderAddressNumber.Properties.ReadOnly = true;
            this.buttonEditLenderAddressNumber.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditLenderAddressNumber_Properties_ButtonPressed);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.buttonEditLenderAddressNumber, true);
            this.buttonEditLenderAddressNumber.Size = new System.Drawing.Size(94, 20);
            this.buttonEditLenderAddressNumber.StyleController = this.layoutControlRequestFormDetail;
            this.buttonEditLenderAddressNumber.TabIndex = 86;
            // 
            // textEditLenderSymbol
            // 
            this.textEditLenderSymbol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LendingLibrary", true));
            this.textEditLenderSymbol.Location = new System.Drawing.Point(795, 111);
            this.textEditLenderSymbol.Name = "textEditLenderSymbol";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLenderSymbol, true);
            this.textEditLenderSymbol.Size = new System.Drawing.Size(51, 20);
            this.textEditLenderSymbol.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLenderSymbol.TabIndex = 85;
            this.textEditLenderSymbol.EditValueChanged += new System.EventHandler(this.textEditLenderSymbol_EditValueChanged);
            // 
            // buttonEditOclcStatus
            // 
            this.buttonEditOclcStatus.Location = new System.Drawing.Point(795, 157);
            this.buttonEditOclcStatus.Name = "buttonEditOclcStatus";
            this.buttonEditOclcStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEditOclcStatus.Properties.ReadOnly = true;
            this.buttonEditOclcStatus.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditOclcStatus_Properties_ButtonClick);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.buttonEditOclcStatus, false);
            this.buttonEditOclcStatus.Size = new System.Drawing.Size(149, 20);
            this.buttonEditOclcStatus.StyleController = this.layoutControlRequestFormDetail;
            this.buttonEditOclcStatus.TabIndex = 84;
            // 
            // textEditSite
            // 
            this.textEditSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Site", true));
            this.textEditSite.Location = new System.Drawing.Point(480, 116);
            this.textEditSite.Name = "textEditSite";
            this.textEditSite.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditSite, true);
            this.textEditSite.Size = new System.Drawing.Size(151, 20);
            this.textEditSite.StyleController = this.layoutControlRequestFormDetail;
            this.textEditSite.TabIndex = 83;
            this.textEditSite.EditValueChanged += new System.EventHandler(this.textEditSite_EditValueChanged);
            // 
            // textEditDeliveryMethod
            // 
            this.textEditDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DeliveryMethod", true));
            this.textEditDeliveryMethod.Location = new System.Drawing.Point(161, 116);
            this.textEditDeliveryMethod.Name = "textEditDeliveryMethod";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditDeliveryMethod, true);
            this.textEditDeliveryMethod.Size = new System.Drawing.Size(177, 20);
            this.textEditDeliveryMethod.StyleController = this.layoutControlRequestFormDetail;
            this.textEditDeliveryMethod.TabIndex = 82;
            this.textEditDeliveryMethod.EditValueChanged += new System.EventHandler(this.textEditDeliveryMethod_EditValueChanged);
            // 
            // dateEditTransactionDate
            // 
            this.dateEditTransactionDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "TransactionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "g"));
            this.dateEditTransactionDate.EditValue = null;
            this.dateEditTransactionDate.Location = new System.Drawing.Point(161, 93);
            this.dateEditTransactionDate.Name = "dateEditTransactionDate";
            this.dateEditTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditTransactionDate.Properties.DisplayFormat.FormatString = "g";
            this.dateEditTransactionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditTransactionDate.Properties.EditFormat.FormatString = "g";
            this.dateEditTransactionDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditTransactionDate.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.dateEditTransactionDate, true);
            this.dateEditTransactionDate.Size = new System.Drawing.Size(177, 20);
            this.dateEditTransactionDate.StyleController = this.layoutControlRequestFormDetail;
            this.dateEditTransactionDate.TabIndex = 79;
            // 
            // textEditBorrowerTn
            // 
            this.textEditBorrowerTn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "BorrowerTransactionNumber", true));
            this.textEditBorrowerTn.Location = new System.Drawing.Point(850, 134);
            this.textEditBorrowerTn.Name = "textEditBorrowerTn";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBorrowerTn, true);
            this.textEditBorrowerTn.Size = new System.Drawing.Size(94, 20);
            this.textEditBorrowerTn.StyleController = this.layoutControlRequestFormDetail;
            this.textEditBorrowerTn.TabIndex = 78;
            // 
            // textEditPieces
            // 
            this.textEditPieces.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Pieces", true));
            this.textEditPieces.Location = new System.Drawing.Point(888, 387);
            this.textEditPieces.Name = "textEditPieces";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditPieces, true);
            this.textEditPieces.Size = new System.Drawing.Size(56, 20);
            this.textEditPieces.StyleController = this.layoutControlRequestFormDetail;
            this.textEditPieces.TabIndex = 74;
            // 
            // checkEditAllowCopies
            // 
            this.checkEditAllowCopies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "AllowPhotocopies", true));
            this.checkEditAllowCopies.Location = new System.Drawing.Point(526, 252);
            this.checkEditAllowCopies.Name = "checkEditAllowCopies";
            this.checkEditAllowCopies.Properties.Caption = "Allow Copies?";
            this.checkEditAllowCopies.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditAllowCopies, true);
            this.checkEditAllowCopies.Size = new System.Drawing.Size(140, 19);
            this.checkEditAllowCopies.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditAllowCopies.TabIndex = 70;
            // 
            // checkEditReplacementPages
            // 
            this.checkEditReplacementPages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReplacementPages", true));
            this.checkEditReplacementPages.Location = new System.Drawing.Point(526, 340);
            this.checkEditReplacementPages.Name = "checkEditReplacementPages";
            this.checkEditReplacementPages.Properties.Caption = "Replacement Pages?";
            this.checkEditReplacementPages.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditReplacementPages, true);
            this.checkEditReplacementPages.Size = new System.Drawing.Size(140, 19);
            this.checkEditReplacementPages.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditReplacementPages.TabIndex = 73;
            // 
            // checkEditAllowRenewals
            // 
            this.checkEditAllowRenewals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "RenewalsAllowed", true));
            this.checkEditAllowRenewals.Location = new System.Drawing.Point(526, 296);
            this.checkEditAllowRenewals.Name = "checkEditAllowRenewals";
            this.checkEditAllowRenewals.Properties.Caption = "Allow Renewals?";
            this.checkEditAllowRenewals.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditAllowRenewals, true);
            this.checkEditAllowRenewals.Size = new System.Drawing.Size(140, 19);
            this.checkEditAllowRenewals.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditAllowRenewals.TabIndex = 71;
            // 
            // checkEditLibraryUseOnly
            // 
            this.checkEditLibraryUseOnly.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LibraryUseOnly", true));
            this.checkEditLibraryUseOnly.Location = new System.Drawing.Point(526, 318);
            this.checkEditLibraryUseOnly.Name = "checkEditLibraryUseOnly";
            this.checkEditLibraryUseOnly.Properties.Caption = "Library Use Only?";
            this.checkEditLibraryUseOnly.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditLibraryUseOnly, true);
            this.checkEditLibraryUseOnly.Size = new System.Drawing.Size(140, 19);
            this.checkEditLibraryUseOnly.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditLibraryUseOnly.TabIndex = 72;
            // 
            // textEditSpecialInstructions
            // 
            this.textEditSpecialInstructions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "SpecialInstructions", true));
            this.textEditSpecialInstructions.Location = new System.Drawing.Point(833, 364);
            this.textEditSpecialInstructions.Name = "textEditSpecialInstructions";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditSpecialInstructions, true);
            this.textEditSpecialInstructions.Size = new System.Drawing.Size(111, 20);
            this.textEditSpecialInstructions.StyleController = this.layoutControlRequestFormDetail;
            this.textEditSpecialInstructions.TabIndex = 69;
            // 
            // textEditItemNumber
            // 
            this.textEditItemNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemNumber", true));
            this.textEditItemNumber.Location = new System.Drawing.Point(833, 318);
            this.textEditItemNumber.Name = "textEditItemNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemNumber, true);
            this.textEditItemNumber.Size = new System.Drawing.Size(51, 20);
            this.textEditItemNumber.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemNumber.TabIndex = 67;
            // 
            // dateEditDueDate
            // 
            this.dateEditDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DueDate", true));
            this.dateEditDueDate.EditValue = null;
            this.dateEditDueDate.Location = new System.Drawing.Point(833, 272);
            this.dateEditDueDate.Name = "dateEditDueDate";
            this.dateEditDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.dateEditDueDate, true);
            this.dateEditDueDate.Size = new System.Drawing.Size(111, 20);
            this.dateEditDueDate.StyleController = this.layoutControlRequestFormDetail;
            this.dateEditDueDate.TabIndex = 66;
            // 
            // referenceNumberTextEdit
            // 
            this.referenceNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReferenceNumber", true));
            this.referenceNumberTextEdit.Location = new System.Drawing.Point(888, 318);
            this.referenceNumberTextEdit.Name = "referenceNumberTextEdit";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.referenceNumberTextEdit, true);
            this.referenceNumberTextEdit.Size = new System.Drawing.Size(56, 20);
            this.referenceNumberTextEdit.StyleController = this.layoutControlRequestFormDetail;
            this.referenceNumberTextEdit.TabIndex = 68;
            // 
            // textBoxOrganization
            // 
            this.textBoxOrganization.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Organization", true));
            this.textBoxOrganization.Location = new System.Drawing.Point(154, 245);
            this.textBoxOrganization.Name = "textBoxOrganization";
            this.textBoxOrganization.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxOrganization, false);
            this.textBoxOrganization.Size = new System.Drawing.Size(113, 20);
            this.textBoxOrganization.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxOrganization.TabIndex = 29;
            // 
            // textBoxName
            // 
            this.textBoxName.AllowDrop = true;
            this.textBoxName.Location = new System.Drawing.Point(154, 222);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxName, false);
            this.textBoxName.Size = new System.Drawing.Size(113, 20);
            this.textBoxName.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxName.TabIndex = 28;
            // 
            // textBoxCallNumber
            // 
            this.textBoxCallNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCallNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CallNumber", true));
            this.textBoxCallNumber.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this.transactionBindingSource, "CallNumber", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxCallNumber.Location = new System.Drawing.Point(833, 226);
            this.textBoxCallNumber.Name = "textBoxCallNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCallNumber, true);
            this.textBoxCallNumber.Size = new System.Drawing.Size(111, 20);
            this.textBoxCallNumber.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCallNumber.TabIndex = 7;
            // 
            // comboBoxSystemId
            // 
            this.comboBoxSystemId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "SystemId", true));
            this.comboBoxSystemId.EditValue = "OCLC";
            this.comboBoxSystemId.Location = new System.Drawing.Point(795, 134);
            this.comboBoxSystemId.Name = "comboBoxSystemId";
            this.comboBoxSystemId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSystemId.Properties.Items.AddRange(new object[] {
            "OCLC",
            "DOC",
            "LOCL",
            "ISO",
            "OTH",
            "RAPID"});
            this.comboBoxSystemId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxSystemId, true);
            this.comboBoxSystemId.Size = new System.Drawing.Size(51, 20);
            this.comboBoxSystemId.StyleController = this.layoutControlRequestFormDetail;
            this.comboBoxSystemId.TabIndex = 14;
            this.comboBoxSystemId.SelectedIndexChanged += new System.EventHandler(this.comboBoxSystemId_SelectedIndexChanged);
            // 
            // textBoxILLNumber
            // 
            this.textBoxILLNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxILLNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "IllNumber", true));
            this.textBoxILLNumber.Location = new System.Drawing.Point(795, 42);
            this.textBoxILLNumber.Name = "textBoxILLNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxILLNumber, true);
            this.textBoxILLNumber.Size = new System.Drawing.Size(149, 20);
            this.textBoxILLNumber.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxILLNumber.TabIndex = 13;
            // 
            // textBoxLendingString
            // 
            this.textBoxLendingString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLendingString.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LendingString", true));
            this.textBoxLendingString.Location = new System.Drawing.Point(795, 88);
            this.textBoxLendingString.Name = "textBoxLendingString";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxLendingString, true);
            this.textBoxLendingString.Size = new System.Drawing.Size(149, 20);
            this.textBoxLendingString.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxLendingString.TabIndex = 11;
            this.textBoxLendingString.EditValueChanged += new System.EventHandler(this.textBoxLendingString_EditValueChanged);
            this.textBoxLendingString.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxLendingString_EditValueChanging);
            // 
            // textBoxEspNumber
            // 
            this.textBoxEspNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEspNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "EspNumber", true));
            this.textBoxEspNumber.Location = new System.Drawing.Point(795, 65);
            this.textBoxEspNumber.Name = "textBoxEspNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxEspNumber, true);
            this.textBoxEspNumber.Size = new System.Drawing.Size(149, 20);
            this.textBoxEspNumber.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxEspNumber.TabIndex = 9;
            // 
            // textBoxCitationPages
            // 
            this.textBoxCitationPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCitationPages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CitedPages", true));
            this.textBoxCitationPages.Location = new System.Drawing.Point(888, 538);
            this.textBoxCitationPages.Name = "textBoxCitationPages";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCitationPages, true);
            this.textBoxCitationPages.Size = new System.Drawing.Size(56, 20);
            this.textBoxCitationPages.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCitationPages.TabIndex = 11;
            // 
            // textBoxCitationDate
            // 
            this.textBoxCitationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCitationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CitedDate", true));
            this.textBoxCitationDate.Location = new System.Drawing.Point(833, 515);
            this.textBoxCitationDate.Name = "textBoxCitationDate";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCitationDate, true);
            this.textBoxCitationDate.Size = new System.Drawing.Size(111, 20);
            this.textBoxCitationDate.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCitationDate.TabIndex = 7;
            // 
            // requestNotes
            // 
            this.requestNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.requestNotes.DataSource = null;
            this.requestNotes.Location = new System.Drawing.Point(11, 438);
            this.requestNotes.Name = "requestNotes";
            this.requestNotes.Size = new System.Drawing.Size(670, 131);
            this.requestNotes.TabIndex = 21;
            this.requestNotes.TabStop = false;
            // 
            // textBoxCitationTitle
            // 
            this.textBoxCitationTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCitationTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CitedTitle", true));
            this.textBoxCitationTitle.Location = new System.Drawing.Point(833, 492);
            this.textBoxCitationTitle.Name = "textBoxCitationTitle";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCitationTitle, true);
            this.textBoxCitationTitle.Size = new System.Drawing.Size(111, 20);
            this.textBoxCitationTitle.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCitationTitle.TabIndex = 5;
            // 
            // textBoxCitationCitedIn
            // 
            this.textBoxCitationCitedIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCitationCitedIn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CitedIn", true));
            this.textBoxCitationCitedIn.Location = new System.Drawing.Point(833, 469);
            this.textBoxCitationCitedIn.Name = "textBoxCitationCitedIn";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCitationCitedIn, true);
            this.textBoxCitationCitedIn.Size = new System.Drawing.Size(111, 20);
            this.textBoxCitationCitedIn.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCitationCitedIn.TabIndex = 3;
            // 
            // textBoxCitationVolume
            // 
            this.textBoxCitationVolume.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CitedVolume", true));
            this.textBoxCitationVolume.Location = new System.Drawing.Point(833, 538);
            this.textBoxCitationVolume.Name = "textBoxCitationVolume";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxCitationVolume, true);
            this.textBoxCitationVolume.Size = new System.Drawing.Size(51, 20);
            this.textBoxCitationVolume.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxCitationVolume.TabIndex = 9;
            // 
            // textBoxUserOtherInfo
            // 
            this.textBoxUserOtherInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Number", true));
            this.textBoxUserOtherInfo.Location = new System.Drawing.Point(409, 382);
            this.textBoxUserOtherInfo.Name = "textBoxUserOtherInfo";
            this.textBoxUserOtherInfo.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxUserOtherInfo, false);
            this.textBoxUserOtherInfo.Size = new System.Drawing.Size(97, 20);
            this.textBoxUserOtherInfo.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxUserOtherInfo.TabIndex = 27;
            // 
            // textBoxLoanDelivery
            // 
            this.textBoxLoanDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LoanDeliveryMethod", true));
            this.textBoxLoanDelivery.Location = new System.Drawing.Point(409, 359);
            this.textBoxLoanDelivery.Name = "textBoxLoanDelivery";
            this.textBoxLoanDelivery.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxLoanDelivery, false);
            this.textBoxLoanDelivery.Size = new System.Drawing.Size(97, 20);
            this.textBoxLoanDelivery.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxLoanDelivery.TabIndex = 24;
            // 
            // textBoxArticleDelivery
            // 
            this.textBoxArticleDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "DeliveryMethod", true));
            this.textBoxArticleDelivery.Location = new System.Drawing.Point(409, 314);
            this.textBoxArticleDelivery.Name = "textBoxArticleDelivery";
            this.textBoxArticleDelivery.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxArticleDelivery, false);
            this.textBoxArticleDelivery.Size = new System.Drawing.Size(97, 20);
            this.textBoxArticleDelivery.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxArticleDelivery.TabIndex = 22;
            // 
            // textBoxNotification
            // 
            this.textBoxNotification.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "NotificationMethod", true));
            this.textBoxNotification.Location = new System.Drawing.Point(409, 291);
            this.textBoxNotification.Name = "textBoxNotification";
            this.textBoxNotification.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxNotification, false);
            this.textBoxNotification.Size = new System.Drawing.Size(97, 20);
            this.textBoxNotification.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxNotification.TabIndex = 20;
            // 
            // textBoxDeliveryLocation
            // 
            this.textBoxDeliveryLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Location", true));
            this.textBoxDeliveryLocation.Location = new System.Drawing.Point(409, 268);
            this.textBoxDeliveryLocation.Name = "textBoxDeliveryLocation";
            this.textBoxDeliveryLocation.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxDeliveryLocation, false);
            this.textBoxDeliveryLocation.Size = new System.Drawing.Size(97, 20);
            this.textBoxDeliveryLocation.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxDeliveryLocation.TabIndex = 18;
            // 
            // textBoxSite
            // 
            this.textBoxSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Site", true));
            this.textBoxSite.Location = new System.Drawing.Point(154, 336);
            this.textBoxSite.Name = "textBoxSite";
            this.textBoxSite.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxSite, false);
            this.textBoxSite.Size = new System.Drawing.Size(113, 20);
            this.textBoxSite.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxSite.TabIndex = 14;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Phone", true));
            this.textBoxPhone.Location = new System.Drawing.Point(154, 382);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxPhone, false);
            this.textBoxPhone.Size = new System.Drawing.Size(113, 20);
            this.textBoxPhone.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxPhone.TabIndex = 12;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "EmailAddress", true));
            this.textBoxEmail.Location = new System.Drawing.Point(154, 359);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxEmail, false);
            this.textBoxEmail.Size = new System.Drawing.Size(113, 20);
            this.textBoxEmail.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxEmail.TabIndex = 10;
            // 
            // memoAddress
            // 
            this.memoAddress.EditValue = "";
            this.memoAddress.Location = new System.Drawing.Point(154, 268);
            this.memoAddress.Name = "memoAddress";
            this.memoAddress.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.memoAddress, false);
            this.memoAddress.Size = new System.Drawing.Size(113, 65);
            this.memoAddress.StyleController = this.layoutControlRequestFormDetail;
            this.memoAddress.TabIndex = 8;
            this.memoAddress.UseOptimizedRendering = true;
            // 
            // textBoxUserStatus
            // 
            this.textBoxUserStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Status", true));
            this.textBoxUserStatus.Location = new System.Drawing.Point(409, 222);
            this.textBoxUserStatus.Name = "textBoxUserStatus";
            this.textBoxUserStatus.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxUserStatus, false);
            this.textBoxUserStatus.Size = new System.Drawing.Size(97, 20);
            this.textBoxUserStatus.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxUserStatus.TabIndex = 7;
            // 
            // textBoxDepartment
            // 
            this.textBoxDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Department", true));
            this.textBoxDepartment.Location = new System.Drawing.Point(409, 245);
            this.textBoxDepartment.Name = "textBoxDepartment";
            this.textBoxDepartment.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxDepartment, false);
            this.textBoxDepartment.Size = new System.Drawing.Size(97, 20);
            this.textBoxDepartment.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxDepartment.TabIndex = 16;
            // 
            // textBoxPhotoItemAuthor
            // 
            this.textBoxPhotoItemAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPhotoItemAuthor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "PhotoItemAuthor", true));
            this.textBoxPhotoItemAuthor.Location = new System.Drawing.Point(154, 360);
            this.textBoxPhotoItemAuthor.Name = "textBoxPhotoItemAuthor";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxPhotoItemAuthor, true);
            this.textBoxPhotoItemAuthor.Size = new System.Drawing.Size(146, 20);
            this.textBoxPhotoItemAuthor.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxPhotoItemAuthor.TabIndex = 16;
            // 
            // textBoxPhotoItemEdition
            // 
            this.textBoxPhotoItemEdition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPhotoItemEdition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "PhotoItemEdition", true));
            this.textBoxPhotoItemEdition.Location = new System.Drawing.Point(304, 383);
            this.textBoxPhotoItemEdition.Name = "textBoxPhotoItemEdition";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxPhotoItemEdition, true);
            this.textBoxPhotoItemEdition.Size = new System.Drawing.Size(202, 20);
            this.textBoxPhotoItemEdition.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxPhotoItemEdition.TabIndex = 19;
        }
    }
}
