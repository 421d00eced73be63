using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A row of Transactions as the client's forms use it: read by number or from a grid row,
    /// saved back, and routed to a new status (with its tracking entry).
    /// </summary>
    public class Transaction : RalbeTec.ILLiad.DomainObjects.Transaction, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised after a status change made with SetStatus, unless the caller asks otherwise.
        /// </summary>
        public static event CustomRoutingEventHandler CustomRouting;

        /// <summary>
        /// Raised after Save wrote the row.
        /// </summary>
        public event EventHandler Saved;

        /// <summary>
        /// Raised when a property set through this class changes its value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // The column values as last read or saved; IsModified compares against them.
        private Dictionary<string, object> savedValues = new Dictionary<string, object>();

        public Transaction()
        {
        }

        public Transaction(int transactionNumber)
        {
            DataTable table = Query("SELECT * FROM Transactions WHERE TransactionNumber = @p0", transactionNumber);
            if (table.Rows.Count == 0)
                throw new ApplicationException(string.Format("Transaction {0} does not exist", transactionNumber));
            Fill(table.Rows[0]);
            Remember();
        }

        public Transaction(DataRow row)
        {
            Fill(row);
        }

        /// <summary>
        /// A new request of the user, not yet in the database; Save writes it under the next
        /// free number.
        /// </summary>
        public Transaction(string username, ProcessType processType)
        {
            Username = username;
            ProcessType = processType;
            TransactionDate = DateTime.Now;
            CreationDate = DateTime.Now;
            IsNew = true;
        }

        /// <summary>
        /// Whether the request has not been saved yet.
        /// </summary>
        [Ignore]
        public bool IsNew { get; internal set; }

        /// <summary>
        /// Whether a column differs from what was last read or saved.
        /// </summary>
        [Ignore]
        public bool IsModified
        {
            get
            {
                foreach (KeyValuePair<string, PropertyInfo> column in Columns)
                {
                    object saved;
                    savedValues.TryGetValue(column.Key, out saved);
                    if (!Equals(saved, column.Value.GetValue(this, null)))
                        return true;
                }
                return false;
            }
        }

        private void Remember()
        {
            savedValues = new Dictionary<string, object>();
            foreach (KeyValuePair<string, PropertyInfo> column in Columns)
                savedValues[column.Key] = column.Value.GetValue(this, null);
        }

        private T Set<T>(T oldValue, T value, Action<T> set, string propertyName)
        {
            set(value);
            if (!Equals(oldValue, value) && PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            return value;
        }

        [Ignore] public new string TransactionStatus { get { return base.TransactionStatus; } set { Set(base.TransactionStatus, value, v => base.TransactionStatus = v, "TransactionStatus"); } }
        [Ignore] public new string LendingLibrary { get { return base.LendingLibrary; } set { Set(base.LendingLibrary, value, v => base.LendingLibrary = v, "LendingLibrary"); } }
        [Ignore] public new int? LenderAddressNumber { get { return base.LenderAddressNumber; } set { Set(base.LenderAddressNumber, value, v => base.LenderAddressNumber = v, "LenderAddressNumber"); } }
        [Ignore] public new DateTime? DueDate { get { return base.DueDate; } set { Set(base.DueDate, value, v => base.DueDate = v, "DueDate"); } }
        [Ignore] public new string Username { get { return base.Username; } set { Set(base.Username, value, v => base.Username = v, "Username"); } }
        [Ignore] public string SystemId { get { return SystemID; } set { Set(SystemID, value, v => SystemID = v, "SystemId"); } }
        [Ignore] public string IllNumber { get { return ILLNumber; } set { Set(ILLNumber, value, v => ILLNumber = v, "IllNumber"); } }

        // The Yes/No columns as the client's forms use them: null when the column is empty.
        [Ignore] public new bool? LibraryUseOnly { get { return YesNo(base.LibraryUseOnly); } set { base.LibraryUseOnly = YesNo(value); } }
        [Ignore] public new bool? AllowPhotocopies { get { return YesNo(AllowPhotocopiesString); } set { AllowPhotocopiesString = YesNo(value); } }
        [Ignore] public new bool? RenewalsAllowed { get { return YesNo(RenewalsAllowedString); } set { RenewalsAllowedString = YesNo(value); } }

        private static bool? YesNo(string value)
        {
            return string.IsNullOrEmpty(value) ? (bool?)null : value.Equals("Yes", StringComparison.OrdinalIgnoreCase);
        }

        private static string YesNo(bool? value)
        {
            return value.HasValue ? (value.Value ? "Yes" : "No") : null;
        }

        // The columns under the names the client's forms use.
        [Ignore] public string EspNumber { get { return ESPNumber; } set { ESPNumber = value; } }
        [Ignore] public string SpecialInstructions { get { return SpecIns; } set { SpecIns = value; } }
        [Ignore] public int? InternalAccountNumber { get { return InternalAcctNo.HasValue ? (int?)Convert.ToInt32(InternalAcctNo.Value) : null; } set { InternalAcctNo = value; } }
        [Ignore] public int? BorrowerTransactionNumber { get { return BorrowerTN; } set { BorrowerTN = value; } }
        [Ignore] public string BorrowerNvtgc { get { return BorrowerNVTGC; } set { BorrowerNVTGC = value; } }
        [Ignore] public int? OriginalTransactionNumber { get { return OriginalTN; } set { OriginalTN = value; } }
        [Ignore] public string OriginalNvtgc { get { return OriginalNVTGC; } set { OriginalNVTGC = value; } }
        [Ignore] public string IfmPaid { get { return IFMPaid; } set { IFMPaid = value; } }
        [Ignore] public string IfmCost { get { return IFMCost; } set { IFMCost = value; } }
        [Ignore] public string CopyrightCompliance { get { return CopyrightComp; } set { CopyrightComp = value; } }
        [Ignore] public string MaxCost { get { return Maxcost; } set { Maxcost = value; } }
        [Ignore] public string IsoStatus { get { return ISOStatus; } set { ISOStatus = value; } }
        [Ignore] public string CccOrder { get { return CCCOrder ?? "No"; } set { CCCOrder = value; } } // a row never ordered holds NULL
        [Ignore] public string CccNumber { get { return CCCNumber; } set { CCCNumber = value; } }
        [Ignore] public string Isxn { get { return ISSN; } set { ISSN = value; } }
        [Ignore] public string PubMedId { get { return PMID; } set { PMID = value; } }
        [Ignore] public string DigitalObjectId { get { return DOI; } set { DOI = value; } }

        /// <summary>
        /// The site the item is delivered to, where delivery is chosen per item.
        /// </summary>
        [Ignore] public string Site { get; set; }

        /// <summary>
        /// Whether the delivery method is fixed: it is once the item has been sent.
        /// </summary>
        [Ignore]
        public bool DeliveryMethodReadOnly
        {
            get { return !string.IsNullOrEmpty(TransactionStatus) && (TransactionStatus.StartsWith("Delivered", StringComparison.OrdinalIgnoreCase) || TransactionStatus.Equals("Request Finished", StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// The followup flag of the request (the FlagType and FlagNote columns).
        /// </summary>
        [Ignore]
        public TransactionFlag Flag
        {
            get
            {
                TransactionFlagType type;
                if (string.IsNullOrEmpty(FlagType) || !Enum.TryParse(FlagType.Replace(" ", ""), true, out type))
                    type = TransactionFlagType.None;
                return new TransactionFlag(type, FlagNote);
            }
            set
            {
                FlagType = value == null || value.Type == TransactionFlagType.None ? null : value.Type.ToString();
                FlagNote = value == null || value.Type == TransactionFlagType.None ? null : value.Note;
            }
        }

        /// <summary>
        /// The process type, or null when the row has none.
        /// </summary>
        [Ignore]
        public new ProcessType? ProcessType
        {
            get { return string.IsNullOrEmpty(ProcessTypeString) ? (ProcessType?)null : base.ProcessType; }
            set { ProcessTypeString = value.HasValue ? value.Value.ConvertToString() : null; }
        }

        private void Fill(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property;
                if (!Columns.TryGetValue(column.ColumnName, out property))
                    continue;
                object value = row[column];
                Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value == null || value == DBNull.Value)
                    value = null;
                else if (!target.IsInstanceOfType(value))
                    value = target == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, target);
                if (value != null || !property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null)
                    property.SetValue(this, value, null);
            }
        }

        /// <summary>
        /// Writes every column of the request back to its row; a changed status is routed (its
        /// date set and a tracking entry written, as SetStatus does).
        /// </summary>
        public void Save()
        {
            // Compared with the row, so a status SetStatus already wrote is not tracked twice.
            DataTable row = IsNew ? null : Query("SELECT TransactionStatus FROM Transactions WHERE TransactionNumber = @p0", TransactionNumber);
            bool routed = row != null && row.Rows.Count == 1 && !Equals(row.Rows[0][0] as string, base.TransactionStatus);
            if (routed)
                TransactionDate = DateTime.Now;
            if (IsNew)
            {
                TransactionNumber = Convert.ToInt32(Query("SELECT ISNULL(MAX(TransactionNumber), 0) + 1 AS Number FROM Transactions").Rows[0][0]);
                Execute("INSERT INTO Transactions (TransactionNumber) VALUES (@p0)", TransactionNumber);
                IsNew = false;
            }
            List<string> sets = new List<string>();
            List<object> values = new List<object>();
            foreach (KeyValuePair<string, PropertyInfo> column in Columns)
            {
                if (column.Key.Equals("TransactionNumber", StringComparison.OrdinalIgnoreCase))
                    continue;
                sets.Add(string.Format("[{0}] = @p{1}", column.Key, values.Count));
                values.Add(column.Value.GetValue(this, null));
            }
            values.Add(TransactionNumber);
            Execute("UPDATE Transactions SET " + string.Join(", ", sets) + " WHERE TransactionNumber = @p" + (values.Count - 1), values.ToArray());
            if (routed)
                Execute("INSERT INTO Tracking (TransactionNumber, DateTime, ChangedTo, ChangedBy) VALUES (@p0, @p1, @p2, @p3)", TransactionNumber, TransactionDate, base.TransactionStatus, Settings.StaffUsername);
            Remember();
            if (Saved != null)
                Saved(this, EventArgs.Empty);
        }

        /// <summary>
        /// Routes a request to a new status: the status and its date change, a tracking entry
        /// records who changed it, and CustomRouting is raised when raiseCustomRouting is set.
        /// </summary>
        public static void SetStatus(int transactionNumber, string transactionStatus, string username, bool raiseCustomRouting = true)
        {
            DateTime now = DateTime.Now;
            Execute("UPDATE Transactions SET TransactionStatus = @p0, TransactionDate = @p1 WHERE TransactionNumber = @p2", transactionStatus, now, transactionNumber);
            Execute("INSERT INTO Tracking (TransactionNumber, DateTime, ChangedTo, ChangedBy) VALUES (@p0, @p1, @p2, @p3)", transactionNumber, now, transactionStatus, username);
            if (raiseCustomRouting && CustomRouting != null)
                CustomRouting(new CustomRoutingEventArgs(transactionNumber, transactionStatus));
        }

        /// <summary>
        /// Queues an update of the request's ESP (OCLC, DOCLINE ...) record, sent later.
        /// </summary>
        public void AddEspUpdate(string action)
        {
            Execute("DELETE FROM ESPUpdate WHERE TransactionNumber = @p0 AND SystemID = @p1 AND ILLNumber = @p2 AND Action = @p3 AND ProcessType = @p4",
                TransactionNumber, SystemID ?? "", ILLNumber ?? "", action, ProcessTypeString ?? "");
            Execute("INSERT INTO ESPUpdate (TransactionNumber, SystemID, ILLNumber, Action, ProcessType) VALUES (@p0, @p1, @p2, @p3, @p4)",
                TransactionNumber, SystemID ?? "", ILLNumber ?? "", action, ProcessTypeString ?? "");
        }

        /// <summary>
        /// Sends the request to its ESP again: the pending resubmission is queued as an update.
        /// </summary>
        public void ResubmitEspRequest()
        {
            AddEspUpdate("Resubmit");
        }

        /// <summary>
        /// Adds a note to this request.
        /// </summary>
        public void AddNote(string note, string addedBy, string noteType)
        {
            AddNote(TransactionNumber, note, addedBy, noteType);
        }

        /// <summary>
        /// Adds a note to a request.
        /// </summary>
        public static void AddNote(int transactionNumber, string note, string addedBy, string noteType)
        {
            Execute("INSERT INTO Notes (TransactionNumber, NoteDate, Note, AddedBy, NoteType) VALUES (@p0, @p1, @p2, @p3, @p4)", transactionNumber, DateTime.Now, note, addedBy, noteType);
        }

        /// <summary>
        /// Moves the notes of one request to another.
        /// </summary>
        public static void TransferNotes(int fromTransactionNumber, int toTransactionNumber)
        {
            Execute("UPDATE Notes SET TransactionNumber = @p0 WHERE TransactionNumber = @p1", toTransactionNumber, fromTransactionNumber);
        }

        /// <summary>
        /// Writes one column of a request.
        /// </summary>
        public static void SetFieldValue(int transactionNumber, string fieldName, string value)
        {
            PropertyInfo property;
            if (!Columns.TryGetValue(fieldName, out property))
                throw new ArgumentException(string.Format("Transactions has no field {0}", fieldName), "fieldName");
            Transaction transaction = new Transaction(transactionNumber);
            Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object converted = string.IsNullOrEmpty(value) && target != typeof(string) ? null : target == typeof(string) ? value : Convert.ChangeType(value, target);
            Execute(string.Format("UPDATE Transactions SET [{0}] = @p0 WHERE TransactionNumber = @p1", fieldName), converted, transaction.TransactionNumber);
        }

        /// <summary>
        /// Sets the followup flag of a request.
        /// </summary>
        public static void SetFlag(int transactionNumber, TransactionFlag flag)
        {
            Transaction transaction = new Transaction(transactionNumber);
            transaction.Flag = flag;
            Execute("UPDATE Transactions SET FlagType = @p0, FlagNote = @p1 WHERE TransactionNumber = @p2", transaction.FlagType, transaction.FlagNote, transactionNumber);
        }

        /// <summary>
        /// The site (NVTGC) of the user who owns the request.
        /// </summary>
        public static string GetSiteOwner(int transactionNumber)
        {
            DataTable table = Query("SELECT u.NVTGC FROM Transactions t INNER JOIN Users u ON u.Username = t.Username WHERE t.TransactionNumber = @p0", transactionNumber);
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? null : (string)table.Rows[0][0];
        }

        /// <summary>
        /// The request number a text names (the first run of digits in it), or null.
        /// </summary>
        public static int? ExtractTransactionNumber(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(text, @"\d+");
            int number;
            return match.Success && int.TryParse(match.Value, out number) ? number : (int?)null;
        }

        private static Dictionary<string, PropertyInfo> _columns;

        /// <summary>
        /// The Transactions columns, by the column names of the base class's properties.
        /// </summary>
        private static Dictionary<string, PropertyInfo> Columns
        {
            get
            {
                if (_columns == null)
                {
                    Dictionary<string, PropertyInfo> columns = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                    foreach (PropertyInfo property in typeof(RalbeTec.ILLiad.DomainObjects.Transaction).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (property.IsDefined(typeof(IgnoreAttribute), true) || property.GetIndexParameters().Length > 0 || !property.CanWrite)
                            continue;
                        ColumnAttribute column = (ColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ColumnAttribute));
                        columns[column != null && column.Name != null ? column.Name : property.Name] = property;
                    }
                    _columns = columns;
                }
                return _columns;
            }
        }

        internal static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = Command(connection, sql, values))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        internal static void Execute(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = Command(connection, sql, values))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(SqlConnection connection, string sql, object[] values)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }

    public delegate void CustomRoutingEventHandler(CustomRoutingEventArgs args);

    /// <summary>
    /// The request and the status it was routed to.
    /// </summary>
    public class CustomRoutingEventArgs : EventArgs
    {
        public CustomRoutingEventArgs(int transactionNumber, string transactionStatus)
        {
            TransactionNumber = transactionNumber;
            TransactionStatus = transactionStatus;
        }

        public int TransactionNumber { get; private set; }

        public string TransactionStatus { get; private set; }
    }
}
