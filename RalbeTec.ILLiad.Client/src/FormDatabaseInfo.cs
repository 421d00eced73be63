/*
 * Lists the client's connection details and logged-on site and staff user in a two-column list. It
 * tests the connection by counting the rows of the Transactions table. ReadInformation does all
 * the reading and is called from the constructor, so building the form runs the query
 * synchronously on the calling thread.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Shows the database connection the client uses (from the logon settings file), the site and
    /// staff member, and whether the database answers.
    /// </summary>
    public class FormDatabaseInfo : XtraForm
    {
        private readonly ListView listInfo = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true, Name = "listInfo" };

        public FormDatabaseInfo()
        {
            Text = "Database Information";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 260);
            MinimizeBox = false;
            listInfo.Columns.Add("Setting", 150);
            listInfo.Columns.Add("Value", 290);
            Controls.Add(listInfo);
            foreach (var item in ReadInformation())
            {
                listInfo.Items.Add(new ListViewItem(new[] { item.Item1, item.Item2 }));
            }
        }

        /// <summary>The rows the form shows, as name and value.</summary>
        internal static Tuple<string, string>[] ReadInformation()
        {
            SqlConnectionStringBuilder builder = Settings.LogonSettings.ConnectionSettings;
            string status;
            // Any failure, from opening the connection to running the query, becomes the Status
            // text, so the form still opens with the other rows filled.
            try
            {
                using (SqlConnection connection = Settings.CreateConnection())
                using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM Transactions", connection))
                {
                    connection.Open();
                    // ExecuteScalar returns the row count, giving text such as Connected (1234
                    // requests).
                    status = string.Format("Connected ({0} requests)", command.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                status = string.Format("Not connected ({0})", ex.Message);
            }
            // Server, database and login come from the settings builder, not from the opened
            // connection, so they are shown even when the connection failed.
            return new[]
            {
                Tuple.Create("Server", builder.DataSource),
                Tuple.Create("Database", builder.InitialCatalog),
                Tuple.Create("Login", builder.UserID),
                Tuple.Create("Shared server", Settings.IsSharedServer ? "Yes" : "No"),
                Tuple.Create("Site", Settings.Site),
                Tuple.Create("Staff user", Settings.StaffUsername),
                Tuple.Create("Status", status)
            };
        }
    }
}
