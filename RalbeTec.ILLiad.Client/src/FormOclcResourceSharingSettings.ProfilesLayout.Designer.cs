using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using RalbeTec.ILLiad;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Form responsible for allowing admins to edit OCLC Resource Sharing Direct Request Profiles and Constant Data.
    /// </summary>
    public partial class FormOclcResourceSharingSettings : XtraForm, ISaveable
    {
        private void InitializeComponentPart5()
        {
            this.textBoxDirectRequestLatestNeedBeforeDate.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.textBoxDirectRequestLatestNeedBeforeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDirectRequestLatestNeedBeforeDate.Size = new System.Drawing.Size(116, 20);
            this.textBoxDirectRequestLatestNeedBeforeDate.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestLatestNeedBeforeDate.TabIndex = 10;
            this.textBoxDirectRequestLatestNeedBeforeDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestLatestNeedBeforeDate_EditValueChanging);
            // 
            // textBoxDirectRequestEarliestNeedBeforeDate
            // 
            this.textBoxDirectRequestEarliestNeedBeforeDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "EarliestNeedBeforeDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, (object)null, "N0"));
            this.textBoxDirectRequestEarliestNeedBeforeDate.Location = new System.Drawing.Point(156, 254);
            this.textBoxDirectRequestEarliestNeedBeforeDate.Name = "textBoxDirectRequestEarliestNeedBeforeDate";
            this.textBoxDirectRequestEarliestNeedBeforeDate.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.textBoxDirectRequestEarliestNeedBeforeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDirectRequestEarliestNeedBeforeDate.Size = new System.Drawing.Size(116, 20);
            this.textBoxDirectRequestEarliestNeedBeforeDate.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestEarliestNeedBeforeDate.TabIndex = 9;
            this.textBoxDirectRequestEarliestNeedBeforeDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textBoxDirectRequestEarliestNeedBeforeDate_EditValueChanging);
            // 
            // textBoxDirectRequestMaxCost
            // 
            this.textBoxDirectRequestMaxCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.directRequestProfileBindingSource, "PatronMaxCost", true));
            this.textBoxDirectRequestMaxCost.Location = new System.Drawing.Point(156, 231);
            this.textBoxDirectRequestMaxCost.Name = "textBoxDirectRequestMaxCost";
            this.textBoxDirectRequestMaxCost.Properties.Mask.EditMask = "(\\d{1,4})(\\.\\d{1,2})?";
            this.textBoxDirectRequestMaxCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDirectRequestMaxCost.Size = new System.Drawing.Size(116, 20);
            this.textBoxDirectRequestMaxCost.StyleController = this.layoutControlDirectRequestProfiles;
            this.textBoxDirectRequestMaxCost.TabIndex = 8;
            // 
            // listBoxPatronDepartments
            // 
            this.listBoxPatronDepartments.DataSource = this.patronDepartmentsBindingSource;
            this.listBoxPatronDepartments.Location = new System.Drawing.Point(156, 158);
            this.listBoxPatronDepartments.Name = "listBoxPatronDepartments";
            this.listBoxPatronDepartments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxPatronDepartments.Size = new System.Drawing.Size(117, 70);
            this.listBoxPatronDepartments.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxPatronDepartments.TabIndex = 7;
            this.listBoxPatronDepartments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxPatronDepartments_KeyDown);
            // 
            // patronDepartmentsBindingSource
            // 
            this.patronDepartmentsBindingSource.DataMember = "PatronDepartments";
            this.patronDepartmentsBindingSource.DataSource = this.directRequestProfileBindingSource;
            // 
            // listBoxPatronStatuses
            // 
            this.listBoxPatronStatuses.DataSource = this.patronStatusesBindingSource;
            this.listBoxPatronStatuses.Location = new System.Drawing.Point(156, 85);
            this.listBoxPatronStatuses.Name = "listBoxPatronStatuses";
            this.listBoxPatronStatuses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxPatronStatuses.Size = new System.Drawing.Size(117, 70);
            this.listBoxPatronStatuses.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxPatronStatuses.TabIndex = 6;
            this.listBoxPatronStatuses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxPatronStatuses_KeyDown);
            // 
            // patronStatusesBindingSource
            // 
            this.patronStatusesBindingSource.DataMember = "PatronStatuses";
            this.patronStatusesBindingSource.DataSource = this.directRequestProfileBindingSource;
            // 
            // listBoxRequestSources
            // 
            this.listBoxRequestSources.DataSource = this.requestSourcesBindingSource;
            this.listBoxRequestSources.Location = new System.Drawing.Point(156, 12);
            this.listBoxRequestSources.Name = "listBoxRequestSources";
            this.listBoxRequestSources.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxRequestSources.Size = new System.Drawing.Size(117, 70);
            this.listBoxRequestSources.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxRequestSources.TabIndex = 5;
            this.listBoxRequestSources.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxRequestSources_KeyDown);
            // 
            // requestSourcesBindingSource
            // 
            this.requestSourcesBindingSource.DataMember = "RequestSources";
            this.requestSourcesBindingSource.DataSource = this.directRequestProfileBindingSource;
            // 
            // listBoxDirectRequestTypes
            // 
            this.listBoxDirectRequestTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem( "Copy"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Loan")});
            this.listBoxDirectRequestTypes.Location = new System.Drawing.Point(442, 28);
            this.listBoxDirectRequestTypes.MultiColumn = true;
            this.listBoxDirectRequestTypes.Name = "listBoxDirectRequestTypes";
            this.listBoxDirectRequestTypes.Size = new System.Drawing.Size(166, 36);
            this.listBoxDirectRequestTypes.StyleController = this.layoutControlDirectRequestProfiles;
            this.listBoxDirectRequestTypes.TabIndex = 4;
            this.listBoxDirectRequestTypes.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.CheckedListBox_DrawItem);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowHide = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDirectRequestTypes,
            this.layoutControlDirectRequestSources,
            this.layoutControlDirectRequestPatronStatuses,
            this.layoutControlDirectRequestPatronDepartments,
            this.layoutControlDirectRequestMaxAgeOfMaterial,
            this.layoutControlDirectRequestFormats,
            this.layoutControlDirectRequestLanguages,
            this.layoutControlDirectRequestSource,
            this.layoutControlDirectRequestAddSource,
            this.layoutControlDirectRequestRemoveRequestSource,
            this.layoutControlDirectRequestPatronStatus,
            this.layoutControlDirectRequestAddPatronStatus,
            this.layoutControlDirectRequestRemovePatronStatus,
            this.layoutControlDirectRequestPatronDepartment,
            this.layoutControlDirectRequestAddPatronDepartment,
            this.layoutControlDirectRequestRemovePatronDepartment,
            this.layoutControlRouteToReview,
            this.emptySpaceDirectRequest1,
            this.layoutControlDirectRequestAgeOfMaterial,
            this.layoutControlDirectRequestLatestNeedBeforeDate,
            this.layoutControlDirectRequestEarliestNeedBeforeDate,
            this.layoutControlDirectRequestMaxCost,
            this.layoutAdditionalProfileFields,
            this.emptySpaceDirectRequest2,
            this.layoutControlDirectRequestWorldCatDirect});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(972, 522);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlDirectRequestTypes
            // 
            this.layoutControlDirectRequestTypes.Control = this.listBoxDirectRequestTypes;
            this.layoutControlDirectRequestTypes.CustomizationFormText = "Request Types";
            this.layoutControlDirectRequestTypes.Location = new System.Drawing.Point(430, 0);
            this.layoutControlDirectRequestTypes.Name = "layoutControlDirectRequestTypes";
            this.layoutControlDirectRequestTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestTypes.Size = new System.Drawing.Size(170, 55);
            this.layoutControlDirectRequestTypes.Text = "Request Types";
            this.layoutControlDirectRequestTypes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlDirectRequestTypes.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestSources
            // 
            this.layoutControlDirectRequestSources.Control = this.listBoxRequestSources;
            this.layoutControlDirectRequestSources.CustomizationFormText = "Request Sources";
            this.layoutControlDirectRequestSources.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDirectRequestSources.Name = "layoutControlDirectRequestSources";
            this.layoutControlDirectRequestSources.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestSources.Size = new System.Drawing.Size(265, 73);
            this.layoutControlDirectRequestSources.Text = "Request Sources";
            this.layoutControlDirectRequestSources.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestPatronStatuses
            // 
            this.layoutControlDirectRequestPatronStatuses.Control = this.listBoxPatronStatuses;
            this.layoutControlDirectRequestPatronStatuses.CustomizationFormText = "Patron Statuses";
            this.layoutControlDirectRequestPatronStatuses.Location = new System.Drawing.Point(0, 73);
            this.layoutControlDirectRequestPatronStatuses.Name = "layoutControlDirectRequestPatronStatuses";
            this.layoutControlDirectRequestPatronStatuses.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestPatronStatuses.Size = new System.Drawing.Size(265, 73);
            this.layoutControlDirectRequestPatronStatuses.Text = "Patron Statuses";
            this.layoutControlDirectRequestPatronStatuses.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestPatronDepartments
            // 
            this.layoutControlDirectRequestPatronDepartments.Control = this.listBoxPatronDepartments;
            this.layoutControlDirectRequestPatronDepartments.CustomizationFormText = "Patron Departments";
            this.layoutControlDirectRequestPatronDepartments.Location = new System.Drawing.Point(0, 146);
            this.layoutControlDirectRequestPatronDepartments.Name = "layoutControlDirectRequestPatronDepartments";
            this.layoutControlDirectRequestPatronDepartments.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestPatronDepartments.Size = new System.Drawing.Size(265, 73);
            this.layoutControlDirectRequestPatronDepartments.Text = "Patron Departments";
            this.layoutControlDirectRequestPatronDepartments.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestMaxAgeOfMaterial
            // 
            this.layoutControlDirectRequestMaxAgeOfMaterial.Control = this.textBoxDirectRequestMaxAgeOfMaterial;
            this.layoutControlDirectRequestMaxAgeOfMaterial.CustomizationFormText = "But No Older Than";
            this.layoutControlDirectRequestMaxAgeOfMaterial.Location = new System.Drawing.Point(0, 311);
            this.layoutControlDirectRequestMaxAgeOfMaterial.Name = "layoutControlDirectRequestMaxAgeOfMaterial";
            this.layoutControlDirectRequestMaxAgeOfMaterial.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestMaxAgeOfMaterial.Size = new System.Drawing.Size(264, 23);
            this.layoutControlDirectRequestMaxAgeOfMaterial.Text = "But No Older Than";
            this.layoutControlDirectRequestMaxAgeOfMaterial.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestFormats
            // 
            this.layoutControlDirectRequestFormats.Control = this.listBoxDirectRequestFormats;
            this.layoutControlDirectRequestFormats.CustomizationFormText = "Bibliographic Formats";
            this.layoutControlDirectRequestFormats.Location = new System.Drawing.Point(430, 55);
            this.layoutControlDirectRequestFormats.Name = "layoutControlDirectRequestFormats";
            this.layoutControlDirectRequestFormats.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestFormats.Size = new System.Drawing.Size(170, 412);
            this.layoutControlDirectRequestFormats.Text = "Bibliographic Formats";
            this.layoutControlDirectRequestFormats.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlDirectRequestFormats.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestLanguages
            // 
            this.layoutControlDirectRequestLanguages.Control = this.listBoxDirectRequestLanguages;
            this.layoutControlDirectRequestLanguages.CustomizationFormText = "Languages";
            this.layoutControlDirectRequestLanguages.Location = new System.Drawing.Point(430, 467);
            this.layoutControlDirectRequestLanguages.Name = "layoutControlDirectRequestLanguages";
            this.layoutControlDirectRequestLanguages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestLanguages.Size = new System.Drawing.Size(170, 35);
            this.layoutControlDirectRequestLanguages.Text = "Languages";
            this.layoutControlDirectRequestLanguages.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlDirectRequestLanguages.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestSource
            // 
            this.layoutControlDirectRequestSource.Control = this.textBoxDirectRequestSource;
            this.layoutControlDirectRequestSource.CustomizationFormText = "Request Source";
            this.layoutControlDirectRequestSource.Location = new System.Drawing.Point(265, 0);
            this.layoutControlDirectRequestSource.Name = "layoutControlDirectRequestSource";
            this.layoutControlDirectRequestSource.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestSource.Size = new System.Drawing.Size(165, 23);
            this.layoutControlDirectRequestSource.Text = "Request Source";
            this.layoutControlDirectRequestSource.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestSource.TextToControlDistance = 0;
            this.layoutControlDirectRequestSource.TextVisible = false;
            // 
            // layoutControlDirectRequestAddSource
            // 
            this.layoutControlDirectRequestAddSource.Control = this.buttonDirectRequestAddRequestSource;
            this.layoutControlDirectRequestAddSource.CustomizationFormText = "Add Request Source";
            this.layoutControlDirectRequestAddSource.Location = new System.Drawing.Point(265, 23);
            this.layoutControlDirectRequestAddSource.Name = "layoutControlDirectRequestAddSource";
            this.layoutControlDirectRequestAddSource.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestAddSource.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestAddSource.Text = "Add Request Source";
            this.layoutControlDirectRequestAddSource.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestAddSource.TextToControlDistance = 0;
            this.layoutControlDirectRequestAddSource.TextVisible = false;
            // 
            // layoutControlDirectRequestRemoveRequestSource
            // 
            this.layoutControlDirectRequestRemoveRequestSource.Control = this.buttonDirectRequestRemoveRequestSource;
            this.layoutControlDirectRequestRemoveRequestSource.CustomizationFormText = "Remove Request Source";
            this.layoutControlDirectRequestRemoveRequestSource.Location = new System.Drawing.Point(265, 48);
            this.layoutControlDirectRequestRemoveRequestSource.Name = "layoutControlDirectRequestRemoveRequestSource";
            this.layoutControlDirectRequestRemoveRequestSource.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestRemoveRequestSource.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestRemoveRequestSource.Text = "Remove Request Source";
            this.layoutControlDirectRequestRemoveRequestSource.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestRemoveRequestSource.TextToControlDistance = 0;
            this.layoutControlDirectRequestRemoveRequestSource.TextVisible = false;
            // 
            // layoutControlDirectRequestPatronStatus
            // 
            this.layoutControlDirectRequestPatronStatus.Control = this.textBoxDirectRequestPatronStatus;
            this.layoutControlDirectRequestPatronStatus.CustomizationFormText = "layoutControlDirectRequestPatronStatus";
            this.layoutControlDirectRequestPatronStatus.Location = new System.Drawing.Point(265, 73);
            this.layoutControlDirectRequestPatronStatus.Name = "layoutControlDirectRequestPatronStatus";
            this.layoutControlDirectRequestPatronStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestPatronStatus.Size = new System.Drawing.Size(165, 23);
            this.layoutControlDirectRequestPatronStatus.Text = "layoutControlDirectRequestPatronStatus";
            this.layoutControlDirectRequestPatronStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestPatronStatus.TextToControlDistance = 0;
            this.layoutControlDirectRequestPatronStatus.TextVisible = false;
            // 
            // layoutControlDirectRequestAddPatronStatus
            // 
            this.layoutControlDirectRequestAddPatronStatus.Control = this.buttonDirectRequestAddPatronStatus;
            this.layoutControlDirectRequestAddPatronStatus.CustomizationFormText = "Add Patron Status";
            this.layoutControlDirectRequestAddPatronStatus.Location = new System.Drawing.Point(265, 96);
            this.layoutControlDirectRequestAddPatronStatus.Name = "layoutControlDirectRequestAddPatronStatus";
            this.layoutControlDirectRequestAddPatronStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestAddPatronStatus.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestAddPatronStatus.Text = "Add Patron Status";
            this.layoutControlDirectRequestAddPatronStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestAddPatronStatus.TextToControlDistance = 0;
            this.layoutControlDirectRequestAddPatronStatus.TextVisible = false;
            // 
            // layoutControlDirectRequestRemovePatronStatus
            // 
            this.layoutControlDirectRequestRemovePatronStatus.Control = this.buttonDirectRequestRemovePatronStatus;
            this.layoutControlDirectRequestRemovePatronStatus.CustomizationFormText = "RemovePatronStatus";
            this.layoutControlDirectRequestRemovePatronStatus.Location = new System.Drawing.Point(265, 121);
            this.layoutControlDirectRequestRemovePatronStatus.Name = "layoutControlDirectRequestRemovePatronStatus";
            this.layoutControlDirectRequestRemovePatronStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestRemovePatronStatus.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestRemovePatronStatus.Text = "RemovePatronStatus";
            this.layoutControlDirectRequestRemovePatronStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestRemovePatronStatus.TextToControlDistance = 0;
            this.layoutControlDirectRequestRemovePatronStatus.TextVisible = false;
            // 
            // layoutControlDirectRequestPatronDepartment
            // 
            this.layoutControlDirectRequestPatronDepartment.Control = this.textBoxDirectRequestPatronDepartment;
            this.layoutControlDirectRequestPatronDepartment.CustomizationFormText = "layoutControlDirectRequestPatronDepartment";
            this.layoutControlDirectRequestPatronDepartment.Location = new System.Drawing.Point(265, 146);
            this.layoutControlDirectRequestPatronDepartment.Name = "layoutControlDirectRequestPatronDepartment";
            this.layoutControlDirectRequestPatronDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestPatronDepartment.Size = new System.Drawing.Size(165, 23);
            this.layoutControlDirectRequestPatronDepartment.Text = "layoutControlDirectRequestPatronDepartment";
            this.layoutControlDirectRequestPatronDepartment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestPatronDepartment.TextToControlDistance = 0;
            this.layoutControlDirectRequestPatronDepartment.TextVisible = false;
            // 
            // layoutControlDirectRequestAddPatronDepartment
            // 
            this.layoutControlDirectRequestAddPatronDepartment.Control = this.buttonDirectRequestAddPatronDepartment;
            this.layoutControlDirectRequestAddPatronDepartment.CustomizationFormText = "Add Patron Department";
            this.layoutControlDirectRequestAddPatronDepartment.Location = new System.Drawing.Point(265, 169);
            this.layoutControlDirectRequestAddPatronDepartment.Name = "layoutControlDirectRequestAddPatronDepartment";
            this.layoutControlDirectRequestAddPatronDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestAddPatronDepartment.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestAddPatronDepartment.Text = "Add Patron Department";
            this.layoutControlDirectRequestAddPatronDepartment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestAddPatronDepartment.TextToControlDistance = 0;
            this.layoutControlDirectRequestAddPatronDepartment.TextVisible = false;
            // 
            // layoutControlDirectRequestRemovePatronDepartment
            // 
            this.layoutControlDirectRequestRemovePatronDepartment.Control = this.buttonDirectRequestRemovePatronDepartment;
            this.layoutControlDirectRequestRemovePatronDepartment.CustomizationFormText = "Remove Patron Department";
            this.layoutControlDirectRequestRemovePatronDepartment.Location = new System.Drawing.Point(265, 194);
            this.layoutControlDirectRequestRemovePatronDepartment.Name = "layoutControlDirectRequestRemovePatronDepartment";
            this.layoutControlDirectRequestRemovePatronDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestRemovePatronDepartment.Size = new System.Drawing.Size(165, 25);
            this.layoutControlDirectRequestRemovePatronDepartment.Text = "Remove Patron Department";
            this.layoutControlDirectRequestRemovePatronDepartment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDirectRequestRemovePatronDepartment.TextToControlDistance = 0;
            this.layoutControlDirectRequestRemovePatronDepartment.TextVisible = false;
            // 
            // layoutControlRouteToReview
            // 
            this.layoutControlRouteToReview.Control = this.panelDirectRequestRouteToReview;
            this.layoutControlRouteToReview.CustomizationFormText = "Route To Review File Options";
            this.layoutControlRouteToReview.Location = new System.Drawing.Point(600, 0);
            this.layoutControlRouteToReview.Name = "layoutControlRouteToReview";
            this.layoutControlRouteToReview.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlRouteToReview.Size = new System.Drawing.Size(352, 209);
            this.layoutControlRouteToReview.Text = "Route To Review File Options";
            this.layoutControlRouteToReview.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlRouteToReview.TextSize = new System.Drawing.Size(141, 13);
            // 
            // emptySpaceDirectRequest1
            // 
            this.emptySpaceDirectRequest1.AllowHotTrack = false;
            this.emptySpaceDirectRequest1.CustomizationFormText = "Empty Space - Left of Languages";
            this.emptySpaceDirectRequest1.Location = new System.Drawing.Point(264, 219);
            this.emptySpaceDirectRequest1.Name = "emptySpaceDirectRequest1";
            this.emptySpaceDirectRequest1.Size = new System.Drawing.Size(166, 283);
            this.emptySpaceDirectRequest1.Text = "Empty Space";
            this.emptySpaceDirectRequest1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlDirectRequestAgeOfMaterial
            // 
            this.layoutControlDirectRequestAgeOfMaterial.Control = this.textBoxDirectRequestAgeOfMaterial;
            this.layoutControlDirectRequestAgeOfMaterial.CustomizationFormText = "Age of Material";
            this.layoutControlDirectRequestAgeOfMaterial.Location = new System.Drawing.Point(0, 288);
            this.layoutControlDirectRequestAgeOfMaterial.Name = "layoutControlDirectRequestAgeOfMaterial";
            this.layoutControlDirectRequestAgeOfMaterial.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestAgeOfMaterial.Size = new System.Drawing.Size(264, 23);
            this.layoutControlDirectRequestAgeOfMaterial.Text = "Age of Material";
            this.layoutControlDirectRequestAgeOfMaterial.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestLatestNeedBeforeDate
            // 
            this.layoutControlDirectRequestLatestNeedBeforeDate.Control = this.textBoxDirectRequestLatestNeedBeforeDate;
            this.layoutControlDirectRequestLatestNeedBeforeDate.CustomizationFormText = "But No Later Than";
            this.layoutControlDirectRequestLatestNeedBeforeDate.Location = new System.Drawing.Point(0, 265);
            this.layoutControlDirectRequestLatestNeedBeforeDate.Name = "layoutControlDirectRequestLatestNeedBeforeDate";
            this.layoutControlDirectRequestLatestNeedBeforeDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestLatestNeedBeforeDate.Size = new System.Drawing.Size(264, 23);
            this.layoutControlDirectRequestLatestNeedBeforeDate.Text = "But No Later Than";
            this.layoutControlDirectRequestLatestNeedBeforeDate.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestEarliestNeedBeforeDate
            // 
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Control = this.textBoxDirectRequestEarliestNeedBeforeDate;
            this.layoutControlDirectRequestEarliestNeedBeforeDate.CustomizationFormText = "Need At Earliest";
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Location = new System.Drawing.Point(0, 242);
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Name = "layoutControlDirectRequestEarliestNeedBeforeDate";
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Size = new System.Drawing.Size(264, 23);
            this.layoutControlDirectRequestEarliestNeedBeforeDate.Text = "Need At Earliest";
            this.layoutControlDirectRequestEarliestNeedBeforeDate.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlDirectRequestMaxCost
            // 
            this.layoutControlDirectRequestMaxCost.Control = this.textBoxDirectRequestMaxCost;
            this.layoutControlDirectRequestMaxCost.CustomizationFormText = "Patron Will Pay Up To";
            this.layoutControlDirectRequestMaxCost.Location = new System.Drawing.Point(0, 219);
            this.layoutControlDirectRequestMaxCost.Name = "layoutControlDirectRequestMaxCost";
            this.layoutControlDirectRequestMaxCost.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDirectRequestMaxCost.Size = new System.Drawing.Size(264, 23);
            this.layoutControlDirectRequestMaxCost.Text = "Patron Will Pay Up To";
            this.layoutControlDirectRequestMaxCost.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutAdditionalProfileFields
            // 
            this.layoutAdditionalProfileFields.Control = this.panelDirectRequestAdditionalProfile;
            this.layoutAdditionalProfileFields.CustomizationFormText = "Additional Profile Options";
            this.layoutAdditionalProfileFields.Location = new System.Drawing.Point(600, 209);
            this.layoutAdditionalProfileFields.Name = "layoutAdditionalProfileFields";
            this.layoutAdditionalProfileFields.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutAdditionalProfileFields.Size = new System.Drawing.Size(352, 230);
            this.layoutAdditionalProfileFields.Text = "Additional Profile Options";
            this.layoutAdditionalProfileFields.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutAdditionalProfileFields.TextSize = new System.Drawing.Size(141, 13);
            // 
            // emptySpaceDirectRequest2
            // 
            this.emptySpaceDirectRequest2.AllowHotTrack = false;
            this.emptySpaceDirectRequest2.CustomizationFormText = "Empty Space - Right of Languages";
            this.emptySpaceDirectRequest2.Location = new System.Drawing.Point(600, 439);
            this.emptySpaceDirectRequest2.Name = "emptySpaceDirectRequest2";
            this.emptySpaceDirectRequest2.Size = new System.Drawing.Size(352, 63);
            this.emptySpaceDirectRequest2.Text = "Empty Space";
            this.emptySpaceDirectRequest2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlDirectRequestWorldCatDirect
            // 
            this.layoutControlDirectRequestWorldCatDirect.Control = this.comboBoxEditDirectRequestWorldCatDirect;
            this.layoutControlDirectRequestWorldCatDirect.CustomizationFormText = "WorldCat Direct";
            this.layoutControlDirectRequestWorldCatDirect.Location = new System.Drawing.Point(0, 334);
            this.layoutControlDirectRequestWorldCatDirect.Name = "layoutControlDirectRequestWorldCatDirect";
            this.layoutControlDirectRequestWorldCatDirect.ShowInCustomizationForm = false;
            this.layoutControlDirectRequestWorldCatDirect.Size = new System.Drawing.Size(264, 168);
            this.layoutControlDirectRequestWorldCatDirect.Text = "WorldCat Direct";
            this.layoutControlDirectRequestWorldCatDirect.TextSize = new System.Drawing.Size(141, 13);
            // 
            // panelDirectRequestProfilesSelection
            // 
            this.panelDirectRequestProfilesSelection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDirectRequestProfilesSelection.Controls.Add(this.textBoxDirectRequestDescription);
            this.panelDirectRequestProfilesSelection.Controls.Add(this.labelDirectRequestName);
            this.panelDirectRequestProfilesSelection.Controls.Add(this.labelDirectRequestDescription);
            this.panelDirectRequestProfilesSelection.Controls.Add(this.comboBoxDirectRequestName);
            this.panelDirectRequestProfilesSelection.Controls.Add(this.textBoxDirectRequestProfileName);
            this.panelDirectRequestProfilesSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDirectRequestProfilesSelection.Location = new System.Drawing.Point(0, 0);
            this.panelDirectRequestProfilesSelection.Name = "panelDirectRequestProfilesSelection";
            this.panelDirectRequestProfilesSelection.Size = new System.Drawing.Size(972, 68);
            this.panelDirectRequestProfilesSelection.TabIndex = 5;
            // 
            // textBoxDirectRequestDescription
            // 
            this.textBoxDirectRequestDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDirectRequestDescription.DataBindings.Add(new Binding("EditValue", this.directRequestProfileBindingSource, "Description", true));
            this.textBoxDirectRequestDescription.Location = new System.Drawing.Point(77, 38);
            this.textBoxDirectRequestDescription.Name = "textBoxDirectRequestDescription";
            this.textBoxDirectRequestDescription.Size = new System.Drawing.Size(887, 20);
            this.textBoxDirectRequestDescription.TabIndex = 3;
            // 
            // labelDirectRequestName
            // 
            this.labelDirectRequestName.Location = new System.Drawing.Point(33, 13);
            this.labelDirectRequestName.Name = "labelDirectRequestName";
            this.labelDirectRequestName.Size = new System.Drawing.Size(27, 13);
            this.labelDirectRequestName.TabIndex = 0;
            this.labelDirectRequestName.Text = "Name";
            // 
            // labelDirectRequestDescription
            // 
            this.labelDirectRequestDescription.Location = new System.Drawing.Point(7, 39);
            this.labelDirectRequestDescription.Name = "labelDirectRequestDescription";
            this.labelDirectRequestDescription.Size = new System.Drawing.Size(53, 13);
            this.labelDirectRequestDescription.TabIndex = 1;
            this.labelDirectRequestDescription.Text = "Description";
            // 
            // comboBoxDirectRequestName
            // 
            this.comboBoxDirectRequestName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDirectRequestName.Location = new System.Drawing.Point(77, 12);
            this.comboBoxDirectRequestName.Name = "comboBoxDirectRequestName";
            this.comboBoxDirectRequestName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDirectRequestName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDirectRequestName.Size = new System.Drawing.Size(887, 20);
            this.comboBoxDirectRequestName.TabIndex = 2;
            this.comboBoxDirectRequestName.SelectedIndexChanged += new System.EventHandler(this.comboBoxDirectRequestName_SelectedIndexChanged);
            // 
            // textBoxDirectRequestProfileName
            // 
            this.textBoxDirectRequestProfileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDirectRequestProfileName.Location = new System.Drawing.Point(77, 12);
            this.textBoxDirectRequestProfileName.Name = "textBoxDirectRequestProfileName";
            this.textBoxDirectRequestProfileName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDirectRequestProfileName.Properties.MaxLength = 8;
            this.textBoxDirectRequestProfileName.Size = new System.Drawing.Size(887, 20);
            this.textBoxDirectRequestProfileName.TabIndex = 4;
            this.textBoxDirectRequestProfileName.Visible = false;
            this.textBoxDirectRequestProfileName.EditValueChanged += new System.EventHandler(this.textBoxDirectRequestProfileName_EditValueChanged);
            // 
            // tabSavedRequestFieldOrder
            // 
            this.tabSavedRequestFieldOrder.Controls.Add(this.groupSavedRequestLending);
            this.tabSavedRequestFieldOrder.Controls.Add(this.groupSavedRequestBorrowing);
            this.tabSavedRequestFieldOrder.Name = "tabSavedRequestFieldOrder";
            this.tabSavedRequestFieldOrder.Size = new System.Drawing.Size(972, 446);
            this.tabSavedRequestFieldOrder.Text = "Saved Field Request Order";
            // 
            // groupSavedRequestLending
            // 
            this.groupSavedRequestLending.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSavedRequestLending.Controls.Add(this.listBoxSavedRequestFieldOrderLending);
            this.groupSavedRequestLending.Controls.Add(this.buttonSavedRequestLendingReset);
            this.groupSavedRequestLending.Location = new System.Drawing.Point(491, 3);
            this.groupSavedRequestLending.Name = "groupSavedRequestLending";
            this.groupSavedRequestLending.Size = new System.Drawing.Size(472, 447);
            this.groupSavedRequestLending.TabIndex = 1;
            this.groupSavedRequestLending.Text = "Lending";
            // 
            // listBoxSavedRequestFieldOrderLending
            // 
            this.listBoxSavedRequestFieldOrderLending.AllowDrop = true;
            this.listBoxSavedRequestFieldOrderLending.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxSavedRequestFieldOrderLending.Location = new System.Drawing.Point(5, 54);
            this.listBoxSavedRequestFieldOrderLending.Name = "listBoxSavedRequestFieldOrderLending";
            this.listBoxSavedRequestFieldOrderLending.Size = new System.Drawing.Size(462, 388);
            this.listBoxSavedRequestFieldOrderLending.TabIndex = 2;
            this.listBoxSavedRequestFieldOrderLending.DragDrop += new System.Windows.Forms.DragEventHandler(this.SavedRequestFieldOrder_DragDrop);
            this.listBoxSavedRequestFieldOrderLending.DragOver += new System.Windows.Forms.DragEventHandler(this.SavedRequestFieldOrder_DragOver);
            this.listBoxSavedRequestFieldOrderLending.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SavedRequestFieldOrder_KeyDown);
            this.listBoxSavedRequestFieldOrderLending.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SavedRequestFieldOrder_MouseDown);
            this.listBoxSavedRequestFieldOrderLending.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SavedRequestFieldOrder_MouseMove);
            // 
            // buttonSavedRequestLendingReset
            // 
            this.buttonSavedRequestLendingReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavedRequestLendingReset.Location = new System.Drawing.Point(412, 23);
            this.buttonSavedRequestLendingReset.Name = "buttonSavedRequestLendingReset";
            this.buttonSavedRequestLendingReset.Size = new System.Drawing.Size(55, 25);
            this.buttonSavedRequestLendingReset.TabIndex = 1;
            this.buttonSavedRequestLendingReset.Text = "Reset";
            this.buttonSavedRequestLendingReset.Click += new System.EventHandler(this.buttonSavedRequestLendingReset_Click);
            // 
            // groupSavedRequestBorrowing
            // 
            this.groupSavedRequestBorrowing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupSavedRequestBorrowing.Controls.Add(this.listBoxSavedRequestFieldOrderBorrowing);
            this.groupSavedRequestBorrowing.Controls.Add(this.buttonSavedFieldBorrowingReset);
            this.groupSavedRequestBorrowing.Location = new System.Drawing.Point(3, 3);
            this.groupSavedRequestBorrowing.Name = "groupSavedRequestBorrowing";
            this.groupSavedRequestBorrowing.Size = new System.Drawing.Size(478, 447);
            this.groupSavedRequestBorrowing.TabIndex = 0;
            this.groupSavedRequestBorrowing.Text = "Borrowing";
            // 
            // listBoxSavedRequestFieldOrderBorrowing
            // 
            this.listBoxSavedRequestFieldOrderBorrowing.AllowDrop = true;
            this.listBoxSavedRequestFieldOrderBorrowing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxSavedRequestFieldOrderBorrowing.Location = new System.Drawing.Point(5, 54);
            this.listBoxSavedRequestFieldOrderBorrowing.Name = "listBoxSavedRequestFieldOrderBorrowing";
            this.listBoxSavedRequestFieldOrderBorrowing.Size = new System.Drawing.Size(468, 388);
            this.listBoxSavedRequestFieldOrderBorrowing.TabIndex = 1;
            this.listBoxSavedRequestFieldOrderBorrowing.DragDrop += new System.Windows.Forms.DragEventHandler(this.SavedRequestFieldOrder_DragDrop);
            this.listBoxSavedRequestFieldOrderBorrowing.DragOver += new System.Windows.Forms.DragEventHandler(this.SavedRequestFieldOrder_DragOver);
            this.listBoxSavedRequestFieldOrderBorrowing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SavedRequestFieldOrder_KeyDown);
            this.listBoxSavedRequestFieldOrderBorrowing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SavedRequestFieldOrder_MouseDown);
            this.listBoxSavedRequestFieldOrderBorrowing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SavedRequestFieldOrder_MouseMove);
            // 
            // buttonSavedFieldBorrowingReset
            // 
            this.buttonSavedFieldBorrowingReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavedFieldBorrowingReset.Location = new System.Drawing.Point(418, 23);
            this.buttonSavedFieldBorrowingReset.Name = "buttonSavedFieldBorrowingReset";
            this.buttonSavedFieldBorrowingReset.Size = new System.Drawing.Size(55, 25);
            this.buttonSavedFieldBorrowingReset.TabIndex = 0;
            this.buttonSavedFieldBorrowingReset.Text = "Reset";
            this.buttonSavedFieldBorrowingReset.Click += new System.EventHandler(this.buttonSavedFieldBorrowingReset_Click);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // requestTypesBindingSource
            // 
            this.requestTypesBindingSource.DataMember = "RequestTypes";
            this.requestTypesBindingSource.DataSource = this.directRequestProfileBindingSource;
            // 
            // FormOclcResourceSharingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(978, 644);
            this.Controls.Add(this.tabControlResourceSharingSettings);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.ribbonStatusBar);
            this.Name = "FormOclcResourceSharingSettings";
            this.Text = "OCLC Resource Sharing Settings";
            this.Load += new System.EventHandler(this.FormOclcResourceSharingSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditGroupSymbol)).EndInit();
            this.tabConstantData.ResumeLayout(false);
            this.tabConstantData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantData)).EndInit();
            this.layoutControlConstantData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constantDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToLocality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToLocality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReturnToCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReturnToRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronLocality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBillToCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBillToRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillToPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillToLocality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConstantDataMaxCostType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constantDataMaxCostDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPatronDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReplacedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataShipInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataNeedBeforeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataMaxCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingRestrictions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataReturnVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConstantDataLendingChargeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constantDataLendingChargeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataLendingCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatronPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataPatron.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataBorrowingNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillingNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillToAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataEdition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataCopyrightCompliance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConstantDataAffiliation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatronRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatronCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOclcFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillingNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBorrowingNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConstantDataBillToAttention)).EndInit();
        }
    }
}
