/*
 * Wraps an ADO.NET connection with one reusable command whose text and parameters scripts set
 * before running it. The caller supplies the connection, QueryString and AddParameter fill the
 * shared command, and one of the Execute methods runs it. Parameters stay on the command until
 * ClearParameters is called. Only SQL Server and OLE DB providers are handled, chosen by testing
 * the runtime types of the parameter enum and of the command.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace RalbeTec.Scripting.DataAccess
{
    public class DatabaseConnection : IDisposable
    {
        private IDbConnection connection;
        /// <summary>
        /// Created once from the connection and reused for every query, so text and parameters
        /// carry over between calls.
        /// </summary>
        private IDbCommand currentCommand;

        public string QueryString
        {
            get { return currentCommand.CommandText; }
            set
            {
                if (currentCommand.CommandText != value)
                {
                    currentCommand.CommandText = value;
                }
            }
        }

        public DatabaseConnection(IDbConnection connection)
        {
            this.connection = connection;
            this.currentCommand = connection.CreateCommand();
        }

        public void Connect()
        {
            // Only a Closed connection is opened, so repeated calls do not reopen a connection
            // that is already open.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
        }

        /// <summary>
        /// Adds a parameter to a sql command call. Must be called before Execute()
        /// </summary>
        /// <param name="name">The name of the parameter to add</param>
        /// <param name="value">The value of the parameter to set</param>
        /// <param name="type">A value from the System.Data.OleDb.OleDbType or System.Data.SqlDbType enum depending on the type of connection you are using</param>
        public void AddParameter(string name, object value, object type)
        {
            IDataParameter param;

            // The runtime type of the enum picks the parameter class: a SqlDbType value makes a
            // SqlParameter, an OleDbType value makes an OleDbParameter, and anything else,
            // including null or a plain int, is rejected.
            if (type is SqlDbType)
            {
                param = new SqlParameter(name, (SqlDbType)type);
            }
            else if (type is OleDbType)
            {
                param = new OleDbParameter(name, (OleDbType)type);
            }
            else
            {
                throw new ArgumentException("The type parameter must be a valid value from the connection specific DbType enumeration that corresponds to the type of connection used.");
            }

            param.Value = value;
            // Parameters accumulate, so adding the same name twice leaves both on the command
            // until ClearParameters.
            currentCommand.Parameters.Add(param);
        }

        public void ClearParameters()
        {
            currentCommand.Parameters.Clear();
        }

        /// <summary>
        /// Executes a sql query that does not modify the database
        /// </summary>
        /// <returns>IDataAdapter.Fill({DataSet}); returns the DataSet generated from query execution. If there is only one table in the data set a DataTable object will be returned instead.</returns>
        public virtual object Execute()
        {
            IDataAdapter adapter;

            if (currentCommand is SqlCommand)
            {
                adapter = new SqlDataAdapter((SqlCommand)this.currentCommand);
            }
            else if (currentCommand is OleDbCommand)
            {
                adapter = new OleDbDataAdapter((OleDbCommand)this.currentCommand);
            }
            else
            {
                throw new InvalidOperationException("The connection object only supports execution of SqlCommand and OleDbCommand command objects.");
            }

            var resultSet = new DataSet();

            // Fill opens the connection itself when it is closed and closes it again afterwards,
            // so Execute works without Connect, while ExecuteScalar and ExecuteNonQuery need an
            // open connection.
            adapter.Fill(resultSet);

            // The result shape depends on the table count: two or more gives the DataSet, exactly
            // one gives that DataTable alone, and none gives an empty DataTable, so the result is
            // never null.
            if (resultSet.Tables.Count > 1)
            {
                return resultSet;
            }
            else if (resultSet.Tables.Count == 1)
            {
                var table = resultSet.Tables[0];
                // Constraints and relations are cleared before the table is removed, so it can
                // leave the set and be returned on its own, with its DataSet reference now null.
                table.Constraints.Clear();
                resultSet.Relations.Clear();
                resultSet.Tables.Clear();
                resultSet.Dispose();

                return table;
            }
            else
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Execute a sql script that returns one piece of information
        /// </summary>
        /// <returns>IDbCommand.ExecuteScalar(). The first piece of data that is returned from query execution.</returns>
        public virtual object ExecuteScalar()
        {
            return currentCommand.ExecuteScalar();
        }

        /// <summary>
        /// Execute a sql script that does not return information.
        /// </summary>
        /// <returns>IDbCommand.ExecuteNonQuery(). The number of rows affected.</returns>
        public virtual int ExecuteNonQuery()
        {
            return currentCommand.ExecuteNonQuery();
        }

        public void Disconnect()
        {
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }

        public void Dispose()
        {
            Disconnect();
            connection.Dispose();
        }
    }
}
