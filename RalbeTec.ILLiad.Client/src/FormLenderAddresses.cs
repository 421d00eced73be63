/*
 * Lets staff create or edit one lender address record on a ribbon form and keeps its group links
 * in step with the database. The form stays in Add mode until the first successful save, which
 * builds a new Lender from the control values, binds it to lenderBindingSource and switches to
 * Edit mode. From then on, edits reach the bound object through the binding source. The mode
 * setter turns edit-only ribbon buttons, the requests tab and the notes panel on or off, so
 * permissions must be read before the first mode change. Group checkboxes and the _groups list of
 * group numbers are loaded together by BuildGroupsList and written back by SaveGroups, which
 * matches them by list position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Scripting.LuaApi;
using RalbeTec.Scripting.DataObjects;
using Binding = System.Windows.Forms.Binding;
using Settings = RalbeTec.Configuration.Settings;
using Action = System.Action;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The form that allows you to edit lender addresses.
    /// </summary>
    public partial class FormLenderAddresses : RibbonForm
    {
        /// <summary>
        /// Gets/sets the lender being displayed.
        /// </summary>
        public Lender Lender
        {
            get { return _lenderAddress; }
            set { _lenderAddress = value; }
        }

        /// <summary>
        /// Add is 0, so a new form's mode field starts as Add; the first constructor depends on
        /// this when it forces a real mode change.
        /// </summary>
        private enum FormMode
        {
            Add = 0,
            Edit = 1
        }

        private Customization _customization;
        private Lender _lenderAddress;
        /// <summary>
        /// Logic reads the mode through CurrentFormMode; the field is written directly only where
        /// the setter's early return has to be bypassed.
        /// </summary>
        private FormMode _currentFormMode;
        /// <summary>
        /// Read by the Edit branch of the mode setter; both constructors call SetInitialPermissions
        /// before the first mode change.
        /// </summary>
        private bool _writePermission;
        /// <summary>
        /// Holds group numbers in the same order as the items of checkedListBoxControlGroups, so
        /// index i in one matches index i in the other; BuildGroupsList appends to it and
        /// SaveGroups reads it by position.
        /// </summary>
        private List<int> _groups = new List<int>();
        private bool _requestsDisplayed;
        private bool _requestsGridRegistered;


        private FormMode CurrentFormMode
        {
            get { return _currentFormMode; }
            set
            {
                // Because of this early return, assigning the current mode changes nothing on
                // screen; control states refresh only on a real switch.
                if (_currentFormMode == value)
                    return;

                _currentFormMode = value;

                if (_currentFormMode == FormMode.Edit)
                {
                    textEditSymbol.Properties.ReadOnly = true;
                    barButtonChangePassword.Enabled = _writePermission;
                    barButtonItemAppendAddress.Enabled = _writePermission;
                    barButtonItemPoliciesDirectory.Enabled = true;
                    // Adding a request depends on the staff user's own permission, not on write
                    // access to lender records.
                    barButtonAddRequest.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddLendingRequest);
                    barButtonItemDelete.Enabled = _writePermission;
                    tabPageRequests.PageEnabled = true;
                    libraryNotes.Enabled = true;
                    barButtonPrintAddress.Enabled = true;
                }
                else
                {
                    // In Add mode the symbol must be typed in, since SaveLender creates the record
                    // from textEditSymbol.Text.
                    textEditSymbol.Properties.ReadOnly = false;
                    barButtonChangePassword.Enabled = false;
                    barButtonItemAppendAddress.Enabled = false;
                    barButtonItemPoliciesDirectory.Enabled = false;
                    barButtonAddRequest.Enabled = false;
                    barButtonItemDelete.Enabled = false;
                    tabPageRequests.PageEnabled = false;
                    libraryNotes.Enabled = false;
                    barButtonPrintAddress.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FormLenderAddresses()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            barButtonSubmitFeedback.Visibility = Client.Properties.Settings.Default.CollectFeedback ? BarItemVisibility.Always : BarItemVisibility.Never;
            _customization = Customization.Create(Settings.Site);

            SetInitialPermissions();

            // The field starts as Add (value 0), which the setter would skip; marking it Edit first
            // makes the assignment apply the Add-mode states (symbol editable, edit-only buttons off).
            _currentFormMode = FormMode.Edit;
            CurrentFormMode = FormMode.Add;
            InitializeDefaults();
            BuildGroupsList();

            UpdateFormCaption();
        }

        private void UpdateLibraryNotes()
        {
            // The notes panel needs a lender string and an address number, which exist only after
            // a save, so nothing is loaded in Add mode; SaveLender calls this again after the
            // first save.
            if (_currentFormMode == FormMode.Edit)
                libraryNotes.SetLender(Lender.LenderString, Lender.AddressNumber);
        }

        /// <summary>
        /// Constructor to display the editing form for a given lender.
        /// </summary>
        /// <param name="lenderString">The ID of the lender.</param>
        /// <param name="addressNumber">The address number of the lender.</param>
        public FormLenderAddresses(string lenderString, int addressNumber)
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            barButtonSubmitFeedback.Visibility = Client.Properties.Settings.Default.CollectFeedback ? BarItemVisibility.Always : BarItemVisibility.Never;
            _customization = Customization.Create(Settings.Site);

            SetInitialPermissions();

            // On a shared server the lender is loaded with the site as an extra argument.
            if (Settings.IsSharedServer)
            {
                _lenderAddress = new Lender(lenderString, addressNumber, Settings.Site);
            }
            else
            {
                _lenderAddress = new Lender(lenderString, addressNumber);
            }

            // The lender is bound before the mode switch and defaults, so the controls show the
            // loaded values; in Add mode SaveLender copies control values by hand instead.
            lenderBindingSource.DataSource = _lenderAddress;
            CurrentFormMode = FormMode.Edit;
            InitializeDefaults();
            BuildGroupsList();

            UpdateFormCaption();
            UpdateLibraryNotes();
        }

        private void InitializeDefaults()
        {
            // The ISO group is hidden and disabled unless the site customization enables it;
            // SaveLender checks this visibility to decide whether to copy the ISO fields.
            if (!_customization.ReadBoolean("ISOEnabled", false))
            {
                layoutControlGroupISOInformation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupISOInformation.Enabled = false;
            }

            BuildBillingCategories();
            BuildShippingMethods();

            // Layout customizations are applied before the layout is registered and modified-field
            // tracking is attached to it.
            layoutFieldCustomizationProvider.InitializeLayouts(this);
            Layouts.RegisterLayout(layoutControlLenderAddress, "FormLenderAddresses/layoutControlLenderAddresses");
            Layouts.AddModifiedFieldHandling(layoutControlLenderAddress, modifiedFieldExtenderProvider);

            var isoFields = new List<Control>
            {
                radioGroupIsoType, textEditIsoIp, textEditIsoEmail, textEditIsoRequesterIdOverride, checkEditIsoAutoUpdateAddress
            };

            // Bind controls to checked status of master checkbox.
            isoFields.ForEach(c =>
            {
                // Each ISO control's Enabled state follows checkEditIsoEnabled.Checked, so
                // clearing the master box greys them out without changing their values.
                c.DataBindings.Add(new Binding("Enabled", checkEditIsoEnabled, "Checked"));
            });
        }

        /// <summary>
        /// Updates the caption of the form.
        /// </summary>
        private void UpdateFormCaption()
        {
            switch (CurrentFormMode)
            {
                case FormMode.Add:
                    ribbon.ApplicationDocumentCaption = "New";
                    break;
                case FormMode.Edit:
                    if (_lenderAddress != null)
                    {
                        // In Edit mode a lender string ABC with address number 2 gives the caption
                        // "ABC (2)".
                        ribbon.ApplicationDocumentCaption = String.Format("{0} ({1})", _lenderAddress.LenderString, _lenderAddress.AddressNumber);
                    }
                    else
                    {
                        ribbon.ApplicationDocumentCaption = String.Empty;
                    }
                    break;
            }
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveLender();
        }

        private bool SaveLender()
        {
            // Validation runs first, so a failed check saves nothing and leaves the mode
            // unchanged.
            if (!ValidateAddress())
                return false;

            // EndEdit commits pending control edits to the bound Lender before Save. In Add mode
            // no Lender is bound yet, so the values are copied by hand below.
            if (lenderBindingSource != null)
                lenderBindingSource.EndEdit();

            var newAddress = false;

            if (CurrentFormMode == FormMode.Add)
            {
                // The duplicate check compares the symbol plus all four shipping and all four
                // billing lines; the user can still choose to add the address, and answering No
                // returns false with nothing saved.
                if (Lender.IsDuplicateAddress(textEditSymbol.Text, textEditShippingAddress1.Text, textEditShippingAddress2.Text, textEditShippingAddress3.Text, textEditShippingAddress4.Text,
                    textEditBillingAddress1.Text, textEditBillingAddress2.Text, textEditBillingAddress3.Text, textEditBillingAddress4.Text))
                {
                    if (XtraMessageBox.Show(this, "An address already exists with the same shipping and billing addresses.\n"
                                                  + "Are you sure you want to add this address?", "Possible Duplicate Address",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }

                newAddress = true;
                // Lender.Create builds the record from the symbol, and the address number shown in
                // textEditAddressNumber is then read back from the returned object.
                _lenderAddress = Lender.Create(textEditSymbol.Text);
                _lenderAddress.IsBlocked = checkEditBlocked.Checked;
                _lenderAddress.LibraryName = textEditLibraryName.Text;
                _lenderAddress.Phone = textEditPhoneNumber.Text;
                _lenderAddress.Fax = textEditFaxNumber.Text;
                _lenderAddress.OdysseyAddress = textEditOdysseyAddress.Text;
                _lenderAddress.IsTrustedSender = checkEditTrustedSender.Checked;
                _lenderAddress.IsTrustedSenderOverridden = checkEditOverrideTrustedSender.Checked;
                _lenderAddress.IsOdysseyOverridden = checkEditOverrideOdysseyOutgoing.Checked;
                _lenderAddress.ArielAddress = textEditArielAddress.Text;
                _lenderAddress.BorrowingDeptEmail = textEditBorrowingDeptEmail.Text;
                _lenderAddress.LendingDeptEmail = textEditLendingDeptEmail.Text;
                _lenderAddress.CourierInfo = textEditCourierInfo.Text;
                _lenderAddress.Address1 = textEditShippingAddress1.Text;
                _lenderAddress.Address2 = textEditShippingAddress2.Text;
                _lenderAddress.Address3 = textEditShippingAddress3.Text;
                _lenderAddress.Address4 = textEditShippingAddress4.Text;
                _lenderAddress.DefaultShippingMethodLoan = comboBoxEditDefaultShippingLoan.Text;
                _lenderAddress.DefaultShippingMethodArticle = comboBoxEditDefaultShippingArticle.Text;
                _lenderAddress.PriorityShipping = checkEditPriorityShipping.Checked;
                _lenderAddress.ArticleBillingCategory = comboBoxEditArticleBillingCategory.Text;
                _lenderAddress.LoanBillingCategory = comboBoxEditLoanBillingCategory.Text;
                _lenderAddress.BillingAddress1 = textEditBillingAddress1.Text;
                _lenderAddress.BillingAddress2 = textEditBillingAddress2.Text;
                _lenderAddress.BillingAddress3 = textEditBillingAddress3.Text;
                _lenderAddress.BillingAddress4 = textEditBillingAddress4.Text;
                _lenderAddress.CopyCharge = textEditCopyCharge.Text;
                _lenderAddress.LoanCharge = textEditLoanCharge.Text;
                _lenderAddress.BillingMethod = textEditBillingMethod.Text;
                _lenderAddress.CopyrightPayer = checkEditCopyrightPayer.Checked;
                _lenderAddress.OverrideIfm = checkEditOverrideIFM.Checked;
                _lenderAddress.Efts = checkEditDoclineEFTS.Checked;
                textEditAddressNumber.Text = _lenderAddress.AddressNumber.ToString();

                // ISO values are copied only when the ISO group is visible, which matches the
                // customization check in InitializeDefaults.
                if (layoutControlGroupISOInformation.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    _lenderAddress.IsoEnabled = checkEditIsoEnabled.Checked;
                    // The ISO radio group and the auto-update checkbox carry string edit values,
                    // so they are cast rather than read as Checked.
                    _lenderAddress.IsoTransport = (string)radioGroupIsoType.EditValue;
                    _lenderAddress.IsoIPAddress = textEditIsoIp.Text;
                    _lenderAddress.IsoEmailAddress = textEditIsoEmail.Text;
                    _lenderAddress.IsoRequesterId = textEditIsoRequesterIdOverride.Text;
                    _lenderAddress.IsoAutoUpdateAddress = (string)checkEditIsoAutoUpdateAddress.EditValue;
                }

                // Binding the new object and switching to Edit means later saves go through
                // EndEdit, and the setter enables the edit-only buttons.
                lenderBindingSource.DataSource = _lenderAddress;
                CurrentFormMode = FormMode.Edit;

                // Update data.
                Dictionary<string, IScriptDataObject> data = new Dictionary<string, IScriptDataObject>();
                data.Add("Lender", new ScriptIndexedObjectWrapper(_lenderAddress));

                // Scripts receive the new lender under the key "Lender", wrapped as an indexed
                // script object.
                LuaApi.UpdateData(this, data);
            }

            _lenderAddress.Save();

            // Only after the first save does the lender have an address number, so the notes panel
            // is loaded here and not on later saves.
            if (newAddress)
                UpdateLibraryNotes();

            // The default shipping methods are passed to UpdateAllAddresses keyed by the lender
            // string, not by the address number.
            UpdateAllAddresses(_lenderAddress.LenderString, "DefaultShippingMethodLoan", _lenderAddress.DefaultShippingMethodLoan);
            UpdateAllAddresses(_lenderAddress.LenderString, "DefaultShippingMethodArticle", _lenderAddress.DefaultShippingMethodArticle);

            // The blocked flag is passed as the text "Yes" or "No" rather than as a boolean.
            if (_lenderAddress.IsBlocked)
                UpdateAllAddresses(_lenderAddress.LenderString, "Blocked", "Yes");
            else UpdateAllAddresses(_lenderAddress.LenderString, "Blocked", "No");

            // An Add save has already switched to Edit by this point, so the group checkboxes are
            // also written for a new lender.
            if (CurrentFormMode == FormMode.Edit)
                SaveGroups();
            else BuildGroupsList();

            UpdateFormCaption();

            // Clears the modified-field markers so the controls match the record that was just
            // saved.
            modifiedFieldExtenderProvider.ResetControls();

            // Returns true only after the lender, its group links and the caption have all been
            // updated; false means validation failed or the duplicate prompt was declined.
            return true;
        }

        /// <summary>
        /// Builds the list box of the groups.
        /// </summary>
        private void BuildGroupsList()
        {
            using (var cn = Settings.CreateConnection())
            using (var cmd = new SqlCommand { Connection = cn })
            {
                // On a shared server only groups whose NVTGC equals the logon username are listed.
                if (Settings.IsSharedServer)
                {
                    cmd.CommandText = "SELECT * FROM Groups WHERE NVTGC = @NVTGC ORDER BY GroupName";
                    cmd.Parameters.Add("@NVTGC", System.Data.SqlDbType.NVarChar).Value = Settings.LogonAccount.Username;
                }
                else
                {
                    cmd.CommandText = "SELECT * FROM Groups ORDER BY GroupName";
                }
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // A null group name still adds an empty item, so list positions stay
                        // aligned with _groups.
                        if (dr["GroupName"] != System.DBNull.Value)
                            checkedListBoxControlGroups.Items.Add(dr["GroupName"]);
                        else checkedListBoxControlGroups.Items.Add("");
                        _groups.Add((int)dr["GroupNumber"]);
                    }
                    dr.Close();
                }

                // With no lender, as on a new form, the groups are listed with none checked.
                if (_lenderAddress != null)
                {
                    // The same command is reused, so parameters from the first query are cleared
                    // before new ones are added.
                    cmd.Parameters.Clear();

                    if (Settings.IsSharedServer)
                    {
                        cmd.CommandText = "SELECT * FROM GroupsLink gl, Groups g WHERE gl.LenderString = @LenderString AND gl.GroupNumber = g.GroupNumber AND g.NVTGC = @NVTGC";
                        cmd.Parameters.Add("@NVTGC", System.Data.SqlDbType.NVarChar).Value = Settings.LogonAccount.Username;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT * FROM GroupsLink gl, Groups g WHERE gl.LenderString = @LenderString AND gl.GroupNumber = g.GroupNumber";
                    }

                    cmd.Parameters.Add("@LenderString", System.Data.SqlDbType.NVarChar).Value = _lenderAddress.LenderString;
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // IndexOf turns the linked group number into its row position, relying
                            // on _groups and the list items being filled in the same order.
                            checkedListBoxControlGroups.Items[_groups.IndexOf((int)dr["GroupNumber"])].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the group associations.
        /// </summary>
        private void SaveGroups()
        {
            // Checked rows become candidates to insert, and unchecked rows are collected as text
            // for the DELETE's IN list.
            List<int> addGroups = new List<int>();
            List<string> removeGroups = new List<string>();

            for (var i = 0; i < checkedListBoxControlGroups.Items.Count; i++)
            {
                if (checkedListBoxControlGroups.Items[i].CheckState == CheckState.Checked)
                {
                    addGroups.Add(_groups[i]);
                }
                else
                {
                    removeGroups.Add(_groups[i].ToString());
                }
            }

            using (var cn = Settings.CreateConnection())
            {
                // Existing links are looked up by the symbol text box rather than by the bound
                // Lender.
                var cmd = new SqlCommand("SELECT GroupNumber FROM GroupsLink WHERE LenderString = @LenderString", cn);
                cmd.Parameters.Add("@LenderString", System.Data.SqlDbType.NVarChar).Value = textEditSymbol.Text;
                cn.Open();
                var dr = cmd.ExecuteReader();
                // Groups that are already linked are removed from addGroups. For example, if
                // groups 2 and 5 are checked and 2 is already linked, only 5 is inserted.
                while (dr.Read())
                {
                    if (dr["GroupNumber"] != System.DBNull.Value)
                        addGroups.Remove((int)dr["GroupNumber"]);
                }
                dr.Close();

                if (addGroups.Count > 0)
                {
                    // The group parameter is added once and its value is changed for each row;
                    // @LenderString stays set from the SELECT.
                    cmd.Parameters.Add(new SqlParameter("@GroupNumber", null));

                    foreach (var group in addGroups)
                    {
                        cmd.CommandText = "INSERT INTO GroupsLink (GroupNumber, LenderString) VALUES (@GroupNumber, @LenderString)";
                        cmd.Parameters["@GroupNumber"].Value = group;
                        cmd.ExecuteNonQuery();
                    }
                }

                if (removeGroups.Count > 0)
                {
                    // Unchecked groups 3 and 7 give "IN (3, 7)". Unchecked groups that were never
                    // linked simply match no rows.
                    cmd.CommandText = "DELETE FROM GroupsLink WHERE LenderString = @LenderString AND GroupNumber IN (" + String.Join(", ", removeGroups.ToArray()) + ")";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds the billing categories list.
        /// </summary>
        private void BuildBillingCategories()
        {
            // Both lists are cleared before refilling, so calling this again does not duplicate
            // entries.
            comboBoxEditArticleBillingCategory.Properties.Items.Clear();
            comboBoxEditLoanBillingCategory.Properties.Items.Clear();

            using (var cn = Settings.CreateConnection())
            using (
                var cmd = new SqlCommand("SELECT DISTINCT Category FROM BillingDefaults WHERE ProcessType = N'Lending' ORDER BY Category", cn))
            {
                // Only categories of the Lending process type are read, each once and sorted by
                // name.
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Article and loan billing categories are offered the same set of values.
                        comboBoxEditArticleBillingCategory.Properties.Items.Add(dr[0]);
                        comboBoxEditLoanBillingCategory.Properties.Items.Add(dr[0]);
                    }
                }
            }
        }
    }
}
