using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using RalbeTec.Oclc.ResourceSharing;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Fills an OCLC work form from a transaction as the WorkFormMapping table says: each row of a
    /// work form type names a field of the item request and its value, in which &lt;#Column&gt;
    /// tags stand for columns of the transaction (for example "&lt;#PhotoJournalVolume&gt;").
    /// </summary>
    public class WorkFormMapping
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly int transactionNumber;
        private readonly ItemRequest itemRequest;

        public WorkFormMapping(int transactionNumber, ItemRequest itemRequest)
        {
            this.transactionNumber = transactionNumber;
            this.itemRequest = itemRequest;
        }

        /// <summary>
        /// Applies the mappings of the work form type (Article, Loan or a blank work form name).
        /// </summary>
        public void MapFields(string workFormType)
        {
            DataTable mappings = new DataTable();
            DataTable transaction = new DataTable();
            using (SqlConnection connection = Settings.CreateConnection())
            {
                string sql = "SELECT FieldName, Mapping FROM WorkFormMapping WHERE WorkFormType = @WorkFormType";
                if (Settings.IsSharedServer)
                    sql += " AND NVTGC = @NVTGC";
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@WorkFormType", workFormType ?? string.Empty);
                    if (Settings.IsSharedServer)
                        command.Parameters.AddWithValue("@NVTGC", Settings.Site);
                    new SqlDataAdapter(command).Fill(mappings);
                }
                using (SqlCommand command = new SqlCommand("SELECT * FROM Transactions WHERE TransactionNumber = @TransactionNumber", connection))
                {
                    command.Parameters.AddWithValue("@TransactionNumber", transactionNumber);
                    new SqlDataAdapter(command).Fill(transaction);
                }
            }

            DataRow row = transaction.Rows.Count > 0 ? transaction.Rows[0] : null;
            foreach (DataRow mapping in mappings.Rows)
            {
                string fieldName = Convert.ToString(mapping["FieldName"]);
                PropertyInfo property = typeof(ItemRequest).GetProperty(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                if (property == null || property.PropertyType != typeof(string) || !property.CanWrite)
                {
                    log.WarnFormat("Work form mapping names no text field of the request: {0}", fieldName);
                    continue;
                }
                string value = Regex.Replace(Convert.ToString(mapping["Mapping"]), @"<#([\w\.]+)>", match =>
                {
                    string column = match.Groups[1].Value;
                    if (column.StartsWith("Transactions.", StringComparison.OrdinalIgnoreCase))
                        column = column.Substring("Transactions.".Length);
                    return row != null && row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : string.Empty;
                });
                property.SetValue(itemRequest, value.Trim(), null);
            }
        }
    }
}
