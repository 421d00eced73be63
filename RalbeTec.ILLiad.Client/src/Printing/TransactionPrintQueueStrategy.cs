/*
 * Builds and caches a DataTable holding one transaction's print data, queried from SQL Server with
 * columns and joins chosen by the transaction's process type. The constructor checks the
 * transaction and assigns ProcessType, whose setter picks the spreadsheet output file name. On its
 * first call, GetDataTable runs one query, fills the note columns of the first row, and keeps the
 * table. Later calls return that same table until Dispose releases it. When DeletePrintQueue is
 * true, the WHERE clause matches no row, so only the column layout comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Utility;
using log4net;
using System.Text;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.PrintStrategies
{
    internal class TransactionPrintQueueStrategy : IPrintStrategy, IDisposable
    {
        /// <summary>
        /// Cached query result: null before GetDataTable's first call and again after Dispose.
        /// </summary>
        private DataTable _resultsTable;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected Transaction _transaction;
        private ProcessType _processType;

        #region IPrintStrategy Members

        public ProcessType ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                if (_processType != value)
                {
                    _processType = value;
                }
                // Runs on every assignment, even when the value is unchanged, so XlsOutputFile
                // always follows the current type. Any type other than Borrowing, DocDel or
                // Lending throws here.
                SetXlsOutputFile(_processType);
            }
        }

        public string TemplateDocuments { get; protected set; }

        public string XlsOutputFile { get; protected set; }

        public bool PerformTemplateMerge { get; protected set; }

        public bool DeletePrintQueue { get; protected set; }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A false argument comes from the finalizer, which leaves the managed DataTable alone;
        /// only an explicit Dispose releases it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_resultsTable != null)
                {
                    _resultsTable.Dispose();
                    _resultsTable = null;
                }
            }
        }

        ~TransactionPrintQueueStrategy()
        {
            Dispose(disposing: false);
        }

        /// <summary>
        /// Leaves _transaction null and ProcessType unassigned, so XlsOutputFile stays null until
        /// ProcessType is set.
        /// </summary>
        protected TransactionPrintQueueStrategy()
        {

        }

        private void SetXlsOutputFile(ProcessType processType)
        {
            switch (processType)
            {
                // Borrowing and DocDel share one output file; Lending gets its own.
                case ProcessType.Borrowing:
                case ProcessType.DocDel:
                    XlsOutputFile = "Printed.xlsx";
                    break;

                case ProcessType.Lending:
                    XlsOutputFile = "LPrinted.xlsx";
                    break;

                default:
                    throw new InvalidOperationException(
                        "Transaction must have a valid ProcessType");
            }
        }

        public TransactionPrintQueueStrategy(Transaction transaction)
        {
            // A null transaction and one with no ProcessType both raise ArgumentNullException.
            if (transaction == null || !transaction.ProcessType.HasValue)
            {
                throw new ArgumentNullException("transaction", "Transaction is a required parameter and must be a valid transaction");
            }

            _transaction = transaction;

            // Goes through the property rather than the field so that XlsOutputFile is set at
            // construction.
            ProcessType = _transaction.ProcessType.Value;

            PerformTemplateMerge = false;

            TemplateDocuments = string.Empty;
        }
        #endregion

        /// <summary>
        /// Get the table of transactions to print.
        /// </summary>
        /// <returns>The transaction table.</returns>
        public virtual DataTable GetDataTable()
        {
            // The table is built only once. Later calls skip the database even if the
            // transaction's fields have changed since.
            if (_resultsTable == null)
            {
                _resultsTable = new DataTable();

                string[] tables = new string[0];
                string columnString = string.Empty;
                string joins = string.Empty;
                switch (ProcessType)
                {
                    case ProcessType.Borrowing:
                    case ProcessType.DocDel:
                        tables = new[] { "Transactions", "Users", "LocalInfo" };
                        // COALESCE takes the transaction's own delivery method and web value,
                        // falling back to the user's when they are NULL. Notes starts as an empty
                        // string and is filled after the query.
                        columnString =
                            string.Format(@"COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0}, N'' as Notes",
                            PrintQueryHelper.BuildColumnString(tables, ProcessType));
                        joins = @"INNER JOIN Users ON Transactions.Username = Users.Username
                                  LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC";
                        break;

                    case ProcessType.Lending:
                        tables = new[] { "Transactions", "ShippingAddresses", "LenderAddresses", "LendingRequests", "LocalInfo" };
                        columnString =
                            string.Format(@"{0}, LenderAddresses.LibraryName as LenderAddressLibraryName, N'' as Notes, N'' as Notes_1, LenderAddresses.BorrowingDeptEmail as EmailAddress",
                            PrintQueryHelper.BuildColumnString(tables, ProcessType));
                        // Users is joined even though it is not in the tables list, because the
                        // LocalInfo join is keyed on Users.NVTGC. Notes and Notes_1 are empty
                        // placeholders filled below.
                        joins = @"INNER JOIN Users ON Transactions.Username = Users.Username                                  
                                  LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber
                                  LEFT JOIN LenderAddresses ON Transactions.LendingLibrary = LenderAddresses.LenderString and Transactions.LenderAddressNumber = LenderAddresses.AddressNumber
                                  LEFT JOIN LendingRequests ON Transactions.TransactionNumber = LendingRequests.TransactionNumber
                                  LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC";
                        break;

                    default:
                        throw new InvalidOperationException("The transaction does not have a valid process type");
                }

                // One connection stays open across the main query and the note lookups, which
                // receive it as an argument.
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    try
                    {
                        using (SqlCommand command = connection.CreateCommand())
                        {
                            StringBuilder query = new StringBuilder();
                            query.AppendLine("SELECT " + columnString);
                            query.AppendLine("FROM Transactions");
                            query.AppendLine(joins);
                            if (!DeletePrintQueue)
                            {
                                query.AppendLine("WHERE Transactions.TransactionNumber = @TransactionNumber");
                                // The transaction number is bound as an Int parameter rather than
                                // written into the SQL text.
                                command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = _transaction.TransactionNumber;
                            }
                            else
                            {
                                // A column never differs from itself, and a NULL comparison is not
                                // true, so no row passes. The fill still gives the table its
                                // columns.
                                query.AppendLine("WHERE Transactions.TransactionNumber <> Transactions.TransactionNumber");
                            }

                            command.CommandText = query.ToString();
                            SqlDataAdapter adapter = new SqlDataAdapter(command);
                            adapter.Fill(_resultsTable);
                        }


                        if (!DeletePrintQueue)
                        {
                            // Only the first row is written. If the query found no row, Rows[0]
                            // throws, and the catch below logs and rethrows. The cached table
                            // stays set, so a later call returns it without querying again.
                            _resultsTable.Rows[0]["Notes"] =
                                TemplateData.GetTransactionNotes(_transaction.TransactionNumber, connection);

                            // Library notes are fetched only for Lending, and only when the
                            // lending library, address number and username are all present.
                            if (_processType == ProcessType.Lending)
                            {
                                if (!string.IsNullOrEmpty(_transaction.LendingLibrary))
                                {
                                    if (_transaction.LenderAddressNumber.HasValue && !string.IsNullOrEmpty(_transaction.Username))
                                    {
                                        // On a shared server, the username comes from the row's
                                        // Transactions.Username column; otherwise the fixed name
                                        // "ILL" is passed.
                                        var username = Settings.IsSharedServer
                                            ? (_resultsTable.Rows[0]["Transactions.Username"] as string)
                                            : "ILL";
                                        _resultsTable.Rows[0]["Notes_1"] =
                                            TemplateData.GetLibraryNotes(
                                                _transaction.LendingLibrary, _transaction.LenderAddressNumber.Value,
                                                username, connection);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message is always logged, but the full exception is logged only when
                        // debug logging is on. The bare throw keeps the original stack trace for
                        // the caller.
                        log.ErrorFormat("An error occured retrieving a table for printing. {0}", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                        throw;
                    }
                }
            }
            return _resultsTable;
        }
    }
}
