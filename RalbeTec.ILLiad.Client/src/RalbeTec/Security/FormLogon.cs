/*
 * Builds a fixed-size logon dialog in code and runs the check in TryLogon.
 * StaffRepository.Authenticate verifies the password, then ValidatingUser handlers may refuse the
 * user. The Logon button passes the typed text and the selected logon account to TryLogon and
 * closes with OK only when it succeeds. The caller sets the Application and Default properties
 * before showing the form and reads AuthenticatedStaffUser and AuthenticatedLogonAccount
 * afterward. The logon account row appears only when Settings.IsSharedServer is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client;
using RalbeTec.Security.Database;

namespace RalbeTec.Security
{
    /// <summary>
    /// The staff logon: username, password and, on a shared server, the logon account (site). A
    /// logon is refused when the user is unknown, the password does not match or the ValidatingUser
    /// handler sets Valid to false; the dialog then stays open.
    /// </summary>
    public class FormLogon : XtraForm
    {
        /// <summary>
        /// The header controls sit at fixed pixel positions; the input rows are laid out by the
        /// loop in the constructor.
        /// </summary>
        private readonly PictureBox pictureImage = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label labelApplication = new Label { Location = new Point(70, 12), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold) };
        private readonly Label labelVersion = new Label { Location = new Point(70, 38), AutoSize = true };
        private readonly TextBox textUsername = new TextBox { Name = "textUsername" };
        private readonly TextBox textPassword = new TextBox { Name = "textPassword", UseSystemPasswordChar = true };
        private readonly ComboBox comboLogonAccount = new ComboBox { Name = "comboLogonAccount", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox checkRemember = new CheckBox { Name = "checkRemember", Text = "Remember username", AutoSize = true };

        /// <summary>
        /// Raised only after the password has matched, so handlers always get a real staff user. A
        /// handler refuses the logon by setting Valid to false.
        /// </summary>
        public event EventHandler<ValidatingStaffEventArgs> ValidatingUser;

        public FormLogon()
        {
            Text = "Logon";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 230);
            Controls.AddRange(new Control[] { pictureImage, labelApplication, labelVersion });

            // Rows start at y = 75 and step by 30: Username at 75, Password at 105 and Logon
            // account at 135. The checkbox then lands at 165 and the buttons at 195.
            int top = 75;
            foreach (var row in new[] { Tuple.Create("Username:", (Control)textUsername), Tuple.Create("Password:", (Control)textPassword), Tuple.Create("Logon account:", (Control)comboLogonAccount) })
            {
                // Each label sits 3 pixels lower than its box so the text lines up. The logon
                // account label is hidden unless on a shared server, but its row still takes its
                // 30 pixels.
                Controls.Add(new Label { Text = row.Item1, Location = new Point(12, top + 3), AutoSize = true, Visible = row.Item2 != comboLogonAccount || Settings.IsSharedServer });
                row.Item2.Location = new Point(110, top);
                row.Item2.Width = 215;
                Controls.Add(row.Item2);
                top += 30;
            }
            comboLogonAccount.Visible = Settings.IsSharedServer;
            if (Settings.IsSharedServer)
            {
                // The combo holds account usernames, not LogonAccount objects;
                // SelectedLogonAccount maps the chosen name back to its account.
                foreach (LogonAccount account in Settings.LogonSettings.LogonAccounts)
                {
                    comboLogonAccount.Items.Add(account.Username);
                }
                // The first account is preselected; with an empty list nothing is selected and
                // SelectedLogonAccount returns null.
                if (comboLogonAccount.Items.Count > 0)
                {
                    comboLogonAccount.SelectedIndex = 0;
                }
            }
            checkRemember.Location = new Point(110, top);
            Controls.Add(checkRemember);

            Button ok = new Button { Text = "Logon", Name = "buttonLogon", Location = new Point(169, top + 30) };
            // Cancel closes the dialog through its DialogResult without calling TryLogon.
            Button cancel = new Button { Text = "Cancel", Location = new Point(250, top + 30), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) =>
            {
                // DialogResult is set only on success, and setting it closes the modal dialog.
                // After a failure the form stays open for another try.
                if (TryLogon(textUsername.Text, textPassword.Text, SelectedLogonAccount()))
                {
                    DialogResult = DialogResult.OK;
                }
            };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter presses Logon and Esc presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string ApplicationName
        {
            get { return labelApplication.Text; }
            // The window title follows the name. For example, "Client" gives the title "Client
            // Logon".
            set { labelApplication.Text = value; Text = string.Format("{0} Logon", value); }
        }

        public string ApplicationVersion
        {
            get { return labelVersion.Text; }
            set { labelVersion.Text = value; }
        }

        public Image ApplicationImage
        {
            get { return pictureImage.Image; }
            set { pictureImage.Image = value; }
        }

        public LogonType TypeOfLogin { get; set; }

        public string DefaultUserName
        {
            get { return textUsername.Text; }
            set { textUsername.Text = value; }
        }

        public LogonAccount DefaultLogonAccount
        {
            get { return SelectedLogonAccount(); }
            // A null value is ignored. Otherwise the account is chosen by its username.
            set { if (value != null) comboLogonAccount.SelectedItem = value.Username; }
        }

        public bool RememberUsername
        {
            get { return checkRemember.Checked; }
            set { checkRemember.Checked = value; }
        }

        public StaffUser AuthenticatedStaffUser { get; private set; }

        public LogonAccount AuthenticatedLogonAccount { get; private set; }

        /// <summary>
        /// The message shown for the last refused logon.
        /// </summary>
        public string LastError { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // If a username was filled in beforehand, typing starts in the password box.
            if (textUsername.Text.Length > 0)
            {
                textPassword.Focus();
            }
        }

        private LogonAccount SelectedLogonAccount()
        {
            // Returns null when not on a shared server or when nothing is selected.
            if (!Settings.IsSharedServer || comboLogonAccount.SelectedItem == null)
            {
                return null;
            }
            // The username must match exactly, case included. Find returns null when no account
            // has that name.
            return Settings.LogonSettings.LogonAccounts.Find(a => a.Username.Equals((string)comboLogonAccount.SelectedItem));
        }

        /// <summary>
        /// Checks the staff member and password, then lets ValidatingUser decide. On success the
        /// authenticated user and logon account are set, and the logon account becomes the current
        /// one (Settings.LogonAccount); on failure the reason is shown and false returned.
        /// </summary>
        public bool TryLogon(string username, string password, LogonAccount logonAccount)
        {
            // Cleared at the start so LastError reflects only this attempt.
            LastError = null;
            StaffUser staffUser = StaffRepository.Authenticate(username, password);
            if (staffUser == null)
            {
                LastError = "The username or password is not correct.";
            }
            else
            {
                ValidatingStaffEventArgs args = new ValidatingStaffEventArgs(staffUser);
                if (ValidatingUser != null)
                {
                    ValidatingUser(this, args);
                }
                if (!args.Valid)
                {
                    LastError = string.Format("The staff user {0} does not have access to this program.", staffUser.Username);
                }
            }

            if (LastError != null)
            {
                // The message box and password reset happen only while the form is shown. For a
                // hidden form, LastError and the false return are the only report.
                if (Visible)
                {
                    XtraMessageBox.Show(this, LastError, "Logon Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textPassword.Text = string.Empty;
                    textPassword.Focus();
                }
                return false;
            }

            // These are set only on success. A failed attempt leaves the values from any earlier
            // success as they were.
            AuthenticatedStaffUser = staffUser;
            AuthenticatedLogonAccount = logonAccount;
            // Sets Settings.LogonAccount to the chosen account, which is null when not on a shared
            // server.
            Settings.LogonAccount = logonAccount;
            return true;
        }
    }
}
