/*
 * Edits one row of the NotificationTemplates table through a DevExpress form with an e-mail tab
 * and an SMS tab. A row is identified by template name together with the NVTGC value given to the
 * constructor. LoadTemplate copies a row into the editors. Each editor's TextChanged handler then
 * paints it yellow and records it in changedControls, and ResetIndicators clears those marks once
 * the editors match the database again. SaveTemplate writes the editors back with an UPDATE keyed
 * on originalName, or with an INSERT when editingTemplate shows the template was never saved. The
 * host follows state through TemplateStateChanged and TemplateAddedOrDeleted, and drives save,
 * cancel and delete through the IManageChangeState members; on Load a right-click menu is built
 * that inserts tags of the form <#Category.Field> into the focused editor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using RalbeTec.Configuration;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.ILLiad.EventArguments;

using log4net;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RalbeTec.ILLiad.CustomizationManager
{
    /// <summary>
    /// This control lets you edit notification templates.
    /// </summary>
    public class NotificationTemplateControl : DevExpress.XtraEditors.XtraUserControl, IManageChangeState
    {
        #region Logging

        /// <summary>
        /// One logger shared by all instances, named after this class through reflection on the
        /// declaring type of the static initializer.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Helper Structure

        /// <summary>
        /// Describes one insertable tag: Description is the menu caption and ToString gives the
        /// text placed inside &lt;#...&gt;. The two can differ, as with the Special tag shown as
        /// DisavowalReason but inserted as Special.UserDisavowalReason.
        /// </summary>
        struct TemplateTag
        {
            public string Description { get; set; }
            public string Category { get; set; }
            public string Field { get; set; }

            /// <summary>
            /// Joins category and field with a dot, so Category Transaction and Field LastNote give
            /// Transaction.LastNote; a null or empty Category yields the bare field.
            /// </summary>
            public override string ToString()
            {
                if (!String.IsNullOrEmpty(Category))
                    return String.Format("{0}.{1}", Category, Field);

                return Field;
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Name the loaded template has in the database. UPDATE and DELETE match on it, so a rename
        /// typed into the name box does not change which row is targeted until a save succeeds.
        /// </summary>
        private string originalName;
        /// <summary>
        /// True once the editors hold a row that exists in the database, after a load or a
        /// successful save. It is false for a new or copied template, which makes the next save an
        /// INSERT.
        /// </summary>
        private bool editingTemplate;
        /// <summary>
        /// Editors changed since the last load, save or reset. TextChanged appends on every
        /// keystroke, so one control can appear many times; only the count and the BackColor reset
        /// read the list, so repeats do no harm.
        /// </summary>
        private List<Control> changedControls;

        #endregion

        #region Events

        /// <summary>
        /// Raised with a ControlStateChangedEventArgs after loads, saves, cancels and every edit,
        /// so the host can update its commands.
        /// </summary>
        public event TemplateStateChangedEventHandler TemplateStateChanged;
        /// <summary>
        /// Raised when a template is inserted, renamed or deleted, that is, whenever the set of
        /// template names for this NVTGC changes.
        /// </summary>
        public event TemplateAddedOrDeletedEventHandler TemplateAddedOrDeleted;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the template name.
        /// </summary>
        public string TemplateName
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        /// <summary>
        /// Gets or sets the template description.
        /// </summary>
        public string TemplateDescription
        {
            get { return textEditDescription.Text; }
            set { textEditDescription.Text = value; }
        }

        /// <summary>
        /// These address and subject properties pass straight through to their text editors;
        /// setting one fires TextChanged and so marks that field as changed.
        /// </summary>
        public string TemplateToName
        {
            get { return textEditToName.Text; }
            set { textEditToName.Text = value; }
        }

        public string TemplateToAddress
        {
            get { return textEditToAddress.Text; }
            set { textEditToAddress.Text = value; }
        }

        public string TemplateFromName
        {
            get { return textEditFromName.Text; }
            set { textEditFromName.Text = value; }
        }

        public string TemplateFromAddress
        {
            get { return textEditFromAddress.Text; }
            set { textEditFromAddress.Text = value; }
        }

        public string TemplateCCAddress
        {
            get { return textEditCCAddress.Text; }
            set { textEditCCAddress.Text = value; }
        }

        public string TemplateBCCAddress
        {
            get { return textEditBCCAddress.Text; }
            set { textEditBCCAddress.Text = value; }
        }

        public string TemplateSubject
        {
            get { return textEditSubject.Text; }
            set { textEditSubject.Text = value; }
        }

        /// <summary>
        /// Gets or sets the body of the template.
        /// </summary>
        public string EmailBody
        {
            // The rich text box holds line breaks as a single \n, so the getter turns each back
            // into \r\n: text set as "Hi\r\nBye" is held as "Hi\nBye" and read back as
            // "Hi\r\nBye".
            get { return richTextBoxBody.Text.Replace("\n", "\r\n"); }
            // A null, as a NULL column yields in LoadTemplate, becomes an empty string before
            // conversion.
            set { richTextBoxBody.Text = (value ?? string.Empty).Replace("\r\n", "\n"); }
        }

        /// <summary>
        /// Gets or sets the body of the SMS template.
        /// </summary>
        public string SMSBody
        {
            // Same line-break conversion as EmailBody, applied to the SMS tab's editor.
            get { return richTextSmsBody.Text.Replace("\n", "\r\n"); }
            set { richTextSmsBody.Text = (value ?? string.Empty).Replace("\r\n", "\n"); }
        }

        /// <summary>
        /// Gets or sets the name of the NVTGC.
        /// </summary>
        public string NVTGC
        {
            // Its editor is read-only and has no TextChanged handler, so setting it never flags a
            // change; the value scopes every query in this class.
            get { return textEditNvtgc.Text; }
            set { textEditNvtgc.Text = value; }
        }

        #endregion

        #region Constructor / Initialization

        /// <summary>
        /// Binds the control to one NVTGC value, used as a filter or column value by every query
        /// below.
        /// </summary>
        public NotificationTemplateControl(string nvtgc)
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
            InitializeComponent();

            // Created after InitializeComponent. The designer sets the rich text boxes' Text
            // before attaching TextChanged, so no handler runs before this list exists.
            changedControls = new List<Control>();

            // Assigning the NVTGC editor does not register as a pending change, because that
            // editor has no TextChanged handler.
            NVTGC = nvtgc;
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Turns the loaded template into an unsaved copy. All other fields keep their values, and
        /// the next SaveTemplate inserts a new row once a unique name is entered.
        /// </summary>
        public void CopyTemplate()
        {
            editingTemplate = false;
            originalName = String.Empty;
            TemplateName = String.Empty;

            textEditName.Focus();

            // Clearing TemplateName fired TextChanged and marked the name box. The reset leaves
            // the copy with no pending changes until the user types.
            ResetIndicators();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads a template using the given template name.
        /// </summary>
        public void LoadTemplate(string templateName)
        {
            // An empty name is only logged; the query still runs and ends in the not-found branch.
            if(string.IsNullOrEmpty(templateName))
            {
                log.Error("Attempted to load an invalid template name.");
            }

            if (log.IsDebugEnabled)
                log.DebugFormat("Loading the '{0}' template", templateName);

            // The using block disposes the connection on every path, including the retry path
            // below that calls this method again.
            using (SqlConnection cxn = Settings.CreateConnection())
            {
                SqlDataReader reader = null;

                try
                {
                    cxn.Open();
                    // Name and NVTGC go in as NVarChar parameters. A matching row then fills every
                    // editor from its columns.
                    SqlCommand selectCommand = new SqlCommand("SELECT * FROM NotificationTemplates WHERE Name = @Name AND NVTGC = @NVTGC", cxn);
                    selectCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = templateName;
                    selectCommand.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = NVTGC;
                    reader = selectCommand.ExecuteReader();

                    // Only the first row returned is read.
                    if (reader.Read())
                    {
                        // The name goes both into the editor and into originalName, which later
                        // UPDATE and DELETE statements match on.
                        TemplateName = originalName = reader["Name"] as string;
                        TemplateDescription = reader["Description"] as string;
                        // Values are read with "as string", so a NULL column arrives as null; the
                        // body setters turn that into an empty string.
                        EmailBody = reader["EmailText"] as string;
                        SMSBody = reader["SMSText"] as string;
                        NVTGC = reader["NVTGC"] as string;

                        TemplateToName = reader["ToName"] as string;
                        TemplateToAddress = reader["ToAddress"] as string;
                        TemplateFromName = reader["FromName"] as string;
                        TemplateFromAddress = reader["FromAddress"] as string;
                        TemplateCCAddress = reader["CCAddress"] as string;
                        TemplateBCCAddress = reader["BCCAddress"] as string;
                        TemplateSubject = reader["Subject"] as string;

                        // From here on, saves update the row found by originalName.
                        editingTemplate = true;
                        if (TemplateStateChanged != null)
                            TemplateStateChanged(this, new ControlStateChangedEventArgs(false, true, false, true));

                        // This must follow the field assignments. Each of them fired TextChanged
                        // and added its editor to changedControls; calling it earlier would leave
                        // every loaded field flagged as changed.
                        ResetIndicators();
                    }
                    else
                    {
                        // When no row matches, the editors, originalName and editingTemplate keep
                        // the values they had before the call.
                        log.ErrorFormat("Error loading '{0}' template from the database (template not found).", templateName);

                        XtraMessageBox.Show
                        (
                            this,
                            string.Format("No template was found with the name '{0}'", templateName),
                            "Template not found",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop
                        );
                    }
                }
                catch(Exception ex)
                {
                    log.ErrorFormat("Error loading '{0}' template from the database ({1}).", templateName, ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);

                    // Cancel leaves the editors as they were before the failed load; Retry tries
                    // the load again.
                    DialogResult result = XtraMessageBox.Show
                    (
                        this,
                        string.Format("Customization Manager encountered an error while attempting to load the '{0}' template ({1}).", templateName, ex.Message),
                        "Error loading template",
                        MessageBoxButtons.RetryCancel,
                        MessageBoxIcon.Stop
                    );

                    // Retry calls LoadTemplate again from inside this catch. The new attempt opens
                    // its own connection while this one stays held until the call returns.
                    if(result == System.Windows.Forms.DialogResult.Retry)
                        LoadTemplate(templateName);
                }
                finally
                {
                    // The reader stays null if the failure came before ExecuteReader, hence the
                    // check.
                    if (reader != null)
                        reader.Close();

                    cxn.Close();
                }
            }
        }

        /// <summary>
        /// Reloads the currently loaded template and clears all pending changes.
        /// </summary>
        public void CancelChanges()
        {
            // A saved template is restored by reloading it by originalName, which discards every
            // edit, including an unsaved rename.
            if (editingTemplate)
                LoadTemplate(originalName);
            else
            {
                // For a template never saved, the name, description and e-mail body are cleared.
                // These assignments fire TextChanged, which the ResetIndicators call below undoes.
                TemplateName = String.Empty;
                TemplateDescription = String.Empty;
                richTextBoxBody.Text = String.Empty;
            }

            ResetIndicators();

            // editingTemplate fills the second and fourth flags. A reloaded template therefore
            // reports the same flags LoadTemplate sends, and an unsaved one reports all four
            // false.
            if (TemplateStateChanged != null)
                TemplateStateChanged(this, new ControlStateChangedEventArgs(false, editingTemplate, false, editingTemplate));
        }

        /// <summary>
        /// Reloads the saved copy only when a template is loaded; for an unsaved template nothing
        /// happens.
        /// </summary>
        public void RefreshTemplate()     
        {
            // PerformSaveCheck returns false on Cancel or when the save does not complete. In that
            // case the reload is skipped and the pending edits are kept.
            if (editingTemplate && PerformSaveCheck())
            {
                LoadTemplate(originalName);
            }
        }

        /// <summary>
        /// Validates the name and writes the editors to the database. On success, the control
        /// treats the written row as the loaded template.
        /// </summary>
        public void SaveTemplate()
        {
            // An empty name puts a critical error icon on the name box and saves nothing.
            if (String.IsNullOrEmpty(TemplateName))
            {
                dxErrorProvider.SetError(textEditName, "The template name field cannot be empty.", ErrorType.Critical);
                return;
            }

            // Uniqueness is checked only for a new template or a rename, because an unchanged name
            // would match its own row. Saving Overdue unchanged skips the check, while renaming it
            // to Recall looks for an existing Recall under this NVTGC.
            if(!editingTemplate || originalName != TemplateName)
            {
                if (!IsTemplateNameUnique(TemplateName))
                {
                    dxErrorProvider.SetError(textEditName, "The template name must be unique.", ErrorType.Critical);
                    return;
                }
            }

            // Clears any error icon left from an earlier failed attempt once both checks pass.
            dxErrorProvider.SetError(textEditName, string.Empty, ErrorType.None);

            using (SqlConnection cxn = Settings.CreateConnection())
            {
                try
                {
                    StringBuilder commandText = new StringBuilder();

                    // The UPDATE finds the row by its old name and NVTGC and can rename it. NVTGC
                    // appears only in the WHERE clause, so an update never changes it.
                    if (editingTemplate)
                    {
                        commandText.Append("UPDATE [dbo].[NotificationTemplates] SET ");
                        commandText.Append("Name = @Name, ");
                        commandText.Append("Description = @Description, ");
                        commandText.Append("EmailText = @EmailText, ");
                        commandText.Append("SMSText = @SMSText, ");

                        commandText.Append("ToName = @ToName, ");
                        commandText.Append("ToAddress = @ToAddress, ");
                        commandText.Append("FromName = @FromName, ");
                        commandText.Append("FromAddress = @FromAddress, ");
                        commandText.Append("CCAddress = @CCAddress, ");
                        commandText.Append("BCCAddress = @BCCAddress, ");
                        commandText.Append("Subject = @Subject ");

                        commandText.Append("WHERE Name = @OriginalName and NVTGC = @NVTGC");
                    }
                    else
                    {
                        // A new row takes NVTGC from the editor, which holds the constructor's
                        // value or that of the last loaded row.
                        commandText.Append("INSERT INTO [dbo].[NotificationTemplates] (Name, Description, EmailText, SMSText, NVTGC, ToName, ToAddress, FromName, FromAddress, CCAddress, BCCAddress, Subject) ");
                        commandText.Append("VALUES (@Name, @Description, @EmailText, @SMSText, @NVTGC, @ToName, @ToAddress, @FromName, @FromAddress, @CCAddress, @BCCAddress, @Subject)");
                    }

                    cxn.Open();
                    SqlCommand command = new SqlCommand(commandText.ToString(), cxn);
                    // @OriginalName is added only for the UPDATE, the only statement that refers
                    // to it.
                    if (editingTemplate)
                        command.Parameters.AddWithValue("@OriginalName", originalName);
                    command.Parameters.AddWithValue("@Name", TemplateName);
                    command.Parameters.AddWithValue("@Description", TemplateDescription);
                    command.Parameters.AddWithValue("@EmailText", EmailBody);
                    command.Parameters.AddWithValue("@SMSText", SMSBody);
                    command.Parameters.AddWithValue("@NVTGC", NVTGC);

                    command.Parameters.AddWithValue("@ToName", TemplateToName);
                    command.Parameters.AddWithValue("@ToAddress", TemplateToAddress);
                    command.Parameters.AddWithValue("@FromName", TemplateFromName);
                    command.Parameters.AddWithValue("@FromAddress", TemplateFromAddress);
                    command.Parameters.AddWithValue("@CCAddress", TemplateCCAddress);
                    command.Parameters.AddWithValue("@BCCAddress", TemplateBCCAddress);
                    command.Parameters.AddWithValue("@Subject", TemplateSubject);


                    // Success means at least one row was affected. Zero rows, as when no row
                    // matches originalName, leads to the retry prompt.
                    if (command.ExecuteNonQuery() > 0)
                    {
                        // Clears the change marks, so a PerformSaveCheck that called this save
                        // sees an empty list and reports the save as complete.
                        ResetIndicators();

                        // Evaluated before originalName and editingTemplate are overwritten below;
                        // after those assignments this condition would always be false.
                        if (!editingTemplate || originalName != TemplateName)
                        {
                            CreateTemplateListChangedEvent();
                        }

                        // The row just written becomes the loaded template, so the next save is an
                        // UPDATE of this name.
                        originalName = TemplateName;
                        editingTemplate = true;

                        if (TemplateStateChanged != null)
                            TemplateStateChanged(this, new ControlStateChangedEventArgs(false, true, false, true));
                    }
                    else
                    {
                        log.ErrorFormat("Error saving '{0}' template to the database (no rows were updated).", TemplateName);

                        DialogResult result = XtraMessageBox.Show
                        (
                            this,
                            string.Format("Customization Manager encountered an error while attempting to save the '{0}' template (no rows were updated).", TemplateName),
                            "Error saving template",
                            MessageBoxButtons.RetryCancel,
                            MessageBoxIcon.Stop
                        );

                        // Retry runs the whole save again, validation included, from inside this
                        // connection's using block.
                        if (result == DialogResult.Retry)
                            SaveTemplate();
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error saving '{0}' template to the database ({1}).", TemplateName, ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);

                    DialogResult result = XtraMessageBox.Show
                    (
                        this,
                        string.Format("Customization Manager encountered an error while attempting to save the '{0}' template ({1}).", TemplateName, ex.Message),
                        "Error saving template",
                        MessageBoxButtons.RetryCancel,
                        MessageBoxIcon.Stop
                    );

                    if (result == DialogResult.Retry)
                        SaveTemplate();
                }
                finally
                {
                    cxn.Close();
                }
            }
        }

        /// <summary>
        /// Check to see if a template with the provided name already exists.
        /// </summary>
        /// <returns>True if unique, False if not.</returns>
        private bool IsTemplateNameUnique(string templateName)
        {
            // Opens its own connection, separate from any the caller holds.
            using (SqlConnection cxn = Settings.CreateConnection())
            {
                try
                {
                    SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM NotificationTemplates WHERE Name = @Name AND NVTGC = @NVTGC", cxn);
                    command.Parameters.Add("@Name", SqlDbType.NVarChar).Value = templateName;
                    command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = NVTGC;
                    cxn.Open();

                    // COUNT(*) comes back as an int. Zero matching rows under this NVTGC means the
                    // name is free.
                    return ((int)command.ExecuteScalar()) == 0;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error occurred while attempting to determine if a template name is unique.  False will be assumed. ({0})", ex.Message);
                    log.Debug(ex);

                    XtraMessageBox.Show
                    (
                        this,
                        "Customization manager was unable to determine if the template name provided is unique.  To prevent accidental loss of data, it will assume the name is not unique.",
                        "An error has occurred",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );

                    // Treating an error as "not unique" makes SaveTemplate also flag the name box
                    // and skip the save.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes the current template from the database.
        /// </summary>
        private bool DeleteTemplateFromDatabase()
        {
            // Deletes by originalName rather than the name box, so an unsaved rename does not
            // change which row is removed.
            using (SqlConnection cxn = Settings.CreateConnection())
            {
                try
                {
                    cxn.Open();
                    SqlCommand command = new SqlCommand("DELETE FROM NotificationTemplates WHERE Name = @OriginalName AND NVTGC = @NVTGC", cxn);
                    command.Parameters.Add("@OriginalName", SqlDbType.NVarChar).Value = originalName;
                    command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = NVTGC;
                    int rowsDeleted = command.ExecuteNonQuery();
                    
                    // A missing row is only logged. The delete still counts as successful, and
                    // listeners are still notified.
                    if(rowsDeleted < 1)
                        log.InfoFormat("Attempted to delete the '{0}' template from the database, but it was not found.  Continuing.", originalName);

                    // Raised before returning true, so the host's list of names can drop the
                    // template.
                    CreateTemplateListChangedEvent();

                    return true;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error deleting '{0}' template from the database ({1}).", TemplateName, ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);

                    DialogResult result = XtraMessageBox.Show
                    (
                        this,
                        string.Format("Customization Manager encountered an error while attempting to delete the '{0}' template ({1}).", TemplateName, ex.Message),
                        "Error saving template",
                        MessageBoxButtons.RetryCancel,
                        MessageBoxIcon.Stop
                    );

                    // Retry goes back through DeleteTemplate, so the user is asked to confirm
                    // again before the next attempt.
                    if (result == DialogResult.Retry)
                        return DeleteTemplate();
                }
                finally
                {
                    cxn.Close();
                }
            }

            // Reached only when Cancel is chosen after an error.
            return false;
        }

        /// <summary>
        /// Prompts the user for confirmation before deleting the current template.
        /// </summary>
        public bool DeleteTemplate()
        {
            // Only a template that exists in the database can be deleted. For a new or copied one,
            // this returns false without a prompt.
            if (editingTemplate)
            {
                // The default button is the second one, No, so pressing Enter does not delete.
                DialogResult operation = XtraMessageBox.Show(this, "Are you sure that you want to delete this Template?  This action cannot be undone.", "Confirm Delete", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                if (operation == DialogResult.Yes)
                    return DeleteTemplateFromDatabase();
            }

            return false;
        }

        /// <summary>
        /// Verifies the state of the control to see if all changes have been saved.
        /// </summary>
        /// <returns>False if the control has unsaved changes.</returns>
        public bool PerformSaveCheck()
        {
            // If there are any changed controls, ask to save.
            if (changedControls.Count > 0)
            {
                // Yes saves, and proceeds only if the save emptied the change list. No lets the
                // caller proceed with the edits unsaved. Cancel, or closing the box, returns
                // false.
                DialogResult result = XtraMessageBox.Show
                (
                    this,
                    "Do you wish to save your pending changes for this template?",
                    "There are unsaved changes.",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question
                );

                if (result == DialogResult.Yes)
                {
                    SaveTemplate();
                    // SaveTemplate reports failure only through dialogs, so success is read from
                    // changedControls, which a successful save empties through ResetIndicators.
                    return changedControls.Count == 0;
                }
                else if (result == DialogResult.No)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        #endregion

        #region Events
        #region Template

        /// <summary>
        /// Shared TextChanged handler for every editable field: it paints the sender yellow,
        /// records it and tells the host there are pending changes. It also runs for assignments
        /// made in code, such as those in LoadTemplate and CancelChanges.
        /// </summary>
        private void TemplateDataField_TextChanged(object sender, EventArgs e)
        {
            Control tempControl = (Control)sender;
            tempControl.BackColor = System.Drawing.Color.Yellow;
            changedControls.Add(tempControl);

            if (TemplateStateChanged != null)
                TemplateStateChanged(this, new ControlStateChangedEventArgs(true, editingTemplate, editingTemplate, editingTemplate));
        }

        /// <summary>
        /// Paints every recorded editor white and empties the list, which makes HasChanges false.
        /// </summary>
        public void ResetIndicators()
        {
            // Reset changed controls
            foreach (Control c in changedControls)
                c.BackColor = System.Drawing.Color.White;

            changedControls.Clear();
        }

        /// <summary>
        /// Raises TemplateAddedOrDeleted only when a listener is attached.
        /// </summary>
        private void CreateTemplateListChangedEvent()
        {
            if (TemplateAddedOrDeleted != null)
                TemplateAddedOrDeleted(this, new EventArgs());
        }

        /// <summary>
        /// Show a popup menu for adding tags to the text fields.
        /// </summary>
        private void TemplateField_MouseClick(object sender, MouseEventArgs e)
        {
            // On right-click, a sender whose type is exactly TextEdit is focused first. AddNewTag
            // writes to ActiveControl, so the chosen tag then goes into that field.
            if (e.Button == MouseButtons.Right)
            {
                // If this is an edit control, give it focus.
                if (sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                    ((DevExpress.XtraEditors.TextEdit)sender).Focus();

                // Show the popup menu.
                popupMenuAddTags.ShowPopup(PointToClient(e.Location));
            }
        }

        #endregion

        #region Tags Popup

        /// <summary>
        /// Initializes the tag add menu when the form loads.
        /// </summary>
        private void NotificationTemplateControl_Load(object sender, EventArgs e)
        {
            // The menu is built once per Load, so its tags reflect the table columns at that
            // moment.
            BuildPopUpMenu();
        }

        /// <summary>
        /// Creates the tag add popup menu after all tag info has been retrieved from the database.
        /// </summary>
        private void BuildPopUpMenu()
        {
            if (log.IsDebugEnabled)
                log.Debug("Building the popup menu for adding tags.");

            // Removes existing links so that a repeated build does not duplicate submenus.
            popupMenuAddTags.ClearLinks();

            // One connection serves all the schema queries below; the fixed submenus need no
            // database access.
            using (SqlConnection cxn = Settings.CreateConnection())
            {
                try
                {
                    cxn.Open();

                    List<TemplateTag> columnCollection = new List<TemplateTag>();

                    // LocalInfo
                    BarSubItem menuLocalInfo = new BarSubItem(barManager, "LocalInfo");

                    // Each table's tags use a singular category that differs from the table name,
                    // so a column of Transactions becomes Transaction.<column>.
                    columnCollection = GetTemplateTagsForTable("LocalInfo", "LocalInfo", cxn);

                    AddTagsToMenu(columnCollection, menuLocalInfo, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuLocalInfo);

                    // Transactions
                    BarSubItem menuTransactions = new BarSubItem(barManager, "Transaction");

                    // LastNote and Notes are appended to the Transactions column list. The sort in
                    // AddTagsToMenu then places them alphabetically among the columns.
                    columnCollection = GetTemplateTagsForTable("Transactions", "Transaction", cxn);

                    // Append Transaction.LastNote
                    columnCollection.Add
                    (
                        new TemplateTag()
                        {
                            Category = "Transaction",
                            Description = "LastNote",
                            Field = "LastNote"
                        }
                    );

                    // Append Transaction.Notes
                    columnCollection.Add
                    (
                        new TemplateTag()
                        {
                            Category = "Transaction",
                            Description = "Notes",
                            Field = "Notes"
                        }
                    );

                    AddTagsToMenu(columnCollection, menuTransactions, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuTransactions);

                    // Users
                    BarSubItem menuUsers = new BarSubItem(barManager, "User");

                    columnCollection = GetTemplateTagsForTable("Users", "User", cxn);

                    AddTagsToMenu(columnCollection, menuUsers, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuUsers);

                    // LenderAddresses
                    BarSubItem menuLendingPartners = new BarSubItem(barManager, "LenderAddress");

                    // LibraryNotes is appended to the LenderAddresses columns in the same way.
                    columnCollection = GetTemplateTagsForTable("LenderAddresses", "LenderAddress", cxn);

                    columnCollection.Add
                    (
                        new TemplateTag()
                        {
                            Category = "LenderAddress",
                            Description = "LibraryNotes",
                            Field = "LibraryNotes"
                        }
                    );

                    AddTagsToMenu(columnCollection, menuLendingPartners, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuLendingPartners);

                    // MergeFrom
                    BarSubItem menuMergeFrom = new BarSubItem(barManager, "MergeFrom");

                    // MergeFrom, MergeTo, Special and Staff are fixed lists that need no query.
                    List<TemplateTag> mergeFromColumns = new List<TemplateTag>();
                    mergeFromColumns.Add(new TemplateTag() { Category = "MergeFrom", Description = "Username", Field = "Username" });

                    AddTagsToMenu(mergeFromColumns, menuMergeFrom, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuMergeFrom);

                    // MergeTo
                    BarSubItem menuMergeTo = new BarSubItem(barManager, "MergeTo");

                    List<TemplateTag> mergeToColumns = new List<TemplateTag>();
                    mergeToColumns.Add(new TemplateTag() { Category = "MergeTo", Description = "Username", Field = "Username" });

                    AddTagsToMenu(mergeToColumns, menuMergeTo, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuMergeTo);


                    // Special
                    BarSubItem menuSpecial = new BarSubItem(barManager, "Special");

                    List<TemplateTag> specialColumns = new List<TemplateTag>();
                    // The tag captioned DisavowalReason inserts Special.UserDisavowalReason, since
                    // its caption and Field differ.
                    specialColumns.Add(new TemplateTag() { Description = "PasswordResetLink", Category = "Special", Field = "PasswordResetLink" });
                    specialColumns.Add(new TemplateTag() { Description = "DisavowalReason", Category = "Special", Field = "UserDisavowalReason" });
                    specialColumns.Add(new TemplateTag() { Description = "CancellationNote", Category = "Special", Field = "CancellationNote" });

                    AddTagsToMenu(specialColumns, menuSpecial, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuSpecial);

                    // Staff
                    BarSubItem menuStaff = new BarSubItem(barManager, "Staff");

                    List<TemplateTag> staffColumns = new List<TemplateTag>();
                    staffColumns.Add(new TemplateTag() { Description = "Username", Category = "Staff", Field = "Username" });
                    staffColumns.Add(new TemplateTag() { Description = "FirstName", Category = "Staff", Field = "FirstName" });
                    staffColumns.Add(new TemplateTag() { Description = "LastName", Category = "Staff", Field = "LastName" });
                    staffColumns.Add(new TemplateTag() { Description = "Description", Category = "Staff", Field = "Description" });

                    AddTagsToMenu(staffColumns, menuStaff, AddTemplateTag_ItemClick);

                    popupMenuAddTags.AddItem(menuStaff);
                }
                catch (Exception ex)
                {
                    // A failure leaves in place whichever submenus were already added. Later ones
                    // stay missing until the next build.
                    log.ErrorFormat("An error occurred while building the template tags popup menu ({0}).", ex.Message);
                    if (log.IsDebugEnabled) log.Error("Exception:", ex);

                    XtraMessageBox.Show
                    (
                        this,
                        string.Format("Customization Manager encountered an error while attempting to build the tags popup menu ({0}).", ex.Message),
                        "Error building tags menu",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop
                    );

                    // The finally block still closes the connection after this return.
                    return;
                }
                finally
                {
                    cxn.Close();
                }
            }
        }

        /// <summary>
        /// Returns a list of tag objects for each column in the table.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="connection">Connection to database.</param>
        /// <returns>A list of tags for the table.</returns>
        private List<TemplateTag> GetTemplateTagsForTable(string tableName, string categoryName, SqlConnection connection)
        {
            // Each column name becomes both the caption and the Field, under the given category.
            return GetColumnsFromQuery(String.Format("SELECT * FROM {0}", tableName), connection)
                    .Select(field => 
                        new TemplateTag()
                        {
                            Description = field,
                            Category = categoryName,
                            Field = field
                        }).ToList();
        }

        /// <summary>
        /// Uses the provided query to create a list of columns that are returned by the query.
        /// </summary>
        /// <param name="query">A sql query to execute.</param>
        /// <param name="connection">An open database connection.</param>
        /// <returns>List of query columns.</returns>
        private List<string> GetColumnsFromQuery(string query, SqlConnection connection)
        {
            if (log.IsDebugEnabled)
                log.DebugFormat("Getting the columns from the query '{0}'.", query);

            // The connection passed in must already be open.
            SqlCommand cmd = new SqlCommand(query, connection);

            // SchemaOnly returns column metadata without fetching any rows.
            SqlDataReader tempReader = cmd.ExecuteReader(CommandBehavior.SchemaOnly);

            // The reader is closed right after taking the schema, so the shared connection is free
            // for the next query; the schema table remains usable.
            using (DataTable schema = tempReader.GetSchemaTable())
            {
                tempReader.Close();

                List<string> columns = new List<string>();

                foreach (DataRow row in schema.Rows)
                {
                    // Each schema row describes one result column, and ColumnName holds its name;
                    // rows come in the table's column order.
                    string columnName = row["ColumnName"] as string;

                    // Add the column to the collection of tags
                    columns.Add(columnName);
                }

                return columns;
            }
        }

        /// <summary>
        /// Adds a list of tags to a menu using the provided item click event handler.
        /// </summary>
        /// <param name="tagList">Tags to add.</param>
        /// <param name="menu">The menu to add the item to.</param>
        /// <param name="handler">The click handler to add to the item.</param>
        /// <param name="sort">True to sort the items by description. Default is True.</param>
        private void AddTagsToMenu(List<TemplateTag> tagList, BarSubItem menu, ItemClickEventHandler handler, bool sort = true)
        {
            if (log.IsDebugEnabled)
                log.DebugFormat("Adding tags to '{0}' menu.", menu.Caption);

            // All callers use the default, so every submenu is sorted alphabetically by
            // Description; the list is sorted in place.
            if (sort)
            {
                GenericCompare<TemplateTag> comparer = new GenericCompare<TemplateTag>
                (
                    delegate(TemplateTag first, TemplateTag second)
                    {
                        // String.CompareTo compares using the current culture's rules.
                        return first.Description.CompareTo(second.Description);
                    }
                );

                tagList.Sort(comparer);
            }

            foreach (TemplateTag tag in tagList)
            {
                BuildButtonForTag(tag.Description, tag, menu, handler);
            }
        }

        /// <summary>
        /// Builds a button for the tag being added.
        /// </summary>
        /// <param name="caption">Text to appear on the button.</param>
        /// <param name="tag">The tag to be added.</param>
        /// <param name="parentMenu">The menu that should contain the item.</param>
        /// <param name="handler">The event handler that should be invoked when the button is clicked.</param>
        private BarItem BuildButtonForTag(string caption, TemplateTag tag, BarSubItem parentMenu, ItemClickEventHandler handler)
        {
            // The button's caption is the Description, while its Tag carries the Category.Field
            // text that is later wrapped into a tag.
            BarItem tempItem = new BarButtonItem(barManager, caption);

            // Storing the string form means the click handler needs only e.Item.Tag.ToString(),
            // not a TemplateTag.
            tempItem.Tag = tag.ToString();
            tempItem.ItemClick += handler;

            parentMenu.ItemLinks.Add(tempItem);

            return tempItem;
        }

        /// <summary>
        /// Responds to clicking a button to add a new tags.
        /// </summary>
        private void AddTemplateTag_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewTag(e.Item.Tag.ToString());
        }

        /// <summary>
        /// Inserts a tag into the active field.
        /// </summary>
        /// <param name="tag">Name of tag to add.</param>
        private void AddNewTag(string tag)
        {
            // With no focused control, the click does nothing.
            if (this.ActiveControl == null)
                return;

            // The tag Transaction.LastNote, for example, is inserted as <#Transaction.LastNote>.
            Control tempControl = this.ActiveControl;

            // Format the tag for the template
            String tagToAdd = String.Format("<#{0}>", tag);

            // Exact type checks: a TextEdit, the TextBoxMaskBox inside one (written through its
            // OwnerEdit), or a RichTextBox; any other focused control, subclasses of these
            // included, receives nothing. SelectedText replaces the selection or inserts at the
            // caret, and the resulting TextChanged marks the field as changed.
            if (tempControl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
            {
                ((DevExpress.XtraEditors.TextEdit)tempControl).SelectedText = tagToAdd;
            }
            else if (tempControl.GetType() == typeof(DevExpress.XtraEditors.TextBoxMaskBox))
            {
                ((DevExpress.XtraEditors.TextBoxMaskBox)tempControl).OwnerEdit.SelectedText = tagToAdd;
            }
            else if(tempControl.GetType() == typeof(RichTextBox))
            {
                ((RichTextBox)tempControl).SelectedText = tagToAdd;
            }
        }

        #endregion
        #region Rich Text Box

        /// <summary>
        /// Shared by both rich text boxes. The popup opens at the cursor's screen position, taken
        /// from Control.MousePosition.
        /// </summary>
        private void richTextBoxBody_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenuAddTags.ShowPopup(MousePosition);
            }
        }

        #endregion
        #endregion

        #region IManageChangeState Implementation

        public bool HasChanges
        {
            get
            {
                // True while any editor is marked as changed; it is cleared by ResetIndicators
                // after a load, save, copy or cancel.
                return changedControls.Count > 0;
            }
        }

        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        /// <summary>
        /// Discards pending edits through CancelChanges, by reloading or clearing.
        /// </summary>
        public void ResetChangeState()
        {
            CancelChanges();
        }

        /// <summary>
        /// Returns false when the user cancels the save prompt or the save does not complete.
        /// </summary>
        public bool CanProceedWithoutFinalize()
        {
            return PerformSaveCheck();
        }

        /// <summary>
        /// Errors surface as dialogs, not as a return value. HasChanges stays true if the save did
        /// not complete.
        /// </summary>
        public void FinalizeChanges()
        {
            SaveTemplate();
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private System.Windows.Forms.GroupBox groupBoxInformation;
        /// <summary>
        /// Filled in by BuildPopUpMenu and shown on right-clicks in the e-mail and SMS editors.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuAddTags;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSupressDefaultMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Shows the empty-name and duplicate-name errors beside the name box.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.LabelControl labelControlNvtgc;
        private DevExpress.XtraEditors.TextEdit textEditNvtgc;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraTab.XtraTabControl tabControlNotification;
        private DevExpress.XtraTab.XtraTabPage tabPageEmail;
        private DevExpress.XtraEditors.TextEdit textEditBCCAddress;
        private DevExpress.XtraEditors.LabelControl labelControlBCCAddress;
        private DevExpress.XtraEditors.TextEdit textEditCCAddress;
        private DevExpress.XtraEditors.LabelControl labelControlCCAddress;
        private DevExpress.XtraEditors.TextEdit textEditSubject;
        private DevExpress.XtraEditors.LabelControl labelControlSubject;
        private DevExpress.XtraEditors.TextEdit textEditToAddress;
        private DevExpress.XtraEditors.LabelControl labelControlToAddress;
        private DevExpress.XtraEditors.TextEdit textEditToName;
        private DevExpress.XtraEditors.LabelControl labelControlToName;
        private DevExpress.XtraEditors.TextEdit textEditFromAddress;
        private DevExpress.XtraEditors.LabelControl labelControlFromAddress;
        private DevExpress.XtraEditors.TextEdit textEditFromName;
        private DevExpress.XtraEditors.LabelControl labelControlFromName;
        /// <summary>
        /// The two rich text boxes hold the bodies. They are read and written through EmailBody and
        /// SMSBody, except in CancelChanges, which clears the e-mail body directly.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxBody;
        private DevExpress.XtraTab.XtraTabPage tabPageSMS;
        private System.Windows.Forms.RichTextBox richTextSmsBody;

        /// <summary>
        /// Disposes the designer's component container, then lets the base control dispose itself
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a Template Details group (name limited to 50 characters, description, read-only
        /// NVTGC) and a tab control with an E-mail page and an SMS page. Every field except NVTGC
        /// gets TextChanged tracking. The address, subject and body editors also get the tag popup
        /// as their context menu. Each TextChanged handler is attached after any initial Text
        /// assignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxInformation = new System.Windows.Forms.GroupBox();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNvtgc = new DevExpress.XtraEditors.LabelControl();
            this.textEditNvtgc = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStripSupressDefaultMenu = new System.Windows.Forms.ContextMenuStrip();
            this.popupMenuAddTags = new DevExpress.XtraBars.PopupMenu();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.tabControlNotification = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageEmail = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSMS = new DevExpress.XtraTab.XtraTabPage();
            this.textEditBCCAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBCCAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditCCAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCCAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSubject = new DevExpress.XtraEditors.LabelControl();
            this.textEditToAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlToAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditToName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlToName = new DevExpress.XtraEditors.LabelControl();
            this.textEditFromAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFromAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditFromName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFromName = new DevExpress.XtraEditors.LabelControl();
            this.richTextBoxBody = new System.Windows.Forms.RichTextBox();
            this.richTextSmsBody = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.groupBoxInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNvtgc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAddTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNotification)).BeginInit();
            this.tabControlNotification.SuspendLayout();
            this.tabPageEmail.SuspendLayout();
            this.tabPageSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBCCAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCCAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFromAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFromName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 24);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(31, 13);
            this.labelControlName.TabIndex = 0;
            this.labelControlName.Text = "Name:";
            // 
            // textEditName
            // 
            this.textEditName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditName.Location = new System.Drawing.Point(88, 20);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.MaxLength = 50;
            this.textEditName.Size = new System.Drawing.Size(225, 20);
            this.textEditName.TabIndex = 1;
            this.textEditName.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            // 
            // groupBoxInformation
            // 
            this.groupBoxInformation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxInformation.Controls.Add(this.textEditDescription);
            this.groupBoxInformation.Controls.Add(this.labelControlDescription);
            this.groupBoxInformation.Controls.Add(this.labelControlNvtgc);
            this.groupBoxInformation.Controls.Add(this.textEditNvtgc);
            this.groupBoxInformation.Controls.Add(this.labelControlName);
            this.groupBoxInformation.Controls.Add(this.textEditName);
            this.groupBoxInformation.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.groupBoxInformation.Location = new System.Drawing.Point(5, 14);
            this.groupBoxInformation.Name = "groupBoxInformation";
            this.groupBoxInformation.Size = new System.Drawing.Size(625, 75);
            this.groupBoxInformation.TabIndex = 0;
            this.groupBoxInformation.TabStop = false;
            this.groupBoxInformation.Text = "Template Details";
            // 
            // textEditDescription
            // 
            this.textEditDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditDescription.Location = new System.Drawing.Point(88, 46);
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.Size = new System.Drawing.Size(525, 20);
            this.textEditDescription.TabIndex = 5;
            this.textEditDescription.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(12, 50);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(57, 13);
            this.labelControlDescription.TabIndex = 4;
            this.labelControlDescription.Text = "Description:";
            // 
            // labelControlNvtgc
            // 
            this.labelControlNvtgc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlNvtgc.Location = new System.Drawing.Point(336, 24);
            this.labelControlNvtgc.Name = "labelControlNvtgc";
            this.labelControlNvtgc.Size = new System.Drawing.Size(37, 13);
            this.labelControlNvtgc.TabIndex = 2;
            this.labelControlNvtgc.Text = "NVTGC:";
            // 
            // textEditNvtgc
            // 
            this.textEditNvtgc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEditNvtgc.Location = new System.Drawing.Point(411, 20);
            this.textEditNvtgc.Name = "textEditNvtgc";
            this.textEditNvtgc.Properties.MaxLength = 50;
            this.textEditNvtgc.Properties.ReadOnly = true;
            this.textEditNvtgc.Size = new System.Drawing.Size(202, 20);
            this.textEditNvtgc.TabIndex = 3;
            this.textEditNvtgc.TabStop = false;
            // 
            // contextMenuStripSupressDefaultMenu
            // 
            this.contextMenuStripSupressDefaultMenu.Name = "contextMenuStripSupressDefaultMenu";
            this.contextMenuStripSupressDefaultMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // popupMenuAddTags
            // 
            this.popupMenuAddTags.Manager = this.barManager;
            this.popupMenuAddTags.Name = "popupMenuAddTags";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            this.barManager.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(637, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 557);
            this.barDockControlBottom.Size = new System.Drawing.Size(637, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 557);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(637, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 557);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tabControlNotification
            // 
            this.tabControlNotification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControlNotification.Location = new System.Drawing.Point(5, 95);
            this.tabControlNotification.Name = "tabControlNotification";
            this.tabControlNotification.SelectedTabPage = this.tabPageEmail;
            this.tabControlNotification.Size = new System.Drawing.Size(630, 459);
            this.tabControlNotification.TabIndex = 20;
            this.tabControlNotification.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPageEmail, this.tabPageSMS });
            // 
            // tabPageEmail
            // 
            this.tabPageEmail.Controls.Add(this.textEditBCCAddress);
            this.tabPageEmail.Controls.Add(this.labelControlBCCAddress);
            this.tabPageEmail.Controls.Add(this.textEditCCAddress);
            this.tabPageEmail.Controls.Add(this.labelControlCCAddress);
            this.tabPageEmail.Controls.Add(this.textEditSubject);
            this.tabPageEmail.Controls.Add(this.labelControlSubject);
            this.tabPageEmail.Controls.Add(this.textEditToAddress);
            this.tabPageEmail.Controls.Add(this.labelControlToAddress);
            this.tabPageEmail.Controls.Add(this.textEditToName);
            this.tabPageEmail.Controls.Add(this.labelControlToName);
            this.tabPageEmail.Controls.Add(this.textEditFromAddress);
            this.tabPageEmail.Controls.Add(this.labelControlFromAddress);
            this.tabPageEmail.Controls.Add(this.textEditFromName);
            this.tabPageEmail.Controls.Add(this.labelControlFromName);
            this.tabPageEmail.Controls.Add(this.richTextBoxBody);
            this.tabPageEmail.Name = "tabPageEmail";
            this.tabPageEmail.Size = new System.Drawing.Size(624, 431);
            this.tabPageEmail.Text = "E-mail";
            // 
            // tabPageSMS
            // 
            this.tabPageSMS.Controls.Add(this.richTextSmsBody);
            this.tabPageSMS.Name = "tabPageSMS";
            this.tabPageSMS.Size = new System.Drawing.Size(624, 431);
            this.tabPageSMS.Text = "SMS";
            // 
            // textEditBCCAddress
            // 
            this.textEditBCCAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEditBCCAddress.Location = new System.Drawing.Point(408, 58);
            this.textEditBCCAddress.Name = "textEditBCCAddress";
            this.barManager.SetPopupContextMenu(this.textEditBCCAddress, this.popupMenuAddTags);
            this.textEditBCCAddress.Size = new System.Drawing.Size(202, 20);
            this.textEditBCCAddress.TabIndex = 27;
            this.textEditBCCAddress.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditBCCAddress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlBCCAddress
            // 
            this.labelControlBCCAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlBCCAddress.Location = new System.Drawing.Point(332, 60);
            this.labelControlBCCAddress.Name = "labelControlBCCAddress";
            this.labelControlBCCAddress.Size = new System.Drawing.Size(66, 13);
            this.labelControlBCCAddress.TabIndex = 26;
            this.labelControlBCCAddress.Text = "BCC Address:";
            // 
            // textEditCCAddress
            // 
            this.textEditCCAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditCCAddress.Location = new System.Drawing.Point(94, 57);
            this.textEditCCAddress.Name = "textEditCCAddress";
            this.barManager.SetPopupContextMenu(this.textEditCCAddress, this.popupMenuAddTags);
            this.textEditCCAddress.Size = new System.Drawing.Size(215, 20);
            this.textEditCCAddress.TabIndex = 25;
            this.textEditCCAddress.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditCCAddress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlCCAddress
            // 
            this.labelControlCCAddress.Location = new System.Drawing.Point(18, 61);
            this.labelControlCCAddress.Name = "labelControlCCAddress";
            this.labelControlCCAddress.Size = new System.Drawing.Size(60, 13);
            this.labelControlCCAddress.TabIndex = 24;
            this.labelControlCCAddress.Text = "CC Address:";
            // 
            // textEditSubject
            // 
            this.textEditSubject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditSubject.Location = new System.Drawing.Point(94, 84);
            this.textEditSubject.Name = "textEditSubject";
            this.barManager.SetPopupContextMenu(this.textEditSubject, this.popupMenuAddTags);
            this.textEditSubject.Size = new System.Drawing.Size(515, 20);
            this.textEditSubject.TabIndex = 29;
            this.textEditSubject.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditSubject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlSubject
            // 
            this.labelControlSubject.Location = new System.Drawing.Point(18, 88);
            this.labelControlSubject.Name = "labelControlSubject";
            this.labelControlSubject.Size = new System.Drawing.Size(40, 13);
            this.labelControlSubject.TabIndex = 28;
            this.labelControlSubject.Text = "Subject:";
            // 
            // textEditToAddress
            // 
            this.textEditToAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEditToAddress.Location = new System.Drawing.Point(408, 31);
            this.textEditToAddress.Name = "textEditToAddress";
            this.barManager.SetPopupContextMenu(this.textEditToAddress, this.popupMenuAddTags);
            this.textEditToAddress.Size = new System.Drawing.Size(202, 20);
            this.textEditToAddress.TabIndex = 23;
            this.textEditToAddress.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditToAddress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlToAddress
            // 
            this.labelControlToAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlToAddress.Location = new System.Drawing.Point(332, 33);
            this.labelControlToAddress.Name = "labelControlToAddress";
            this.labelControlToAddress.Size = new System.Drawing.Size(58, 13);
            this.labelControlToAddress.TabIndex = 22;
            this.labelControlToAddress.Text = "To Address:";
            // 
            // textEditToName
            // 
            this.textEditToName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditToName.Location = new System.Drawing.Point(94, 30);
            this.textEditToName.Name = "textEditToName";
            this.barManager.SetPopupContextMenu(this.textEditToName, this.popupMenuAddTags);
            this.textEditToName.Size = new System.Drawing.Size(215, 20);
            this.textEditToName.TabIndex = 21;
            this.textEditToName.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditToName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlToName
            // 
            this.labelControlToName.Location = new System.Drawing.Point(18, 34);
            this.labelControlToName.Name = "labelControlToName";
            this.labelControlToName.Size = new System.Drawing.Size(46, 13);
            this.labelControlToName.TabIndex = 20;
            this.labelControlToName.Text = "To Name:";
            // 
            // textEditFromAddress
            // 
            this.textEditFromAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEditFromAddress.Location = new System.Drawing.Point(407, 5);
            this.textEditFromAddress.Name = "textEditFromAddress";
            this.barManager.SetPopupContextMenu(this.textEditFromAddress, this.popupMenuAddTags);
            this.textEditFromAddress.Size = new System.Drawing.Size(202, 20);
            this.textEditFromAddress.TabIndex = 19;
            this.textEditFromAddress.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditFromAddress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlFromAddress
            // 
            this.labelControlFromAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlFromAddress.Location = new System.Drawing.Point(332, 7);
            this.labelControlFromAddress.Name = "labelControlFromAddress";
            this.labelControlFromAddress.Size = new System.Drawing.Size(70, 13);
            this.labelControlFromAddress.TabIndex = 18;
            this.labelControlFromAddress.Text = "From Address:";
            // 
            // textEditFromName
            // 
            this.textEditFromName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditFromName.Location = new System.Drawing.Point(94, 4);
            this.textEditFromName.Name = "textEditFromName";
            this.barManager.SetPopupContextMenu(this.textEditFromName, this.popupMenuAddTags);
            this.textEditFromName.Size = new System.Drawing.Size(215, 20);
            this.textEditFromName.TabIndex = 17;
            this.textEditFromName.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.textEditFromName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TemplateField_MouseClick);
            // 
            // labelControlFromName
            // 
            this.labelControlFromName.Location = new System.Drawing.Point(18, 8);
            this.labelControlFromName.Name = "labelControlFromName";
            this.labelControlFromName.Size = new System.Drawing.Size(58, 13);
            this.labelControlFromName.TabIndex = 16;
            this.labelControlFromName.Text = "From Name:";
            // 
            // richTextBoxBody
            // 
            this.richTextBoxBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.richTextBoxBody.Location = new System.Drawing.Point(6, 114);
            this.richTextBoxBody.Name = "richTextBoxBody";
            this.barManager.SetPopupContextMenu(this.richTextBoxBody, this.popupMenuAddTags);
            this.richTextBoxBody.Size = new System.Drawing.Size(615, 314);
            this.richTextBoxBody.TabIndex = 30;
            this.richTextBoxBody.Text = "";
            this.richTextBoxBody.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.richTextBoxBody.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxBody_MouseDown);
            // 
            // richTextSmsBody
            // 
            this.richTextSmsBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.richTextSmsBody.Location = new System.Drawing.Point(3, 3);
            this.richTextSmsBody.Name = "richTextSmsBody";
            this.barManager.SetPopupContextMenu(this.richTextSmsBody, this.popupMenuAddTags);
            this.richTextSmsBody.Size = new System.Drawing.Size(615, 425);
            this.richTextSmsBody.TabIndex = 31;
            this.richTextSmsBody.Text = "";
            this.richTextSmsBody.TextChanged += new System.EventHandler(this.TemplateDataField_TextChanged);
            this.richTextSmsBody.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxBody_MouseDown);
            // 
            // NotificationTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlNotification);
            this.Controls.Add(this.groupBoxInformation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NotificationTemplateControl";
            this.Size = new System.Drawing.Size(637, 557);
            this.Load += new System.EventHandler(this.NotificationTemplateControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.groupBoxInformation.ResumeLayout(false);
            this.groupBoxInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNvtgc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAddTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNotification)).EndInit();
            this.tabControlNotification.ResumeLayout(false);
            this.tabPageEmail.ResumeLayout(false);
            this.tabPageEmail.PerformLayout();
            this.tabPageSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBCCAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCCAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFromAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFromName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
