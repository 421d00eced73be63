/*
 * Loads a single stored e-mail from the EmailCopies table into a MailMessage. Plain columns are
 * copied as they are. The EmailType text is mapped to MailType by ParseType. The four address
 * columns are split into MailAddressCollections by AddAddresses. Each Retrieve call opens and
 * closes its own connection.
 */
using System;
using System.Data.SqlClient;
using System.Net.Mail;
using RalbeTec.Configuration;

namespace RalbeTec.Mail
{
    /// <summary>
    /// What an e-mail's reference names (EmailCopies.EmailType): a request ("Transaction"), a
    /// customer ("User"), a lender ("Symbol"), a document delivery request ("DocDel") or a request of
    /// another site on a shared server ("SharedServer").
    /// </summary>
    public enum MailType
    {
        /// <summary>
        /// ParseType falls back to this value for any text it does not recognise, including null or
        /// empty.
        /// </summary>
        ReferenceNumber,
        User,
        Symbol,
        DocumentDelivery,
        SharedServerRequest
    }

    /// <summary>
    /// An e-mail as stored in EmailCopies.
    /// </summary>
    public class MailMessage
    {
        /// <summary>
        /// Only Retrieve sets the ID, through the object initializer.
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// The address collections are created with the object and have no setter, so callers fill
        /// them rather than replace them.
        /// </summary>
        public MailAddressCollection To { get; } = new MailAddressCollection();

        public MailAddressCollection From { get; } = new MailAddressCollection();

        public MailAddressCollection CC { get; } = new MailAddressCollection();

        public MailAddressCollection Bcc { get; } = new MailAddressCollection();

        public string Subject { get; set; }

        public string Body { get; set; }

        public MailType Type { get; set; }

        public string Reference { get; set; }

        public string Status { get; set; }

        /// <summary>The stored e-mail with this ID, or null.</summary>
        public static MailMessage Retrieve(int id)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT ID, EmailType, EMailReference, EMailTo, EMailFrom, EMailCC, EMailBCC, Subject, Body, Status FROM EmailCopies WHERE ID = @ID", connection))
            {
                // The ID is sent as a parameter, never pasted into the SQL text.
                command.Parameters.AddWithValue("@ID", id);
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // With no row for this ID, the method returns null and the reader and
                    // connection are disposed by the using blocks.
                    if (!reader.Read())
                    {
                        return null;
                    }
                    MailMessage message = new MailMessage
                    {
                        ID = id,
                        Subject = reader["Subject"] as string,
                        Body = reader["Body"] as string,
                        Reference = reader["EMailReference"] as string,
                        Status = reader["Status"] as string,
                        Type = ParseType(reader["EmailType"] as string)
                    };
                    AddAddresses(message.To, reader["EMailTo"] as string);
                    AddAddresses(message.From, reader["EMailFrom"] as string);
                    AddAddresses(message.CC, reader["EMailCC"] as string);
                    AddAddresses(message.Bcc, reader["EMailBCC"] as string);
                    return message;
                }
            }
        }

        internal static MailType ParseType(string emailType)
        {
            // Matching ignores surrounding spaces and case. For example, " DocDel " becomes
            // "docdel" and maps to DocumentDelivery, as does "Document Delivery". Null becomes ""
            // and falls to ReferenceNumber.
            switch ((emailType ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "user": return MailType.User;
                case "symbol": return MailType.Symbol;
                case "docdel":
                case "document delivery": return MailType.DocumentDelivery;
                case "sharedserver": return MailType.SharedServerRequest;
                default: return MailType.ReferenceNumber;
            }
        }

        private static void AddAddresses(MailAddressCollection addresses, string list)
        {
            foreach (string address in (list ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    addresses.Add(address.Trim());
                }
                catch (FormatException)
                {
                    // An address that is not valid is left out of the list shown.
                }
            }
        }
    }
}
