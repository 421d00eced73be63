/*
 * Reads the newest note for a request and for a partner library address, each as one string. Both
 * lookups pass their command to Scalar, which opens the connection only if it was closed and
 * restores that state afterwards. A missing row or a null Note comes back as an empty string,
 * never null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalbeTec.ILLiad.Client.PrintStrategies
{
    /// <summary>
    /// The notes a print row carries: the request's newest note and the newest note kept on the
    /// partner library's address.
    /// </summary>
    public static class TemplateData
    {
        public static string GetTransactionNotes(int transactionNumber, SqlConnection connection)
        {
            using (SqlCommand command = new SqlCommand("SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = @TransactionNumber ORDER BY NoteDate DESC", connection))
            {
                // The parameter is typed as Int so the value is sent as data rather than placed
                // into the SQL text.
                command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                return Scalar(command);
            }
        }

        /// <param name="username">The library notes' owner: the site on a shared server, else "ILL".</param>
        public static string GetLibraryNotes(string symbol, int addressNumber, string username, SqlConnection connection)
        {
            using (SqlCommand command = new SqlCommand("SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = @Symbol AND AddressNumber = @AddressNumber AND NVTGC = @NVTGC ORDER BY NoteDate DESC", connection))
            {
                command.Parameters.Add("@Symbol", SqlDbType.NVarChar).Value = symbol;
                command.Parameters.Add("@AddressNumber", SqlDbType.Int).Value = addressNumber;
                // A null owner is sent as DBNull. Under standard SQL comparison "NVTGC = NULL"
                // matches no row, so a null username yields an empty string.
                command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = (object)username ?? DBNull.Value;
                return Scalar(command);
            }
        }

        private static string Scalar(SqlCommand command)
        {
            // Records whether the caller already had the connection open, so that Scalar leaves it
            // exactly as it found it.
            bool open = command.Connection.State == ConnectionState.Open;
            if (!open)
                command.Connection.Open();
            try
            {
                object value = command.ExecuteScalar();
                // ExecuteScalar gives null when no row matches and DBNull when the newest note's
                // Note column is null. Both cases map to an empty string.
                return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
            }
            finally
            {
                // Closes only a connection this method opened. Because it runs in finally, it also
                // runs when the query throws.
                if (!open)
                    command.Connection.Close();
            }
        }
    }
}
