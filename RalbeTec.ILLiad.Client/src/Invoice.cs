/*
 * Loads a transaction's BorrowingInvoices row into editable properties and writes it back by
 * replacing that row. The constructor fills the properties from the first matching row. Save
 * deletes every row for the transaction before it inserts the current values, so a row need not
 * exist before Save.
 */
using System;
using System.Data;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The lender's invoice of a borrowing request: its number, the item amount and other fees,
    /// and when it was dated and entered.
    /// </summary>
    public class Invoice
    {
        public Invoice(int transactionNumber, DataSet dataSet)
        {
            TransactionNumber = transactionNumber;
            DataTable table = Transaction.Query("SELECT * FROM BorrowingInvoices WHERE TransactionNumber = @p0", transactionNumber);
            // With no row the properties keep their defaults: a null invoice number, zero amounts
            // and null dates. With several rows only the first is read.
            if (table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                InvoiceNumber = row["InvoiceNumber"] as string;
                // A null amount loads as 0, so once Save runs it is stored as 0 rather than null.
                ItemAmount = row["ItemAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["ItemAmount"]);
                OtherFees = row["OtherFees"] == DBNull.Value ? 0 : Convert.ToDecimal(row["OtherFees"]);
                InvoiceDate = row["InvoiceDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["InvoiceDate"]);
                EntryDate = row["EntryDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["EntryDate"]);
            }
        }

        public int TransactionNumber { get; private set; }

        public string InvoiceNumber { get; set; }

        public decimal ItemAmount { get; set; }

        public decimal OtherFees { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public DateTime? EntryDate { get; set; }

        public void Save()
        {
            // Deleting first means Save works the same whether or not the transaction already has
            // an invoice row.
            Delete(TransactionNumber);
            Transaction.Execute("INSERT INTO BorrowingInvoices (TransactionNumber, InvoiceNumber, ItemAmount, OtherFees, InvoiceDate, EntryDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                TransactionNumber, InvoiceNumber, ItemAmount, OtherFees, InvoiceDate, EntryDate);
        }

        public static void Delete(int transactionNumber)
        {
            Transaction.Execute("DELETE FROM BorrowingInvoices WHERE TransactionNumber = @p0", transactionNumber);
        }
    }
}
