/*
 * Builds the client's list windows, each running a SQL query and showing the rows in a read-only
 * grid. FormQueryList holds the shared path. Loading the window calls Refresh, which asks the
 * subclass's CreateCommand for a query, binds it to a fresh connection, fills a new table and puts
 * that table into both Rows and the grid. Subclasses differ in their query and, for some, in what
 * a double-clicked row opens through FormUtility. FormPrintConfigurations stands apart: it lists
 * GlobalSettings.PrintingConfigurations without any query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A window of the main menu that lists rows of the database: the query runs when the window
    /// opens and again on Refresh.
    /// </summary>
    public abstract class FormQueryList : XtraForm, IRefreshable
    {
        /// <summary>
        /// With no new-row line, every grid row is backed by a DataRowView of the bound table,
        /// which the double-click cast relies on.
        /// </summary>
        private readonly DataGridView gridRows = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "gridRows" };

        protected FormQueryList(string caption)
        {
            Text = caption;
            Controls.Add(gridRows);
            // A header cell reports RowIndex -1, so double-clicking it does nothing; other rows
            // pass their underlying DataRow to OpenRow.
            gridRows.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenRow(((DataRowView)gridRows.Rows[e.RowIndex].DataBoundItem).Row); };
        }

        /// <summary>Opens what a double-clicked row shows; a list that opens nothing leaves it empty.</summary>
        protected virtual void OpenRow(DataRow row) { }

        /// <summary>The rows shown.</summary>
        public DataTable Rows { get; private set; }

        /// <summary>
        /// Called afresh on every Refresh; the caller attaches the connection and disposes the
        /// command, so implementations supply only the text and parameters.
        /// </summary>
        protected abstract SqlCommand CreateCommand();

        protected static string ProcessTypeValue(ProcessType processType)
        {
            // The text comes from the TypeDescriptor converter, so any TypeConverter attached to
            // ProcessType decides what is compared with the ProcessType column.
            return TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base runs first, so Load handlers see the form before the first query; the grid
            // stays empty until this Refresh returns.
            base.OnLoad(e);
            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// This is an explicit implementation, so calling Refresh() on the form directly runs
        /// Control.Refresh, which only repaints; requerying needs a call through IRefreshable.
        /// </summary>
        void IRefreshable.Refresh()
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = CreateCommand())
            {
                command.Connection = connection;
                DataTable rows = new DataTable();
                // Fill opens the closed connection itself and closes it again. If the query throws
                // here, Rows and the grid keep their previous table.
                new SqlDataAdapter(command).Fill(rows);
                // Each refresh makes a new table, so code still holding the old Rows keeps the old
                // snapshot.
                Rows = rows;
                gridRows.DataSource = rows;
            }
        }

        /// <summary>The requests of this site in a status, optionally of one process type.</summary>
        protected static SqlCommand RequestsInStatus(string status, ProcessType? processType)
        {
            // With status "In Stacks Searching" and DocumentDelivery, the WHERE becomes
            // TransactionStatus = @Status AND ProcessType = @ProcessType; with null, only the
            // status filters.
            SqlCommand command = new SqlCommand("SELECT TransactionNumber, ProcessType, TransactionStatus, TransactionDate, Username, LoanTitle, PhotoJournalTitle FROM Transactions WHERE TransactionStatus = @Status" + (processType.HasValue ? " AND ProcessType = @ProcessType" : string.Empty) + " ORDER BY TransactionNumber");
            command.Parameters.AddWithValue("@Status", status);
            if (processType.HasValue)
            {
                // This parameter is added only when the clause that names it was appended.
                command.Parameters.AddWithValue("@ProcessType", ProcessTypeValue(processType.Value));
            }
            return command;
        }
    }

    /// <summary>Lender addresses whose symbol, name or address contain the search texts.</summary>
    public class FormLenderList : FormQueryList
    {
        public FormLenderList() : base("Lender Addresses") { }

        public string SearchSymbol { get; set; }

        public string SearchName { get; set; }

        public string SearchAddress { get; set; }

        protected override SqlCommand CreateCommand()
        {
            // ISNULL turns empty names and address lines into '', so an empty search still matches
            // them. The four lines are joined with spaces, so "Main St Springfield" can match text
            // split across Address1 and Address2.
            SqlCommand command = new SqlCommand("SELECT LenderString, AddressNumber, LibraryName, Address1, Address2, Address3, Address4 FROM LenderAddresses WHERE LenderString LIKE @Symbol AND ISNULL(LibraryName, '') LIKE @Name AND (ISNULL(Address1, '') + ' ' + ISNULL(Address2, '') + ' ' + ISNULL(Address3, '') + ' ' + ISNULL(Address4, '')) LIKE @Address ORDER BY LenderString, AddressNumber");
            // A null search becomes "%%", which matches everything. A % or _ typed into a search
            // acts as a LIKE wildcard.
            command.Parameters.AddWithValue("@Symbol", "%" + (SearchSymbol ?? string.Empty) + "%");
            command.Parameters.AddWithValue("@Name", "%" + (SearchName ?? string.Empty) + "%");
            command.Parameters.AddWithValue("@Address", "%" + (SearchAddress ?? string.Empty) + "%");
            return command;
        }

        protected override void OpenRow(DataRow row)
        {
            // AddressNumber goes through Convert, so any integer column type becomes an int.
            FormUtility.OpenLender((string)row["LenderString"], Convert.ToInt32(row["AddressNumber"]));
        }
    }

    /// <summary>Borrowing requests waiting for copyright clearance.</summary>
    public class FormCopyright : FormQueryList
    {
        public FormCopyright() : base("Copyright Clearance") { }

        protected override SqlCommand CreateCommand()
        {
            // A null process type leaves out the ProcessType filter, so requests of every process
            // type in this status appear.
            return RequestsInStatus("Awaiting Copyright Clearance", null);
        }

        protected override void OpenRow(DataRow row)
        {
            FormUtility.OpenRequest(Convert.ToInt32(row["TransactionNumber"]));
        }
    }

    /// <summary>Requests of a process type waiting for the customer to be contacted.</summary>
    public class FormCustomerContact : FormQueryList
    {
        /// <summary>
        /// There is no OpenRow override here, so double-clicking a row opens nothing.
        /// </summary>
        public FormCustomerContact(ProcessType processType) : base("Customer Contact")
        {
            // This is set in the constructor, before OnLoad runs the first query that reads it.
            ProcessType = processType;
        }

        public ProcessType ProcessType { get; private set; }

        protected override SqlCommand CreateCommand()
        {
            return RequestsInStatus("Awaiting Customer Contact", ProcessType);
        }
    }

    /// <summary>Document delivery requests being searched for in the stacks.</summary>
    public class FormDocDelStacksSearch : FormQueryList
    {
        public FormDocDelStacksSearch() : base("Document Delivery Stacks Searching") { }

        protected override SqlCommand CreateCommand()
        {
            return RequestsInStatus("In Stacks Searching", ProcessType.DocumentDelivery);
        }
    }

    /// <summary>Lending requests from DOCLINE waiting to be imported.</summary>
    public class FormDoclineLendingImporting : FormQueryList
    {
        public FormDoclineLendingImporting() : base("Import DOCLINE Lending Requests") { }

        protected override SqlCommand CreateCommand()
        {
            return RequestsInStatus("Imported from DOCLINE", ProcessType.Lending);
        }
    }

    /// <summary>Lending requests whose DOCLINE status is to be updated.</summary>
    public class FormDoclineLendingUpdating : FormQueryList
    {
        public FormDoclineLendingUpdating() : base("Update DOCLINE Lending Requests") { }

        protected override SqlCommand CreateCommand()
        {
            return RequestsInStatus("Awaiting DOCLINE Update", ProcessType.Lending);
        }
    }

    /// <summary>The site's lender groups.</summary>
    public class FormGroupsMaintenance : FormQueryList
    {
        public FormGroupsMaintenance() : base("Groups") { }

        protected override SqlCommand CreateCommand()
        {
            SqlCommand command = new SqlCommand("SELECT GroupNumber, GroupName, DueDateOverride FROM Groups WHERE NVTGC = @Site ORDER BY GroupName");
            // Settings.Site limits the groups to the current site's NVTGC.
            command.Parameters.AddWithValue("@Site", Settings.Site);
            return command;
        }
    }

    /// <summary>The print sessions of the site, newest first.</summary>
    public class FormPrintSessions : FormQueryList
    {
        public FormPrintSessions() : base("Print Sessions") { }

        protected override SqlCommand CreateCommand()
        {
            // DESC lists the newest PrintDateTime first.
            SqlCommand command = new SqlCommand("SELECT SessionID, ProcessType, PrintType, PrintDateTime, ItemsPrinted FROM PrintSessions WHERE NVTGC = @Site ORDER BY PrintDateTime DESC");
            command.Parameters.AddWithValue("@Site", Settings.Site);
            return command;
        }
    }

    /// <summary>The notifications waiting on the web pages for customers.</summary>
    public class FormWebAlerts : FormQueryList
    {
        public FormWebAlerts() : base("Web Alerts") { }

        protected override SqlCommand CreateCommand()
        {
            // There is no site filter or ordering. SELECT * makes the grid's columns whatever the
            // table holds.
            return new SqlCommand("SELECT * FROM UserNotifications");
        }
    }

    /// <summary>The printing configurations of this computer (GlobalSettings.PrintingConfigurations).</summary>
    public class FormPrintConfigurations : XtraForm
    {
        public FormPrintConfigurations()
        {
            Text = "Printer Setup";
            StartPosition = FormStartPosition.CenterParent;
            ListBox list = new ListBox { Dock = DockStyle.Fill, Name = "listConfigurations" };
            // The list is a snapshot taken at construction: later changes to the configurations
            // are not shown, and each entry is displayed by its ToString.
            for (int i = 0; i < GlobalSettings.PrintingConfigurations.Count; i++)
            {
                list.Items.Add(GlobalSettings.PrintingConfigurations[i]);
            }
            Controls.Add(list);
        }
    }
}
