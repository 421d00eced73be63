/*
 * Turns the text of a request email into a saved transaction. It reads tag rows for a named import
 * from the EmailImport table, pulls each field's value from the HTML-stripped text with
 * GetValueByTag, and finds or creates a user. It then saves a new transaction and writes the
 * extracted fields into the Transactions and Users tables with parameterized UPDATE statements.
 * The raw email text is stored against the transaction number, and status changes end the run.
 * ImportEmail reports success as a bool; exceptions are logged and turned into false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using RalbeTec.ILLiad.Client;
using RalbeTec.Configuration;
using System.Data.SqlClient;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.Utility
{
    public static class EmailImporter
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Accepts identifiers of letters, digits and underscores that do not start with a digit.
        /// For example, "LoanTitle" passes, while "Loan Title" and "1Field" fail. Field names are
        /// placed straight into SQL text, so only names that match are used.
        /// </summary>
        private static readonly Regex columnNameRegex = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        public static bool ImportEmail(string emailText, string importName)
        {
            return ImportEmail(emailText, importName, ProcessType.Borrowing);
        }

        /// <summary>
        /// The steps run in a fixed order. The transaction must exist and be saved before its
        /// number can be used for the data update, the stored email text and the status changes.
        /// </summary>
        public static bool ImportEmail(string emailText, string importName, ProcessType processType)
        {
            log.Debug("Starting email import process...");

            try
            {
                // The untouched text is kept for SaveImportData, while parsing works on the
                // HTML-stripped copy.
                string emailImportText = emailText;

                Customization c = Customization.Create(Settings.Site);

                emailText = RemoveHtml(emailText);

                // Retrieve data for import.
                DataTable emailImportTransactions = GetImportData(importName, "Transactions");
                // Both a failed lookup (null) and an import with no configured rows end the import
                // before anything is written.
                if (emailImportTransactions == null || emailImportTransactions.Rows.Count == 0)
                {
                    return false;
                }

                //Check if we already have a user.
                string username = string.Empty;
                // The Username row's tag is read on its own here, because the user must be settled
                // before the transaction can be created.
                var tagResult = emailImportTransactions.Select("FieldName = 'Username'");
                if (tagResult.Length > 0)
                {
                    string userTag = (string)tagResult[0]["TagValue"];
                    username = GetValueByTag(emailText, userTag);
                }

                Transaction newTransaction = null;
                bool existingUser = false;

                if (User.Exists(username))
                {
                    log.Debug("User exists. Creating transaction");
                    newTransaction = new Transaction(username, processType);
                    existingUser = true;
                }
                else if (c.ReadBoolean("EMailImportAutoUserRecord", false) && !string.IsNullOrEmpty(username))
                {
                    log.Debug("Auto user record enabled. Attempting to create user.");
                    //We can log an error or throw an exception when this method can't create a new user.
                    GenerateUser(username);
                    newTransaction = new Transaction(username, processType);

                    // Update user data on the transaction.
                    DataTable emailImportUsers = GetImportData(importName, "Users");
                    string userTag = string.Empty;
                    Dictionary<string, string> userData = new Dictionary<string, string>();

                    // Each Users row yields a value from its tag, or its DefaultValue when one is
                    // set. Empty results are dropped, so those columns keep what GenerateUser
                    // wrote.
                    foreach (DataRow row in emailImportUsers.Rows)
                    {
                        if (row["DefaultValue"] != DBNull.Value)
                        {
                            userTag = GetValueByTag(emailText, (string)row["TagValue"], (string)row["DefaultValue"]);
                        }
                        else
                        {
                            userTag = GetValueByTag(emailText, (string)row["TagValue"]);
                        }

                        if (userTag != string.Empty)
                        {
                            // Dictionary.Add throws on a repeated FieldName; the outer catch then
                            // logs the error and returns false.
                            userData.Add((string)row["FieldName"], userTag);
                        }
                    }

                    UpdateUserData(username, userData);
                    log.Debug("User data updated");
                    existingUser = true;
                }
                else //We have to determine a username from somewhere...
                {
                    // An unknown user without auto-creation gets a placeholder owner, which is the
                    // logon account on a shared server and "Unmatched" otherwise. existingUser
                    // stays false, which later sets the verification status.
                    log.Debug("Attempting to determine default user.");
                    if (Settings.IsSharedServer)
                    {
                        newTransaction = new Transaction(Settings.LogonAccount.Username, processType);
                    }
                    else
                    {
                        newTransaction = new Transaction("Unmatched", processType);
                    }
                }

                if (newTransaction != null)
                {
                    newTransaction.Save();
                }

                Dictionary<string, string> transactionData = new Dictionary<string, string>();

                // Parse request type.
                log.Debug("Attempting to determine request type.");
                // The loan marker is read from a customization key numbered by the first row's
                // EMailNumber; for example, EMailNumber 2 reads "EMailImport2LoanTag". Text
                // containing that marker is a Loan, and anything else is an Article.
                if (emailText.Contains(c.ReadString($"EMailImport{(int)emailImportTransactions.Rows[0]["EMailNumber"]}LoanTag")))
                {
                    transactionData.Add("RequestType", "Loan");
                }
                else
                {
                    transactionData.Add("RequestType", "Article");
                }

                log.Debug("Attempting to determine process type");
                // This column value comes from the first configuration row, not from the
                // processType argument used to build the transaction.
                transactionData.Add("ProcessType", (string)emailImportTransactions.Rows[0]["ProcessType"]);

                log.Debug("Parsing transaction data.");
                string transactionTag = "";
                foreach (DataRow row in emailImportTransactions.Rows)
                {
                    if (row["DefaultValue"] != DBNull.Value)
                    {
                        transactionTag = GetValueByTag(emailText, (string)row["TagValue"], (string)row["DefaultValue"]);
                    }
                    else
                    {
                        transactionTag = GetValueByTag(emailText, (string)row["TagValue"]);
                    }

                    // An empty extracted value is left out of the update, so the column keeps the
                    // value the new transaction was saved with.
                    if (transactionTag != string.Empty)
                    {
                        transactionData.Add((string)row["FieldName"], transactionTag);
                    }
                }

                // Update transaction.
                UpdateTransactionData(newTransaction.TransactionNumber, transactionData);

                // Import the data into the email import database.
                SaveImportData(newTransaction.TransactionNumber, emailImportText);

                // Set transaction status
                Transaction.SetStatus(newTransaction.TransactionNumber, "Imported from EMail", Settings.StaffUsername);

                // A transaction with a placeholder user gets "Awaiting User Verification" on top
                // of "Imported from EMail".
                if (!existingUser)
                {
                    Transaction.SetStatus(newTransaction.TransactionNumber, "Awaiting User Verification", Settings.StaffUsername);
                }
                else
                {
                    // The status key is built from the email number and the request type; for
                    // example, EMailImport2ArticleStatus. When it is unset the method returns
                    // false, even though the transaction, its data and the raw text have already
                    // been saved.
                    if (string.IsNullOrEmpty(c.ReadString($"EMailImport{(int)emailImportTransactions.Rows[0]["EMailNumber"]}{transactionData["RequestType"]}Status")))
                    {
                        log.Error("Failed to update transaction status after import! Could not determine the email import status.");
                        return false;
                    }

                    Transaction.SetStatus(newTransaction.TransactionNumber, c.ReadString($"EMailImport{(int)emailImportTransactions.Rows[0]["EMailNumber"]}{transactionData["RequestType"]}Status"), Settings.StaffUsername);
                }

                return true;
            }
            catch (Exception x)
            {
                log.Error("An error occurred while attempting to import a transaction from email.", x);
                return false;
            }
        }

        #region Private Methods

        /// <summary>
        /// Stores the raw email text against the transaction in the BorrowingRequests table,
        /// whatever process type was used.
        /// </summary>
        private static void SaveImportData(int transactionNumber, string importData)
        {
            using (SqlConnection cnn = Settings.CreateConnection())
            {
                SqlCommand command = new SqlCommand("INSERT INTO BorrowingRequests (TransactionNumber, RequestText) VALUES (@TransactionNumber, @RequestText)", cnn);
                command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                command.Parameters.Add("@RequestText", SqlDbType.Text).Value = importData;

                cnn.Open();
                command.ExecuteNonQuery();
            }
        }

        private static bool IsValidColumnName(string name)
        {
            return name != null && columnNameRegex.IsMatch(name);
        }

        private static void UpdateUserData(string username, Dictionary<string, string> userData)
        {
            SqlCommand command = new SqlCommand();

            string sqlCommand = string.Empty;
            foreach (string key in userData.Keys)
            {
                // Column names cannot be SQL parameters, so a name is only accepted after passing
                // the identifier pattern; the values themselves go in as NVarChar parameters.
                if (!IsValidColumnName(key))
                {
                    log.WarnFormat("Skipping invalid field name: {0}", key);
                    continue;
                }

                sqlCommand += string.Format("{0} = @{0}, ", key, userData[key]);
                command.Parameters.Add(string.Format("@{0}", key), SqlDbType.NVarChar).Value = userData[key];
            }
            // Trimming spaces and commas removes the trailing ", " left by the loop.
            sqlCommand = sqlCommand.Trim(new char[] { ' ', ',' });

            // When no valid field remains, no connection is opened and nothing is updated.
            if (sqlCommand != string.Empty)
            {
                using (SqlConnection cnn = Settings.CreateConnection())
                {
                    command.CommandText = string.Format("UPDATE Users SET {0} WHERE Username = @Username", sqlCommand);
                    command.Connection = cnn;
                    command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = username;

                    cnn.Open();

                    log.Debug("Attempting to update user data...");
                    log.DebugFormat("Command Text:{0}", command.CommandText);

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Works like UpdateUserData, except that a "Notes" value becomes a staff note instead of a
        /// column, and "Username" is skipped because the transaction's user was set when it was
        /// created.
        /// </summary>
        private static void UpdateTransactionData(int transactionNumber, Dictionary<string, string> transactionData)
        {
            SqlCommand command = new SqlCommand();

            string sqlCommand = string.Empty;
            foreach (string key in transactionData.Keys)
            {
                if (key == "Notes")
                {
                    Transaction.AddNote(transactionNumber, transactionData[key], Settings.StaffUsername, "Staff");
                }
                else if(key != "Username")
                {
                    if (!IsValidColumnName(key))
                    {
                        log.WarnFormat("Skipping invalid field name: {0}", key);
                        continue;
                    }

                    sqlCommand += string.Format("{0} = @{0}, ", key, transactionData[key]);
                    command.Parameters.Add(string.Format("@{0}", key), SqlDbType.NVarChar).Value = transactionData[key];
                }
            }
            sqlCommand = sqlCommand.Trim(new char[] { ' ', ',' });

            if (sqlCommand != string.Empty)
            {
                using (SqlConnection cnn = Settings.CreateConnection())
                {
                    command.CommandText = string.Format("UPDATE Transactions SET {0} WHERE TransactionNumber = @TransactionNumber", sqlCommand);
                    command.Connection = cnn;
                    command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                    
                    log.Debug("Attempting to update transaction data...");
                    log.DebugFormat("Command Text: {0}", command.CommandText);

                    cnn.Open();
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts a minimal user row with "Not Entered" in the name fields. NVTGC is the logon
        /// account's username on a shared server and "ILL" otherwise.
        /// </summary>
        private static void GenerateUser(string username)
        {
            using (SqlConnection cnn = Settings.CreateConnection())
            {
                //We need to set the NVTGC to the current logon NVTGC. If they're on shared hosting use the NVTGC on the logon credentials, otherwise just throw in 'ILL' for now.
                SqlCommand command = new SqlCommand("INSERT INTO Users (Username, LastName, FirstName, SSN, NVTGC) VALUES (@Username, N'Not Entered', N'Not Entered', N'Not Entered', @NVTGC)", cnn);
                command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = username;

                if (Settings.IsSharedServer)
                {
                    command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = Settings.LogonAccount.Username;
                }
                else
                {
                    command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = "ILL";
                }

                cnn.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Turns br tags into newlines before the other tags are removed. GetValueByTag ends each
        /// value at a line break, so a value followed by a br would otherwise run on into the next
        /// field.
        /// </summary>
        private static string RemoveHtml(string text)
        {
            //Replace break tags with line breaks
            Regex regex = new System.Text.RegularExpressions.Regex("<\\s*?br\\s*?/?\\s*?\\>");
            text = regex.Replace(text, "\n");

            // Remove all HTML tags
            Regex filterRegex = new Regex("<[^>]*\\>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            text = filterRegex.Replace(text, "");

            // Remove all HTML elements along with their content
            Regex removeAllRegex = new Regex("<\\s*?([A-Z][A-Z0-9]*)\b[^>]*>.*?<\\s*?/\\1\\s*?>");
            text = removeAllRegex.Replace(text, "");

            return text;
        }

        /// <summary>
        /// Gets a value out of a string based on a tag using regular expressions. 
        /// Example: "Transaction Number: 8543275" with tag "Transaction Number" will return "8543275".
        /// </summary>
        /// <param name="text">The string being worked on.</param>
        /// <param name="tag">The search string.</param>
        /// <returns></returns>
        private static string GetValueByTag(string text, string tag)
        {
            return GetValueByTag(text, tag, string.Empty);
        }

        /// <summary>
        /// Gets a value out of a string based on a tag using regular expressions. 
        /// Example: "Transaction Number: 8543275" with tag "Transaction Number" will return "8543275".
        /// </summary>
        /// <param name="text">The string being worked on.</param>
        /// <param name="tag">The search string.</param>
        /// <param name="defaultValue">The default value to return if a matching result isn't found.</param>
        /// <returns></returns>
        private static string GetValueByTag(string text, string tag, string defaultValue)
        {
            if (tag == null || tag.Trim() == string.Empty)
            {
                return defaultValue;
            }

            // The tag is escaped, so its characters match literally, and the match ignores case.
            // Group 1 lazily takes everything up to the first \n or \r, so a value on the final
            // line with no line break after it is not captured. For example, the tag "Transaction
            // Number:" on "Transaction Number: 8543275\n" gives "8543275".
            string pattern = string.Format(@"{0}\s*(.*?)(:?\n|\r)", Regex.Escape(tag));

            Regex rg = new Regex(pattern, RegexOptions.IgnoreCase);

            Match match = rg.Match(text);
            string n = string.Empty;
            if (match.Groups.Count > 1)
            {
                // A tag followed directly by a line break gives an empty string rather than
                // defaultValue; callers treat that as no value.
                n = match.Groups[1].Value;
                //Remove all non printable characters
                char[] chars = n.ToCharArray();
                n = "";
                for (int i = 0; i < chars.Length; i += 1)
                {
                    // Only printable ASCII (32 to 126) is kept, so tabs and non-ASCII letters such
                    // as "é" are dropped before trimming.
                    if (chars[i] >= 32 && chars[i] < 127)
                    {
                        n += chars[i].ToString();
                    }
                }
                return n.Trim();
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Loads every EmailImport row for one import name and target table. Returns an empty table
        /// when none are configured, and null after logging when the query fails.
        /// </summary>
        private static DataTable GetImportData(string importName, string tableName)
        {
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection cnn = Settings.CreateConnection())
                {
                    SqlCommand command = new SqlCommand("SELECT * FROM EmailImport WHERE EMailImportName = @EmailImportName AND TableName = @TableName", cnn);
                    command.Parameters.Add("@EmailImportName", SqlDbType.NVarChar).Value = importName;
                    command.Parameters.Add("@TableName", SqlDbType.NVarChar).Value = tableName;

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    sda.Fill(dt);
                }
                return dt;
            }
            catch (Exception x)
            {
                log.Error("An error occurred while attempting to fetch import data from the EmailImports table.", x);
                log.DebugFormat("EMailImportName: {0}, TableName: {1}", importName, tableName);
                return null;
            }
        }

        #endregion
    }
}
