/*
 * Declares a DevExpress ribbon form that implements RalbeTec.ISaveable and holds records of four
 * kinds from RalbeTec.Oclc.ResourceSharing: custom holdings groups, custom holdings paths,
 * constant data and direct request profiles. For each kind it keeps an array of records beside one
 * current record, so the form tracks a list and the single record being edited in parallel. A
 * ResourceSharingService instance, a flag for changed request fields, and a mouse point with a
 * drag source are instance state that every member of the form shares. The controls are declared
 * alongside five tab pages and one tab control. The constructor builds them before it touches the
 * ribbon.
 */
namespace RalbeTec.ILLiad.Client
{
    #region Using Directives



    #endregion

    /// <summary>
    /// Form for editing OCLC's Resource Sharing Settings
    /// </summary>
    public partial class FormOclcResourceSharingSettings : DevExpress.XtraEditors.XtraForm, RalbeTec.ISaveable
    {
        /// <summary>
        /// Instance of ResourceSharingService
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.ResourceSharingService resourceSharingService;

        /// <summary>
        /// An array of CustomHoldingsGroups
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.CustomHoldingsGroup[] customHoldingsGroups;

        /// <summary>
        /// An array of CutomHoldingsPaths
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.CustomHoldingsPath[] customHoldingsPaths;

        /// <summary>
        /// An array of ConstantData
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.ConstantData[] constantData;

        /// <summary>
        /// An array of DirectRequestProfiles
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.DirectRequestProfile[] directRequestProfiles;

        /// <summary>
        /// A custom holdings group
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.CustomHoldingsGroup currentCustomHoldingsGroup;

        /// <summary>
        /// A custom holdings path
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.CustomHoldingsPath currentCustomHoldingsPath;

        /// <summary>
        /// A constant data record
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.ConstantData currentConstantData;

        /// <summary>
        /// A direct request profile
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.DirectRequestProfile currentDirectRequestProfile;

        /// <summary>
        /// Whether the request fields have changed
        /// </summary>
        private bool requestFieldsChanged;

        /// <summary>
        /// The current mouse point
        /// </summary>
        private System.Drawing.Point currentMousePoint;

        /// <summary>
        /// The drag source
        /// </summary>
        private object dragSource;

