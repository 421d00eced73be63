using System;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using RalbeTec.Configuration;
using System.Data.SqlClient;
using log4net;
using System.Collections.Generic;

namespace RalbeTec.Z3950 {

    /// <summary>
    /// Represents a Z39.50 search groups which contains search servers which are configured in the Administration Tool
    /// </summary>
    public class SearchGroup {
        /// <summary>
        /// One logger shared by all instances, named after this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

        /// <summary>
        /// A dictionary containing all Servers for all Search Groups.
        /// </summary>
        /// <remarks>
        /// This avoids the need to query the database multiple times for the same information.
        /// </remarks>
        private static Dictionary<int, Server> allServers = new Dictionary<int, Server>();

        /// <summary>
        /// The site <see cref="allServers"/> was filled for; a group of another site refills it.
        /// </summary>
        private static string allServersSite;

        /// <summary>
        /// Gets or sets the search group number.
        /// </summary>
        /// <value>The search group number.</value>
        public int Number {
            get { return number; }
            set { number = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the default search.
        /// </summary>
        /// <value>The default search.</value>
        public DefaultSearchType DefaultSearch {
            get { return defaultSearch; }
            set { defaultSearch = value; }
        }

        /// <summary>
        /// Gets the servers.
        /// </summary>
        /// <value>The servers.</value>
        public List<Server> Servers {
            get { return servers; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchGroup"/> class.
        /// </summary>
        public SearchGroup() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchGroup"/> class using a data row from the ZSearch table.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        public SearchGroup( DataRow dataRow ) {
            number = dataRow.IsNull( "SearchNumber" ) ? 0 : (int)dataRow["SearchNumber"];
            name = dataRow.IsNull( "SearchName" ) ? string.Empty : (string)dataRow["SearchName"];

            string defaultSearchString = dataRow.IsNull( "DefaultSearch" ) ? string.Empty : (string)dataRow["DefaultSearch"];
            // The stored text must match a DefaultSearchType name; a null or empty column keeps
            // the default value.
            if( defaultSearchString.Length > 0 )
                defaultSearch = (DefaultSearchType)TypeDescriptor.GetConverter( typeof( DefaultSearchType ) ).ConvertFromString( defaultSearchString );

            serverConfigNumbers = dataRow.IsNull( "ServerConfigNumbers" ) ? string.Empty : (string)dataRow["ServerConfigNumbers"];
            // Must run before the loop below, which looks servers up in the shared dictionary.
            // The group's own site picks the servers on a shared server.
            InitializeServerList( dataRow.IsNull( "NVTGC" ) ? Settings.Site : (string)dataRow["NVTGC"] );

            servers = new List<Server>();
            // The field is a comma-separated list of configuration numbers, e.g. "3,7,x" adds
            // servers 3 and 7 if configured; "x" and unknown numbers are skipped silently.
            string[] servernumbers = serverConfigNumbers.Split( ',' );
            for( int i = 0; i < servernumbers.Length; i++ ) {
                int serverNumber;
                if( int.TryParse( servernumbers[i], out serverNumber ) && allServers.ContainsKey( serverNumber ) ) {
                    // Each group gets its own clone so changes to one group's server do not alter
                    // the shared cached instance.
                    servers.Add( (Server)allServers[serverNumber].Clone() );
                }
            }
        }

        /// <summary>
        /// Initializes the server list.
        /// </summary>
        /// <param name="site">The site of the group the servers are for.</param>
        private void InitializeServerList( string site ) {
            // The lock keeps concurrent constructors from filling the dictionary twice; the checks
            // make the load happen only once per site.
            lock( SearchGroup.allServers ) {
                if( SearchGroup.allServers.Count == 0 || SearchGroup.allServersSite != site ) {
                    SearchGroup.allServers.Clear();
                    SearchGroup.allServersSite = site;
                    using( SqlConnection connection = Settings.CreateConnection() ) {
                        SqlCommand command = connection.CreateCommand();

                        // On a shared multi-site server only servers for the group's site are
                        // loaded, so the cache holds that site's servers only.
                        if( Settings.Product == Product.MultiSite && Settings.IsSharedServer ) {
                            command.CommandText = "SELECT * FROM ZServerConfig WHERE NVTGC = @NVTGC ORDER BY ServerConfigNumber";
                            command.Parameters.AddWithValue( "@NVTGC" , site );
                        } else {
                            command.CommandText = "SELECT * FROM ZServerConfig ORDER BY ServerConfigNumber";
                        }

                        SqlDataAdapter adapter = new SqlDataAdapter( command );
                        DataTable serverTable = new DataTable();
                        adapter.Fill( serverTable );

                        foreach( DataRow row in serverTable.Rows ) {
                            Server server = new RalbeTec.Z3950.Server( row );
                            // Duplicate configuration numbers keep the first row by sort order
                            // instead of throwing on Add.
                            if( !allServers.ContainsKey( server.ConfigNumber ) )
                                allServers.Add( server.ConfigNumber , server );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString() {
            return this.name;
        }

        private int number;
        private string name = string.Empty;

        private DefaultSearchType defaultSearch = DefaultSearchType.None;

        private string serverConfigNumbers = string.Empty;

        private List<Server> servers = new List<Server>();
    }
}
