/*
 * Setting DataSource runs a query at once and binds the resulting table to the grid; setting null
 * clears the grid. The query depends on NotificationHistoryType and on whether the source is a
 * User. Any other source is read through dynamic binding and must expose
 * Transaction.TransactionNumber. Each load opens its own connection from Settings.CreateConnection
 * and fills a new DataTable. Changing NotificationHistoryType therefore has no effect until
 * DataSource is set again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Lists the e-mail or SMS notifications sent about a patron (a User) or a request (an object
    /// with a Transaction), newest first.
    /// </summary>
    public class NotificationHistory : UserControl
    {
        private readonly GridControl gridControlHistory = new GridControl();
        private readonly GridView gridViewHistory = new GridView();
        private object _dataSource;

        public NotificationHistory()
        {
            gridControlHistory.MainView = gridViewHistory;
            gridControlHistory.Dock = DockStyle.Fill;
            Controls.Add(gridControlHistory);
        }

        public NotificationHistoryType NotificationHistoryType { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                gridControlHistory.DataSource = value == null ? null : LoadHistory(value);
            }
        }

        private DataTable LoadHistory(object source)
        {
            User user = source as User;
            string sql;
            object key;
            if (user != null)
            {
                key = user.Username;
                // For a patron, e-mail history covers mails whose EMailReference is the username
                // plus mails tied to any of the patron's requests. SMS history matches on
                // Reference alone.
                sql = NotificationHistoryType == NotificationHistoryType.Email
                    ? "SELECT * FROM EmailCopies WHERE EMailReference = @key OR TransactionNumber IN (SELECT TransactionNumber FROM Transactions WHERE Username = @key) ORDER BY EMailDate DESC"
                    : "SELECT * FROM SMSCopies WHERE Reference = @key ORDER BY NotificationDate DESC";
            }
            else
            {
                // Every source that is not a User reaches this line. A source without
                // Transaction.TransactionNumber throws a binder exception at run time.
                key = (int)((dynamic)source).Transaction.TransactionNumber;
                sql = NotificationHistoryType == NotificationHistoryType.Email
                    ? "SELECT * FROM EmailCopies WHERE TransactionNumber = @key ORDER BY EMailDate DESC"
                    : "SELECT * FROM SMSCopies WHERE Reference = CAST(@key AS nvarchar(255)) ORDER BY NotificationDate DESC";
            }

            DataTable table = new DataTable();
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@key", key);
                // The adapter opens the closed connection itself and closes it again after
                // filling. The using blocks then dispose the command and the connection.
                new SqlDataAdapter(command).Fill(table);
            }
            return table;
        }
    }
}
