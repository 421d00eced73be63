/*
 * Shows a new lender and an existing lender side by side in one layout control and lets the user
 * choose which one's detail is kept. The constructor stores both lenders. On load the form sets
 * trusted-sender field visibility from the site customization, binds each lender to its own
 * binding source, and then applies and registers the layout. Keep New and Keep Existing both call
 * Lender.Merge, passing the two lenders in opposite orders, and close with OK only if that call
 * returns; Cancel closes with Cancel. A failed merge leaves the dialog open: an
 * InvalidOperationException message is shown to the user, and any other exception is only logged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Shows differences between two lenders in the dev express layout control.
    /// </summary>
    public partial class FormMergeLenderCompareDialog : XtraForm
    {
        /// <summary>
        /// One logger is shared by every instance. GetCurrentMethod inside a static field
        /// initializer runs in the type initializer, so DeclaringType resolves to this form class
        /// and log entries are named after it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Lender that will be merged into existing lender.
        /// </summary>
        private Lender newLender;

        /// <summary>
        /// Lender whose detail will be replaced in merge.
        /// </summary>
        private Lender existingLender;

        /// <summary>
        /// Container for designer components. Dispose releases it along with the form, but only if
        /// it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Binding source for the new lender. It gets its DataSource in the Load handler, not in
        /// the constructor.
        /// </summary>
        private BindingSource bindingSourceNew;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControlLenderData;
        private LayoutControlGroup layoutControlGroupLenderData;
        private LayoutControlGroup layoutControlGroupNewLenderDetails;
        private LayoutControlGroup layoutControlGroupExistingLenderDetails;
        private TextEdit textEditNewShippingAddress1;
        private TextEdit textEditNewShippingAddress2;
        private TextEdit textEditNewShippingAddress3;
        private TextEdit textEditNewShippingAddress4;
        private TextEdit textEditNewDefaultShipping;
        private CheckEdit checkEditNewPriorityShipping;
        private TextEdit textEditNewIsoEmailAddress;
        private CheckEdit checkEditNewISOEnabled;
        private TextEdit textEditNewIPAddress;
        private TextEdit textEditNewRequesterOverride;
        private TextEdit textEditNewArielAddress;
        private TextEdit textEditNewBorrowingDepartmentEmail;
        private TextEdit textEditNewFax;
        private CheckEdit checkEditNewIsBlocked;
        private CheckEdit checkEditNewIsOdysseyOverriden;
        private TextEdit textEditNewLibraryName;
        private TextEdit textEditNewOdysseyAddress;
        private TextEdit textEditNewPhone;
        private TextEdit textEditNewBillingAddress;
        private TextEdit textEditNewBillingAddress2;
        private TextEdit textEditNewBillingAddress3;
        private TextEdit textEditNewBillingAddress4;
        private TextEdit textEditNewBillingMethod;
        private TextEdit textEditNewArticleBillingCategory;
        private TextEdit textEditNewCopyCharge;
        private CheckEdit checkEditNewCopyrightPayer;
        private CheckEdit checkEditNewDoclineEFTS;
        private TextEdit textEditNewLoanCharge;
        private CheckEdit checkEditNewOverrideIfm;
        private TextEdit textEditNewSymbol;
        private LayoutControlItem layoutControlItemNewSymbol;
        private LayoutControlItem layoutControlItemNewLibraryBlocked;
        private LayoutControlItem layoutControlItemNewFax;
        private LayoutControlItem layoutControlItemNewPhone;
        private LayoutControlItem layoutControlItemNewArielAddress;
        private LayoutControlGroup layoutControlGroupNewBillingInformation;
        private LayoutControlItem layoutControlItemNewBillingAddress1;
        private LayoutControlItem layoutControlItemNewBillingAddress2;
        private LayoutControlItem layoutControlItemNewBillingAddress3;
        private LayoutControlItem layoutControlItemNewBillingAddress4;
        private LayoutControlItem layoutControlItemNewArticleBillingCategory;
        private LayoutControlItem layoutControlItemNewCopyCharge;
        private LayoutControlItem layoutControlItemNewLoanCharge;
        private LayoutControlItem layoutControlItemNewCopyrightPayer;
        private LayoutControlItem layoutControlItemNewOverrideIfm;
        private LayoutControlItem layoutControlItemNewEfts;
        private LayoutControlItem layoutControlItemNewBillingMethod;
        private LayoutControlGroup layoutControlGroupNewIsoInformation;
        private LayoutControlItem layoutControlItemNewIsoEnabled;
        private LayoutControlItem layoutControlItemNewIsoIpAddress;
        private LayoutControlItem layoutControlItemNewIsoEMail;
        private LayoutControlItem layoutControlItemNewRequesterId;
        private LayoutControlItem layoutControlItemNewBorrowingDepartmentEmail;
        private LayoutControlItem layoutControlItemNewOverrideOutgoing;
        private LayoutControlItem layoutControlItemNewLibraryName;
        private LayoutControlGroup layoutControlGroupNewShippingInformation;
        private LayoutControlItem layoutControlItemNewShippingAddress1;
        private LayoutControlItem layoutControlItemNewShippingAddress2;
        private LayoutControlItem layoutControlItemNewShippingAddress3;
        private LayoutControlItem layoutControlItemNewShippingAddress4;
        private LayoutControlItem layoutControlItemNewDefaultShipping;
        private LayoutControlItem layoutControlItemNewPriorityShipping;
        private LayoutControlItem layoutControlItemNewOdysseyAddress;
        private TextEdit textEditNewAddressNumber;
        private LayoutControlItem layoutControlItemNewAddressNumber;
        private CheckEdit checkEditNewAutoUpdateAddress;
        private LayoutControlItem layoutControlItemNewAutoUpdateAddress;
        private RadioGroup radioGroupNewIsoTransport;
        private LayoutControlItem layoutControlItemNewIsoType;
        private TextEdit textEditExistingBorrowingDepartmentEmail;
        private TextEdit textEditExistingFax;
        private CheckEdit checkEditExistingLibraryBlocked;
        private TextEdit textEditExistingPhone;
        private TextEdit textEditExistingLibraryName;
        private TextEdit textEditExistingAddressNumber;
        private TextEdit textEditExistingSymbol;
        private LayoutControlItem layoutControlItemExistingSymbol;
        private LayoutControlItem layoutControlItemExistingAddressNumber;
        private LayoutControlItem layoutControlItemExistingLibraryName;
        private LayoutControlItem layoutControlItemExistingPhone;
        private LayoutControlItem layoutControlItemExistingLibraryBlocked;
        private LayoutControlItem layoutControlItemExistingFax;
        private LayoutControlItem layoutControlItemExistingBorrowingDepartmentEmail;
        /// <summary>
        /// Binding source for the existing lender. It is kept separate from bindingSourceNew so the
        /// two columns can show the same property of different lenders.
        /// </summary>
        private BindingSource bindingSourceExisting;
        private LayoutControlItem layoutControlItem1;
        private TextEdit textEditExistingDefaultShipping;
        private TextEdit textEdit20;
        private TextEdit textEdit19;
        private TextEdit textEdit18;
        private TextEdit textEdit17;
        private CheckEdit checkEditExistingDoclineEfts;
        private CheckEdit checkEditExistingOverrideIfm;
        private CheckEdit checkEditExistingCopyrightPayer;
        private TextEdit textEditExistingLoanCharge;
        private TextEdit textEditExistingCopyCharge;
        private TextEdit textEditExistingBillingAddress4;
        private TextEdit textEditExistingBillingAddress3;
        private TextEdit textEditExistingBillingAddress2;
        private TextEdit textEditExistingBillingAddress1;
        private TextEdit textEditExistingBillingMethod;
        private TextEdit textEditExistingArticleBillingCategory;
        private TextEdit textEditExistingOdysseyAddress;
        private TextEdit textEditExistingArielAddress;
        private CheckEdit checkEditExistingOverrideOutgoing;
        private LayoutControlItem layoutControlItemExistingOverrideOutgoing;
        private LayoutControlItem layoutControlItemExistingArielAddress;
        private LayoutControlItem layoutControlItemExistingOdysseyAddress;
        private LayoutControlGroup layoutControlGroupExistingBillingInformation;
        private LayoutControlItem layoutControlItemExistingArticleBillingCategory;
        private LayoutControlItem layoutControlItemExistingBillingMethod;
        private LayoutControlItem layoutControlItemExistingBillingAddress1;
        private LayoutControlItem layoutControlItemExistingBillingAddress2;
        private LayoutControlItem layoutControlItemExistingBillingAddress3;
        private LayoutControlItem layoutControlItemExistingBillingAddress4;
        private LayoutControlItem layoutControlItemExistingCopyCharge;
        private LayoutControlItem layoutControlItemExistingLoanCharge;
        private LayoutControlItem layoutControlItemExistingCopyrightPayer;
        private LayoutControlItem layoutControlItemExistingOverrideIfm;
        private LayoutControlItem layoutControlItemExistingDoclineEfts;
        private LayoutControlGroup layoutControlGroupExistingShippingInformation;
        private LayoutControlItem layoutControlItemExistingShippingAddress;
        private LayoutControlItem layoutControlItemExistingShippingAddress2;
        private LayoutControlItem layoutControlItemExistingShippingAddress3;
        private LayoutControlItem layoutControlItemExistingShippingAddress4;
        private LayoutControlItem layoutControlItemExistingDefaultShipping;
        private CheckEdit checkEditExistingAutoUpdateAddress;
        private RadioGroup radioGroupExistingIsoType;
        private TextEdit textEditExistingIsoIpAddress;
        private TextEdit textEditExistingIsoEmailAddress;
        private TextEdit textEditExistingRequesterOverride;
        private CheckEdit checkEditExistingIsoEnabled;
        private CheckEdit checkEditExistingPriorityShipping;
        private LayoutControlItem layoutControlItemExistingPriorityShipping;
        private LayoutControlGroup layoutControlGroupExistingIsoInformation;
        private LayoutControlItem layoutControlItemExistingIsoEnabled;
        private LayoutControlItem layoutControlItemExistingRequesterOverride;
        private LayoutControlItem layoutControlItemExistingIsoEMailAddress;
        private LayoutControlItem layoutControlItemExistingIsoIpAddress;
        private LayoutControlItem layoutControlItemExistingIsoType;
        private LayoutControlItem layoutControlItemExistingAutoUpdateAddress;
        private PanelControl panelControl1;
        /// <summary>
        /// The plain and override trusted-sender check boxes for the new lender;
        /// InitializeTrustedSenderFields makes one of the two visible and hides the other.
        /// </summary>
        private CheckEdit checkEditNewTrustedSender;
        private LayoutControlItem layoutControlItemNewTrustedSender;
        private CheckEdit checkEditNewOverrideTrustedSender;
        /// <summary>
        /// Holds the existing lender's plain and override trusted-sender check boxes, which are
        /// switched the same way as the new lender's pair.
        /// </summary>
        private PanelControl panelControlExistingTrustedSender;
        private LayoutControlItem layoutControlItemExistingTrustedSender;
        private CheckEdit checkEditExistingTrustedSender;
        private CheckEdit checkEditExistingOverrideTrustedSender;
        /// <summary>
        /// Each button ends the dialog through its Click handler. Cancel closes unconditionally,
        /// while the two keep buttons close only after Lender.Merge returns.
        /// </summary>
        private SimpleButton simpleButtonKeepNew;
        private SimpleButton simpleButtonKeepExisting;
        private SimpleButton simpleButtonCancel;
        private TextEdit textEditNewDefaultShippingArticle;
        private LayoutControlItem layoutControlItemNewDefaultShippingArticle;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEditExistingDefaultShippingArticle;
        private LayoutControlItem layoutControlItemExistingDefaultShippingArticle;
        private TextEdit textEditExistingLendingDepartmentEmail;
        private TextEdit textEditNewLendingDepartmentEmail;
        private LayoutControlItem layoutControlItemNewLendingDepartmentEmail;
        private LayoutControlItem layoutControlItemExistingLendingDepartmentEmail;
        /// <summary>
        /// Called from the Load handler through InitializeLayouts with this form, after both
        /// binding sources have their data.
        /// </summary>
        private LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private FormActivationProvider formActivationProvider;
        private TextEdit textEditNewLoanBillingCategory;
        private LayoutControlItem layoutControlItemNewLoanBillingCategory;
        private TextEdit textEditExistingLoanBillingCategory;
        private LayoutControlItem layoutControlItemExistingLoanBillingCategory;
        private TextEdit textEditExistingCourierInfo;
        private TextEdit textEditNewCourierInfo;
        private LayoutControlItem layoutControlItemNewCourierInfo;
        private LayoutControlItem layoutControlItemExistingCourierInfo;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="newLender">Lender that will be merged into existing lender.</param>
        /// <param name="existingLender">Lender whose detail will be replaced in merge.</param>
        public FormMergeLenderCompareDialog(Lender newLender, Lender existingLender)
        {
            this.newLender = newLender;
            this.existingLender = existingLender;
            // The lenders are stored before component setup, but neither is attached to a binding
            // source until the Load handler runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// On Load event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMergeLenderCompareDialog_Load(object sender, EventArgs e)
        {
            // Picks which trusted-sender check box of each pair is shown; the choice depends only
            // on settings, not on either lender.
            this.InitializeTrustedSenderFields();

            // Assigning DataSource hands each lender to the controls bound to that binding source,
            // which gives the existing and new columns their separate values.
            this.bindingSourceExisting.DataSource = this.existingLender;
            this.bindingSourceNew.DataSource = this.newLender;

            // Layout customization runs after binding. The layout control is then registered under
            // a key built from nameof values,
            // "FormMergeLenderCompareDialog/layoutControlLenderData", so renaming the class or the
            // control changes that key.
            this.layoutFieldCustomizationProvider.InitializeLayouts(this);
            Layouts.RegisterLayout(this.layoutControlLenderData, $"{nameof(FormMergeLenderCompareDialog)}/{nameof(this.layoutControlLenderData)}");
        }

        /// <summary>
        /// Set visibility of trusted sender fields to match settings.
        /// </summary>
        private void InitializeTrustedSenderFields()
        {
            Customization site;

            // A shared server reads customization through the parameterless Create; any other
            // install reads the customization for Settings.Site.
            if (Settings.IsSharedServer)
            {
                site = Customization.Create();
            }
            else
            {
                site = Customization.Create(Settings.Site);
            }

            // Only the exact string "Always" selects the override check boxes, and the ==
            // comparison is ordinal and case-sensitive, so "always" does not match. Any other
            // value keeps the plain trusted-sender check boxes.
            if (site.ReadString("OdysseyAutoElecDel", "") == "Always")
            {
                // Each pair shows its override check box and relabels its layout item. The plain
                // check box is hidden but stays on the form.
                this.checkEditNewTrustedSender.Visible = false;
                this.checkEditNewOverrideTrustedSender.Visible = true;
                this.layoutControlItemNewTrustedSender.Text = "Override Trusted Sender";

                this.checkEditExistingTrustedSender.Visible = false;
                this.checkEditExistingOverrideTrustedSender.Visible = true;
                this.layoutControlItemExistingTrustedSender.Text = "Override Trusted Sender";
            }
            else
            {
                // This branch sets visibility only and does not touch the layout item captions, so
                // they keep the text they already have.
                this.checkEditNewTrustedSender.Visible = true;
                this.checkEditNewOverrideTrustedSender.Visible = false;

                this.checkEditExistingTrustedSender.Visible = true;
                this.checkEditExistingOverrideTrustedSender.Visible = false;
            }
        }

        /// <summary>
        /// On Click event for the Cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // ShowDialog returns this DialogResult to the caller; Close then ends the dialog
            // explicitly.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// On Click event for the Keep New button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonKeepNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The argument order is the only difference from Keep Existing: existingLender is
                // passed first and newLender second. The debug logs below label the first argument
                // as the source and the second as the destination.
                Lender.Merge(this.existingLender, this.newLender);
                // OK is set only after Merge returns. If Merge throws, both lines are skipped and
                // the dialog stays open so the user can choose again.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (InvalidOperationException exception)
            {
                // The exception message is shown in an error box owned by this form, and nothing
                // is logged. This catch sits before the general one because C# requires the more
                // specific catch to come first.
                XtraMessageBox.Show(this, exception.Message, "Merge Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                // Any other exception is logged at error level together with the exception object.
                // No message box is shown, and the dialog remains open.
                log.Error("An error occurred while attempting to merge a lender into another.", exception);
                // The debug lines identify each lender by LenderString and AddressNumber, for
                // example "Source Lender: ABC #2", so the log records which lender was passed in
                // which position.
                log.DebugFormat("Source Lender: {0} #{1}", this.existingLender.LenderString, this.existingLender.AddressNumber);
                log.DebugFormat("Destination Lender: {0} #{1}", this.newLender.LenderString, this.newLender.AddressNumber);
            }
        }

        /// <summary>
        /// On Click event for the Keep Existing button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonKeepExisting_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of Keep New with the arguments swapped: newLender is the source and
                // existingLender the destination, as the debug logs below record.
                Lender.Merge(this.newLender, this.existingLender);
                // As in Keep New, OK is reached only when Merge returns without throwing.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (InvalidOperationException exception)
            {
                // Same handling as Keep New: the message is shown and the user stays in the
                // dialog.
                XtraMessageBox.Show(this, exception.Message, "Merge Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                log.Error("An error occurred while attempting to merge a lender into another.", exception);
                // Source and destination here are the reverse of the Keep New handler's logs,
                // following the argument order of this Merge call.
                log.DebugFormat("Source Lender: {0} #{1}", this.newLender.LenderString, this.newLender.AddressNumber);
                log.DebugFormat("Destination Lender: {0} #{1}", this.existingLender.LenderString, this.existingLender.AddressNumber);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, as on an explicit
            // Dispose, and only if it was created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, after the container has been
            // released.
            base.Dispose(disposing);
        }
    }
}
