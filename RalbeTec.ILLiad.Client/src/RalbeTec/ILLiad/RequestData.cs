using System;
using System.Collections.Generic;
using System.Data;
using RalbeTec.ILLiad.Client;

namespace RalbeTec.ILLiad
{
    /// <summary>
    /// The parts of a request that a <see cref="RequestData"/> loads; the tables of its DataSet are
    /// named after these values.
    /// </summary>
    [Flags]
    public enum RequestDataInfo
    {
        None = 0,
        Transaction = 1,
        User = 2,
        Lender = 4,
        History = 8,
        Tracking = 16,
        Notes = 32,
        NotificationHistory = 64,
        SmsHistory = 128,
        UserInformation = 256,
        LenderInformation = 512,
        LenderAddresses = 1024,
        Billing = 2048,
        Invoice = 4096,
        ExternalRequest = 8192,
        UserAccounts = 16384,
        StaffUseNotes = 32768,
        ReasonForNo = 65536,
        LendingStringData = 131072,
        Scanning = 262144,
        WorldCatAdditionalInformation = 524288,
        OCLCCollectionData = 1048576,
        OCLCLocalHoldings = 2097152,
        OCLCLocalHoldingsDetails = 4194304,
        Request = Transaction | User | Lender,
        All = -1
    }

    public class RequestDataRefreshingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public RequestDataRefreshingEventArgs(RequestDataInfo refreshedInfo)
        {
            RefreshedInfo = refreshedInfo;
        }

        /// <summary>
        /// The parts about to be loaded again.
        /// </summary>
        public RequestDataInfo RefreshedInfo { get; private set; }
    }

    public class RequestDataRefreshedEventArgs : EventArgs
    {
        public RequestDataRefreshedEventArgs(RequestDataInfo refreshedInfo)
        {
            RefreshedInfo = refreshedInfo;
        }

        public RequestDataInfo RefreshedInfo { get; private set; }
    }

    /// <summary>
    /// One request with what belongs to it: the transaction, its user and lender, and the tables of
    /// its history, tracking, notes and notifications, loaded by <see cref="RequestDataInfo"/>.
    /// </summary>
    public class RequestData
    {
        // The SQL each table of the DataSet is read with; @p0 is the transaction number, @p1 the
        // user name, @p2 the lender symbol.
        private static readonly Dictionary<RequestDataInfo, string> tableQueries = new Dictionary<RequestDataInfo, string>
        {
            { RequestDataInfo.History, "SELECT * FROM History WHERE TransactionNumber = @p0 ORDER BY DateTime" },
            { RequestDataInfo.Tracking, "SELECT * FROM Tracking WHERE TransactionNumber = @p0 ORDER BY DateTime" },
            { RequestDataInfo.Notes, "SELECT * FROM Notes WHERE TransactionNumber = @p0 ORDER BY NoteDate" },
            { RequestDataInfo.NotificationHistory, "SELECT * FROM EmailCopies WHERE TransactionNumber = @p0 ORDER BY EMailDate" },
            { RequestDataInfo.SmsHistory, "SELECT * FROM SMSCopies WHERE Reference = CAST(@p0 AS nvarchar(255)) ORDER BY NotificationDate" },
            { RequestDataInfo.UserInformation, "SELECT * FROM Users WHERE UserName = @p1" },
            { RequestDataInfo.LenderInformation, "SELECT * FROM LenderAddresses WHERE LenderString = @p2" },
            { RequestDataInfo.LenderAddresses, "SELECT * FROM LenderAddresses WHERE LenderString = @p2" },
            { RequestDataInfo.Billing, "SELECT * FROM BillingDetails WHERE TransactionNumber = @p0" },
            { RequestDataInfo.Invoice, "SELECT * FROM Invoices WHERE TransactionNumber = @p0" },
            { RequestDataInfo.ExternalRequest, "SELECT * FROM ExternalRequests WHERE TransactionNumber = @p0" },
            { RequestDataInfo.UserAccounts, "SELECT a.* FROM UserAccounts a INNER JOIN UserAccountsLink l ON l.InternalNo = a.InternalNo WHERE l.Username = @p1" },
        };

        private readonly DataSet dataSet = new DataSet();

        public RequestData(int transactionNumber) : this(transactionNumber, RequestDataInfo.All)
        {
        }

        public RequestData(int transactionNumber, RequestDataInfo info)
        {
            TransactionNumber = transactionNumber;
            Refresh(info);
        }

        public event EventHandler<RequestDataRefreshingEventArgs> Refreshing;

        public event EventHandler<RequestDataRefreshedEventArgs> Refreshed;

        public int TransactionNumber { get; private set; }

        public Client.Transaction Transaction { get; set; }

        public User User { get; set; }

        public Lender Lender { get; set; }

        /// <summary>
        /// The citation as the patron first sent it.
        /// </summary>
        public OriginalRequest OriginalRequest { get; set; }

        public DataSet DataSet { get { return dataSet; } }

        /// <summary>
        /// The table loaded under the name, or null.
        /// </summary>
        public DataTable this[string tableName]
        {
            get { return dataSet.Tables.Contains(tableName) ? dataSet.Tables[tableName] : null; }
        }

        /// <summary>
        /// Loads everything again.
        /// </summary>
        public void Refresh()
        {
            Refresh(RequestDataInfo.All);
        }

        /// <summary>
        /// Loads the parts named by info again.
        /// </summary>
        public void Refresh(RequestDataInfo info)
        {
            if (Refreshing != null)
            {
                RequestDataRefreshingEventArgs refreshing = new RequestDataRefreshingEventArgs(info);
                Refreshing(this, refreshing);
                if (refreshing.Cancel)
                    return;
            }

            if ((info & RequestDataInfo.Transaction) == RequestDataInfo.Transaction || Transaction == null)
            {
                Transaction = new Client.Transaction(TransactionNumber);
                OriginalRequest = new OriginalRequest(TransactionNumber);
            }

            if ((info & RequestDataInfo.User) == RequestDataInfo.User)
            {
                User = null;
                if (!string.IsNullOrEmpty(Transaction.Username))
                {
                    try
                    {
                        User = new User(Transaction.Username);
                    }
                    catch (ApplicationException)
                    {
                        // A request may name a user that has no row.
                    }
                }
            }

            if ((info & RequestDataInfo.Lender) == RequestDataInfo.Lender)
            {
                Lender = null;
                if (!string.IsNullOrEmpty(Transaction.LendingLibrary) && Transaction.LenderAddressNumber.HasValue)
                {
                    try
                    {
                        Lender = new Lender(Transaction.LendingLibrary, Transaction.LenderAddressNumber.Value);
                    }
                    catch (ApplicationException)
                    {
                        // A request may name a lender that has no address row.
                    }
                }
            }

            foreach (KeyValuePair<RequestDataInfo, string> query in tableQueries)
            {
                if ((info & query.Key) != query.Key)
                    continue;
                string name = query.Key.ToString();
                if (dataSet.Tables.Contains(name))
                    dataSet.Tables.Remove(name);
                DataTable table = Client.Transaction.Query(query.Value, TransactionNumber, Transaction.Username ?? "", Transaction.LendingLibrary ?? "");
                table.TableName = name;
                dataSet.Tables.Add(table);
            }

            if (Refreshed != null)
                Refreshed(this, new RequestDataRefreshedEventArgs(info));
        }

        /// <summary>
        /// Drops what was loaded.
        /// </summary>
        public void Clear()
        {
            Transaction = null;
            OriginalRequest = null;
            User = null;
            Lender = null;
            dataSet.Tables.Clear();
        }
    }
}
