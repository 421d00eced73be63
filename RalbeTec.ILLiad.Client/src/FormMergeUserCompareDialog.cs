/*
 * A dialog that shows two user records side by side, each with its count of rows in the
 * Transactions table, and lets staff keep one record and fold the other into it. The constructor
 * stores both users, fills in their details and queries the counts. Load sets up the layouts and
 * reads the customize-email default from the registry, and each activation rebinds the two binding
 * sources to the users. A keep button commits the focused editor and that side's binding source,
 * then saves the kept user. MergeUser then moves data over, disables the dropped user and passes
 * control to SendMergeEmail, which notifies the kept user and writes the customize-email choice
 * back to the registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using DevExpress.XtraLayout;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using log4net;

namespace RalbeTec.ILLiad.Client {
    public partial class FormMergeUserCompareDialog : XtraForm
    {
        /// <summary>
        /// The logger is keyed on the declaring type, so every entry from this dialog is filed
        /// under this class name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The older of the two users.
        /// </summary>
        private User oldUser;

        /// <summary>
        /// Setting this after construction only changes the field. The binding source picks it up
        /// on the next Activated event, but the detail fields and the request count filled by the
        /// constructor are not refreshed.
        /// </summary>
        public User OldUser
        {
            get { return oldUser; }
            set { oldUser = value; }
        }

        /// <summary>
        /// The user passed second to the constructor, bound to usersBindingSourceNew; the Keep New
        /// button keeps this one.
        /// </summary>
        private User newUser;

        public User NewUser
        {
            get { return newUser; }
            set { newUser = value; }
        }

        /// <summary>
        /// Reads and writes the send-email checkbox directly, so the value SendMergeEmail tests is
        /// whatever the checkbox shows at merge time.
        /// </summary>
        public bool SendEmail
        {
            get { return checkEditSendEmail.Checked; }
            set { checkEditSendEmail.Checked = value; }
        }

        /// <summary>
        /// Backed by the customize checkbox. LoadEmailSettings runs on Load and overwrites it
        /// whenever the registry holds a non-empty value, so a value set before the form loads may
        /// be replaced.
        /// </summary>
        public bool EditEmail
        {
            get { return checkEditCustomizeEmail.Checked; }
            set { checkEditCustomizeEmail.Checked = value; }
        }

        /// <summary>
        /// Chaining to this() builds the designer controls first, which both LoadUserDetails and
        /// the two Text assignments need. Two separate count queries run here, one per user, each
        /// on its own connection.
        /// </summary>
        public FormMergeUserCompareDialog(User oldUser, User newUser) : this()
        {
            this.oldUser = oldUser;
            this.newUser = newUser;
            this.LoadUserDetails(oldUser, newUser);
            // A failed count query shows "0" here, because GetRequestsInSystem returns 0 when
            // anything throws.
            this.textEditNewRequestsInSystem.Text = this.GetRequestsInSystem(newUser.Username).ToString();
            this.textEditExistingRequestsInSystem.Text = this.GetRequestsInSystem(oldUser.Username).ToString();
        }

        /// <summary>
        /// Counts the Transactions rows whose Username matches, using a parameterized query. For
        /// example, a username with three rows returns 3. Any exception, including a connection
        /// failure, is logged and the method returns 0, so a zero on screen can mean either no rows
        /// or an error.
        /// </summary>
        private int GetRequestsInSystem(string username)
        {
            int requestsInSystem = 0;
            try
            {
                using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                    {
                        sqlCommand.CommandText = "SELECT Count(*) as NumberOfRequests FROM Transactions WHERE Username = @Username";
                        // The username goes in as an NVarChar parameter rather than being
                        // concatenated into the SQL text.
                        sqlCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = username;
                        // ExecuteScalar returns the single COUNT value, and Convert.ToInt32 turns
                        // it into the int shown on the form.
                        requestsInSystem = Convert.ToInt32(sqlCommand.ExecuteScalar());
                    }
                }
            }
            catch (Exception exception)
            {
                lock(exception)
                    log.Error(exception);
            }

            // Stays 0 if the try block threw before the assignment.
            return requestsInSystem;
        }

        /// <summary>
        /// mergeFrom is the user being dropped and mergeTo the user being kept. One open connection
        /// and one command run every statement in sequence. No transaction spans them, so if a
        /// later step throws, the earlier updates stay in place and the exception reaches the
        /// button handler before DialogResult is set. The email step runs only after every database
        /// step has finished.
        /// </summary>
        private void MergeUser(User mergeFrom, User mergeTo)
        {
            using (SqlConnection connection = Configuration.Settings.CreateConnection())
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    // The parameters are added once, before any CommandText is set. The parameter
                    // collection stays on the command when its text changes, so both UPDATE
                    // statements below reuse @NewUsername and @OldUsername.
                    command.Parameters.Add("@NewUsername", SqlDbType.NVarChar).Value = mergeTo.Username;
                    command.Parameters.Add("@OldUsername", SqlDbType.NVarChar).Value = mergeFrom.Username;

                    // Reassigns every Transactions row of the dropped username to the kept
                    // username, whatever the row's status.
                    command.CommandText = "UPDATE Transactions SET Username = @NewUsername WHERE Username = @OldUsername";
                    command.ExecuteNonQuery();

                    // On a shared server the settings are read for the configured site. Otherwise
                    // the default customization is used.
                    Configuration.Customization userAccountCustomization;
                    if (Configuration.Settings.IsSharedServer)
                        userAccountCustomization = Configuration.Customization.Create(Configuration.Settings.Site);
                    else
                        userAccountCustomization = Configuration.Customization.Create();

                    // UserAccountsLink rows move only when either billing flag is true. Both flags
                    // default to false when the setting is absent, and in that case the table is
                    // left alone.
                    if (userAccountCustomization.ReadBoolean("BillingActive", false) || userAccountCustomization.ReadBoolean("BillingActiveDocDel", false))
                    {
                        command.CommandText = "UPDATE UserAccountsLink SET Username = @NewUsername WHERE Username = @OldUsername";
                        command.ExecuteNonQuery();
                    }

                    // The kept user always takes the Cleared value of the dialog's older user,
                    // whichever direction the merge runs. When the older user is the one kept,
                    // this writes back its own value.
                    mergeTo.Cleared = this.oldUser.Cleared;
                    mergeTo.Save();
                    // Removes the dropped username's web sessions after the kept user has been
                    // saved.
                    User.DeleteWebsessions(mergeFrom.Username);

                    // Clean up user migration process to avoid lockouts
                    mergeFrom.Cleared = "DIS";
                    // The dropped user is not deleted. It is saved with Cleared set to "DIS",
                    // after its transactions have moved.
                    mergeFrom.Save();

                    // Writes a "Customer" event entry of the form "Merged from A to B", attributed
                    // to the signed-in staff user's username.
                    RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("Merged from {0} to {1}", mergeFrom.Username, mergeTo.Username), GlobalSettings.StaffUser.Username);
                }
            }

            // Runs after the connection is disposed. If any database step threw, no email is
            // attempted.
            SendMergeEmail(mergeFrom, mergeTo);
        }

		/// <summary>
		/// Does nothing beyond saving settings when the send box is unchecked. Otherwise it
		/// resolves a unit of work, reloads the kept user by username, picks the "Merged User"
		/// template for that user's parent site and generates a notification. It then either sends
		/// the notification or opens the edit form. The early returns for a missing user, a missing
		/// template or a generation error skip SaveEmailSettings, so the customize choice is stored
		/// only on the other paths.
		/// </summary>
		private void SendMergeEmail(User mergeFrom, User mergeTo)
		{
			if (checkEditSendEmail.Checked)
			{
				IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
				NotificationService notificationService = new NotificationService(unitOfWork, Configuration.Settings.StaffUsername);
				// The kept user is reloaded through the unit of work as a domain object, because
				// the template data and NVTGC lookup below need that type rather than the dialog's
				// User.
				RalbeTec.ILLiad.DomainObjects.User newUser = unitOfWork.Users.SingleOrDefault(mergeTo.Username);

				if (newUser == null)
				{
					log.ErrorFormat("User {0} could not be found to send ClearedCustomer email.", mergeFrom.Username);
					return;
				}

				// Tag lookup ignores case, so a template can write the tag in any case.
				// MergeFrom.Username holds a plain string, while MergeTo holds the whole reloaded
				// user object.
				Dictionary<string, object> customTags = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				customTags.Add("MergeFrom.Username", mergeFrom.Username);
				customTags.Add("MergeTo", newUser);

				NotificationTemplateService notificationTemplateService = new NotificationTemplateService(unitOfWork);
				// The template is looked up by name under the parent site code derived from the
				// kept user's NVTGC, not under NVTGC itself.
				RalbeTec.ILLiad.DomainObjects.NotificationTemplate notificationTemplate = notificationTemplateService.RetrieveNotificationTemplate("Merged User", Sites.GetParentSiteCode(unitOfWork, newUser.NVTGC), true);
				// With no template, the user is warned that the kept user was not notified, and
				// the method returns without saving the email settings.
				if (notificationTemplate == null)
				{
                    log.ErrorFormat("The {0} notification template could not be found for site {1}", "Merged User", newUser.NVTGC);
					XtraMessageBox.Show(this, string.Format("User {0} has been cleared but was not notified. The {1} notification template could not be found.", newUser.UserName, "Merged User"), "Missing Notification Template", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}

				// The template data is built for the reloaded kept user, with the merge-specific
				// custom tags attached.
				UserNotificationTemplateData notificationTemplateData = new UserNotificationTemplateData(unitOfWork, newUser, Configuration.Settings.StaffUsername)
				{
					CustomTags = customTags
				};

				Notification notification = null;

				try
				{
					// A generation failure is caught here, shown to the user with its message, and
					// ends the method.
					notification = notificationService.GenerateNotification(notificationTemplate, notificationTemplateData);
				}
				catch (Exception ex)
				{
					log.ErrorFormat("An error occurred generating the notification. {0}", ex.Message);
					XtraMessageBox.Show(this, string.Format("Cleared notification could not be generated.\r\n\r\n{0}", ex.Message), "Error generating notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// The full exception, with its stack trace, is logged only when debug logging
					// is on. Otherwise only the message goes to the log.
					if (log.IsDebugEnabled)
					{
						log.Error(ex);
					}
					return;
				}

				// A null notification means the service produced nothing, for example because of
				// user preferences or empty template text. That case gets a warning instead of an
				// error.
				if (notification != null)
				{
					// The edit form opens when customize is checked, or when the notification has
					// an email part with an empty recipient so staff can fill one in. A
					// notification with no email part at all is sent directly.
					if (checkEditCustomizeEmail.Checked || (notification.Email != null && string.IsNullOrEmpty(notification.Email.EMailTo)))
					{
						using (FormEditNotification editNotificationForm = new FormEditNotification(notificationService, notification))
						{
							// The edit form receives the notification service, so any send happens
							// from within that form.
							editNotificationForm.ShowDialog();
						}
					}
					else
					{
						try
						{
							// Only EmptyNotificationMessageBody is caught here. Any other send
							// failure propagates out of the merge to the button handler, after the
							// merge itself has completed.
							notificationService.SendNotification(notification);
						}
						catch (EmptyNotificationMessageBody)
						{
							log.ErrorFormat("The body of the cleared notification to {0} was empty. Offering to open edit notification form to manually edit.", newUser.UserName);
							DialogResult emptyNotificationResult = XtraMessageBox.Show(this, "The notification being sent either has no body, or the template provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

							// Answering No drops the notification without sending it, and
							// execution continues to the settings save.
							if (emptyNotificationResult == DialogResult.Yes)
							{
								using (FormEditNotification editNotificationForm = new FormEditNotification(notificationService, notification))
								{
									editNotificationForm.ShowDialog();
								}
							}
						}
					}
				}
				else
				{
					log.WarnFormat("A notification was not generated for {0} due to notification preferences or missing template text.", newUser.UserName);
					// The "NotificationNotSet" key is passed along with the message to
					// FormConfirmationDialog.
					FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
				}
			}

			// Reached both when the send box is unchecked and after every notification path that
			// did not return early.
			SaveEmailSettings();
		}

		#region EmailSettings

		/// <summary>
		/// Opens the EmailDefault subkey under the configured registry path in the current user's
		/// hive, read-only. A stored "True", in any case, checks the customize box, and any other
		/// non-empty value such as "False" clears it. A missing key or empty value leaves the
		/// designer default untouched.
		/// </summary>
		private void LoadEmailSettings()
        {            
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault")))
            {
                if(key != null)
                {
                    string value = key.GetValue("EditMergeUser") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        log.DebugFormat("Edit Merge User Email: {0}", value);
                        checkEditCustomizeEmail.Checked = value.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        log.Debug("Unable to retrieve Edit Merge User Email setting from registry");
                    }
                    key.Close();
                }
                else
                {
                    log.Debug("Unable to retrieve email settings from registry");
                }
            }
        }

        /// <summary>
        /// CreateSubKey opens the key, or creates it if missing. The value written is
        /// bool.ToString(), either "True" or "False", which LoadEmailSettings matches without
        /// regard to case. Write errors are logged, and the merge is not interrupted.
        /// </summary>
        private void SaveEmailSettings()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault")))
            {
                if (key != null)
                {
                    try
                    {
                        key.SetValue("EditMergeUser", checkEditCustomizeEmail.Checked.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving Edit Merge User Email setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                    key.Close();
                }
                else
                {
                    log.Debug("Unable to retrieve email settings from registry");
                }
            }
        }

        #endregion EmailSettings

        #region Button_Handlers

        /// <summary>
        /// Setting DialogResult closes the modal dialog with Cancel, and no data changes.
        /// </summary>
        private void simpleButtonCancelMerge_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the second (new) user and merges the older user into it. The confirmation names
        /// the older user as the one being disavowed.
        /// </summary>
        private void simpleButtonKeepNewUser_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show(this, string.Format("Disavowing {0} will move all open requests to {1}.  Continue?", this.oldUser.Username, this.newUser.Username), "Confirm Disavow", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Walks down nested containers to the innermost focused control, so that an edit
                // still being typed is committed before saving.
                Control c = this.ActiveControl;
                while (c is ContainerControl)
                {
                    c = ((ContainerControl)c).ActiveControl;
                }

                // A DevExpress editor hosts an inner TextBoxMaskBox, so the walk steps up to its
                // parent editor, which is the control that can be validated.
                if (c is TextBoxMaskBox)
                {
                    c = c.Parent;
                }

                // DoValidate pushes the editor's pending text into its bound property before
                // EndEdit commits the binding source.
                if (c is BaseEdit)
                {
                    ((BaseEdit)c).DoValidate();
                }

                // Only the new side's binding source is ended here, since only newUser is saved
                // before the merge.
                this.usersBindingSourceNew.EndEdit();

                this.newUser.Save();
                // The older user is passed as mergeFrom, so its transactions move to newUser and
                // it is marked "DIS".
                this.MergeUser(oldUser, newUser);          

                // Reached only if the save and merge did not throw, so OK tells the caller that a
                // merge happened.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Mirror of the Keep New handler with the roles swapped: the older user is kept and the
        /// new one is disavowed.
        /// </summary>
        private void simpleButtonKeepOldUser_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show(this, string.Format("Disavowing {0} will move all open requests to {1}.  Continue?", this.newUser.Username, this.oldUser.Username), "Confirm Disavow", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                Control c = this.ActiveControl;
                while (c is ContainerControl)
                {
                    c = ((ContainerControl)c).ActiveControl;
                }

                if (c is TextBoxMaskBox)
                {
                    c = c.Parent;
                }

                if (c is BaseEdit)
                {
                    ((BaseEdit)c).DoValidate();
                }

                // Commits edits bound to oldUser, the user being kept in this direction.
                this.usersBindingSourceExisting.EndEdit();

                this.oldUser.Save();
                // newUser is now mergeFrom, so it is the one disabled and emptied of transactions.
                this.MergeUser(newUser, oldUser);          

                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion Button_Handlers

        /// <summary>
        /// Customizing only makes sense when an email will be sent, so the customize box is enabled
        /// only while send is checked. Its checked state is left as it is.
        /// </summary>
        private void checkEditSendEmail_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEditCustomizeEmail.Enabled = this.checkEditSendEmail.Checked;
        }

        /// <summary>
        /// Runs on every activation, not just the first, so the binding sources always reflect
        /// whatever oldUser and newUser hold at that moment.
        /// </summary>
        private void FormMergeUserCompareDialog_Activated(object sender, EventArgs e)
        {
            this.usersBindingSourceExisting.DataSource = this.oldUser;
            this.usersBindingSourceNew.DataSource = this.newUser;
        }

        /// <summary>
        /// The layout customizations are applied and the layout is registered under a fixed key
        /// before the email default is read from the registry.
        /// </summary>
        private void FormMergeUserCompareDialog_Load(object sender, EventArgs e)
        {
            this.layoutFieldCustomizationProvider.InitializeLayouts(this);
            Layouts.RegisterLayout(this.layoutControlMergeUser, "FormMergeUserCompareDialog/layoutControlMergeUser");
            this.LoadEmailSettings();
        }

        /// <summary>
        /// Disposes the designer container that owns the form's components, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to oldUser on each activation; the Keep Old button ends its edits.
        /// </summary>
        private System.Windows.Forms.BindingSource usersBindingSourceExisting;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKeepOldUser;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKeepNewUser;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelMerge;
        /// <summary>
        /// The send-email checkbox that SendEmail exposes and SendMergeEmail tests.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditSendEmail;
        /// <summary>
        /// The customize-email checkbox that EditEmail exposes. Its state is loaded from and saved
        /// to the registry value EditMergeUser.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditCustomizeEmail;
        /// <summary>
        /// Bound to newUser on each activation; the Keep New button ends its edits.
        /// </summary>
        private System.Windows.Forms.BindingSource usersBindingSourceNew;
        private DevExpress.XtraLayout.LayoutControl layoutControlMergeUser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMergeUsers;
        private DevExpress.XtraEditors.TextEdit textEditNewUsername;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNewUserDetails;
        private DevExpress.XtraEditors.TextEdit textEditNewFirstName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOther;
        private DevExpress.XtraEditors.TextEdit textEditNewId;
        private DevExpress.XtraEditors.TextEdit textEditExistingUsername;
        private DevExpress.XtraEditors.TextEdit textEditNewDepartment;
        private DevExpress.XtraEditors.TextEdit textEditNewNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewDepartment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExistingUserDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingUsername;
        private DevExpress.XtraEditors.TextEdit textEditNewOrganization;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewOrganization;
        private DevExpress.XtraEditors.TextEdit textEditNewLastName;
        private DevExpress.XtraEditors.TextEdit textEditExistingDepartment;
        private DevExpress.XtraEditors.TextEdit textEditExistingNumber;
        private DevExpress.XtraEditors.TextEdit textEditExistingId;
        private DevExpress.XtraEditors.TextEdit textEditExistingLastName;
        private DevExpress.XtraEditors.TextEdit textEditExistingFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingDepartment;
        private DevExpress.XtraEditors.TextEdit textEditExistingOrganization;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingOrganization;
        private DevExpress.XtraEditors.TextEdit textEditExistingAuthorizedUsers;
        private DevExpress.XtraEditors.TextEdit textEditNewAuthorizedUsers;
        private DevExpress.XtraEditors.TextEdit textEditExistingSite;
        private DevExpress.XtraEditors.TextEdit textEditExistingStatus;
        private DevExpress.XtraEditors.TextEdit textEditNewSite;
        private DevExpress.XtraEditors.TextEdit textEditNewStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewAuthorizedUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingAuthorizedUsers;
        private DevExpress.XtraEditors.TextEdit textEditExistingPhone;
        private DevExpress.XtraEditors.TextEdit textEditNewPhone;
        private DevExpress.XtraEditors.TextEdit textEditExistingEmailAddress;
        private DevExpress.XtraEditors.TextEdit textEditNewEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingPhone;
        private DevExpress.XtraEditors.TextEdit textEditExistingFax;
        private DevExpress.XtraEditors.TextEdit textEditNewFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingFax;
        private DevExpress.XtraEditors.TextEdit textEditExistingAddress;
        private DevExpress.XtraEditors.TextEdit textEditNewAddress;
        private DevExpress.XtraEditors.TextEdit textEditNewLocation;
        private DevExpress.XtraEditors.TextEdit textEditExistingLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingLocation;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserCountry;
        private DevExpress.XtraEditors.TextEdit textEditExistingCity;
        private DevExpress.XtraEditors.TextEdit textEditNewCountry;
        private DevExpress.XtraEditors.TextEdit textEditNewCity;
        private DevExpress.XtraEditors.TextEdit textEditNewAddress2;
        private DevExpress.XtraEditors.TextEdit textEditExistingAddress2;
        private DevExpress.XtraEditors.TextEdit textEditExistingState;
        private DevExpress.XtraEditors.TextEdit textEditNewState;
        private DevExpress.XtraEditors.TextEdit textEditExistingZip;
        private DevExpress.XtraEditors.TextEdit textEditNewZip;
        /// <summary>
        /// Receives the older user's transaction count in the constructor as plain text, not
        /// through the binding source.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditExistingRequestsInSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingRequestsInSystem;
        /// <summary>
        /// Receives the new user's transaction count in the constructor, set the same way as the
        /// existing user's field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditNewRequestsInSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewRequestsInSystem;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNewNotificationMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewNotificationMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxExistingNotificationMethod;
        private DevExpress.XtraEditors.DateEdit dateEditExistingExpirationDate;
        private DevExpress.XtraEditors.DateEdit dateEditNewExpirationDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewExpirationDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingExpirationDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingNotificationMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNewDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewDeliveryMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxExistingDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingDeliveryMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxExistingLoanDeliveryMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNewLoanDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewLoanDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingLoanDeliveryMethod;
        private DevExpress.XtraEditors.TextEdit textEditNewUserCleared;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExistingElectronicDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNewElectronicDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewElectronicDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewCleared;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingElectronicDelivery;
        private DevExpress.XtraEditors.TextEdit textEditNewCleared;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingCleared;
        private DevExpress.XtraEditors.TextEdit textEditNewSAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNewAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSAddress;
        private DevExpress.XtraEditors.TextEdit textEditNewSCountry;
        private DevExpress.XtraEditors.TextEdit textEditNewSState;
        private DevExpress.XtraEditors.TextEdit textEditNewSCity;
        private DevExpress.XtraEditors.TextEdit textEditNewSAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewSCountry;
        private DevExpress.XtraEditors.TextEdit textEditNewSZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewSZip;
        private DevExpress.XtraEditors.TextEdit textEditExistingSAddress2;
        private DevExpress.XtraEditors.TextEdit textEditExistingSAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExistingAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSAddress2;
        private DevExpress.XtraEditors.TextEdit textEditExistingSStte;
        private DevExpress.XtraEditors.TextEdit textEditExistingSCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSState;
        private DevExpress.XtraEditors.TextEdit textEditExistingSZip;
        private DevExpress.XtraEditors.TextEdit textEditExistingSCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingSZip;
        private DevExpress.XtraEditors.TextEdit textEditNewUserInfo3;
        private DevExpress.XtraEditors.TextEdit textEditNewUserInfo2;
        private DevExpress.XtraEditors.TextEdit textEditNewUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewUserInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewUserInfo3;
        private DevExpress.XtraEditors.TextEdit textEditNewUserInfo5;
        private DevExpress.XtraEditors.TextEdit textEditNewUserInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewUserInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewUserInfo5;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserInfo5;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserInfo4;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserInfo3;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserInfo2;
        private DevExpress.XtraEditors.TextEdit textEditExistingUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingUserInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingUserInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingUserInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExistingUserInfo5;
        /// <summary>
        /// Initialized in the Load handler before the layout is registered.
        /// </summary>
        private RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private RalbeTec.ILLiad.Client.Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNewAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewZip;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExistingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControIExistingCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingZip;
        private DevExpress.XtraEditors.TextEdit textEditExistingMobilePhone;
        private DevExpress.XtraEditors.TextEdit textEditNewMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNewMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExistingMobilePhone;
    }
}
