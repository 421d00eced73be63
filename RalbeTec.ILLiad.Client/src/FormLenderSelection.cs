/*
 * A ribbon dialog that lists the stored addresses of one lender symbol from the LenderAddresses
 * table, shows the focused address in detail fields and lets the user pick, add or save an
 * address. Symbol, set by the caller or typed into the symbol box, drives LoadAddresses, which
 * builds one Lender per address number and binds the list to the grid. Focusing a row calls
 * ShowLender, which rebinds the detail fields, the notes control and the copyable request fields.
 * Select writes the chosen symbol and address number back to the properties and, for a positive
 * TransactionNumber, to the Transactions row, then closes with OK. Addresses are first loaded when
 * the form is shown, so the caller sets Symbol, AddressNumber and the request values before
 * showing it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Settings = RalbeTec.Configuration.Settings;
using RalbeTec.ILLiad.Client.Controls;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormLenderSelection : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Controls and components of the form; the handlers below read and write them, with the
        /// address grid's focused row deciding what the detail fields and request fields show.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitFeedback;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLenderSelection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLenderSelection;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraLayout.LayoutControl layoutControlLenderSelection;
        private DevExpress.XtraEditors.TextEdit textEditCourierInfo;
        /// <summary>
        /// Its DataSource is the focused Lender, or the Lender type when there is none, switched by
        /// ShowLender; Update commits pending edits with EndEdit before saving, and closing the
        /// form drops uncommitted ones with CancelEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource lenderBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoanBillingCategory;
        private DevExpress.XtraEditors.TextEdit textEditLendingDeptEmail;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefaultShippingArticle;
        private RalbeTec.ILLiad.Client.Controls.LibraryNotes libraryNotes;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefaultShippingLoan;
        private DevExpress.XtraEditors.ButtonEdit buttonEditBillTo;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRequestOdyssey;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRequestEMail;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRequestFax;
        private DevExpress.XtraEditors.ButtonEdit buttonEditShipTo;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSymbol;
        private DevExpress.XtraGrid.GridControl gridControlAddresses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAddresses;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditCopyrightPayer;
        private DevExpress.XtraEditors.CheckEdit checkEditDoclineEFTS;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideIFM;
        private DevExpress.XtraEditors.PanelControl panelControlAdditionalInformation;
        private DevExpress.XtraEditors.MemoEdit memoEditRequest;
        private RalbeTec.ILLiad.Client.Controls.RequestIsoTracking requestIsoTracking;
        private DevExpress.XtraEditors.CheckEdit checkEditPriorityShipping;
        private DevExpress.XtraEditors.TextEdit textEditBillingMethod;
        private DevExpress.XtraEditors.TextEdit textEditCopyCharge;
        private DevExpress.XtraEditors.TextEdit textEditLoanCharge;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArticleBillingCategory;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress4;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress3;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress2;
        private DevExpress.XtraEditors.TextEdit textEditAriel;
        private DevExpress.XtraEditors.TextEdit textEditAddressOdyssey;
        private DevExpress.XtraEditors.TextEdit textEditAddressFax;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress;
        private DevExpress.XtraEditors.TextEdit textEditBorrowingDeptEmail;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress4;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress3;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress2;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress;
        private DevExpress.XtraEditors.TextEdit textEditAddressNumber;
        private DevExpress.XtraEditors.TextEdit textEditLibraryName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLenderSelection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLibraryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressOdyssey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAriel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddress3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddress4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticleBillingCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoanCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriorityShipping;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrideIFM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyrightPayer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoclineEFTS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultShippingOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultShippingMethodArticle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressEMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLendingDeptEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoanBillingCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCourierInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRequest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSymbol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdyssey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequestEMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFax;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupNotesGroups;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroups;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLibraryNotes;
        private DevExpress.Utils.ImageCollection isoImageCollection;
        private RalbeTec.ILLiad.Client.Components.FeedbackHandler feedbackHandler;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private RalbeTec.ILLiad.Client.Providers.FormActivationProvider formActivationProvider;


        /// <summary>
        /// Whether Select may set the request's lender address.
        /// </summary>
        public bool AllowSelection { get; set; } = true;

        /// <summary>
        /// When greater than zero, Select writes the chosen lender into the Transactions row with
        /// this number; zero or less only records the choice in Symbol and AddressNumber. It is
        /// also shown in the request memo.
        /// </summary>
        public int TransactionNumber { get; set; }

        /// <summary>
        /// Lender symbol whose addresses are listed; the symbol button and Select overwrite it, and
        /// a null value is queried as an empty string.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Only shown in the request memo, as is IllNumber below.
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// The address number shown first, and after Select the one chosen.
        /// </summary>
        public int AddressNumber { get; set; } = -1;

        public string IllNumber { get; set; }

        /// <summary>
        /// One Lender per address number of the current symbol, in ascending number order.
        /// LoadAddresses replaces the list rather than clearing it, binds it to the grid and uses
        /// its indexes as row handles when focusing.
        /// </summary>
        private List<Lender> _addresses = new List<Lender>();

        public FormLenderSelection()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);
        }

        /// <summary>
        /// Null when the grid has no focused row, e.g. for a symbol with no addresses; every caller
        /// checks for null or passes it on to ShowLender, which handles it.
        /// </summary>
        private Lender SelectedLender
        {
            get { return gridViewAddresses.GetFocusedRow() as Lender; }
        }

        void FormLenderSelection_Load(object sender, EventArgs e)
        {
            // Only fills the symbol box; the address query waits for Shown, so the form appears
            // before any database work.
            buttonEditSymbol.EditValue = Symbol;
        }

        /// <summary>
        /// Lists the addresses of the symbol, focuses the current address number and shows the
        /// request's own values.
        /// </summary>
        private void SetDisplay()
        {
            LoadAddresses();
            // Select needs both AllowSelection and at least one address, Update only an address. A
            // symbol with zero addresses therefore disables both, leaving Add as the way to create
            // one.
            barButtonItemSelect.Enabled = AllowSelection && _addresses.Count > 0;
            barButtonItemUpdate.Enabled = _addresses.Count > 0;
            // Rebuilt on every call from the current properties; unset values appear as they are,
            // e.g. "Transaction Number: 0" with an empty ILL Number.
            memoEditRequest.Text = String.Format("Transaction Number: {0}\r\nILL Number: {1}\r\nSystem ID: {2}", TransactionNumber, IllNumber, SystemId);
        }

        private void LoadAddresses()
        {
            _addresses = new List<Lender>();
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT AddressNumber FROM LenderAddresses WHERE LenderString = @symbol ORDER BY AddressNumber", connection))
            {
                // A null Symbol is sent as an empty string, so the query still runs and simply
                // returns the addresses stored under an empty symbol.
                command.Parameters.AddWithValue("@symbol", Symbol ?? "");
                connection.Open();
                // The numbers are read in full and the reader disposed before any Lender is
                // constructed; the Lender objects are built while the connection is still in
                // scope.
                List<int> numbers = new List<int>();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        numbers.Add(reader.GetInt32(0));
                }
                foreach (int number in numbers)
                    _addresses.Add(new Lender(Symbol, number));
            }
            gridControlAddresses.DataSource = _addresses;
            // Example: addresses 1, 2 and 5 with AddressNumber 5 give index 2, so the third row is
            // focused. With AddressNumber -1, as after a symbol lookup, nothing matches and the
            // grid keeps whatever row it focused itself.
            int index = _addresses.FindIndex(l => l.AddressNumber == AddressNumber);
            if (index >= 0)
                gridViewAddresses.FocusedRowHandle = index;
            // Called directly because rebinding, or focusing the row that already has focus, need
            // not raise FocusedRowChanged, and the detail fields must still follow the list.
            ShowLender(SelectedLender);
        }

        private void ShowLender(Lender lender)
        {
            // Binding to the Lender type when there is no lender gives the bound controls an empty
            // list with the same properties, so they clear instead of keeping the previous
            // address.
            lenderBindingSource.DataSource = (object)lender ?? typeof(Lender);
            // With no lender, the notes control is still pointed at the typed symbol, using
            // address number 0.
            libraryNotes.SetLender(lender != null ? lender.LenderString : Symbol, lender != null ? lender.AddressNumber : 0);
            // These request fields mirror the lender's contact values so their buttons can copy
            // them; all are cleared to null when no lender is focused.
            buttonEditShipTo.EditValue = lender != null ? lender.Address1 : null;
            buttonEditBillTo.EditValue = lender != null ? lender.BillingAddress1 : null;
            buttonEditRequestOdyssey.EditValue = lender != null ? lender.OdysseyAddress : null;
            buttonEditRequestEMail.EditValue = lender != null ? lender.BorrowingDeptEmail : null;
            buttonEditRequestFax.EditValue = lender != null ? lender.Fax : null;
        }

        void gridViewAddresses_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowLender(SelectedLender);
        }

        /// <summary>
        /// Takes the focused address for the request; with a transaction number the request's
        /// lender is set at once.
        /// </summary>
        void barButtonItemSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lender lender = SelectedLender;
            // Nothing happens without a focused address or when selection is disallowed, even if
            // the button was enabled earlier.
            if (lender == null || !AllowSelection)
                return;

            // The properties are set before the database write, so after an OK result the caller
            // can read the chosen symbol and address number whether or not a transaction was
            // updated.
            AddressNumber = lender.AddressNumber;
            Symbol = lender.LenderString;
            // Only a positive transaction number reaches the database; otherwise the choice lives
            // only in the properties.
            if (TransactionNumber > 0)
            {
                using (SqlConnection connection = Settings.CreateConnection())
                using (SqlCommand command = new SqlCommand("UPDATE Transactions SET LendingLibrary = @symbol, LenderAddressNumber = @number WHERE TransactionNumber = @tn", connection))
                {
                    command.Parameters.AddWithValue("@symbol", lender.LenderString);
                    command.Parameters.AddWithValue("@number", lender.AddressNumber);
                    command.Parameters.AddWithValue("@tn", TransactionNumber);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            // Setting DialogResult before Close lets a caller using ShowDialog tell Select apart
            // from closing the window.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds a new, empty address for the symbol and focuses it.
        /// </summary>
        void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A blank or whitespace symbol is ignored, so no address is created without a symbol.
            if (String.IsNullOrWhiteSpace(Symbol))
                return;
            // The number returned by Lender.Create becomes AddressNumber, so the reload in
            // SetDisplay finds and focuses the new row.
            AddressNumber = Lender.Create(Symbol).AddressNumber;
            SetDisplay();
        }

        void barButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lender lender = SelectedLender;
            if (lender == null)
                return;
            // EndEdit pushes edits still pending in the detail fields into the focused Lender
            // before Save; without it the last edited field could be saved with its old value.
            lenderBindingSource.EndEdit();
            lender.Save();
        }

        void barButtonSubmitFeedback_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            feedbackHandler.Collect();
        }

        /// <summary>
        /// Looks up the addresses of the symbol typed in.
        /// </summary>
        void buttonEditSymbol_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The typed value may be null, which LoadAddresses queries as an empty string;
            // resetting AddressNumber to -1 means no row is forced into focus for the new symbol.
            Symbol = (string)buttonEditSymbol.EditValue;
            AddressNumber = -1;
            SetDisplay();
        }

        void buttonEditShipTo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each request-field button copies its editor's current text; the four handlers below
            // do the same for their own fields.
            CopyToClipboard(buttonEditShipTo.Text);
        }

        void buttonEditBillTo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CopyToClipboard(buttonEditBillTo.Text);
        }

        void buttonEditRequestOdyssey_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CopyToClipboard(buttonEditRequestOdyssey.Text);
        }

        void buttonEditRequestEMail_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CopyToClipboard(buttonEditRequestEMail.Text);
        }

        void buttonEditRequestFax_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CopyToClipboard(buttonEditRequestFax.Text);
        }

        private static void CopyToClipboard(string text)
        {
            // Clipboard.SetText throws for null or empty text, so an empty field leaves the
            // clipboard unchanged instead.
            if (!String.IsNullOrEmpty(text))
                Clipboard.SetText(text);
        }

        void textEditShippingAddress_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the ship-to request field in step while the shipping address is edited, before
            // anything is saved.
            buttonEditShipTo.EditValue = textEditShippingAddress.EditValue;
        }

        void textEditShippingAddress_PropertiesChanged(object sender, EventArgs e)
        {
        }

        void textEditAddressNumber_EditValueChanged(object sender, EventArgs e)
        {
        }

        void textEditAddressNumber_PropertiesChanged(object sender, EventArgs e)
        {
        }

        void textEditLibraryName_EditValueChanged(object sender, EventArgs e)
        {
        }

        void textEditLibraryName_PropertiesChanged(object sender, EventArgs e)
        {
        }

        void FormLenderSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Discards edits not yet committed by Update; addresses already saved with Update stay
            // saved.
            lenderBindingSource.CancelEdit();
        }

        void libraryNotes_NoteCountChanged(object sender, NoteCountChangedEventArgs e)
        {
            log.DebugFormat("Note Count for {0}:{1}: {2}", libraryNotes.Symbol, libraryNotes.addressNumber, e.NoteCount);

            // Only a tabbed-group caption starting with "Note" is renamed; "Notes (3)" still
            // starts with "Note", so later count changes keep updating it.
            if (layoutControlItemLibraryNotes.Parent.IsInTabbedGroup &&
                layoutControlItemLibraryNotes.Parent.Text.StartsWith("Note", StringComparison.OrdinalIgnoreCase))
            {
                // Example: a count of 3 gives "Notes (3)"; a count of 0 gives "Notes (0)".
                layoutControlItemLibraryNotes.Parent.Text = String.Format("Notes ({0})", e.NoteCount);
            }
        }

        /// <summary>
        /// SetDisplay runs once, after the form is first shown.
        /// </summary>
        void FormLenderSelection_Shown(object sender, EventArgs e)
        {
            // Add and the symbol button call SetDisplay again later to reload the list.
            SetDisplay();
        }
    }
}
