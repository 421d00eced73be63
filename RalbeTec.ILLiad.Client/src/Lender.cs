/*
 * Reads, edits and writes one LenderAddresses row by mapping its columns onto the inherited
 * LenderAddress properties through reflection. Columns builds a case-insensitive map from column
 * name to property once. The constructor uses that map to fill properties from a data reader, and
 * Save uses it to build the UPDATE. The static helpers Scalar and Execute open a new connection
 * for each statement and bind their values positionally as @p0, @p1 and so on. Merge moves
 * requests and notes to another address and then calls Delete, which refuses while any request
 * still points at the address.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// One address of a lending library (a row of LenderAddresses), as the client's forms edit it:
    /// read by symbol and address number (and site), saved, deleted and merged.
    /// </summary>
    public class Lender : LenderAddress
    {
        public Lender()
        {
        }

        public Lender(string lenderString, int addressNumber) : this(lenderString, addressNumber, null)
        {
        }

        public Lender(string lenderString, int addressNumber, string site)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @symbol AND AddressNumber = @number" +
                (string.IsNullOrEmpty(site) ? "" : " AND NVTGC = @site"), connection))
            {
                command.Parameters.AddWithValue("@symbol", lenderString ?? "");
                command.Parameters.AddWithValue("@number", addressNumber);
                if (!string.IsNullOrEmpty(site))
                    command.Parameters.AddWithValue("@site", site);
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new ApplicationException("Lender does not exist");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property;
                        // Result columns missing from Columns are skipped, and DBNull becomes
                        // null. Properties of type int get Convert.ToInt32 of the value, and every
                        // other property is given the value's string form.
                        if (Columns.TryGetValue(reader.GetName(i), out property))
                            property.SetValue(this, reader.IsDBNull(i) ? null : (property.PropertyType == typeof(int) ? (object)Convert.ToInt32(reader.GetValue(i)) : Convert.ToString(reader.GetValue(i))), null);
                    }
                }
            }
        }

        /// <summary>
        /// Each of these properties reads and writes the same inherited member under another name,
        /// so a change made through either name is the one Save writes.
        /// </summary>
        public string Nvtgc { get { return NVTGC; } set { NVTGC = value; } }

        public string OdysseyAddress { get { return OdysseyIP; } set { OdysseyIP = value; } }

        public bool IsOdysseyOverridden { get { return OverrideOdyssey; } set { OverrideOdyssey = value; } }

        public bool IsBlocked { get { return Blocked; } set { Blocked = value; } }

        public bool OverrideIfm { get { return OverrideIFM; } set { OverrideIFM = value; } }

        public bool Efts { get { return EFTS; } set { EFTS = value; } }

        public bool IsTrustedSender { get { return TrustedSender; } set { TrustedSender = value; } }

        public bool IsTrustedSenderOverridden { get { return TrustedSenderOverride; } set { TrustedSenderOverride = value; } }

        public string CopyCharge { get { return LibCopyCharge; } set { LibCopyCharge = value; } }

        public string LoanCharge { get { return LibLoanCharge; } set { LibLoanCharge = value; } }

        public string BillingMethod { get { return LibBillingMethod; } set { LibBillingMethod = value; } }

        public bool IsoEnabled { get { return ISO; } set { ISO = value; } }

        public string IsoIPAddress { get { return ISOIPAddress; } set { ISOIPAddress = value; } }

        public string IsoRequesterId { get { return ISORequesterID; } set { ISORequesterID = value; } }

        public string IsoTransport { get { return ISOTransport; } set { ISOTransport = value; } }

        public string IsoEmailAddress { get { return ISOEMailAddress; } set { ISOEMailAddress = value; } }

        public string IsoAutoUpdateAddress { get { return ISOAutoUpdateAddress; } set { ISOAutoUpdateAddress = value; } }

        /// <summary>
        /// Billing is due unless the lender's billing category for the kind of request is empty or
        /// "Exempt".
        /// </summary>
        public bool IsBillingRequiredForRequest(Transaction transaction)
        {
            // A null transaction or any request type other than Loan uses the article category.
            // For example, " exempt " is trimmed and matched without regard to case, which gives
            // false, while "Invoice" gives true.
            string category = transaction != null && transaction.RequestType == RequestType.Loan
                ? LoanBillingCategory : ArticleBillingCategory;
            return !string.IsNullOrWhiteSpace(category) && !category.Trim().Equals("Exempt", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes every column of this address back to its row.
        /// </summary>
        public void Save()
        {
            // The key columns stay out of the SET list and go into the WHERE clause. Parameter
            // numbers count only the columns that are set, so with three of them the SQL reads
            // "[A] = @p0, [B] = @p1, [C] = @p2". The WHERE clause has no NVTGC condition, so it
            // updates every row with this symbol and number.
            List<string> sets = new List<string>();
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand { Connection = connection })
            {
                int i = 0;
                foreach (KeyValuePair<string, PropertyInfo> column in Columns)
                {
                    if (column.Key == "LenderString" || column.Key == "AddressNumber")
                        continue;
                    sets.Add(string.Format("[{0}] = @p{1}", column.Key, i));
                    // A null property value is bound as DBNull so that the column is written as
                    // NULL.
                    command.Parameters.AddWithValue("@p" + i, column.Value.GetValue(this, null) ?? DBNull.Value);
                    i++;
                }
                command.CommandText = "UPDATE LenderAddresses SET " + string.Join(", ", sets) + " WHERE LenderString = @symbol AND AddressNumber = @number";
                command.Parameters.AddWithValue("@symbol", LenderString);
                command.Parameters.AddWithValue("@number", AddressNumber);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a new address for the symbol, numbered one above its highest address.
        /// </summary>
        public static Lender Create(string lenderString)
        {
            // The next number comes from ISNULL(MAX) + 1. A symbol with no addresses gets 1, and
            // one with addresses 1, 2 and 5 gets 6. The new row is stamped with the current site
            // and then loaded back without a site filter.
            int number = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(AddressNumber), 0) + 1 FROM LenderAddresses WHERE LenderString = @p0", lenderString));
            Execute("INSERT INTO LenderAddresses (LenderString, AddressNumber, NVTGC) VALUES (@p0, @p1, @p2)", lenderString, number, Settings.Site);
            return new Lender(lenderString, number);
        }

        public static void Delete(string lenderString, int addressNumber, string site)
        {
            // Requests are counted by symbol and number on every site. While any request remains,
            // nothing is deleted and an InvalidOperationException is thrown.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Transactions WHERE LendingLibrary = @p0 AND LenderAddressNumber = @p1", lenderString, addressNumber)) > 0)
                throw new InvalidOperationException(string.Format("The address {0} {1} cannot be deleted because it is currently associated with one or more requests.", lenderString, addressNumber));
            // @p2 is always bound, even when an empty site leaves it out of the SQL. A non-empty
            // site limits the delete to that site's row.
            Execute("DELETE FROM LenderAddresses WHERE LenderString = @p0 AND AddressNumber = @p1" + (string.IsNullOrEmpty(site) ? "" : " AND NVTGC = @p2"), lenderString, addressNumber, site);
        }

        /// <summary>
        /// True when another address of the symbol has the same shipping and billing lines.
        /// </summary>
        public static bool IsDuplicateAddress(string lenderString, string address1, string address2, string address3, string address4,
            string billingAddress1, string billingAddress2, string billingAddress3, string billingAddress4)
        {
            // ISNULL on the columns, together with ?? "" on the arguments, makes a null line match
            // both a null and an empty one. The query counts every address of the symbol whose
            // eight lines match, without leaving out any address number.
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM LenderAddresses WHERE LenderString = @p0 AND ISNULL(Address1, '') = @p1 AND ISNULL(Address2, '') = @p2 " +
                "AND ISNULL(Address3, '') = @p3 AND ISNULL(Address4, '') = @p4 AND ISNULL(BAddress1, '') = @p5 AND ISNULL(BAddress2, '') = @p6 " +
                "AND ISNULL(BAddress3, '') = @p7 AND ISNULL(BAddress4, '') = @p8", lenderString, address1 ?? "", address2 ?? "", address3 ?? "", address4 ?? "",
                billingAddress1 ?? "", billingAddress2 ?? "", billingAddress3 ?? "", billingAddress4 ?? "")) > 0;
        }

        /// <summary>
        /// Moves the requests and notes of the source address to the destination address and
        /// deletes the source address.
        /// </summary>
        public static void Merge(Lender source, Lender destination)
        {
            // The symbol is compared without regard to case and the address number exactly.
            if (string.Equals(source.LenderString, destination.LenderString, StringComparison.OrdinalIgnoreCase) && source.AddressNumber == destination.AddressNumber)
                throw new InvalidOperationException("A lender address cannot be merged into itself.");

            // Requests and notes must be repointed before the delete, because Delete throws while
            // any Transactions row still names the source. Each statement runs as a separate
            // command on its own connection.
            Execute("UPDATE Transactions SET LendingLibrary = @p0, LenderAddressNumber = @p1 WHERE LendingLibrary = @p2 AND LenderAddressNumber = @p3",
                destination.LenderString, destination.AddressNumber, source.LenderString, source.AddressNumber);
            Execute("UPDATE LibraryNotes SET Symbol = @p0, AddressNumber = @p1 WHERE Symbol = @p2 AND AddressNumber = @p3",
                destination.LenderString, destination.AddressNumber, source.LenderString, source.AddressNumber);
            // Passing the source's own NVTGC limits the delete to the source row's site.
            Delete(source.LenderString, source.AddressNumber, source.Nvtgc);
        }

        /// <summary>
        /// Adds a note to an address (LibraryNotes), dated now and, on a shared server, kept for
        /// this site.
        /// </summary>
        public static void AddNote(string lenderString, int addressNumber, string note, string staffUsername)
        {
            // NVTGC is null unless the server is shared. NoteDate is the client's local time.
            Execute("INSERT INTO LibraryNotes (Symbol, AddressNumber, NVTGC, NoteDate, Note, AddedBy) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                lenderString, addressNumber, Settings.IsSharedServer ? Settings.Site : null, DateTime.Now, note, staffUsername);
        }

        public static void DeleteNote(int noteId)
        {
            Execute("DELETE FROM LibraryNotes WHERE NoteId = @p0", noteId);
        }

        /// <summary>
        /// A static cache shared by all instances, built on the first use of Columns.
        /// </summary>
        private static Dictionary<string, PropertyInfo> _columns;

        /// <summary>
        /// The LenderAddresses columns, by the column names of the LenderAddress properties.
        /// </summary>
        private static Dictionary<string, PropertyInfo> Columns
        {
            get
            {
                if (_columns == null)
                {
                    Dictionary<string, PropertyInfo> columns = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                    // DeclaredOnly takes only the properties declared on LenderAddress itself, so
                    // the wrapper properties declared on Lender never become columns.
                    foreach (PropertyInfo property in typeof(LenderAddress).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        // Properties marked with IgnoreAttribute and indexers are skipped, because
                        // neither maps to a column.
                        if (property.IsDefined(typeof(IgnoreAttribute), true) || property.GetIndexParameters().Length > 0)
                            continue;
                        ColumnAttribute column = (ColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ColumnAttribute));
                        // The column name is the ColumnAttribute's Name when one is given,
                        // otherwise the property name. A later property with the same name
                        // replaces the earlier one, and the comparer matches reader column names
                        // regardless of case.
                        columns[column != null && column.Name != null ? column.Name : property.Name] = property;
                    }
                    _columns = columns;
                }
                return _columns;
            }
        }

        private static SqlCommand Command(SqlConnection connection, string sql, object[] values)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            // values[i] becomes @p{i}, with null bound as DBNull. Every value is bound whether or
            // not the SQL refers to it. The caller disposes the returned command.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        private static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = Command(connection, sql, values))
            {
                connection.Open();
                // Returns the first column of the first row of the result.
                return command.ExecuteScalar();
            }
        }

        private static void Execute(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = Command(connection, sql, values))
            {
                connection.Open();
                // Runs one statement on a new connection, which is opened here and closed on
                // leaving the using block.
                command.ExecuteNonQuery();
            }
        }
    }
}
