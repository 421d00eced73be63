using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager
{
    /// <summary>
    /// Base of the editors of one customization key (a row of the Customization table per site):
    /// the stored value of the site picked in the location list, its tracking rows and the value
    /// of every site. The derived editors show and save them.
    /// </summary>
    public abstract class BaseCustomizationKeyItem : BaseCustomizationItem
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private DataView locations;
        private DataTable trackingTable;
        private DataTable viewAllSitesTable;

        /// <summary>
        /// The site (NVTGC) whose row is edited; starts on the work group shown.
        /// </summary>
        protected string selectedLocation;

        public string Description { get; set; }

        /// <summary>
        /// The stored value of the key for the selected site.
        /// </summary>
        public abstract string Value { get; set; }

        protected BaseCustomizationKeyItem(string name, string desc, string category, string subCategory)
            : base(CustomizationItemType.Key, name, category, subCategory)
        {
            this.Description = desc;
            this.selectedLocation = FormMain.CurrentNVTGC;
        }

        /// <summary>
        /// The sites the location list offers: those with a row for this key that belong to the
        /// work group shown (on a shared server, the group and its children), in the one column,
        /// "Column", the location list's designer shows.
        /// </summary>
        protected DataView deliveryLocations
        {
            get
            {
                if (locations == null)
                {
                    List<string> sites = new List<string>();
                    foreach (DataRow row in Query("SELECT NVTGC FROM Customization WHERE CustKey = @KeyName ORDER BY NVTGC", null).Rows)
                    {
                        string site = row["NVTGC"] as string;
                        if (site == null) continue;
                        bool inGroup = site.Equals(FormMain.CurrentNVTGC, StringComparison.OrdinalIgnoreCase)
                            || (FormMain.IsSharedServer && FormMain.SharedSites.GetParent(site).Equals(FormMain.CurrentNVTGC, StringComparison.OrdinalIgnoreCase));
                        if (inGroup) sites.Add(site);
                    }
                    if (!sites.Contains(selectedLocation)) sites.Insert(0, selectedLocation);
                    DataTable table = new DataTable("Locations");
                    table.Columns.Add("Column", typeof(string));
                    sites.ForEach(site => table.Rows.Add(site));
                    locations = table.DefaultView;
                }
                return locations;
            }
        }

        /// <summary>
        /// Every site's value of the key, with a Checked column (1 or 0) the all-sites grid edits.
        /// </summary>
        protected DataTable ViewAllSitesTable
        {
            get
            {
                if (viewAllSitesTable == null)
                {
                    viewAllSitesTable = new DataTable("AllSites");
                    viewAllSitesTable.Columns.Add("NVTGC", typeof(string));
                    viewAllSitesTable.Columns.Add("Value", typeof(string));
                    viewAllSitesTable.Columns.Add("Checked", typeof(int));
                }
                return viewAllSitesTable;
            }
        }

        /// <summary>
        /// Reads the selected site's value and description, its tracking rows and every site's
        /// value again from the database.
        /// </summary>
        public override void RefreshDataFromDatabase()
        {
            try
            {
                DataTable key = Query("SELECT Value, Description FROM Customization WHERE CustKey = @KeyName AND NVTGC = @NVTGC", selectedLocation);
                if (key.Rows.Count > 0)
                {
                    this.Value = key.Rows[0]["Value"] as string;
                    this.Description = key.Rows[0]["Description"] as string;
                }

                if (trackingTable != null)
                {
                    DataTable tracking = Query("SELECT ChangedTime, ChangedBy, ValueChangedFrom, ValueChangedTo FROM CustomizationTracking WHERE CustKey = @KeyName AND NVTGC = @NVTGC ORDER BY ChangedTime DESC, ID DESC", selectedLocation);
                    trackingTable.Clear();
                    trackingTable.Merge(tracking);
                }

                DataTable allSites = Query("SELECT NVTGC, Value FROM Customization WHERE CustKey = @KeyName ORDER BY NVTGC", null);
                ViewAllSitesTable.Clear();
                foreach (DataRow row in allSites.Rows)
                {
                    ViewAllSitesTable.Rows.Add(row["NVTGC"], row["Value"], 0);
                }
            }
            catch (SqlException ex)
            {
                log.ErrorFormat("Could not read the customization key {0} for {1}.", this.ItemName, selectedLocation);
                log.Error("Exception:", ex);
            }
        }

        /// <summary>
        /// Fills the tracking grid with the key's change rows, or hides its page when tracking is
        /// off.
        /// </summary>
        protected void InitializeTracking(GridView gridView, XtraTabPage trackingPage)
        {
            bool trackingEnabled = FormCustomization.GetInstance() != null && FormCustomization.GetInstance().IsTrackingEnabled;
            trackingPage.PageVisible = trackingEnabled;
            if (!trackingEnabled)
            {
                return;
            }

            trackingTable = Query("SELECT ChangedTime, ChangedBy, ValueChangedFrom, ValueChangedTo FROM CustomizationTracking WHERE CustKey = @KeyName AND NVTGC = @NVTGC ORDER BY ChangedTime DESC, ID DESC", selectedLocation);
            gridView.GridControl.DataSource = trackingTable;
        }

        private DataTable Query(string sql, string site)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@KeyName", this.ItemName);
                if (site != null)
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@NVTGC", site);
                }
                adapter.Fill(table);
            }
            return table;
        }
    }
}
