using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;

namespace RalbeTec.ILLiad.Client
{
public partial class FormOclc
{
    private void InitializeComponentPart5()
    {
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        //
        // layoutControlWorkForm
        //
        layoutControlWorkForm.Controls.Add(textWorkFormShipToAttention);
        layoutControlWorkForm.Controls.Add(textWorkFormBillToLocality);
        layoutControlWorkForm.Controls.Add(textWorkFormShipToLocality);
        layoutControlWorkForm.Controls.Add(textWorkFormBillToAddress2);
        layoutControlWorkForm.Controls.Add(textWorkFormShipToAddress2);
        layoutControlWorkForm.Controls.Add(textEdit1);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronPostal);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronRegion);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronLocality);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronAddress2);
        layoutControlWorkForm.Controls.Add(textEditArticleAuthor);
        layoutControlWorkForm.Controls.Add(textEditPubMedId);
        layoutControlWorkForm.Controls.Add(textEditDigitalObjectId);
        layoutControlWorkForm.Controls.Add(checkEditDirectDelivery);
        layoutControlWorkForm.Controls.Add(checkEditIfm);
        layoutControlWorkForm.Controls.Add(textEditPatron);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronFax);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronEmail);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronPhone);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronNotes);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronAddress1);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronStatus);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronDepartment);
        layoutControlWorkForm.Controls.Add(textWorkFormPatronId);
        layoutControlWorkForm.Controls.Add(textWorkFormLocations);
        layoutControlWorkForm.Controls.Add(textWorkFormFax);
        layoutControlWorkForm.Controls.Add(textWorkFormAffiliation);
        layoutControlWorkForm.Controls.Add(textWorkFormEmail);
        layoutControlWorkForm.Controls.Add(textWorkFormBillingNotes);
        layoutControlWorkForm.Controls.Add(textWorkFormBorrowingNotes);
        layoutControlWorkForm.Controls.Add(textWorkFormCopyrightCompliance);
        layoutControlWorkForm.Controls.Add(textWorkFormMaxCost);
        layoutControlWorkForm.Controls.Add(textWorkFormShipVia);
        layoutControlWorkForm.Controls.Add(textWorkFormBillToAddress1);
        layoutControlWorkForm.Controls.Add(textWorkFormShipToAddress1);
        layoutControlWorkForm.Controls.Add(textWorkFormVerified);
        layoutControlWorkForm.Controls.Add(textWorkFormIsxn);
        layoutControlWorkForm.Controls.Add(textWorkFormPages);
        layoutControlWorkForm.Controls.Add(textWorkFormIssueDate);
        layoutControlWorkForm.Controls.Add(textWorkFormIssueNumber);
        layoutControlWorkForm.Controls.Add(textWorkFormVolume);
        layoutControlWorkForm.Controls.Add(textWorkFormArticle);
        layoutControlWorkForm.Controls.Add(textWorkFormSeries);
        layoutControlWorkForm.Controls.Add(textWorkFormImprint);
        layoutControlWorkForm.Controls.Add(textWorkFormEdition);
        layoutControlWorkForm.Controls.Add(textWorkFormTitle);
        layoutControlWorkForm.Controls.Add(buttonEditWorkFormLenders);
        layoutControlWorkForm.Controls.Add(textWorkFormUniformTitle);
        layoutControlWorkForm.Controls.Add(textWorkFormAuthor);
        layoutControlWorkForm.Controls.Add(textWorkFormOclcNumber);
        layoutControlWorkForm.Controls.Add(textWorkFormNeedBefore);
        layoutControlWorkForm.Controls.Add(comboBoxWorkFormShipToRegion);
        layoutControlWorkForm.Controls.Add(comboBoxWorkFormBillToRegion);
        layoutControlWorkForm.Controls.Add(comboBoxWorkFormBillToCountry);
        layoutControlWorkForm.Controls.Add(comboBoxWorkFormShipToCountry);
        layoutControlWorkForm.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlWorkForm.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlPatronId, layoutControlPatronDepartment, layoutControlPatronStatus, layoutControlPatronNotes, layoutControlPatronEmail, layoutControlPatronPhone, layoutControlPatronFax, layoutControlPatronAddress1, layoutControlPatronAddress2, layoutControlPatronLocality, layoutControlPatronCountry, layoutControlPatronRegion, layoutControlPatronPostal });
        layoutControlWorkForm.Location = new System.Drawing.Point(0, 0);
        layoutControlWorkForm.Margin = new System.Windows.Forms.Padding(0);
        layoutControlWorkForm.Name = "layoutControlWorkForm";
        layoutControlWorkForm.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(812, 498, 250, 350);
        layoutControlWorkForm.Root = layoutControlGroupMain;
        layoutControlWorkForm.Size = new System.Drawing.Size(1011, 488);
        layoutControlWorkForm.TabIndex = 0;
        //
        // textWorkFormBillToPostal
        //
        textWorkFormBillToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToPostal", true));
        textWorkFormBillToPostal.Location = new System.Drawing.Point(599, 453);
        textWorkFormBillToPostal.MenuManager = ribbon;
        textWorkFormBillToPostal.Name = "textWorkFormBillToPostal";
        textWorkFormBillToPostal.Size = new System.Drawing.Size(162, 20);
        textWorkFormBillToPostal.StyleController = layoutControlWorkForm;
        textWorkFormBillToPostal.TabIndex = 58;
        //
        // bindingSourceRequest
        //
        bindingSourceRequest.DataSource = typeof(RalbeTec.Oclc.ResourceSharing.ItemRequest);
        //
        // textWorkFormShipToPostal
        //
        textWorkFormShipToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToPostal", true));
        textWorkFormShipToPostal.Location = new System.Drawing.Point(599, 310);
        textWorkFormShipToPostal.MenuManager = ribbon;
        textWorkFormShipToPostal.Name = "textWorkFormShipToPostal";
        textWorkFormShipToPostal.Size = new System.Drawing.Size(162, 20);
        textWorkFormShipToPostal.StyleController = layoutControlWorkForm;
        textWorkFormShipToPostal.TabIndex = 57;
        //
        // textWorkFormBillToAttention
        //
        textWorkFormBillToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToAttention", true));
        textWorkFormBillToAttention.Location = new System.Drawing.Point(599, 361);
        textWorkFormBillToAttention.MenuManager = ribbon;
        textWorkFormBillToAttention.Name = "textWorkFormBillToAttention";
        textWorkFormBillToAttention.Size = new System.Drawing.Size(403, 20);
        textWorkFormBillToAttention.StyleController = layoutControlWorkForm;
        textWorkFormBillToAttention.TabIndex = 52;
        //
        // textWorkFormShipToAttention
        //
        textWorkFormShipToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToAttention", true));
        textWorkFormShipToAttention.Location = new System.Drawing.Point(599, 218);
        textWorkFormShipToAttention.MenuManager = ribbon;
        textWorkFormShipToAttention.Name = "textWorkFormShipToAttention";
        textWorkFormShipToAttention.Size = new System.Drawing.Size(403, 20);
        textWorkFormShipToAttention.StyleController = layoutControlWorkForm;
        textWorkFormShipToAttention.TabIndex = 51;
        //
        // textWorkFormBillToLocality
        //
        textWorkFormBillToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToLocality", true));
        textWorkFormBillToLocality.Location = new System.Drawing.Point(599, 430);
        textWorkFormBillToLocality.MenuManager = ribbon;
        textWorkFormBillToLocality.Name = "textWorkFormBillToLocality";
        textWorkFormBillToLocality.Size = new System.Drawing.Size(162, 20);
        textWorkFormBillToLocality.StyleController = layoutControlWorkForm;
        textWorkFormBillToLocality.TabIndex = 50;
        //
        // textWorkFormShipToLocality
        //
        textWorkFormShipToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToLocality", true));
        textWorkFormShipToLocality.Location = new System.Drawing.Point(599, 287);
        textWorkFormShipToLocality.MenuManager = ribbon;
        textWorkFormShipToLocality.Name = "textWorkFormShipToLocality";
        textWorkFormShipToLocality.Size = new System.Drawing.Size(162, 20);
        textWorkFormShipToLocality.StyleController = layoutControlWorkForm;
        textWorkFormShipToLocality.TabIndex = 49;
        //
        // textWorkFormBillToAddress2
        //
        textWorkFormBillToAddress2.Cursor = System.Windows.Forms.Cursors.Default;
        textWorkFormBillToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToAddress2", true));
        textWorkFormBillToAddress2.Location = new System.Drawing.Point(599, 407);
        textWorkFormBillToAddress2.MenuManager = ribbon;
        textWorkFormBillToAddress2.Name = "textWorkFormBillToAddress2";
        textWorkFormBillToAddress2.Size = new System.Drawing.Size(403, 20);
        textWorkFormBillToAddress2.StyleController = layoutControlWorkForm;
        textWorkFormBillToAddress2.TabIndex = 48;
        //
        // textWorkFormShipToAddress2
        //
        textWorkFormShipToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToAddress2", true));
        textWorkFormShipToAddress2.Location = new System.Drawing.Point(599, 264);
        textWorkFormShipToAddress2.MenuManager = ribbon;
        textWorkFormShipToAddress2.Name = "textWorkFormShipToAddress2";
        textWorkFormShipToAddress2.Size = new System.Drawing.Size(403, 20);
        textWorkFormShipToAddress2.StyleController = layoutControlWorkForm;
        textWorkFormShipToAddress2.TabIndex = 47;
        //
        // textEdit1
        //
        textEdit1.Location = new System.Drawing.Point(559, 304);
        textEdit1.MenuManager = ribbon;
        textEdit1.Name = "textEdit1";
        textEdit1.Size = new System.Drawing.Size(322, 20);
        textEdit1.StyleController = layoutControlWorkForm;
        textEdit1.TabIndex = 46;
        //
        // textWorkFormPatronPostal
        //
        textWorkFormPatronPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronPostal", true));
        textWorkFormPatronPostal.Location = new System.Drawing.Point(549, 280);
        textWorkFormPatronPostal.MenuManager = ribbon;
        textWorkFormPatronPostal.Name = "textWorkFormPatronPostal";
        textWorkFormPatronPostal.Size = new System.Drawing.Size(429, 20);
        textWorkFormPatronPostal.StyleController = layoutControlWorkForm;
        textWorkFormPatronPostal.TabIndex = 45;
        //
        // textWorkFormPatronRegion
        //
        textWorkFormPatronRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronRegion", true));
        textWorkFormPatronRegion.Location = new System.Drawing.Point(553, 280);
        textWorkFormPatronRegion.MenuManager = ribbon;
        textWorkFormPatronRegion.Name = "textWorkFormPatronRegion";
        textWorkFormPatronRegion.Size = new System.Drawing.Size(328, 20);
        textWorkFormPatronRegion.StyleController = layoutControlWorkForm;
        textWorkFormPatronRegion.TabIndex = 44;
        //
        // textWorkFormPatronLocality
        //
        textWorkFormPatronLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronLocality", true));
        textWorkFormPatronLocality.Location = new System.Drawing.Point(559, 280);
        textWorkFormPatronLocality.MenuManager = ribbon;
        textWorkFormPatronLocality.Name = "textWorkFormPatronLocality";
        textWorkFormPatronLocality.Size = new System.Drawing.Size(206, 20);
        textWorkFormPatronLocality.StyleController = layoutControlWorkForm;
        textWorkFormPatronLocality.TabIndex = 43;
        //
        // textWorkFormPatronAddress2
        //
        textWorkFormPatronAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronAddress2", true));
        textWorkFormPatronAddress2.Location = new System.Drawing.Point(559, 280);
        textWorkFormPatronAddress2.MenuManager = ribbon;
        textWorkFormPatronAddress2.Name = "textWorkFormPatronAddress2";
        textWorkFormPatronAddress2.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronAddress2.StyleController = layoutControlWorkForm;
        textWorkFormPatronAddress2.TabIndex = 41;
        //
        // textEditArticleAuthor
        //
        textEditArticleAuthor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ArticleAuthor", true));
        textEditArticleAuthor.Location = new System.Drawing.Point(82, 308);
        textEditArticleAuthor.MenuManager = ribbon;
        textEditArticleAuthor.Name = "textEditArticleAuthor";
        textEditArticleAuthor.Size = new System.Drawing.Size(431, 20);
        textEditArticleAuthor.StyleController = layoutControlWorkForm;
        textEditArticleAuthor.TabIndex = 40;
        //
        // textEditPubMedId
        //
        textEditPubMedId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PubMedId", true));
        textEditPubMedId.Location = new System.Drawing.Point(337, 423);
        textEditPubMedId.MenuManager = ribbon;
        textEditPubMedId.Name = "textEditPubMedId";
        textEditPubMedId.Size = new System.Drawing.Size(176, 20);
        textEditPubMedId.StyleController = layoutControlWorkForm;
        textEditPubMedId.TabIndex = 39;
        //
        // textEditDigitalObjectId
        //
        textEditDigitalObjectId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "DigitalObjectId", true));
        textEditDigitalObjectId.Location = new System.Drawing.Point(82, 423);
        textEditDigitalObjectId.MenuManager = ribbon;
        textEditDigitalObjectId.Name = "textEditDigitalObjectId";
        textEditDigitalObjectId.Size = new System.Drawing.Size(178, 20);
        textEditDigitalObjectId.StyleController = layoutControlWorkForm;
        textEditDigitalObjectId.TabIndex = 38;
        //
        // checkEditDirectDelivery
        //
        checkEditDirectDelivery.Location = new System.Drawing.Point(82, 125);
        checkEditDirectDelivery.Name = "checkEditDirectDelivery";
        checkEditDirectDelivery.Properties.Caption = "";
        checkEditDirectDelivery.Size = new System.Drawing.Size(431, 19);
        checkEditDirectDelivery.StyleController = layoutControlWorkForm;
        checkEditDirectDelivery.TabIndex = 37;
        //
        // checkEditIfm
        //
        checkEditIfm.Location = new System.Drawing.Point(940, 51);
        checkEditIfm.Name = "checkEditIfm";
        checkEditIfm.Properties.Caption = "";
        checkEditIfm.Size = new System.Drawing.Size(62, 19);
        checkEditIfm.StyleController = layoutControlWorkForm;
        checkEditIfm.TabIndex = 21;
        //
        // textEditPatron
        //
        textEditPatron.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Patron", true));
        textEditPatron.Location = new System.Drawing.Point(607, 166);
        textEditPatron.Name = "textEditPatron";
        textEditPatron.Size = new System.Drawing.Size(395, 20);
        textEditPatron.StyleController = layoutControlWorkForm;
        textEditPatron.TabIndex = 28;
        //
        // textWorkFormPatronFax
        //
        textWorkFormPatronFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronFax", true));
        textWorkFormPatronFax.Location = new System.Drawing.Point(559, 320);
        textWorkFormPatronFax.Name = "textWorkFormPatronFax";
        textWorkFormPatronFax.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronFax.StyleController = layoutControlWorkForm;
        textWorkFormPatronFax.TabIndex = 35;
        //
        // textWorkFormPatronEmail
        //
        textWorkFormPatronEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronEmail", true));
        textWorkFormPatronEmail.Location = new System.Drawing.Point(559, 320);
        textWorkFormPatronEmail.Name = "textWorkFormPatronEmail";
        textWorkFormPatronEmail.Size = new System.Drawing.Size(193, 20);
        textWorkFormPatronEmail.StyleController = layoutControlWorkForm;
        textWorkFormPatronEmail.TabIndex = 34;
        //
        // textWorkFormPatronPhone
        //
        textWorkFormPatronPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronPhone", true));
        textWorkFormPatronPhone.Location = new System.Drawing.Point(559, 344);
        textWorkFormPatronPhone.Name = "textWorkFormPatronPhone";
        textWorkFormPatronPhone.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronPhone.StyleController = layoutControlWorkForm;
        textWorkFormPatronPhone.TabIndex = 36;
        //
        // textWorkFormPatronNotes
        //
        textWorkFormPatronNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronNotes", true));
        textWorkFormPatronNotes.Location = new System.Drawing.Point(559, 320);
        textWorkFormPatronNotes.Name = "textWorkFormPatronNotes";
        textWorkFormPatronNotes.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronNotes.StyleController = layoutControlWorkForm;
        textWorkFormPatronNotes.TabIndex = 33;
        //
        // textWorkFormPatronAddress1
        //
        textWorkFormPatronAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronAddress1", true));
        textWorkFormPatronAddress1.Location = new System.Drawing.Point(559, 280);
        textWorkFormPatronAddress1.Name = "textWorkFormPatronAddress1";
        textWorkFormPatronAddress1.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronAddress1.StyleController = layoutControlWorkForm;
        textWorkFormPatronAddress1.TabIndex = 32;
        //
        // textWorkFormPatronStatus
        //
        textWorkFormPatronStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronStatus", true));
        textWorkFormPatronStatus.Location = new System.Drawing.Point(559, 296);
        textWorkFormPatronStatus.Name = "textWorkFormPatronStatus";
        textWorkFormPatronStatus.Size = new System.Drawing.Size(419, 20);
        textWorkFormPatronStatus.StyleController = layoutControlWorkForm;
        textWorkFormPatronStatus.TabIndex = 31;
        //
        // textWorkFormPatronDepartment
        //
        textWorkFormPatronDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronDepartment", true));
        textWorkFormPatronDepartment.Location = new System.Drawing.Point(577, 296);
        textWorkFormPatronDepartment.Name = "textWorkFormPatronDepartment";
        textWorkFormPatronDepartment.Size = new System.Drawing.Size(401, 20);
        textWorkFormPatronDepartment.StyleController = layoutControlWorkForm;
        textWorkFormPatronDepartment.TabIndex = 30;
        //
        // textWorkFormPatronId
        //
        textWorkFormPatronId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "PatronId", true));
        textWorkFormPatronId.Location = new System.Drawing.Point(577, 296);
        textWorkFormPatronId.Name = "textWorkFormPatronId";
        textWorkFormPatronId.Size = new System.Drawing.Size(401, 20);
        textWorkFormPatronId.StyleController = layoutControlWorkForm;
        textWorkFormPatronId.TabIndex = 29;
        //
        // textWorkFormLocations
        //
        textWorkFormLocations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Locations", true));
        textWorkFormLocations.Location = new System.Drawing.Point(72, 51);
        textWorkFormLocations.Name = "textWorkFormLocations";
        textWorkFormLocations.Size = new System.Drawing.Size(441, 20);
        textWorkFormLocations.StyleController = layoutControlWorkForm;
        textWorkFormLocations.TabIndex = 2;
        //
        // textWorkFormFax
        //
        textWorkFormFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Fax", true));
        textWorkFormFax.Location = new System.Drawing.Point(855, 120);
        textWorkFormFax.Name = "textWorkFormFax";
        textWorkFormFax.Size = new System.Drawing.Size(147, 20);
        textWorkFormFax.StyleController = layoutControlWorkForm;
        textWorkFormFax.TabIndex = 26;
        //
        // textWorkFormAffiliation
        //
        textWorkFormAffiliation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Affiliation", true));
        textWorkFormAffiliation.Location = new System.Drawing.Point(607, 143);
        textWorkFormAffiliation.Name = "textWorkFormAffiliation";
        textWorkFormAffiliation.Size = new System.Drawing.Size(395, 20);
        textWorkFormAffiliation.StyleController = layoutControlWorkForm;
        textWorkFormAffiliation.TabIndex = 27;
        //
        // textWorkFormEmail
        //
        textWorkFormEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Email", true));
        textWorkFormEmail.Location = new System.Drawing.Point(607, 120);
        textWorkFormEmail.Name = "textWorkFormEmail";
        textWorkFormEmail.Size = new System.Drawing.Size(162, 20);
        textWorkFormEmail.StyleController = layoutControlWorkForm;
        textWorkFormEmail.TabIndex = 25;
        //
        // textWorkFormBillingNotes
        //
        textWorkFormBillingNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillingNotes", true));
        textWorkFormBillingNotes.Location = new System.Drawing.Point(607, 97);
        textWorkFormBillingNotes.Name = "textWorkFormBillingNotes";
        textWorkFormBillingNotes.Size = new System.Drawing.Size(395, 20);
        textWorkFormBillingNotes.StyleController = layoutControlWorkForm;
        textWorkFormBillingNotes.TabIndex = 24;
        //
        // textWorkFormBorrowingNotes
        //
        textWorkFormBorrowingNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BorrowingNotes", true));
        textWorkFormBorrowingNotes.Location = new System.Drawing.Point(607, 74);
        textWorkFormBorrowingNotes.Name = "textWorkFormBorrowingNotes";
        textWorkFormBorrowingNotes.Size = new System.Drawing.Size(395, 20);
        textWorkFormBorrowingNotes.StyleController = layoutControlWorkForm;
        textWorkFormBorrowingNotes.TabIndex = 23;
        //
        // textWorkFormCopyrightCompliance
        //
        textWorkFormCopyrightCompliance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "CopyrightCompliance", true));
        textWorkFormCopyrightCompliance.Location = new System.Drawing.Point(847, 28);
        textWorkFormCopyrightCompliance.Name = "textWorkFormCopyrightCompliance";
        textWorkFormCopyrightCompliance.Size = new System.Drawing.Size(155, 20);
        textWorkFormCopyrightCompliance.StyleController = layoutControlWorkForm;
        textWorkFormCopyrightCompliance.TabIndex = 22;
        //
        // textWorkFormMaxCost
        //
        textWorkFormMaxCost.Location = new System.Drawing.Point(607, 51);
        textWorkFormMaxCost.Name = "textWorkFormMaxCost";
        textWorkFormMaxCost.Size = new System.Drawing.Size(247, 20);
        textWorkFormMaxCost.StyleController = layoutControlWorkForm;
        textWorkFormMaxCost.TabIndex = 20;
        textWorkFormMaxCost.EditValueChanged += textWorkFormMaxCost_EditValueChanged;
        //
        // textWorkFormShipVia
        //
        textWorkFormShipVia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipVia", true));
        textWorkFormShipVia.Location = new System.Drawing.Point(607, 28);
        textWorkFormShipVia.Name = "textWorkFormShipVia";
        textWorkFormShipVia.Size = new System.Drawing.Size(154, 20);
        textWorkFormShipVia.StyleController = layoutControlWorkForm;
        textWorkFormShipVia.TabIndex = 19;
        //
        // textWorkFormBillToAddress1
        //
        textWorkFormBillToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToAddress1", true));
        textWorkFormBillToAddress1.Location = new System.Drawing.Point(599, 384);
        textWorkFormBillToAddress1.Name = "textWorkFormBillToAddress1";
        textWorkFormBillToAddress1.Size = new System.Drawing.Size(403, 20);
        textWorkFormBillToAddress1.StyleController = layoutControlWorkForm;
        textWorkFormBillToAddress1.TabIndex = 18;
        //
        // textWorkFormShipToAddress1
        //
        textWorkFormShipToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToAddress1", true));
        textWorkFormShipToAddress1.Location = new System.Drawing.Point(599, 241);
        textWorkFormShipToAddress1.Name = "textWorkFormShipToAddress1";
        textWorkFormShipToAddress1.Size = new System.Drawing.Size(403, 20);
        textWorkFormShipToAddress1.StyleController = layoutControlWorkForm;
        textWorkFormShipToAddress1.TabIndex = 17;
        //
        // textWorkFormVerified
        //
        textWorkFormVerified.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Verified", true));
        textWorkFormVerified.Location = new System.Drawing.Point(82, 446);
        textWorkFormVerified.Name = "textWorkFormVerified";
        textWorkFormVerified.Size = new System.Drawing.Size(431, 20);
        textWorkFormVerified.StyleController = layoutControlWorkForm;
        textWorkFormVerified.TabIndex = 16;
        //
        // textWorkFormIsxn
        //
        textWorkFormIsxn.Location = new System.Drawing.Point(82, 400);
        textWorkFormIsxn.Name = "textWorkFormIsxn";
        textWorkFormIsxn.Size = new System.Drawing.Size(431, 20);
        textWorkFormIsxn.StyleController = layoutControlWorkForm;
        textWorkFormIsxn.TabIndex = 15;
        //
        // textWorkFormPages
        //
        textWorkFormPages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Pages", true));
        textWorkFormPages.Location = new System.Drawing.Point(82, 377);
        textWorkFormPages.Name = "textWorkFormPages";
        textWorkFormPages.Size = new System.Drawing.Size(431, 20);
        textWorkFormPages.StyleController = layoutControlWorkForm;
        textWorkFormPages.TabIndex = 14;
        //
        // textWorkFormIssueDate
        //
        textWorkFormIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "IssueDate", true));
        textWorkFormIssueDate.Location = new System.Drawing.Point(337, 354);
        textWorkFormIssueDate.Name = "textWorkFormIssueDate";
        textWorkFormIssueDate.Size = new System.Drawing.Size(176, 20);
        textWorkFormIssueDate.StyleController = layoutControlWorkForm;
        textWorkFormIssueDate.TabIndex = 13;
        //
        // textWorkFormIssueNumber
        //
        textWorkFormIssueNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "IssueNumber", true));
        textWorkFormIssueNumber.Location = new System.Drawing.Point(82, 354);
        textWorkFormIssueNumber.Name = "textWorkFormIssueNumber";
        textWorkFormIssueNumber.Size = new System.Drawing.Size(178, 20);
        textWorkFormIssueNumber.StyleController = layoutControlWorkForm;
        textWorkFormIssueNumber.TabIndex = 12;
        //
        // textWorkFormVolume
        //
        textWorkFormVolume.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Volume", true));
        textWorkFormVolume.Location = new System.Drawing.Point(82, 331);
        textWorkFormVolume.Name = "textWorkFormVolume";
        textWorkFormVolume.Size = new System.Drawing.Size(431, 20);
        textWorkFormVolume.StyleController = layoutControlWorkForm;
        textWorkFormVolume.TabIndex = 11;
        //
        // textWorkFormArticle
        //
        textWorkFormArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Article", true));
        textWorkFormArticle.Location = new System.Drawing.Point(82, 285);
        textWorkFormArticle.Name = "textWorkFormArticle";
        textWorkFormArticle.Size = new System.Drawing.Size(431, 20);
        textWorkFormArticle.StyleController = layoutControlWorkForm;
        textWorkFormArticle.TabIndex = 10;
        //
        // textWorkFormSeries
        //
        textWorkFormSeries.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Series", true));
        textWorkFormSeries.Location = new System.Drawing.Point(82, 262);
        textWorkFormSeries.Name = "textWorkFormSeries";
        textWorkFormSeries.Size = new System.Drawing.Size(431, 20);
        textWorkFormSeries.StyleController = layoutControlWorkForm;
        textWorkFormSeries.TabIndex = 9;
        //
        // textWorkFormImprint
        //
        textWorkFormImprint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Imprint", true));
        textWorkFormImprint.Location = new System.Drawing.Point(82, 239);
        textWorkFormImprint.Name = "textWorkFormImprint";
        textWorkFormImprint.Size = new System.Drawing.Size(431, 20);
        textWorkFormImprint.StyleController = layoutControlWorkForm;
        textWorkFormImprint.TabIndex = 8;
        //
        // textWorkFormEdition
        //
        textWorkFormEdition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Edition", true));
        textWorkFormEdition.Location = new System.Drawing.Point(82, 216);
        textWorkFormEdition.Name = "textWorkFormEdition";
        textWorkFormEdition.Size = new System.Drawing.Size(431, 20);
        textWorkFormEdition.StyleController = layoutControlWorkForm;
        textWorkFormEdition.TabIndex = 7;
        //
        // textWorkFormTitle
        //
        textWorkFormTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Title", true));
        textWorkFormTitle.Location = new System.Drawing.Point(82, 193);
        textWorkFormTitle.Name = "textWorkFormTitle";
        textWorkFormTitle.Size = new System.Drawing.Size(431, 20);
        textWorkFormTitle.StyleController = layoutControlWorkForm;
        textWorkFormTitle.TabIndex = 6;
        //
        // buttonEditWorkFormLenders
        //
        buttonEditWorkFormLenders.EditValue = "";
        buttonEditWorkFormLenders.Location = new System.Drawing.Point(82, 102);
        buttonEditWorkFormLenders.Name = "buttonEditWorkFormLenders";
        buttonEditWorkFormLenders.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Modify", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false) });
        buttonEditWorkFormLenders.Size = new System.Drawing.Size(431, 20);
        buttonEditWorkFormLenders.StyleController = layoutControlWorkForm;
        buttonEditWorkFormLenders.TabIndex = 3;
        buttonEditWorkFormLenders.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEditWorkFormLenders_ButtonClick);
        //
        // textWorkFormUniformTitle
        //
        textWorkFormUniformTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "UniformTitle", true));
        textWorkFormUniformTitle.Location = new System.Drawing.Point(82, 170);
        textWorkFormUniformTitle.Name = "textWorkFormUniformTitle";
        textWorkFormUniformTitle.Size = new System.Drawing.Size(431, 20);
        textWorkFormUniformTitle.StyleController = layoutControlWorkForm;
        textWorkFormUniformTitle.TabIndex = 5;
        //
        // textWorkFormAuthor
        //
        textWorkFormAuthor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "Author", true));
        textWorkFormAuthor.Location = new System.Drawing.Point(82, 147);
        textWorkFormAuthor.Name = "textWorkFormAuthor";
        textWorkFormAuthor.Size = new System.Drawing.Size(431, 20);
        textWorkFormAuthor.StyleController = layoutControlWorkForm;
        textWorkFormAuthor.TabIndex = 4;
        //
        // textWorkFormOclcNumber
        //
        textWorkFormOclcNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "OclcNumber", true));
        textWorkFormOclcNumber.Location = new System.Drawing.Point(72, 28);
        textWorkFormOclcNumber.Name = "textWorkFormOclcNumber";
        textWorkFormOclcNumber.Size = new System.Drawing.Size(178, 20);
        textWorkFormOclcNumber.StyleController = layoutControlWorkForm;
        textWorkFormOclcNumber.TabIndex = 0;
        //
        // textWorkFormNeedBefore
        //
        textWorkFormNeedBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "NeedBeforeDate", true));
        textWorkFormNeedBefore.Location = new System.Drawing.Point(317, 28);
        textWorkFormNeedBefore.Name = "textWorkFormNeedBefore";
        textWorkFormNeedBefore.Size = new System.Drawing.Size(196, 20);
        textWorkFormNeedBefore.StyleController = layoutControlWorkForm;
        textWorkFormNeedBefore.TabIndex = 1;
        //
        // comboBoxWorkFormShipToRegion
        //
        comboBoxWorkFormShipToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToRegion", true));
        comboBoxWorkFormShipToRegion.Location = new System.Drawing.Point(839, 287);
        comboBoxWorkFormShipToRegion.MenuManager = ribbon;
        comboBoxWorkFormShipToRegion.Name = "comboBoxWorkFormShipToRegion";
        comboBoxWorkFormShipToRegion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton (ButtonPredefines.Combo) });
        comboBoxWorkFormShipToRegion.Properties.NullText = "";
        comboBoxWorkFormShipToRegion.Properties.PopupSizeable = false;
        comboBoxWorkFormShipToRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBoxWorkFormShipToRegion.Size = new System.Drawing.Size(163, 20);
        comboBoxWorkFormShipToRegion.StyleController = layoutControlWorkForm;
        comboBoxWorkFormShipToRegion.TabIndex = 53;
        //
        // comboBoxWorkFormBillToRegion
        //
        comboBoxWorkFormBillToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToRegion", true));
        comboBoxWorkFormBillToRegion.Location = new System.Drawing.Point(839, 430);
        comboBoxWorkFormBillToRegion.MenuManager = ribbon;
        comboBoxWorkFormBillToRegion.Name = "comboBoxWorkFormBillToRegion";
        comboBoxWorkFormBillToRegion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton (ButtonPredefines.Combo) });
        comboBoxWorkFormBillToRegion.Properties.NullText = "";
        comboBoxWorkFormBillToRegion.Properties.PopupSizeable = false;
        comboBoxWorkFormBillToRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBoxWorkFormBillToRegion.Size = new System.Drawing.Size(163, 20);
        comboBoxWorkFormBillToRegion.StyleController = layoutControlWorkForm;
        comboBoxWorkFormBillToRegion.TabIndex = 54;
        //
        // comboBoxWorkFormBillToCountry
        //
        comboBoxWorkFormBillToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "BillToCountry", true));
        comboBoxWorkFormBillToCountry.Location = new System.Drawing.Point(839, 453);
        comboBoxWorkFormBillToCountry.MenuManager = ribbon;
        comboBoxWorkFormBillToCountry.Name = "comboBoxWorkFormBillToCountry";
        comboBoxWorkFormBillToCountry.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton (ButtonPredefines.Combo) });
        comboBoxWorkFormBillToCountry.Properties.NullText = "";
        comboBoxWorkFormBillToCountry.Properties.PopupSizeable = false;
        comboBoxWorkFormBillToCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBoxWorkFormBillToCountry.Size = new System.Drawing.Size(163, 20);
        comboBoxWorkFormBillToCountry.StyleController = layoutControlWorkForm;
        comboBoxWorkFormBillToCountry.TabIndex = 56;
        //
        // comboBoxWorkFormShipToCountry
        //
        comboBoxWorkFormShipToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceRequest, "ShipToCountry", true));
        comboBoxWorkFormShipToCountry.Location = new System.Drawing.Point(839, 310);
        comboBoxWorkFormShipToCountry.MenuManager = ribbon;
        comboBoxWorkFormShipToCountry.Name = "comboBoxWorkFormShipToCountry";
        comboBoxWorkFormShipToCountry.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton (ButtonPredefines.Combo) });
        comboBoxWorkFormShipToCountry.Properties.NullText = "";
        comboBoxWorkFormShipToCountry.Properties.PopupSizeable = false;
        comboBoxWorkFormShipToCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        comboBoxWorkFormShipToCountry.Size = new System.Drawing.Size(163, 20);
        comboBoxWorkFormShipToCountry.StyleController = layoutControlWorkForm;
        comboBoxWorkFormShipToCountry.TabIndex = 55;
        //
        // layoutControlPatronId
        //
        layoutControlPatronId.Control = textWorkFormPatronId;
        layoutControlPatronId.CustomizationFormText = "Patron ID";
        layoutControlPatronId.Location = new System.Drawing.Point(0, 24);
        layoutControlPatronId.Name = "layoutControlPatronId";
        layoutControlPatronId.Size = new System.Drawing.Size(466, 24);
        layoutControlPatronId.Text = "ID";
        layoutControlPatronId.TextSize = new System.Drawing.Size(57, 13);
        layoutControlPatronId.TextToControlDistance = 5;
        //
        // layoutControlPatronDepartment
        //
        layoutControlPatronDepartment.Control = textWorkFormPatronDepartment;
        layoutControlPatronDepartment.CustomizationFormText = "Patron Deptartment";
        layoutControlPatronDepartment.Location = new System.Drawing.Point(0, 24);
        layoutControlPatronDepartment.Name = "layoutControlPatronDepartment";
        layoutControlPatronDepartment.Size = new System.Drawing.Size(466, 24);
        layoutControlPatronDepartment.Text = "Department";
        layoutControlPatronDepartment.TextSize = new System.Drawing.Size(57, 13);
        layoutControlPatronDepartment.TextToControlDistance = 5;
        //
        // layoutControlPatronStatus
        //
        layoutControlPatronStatus.Control = textWorkFormPatronStatus;
        layoutControlPatronStatus.CustomizationFormText = "Patron Status";
        layoutControlPatronStatus.Location = new System.Drawing.Point(0, 24);
        layoutControlPatronStatus.Name = "layoutControlPatronStatus";
        layoutControlPatronStatus.Size = new System.Drawing.Size(466, 24);
    }
}
}
