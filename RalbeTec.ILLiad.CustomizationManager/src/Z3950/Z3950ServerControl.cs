using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using RalbeTec.ILLiad.CustomizationManager.EventArguments;

namespace RalbeTec.ILLiad.CustomizationManager.Z3950
{
    /// <summary>
    /// Editor of a Z39.50 server (a row of ZServerConfig). A new server starts from a profile of
    /// ZProfiles, whose Settings hold Column=Value lines of ZServerConfig.
    /// </summary>
    public class Z3950ServerControl : ZRecordControl
    {
        public event EventHandler<ZServerEventArgs> ServerChanges;

        protected override string TableName { get { return "ZServerConfig"; } }
        protected override string IdColumn { get { return "ServerConfigNumber"; } }
        protected override string RecordKind { get { return "server"; } }

        public void InitFromServerConfigNumber(string serverConfigNumber, string nvtgc)
        {
            LoadRecord(int.Parse(serverConfigNumber), nvtgc);
        }

        /// <summary>
        /// A new server of the site, filled in from the named profile.
        /// </summary>
        public void InitNewFromProfileName(string profileName, string nvtgc)
        {
            LoadRecord(0, nvtgc);

            string settings = null;
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT Settings FROM ZProfiles WHERE ProfileName = @ProfileName", connection))
            {
                command.Parameters.AddWithValue("@ProfileName", profileName);
                connection.Open();
                settings = command.ExecuteScalar() as string;
            }

            if (EditorFor("Name") != null) EditorFor("Name").Text = profileName;
            using (StringReader reader = new StringReader(settings ?? string.Empty))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int equals = line.IndexOf('=');
                    if (equals <= 0) continue;
                    var editor = EditorFor(line.Substring(0, equals).Trim());
                    if (editor != null) editor.Text = line.Substring(equals + 1).Trim();
                }
            }
        }

        public void SaveServerToDB()
        {
            if (SaveRecord())
            {
                ServerChanges?.Invoke(this, new ZServerEventArgs(RecordNumber));
            }
        }

        public void RefreshServerData()
        {
            if (!IsNew) LoadRecord(RecordNumber, nvtgc);
        }

        /// <summary>
        /// Deletes the server and takes its number out of the searches that used it.
        /// </summary>
        public void DeleteServer()
        {
            int number = RecordNumber;
            if (!DeleteRecord()) return;

            DataTable searches = new DataTable();
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT SearchNumber, ServerConfigNumbers FROM ZSearches", connection))
                {
                    adapter.Fill(searches);
                }
                connection.Open();
                foreach (DataRow row in searches.Rows)
                {
                    List<string> numbers = new List<string>((row["ServerConfigNumbers"] as string ?? string.Empty).Split(','));
                    if (numbers.RemoveAll(s => s.Trim() == number.ToString()) == 0) continue;
                    using (SqlCommand command = new SqlCommand("UPDATE ZSearches SET ServerConfigNumbers = @Numbers WHERE SearchNumber = @SearchNumber", connection))
                    {
                        command.Parameters.AddWithValue("@Numbers", string.Join(",", numbers));
                        command.Parameters.AddWithValue("@SearchNumber", row["SearchNumber"]);
                        command.ExecuteNonQuery();
                    }
                    OnSearchChanged(Convert.ToInt32(row["SearchNumber"]));
                }
            }
            ServerChanges?.Invoke(this, new ZServerEventArgs(number));
        }

        protected override void SaveFromCheck()
        {
            SaveServerToDB();
        }
    }
}
