/*
 * Shows a fixed dialog with three password boxes and, on OK, checks and applies the new password
 * according to the change type. The OK button calls Accept, which passes the typed texts to
 * ChangePassword and closes the dialog only when that returns null. Staff passwords are checked
 * and saved through StaffRepository. Lender-address passwords are written to the LenderAddresses
 * rows for the symbol passed as username. Customer changes only fill EncryptedPassword.
 * ChangePassword reads textOld.Enabled, so whether the current password is checked is fixed when
 * the form is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Security.Authentication;
using RalbeTec.Security.Database;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Asks for a new password twice. For a staff member it also asks for the current password and
    /// stores the new one in the Staff table; for a customer it only hands back the encrypted value
    /// (<see cref="EncryptedPassword"/>) for the user form to save.
    /// </summary>
    public class FormChangePassword : XtraForm
    {
        public enum PasswordChangeType
        {
            Staff,
            User,
            LenderAddress
        }

        private readonly PasswordChangeType changeType;
        private readonly string username;
        private readonly TextBox textOld = new TextBox { UseSystemPasswordChar = true, Name = "textOld" };
        private readonly TextBox textNew = new TextBox { UseSystemPasswordChar = true, Name = "textNew" };
        private readonly TextBox textConfirm = new TextBox { UseSystemPasswordChar = true, Name = "textConfirm" };

        /// <summary>
        /// By default, only a Staff change asks for the current password.
        /// </summary>
        public FormChangePassword(PasswordChangeType changeType, string username)
            : this(changeType, username, changeType == PasswordChangeType.Staff)
        {
        }

        /// <param name="askCurrentPassword">Whether the current password must be given first.</param>
        public FormChangePassword(PasswordChangeType changeType, string username, bool askCurrentPassword)
        {
            this.changeType = changeType;
            this.username = username;
            Text = string.Format("Change Password: {0}", username);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 150);

            int top = 12;
            textOld.Enabled = askCurrentPassword;
            // Each row sits 30 pixels below the previous one, starting at 12, so after three rows
            // top is 102 and the buttons are placed at 110.
            foreach (var row in new[] { Tuple.Create("Current password:", textOld), Tuple.Create("New password:", textNew), Tuple.Create("Confirm password:", textConfirm) })
            {
                Controls.Add(new Label { Text = row.Item1, Location = new Point(12, top + 3), AutoSize = true });
                row.Item2.Location = new Point(130, top);
                row.Item2.Width = 175;
                Controls.Add(row.Item2);
                top += 30;
            }
            Button ok = new Button { Text = "OK", Location = new Point(149, top + 8), Name = "buttonOK" };
            Button cancel = new Button { Text = "Cancel", Location = new Point(230, top + 8), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Accept();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The new password as stored (see <see cref="Password.Encrypt"/>).</summary>
        public string EncryptedPassword { get; private set; }

        /// <summary>
        /// Checks and applies the typed passwords; returns the message shown when they are refused,
        /// or null when the change was made.
        /// </summary>
        internal string ChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            if (string.IsNullOrEmpty(newPassword))
            {
                return "The new password may not be empty.";
            }
            if (newPassword != confirmPassword)
            {
                return "The new password and its confirmation differ.";
            }
            // The current-password check runs only for Staff with the field enabled, and a null
            // from Authenticate means the password was refused.
            if (textOld.Enabled && changeType == PasswordChangeType.Staff && StaffRepository.Authenticate(username, currentPassword) == null)
            {
                return "The current password is not correct.";
            }
            // EncryptedPassword is set before the lender update, so it holds the new value even
            // when that update then returns an error message.
            EncryptedPassword = Password.Encrypt(newPassword);
            if (changeType == PasswordChangeType.Staff)
            {
                // The repository receives the plain new password, not EncryptedPassword.
                StaffRepository.ChangePassword(username, newPassword);
            }
            if (changeType == PasswordChangeType.LenderAddress)
            {
                // A lender's web password is kept on each of its addresses, by symbol.
                using (var connection = RalbeTec.Configuration.Settings.CreateConnection())
                using (var command = new System.Data.SqlClient.SqlCommand("UPDATE LenderAddresses SET WebPassword = @password WHERE LenderString = @symbol AND (@current IS NULL OR ISNULL(WebPassword, '') = @current)", connection))
                {
                    command.Parameters.AddWithValue("@password", EncryptedPassword);
                    command.Parameters.AddWithValue("@symbol", username ?? "");
                    // With the field enabled, the encrypted typed password, or "" when nothing was
                    // typed, must equal the stored WebPassword, where a null stored value counts
                    // as "". With the field disabled, DBNull makes the WHERE clause match every
                    // address of the symbol.
                    command.Parameters.AddWithValue("@current", textOld.Enabled ? (object)(string.IsNullOrEmpty(currentPassword) ? "" : Password.Encrypt(currentPassword)) : System.DBNull.Value);
                    connection.Open();
                    // Zero updated rows is reported as a wrong current password. This also happens
                    // when the symbol has no address rows at all.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return "The current password is not correct.";
                    }
                }
            }
            return null;
        }

        private void Accept()
        {
            string error = ChangePassword(textOld.Text, textNew.Text, textConfirm.Text);
            if (error != null)
            {
                XtraMessageBox.Show(this, error, "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog, while after an error the early return
            // keeps it open for another try.
            DialogResult = DialogResult.OK;
        }
    }
}
