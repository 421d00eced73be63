using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        private void InitializeComponentPart6()
        {
            this.layoutControlPatronStatus.Text = "Status";
            this.layoutControlPatronStatus.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronStatus.TextToControlDistance = 5;

            this.layoutControlPatronNotes.Control = this.textWorkFormPatronNotes;
            this.layoutControlPatronNotes.CustomizationFormText = "Patron Notes";
            this.layoutControlPatronNotes.Location = new System.Drawing.Point(0, 48);
            this.layoutControlPatronNotes.Name = "layoutControlPatronNotes";
            this.layoutControlPatronNotes.Size = new System.Drawing.Size(466, 24);
            this.layoutControlPatronNotes.Text = "Notes";
            this.layoutControlPatronNotes.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronNotes.TextToControlDistance = 5;

            this.layoutControlPatronEmail.Control = this.textWorkFormPatronEmail;
            this.layoutControlPatronEmail.CustomizationFormText = "Patron E-mail";
            this.layoutControlPatronEmail.Location = new System.Drawing.Point(0, 48);
            this.layoutControlPatronEmail.Name = "layoutControlPatronEmail";
            this.layoutControlPatronEmail.Size = new System.Drawing.Size(240, 24);
            this.layoutControlPatronEmail.Text = "E-mail";
            this.layoutControlPatronEmail.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronEmail.TextToControlDistance = 5;

            this.layoutControlPatronPhone.Control = this.textWorkFormPatronPhone;
            this.layoutControlPatronPhone.CustomizationFormText = "Patron Phone";
            this.layoutControlPatronPhone.Location = new System.Drawing.Point(0, 72);
            this.layoutControlPatronPhone.Name = "layoutControlPatronPhone";
            this.layoutControlPatronPhone.Size = new System.Drawing.Size(466, 149);
            this.layoutControlPatronPhone.Text = "Phone";
            this.layoutControlPatronPhone.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronPhone.TextToControlDistance = 5;

            this.layoutControlPatronFax.Control = this.textWorkFormPatronFax;
            this.layoutControlPatronFax.CustomizationFormText = "Patron Fax";
            this.layoutControlPatronFax.Location = new System.Drawing.Point(0, 48);
            this.layoutControlPatronFax.Name = "layoutControlPatronFax";
            this.layoutControlPatronFax.Size = new System.Drawing.Size(466, 173);
            this.layoutControlPatronFax.Text = "Fax";
            this.layoutControlPatronFax.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronFax.TextToControlDistance = 5;

            this.layoutControlPatronAddress1.Control = this.textWorkFormPatronAddress1;
            this.layoutControlPatronAddress1.CustomizationFormText = "Patron Address";
            this.layoutControlPatronAddress1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlPatronAddress1.Name = "layoutControlPatronAddress1";
            this.layoutControlPatronAddress1.Size = new System.Drawing.Size(466, 24);
            this.layoutControlPatronAddress1.Text = "Address";
            this.layoutControlPatronAddress1.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlPatronAddress1.TextToControlDistance = 5;

            this.layoutControlPatronAddress2.Control = this.textWorkFormPatronAddress2;
            this.layoutControlPatronAddress2.CustomizationFormText = "Patron Address 2";
            this.layoutControlPatronAddress2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlPatronAddress2.Name = "layoutControlPatronAddress2";
            this.layoutControlPatronAddress2.Size = new System.Drawing.Size(466, 24);
            this.layoutControlPatronAddress2.Text = " ";
            this.layoutControlPatronAddress2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlPatronAddress2.TextToControlDistance = 5;

            this.layoutControlPatronLocality.Control = this.textWorkFormPatronLocality;
            this.layoutControlPatronLocality.CustomizationFormText = "Patron Locality";
            this.layoutControlPatronLocality.Location = new System.Drawing.Point(0, 24);
            this.layoutControlPatronLocality.Name = "layoutControlPatronLocality";
            this.layoutControlPatronLocality.Size = new System.Drawing.Size(253, 24);
            this.layoutControlPatronLocality.Text = "Locality";
            this.layoutControlPatronLocality.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlPatronLocality.TextToControlDistance = 5;

            this.layoutControlPatronCountry.Control = this.textEdit1;
            this.layoutControlPatronCountry.CustomizationFormText = "Patron Country";
            this.layoutControlPatronCountry.Location = new System.Drawing.Point(0, 48);
            this.layoutControlPatronCountry.Name = "layoutControlPatronCountry";
            this.layoutControlPatronCountry.Size = new System.Drawing.Size(369, 173);
            this.layoutControlPatronCountry.Text = "Country";
            this.layoutControlPatronCountry.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlPatronCountry.TextToControlDistance = 5;

            this.layoutControlPatronRegion.Control = this.textWorkFormPatronRegion;
            this.layoutControlPatronRegion.CustomizationFormText = "Patron Region";
            this.layoutControlPatronRegion.Location = new System.Drawing.Point(0, 24);
            this.layoutControlPatronRegion.Name = "layoutControlPatronRegion";
            this.layoutControlPatronRegion.Size = new System.Drawing.Size(369, 197);
            this.layoutControlPatronRegion.Text = "Region";
            this.layoutControlPatronRegion.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlPatronRegion.TextToControlDistance = 5;

            this.layoutControlPatronPostal.Control = this.textWorkFormPatronPostal;
            this.layoutControlPatronPostal.CustomizationFormText = "Patron Postal";
            this.layoutControlPatronPostal.Location = new System.Drawing.Point(0, 24);
            this.layoutControlPatronPostal.Name = "layoutControlPatronPostal";
            this.layoutControlPatronPostal.Size = new System.Drawing.Size(466, 197);
            this.layoutControlPatronPostal.Text = "Postal";
            this.layoutControlPatronPostal.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlPatronPostal.TextToControlDistance = 5;

            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlBibInfo,
            this.layoutControlGeneralInfo,
            this.layoutControlBorrowingInfo,
            this.layoutControlGroupShipTo,
            this.layoutControlGroupBillTo});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1011, 488);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;

            this.layoutControlBibInfo.CustomizationFormText = "Bibliographic Information";
            this.layoutControlBibInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlAuthor,
            this.layoutControlUniformTitle,
            this.layoutControlTitle,
            this.layoutControlEdition,
            this.layoutControlArticle,
            this.layoutControlLenders,
            this.layoutControlVerified,
            this.layoutControlVolume,
            this.layoutControlIsxn,
            this.layoutControlImprint,
            this.layoutControlSeries,
            this.layoutControlIssueDate,
            this.layoutControlPages,
            this.layoutControlDirectDelivery,
            this.layoutControlIssueNumber,
            this.layoutControlDigitalObjectId,
            this.layoutControlPubMedId,
            this.layoutControlItemArticleAuthor});
            this.layoutControlBibInfo.Location = new System.Drawing.Point(0, 74);
            this.layoutControlBibInfo.Name = "layoutControlBibInfo";
            this.layoutControlBibInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlBibInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutControlBibInfo.Size = new System.Drawing.Size(516, 408);
            this.layoutControlBibInfo.Text = "Bibliographic Information";

            this.layoutControlAuthor.Control = this.textWorkFormAuthor;
            this.layoutControlAuthor.CustomizationFormText = "Author";
            this.layoutControlAuthor.Location = new System.Drawing.Point(0, 45);
            this.layoutControlAuthor.Name = "layoutControlAuthor";
            this.layoutControlAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAuthor.Size = new System.Drawing.Size(508, 23);
            this.layoutControlAuthor.Text = "Author";
            this.layoutControlAuthor.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlUniformTitle.Control = this.textWorkFormUniformTitle;
            this.layoutControlUniformTitle.CustomizationFormText = "U Title";
            this.layoutControlUniformTitle.Location = new System.Drawing.Point(0, 68);
            this.layoutControlUniformTitle.Name = "layoutControlUniformTitle";
            this.layoutControlUniformTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlUniformTitle.Size = new System.Drawing.Size(508, 23);
            this.layoutControlUniformTitle.Text = "Uniform Title";
            this.layoutControlUniformTitle.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlTitle.Control = this.textWorkFormTitle;
            this.layoutControlTitle.CustomizationFormText = "Title";
            this.layoutControlTitle.Location = new System.Drawing.Point(0, 91);
            this.layoutControlTitle.Name = "layoutControlTitle";
            this.layoutControlTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlTitle.Size = new System.Drawing.Size(508, 23);
            this.layoutControlTitle.Text = "Title";
            this.layoutControlTitle.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlEdition.Control = this.textWorkFormEdition;
            this.layoutControlEdition.CustomizationFormText = "Edition";
            this.layoutControlEdition.Location = new System.Drawing.Point(0, 114);
            this.layoutControlEdition.Name = "layoutControlEdition";
            this.layoutControlEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlEdition.Size = new System.Drawing.Size(508, 23);
            this.layoutControlEdition.Text = "Edition";
            this.layoutControlEdition.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlArticle.Control = this.textWorkFormArticle;
            this.layoutControlArticle.CustomizationFormText = "Article";
            this.layoutControlArticle.Location = new System.Drawing.Point(0, 183);
            this.layoutControlArticle.Name = "layoutControlArticle";
            this.layoutControlArticle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlArticle.Size = new System.Drawing.Size(508, 23);
            this.layoutControlArticle.Text = "Article";
            this.layoutControlArticle.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlLenders.Control = this.buttonEditWorkFormLenders;
            this.layoutControlLenders.CustomizationFormText = "Lenders";
            this.layoutControlLenders.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLenders.Name = "layoutControlLenders";
            this.layoutControlLenders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLenders.Size = new System.Drawing.Size(508, 23);
            this.layoutControlLenders.Text = "Lenders";
            this.layoutControlLenders.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlVerified.Control = this.textWorkFormVerified;
            this.layoutControlVerified.CustomizationFormText = "Verified";
            this.layoutControlVerified.Location = new System.Drawing.Point(0, 344);
            this.layoutControlVerified.Name = "layoutControlVerified";
            this.layoutControlVerified.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlVerified.Size = new System.Drawing.Size(508, 36);
            this.layoutControlVerified.Text = "Verified";
            this.layoutControlVerified.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlVolume.Control = this.textWorkFormVolume;
            this.layoutControlVolume.CustomizationFormText = "Vol";
            this.layoutControlVolume.Location = new System.Drawing.Point(0, 229);
            this.layoutControlVolume.Name = "layoutControlVolume";
            this.layoutControlVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlVolume.Size = new System.Drawing.Size(508, 23);
            this.layoutControlVolume.Text = "Volume";
            this.layoutControlVolume.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlIsxn.Control = this.textWorkFormIsxn;
            this.layoutControlIsxn.CustomizationFormText = "ISSN";
            this.layoutControlIsxn.Location = new System.Drawing.Point(0, 298);
            this.layoutControlIsxn.Name = "layoutControlIsxn";
            this.layoutControlIsxn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlIsxn.Size = new System.Drawing.Size(508, 23);
            this.layoutControlIsxn.Text = "ISxN";
            this.layoutControlIsxn.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlImprint.Control = this.textWorkFormImprint;
            this.layoutControlImprint.CustomizationFormText = "Imprint";
            this.layoutControlImprint.Location = new System.Drawing.Point(0, 137);
            this.layoutControlImprint.Name = "layoutControlImprint";
            this.layoutControlImprint.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlImprint.Size = new System.Drawing.Size(508, 23);
            this.layoutControlImprint.Text = "Imprint";
            this.layoutControlImprint.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlSeries.Control = this.textWorkFormSeries;
            this.layoutControlSeries.CustomizationFormText = "Series";
            this.layoutControlSeries.Location = new System.Drawing.Point(0, 160);
            this.layoutControlSeries.Name = "layoutControlSeries";
            this.layoutControlSeries.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSeries.Size = new System.Drawing.Size(508, 23);
            this.layoutControlSeries.Text = "Series";
            this.layoutControlSeries.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlIssueDate.Control = this.textWorkFormIssueDate;
            this.layoutControlIssueDate.CustomizationFormText = "Date";
            this.layoutControlIssueDate.Location = new System.Drawing.Point(255, 252);
            this.layoutControlIssueDate.Name = "layoutControlIssueDate";
            this.layoutControlIssueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlIssueDate.Size = new System.Drawing.Size(253, 23);
            this.layoutControlIssueDate.Text = "Issue Date";
            this.layoutControlIssueDate.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlPages.Control = this.textWorkFormPages;
            this.layoutControlPages.CustomizationFormText = "Pages";
            this.layoutControlPages.Location = new System.Drawing.Point(0, 275);
            this.layoutControlPages.Name = "layoutControlPages";
            this.layoutControlPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPages.Size = new System.Drawing.Size(508, 23);
            this.layoutControlPages.Text = "Pages";
            this.layoutControlPages.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlDirectDelivery.Control = this.checkEditDirectDelivery;
            this.layoutControlDirectDelivery.CustomizationFormText = "Direct Delivery";
            this.layoutControlDirectDelivery.Location = new System.Drawing.Point(0, 23);
            this.layoutControlDirectDelivery.Name = "layoutControlDirectDelivery";
            this.layoutControlDirectDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectDelivery.Size = new System.Drawing.Size(508, 22);
            this.layoutControlDirectDelivery.Text = "Direct Delivery";
            this.layoutControlDirectDelivery.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlIssueNumber.Control = this.textWorkFormIssueNumber;
            this.layoutControlIssueNumber.CustomizationFormText = "No";
            this.layoutControlIssueNumber.Location = new System.Drawing.Point(0, 252);
            this.layoutControlIssueNumber.Name = "layoutControlIssueNumber";
            this.layoutControlIssueNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlIssueNumber.Size = new System.Drawing.Size(255, 23);
            this.layoutControlIssueNumber.Text = "Issue Number";
            this.layoutControlIssueNumber.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlDigitalObjectId.Control = this.textEditDigitalObjectId;
            this.layoutControlDigitalObjectId.CustomizationFormText = "DOI";
            this.layoutControlDigitalObjectId.Location = new System.Drawing.Point(0, 321);
            this.layoutControlDigitalObjectId.Name = "layoutControlDigitalObjectId";
            this.layoutControlDigitalObjectId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDigitalObjectId.Size = new System.Drawing.Size(255, 23);
            this.layoutControlDigitalObjectId.Text = "DOI";
            this.layoutControlDigitalObjectId.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlPubMedId.Control = this.textEditPubMedId;
            this.layoutControlPubMedId.CustomizationFormText = "PMID";
            this.layoutControlPubMedId.Location = new System.Drawing.Point(255, 321);
            this.layoutControlPubMedId.Name = "layoutControlPubMedId";
            this.layoutControlPubMedId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPubMedId.Size = new System.Drawing.Size(253, 23);
            this.layoutControlPubMedId.Text = "PMID";
            this.layoutControlPubMedId.TextSize = new System.Drawing.Size(70, 13);

            this.layoutControlItemArticleAuthor.Control = this.textEditArticleAuthor;
            this.layoutControlItemArticleAuthor.CustomizationFormText = "Article Author";
            this.layoutControlItemArticleAuthor.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItemArticleAuthor.Name = "layoutControlItemArticleAuthor";
            this.layoutControlItemArticleAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleAuthor.Size = new System.Drawing.Size(508, 23);
            this.layoutControlItemArticleAuthor.Text = "Article Author";
            this.layoutControlItemArticleAuthor.TextSize = new System.Drawing.Size(70, 13);

            //
            // layoutControlGeneralInfo
            //
            this.layoutControlGeneralInfo.CustomizationFormText = "General Information";
            this.layoutControlGeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlOclcNumber,
            this.layoutControlNeedBefore,
            this.layoutControlLocations});
            this.layoutControlGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGeneralInfo.Name = "layoutControlGeneralInfo";
            this.layoutControlGeneralInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutControlGeneralInfo.Size = new System.Drawing.Size(516, 74);
            this.layoutControlGeneralInfo.Text = "General Information";

            this.layoutControlOclcNumber.Control = this.textWorkFormOclcNumber;
            this.layoutControlOclcNumber.CustomizationFormText = "OCLC Number";
            this.layoutControlOclcNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOclcNumber.Name = "layoutControlOclcNumber";
            this.layoutControlOclcNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlOclcNumber.Size = new System.Drawing.Size(245, 23);
            this.layoutControlOclcNumber.Text = "OCLC";
            this.layoutControlOclcNumber.TextSize = new System.Drawing.Size(60, 13);

            this.layoutControlNeedBefore.Control = this.textWorkFormNeedBefore;
            this.layoutControlNeedBefore.CustomizationFormText = "Need Before";
            this.layoutControlNeedBefore.Location = new System.Drawing.Point(245, 0);
            this.layoutControlNeedBefore.Name = "layoutControlNeedBefore";
            this.layoutControlNeedBefore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNeedBefore.Size = new System.Drawing.Size(263, 23);
            this.layoutControlNeedBefore.Text = "Need Before";
            this.layoutControlNeedBefore.TextSize = new System.Drawing.Size(60, 13);

            this.layoutControlLocations.Control = this.textWorkFormLocations;
            this.layoutControlLocations.CustomizationFormText = "Locations";
            this.layoutControlLocations.Location = new System.Drawing.Point(0, 23);
            this.layoutControlLocations.Name = "layoutControlLocations";
            this.layoutControlLocations.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLocations.Size = new System.Drawing.Size(508, 23);
            this.layoutControlLocations.Text = "Locations";
            this.layoutControlLocations.TextSize = new System.Drawing.Size(60, 13);

            //
            // layoutControlBorrowingInfo
            //
            this.layoutControlBorrowingInfo.CustomizationFormText = "Borrowing Information";
            this.layoutControlBorrowingInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlShipVia,
            this.layoutControlBorrowingNotes,
            this.layoutControlBillingNotes,
            this.layoutControlEmail,
            this.layoutControlMaxCost,
            this.layoutControlAffiliation,
            this.layoutControlIfm,
            this.layoutControlFax,
            this.layoutControlCopyrightCompliance,
            this.layoutControlPatron});
            this.layoutControlBorrowingInfo.Location = new System.Drawing.Point(516, 0);
            this.layoutControlBorrowingInfo.Name = "layoutControlBorrowingInfo";
            this.layoutControlBorrowingInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlBorrowingInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutControlBorrowingInfo.Size = new System.Drawing.Size(489, 190);
            this.layoutControlBorrowingInfo.Text = "Borrowing Information";

            this.layoutControlShipVia.Control = this.textWorkFormShipVia;
            this.layoutControlShipVia.CustomizationFormText = "Ship Via";
            this.layoutControlShipVia.Location = new System.Drawing.Point(0, 0);
            this.layoutControlShipVia.Name = "layoutControlShipVia";
            this.layoutControlShipVia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipVia.Size = new System.Drawing.Size(240, 23);
            this.layoutControlShipVia.Text = "Ship Via";
            this.layoutControlShipVia.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlBorrowingNotes.Control = this.textWorkFormBorrowingNotes;
            this.layoutControlBorrowingNotes.CustomizationFormText = "Borrowing Notes";
            this.layoutControlBorrowingNotes.Location = new System.Drawing.Point(0, 46);
            this.layoutControlBorrowingNotes.Name = "layoutControlBorrowingNotes";
            this.layoutControlBorrowingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBorrowingNotes.Size = new System.Drawing.Size(481, 23);
            this.layoutControlBorrowingNotes.Text = "Borrowing Notes";
            this.layoutControlBorrowingNotes.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlBillingNotes.Control = this.textWorkFormBillingNotes;
            this.layoutControlBillingNotes.CustomizationFormText = "Billing Notes";
            this.layoutControlBillingNotes.Location = new System.Drawing.Point(0, 69);
            this.layoutControlBillingNotes.Name = "layoutControlBillingNotes";
            this.layoutControlBillingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillingNotes.Size = new System.Drawing.Size(481, 23);
            this.layoutControlBillingNotes.Text = "Billing Notes";
            this.layoutControlBillingNotes.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlEmail.Control = this.textWorkFormEmail;
            this.layoutControlEmail.CustomizationFormText = "E-mail";
            this.layoutControlEmail.Location = new System.Drawing.Point(0, 92);
            this.layoutControlEmail.Name = "layoutControlEmail";
            this.layoutControlEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlEmail.Size = new System.Drawing.Size(248, 23);
            this.layoutControlEmail.Text = "E-mail";
            this.layoutControlEmail.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlMaxCost.Control = this.textWorkFormMaxCost;
            this.layoutControlMaxCost.CustomizationFormText = "Max Cost";
            this.layoutControlMaxCost.Location = new System.Drawing.Point(0, 23);
            this.layoutControlMaxCost.Name = "layoutControlMaxCost";
            this.layoutControlMaxCost.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlMaxCost.Size = new System.Drawing.Size(333, 23);
            this.layoutControlMaxCost.Text = "Max Cost";
            this.layoutControlMaxCost.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlAffiliation.Control = this.textWorkFormAffiliation;
            this.layoutControlAffiliation.CustomizationFormText = "Affiliation";
            this.layoutControlAffiliation.Location = new System.Drawing.Point(0, 115);
            this.layoutControlAffiliation.Name = "layoutControlAffiliation";
            this.layoutControlAffiliation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAffiliation.Size = new System.Drawing.Size(481, 23);
            this.layoutControlAffiliation.Text = "Affiliation";
            this.layoutControlAffiliation.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlIfm.Control = this.checkEditIfm;
            this.layoutControlIfm.CustomizationFormText = "IFM";
            this.layoutControlIfm.Location = new System.Drawing.Point(333, 23);
            this.layoutControlIfm.Name = "layoutControlIfm";
            this.layoutControlIfm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlIfm.Size = new System.Drawing.Size(148, 23);
            this.layoutControlIfm.Text = "IFM";
            this.layoutControlIfm.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlFax.Control = this.textWorkFormFax;
            this.layoutControlFax.CustomizationFormText = "Fax";
            this.layoutControlFax.Location = new System.Drawing.Point(248, 92);
            this.layoutControlFax.Name = "layoutControlFax";
            this.layoutControlFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlFax.Size = new System.Drawing.Size(233, 23);
            this.layoutControlFax.Text = "Fax";
            this.layoutControlFax.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlCopyrightCompliance.Control = this.textWorkFormCopyrightCompliance;
            this.layoutControlCopyrightCompliance.CustomizationFormText = "Copyright Compliance";
            this.layoutControlCopyrightCompliance.Location = new System.Drawing.Point(240, 0);
            this.layoutControlCopyrightCompliance.Name = "layoutControlCopyrightCompliance";
            this.layoutControlCopyrightCompliance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlCopyrightCompliance.Size = new System.Drawing.Size(241, 23);
            this.layoutControlCopyrightCompliance.Text = "Copyright";
            this.layoutControlCopyrightCompliance.TextSize = new System.Drawing.Size(79, 13);

            this.layoutControlPatron.Control = this.textEditPatron;
            this.layoutControlPatron.CustomizationFormText = "Patron Name";
            this.layoutControlPatron.Location = new System.Drawing.Point(0, 138);
            this.layoutControlPatron.Name = "layoutControlPatron";
            this.layoutControlPatron.Size = new System.Drawing.Size(481, 24);
            this.layoutControlPatron.Text = "Patron Name";
            this.layoutControlPatron.TextSize = new System.Drawing.Size(79, 13);

            //
            // layoutControlGroupShipTo
            //
            this.layoutControlGroupShipTo.CustomizationFormText = "Ship To";
            this.layoutControlGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlShipToAddress1,
            this.layoutControlShipToAddress2,
            this.layoutControlShipToLocality,
            this.layoutControlShipToAttention,
            this.layoutControlShipToRegion,
            this.layoutControlShipToCountry,
            this.layoutControlShipToPostal});
            this.layoutControlGroupShipTo.Location = new System.Drawing.Point(516, 190);
            this.layoutControlGroupShipTo.Name = "layoutControlGroupShipTo";
            this.layoutControlGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutControlGroupShipTo.Size = new System.Drawing.Size(489, 143);
            this.layoutControlGroupShipTo.Text = "Ship To";

            this.layoutControlShipToAddress1.Control = this.textWorkFormShipToAddress1;
            this.layoutControlShipToAddress1.CustomizationFormText = "Ship To Address 1";
            this.layoutControlShipToAddress1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlShipToAddress1.Name = "layoutControlShipToAddress1";
            this.layoutControlShipToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToAddress1.Size = new System.Drawing.Size(481, 23);
            this.layoutControlShipToAddress1.Text = "Address";
            this.layoutControlShipToAddress1.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToAddress2.Control = this.textWorkFormShipToAddress2;
            this.layoutControlShipToAddress2.CustomizationFormText = "Ship To Address 2";
            this.layoutControlShipToAddress2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlShipToAddress2.Name = "layoutControlShipToAddress2";
            this.layoutControlShipToAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToAddress2.Size = new System.Drawing.Size(481, 23);
            this.layoutControlShipToAddress2.Text = " ";
            this.layoutControlShipToAddress2.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToLocality.Control = this.textWorkFormShipToLocality;
            this.layoutControlShipToLocality.CustomizationFormText = "Ship To Locality";
            this.layoutControlShipToLocality.Location = new System.Drawing.Point(0, 69);
            this.layoutControlShipToLocality.Name = "layoutControlShipToLocality";
            this.layoutControlShipToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToLocality.Size = new System.Drawing.Size(240, 23);
            this.layoutControlShipToLocality.Text = "City";
            this.layoutControlShipToLocality.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToAttention.Control = this.textWorkFormShipToAttention;
            this.layoutControlShipToAttention.CustomizationFormText = "Ship To Attention";
            this.layoutControlShipToAttention.Location = new System.Drawing.Point(0, 0);
            this.layoutControlShipToAttention.Name = "layoutControlShipToAttention";
            this.layoutControlShipToAttention.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToAttention.Size = new System.Drawing.Size(481, 23);
            this.layoutControlShipToAttention.Text = "Attention";
            this.layoutControlShipToAttention.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToRegion.Control = this.comboBoxWorkFormShipToRegion;
            this.layoutControlShipToRegion.CustomizationFormText = "Ship To Region";
            this.layoutControlShipToRegion.Location = new System.Drawing.Point(240, 69);
            this.layoutControlShipToRegion.Name = "layoutControlShipToRegion";
            this.layoutControlShipToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToRegion.Size = new System.Drawing.Size(241, 23);
            this.layoutControlShipToRegion.Text = "State/Province";
            this.layoutControlShipToRegion.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToCountry.Control = this.comboBoxWorkFormShipToCountry;
            this.layoutControlShipToCountry.CustomizationFormText = "Ship To Country";
            this.layoutControlShipToCountry.Location = new System.Drawing.Point(240, 92);
            this.layoutControlShipToCountry.Name = "layoutControlShipToCountry";
            this.layoutControlShipToCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToCountry.Size = new System.Drawing.Size(241, 23);
            this.layoutControlShipToCountry.Text = "Country";
            this.layoutControlShipToCountry.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlShipToPostal.Control = this.textWorkFormShipToPostal;
            this.layoutControlShipToPostal.CustomizationFormText = "Ship To Postal Code";
            this.layoutControlShipToPostal.Location = new System.Drawing.Point(0, 92);
            this.layoutControlShipToPostal.Name = "layoutControlShipToPostal";
            this.layoutControlShipToPostal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlShipToPostal.Size = new System.Drawing.Size(240, 23);
            this.layoutControlShipToPostal.Text = "Postal Code";
            this.layoutControlShipToPostal.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlGroupBillTo.CustomizationFormText = "Bill To";
            this.layoutControlGroupBillTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlBillToAddress1,
            this.layoutControlBillToAddress2,
            this.layoutControlBillToLocality,
            this.layoutControlBillToAttention,
            this.layoutControlBillToRegion,
            this.layoutControlBillToCountry,
            this.layoutControlBillToPostal});
            this.layoutControlGroupBillTo.Location = new System.Drawing.Point(516, 333);
            this.layoutControlGroupBillTo.Name = "layoutControlGroupBillTo";
            this.layoutControlGroupBillTo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutControlGroupBillTo.Size = new System.Drawing.Size(489, 149);
            this.layoutControlGroupBillTo.Text = "Bill To";

            this.layoutControlBillToAddress1.Control = this.textWorkFormBillToAddress1;
            this.layoutControlBillToAddress1.CustomizationFormText = "Bill To Address 1";
            this.layoutControlBillToAddress1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlBillToAddress1.Name = "layoutControlBillToAddress1";
            this.layoutControlBillToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToAddress1.Size = new System.Drawing.Size(481, 23);
            this.layoutControlBillToAddress1.Text = "Address";
            this.layoutControlBillToAddress1.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToAddress2.Control = this.textWorkFormBillToAddress2;
            this.layoutControlBillToAddress2.CustomizationFormText = " Bill To Address 2";
            this.layoutControlBillToAddress2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlBillToAddress2.Name = "layoutControlBillToAddress2";
            this.layoutControlBillToAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToAddress2.Size = new System.Drawing.Size(481, 23);
            this.layoutControlBillToAddress2.Text = " ";
            this.layoutControlBillToAddress2.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToLocality.Control = this.textWorkFormBillToLocality;
            this.layoutControlBillToLocality.CustomizationFormText = "Bill To Locality";
            this.layoutControlBillToLocality.Location = new System.Drawing.Point(0, 69);
            this.layoutControlBillToLocality.Name = "layoutControlBillToLocality";
            this.layoutControlBillToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToLocality.Size = new System.Drawing.Size(240, 23);
            this.layoutControlBillToLocality.Text = "City";
            this.layoutControlBillToLocality.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToAttention.Control = this.textWorkFormBillToAttention;
            this.layoutControlBillToAttention.CustomizationFormText = "Bill To Attention";
            this.layoutControlBillToAttention.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBillToAttention.Name = "layoutControlBillToAttention";
            this.layoutControlBillToAttention.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToAttention.Size = new System.Drawing.Size(481, 23);
            this.layoutControlBillToAttention.Text = "Attention";
            this.layoutControlBillToAttention.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToRegion.Control = this.comboBoxWorkFormBillToRegion;
            this.layoutControlBillToRegion.CustomizationFormText = "Bill To Region";
            this.layoutControlBillToRegion.Location = new System.Drawing.Point(240, 69);
            this.layoutControlBillToRegion.Name = "layoutControlBillToRegion";
            this.layoutControlBillToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToRegion.Size = new System.Drawing.Size(241, 23);
            this.layoutControlBillToRegion.Text = "State/Province";
            this.layoutControlBillToRegion.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToCountry.Control = this.comboBoxWorkFormBillToCountry;
            this.layoutControlBillToCountry.CustomizationFormText = "Bill To Country";
            this.layoutControlBillToCountry.Location = new System.Drawing.Point(240, 92);
            this.layoutControlBillToCountry.Name = "layoutControlBillToCountry";
            this.layoutControlBillToCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToCountry.Size = new System.Drawing.Size(241, 29);
            this.layoutControlBillToCountry.Text = "Country";
            this.layoutControlBillToCountry.TextSize = new System.Drawing.Size(71, 13);

            this.layoutControlBillToPostal.Control = this.textWorkFormBillToPostal;
            this.layoutControlBillToPostal.CustomizationFormText = "Bill To Postal Code";
            this.layoutControlBillToPostal.Location = new System.Drawing.Point(0, 92);
            this.layoutControlBillToPostal.Name = "layoutControlBillToPostal";
            this.layoutControlBillToPostal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBillToPostal.Size = new System.Drawing.Size(240, 29);
            this.layoutControlBillToPostal.Text = "Postal Code";
            this.layoutControlBillToPostal.TextSize = new System.Drawing.Size(71, 13);
            this.xtraTabPage1.Controls.Add(this.popupContainerOther);
            this.xtraTabPage1.Controls.Add(this.popupControlCustomSearch);
            this.xtraTabPage1.Controls.Add(this.popupContainerLimitSubType);
            this.xtraTabPage1.Controls.Add(this.popupContainerLimitType);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageEnabled = false;
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(1011, 488);
            this.xtraTabPage1.Text = "Custom Search";

            // popupControlCustomSearch
            this.popupControlCustomSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlCustomSearch.Controls.Add(this.labelControlCustomSearch);
            this.popupControlCustomSearch.Controls.Add(this.buttonCustomSearchApply);
            this.popupControlCustomSearch.Controls.Add(this.buttonCustomSearchClear);
            this.popupControlCustomSearch.Controls.Add(this.oclcSearchFilterControl);
            this.popupControlCustomSearch.Location = new System.Drawing.Point(25, 25);
            this.popupControlCustomSearch.Name = "popupControlCustomSearch";
            this.popupControlCustomSearch.Ribbon = this.ribbon;
            this.popupControlCustomSearch.Size = new System.Drawing.Size(449, 263);
            this.popupControlCustomSearch.TabIndex = 10;
            this.popupControlCustomSearch.Visible = false;

            // labelControlCustomSearch
            this.labelControlCustomSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelControlCustomSearch.Location = new System.Drawing.Point(177, 10);
            this.labelControlCustomSearch.Name = "labelControlCustomSearch";
            this.labelControlCustomSearch.Size = new System.Drawing.Size(94, 17);
            this.labelControlCustomSearch.TabIndex = 5;
            this.labelControlCustomSearch.Text = "Custom Search";

            // buttonCustomSearchApply
            this.buttonCustomSearchApply.Location = new System.Drawing.Point(290, 234);
            this.buttonCustomSearchApply.Name = "buttonCustomSearchApply";
        }
    }
}
