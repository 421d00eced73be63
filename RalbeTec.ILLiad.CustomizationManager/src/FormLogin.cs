/*
 * Shows a borderless login dialog that checks the entered username and password against the Staff
 * table. On success it saves the username preference, sets FormMain.AuthorizedNVTGC and closes
 * with DialogResult.OK. The constructor pre-fills the username when remembering was last chosen,
 * and Login_Shown then moves focus to the password box. simpleButtonLogin_Click requires both
 * fields to be non-empty, opens a connection, reads the matching Staff row and checks the access
 * column before the password. Each failure shows a message box and leaves the dialog open.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using log4net;

using RalbeTec.ILLiad.CustomizationManager.Properties;
using RalbeTec.Security.Authentication;
using RalbeTec.ILLiad.DomainLogic;

namespace RalbeTec.ILLiad.CustomizationManager
{
  public partial class FormLogin : XtraForm
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public FormLogin()
    {
      InitializeComponent();
      // The checkbox is restored first, so the saved username is filled in only when remembering
      // was chosen last time.
      checkEditRememberUsername.Checked = Settings.Default.RememberUsername;
      if (checkEditRememberUsername.Checked) textEditLogin.Text = Settings.Default.CurrentUsername;
    }

    private void simpleButtonLogin_Click(object sender, EventArgs e)
    {
      // Both fields are checked even when the first one fails, so every empty box turns red in a
      // single click. A filled box is reset to white, which clears an earlier error colour.
      bool authenticationMayContinue = true;

      //VALIDATE USERNAME
      if (textEditLogin.Text == string.Empty)
      {
        authenticationMayContinue = false;
        textEditLogin.BackColor = System.Drawing.Color.Red;
      }
      else textEditLogin.BackColor = System.Drawing.Color.White;

      //VALIDATE PASSWORD
      if (textEditPassword.Text == string.Empty)
      {
        authenticationMayContinue = false;
        textEditPassword.BackColor = System.Drawing.Color.Red;
      }
      else textEditPassword.BackColor = System.Drawing.Color.White;

      //AUTHENTICATE
      if (authenticationMayContinue)
      {
        try
        {
          // The outer catch handles a SqlException thrown while the query runs. A failure to open
          // the connection is caught separately just below.
          using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
          {
            try
            {
              conn.Open();
            }
            catch (Exception ex)
            {
              // Returning here leaves the dialog open, and the using block still disposes the
              // connection.
              MessageBox.Show("Error connecting to ILLiad database:\n\n" +
                  ex.Message, "Database Connection Error", MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
              return;
            }

            using (SqlCommand comm = new SqlCommand("SELECT * FROM Staff WHERE Username = @Username", conn))
            {
              // The username is passed as a parameter and is not concatenated into the SQL text.
              comm.Parameters.AddWithValue("@Username", textEditLogin.Text);
              using (SqlDataReader reader = comm.ExecuteReader())
              {

                if (reader.HasRows)
                {
                  // Only the first matching row is read. Any further rows with the same username
                  // are ignored.
                  reader.Read();
                  // Asking the reader for a column it does not have throws
                  // IndexOutOfRangeException, which is reported below as an outdated database.
                  try
                  {
                    //Check access before password
                    if (reader["CustomizationManagerAccess"] as string == "Yes")
                    {
                      // The password box text is passed through Password.Encrypt, and the result
                      // is compared as a string with the stored Password column.
                      string hashedPassword = Password.Encrypt(textEditPassword.Text);

                      if (hashedPassword == reader["Password"].ToString())
                      {
                        // Settings are saved only after the password matches, so a failed attempt
                        // never changes the remembered username or checkbox state.
                        Settings.Default.CurrentUsername = textEditLogin.Text;
                        Settings.Default.RememberUsername = checkEditRememberUsername.Checked;
                        Settings.Default.Save();

                        // On a shared server, the staff row's NVTGC value decides the scope. Null
                        // or empty gives "ILL". "all" in any letter case is kept as typed, so
                        // "ALL" stays "ALL". Any other value is replaced by whatever
                        // Sites.GetParent returns for it.
                        if (RalbeTec.Configuration.Settings.IsSharedServer)
                        {
                          string nvtgcResult = reader["NVTGC"] as string;
                          if (!string.IsNullOrEmpty(nvtgcResult))
                          {
                            if (nvtgcResult.ToLower() != "all")
                            {
                              // Sites gets its own new connection, separate from the one the open
                              // reader is still using.
                              Sites sites = new Sites(new RalbeTec.ILLiad.PetaData.UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection()));
                              FormMain.AuthorizedNVTGC = sites.GetParent(nvtgcResult);
                            }
                            else
                            {
                              FormMain.AuthorizedNVTGC = nvtgcResult;
                            }
                          }
                          else
                          {
                            FormMain.AuthorizedNVTGC = "ILL";
                          }
                        }
                        else
                        {
                          FormMain.AuthorizedNVTGC = "ILL";
                        }
                        // Setting DialogResult on a modal form closes it and hands OK back to the
                        // caller.
                        this.DialogResult = DialogResult.OK;
                        log.Info(string.Format("User {0} Authenticated", textEditLogin.Text));
                      }
                      else
                      {
                        MessageBox.Show("Incorrect password", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        log.Info(string.Format("User {0} Incorrect Password", textEditLogin.Text));
                      }
                    }// Check for CM permissions
                    else
                    {
                      MessageBox.Show("This user has not been granted access to Customizaiton Manager.", "Access Disallowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                      log.Info(string.Format("User {0} does not have Customizaiton Manager permissions.", textEditLogin.Text));
                    }
                  }
                  catch (IndexOutOfRangeException ex)
                  {
                    MessageBox.Show("Database structure is not up to date.", "Outdated database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    log.Error(string.Format("INVALID LOGIN: {0} - The Database does not have the required access fields.", textEditLogin.Text), ex);
                  }
                }
                else
                {
                  MessageBox.Show("Unknown username", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  log.Info(string.Format("User {0} Not Found", textEditLogin.Text));
                }
              }
            }
          }
        }
        catch (SqlException ex)
        {
          log.Error("Customization Manager could not connect to the database.  Please verify that the logon settings are correct and that there is a working network connection to the database server..", ex);
          MessageBox.Show(this, "Customization Manager could not connect to the database.  Please verify that the logon settings are corrent and that there is a working network connection to the database server.",
              "Database connection error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
      }//AUTHENTICATE END
    }
    /// <summary>
    /// Focus moves to the password box only when the username was pre-filled, so a remembered user
    /// can type the password straight away.
    /// </summary>
    private void Login_Shown(object sender, EventArgs e)
    {
      if (textEditLogin.Text.Length > 0)
      {
        textEditPassword.Focus();
      }
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal form with Cancel, the same result the designer gives
      // this button.
      this.DialogResult = DialogResult.Cancel;
    }


  }


}
