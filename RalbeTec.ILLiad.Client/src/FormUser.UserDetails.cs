/*
 * Backs the user detail form: it loads a patron record into bound editors and keeps the ribbon
 * buttons in step with the record's state and the staff member's permissions. It also reads and
 * writes per-user Email and SMS notification preferences, checks new usernames for duplicates, and
 * manages the notes grid. The notification check boxes carry a NotificationPreference in their
 * Tag, set in FormUser_Load before LoadUserDetails reads the saved preferences and
 * SaveUserNotificationPreferences writes them back. Closing the form asks whether to save pending
 * edits, and it removes the form from the Lua scripting API that it was registered with on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.PetaData;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.Scripting;
using RalbeTec.Scripting.LuaApi;
using RalbeTec.Scripting.DataObjects;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormUser : RibbonForm
	{
		/// <summary>
		/// Checks exactly one status button, trying Cleared first, then Blocked, then Disavowed,
		/// then Not Cleared. A new user matches none of these and gets no button checked. The
		/// Blocked tooltip is rebuilt each time, so it reflects the current block reason.
		/// </summary>
		private void SetClearedCheckButton()
		{
			if (user.IsCleared)
			{
				barCheckCleared.Checked = true;
			}
			else if (user.IsBlocked)
			{
				barCheckBlocked.Checked = true;
			}
			else if (user.IsDisavowed)
			{
				barCheckDisavowed.Checked = true;
			}
			else if (!user.IsNew)
			{
				barCheckNotCleared.Checked = true;
			}
			SetBlockedButtonTooltip();
		}
		private void SetBlockedButtonTooltip()
		{
			// The tooltip always has the "Blocked" title; the reason line is added only when
			// GetBlockReason returns text.
			string blockString = GetBlockReason();
			SuperToolTip blockedToolTip = new SuperToolTip();
			blockedToolTip.Items.AddTitle("Blocked");
			if (!String.IsNullOrEmpty(blockString))
			{
				blockedToolTip.Items.Add(blockString);
			}

			barCheckBlocked.SuperTip = blockedToolTip;
		}

		private void LoadUserDetails()
		{
			// The user's current values go into the lookup sources before the binding source is
			// set, so binding finds them among the lookup items.
			LookUpEditHelper.AddEditValueToLookupSource(lookupEditStatus, user.Status);
			LookUpEditHelper.AddEditValueToLookupSource(lookupEditDepartment, user.Department);
			LookUpEditHelper.AddEditValueToLookupSource(lookupEditState, user.State);
			LookUpEditHelper.AddEditValueToLookupSource(lookupEditSecondaryState, user.SecondaryState);

			userBindingSource.DataSource = user;

			// Notes, notification history, preferences and the cleared buttons all need a stored
			// record, so a new user skips them.
			if (user.UserExists)
			{
				RefreshUserNotes();
				LoadNotificationHistory();
				LoadUserNotificationPreferences();
				SetClearedCheckButton();
			}
		}

        /// <summary>
        /// Links one check box to its activity and channel through the Tag, which the load and save
        /// code read. A notification that the activity type marks as required is locked checked,
        /// and that read-only state tells the load code to leave it alone and the save code to
        /// always write it.
        /// </summary>
        private void InitializeUserNotificationControl(CheckEdit checkEdit, ActivityType activityType,
                                                       NotificationType notificationType)
        {
            checkEdit.Tag = new NotificationPreference(activityType, notificationType);

            if (activityType.IsNotificationRequired(notificationType))
            {
                checkEdit.Properties.ReadOnly = true;
                checkEdit.Checked = true;
            }
        }

        /// <summary>
        /// Each of the eight activities gets one Email and one SMS box. A box must be set up here
        /// and also listed in GetUserNotificationCheckboxes, or load and save will log a warning
        /// for it.
        /// </summary>
        private void InitializeUserNotificationControls()
        {
            // Email
            InitializeUserNotificationControl(checkEditNotificationEmailAccountCleared, ActivityType.UserAccountCleared, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailItemPickup, ActivityType.UserItemPickedUp, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailItemShipped, ActivityType.UserItemSent, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailOverdue, ActivityType.UserOverdueReminder, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailElectronicDelivery, ActivityType.UserProtectedDelivery, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailPasswordReset, ActivityType.UserPasswordReset, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailRequestCancelled, ActivityType.UserRequestCanceled, NotificationType.Email);
            InitializeUserNotificationControl(checkEditNotificationEmailRequestOther, ActivityType.UserOther, NotificationType.Email);

            // SMS
            InitializeUserNotificationControl(checkEditNotificationSMSAccountCleared, ActivityType.UserAccountCleared, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSItemPickup, ActivityType.UserItemPickedUp, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSItemShipped, ActivityType.UserItemSent, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSElectronicDelivery, ActivityType.UserProtectedDelivery, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSOverdue, ActivityType.UserOverdueReminder, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSPasswordReset, ActivityType.UserPasswordReset, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSRequestCancelled, ActivityType.UserRequestCanceled, NotificationType.SMS);
            InitializeUserNotificationControl(checkEditNotificationSMSRequestOther, ActivityType.UserOther, NotificationType.SMS);
        }

        /// <summary>
        /// Returns the same sixteen boxes that InitializeUserNotificationControls sets up, eight
        /// Email and eight SMS, for the load and save loops to walk.
        /// </summary>
        private List<CheckEdit> GetUserNotificationCheckboxes()
        {
            return new List<CheckEdit>
            {
                // Email
                 checkEditNotificationEmailAccountCleared,
                 checkEditNotificationEmailItemPickup,
                 checkEditNotificationEmailItemShipped,
                 checkEditNotificationEmailElectronicDelivery,
                 checkEditNotificationEmailOverdue,
                 checkEditNotificationEmailPasswordReset,
                 checkEditNotificationEmailRequestCancelled,
                 checkEditNotificationEmailRequestOther,

                 // SMS
                 checkEditNotificationSMSAccountCleared,
                 checkEditNotificationSMSItemPickup,
                 checkEditNotificationSMSItemShipped,
                 checkEditNotificationSMSElectronicDelivery,
                 checkEditNotificationSMSOverdue,
                 checkEditNotificationSMSPasswordReset,
                 checkEditNotificationSMSRequestCancelled,
                 checkEditNotificationSMSRequestOther
            };
        }

	    /// <summary>
	    /// A box is checked only when a stored row matches both its activity and its channel. For
	    /// example, if the only stored row is UserItemSent/Email, then
	    /// checkEditNotificationEmailItemShipped is the only editable box left checked. Errors are
	    /// logged and not rethrown, so the boxes keep whatever state they had.
	    /// </summary>
	    private void LoadUserNotificationPreferences()
	    {
	        log.DebugFormat("Loading user notification preferences for {0}", user.Username);

            try
            {
                IUnitOfWork uow = new UnitOfWork(Settings.CreateConnection());
                var currentNotificationPrefs = uow.UserNotifications.GetByUsername(user.Username).ToList();

                foreach (CheckEdit control in GetUserNotificationCheckboxes())
                {
                    if (control.Tag is NotificationPreference)
                    {
                        // Read-only boxes are required notifications and stay checked as
                        // InitializeUserNotificationControl set them; they are only logged.
                        if (!control.Properties.ReadOnly)
                        {
                            var preference = (NotificationPreference)control.Tag;
                            control.Checked = currentNotificationPrefs.Exists(np => np.ActivityType == preference.ActivityType && np.NotificationType == preference.NotificationType);
                        }
                        else if (log.IsDebugEnabled)
                        {
                            var preference = (NotificationPreference)control.Tag;
                            log.DebugFormat("{0}/{1} is a read-only checkbox. The value will always be set to {2}.", preference.ActivityType, preference.NotificationType, control.Checked);
                        }
                    }
                    else
                    {
                        log.WarnFormat("Unable to handle notification preference for {0}", control.Name);
                    }
                }

            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while loading user notification preferences. {0}", ex.Message);
                if (log.IsDebugEnabled) log.Error(ex);
            }
	    }

        /// <summary>
        /// Writes a box only when the modified-field provider reports it changed or when it is
        /// read-only. An unchecked box deletes the stored row and a checked box adds one. A failure
        /// on one box is collected so the rest are still written. Any failure ends in an
        /// ApplicationException for the caller.
        /// </summary>
        private void SaveUserNotificationPreferences()
        {
            log.Info("Saving User Notification Preferences");

            try
            {
                IUnitOfWork uow = new UnitOfWork(Settings.CreateConnection());
                var exceptions = new List<Exception>();

                foreach (CheckEdit checkbox in GetUserNotificationCheckboxes())
                {
                    try
                    {
                        if (checkbox.Tag is NotificationPreference)
                        {
                            var preference = (NotificationPreference) checkbox.Tag;

                            // Don't update the checkbox preferences if they aren't modified... unless it's a read only checkbox
                            if (modifiedFieldExtenderProvider.IsEditorModified(checkbox) || checkbox.Properties.ReadOnly)
                            {
                                if (!checkbox.Checked)
                                {
                                    uow.UserNotifications.DeleteByUsernameActivityNotification(user.Username, preference.ActivityType, preference.NotificationType);
                                }
                                else
                                {
                                    uow.UserNotifications.AddByUsernameActivityNotification(user.Username, preference.ActivityType, preference.NotificationType);
                                }
                            }
                            else
                            {
                                log.DebugFormat("Notification Preference has not changed for {0} / {1}", preference.ActivityType.GetDisplayString(), preference.NotificationType.GetDisplayString());
                            }
                        }
                        else
                        {
                            log.WarnFormat("Unable to handle notification preference for {0}", checkbox.Name);
                        }
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);
                    }
                }

                // The ApplicationException thrown here is caught by the outer handler below,
                // logged, and wrapped in a second ApplicationException.
                if (exceptions.Count > 0)
                {
                    log.Error("Errors occurred while saving user notification preferences.");
                    foreach (var exception in exceptions)
                    {
                        if (log.IsDebugEnabled) log.Error(exception.Message);
                    }

                    throw new ApplicationException("Error saving user notification preferences");
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while saving user notification preferences. {0}", ex.Message);
                if (log.IsDebugEnabled) log.Error(ex);
                throw new ApplicationException("Error saving user notification preferences", ex);
            }
        }

        /// <summary>
        /// A staff member can edit a user when they hold either ChangeBorrowing or ChangeDocDel.
        /// Most controls also need an existing user. Reset Password depends only on permission, so
        /// it works while a user is being created. Each Add Request button needs its own
        /// permission. FormUser_Load and FormUser_Shown both call this method.
        /// </summary>
        private void ToggleState(bool newUser)
		{
			usernameTextEdit.Properties.ReadOnly = !newUser;
			saveUserButton.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			resetPasswordButton.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel);
			barButtonPrint.Enabled = !newUser;
			addRequestForUser.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			barCheckCleared.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			barCheckBlocked.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			barCheckDisavowed.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			barCheckNotCleared.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			gridControlNotes.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			userAccounts.Enabled = !newUser && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel));
			barButtonAddRequestBorrowing.Enabled = !newUser && GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing);
			barButtonAddRequestDocDel.Enabled = !newUser && GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel);

			// A new user's location defaults to the configured site on a shared server and to
			// "ILL" otherwise.
			if (newUser)
			{
				if (Settings.IsSharedServer)
				{
					user.Location = Settings.Site;
				}
				else
				{
					user.Location = "ILL";
				}
			}
		}

		/// <summary>
		/// On a shared server the query searches UsersAll, so a name taken at any site is rejected,
		/// and the message names that site from the NVTGC column. For example, a name already in
		/// use at another site gives "name is already in use at" followed by that site's value. A
		/// free name clears the error and enables Save. A query failure disables Save.
		/// </summary>
		private void ValidateNewUsername(string newUsername)
		{
			try
			{
				using (SqlConnection Connection = Settings.CreateConnection())
				{
					Connection.Open();
					using (SqlCommand DbCommand = Connection.CreateCommand())
					{
						if (Settings.IsSharedServer)
						{
							DbCommand.CommandText = "SELECT NVTGC FROM UsersAll WHERE Username = @Username";
						}
						else
						{
							DbCommand.CommandText = "SELECT NVTGC FROM Users WHERE Username = @Username";
						}

						DbCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = newUsername;

						SqlDataReader userData = DbCommand.ExecuteReader();
						if (userData.HasRows)
						{
							if (Settings.IsSharedServer)
							{
								// Only the first matching row is read; its NVTGC goes into the
								// error message.
								userData.Read();
								dxErrorProvider.SetError(usernameTextEdit, String.Format("{0} is already in use at {1}", newUsername, userData[0]));
							}
							else
							{
								dxErrorProvider.SetError(usernameTextEdit, String.Format("{0} is already in use", newUsername));
							}
							saveUserButton.Enabled = false;
						}
						else
						{
							dxErrorProvider.SetError(usernameTextEdit, "");
							saveUserButton.Enabled = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
				dxErrorProvider.SetError(usernameTextEdit, "Error checking for duplicate username");
				saveUserButton.Enabled = false;
			}
		}

		/// <summary>
		/// Nothing is saved when the note dialog is cancelled. On OK the note is stored under the
		/// logged-in staff username and the grid is reloaded.
		/// </summary>
		private void InsertNewUserNote()
		{
			using (FormNote noteWindow = new FormNote())
			{
				if (noteWindow.ShowDialog() == DialogResult.OK)
				{
					User.AddNote(noteWindow.Note, Settings.StaffUsername);
					RefreshUserNotes();
				}
			}
		}

		/// <summary>
		/// Confirmation defaults to No (Button2). A note is matched by username and by a one-second
		/// window that starts at the grid row's NoteDate. For example, a NoteDate of 10:15:30.250
		/// removes notes from 10:15:30.250 up to, but not including, 10:15:31.250. So every note
		/// for this user in that window is deleted.
		/// </summary>
		private void DeleteSelectedNote(bool promptForConfirmation)
		{
			if (promptForConfirmation &&
				MessageBox.Show(this,
				"Are you sure you want to permanently delete the selected note?",
				"Confirm Deletion",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}

			DataRow row = gridViewNotes.GetDataRow(gridViewNotes.FocusedRowHandle);
			try
			{
				using (SqlConnection Connection = Settings.CreateConnection())
				{
					Connection.Open();
					using (SqlCommand DbCommand = Connection.CreateCommand())
					{
						DbCommand.CommandText = "DELETE FROM UserNotes WHERE Username = @Username AND NoteDate >= @NoteDate AND NoteDate < dateadd(ss,1,@NoteDate)";
						DbCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = user.Username;
						DbCommand.Parameters.Add("@NoteDate", SqlDbType.DateTime).Value = row["NoteDate"];
						DbCommand.ExecuteNonQuery();
					}
				}

				// The grid row is removed only after the delete command succeeds; on failure the
				// row stays and an error box is shown.
				gridViewNotes.DeleteRow(gridViewNotes.FocusedRowHandle);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MessageBox.Show(this, "The selected note could not be removed", "Error Removing Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void barButtonLogonToWeb_ItemClick(object sender, ItemClickEventArgs e)
		{
			LogonToWebPagesAsUser();
		}

		private void gridViewUserRequests_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView gridView = sender as GridView;
			// Negative row handles are not data rows, so they are skipped.
			if (e.RowHandle >= 0)
			{
				string processType = gridView.GetRowCellDisplayText(e.RowHandle, "ProcessType");
				// Rows whose ProcessType is anything other than "Borrowing", including blank, get
				// the document delivery colour.
				if (processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase))
				{
					e.Appearance.ForeColor = Properties.Settings.Default.ColorBorrowing;
				}
				else
				{
					e.Appearance.ForeColor = Properties.Settings.Default.ColorDocumentDelivery;
				}
			}
		}

		private void InitializeDropDowns()
		{
			// The primary and secondary state editors share the same "State" list.
			LookUpEditHelper.BindAsCustomDropDown(lookupEditState, "State", true);
			LookUpEditHelper.BindAsCustomDropDown(lookupEditSecondaryState, "State", true);
			LookUpEditHelper.BindAsCustomDropDown(lookupEditStatus, "StatusGroup", true);
			LookUpEditHelper.BindAsCustomDropDown(lookupEditDepartment, "Department", true);

			DataTable locations = DataUtility.RetrieveLocations();
			LookUpEditHelper.BindAsDropDown(lookUpEditLocation, locations, "Value", "Symbol", false);
		}

		/// <summary>
		/// The order of these steps matters. The notification boxes get their Tag and read-only
		/// state before LoadUserDetails reads the preferences. ToggleState sets a new user's
		/// location before the user is bound. The drop-downs are bound before the user's values are
		/// added to them.
		/// </summary>
		private void FormUser_Load(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.CollectFeedback)
			{
				barButtonSubmitFeedback.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonSubmitFeedback.Visibility = BarItemVisibility.Never;
			}

			InitializeUserNotificationControls();
			barButtonLogonToWeb.Visibility = GlobalSettings.StaffUser.CheckPermission(ClientPermission.LogonAsUser) ? BarItemVisibility.Always : BarItemVisibility.Never;
			ToggleState(!user.UserExists);
			layoutFieldCustomizationProvider.InitializeLayouts(this);

			InitializeDropDowns();
			LoadUserDetails();
			UpdateFormCaption();
			mdiHelper.Initialize();

			// Scripts reach this form's user under the name "User", and the four transaction
			// commands registered below are handled through the controller's OnCommand.
			Dictionary<string, IScriptDataObject> luaObjects = new Dictionary<string, IScriptDataObject>();
			luaObjects.Add("User", new ScriptIndexedObjectWrapper(user));

			ScriptCommandController scriptCommandController = new ScriptCommandController();
			scriptCommandController.RegisterScriptCommand(new SendTransactionNotificationCommand());
			scriptCommandController.RegisterScriptCommand(new SendTransactionEmailCommand());
			scriptCommandController.RegisterScriptCommand(new AddTransactionFlagCommand());
			scriptCommandController.RegisterScriptCommand(new RemoveTransactionFlagCommand());

			LuaApi.RegisterForm(this, ribbon, luaObjects, scriptCommandController.OnCommand);

			mdiTabOrderManager.Initialize(this, string.Empty);
		}

		private void FormUser_Shown(object sender, EventArgs e)
		{
			// ToggleState runs again here, after the billing categories load.
			LoadBillingCategories();
			ToggleState(!user.UserExists);

			Layouts.RegisterLayout(layoutControlUserDetails, "FormUser/layoutControlUserDetails");
			Layouts.AddModifiedFieldHandling(layoutControlUserDetails, modifiedFieldExtenderProvider);
			Layouts.RegisterLayout(gridViewNotes, "FormUser/gridViewNotes");

			Layouts.RegisterLayout(ribbon.Toolbar, "FormUser/QuickAccessToolbar");

			// Modified-field tracking is initialized last, after the details layout has been
			// registered and given modified-field handling.
			modifiedFieldExtenderProvider.Initialize();
		}

		private void FormUser_FormClosing(object sender, FormClosingEventArgs e)
		{
			// _ignorePendingChanges is set when a location change has moved the user away from
			// this site, so the save prompt is skipped.
			if (!_ignorePendingChanges)
			{
				if (modifiedFieldExtenderProvider.IsFormChanged() || userAccounts.AccountChanges)
				{
					// A staff member without either edit permission is warned and the form closes
					// without saving.
					if (!GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeBorrowing) && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.ChangeDocDel))
					{
						log.DebugFormat("Logged in user ({0}) does not have the proper permissions to save user changes.", GlobalSettings.StaffUser.Username);
						MessageBox.Show("Your changes will not be saved because you do not have write privileges for this user.", "Invalid Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						LuaApi.UnregisterForm(this);
						return;
					}
					else
					{
						// Cancel is the default button. Yes saves, and a failed save keeps the
						// form open. Cancel keeps it open. No closes and discards the changes.
						DialogResult result = MessageBox.Show(this, "Changes have been made to the user.  Do you want to save these changes before closing?", "Save User Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

						if (result == DialogResult.Yes)
						{
							if (!SaveUser())
							{
								e.Cancel = true;
								return;
							}
						}
						else if (result == DialogResult.Cancel)
						{
							e.Cancel = true;
							return;
						}
					}
				}
			}

			// Every path that lets the form close unregisters it from the Lua API; the paths that
			// cancel the close return before this line.
			LuaApi.UnregisterForm(this);
		}

		private void accountActiveCheckItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToggleAccountActiveStatus();
		}

		private void barButtonSubmitFeedback_ItemClick(object sender, ItemClickEventArgs e)
		{
			feedbackHandler.Collect();
		}

		private void resetPasswordButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// EndEdit pushes any pending editor values into the user object before the dialog
			// opens.
			userBindingSource.EndEdit();
			FormChangePassword passwordWindow = null;
			try
			{
				passwordWindow = new FormChangePassword(FormChangePassword.PasswordChangeType.User, user.Username, user.UserExists);
				if (passwordWindow.ShowDialog() == DialogResult.OK)
				{
					// The encrypted password from the dialog replaces the user's password only
					// when the dialog returns OK.
					user.Password = passwordWindow.EncryptedPassword;
				}
				passwordWindow.Close();
			}
			finally
			{
				if (passwordWindow != null && !passwordWindow.IsDisposed && !passwordWindow.Disposing)
				{
					passwordWindow.Dispose();
				}
				passwordWindow = null;
			}
		}

		private void saveUserButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Clicks are ignored while Save is disabled, for example after the username check
			// finds a duplicate.
			if (saveUserButton.Enabled)
			{
				SaveUser();
				UpdateFormCaption();
			}
		}

		/// <summary>
		/// Leaving the Cleared codes "BO" and "BX" needs confirmation. If the user cancels, the
		/// status buttons are reset to the stored state and the caller stops. Any other code passes
		/// without a prompt.
		/// </summary>
		private bool ConfirmNonStandardBlockRemoval()
		{
			if (user.Cleared.Equals("BO", StringComparison.OrdinalIgnoreCase) || user.Cleared.Equals("BX", StringComparison.OrdinalIgnoreCase))
			{
				if (MessageBox.Show(String.Format("User is currently blocked ({0}). Are you sure you want to continue?", GetBlockReason()), "Clear User Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
				{
					SetClearedCheckButton();
					return false;
				}
			}

			return true;
		}

		private void barCheckCleared_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (!ConfirmNonStandardBlockRemoval())
			{
				return;
			}

			SetCleared("Yes");
		}

		private void barCheckNotCleared_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (!ConfirmNonStandardBlockRemoval())
			{
				return;
			}

			SetCleared("No");
		}

		private void barCheckBlocked_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// A user who is already blocked keeps their existing block code instead of having it
			// replaced with "B".
			if (!user.IsBlocked)
			{
				SetCleared("B");
			}
		}

		private void usernameTextEdit_Leave(object sender, EventArgs e)
		{
			// Only new users are checked, because the username editor is read-only for existing
			// users.
			if (!user.UserExists)
			{
				ValidateNewUsername(usernameTextEdit.Text);
			}
		}

		/// <summary>
		/// For an existing user, a location change is confirmed first on a shared server; without a
		/// shared server there is no prompt.
		/// </summary>
		private void lookUpEditLocation_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (user.UserExists)
			{
				if (Settings.IsSharedServer &&
					MessageBox.Show(this,
					"Changing a location will move this user, with ALL requests, to the new location. You may not be able to access the requests or this user after they are moved.\n\nAre you sure you want to continue?",
					"Confirm Change Location",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
				{
					// A refused change is undone; the binding's load of the stored location is kept.
					e.Cancel = !string.Equals(Convert.ToString(e.NewValue), user.Location, StringComparison.OrdinalIgnoreCase);
					return;
				}

				// If the move succeeds and the user no longer exists at this site, the form closes
				// without the save prompt.
				if (user.ChangeUserLocation(e.NewValue.ToString()))
				{
					if (!User.Exists(user.Username, false))
					{
						_ignorePendingChanges = true;
						Close();
					}
				}
			}
		}

		private void gridViewNotes_DoubleClick(object sender, EventArgs e)
		{
			GridHitInfo hitInfo = gridViewNotes.CalcHitInfo(gridControlNotes.PointToClient(Cursor.Position));
			// Only a double-click on empty grid space adds a note; a double-click on an existing
			// row does nothing here.
			if (hitInfo.HitTest == GridHitTest.EmptyRow ||
				hitInfo.HitTest == GridHitTest.ColumnEmptyArea ||
				hitInfo.HitTest == GridHitTest.None)
			{
				InsertNewUserNote();
			}
		}

		private void menuAddNote_Click(object sender, EventArgs e)
		{
			InsertNewUserNote();
		}

		private void menuDeleteNote_Click(object sender, EventArgs e)
		{
			DeleteSelectedNote(true);
		}

		private void gridViewNotes_KeyDown(object sender, KeyEventArgs e)
		{
			// With no row selected, both Delete and Insert are ignored.
			if (gridViewNotes.SelectedRowsCount == 0)
			{
				return;
			}
			if (e.KeyCode == Keys.Delete)
			{
				//Suppress the key here, because the messagebox will absorb the Delete and Shift+Delete, doing a cut operation instead of just deleting the note.
				e.SuppressKeyPress = true;
				// Shift+Delete deletes without asking; Delete alone asks for confirmation first.
				if (e.Shift)
				{
					DeleteSelectedNote(false);
				}
				else
				{
					DeleteSelectedNote(true);
				}
			}
			else if (e.KeyCode == Keys.Insert)
			{
				InsertNewUserNote();
			}
		}

		private void gridViewUserRequests_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter opens the focused request by its TransactionNumber, and only when the focused
			// row is a data row.
			if (e.KeyCode == Keys.Return && gridViewUserRequests.IsDataRow(gridViewUserRequests.FocusedRowHandle))
			{
				DataRow row = gridViewUserRequests.GetDataRow(gridViewUserRequests.FocusedRowHandle);
				OpenRequest(Convert.ToInt32(row["TransactionNumber"]));
			}
		}
	}
}
