using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using RalbeTec.Configuration;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Represents all Z39.50 search groups which are configured in the Administration Tool
    /// </summary>
    public class SearchGroups : List<SearchGroup> {

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchGroups"/> class.
        /// </summary>
        public SearchGroups() {
            Initialize(Settings.Site);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchGroups"/> class.
        /// </summary>
        /// <param name="site">The site.</param>
        public SearchGroups(string site) {
            Initialize(site);
        }

        /// <summary>
        /// Loads one search group per row, in SortOrder order; an empty table leaves this list
        /// empty.
        /// </summary>
        private void Initialize(string site) {
            using (SqlConnection connection = Settings.CreateConnection()) {
                SqlCommand command = connection.CreateCommand();
                
                // Site filtering applies only on a shared multi-site server; elsewhere the site
                // argument is ignored and all groups load.
                if (Settings.Product == Product.MultiSite && Settings.IsSharedServer) {
                    command.CommandText = "SELECT * FROM ZSearches WHERE NVTGC = @NVTGC ORDER BY SortOrder";
                    command.Parameters.AddWithValue("@NVTGC", site);
                }
                else {
                    command.CommandText = "SELECT * FROM ZSearches ORDER BY SortOrder";
                }
                
                DataTable searchTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(searchTable);

                // Each group constructor may hit the database once to fill the shared server
                // cache, while this connection is still open.
                foreach (DataRow row in searchTable.Rows)
                    this.Add(new SearchGroup(row));
            }
        }
    }
}
