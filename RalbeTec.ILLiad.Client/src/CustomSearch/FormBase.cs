using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    /// <summary>
    /// A custom search: a filter built on the columns of the tables a search form adds, run as SQL
    /// into the results grid, and saved to and loaded from a search file.
    /// </summary>
    public class FormBase : RibbonForm, IRefreshable
    {
        protected RibbonControl ribbon;
        protected RibbonPage ribbonPageSearch;
        protected RibbonPageGroup ribbonPageGroupSearch;
        protected RibbonPageGroup ribbonPageGroupProcess;
        protected BarButtonItem barButtonSearch;
        protected BarButtonItem barButtonSave;
        protected BarButtonItem barButtonExport;
        protected AtlasFilterControl filterControl;
        protected GridControl gridControlResults;
        protected GridView gridViewResults;

        private readonly List<string> queryFields = new List<string>();

        /// <summary>
        /// Where the results were last pressed, so a double-click opens the row under it.
        /// </summary>
        protected System.Drawing.Point _doubleClickPoint;

        public FormBase()
        {
            ribbon = new RibbonControl();
            ribbonPageSearch = new RibbonPage { Text = "Search" };
            ribbonPageGroupSearch = new RibbonPageGroup { Text = "Search" };
            ribbonPageGroupProcess = new RibbonPageGroup { Text = "Process" };
            barButtonSearch = new BarButtonItem { Caption = "Search" };
            barButtonSave = new BarButtonItem { Caption = "Save Search" };
            barButtonExport = new BarButtonItem { Caption = "Export" };
            ribbon.Items.AddRange(new BarItem[] { barButtonSearch, barButtonSave, barButtonExport });
            ribbonPageGroupSearch.ItemLinks.Add(barButtonSearch);
            ribbonPageGroupSearch.ItemLinks.Add(barButtonSave);
            ribbonPageGroupProcess.ItemLinks.Add(barButtonExport);
            ribbonPageSearch.Groups.AddRange(new[] { ribbonPageGroupSearch, ribbonPageGroupProcess });
            ribbon.Pages.Add(ribbonPageSearch);
            barButtonSearch.ItemClick += (s, e) => Search();
            barButtonSave.ItemClick += (s, e) => AskAndSaveSearch();

            filterControl = new AtlasFilterControl { Dock = DockStyle.Top, Height = 200 };
            gridControlResults = new GridControl { Dock = DockStyle.Fill };
            gridViewResults = new GridView();
            gridControlResults.MainView = gridViewResults;
            gridViewResults.GridControl = gridControlResults;
            gridViewResults.OptionsView.ColumnAutoWidth = false;
            gridViewResults.MouseDown += (s, e) => _doubleClickPoint = e.Location;
            Controls.Add(gridControlResults);
            Controls.Add(filterControl);
            Controls.Add(ribbon);

            Load += (s, e) => InitializeSearch();
        }

        /// <summary>
        /// The kind of search ("Request", "User") saved searches are filed under.
        /// </summary>
        protected string SearchName { get; set; }

        /// <summary>
        /// The extension of this search's files.
        /// </summary>
        protected string FileExtension { get; set; }

        /// <summary>
        /// Adds the tables the filter can build conditions on.
        /// </summary>
        protected virtual void InitializeSearch()
        {
        }

        /// <summary>
        /// The SQL that reads the results for the filter's WHERE text.
        /// </summary>
        protected virtual string BuildQuery(string filterString)
        {
            return filterString;
        }

        protected virtual void DoRefresh()
        {
        }

        /// <summary>
        /// A text column of the filter for the field ("Table.Column").
        /// </summary>
        protected virtual FilterColumn GetFilterColumnForField(string fieldName)
        {
            return new UnboundFilterColumn(fieldName, fieldName, typeof(string), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String);
        }

        /// <summary>
        /// A drop-down column of the filter listing the distinct values of the table's column.
        /// </summary>
        protected FilterColumn GetDropDownFilterForDistinctFieldValues(string fieldName, string tableName, string columnName)
        {
            var comboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            DataTable values = Transaction.Query(string.Format("SELECT DISTINCT [{0}] FROM [{1}] WHERE [{0}] IS NOT NULL ORDER BY [{0}]", columnName, tableName));
            foreach (DataRow row in values.Rows)
                comboBox.Items.Add(Convert.ToString(row[0]));
            return new UnboundFilterColumn(fieldName, fieldName, typeof(string), comboBox, FilterColumnClauseClass.String);
        }

        /// <summary>
        /// Adds every column of the table to the filter as "Table.Column".
        /// </summary>
        protected void AddTableToFilter(string tableName, SqlConnection connection)
        {
            using (SqlCommand command = new SqlCommand(string.Format("SELECT TOP 0 * FROM [{0}]", tableName), connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                foreach (DataColumn column in table.Columns)
                {
                    string fieldName = tableName + "." + column.ColumnName;
                    queryFields.Add(fieldName);
                    filterControl.FilterColumns.Add(GetFilterColumnForField(fieldName));
                }
            }
        }

        /// <summary>
        /// Runs the filter and shows what it finds.
        /// </summary>
        public void Search()
        {
            string where = filterControl.FilterCriteria == null ? string.Empty : new FilterQueryParser(queryFields).Parse(filterControl.FilterCriteria);
            gridControlResults.DataSource = Transaction.Query(BuildQuery(where));
            DoRefresh();
        }

        /// <summary>
        /// Asks for the file (in the saved searches folder the main form lists) and saves the filter there.
        /// </summary>
        private void AskAndSaveSearch()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = SearchData.GetDefaultSearchPath(), DefaultExt = FileExtension, Filter = string.Format("{0} Searches (*.{1})|*.{1}", SearchName, FileExtension) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveSearch(dialog.FileName);
            }
        }

        /// <summary>
        /// Saves the filter as a search file, described by its file name.
        /// </summary>
        public void SaveSearch(string fileName)
        {
            SearchData search = new SearchData { SearchName = SearchName, SearchDescription = Path.GetFileNameWithoutExtension(fileName), FilterString = filterControl.FilterString ?? string.Empty };
            search.SaveToFile(fileName);
        }

        /// <summary>
        /// Puts a saved search's filter back and runs it.
        /// </summary>
        public void LoadSearch(SearchData search)
        {
            if (search.FilterString == null)
                search.LoadDetailData();
            filterControl.FilterString = search.FilterString;
            Search();
        }

        void IRefreshable.Refresh()
        {
            Search();
        }
    }
}