        /// <summary>
        /// Designer-managed controls, declared here and created by InitializeComponent. The
        /// container holds non-visual components so they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The constructor passes this field to FormUtility.DisableRibbonAnimations, so renaming or
        /// removing it breaks that call as well as the designer code.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        /// <summary>
        /// A ribbon page category groups ribbon pages under one caption; this form declares just
        /// one page and one page group to go with it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryOclcResourceSharingSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageResourceSharingSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupResourceSharing;
        /// <summary>
        /// Save, New, Delete and Copy are BarButtonItem fields; a BarButtonItem does nothing by
        /// itself and raises ItemClick when pressed, so what each one does comes from the handler
        /// attached to it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonNew;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonCopy;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time, but the controls on hidden pages
        /// still exist and keep their values while another tab is selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabConstantData;
        private DevExpress.XtraTab.XtraTabPage tabCustomHoldingsPaths;
        private DevExpress.XtraTab.XtraTabControl tabControlResourceSharingSettings;
        /// <summary>
        /// Available and selected groups are plain ListBoxControl fields, which have a selection
        /// but no per-item check state, unlike the CheckedListBoxControl fields further down.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxAvailableGroups;
        private DevExpress.XtraEditors.ListBoxControl listBoxSelectedGroups;
        /// <summary>
        /// A RepositoryItemTextEdit is not a standalone control but a shared editor setting from
        /// which DevExpress containers create in-place editors, so a change to it reaches every
        /// place that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEditGroupSymbol;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// A BarStaticItem shows text in a bar and cannot be clicked or edited; it is the one
        /// BarStaticItem this form declares.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticResourceSharingStatus;
        private DevExpress.XtraTab.XtraTabPage tabDirectRequestProfiles;
        private DevExpress.XtraTab.XtraTabPage tabSavedRequestFieldOrder;
        /// <summary>
        /// DXErrorProvider draws an error icon beside an editor once SetError gives that editor a
        /// message, and clears the icon when the message is set to an empty string; it holds one
        /// message per control.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// A LayoutControl positions and sizes each hosted control through a LayoutControlItem
        /// cell, so moving or resizing a constant data editor is done on its layout item, not on
        /// the editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlConstantData;
        private DevExpress.XtraEditors.TextEdit textBoxBillingNotes;
        private DevExpress.XtraEditors.TextEdit textBoxBillToAttention;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataEdition;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataAffiliation;
        /// <summary>
        /// A LayoutControlGroup is a container of layout items; moving an item into another group
        /// changes where it appears without changing the control it hosts.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOclcFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataAffiliation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataEdition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToAttention;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillingNotes;
        private DevExpress.XtraEditors.LabelControl labelConstantDataName;
        /// <summary>
        /// A ComboBoxEdit's EditValue is its edit text, which can differ from every entry in its
        /// item list unless typing is disabled through its TextEditStyle.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxConstantDataName;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronNotes;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronId;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronFax;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronEmail;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatron;
        /// <summary>
        /// Due, ship, need before and replaced dates are held in plain TextEdit fields, not date
        /// editors, so each is entered as free text and nothing in the control parses it as a date.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataDueDate;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataCopyrightCompliance;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataBorrowingNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBorrowingNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlIConstantDataCopyrightCompliance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataDueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatron;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronNotes;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronStatus;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronStatus;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataFax;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataFax;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataLendingRestrictions;
        /// <summary>
        /// Lending charge type and max cost type use ComboBoxEdit fields, while the charge and cost
        /// amounts next to them are TextEdit fields, so each amount is plain text kept apart from
        /// its chosen type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxConstantDataLendingChargeType;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataLendingNotes;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataLendingCharges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataLendingCharges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataLendingNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataLendingChargeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataLendingRestrictions;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipDate;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipVia;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipToAttention;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipInsurance;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnVia;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnToAttention;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataNeedBeforeDate;
        /// <summary>
        /// The max cost amount is a TextEdit, so a value such as 25.00 arrives as the string
        /// "25.00" and is not turned into a number by the control.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataMaxCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataMaxCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataNeedBeforeDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToAttention;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnVia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToAttention;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipVia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipDate;
        /// <summary>
        /// The patron department editor for constant data is a TextEdit; direct request profiles
        /// keep their patron departments as a list in listBoxPatronDepartments.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxPatronDepartment;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReplacedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReplacedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronDepartment;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxConstantDataMaxCostType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataMaxCostType;
        /// <summary>
        /// Separate binding sources back the constant data record and the two choice lists used by
        /// its max cost and lending charge editors, so each editor can be rebound on its own.
        /// </summary>
        private System.Windows.Forms.BindingSource constantDataBindingSource;
        private System.Windows.Forms.BindingSource constantDataMaxCostDataSource;
        private System.Windows.Forms.BindingSource constantDataLendingChargeDataSource;
        /// <summary>
        /// The constant data name has both a ComboBoxEdit and a TextEdit declared for it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataName;
        private DevExpress.XtraLayout.LayoutControl layoutControlDirectRequestProfiles;
        /// <summary>
        /// CheckedListBoxControl keeps a check state for each item apart from the selection, so
        /// chosen request types, formats and languages are the checked items, not the highlighted
        /// one.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxDirectRequestTypes;
        /// <summary>
        /// layoutControlGroup2 is a LayoutControlGroup that sits among the direct request profile
        /// layout items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestTypes;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestDescription;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDirectRequestName;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestDescription;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestName;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxDirectRequestFormats;
        /// <summary>
        /// Both age of material values are TextEdit fields, so any number in them, for example 5,
        /// is held as the text "5".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestMaxAgeOfMaterial;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestAgeOfMaterial;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestLatestNeedBeforeDate;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestEarliestNeedBeforeDate;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestMaxCost;
        /// <summary>
        /// Patron departments, patron statuses and request sources each have a ListBoxControl, an
        /// entry TextEdit, add and remove SimpleButton fields, and a layout item for each of those
        /// controls.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxPatronDepartments;
        private DevExpress.XtraEditors.ListBoxControl listBoxPatronStatuses;
        private DevExpress.XtraEditors.ListBoxControl listBoxRequestSources;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestSources;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestPatronStatuses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestPatronDepartments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestMaxCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestEarliestNeedBeforeDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestLatestNeedBeforeDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestAgeOfMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestMaxAgeOfMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestFormats;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxDirectRequestLanguages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestLanguages;
        /// <summary>
        /// A SimpleButton raises Click when pressed; adding or removing a list entry depends on the
        /// handler attached to that event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestAddPatronDepartment;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestPatronDepartment;
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestRemovePatronStatus;
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestAddPatronStatus;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestPatronStatus;
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestRemoveRequestSource;
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestAddRequestSource;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestAddSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestRemoveRequestSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestPatronStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestAddPatronStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestRemovePatronStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestPatronDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestAddPatronDepartment;
        private DevExpress.XtraEditors.SimpleButton buttonDirectRequestRemovePatronDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestRemovePatronDepartment;
        /// <summary>
        /// A PanelControl groups child controls; when a panel is hosted in one layout item it moves
        /// as a single block, and its children keep positions relative to the panel rather than to
        /// the layout.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelDirectRequestProfilesSelection;
        private DevExpress.XtraEditors.PanelControl panelDirectRequestRouteToReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRouteToReview;
        /// <summary>
        /// An EmptySpaceItem takes up room in a layout without hosting a control, keeping the
        /// neighbouring items apart when the form is resized.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDirectRequest1;
        private DevExpress.XtraEditors.PanelControl panelDirectRequestAdditionalProfile;
        private DevExpress.XtraLayout.LayoutControlItem layoutAdditionalProfileFields;
        /// <summary>
        /// A CheckEdit reports a bool through Checked; with AllowGrayed set, its CheckState can
        /// also be Indeterminate, so a read of EditValue may not be a plain true or false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkDirectRequestPotentialDuplicate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDirectRequestRouteIfHeldByCustomGroup;
        private DevExpress.XtraEditors.CheckEdit checkDirectRequestIfHeldByCustomGroup;
        private DevExpress.XtraEditors.CheckEdit checkDirectRequestRouteIfHeldByInst;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestMinNumInLenderString;
        /// <summary>
        /// SpinEdit holds its number as a decimal in Value, so reading a whole count such as 3 into
        /// an int needs an explicit conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDirectRequestMinNumInLenderString;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestConstantDataRecord;
        /// <summary>
        /// The constant data record, custom holdings path and produce request choices for a profile
        /// are ComboBoxEdit fields, each paired with a LabelControl caption rather than a layout
        /// item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboDirectRequestConstantDataRecord;
        private DevExpress.XtraEditors.ComboBoxEdit comboDirectRequestCustomHoldingsPath;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestCustomHoldingsPath;
        private DevExpress.XtraEditors.ComboBoxEdit comboDirectRequestProduceRequest;
        private DevExpress.XtraEditors.LabelControl labelDirectRequestProduceRequest;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDirectRequest2;
        /// <summary>
        /// Lending and borrowing field orders are CheckedListBoxControl fields, so each field
        /// carries both a position in its list and a checked state.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupSavedRequestLending;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxSavedRequestFieldOrderLending;
        /// <summary>
        /// Lending and borrowing each have their own reset button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonSavedRequestLendingReset;
        private DevExpress.XtraEditors.GroupControl groupSavedRequestBorrowing;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxSavedRequestFieldOrderBorrowing;
        private DevExpress.XtraEditors.SimpleButton buttonSavedFieldBorrowingReset;
        private DevExpress.XtraEditors.TextEdit textBoxDirectRequestProfileName;
        /// <summary>
        /// Binding sources for the direct request profile and its list-valued parts (request
        /// sources, patron departments, patron statuses, request types), so each list box can be
        /// bound separately from the profile fields.
        /// </summary>
        private System.Windows.Forms.BindingSource directRequestProfileBindingSource;
        private System.Windows.Forms.BindingSource requestSourcesBindingSource;
        private System.Windows.Forms.BindingSource patronDepartmentsBindingSource;
        private System.Windows.Forms.BindingSource patronStatusesBindingSource;
        private System.Windows.Forms.BindingSource requestTypesBindingSource;
        /// <summary>
        /// A custom holdings group is edited through a name combo box, name and description text
        /// boxes, a symbol entry box and a symbol list.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabCustomHoldingsGroup;
        private DevExpress.XtraEditors.GroupControl groupCustomHoldingsGroups;
        private DevExpress.XtraEditors.TextEdit textBoxCustomHoldingsGroupDescription;
        private DevExpress.XtraEditors.LabelControl labelCustomHoldingsGroupDescription;
        private DevExpress.XtraEditors.LabelControl labelCustomHoldingsGroupName;
        /// <summary>
        /// Three buttons act on the symbol list: add symbol, remove selected symbol and remove all
        /// symbols.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxGroupSymbols;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCustomHoldingsGroupName;
        private DevExpress.XtraEditors.TextEdit textBoxCustomHoldingsGroupName;
        private DevExpress.XtraEditors.TextEdit textBoxCustomHoldingsPathDescription;
        private DevExpress.XtraEditors.LabelControl labelPathDescription;
        private DevExpress.XtraEditors.LabelControl labelPathName;
        private DevExpress.XtraEditors.TextEdit textBoxCustomHoldingsPathName;
        /// <summary>
        /// Custom holdings paths follow the same layout as groups: a name combo box with separate
        /// name and description text boxes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCustomHoldingsPathName;
        private DevExpress.XtraEditors.SimpleButton buttonCustomHoldingsGroupRemoveAllSymbols;
        private DevExpress.XtraEditors.SimpleButton buttonCustomHoldingsGroupRemoveSelectedSymbol;
        private DevExpress.XtraEditors.SimpleButton buttonCustomHoldingsGroupAddSymbol;
        private DevExpress.XtraEditors.LabelControl labelCustomHoldingGroupSymbol;
        private DevExpress.XtraEditors.TextEdit textBoxCustomHoldingsGroupSymbol;
        /// <summary>
        /// GroupControl draws a captioned frame around its children, which is how the available and
        /// selected group lists each get a heading.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlSelectedGroups;
        private DevExpress.XtraEditors.GroupControl groupControlAvailableGroups;
        /// <summary>
        /// Both the WorldCat direct setting and the electronic priority are ComboBoxEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDirectRequestWorldCatDirect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDirectRequestWorldCatDirect;
        private DevExpress.XtraEditors.LabelControl labelControlEArticleProcessing;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDirectRequestElectronicPriority;
        /// <summary>
        /// checkEditReviewDirectDeliveryItems is a CheckEdit, so it holds a yes or no setting.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditReviewDirectDeliveryItems;
        private DevExpress.XtraEditors.TextEdit textBoxBillToAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToAddress1;
        /// <summary>
        /// LookUpEdit keeps the key of the chosen row in EditValue while showing a display member,
        /// so a region or country value is a key from its data source, not the visible text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpReturnToCountry;
        private DevExpress.XtraEditors.LookUpEdit lookUpReturnToRegion;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronPostal;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronLocality;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronAddress2;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataPatronAddress1;
        /// <summary>
        /// Bill-to address lines, locality and postal code are TextEdit fields, while bill-to
        /// region and country are LookUpEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpBillToCountry;
        private DevExpress.XtraEditors.LookUpEdit lookUpBillToRegion;
        private DevExpress.XtraEditors.TextEdit textBoxBillToPostal;
        private DevExpress.XtraEditors.TextEdit textBoxBillToLocality;
        private DevExpress.XtraEditors.TextEdit textBoxBillToAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToLocality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataBillToCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronLocality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataPatronCountry;
        /// <summary>
        /// Ship-to address fields follow the same split: text boxes for the lines, locality and
        /// postal code, and LookUpEdit fields for region and country.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipToAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToAddress1;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipToAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToAddress2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShipToRegion;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipToPostal;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataShipToLocality;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShipToCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToLocality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataShipToCountry;
        /// <summary>
        /// Return-to postal code, locality and address lines are TextEdit fields; return-to region
        /// and country are the LookUpEdit fields declared earlier.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnToPostal;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnToLocality;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnToAddress2;
        private DevExpress.XtraEditors.TextEdit textBoxConstantDataReturnToAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToLocality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlConstantDataReturnToPostal;
        /// <summary>
        /// Patron region and country are TextEdit fields, unlike the bill-to, ship-to and return-to
        /// region and country, which are LookUpEdit fields, so patron values are free text and are
        /// not checked against a list.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditPatronRegion;
        private DevExpress.XtraEditors.TextEdit textEditPatronCountry;

        /// <summary>
        /// Initializes a new instance of the <see cref="RalbeTec.ILLiad.Client.FormOclcResourceSharingSettings"/> class.
        /// </summary>
        public FormOclcResourceSharingSettings()
        {
            // This must run first: every control field above is null until InitializeComponent
            // creates it, so any use of the ribbon or other controls before this call would throw.
            this.InitializeComponent();
            // This call needs the ribbon created by InitializeComponent, so it has to stay after
            // that call. It acts on this form's ribbon only, so each new instance has to make the
            // call again.
            FormUtility.DisableRibbonAnimations(this.ribbon);
        }
    }
}
