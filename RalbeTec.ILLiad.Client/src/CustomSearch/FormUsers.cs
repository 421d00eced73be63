/*
 * Provides the user search window. It registers the Users and UserNotes tables with the search
 * filter and turns the filter text into a SQL query over Users. It also offers drop-down value
 * lists for several user fields. Result rows are colored by their Cleared value, and Enter or a
 * double-click on a data row opens that user by Username. The overridden members supply the table,
 * query and filter details that FormBase works with.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using log4net;

using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using Config = RalbeTec.Configuration;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


#endregion

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    public class FormUsers : FormBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;

        public FormUsers()
        {
            InitializeComponent();

            Tag = Resources.User16;

            gridViewResults.DoubleClick += gridViewResults_DoubleClick;
            gridViewResults.KeyDown += gridViewResults_KeyDown;
            //Set up coloring on grid rows based on username clearance
            gridViewResults.RowStyle += gridViewResults_RowStyle;
        }

        /// <summary>
        /// Only data rows, which have non-negative handles, are styled. A Cleared text of exactly
        /// "dis", in any case, takes the disavowed color and stops there. Otherwise any text
        /// starting with "b", such as "B" or "Blocked", takes the blocked color. All other values
        /// keep the default color.
        /// </summary>
        private void gridViewResults_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string userClearance = gridView.GetRowCellDisplayText(e.RowHandle, "Cleared");
                if (userClearance.Equals("dis", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorUserDisavowed;
                    return;
                }

                if (userClearance.StartsWith("b", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorUserBlocked;
                }
            }
        }

        private void gridViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            //[Enter]
            if (e.KeyCode == Keys.Return)
            {
                // The wait cursor is set before the user is opened and restored in finally, even
                // if opening throws; when no data row is focused, nothing is opened.
                Cursor.Current = Cursors.WaitCursor;
                DataRow dataRow = gridViewResults.GetDataRow(gridViewResults.FocusedRowHandle);

                try
                {
                    if (dataRow != null)
                    {
                        FormUtility.OpenUser(dataRow["Username"].ToString());
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void gridViewResults_DoubleClick(object sender, EventArgs e)
        {
            // Hit testing uses the stored _doubleClickPoint rather than the current mouse
            // position. Only a click inside a data row opens a user, so group rows and empty space
            // are ignored.
            GridHitInfo hi = gridViewResults.CalcHitInfo(_doubleClickPoint);
            if (hi.InRow)
            {
                if (gridViewResults.IsDataRow(hi.RowHandle))
                {
                    DataRow dataRow = gridViewResults.GetDataRow(hi.RowHandle);
                    string username = dataRow["Username"].ToString();

                    try
                    {
                        FormUtility.OpenUser(username);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        protected override void InitializeSearch()
        {
            // SearchName and FileExtension are set before the connection opens, so they hold even
            // when adding the tables fails.
            SearchName = "User";
            FileExtension = "iurp";

            // Open the connection to the database.
            using (SqlConnection connection = Config.Settings.CreateConnection())
            {
                try
                {
                    connection.Open();
                    // Both tables are added over one open connection. If either step throws, the
                    // error is logged, with the full exception only at debug level, and a message
                    // box is shown instead of the exception propagating.
                    AddTableToFilter("Users", connection);
                    AddTableToFilter("UserNotes", connection);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error adding tables to the filter control ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                        log.Error(ex);

                    XtraMessageBox.Show(this, "Error adding the tables to the search filter.",  "Error initializing the filter.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        protected override string BuildQuery(string filterString)
        {
            // Get main query text.
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT * FROM Users ");


            string filterExpression = filterString;

            // The join is added only when the filter names a UserNotes column in the
            // "[UserNotes]." form. For example, "[UserNotes].[Note] LIKE '%x%'" yields the SELECT,
            // then the LEFT JOIN, then WHERE with the filter in parentheses. An empty filter
            // yields just the SELECT.
            if (filterExpression.Contains("[UserNotes]."))
            {
                queryString.AppendLine("LEFT JOIN UserNotes ON (Users.Username = UserNotes.Username) ");
            }

            if (filterExpression.Length > 0)
            {
                queryString.AppendLine("WHERE ");
                queryString.AppendLine(string.Format("({0})", filterExpression));
            }

            return queryString.ToString();
        }

        protected override FilterColumn GetFilterColumnForField(string fieldName)
        {
            // Six user fields get a drop-down built from the distinct values of that Users column;
            // every other field uses the base class's filter column.
            switch (fieldName)
            {
                case "Users.Department":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "Department");

                case "Users.Status":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "Status");

                case "Users.NVTGC":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "NVTGC");

                case "Users.NotificationMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "NotificationMethod");

                case "Users.DeliveryMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "DeliveryMethod");

                case "Users.LoanDeliveryMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "LoanDeliveryMethod");

            }

            return base.GetFilterColumnForField(fieldName);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while base disposal
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout that sets sizes, DPI scaling, the icon and the ribbon key tip.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsers));
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Size = new System.Drawing.Size(486, 143);
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.KeyTip = "PO";
            // 
            // FormUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(486, 416);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormUsers";
            this.Text = "FormUsers";
            this.ResumeLayout(false);
        }
    }
}
