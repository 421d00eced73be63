/*
 * Hosts at most one NotificationTemplateControl at a time in a panel, and shows a placeholder
 * label when none is open. The ribbon's Edit popup is rebuilt from a query of template names for
 * the current NVTGC value. Clicking a name, or any New button, first asks the active control to
 * resolve pending changes and then swaps in a fresh control. The hosted control raises events with
 * button states and with adds or deletes; the form uses them to set Save, Delete, Cancel and Copy
 * and to rebuild the popup. The change-state members and FormClosing all defer to the active
 * control, and with no control open they report nothing pending.
 */
using RalbeTec;
using RalbeTec.ILLiad.CustomizationManager.Properties;
using RalbeTec.ILLiad.CustomizationManager.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.EventArguments;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.Utility;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public partial class FormNotificationTemplates : RibbonForm, IRefreshable, IManageChangeState
    {
        /// <summary>
        /// The template control now shown in the panel, or null while the placeholder label is
        /// displayed; every ribbon command defers to it and does nothing when it is null.
        /// </summary>
        private NotificationTemplateControl activeEmailTemplateControl = null;
        /// <summary>
        /// Text put on the placeholder label by CloseCurrentControl; until then the label keeps the
        /// text set in the designer.
        /// </summary>
        private const string DefaultInstructiveLabelText = "Select a notification template from the ribbon to modify.";
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Constructors
        public FormNotificationTemplates()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(this.Ribbon);
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation, so a caller holding the form as IRefreshable reaches
        /// PerformRefresh and not the inherited Control.Refresh, which only repaints.
        /// </summary>
        void IRefreshable.Refresh()
        {
            PerformRefresh();
        }

        private void PerformRefresh()
        {
            // update the current control
            if (activeEmailTemplateControl != null) activeEmailTemplateControl.RefreshTemplate();
        }

        /// <summary>
        /// Copy is not reset here; its state changes only through
        /// EmailTemplate_TemplateStateChanged.
        /// </summary>
        private void ResetDefaultButtonStates()
        {
            barButtonSave.Enabled = false;
            barButtonDelete.Enabled = false;
            barButtonCancel.Enabled = false;
        }

        /// <summary>
        /// Performs deletion of selected notification template.
        /// </summary>
        private void PerformDelete()
        {
            if (activeEmailTemplateControl == null) return;

            // When DeleteTemplate returns false, the control stays open and the buttons keep their
            // current state.
            if (activeEmailTemplateControl.DeleteTemplate())
            {
                ResetDefaultButtonStates();
                CloseCurrentControl();
            }
        }

        /// <summary>
        /// Disposes the active control and puts the placeholder label back with the default
        /// instructive text; clearing the panel also removes the label, which is why it is added
        /// again.
        /// </summary>
        public void CloseCurrentControl()
        {
            ClearDisplayPanelContents();
            panelControlEmailTemplate.Controls.Add(labelControlDefaultPanelContent);
            UpdateInstructiveTextlabel(DefaultInstructiveLabelText);
        }

        /// <summary>
        /// Updates the text of the instructive label that displays content until a notification template has been selected.
        /// </summary>
        /// <param name="text"></param>
        private void UpdateInstructiveTextlabel(string text)
        {
            if (!panelControlEmailTemplate.Controls.Contains(labelControlDefaultPanelContent))
                panelControlEmailTemplate.Controls.Add(labelControlDefaultPanelContent);
            labelControlDefaultPanelContent.Text = text;
        }


        /// <summary>
        /// Clears the contents of the main panel.
        /// </summary>
        private void ClearDisplayPanelContents()
        {
            // Controls.Clear only detaches controls, so the active control is disposed first and
            // the field is nulled so no later command reaches a disposed control; the label is
            // detached but not disposed, so it can be shown again.
            if (activeEmailTemplateControl != null)
            {
                activeEmailTemplateControl.Dispose();
                activeEmailTemplateControl = null;
            }

            panelControlEmailTemplate.Controls.Clear();
        }

        /// <summary>
        /// Refreshes the popup menu with the current email templates in the database
        /// </summary>
        public void UpdateNotificationTemplatesList()
        {
            log.Info("Building Notification templates list");
            // Old links are cleared first, so repeated calls (on load, after an add or delete, and
            // after an NVTGC change) replace the menu rather than append to it.
            popupMenuEditEmailTemplate.ItemLinks.Clear();
            var unitOfWork = new UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection());
            using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
            {
                SqlDataReader rdr = null;
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(@"SELECT Name FROM NotificationTemplates WHERE NVTGC = @NVTGC", conn);

                    // Limits the list to templates of the NVTGC value currently selected in
                    // FormMain.
                    cmd.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = FormMain.CurrentNVTGC;

                    rdr = cmd.ExecuteReader();
                    // With no matching rows, a single placeholder item is shown; it has no click
                    // handler, so choosing it opens nothing.
                    if (rdr.HasRows == true)
                    {
                        while (rdr.Read())
                        {
                            BarItem subItem = new BarButtonItem();
                            subItem.Caption = rdr[0].ToString();
                            subItem.ItemClick += editTemplateItem_ItemClick;
                            popupMenuEditEmailTemplate.AddItem(subItem);
                        }
                    }
                    else
                    {
                        BarItem noItem = new BarButtonItem();
                        noItem.Caption = "No existing templates";
                        popupMenuEditEmailTemplate.AddItem(noItem);
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error building edit notification templates menu ({0}).", ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);
                    BarItem errorItem = new BarButtonItem { Caption = "Error building template list." };
                    popupMenuEditEmailTemplate.AddItem(errorItem);
                }
                finally
                {
                    if (rdr != null) rdr.Close();
                    conn.Close();
                }
            }
        }

        private void editTemplateItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // With an open template, this switch goes ahead only if its PerformSaveCheck returns
            // true; otherwise the current control stays in place unchanged.
            if (PerformSave())
            {
                panelControlEmailTemplate.SuspendLayout();
                try
                {
                    ResetDefaultButtonStates();

                    // The caption of the clicked item is the template name read by the query, and
                    // it is passed to LoadTemplate. The handlers are attached before loading, so
                    // any state events raised during the load reach the ribbon.
                    NotificationTemplateControl templateControl = new NotificationTemplateControl(FormMain.CurrentNVTGC);
                    templateControl.TemplateStateChanged += new TemplateStateChangedEventHandler(EmailTemplate_TemplateStateChanged);
                    templateControl.TemplateAddedOrDeleted += new TemplateAddedOrDeletedEventHandler(EmailTemplate_TemplateAddedOrDeleted);
                    templateControl.LoadTemplate(e.Item.Caption);
                    // The new control is added before the old one and the label are removed,
                    // inside SuspendLayout, so the panel lays out once when ResumeLayout runs.
                    panelControlEmailTemplate.Controls.Add(templateControl);
                    if (activeEmailTemplateControl != null)
                        panelControlEmailTemplate.Controls.Remove(activeEmailTemplateControl);
                    if (panelControlEmailTemplate.Controls.Contains(labelControlDefaultPanelContent))
                        panelControlEmailTemplate.Controls.Remove(labelControlDefaultPanelContent);
                    activeEmailTemplateControl = templateControl;
                }
                finally
                {
                    panelControlEmailTemplate.ResumeLayout();
                }
            }

            this.Cursor = Cursors.Default;
        }

        private bool PerformSave()
        {
            // True when no control is open, so a first selection always proceeds.
            return (activeEmailTemplateControl == null || activeEmailTemplateControl.PerformSaveCheck());
        }

        private void EmailTemplate_TemplateAddedOrDeleted(object sender, EventArgs e)
        {
            UpdateNotificationTemplatesList();
        }

        private void EmailTemplate_TemplateStateChanged(object sender, ControlStateChangedEventArgs e)
        {
            // The control decides all four button states; the form only mirrors them.
            barButtonSave.Enabled = e.SaveButtonState;
            barButtonDelete.Enabled = e.DeleteButtonState;
            barButtonCancel.Enabled = e.CancelButtonState;
            barButtonCopy.Enabled = e.CopyButtonState;
        }

        private void barButtonCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformCancel();
        }

        private void PerformCancel()
        {
            if (activeEmailTemplateControl != null)
                activeEmailTemplateControl.CancelChanges();

            // Only Cancel is disabled here; Save and Delete keep their state until the control
            // raises TemplateStateChanged.
            this.barButtonCancel.Enabled = false;
        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveTemplate();
        }

        private void SaveTemplate()
        {
            if (activeEmailTemplateControl != null)
                activeEmailTemplateControl.SaveTemplate();
        }

        /// <summary>
        /// Follows the same flow as opening an existing template, but without calling LoadTemplate,
        /// so the new control starts empty. Cancel is enabled right away so the unsaved template
        /// can be dropped.
        /// </summary>
        private void NewEmailTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (PerformSave())
            {
                panelControlEmailTemplate.SuspendLayout();
                try
                {
                    ResetDefaultButtonStates();

                    NotificationTemplateControl templateControl = new NotificationTemplateControl(FormMain.CurrentNVTGC);
                    templateControl.TemplateStateChanged += new TemplateStateChangedEventHandler(EmailTemplate_TemplateStateChanged);
                    templateControl.TemplateAddedOrDeleted += new TemplateAddedOrDeletedEventHandler(EmailTemplate_TemplateAddedOrDeleted);
                    panelControlEmailTemplate.Controls.Add(templateControl);
                    barButtonCancel.Enabled = true;
                    if (activeEmailTemplateControl != null)
                        panelControlEmailTemplate.Controls.Remove(activeEmailTemplateControl);
                    if (panelControlEmailTemplate.Controls.Contains(labelControlDefaultPanelContent))
                        panelControlEmailTemplate.Controls.Remove(labelControlDefaultPanelContent);
                    activeEmailTemplateControl = templateControl;
                }
                finally
                {
                    panelControlEmailTemplate.ResumeLayout();
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void CopyTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (activeEmailTemplateControl != null)
                activeEmailTemplateControl.CopyTemplate();
        }

        private void FormEmailTemplates_Load(object sender, EventArgs e)
        {
            // Hides the window's control box; the Edit popup is filled before the form is first
            // shown.
            this.ControlBox = false;
            UpdateNotificationTemplatesList();
        }

        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformDelete();
        }

        /// <summary>
        /// Subscribes to NVTGC changes only when the MDI parent is a FormMain; otherwise this form
        /// never reacts to them.
        /// </summary>
        private void FormNotificationTemplates_Shown(object sender, EventArgs e)
        {
            FormMain mdi = this.MdiParent as FormMain;
            if (mdi != null)
                mdi.NvtgcChanged += ParentForm_NvtgcChanged;
        }

        /// <summary>
        /// The open control is closed without a save check, then the buttons are reset and the
        /// popup is rebuilt for the new NVTGC value.
        /// </summary>
        private void ParentForm_NvtgcChanged(object sender, NvtgcChangedEventArgs e)
        {
            CloseCurrentControl();
            ResetDefaultButtonStates();
            UpdateNotificationTemplatesList();
        }

        #region IManageChangeState Members
        public bool HasChanges
        {
            // False when no template is open.
            get { return activeEmailTemplateControl != null && activeEmailTemplateControl.HasChanges; }
        }

        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        public void ResetChangeState()
        {
            if (activeEmailTemplateControl != null)
                activeEmailTemplateControl.ResetChangeState();
        }

        public bool CanProceedWithoutFinalize()
        {
            // True when no template is open, so closing or navigating away is never blocked in
            // that case.
            return activeEmailTemplateControl == null || activeEmailTemplateControl.CanProceedWithoutFinalize();
        }

        public void FinalizeChanges()
        {
            if (activeEmailTemplateControl != null)
                activeEmailTemplateControl.FinalizeChanges();
        }

        private void FormNotificationTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever the active control reports it cannot proceed without
            // finalizing its changes.
            e.Cancel = !CanProceedWithoutFinalize();
        } 
        #endregion
    }
}
