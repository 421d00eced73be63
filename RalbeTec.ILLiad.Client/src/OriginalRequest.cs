using System.Data;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The citation of a request as the patron first sent it (titles and author), kept when staff
    /// change the request's citation.
    /// </summary>
    public class OriginalRequest
    {
        public OriginalRequest(int transactionNumber)
        {
            TransactionNumber = transactionNumber;
            DataTable table = Transaction.Query("SELECT * FROM OriginalRequest WHERE TransactionNumber = @p0", transactionNumber);
            if (table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                OriginalPhotoJournalTitle = row["OriginalPhotoJournalTitle"] as string;
                OriginalLoanTitle = row["OriginalLoanTitle"] as string;
                OriginalLoanAuthor = row["OriginalLoanAuthor"] as string;
            }
        }

        public int TransactionNumber { get; private set; }

        public string OriginalPhotoJournalTitle { get; set; }

        public string OriginalLoanTitle { get; set; }

        public string OriginalLoanAuthor { get; set; }

        /// <summary>
        /// Writes the original citation of the request.
        /// </summary>
        public void Save()
        {
            Transaction.Execute("DELETE FROM OriginalRequest WHERE TransactionNumber = @p0", TransactionNumber);
            Transaction.Execute("INSERT INTO OriginalRequest (TransactionNumber, OriginalPhotoJournalTitle, OriginalLoanTitle, OriginalLoanAuthor) VALUES (@p0, @p1, @p2, @p3)",
                TransactionNumber, OriginalPhotoJournalTitle, OriginalLoanTitle, OriginalLoanAuthor);
        }
    }
}
