using System;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A line of a request's history, dated now: the request, what happened and who did it.
    /// </summary>
    public class HistoryEntry : RalbeTec.ILLiad.DomainObjects.History
    {
        public HistoryEntry(int transactionNumber, string entry, string username)
            : base(transactionNumber, entry, username, DateTime.Now)
        {
        }
    }

    /// <summary>
    /// The History table of the requests.
    /// </summary>
    public static class History
    {
        /// <summary>
        /// Writes the entry to the request's history.
        /// </summary>
        public static void Add(RalbeTec.ILLiad.DomainObjects.History entry)
        {
            Transaction.Execute("INSERT INTO History (TransactionNumber, DateTime, Entry, Username) VALUES (@p0, @p1, @p2, @p3)",
                entry.TransactionNumber, entry.DateTime, entry.Entry, entry.Username);
        }

        /// <summary>
        /// Whether the request's history holds the entry.
        /// </summary>
        public static bool InHistory(int transactionNumber, string entry)
        {
            return Transaction.Query("SELECT TransactionNumber FROM History WHERE TransactionNumber = @p0 AND Entry = @p1", transactionNumber, entry).Rows.Count > 0;
        }
    }
}
