// Stand-in for PetaPoco's Database: only the members RalbeTec.ILLiad calls, running SQL through the
// ADO.NET provider given (System.Data.SqlClient by default).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PetaPoco
{
    public class Database : IDisposable
    {
        private static readonly Regex _rxSelect = new Regex(@"\A\s*(SELECT|EXECUTE|EXEC|WITH|SET|DECLARE)\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex _rxFrom = new Regex(@"\A\s*FROM\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private readonly string _connectionString;
        private readonly DbProviderFactory _factory;
        private IDbConnection _sharedConnection;
        private int _sharedConnectionDepth;
        private IDbTransaction _transaction;
        private int _transactionDepth;
        private bool _transactionCancelled;

        /// <summary>Runs on a connection the caller owns; it is opened when closed but never closed here.</summary>
        public Database(IDbConnection connection)
        {
            _sharedConnection = connection;
            _connectionString = connection.ConnectionString;
            _sharedConnectionDepth = 2;
            Init();
        }

        public Database(string connectionString, string providerName)
            : this(connectionString, GetFactory(providerName))
        {
        }

        public Database(string connectionString, DbProviderFactory provider)
        {
            _connectionString = connectionString;
            _factory = provider;
            Init();
        }

        /// <summary>Reads the named entry of the configuration file's connectionStrings.</summary>
        public Database(string connectionStringName)
        {
            var entry = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (entry == null)
            {
                throw new InvalidOperationException(string.Format("Can't find a connection string with the name '{0}'", connectionStringName));
            }
            _connectionString = entry.ConnectionString;
            _factory = GetFactory(entry.ProviderName);
            Init();
        }

        private void Init()
        {
            EnableAutoSelect = true;
            EnableNamedParams = true;
        }

        private static DbProviderFactory GetFactory(string providerName)
        {
            return string.IsNullOrEmpty(providerName) || providerName == "System.Data.SqlClient"
                ? SqlClientFactory.Instance
                : DbProviderFactories.GetFactory(providerName);
        }

        /// <summary>When on, a query that does not start with SELECT gets "SELECT columns FROM table" put before it.</summary>
        public bool EnableAutoSelect { get; set; }

        /// <summary>When on, @0 and @name placeholders are rewritten; when off, the SQL goes as written with the arguments as @0, @1, ...</summary>
        public bool EnableNamedParams { get; set; }

        public string LastSQL { get; private set; }

        public object[] LastArgs { get; private set; }

        public string LastCommand
        {
            get
            {
                var sb = new StringBuilder(LastSQL);
                if (LastArgs != null)
                {
                    for (int i = 0; i < LastArgs.Length; i++)
                    {
                        sb.AppendFormat("\r\n\t -> @{0} [{1}] = \"{2}\"", i, LastArgs[i] == null ? "null" : LastArgs[i].GetType().Name, LastArgs[i]);
                    }
                }
                return sb.ToString();
            }
        }

        public virtual IDbConnection OnConnectionOpened(IDbConnection conn)
        {
            return conn;
        }

        /// <summary>Return true to have the exception rethrown.</summary>
        public virtual bool OnException(Exception x)
        {
            // This stub's hook only returns true. PetaPoco's default also writes the exception and
            // LastCommand to debug output before returning true.
            return true;
        }

        #region Connection and transactions

        private void OpenSharedConnection()
        {
            if (_sharedConnectionDepth == 0)
            {
                _sharedConnection = _factory.CreateConnection();
                _sharedConnection.ConnectionString = _connectionString;
            }
            if (_sharedConnection.State == ConnectionState.Broken)
            {
                _sharedConnection.Close();
            }
            if (_sharedConnection.State == ConnectionState.Closed)
            {
                _sharedConnection.Open();
                _sharedConnection = OnConnectionOpened(_sharedConnection);
            }
            _sharedConnectionDepth++;
        }

        private void CloseSharedConnection()
        {
            if (_sharedConnectionDepth > 0 && --_sharedConnectionDepth == 0)
            {
                _sharedConnection.Dispose();
                _sharedConnection = null;
            }
        }

        public void BeginTransaction()
        {
            _transactionDepth++;
            if (_transactionDepth == 1)
            {
                OpenSharedConnection();
                _transaction = _sharedConnection.BeginTransaction();
                _transactionCancelled = false;
            }
        }

        public void AbortTransaction()
        {
            _transactionCancelled = true;
            if (--_transactionDepth == 0)
            {
                CleanupTransaction();
            }
        }

        public void CompleteTransaction()
        {
            if (--_transactionDepth == 0)
            {
                CleanupTransaction();
            }
        }

        private void CleanupTransaction()
        {
            try
            {
                if (_transactionCancelled)
                {
                    _transaction.Rollback();
                }
                else
                {
                    _transaction.Commit();
                }
                _transaction.Dispose();
            }
            finally
            {
                _transaction = null;
                CloseSharedConnection();
            }
        }

        public void Dispose()
        {
            if (_factory != null && _sharedConnection != null)
            {
                _sharedConnection.Dispose();
                _sharedConnection = null;
                _sharedConnectionDepth = 0;
            }
        }

        #endregion

        #region Commands

        private IDbCommand CreateCommand(string sql, object[] args)
        {
            if (EnableNamedParams)
            {
                var newArgs = new List<object>();
                sql = ParametersHelper.ProcessParams(sql, args, newArgs);
                args = newArgs.ToArray();
            }
            // A doubled @ stands for a literal one.
            sql = sql.Replace("@@", "@");

            LastSQL = sql;
            LastArgs = args;

            var cmd = _sharedConnection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = _transaction;
            for (int i = 0; i < args.Length; i++)
            {
                AddParam(cmd, args[i], "@" + i);
            }
            return cmd;
        }

        private static void AddParam(IDbCommand cmd, object value, string name)
        {
            var dataParameter = value as IDbDataParameter;
            if (dataParameter != null)
            {
                dataParameter.ParameterName = name;
                cmd.Parameters.Add(dataParameter);
                return;
            }
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            if (value == null)
            {
                p.Value = DBNull.Value;
            }
            else
            {
                var type = value.GetType();
                if (type.IsEnum)
                {
                    p.Value = Convert.ChangeType(value, Enum.GetUnderlyingType(type));
                }
                else if (type == typeof(Guid))
                {
                    p.Value = value.ToString();
                    p.DbType = DbType.String;
                    p.Size = 40;
                }
                else if (type == typeof(string))
                {
                    p.Value = value;
                    p.Size = Math.Max(((string)value).Length + 1, 4000);
                }
                else
                {
                    p.Value = value;
                }
            }
            cmd.Parameters.Add(p);
        }

        public int Execute(string sql, params object[] args)
        {
            try
            {
                OpenSharedConnection();
                try
                {
                    using (var cmd = CreateCommand(sql, args))
                    {
                        return cmd.ExecuteNonQuery();
                    }
                }
                finally
                {
                    CloseSharedConnection();
                }
            }
            catch (Exception x)
            {
                if (OnException(x))
                {
                    throw;
                }
                return -1;
            }
        }

        public int Execute(Sql sql)
        {
            return Execute(sql.SQL, sql.Arguments);
        }

        private object ExecuteScalarRaw(string sql, object[] args)
        {
            OpenSharedConnection();
            try
            {
                using (var cmd = CreateCommand(sql, args))
                {
                    return cmd.ExecuteScalar();
                }
            }
            finally
            {
                CloseSharedConnection();
            }
        }

        public T ExecuteScalar<T>(string sql, params object[] args)
        {
            try
            {
                return (T)PocoData.ChangeType(ExecuteScalarRaw(sql, args), typeof(T));
            }
            catch (Exception x)
            {
                if (OnException(x))
                {
                    throw;
                }
                return default(T);
            }
        }

        public T ExecuteScalar<T>(Sql sql)
        {
            return ExecuteScalar<T>(sql.SQL, sql.Arguments);
        }

        #endregion

        #region Queries

        private string AddSelectClause<T>(string sql)
        {
            if (sql.StartsWith(";"))
            {
                return sql.Substring(1);
            }
            if (_rxSelect.IsMatch(sql))
            {
                return sql;
            }
            var pd = PocoData.ForType(typeof(T));
            var table = EscapeTableName(pd.TableInfo.TableName);
            var columns = pd.QueryColumns.Any()
                ? string.Join(", ", pd.QueryColumns.Select(c => table + "." + EscapeSqlIdentifier(c.ColumnName)))
                : "NULL";
            return _rxFrom.IsMatch(sql)
                ? string.Format("SELECT {0} {1}", columns, sql)
                : string.Format("SELECT {0} FROM {1} {2}", columns, table, sql);
        }

        /// <summary>Runs lazily: the SQL is prepared now, the reader runs as the result is enumerated.</summary>
        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            if (EnableAutoSelect)
            {
                sql = AddSelectClause<T>(sql);
            }
            var namedParams = EnableNamedParams;
            return ExecuteReader<T>(sql, args, namedParams);
        }

        public IEnumerable<T> Query<T>(Sql sql)
        {
            return Query<T>(sql.SQL, sql.Arguments);
        }

        private IEnumerable<T> ExecuteReader<T>(string sql, object[] args, bool namedParams)
        {
            OpenSharedConnection();
            try
            {
                IDbCommand cmd = null;
                IDataReader reader = null;
                try
                {
                    var saved = EnableNamedParams;
                    EnableNamedParams = namedParams;
                    try
                    {
                        cmd = CreateCommand(sql, args);
                    }
                    finally
                    {
                        EnableNamedParams = saved;
                    }
                    reader = OpenReader(cmd);
                    if (reader == null)
                    {
                        yield break;
                    }
                    while (true)
                    {
                        T poco;
                        if (!ReadNext(reader, out poco))
                        {
                            yield break;
                        }
                        yield return poco;
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            finally
            {
                CloseSharedConnection();
            }
        }

        private IDataReader OpenReader(IDbCommand cmd)
        {
            try
            {
                return cmd.ExecuteReader();
            }
            catch (Exception x)
            {
                if (OnException(x))
                {
                    throw;
                }
                return null;
            }
        }

        private bool ReadNext<T>(IDataReader reader, out T poco)
        {
            poco = default(T);
            try
            {
                if (!reader.Read())
                {
                    return false;
                }
                poco = PocoData.Map<T>(reader);
                return true;
            }
            catch (Exception x)
            {
                if (OnException(x))
                {
                    throw;
                }
                return false;
            }
        }

        public List<T> Fetch<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).ToList();
        }

        public List<T> Fetch<T>(Sql sql)
        {
            return Fetch<T>(sql.SQL, sql.Arguments);
        }

        public T Single<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).Single();
        }

        public T Single<T>(Sql sql)
        {
            return Single<T>(sql.SQL, sql.Arguments);
        }

        public T SingleOrDefault<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).SingleOrDefault();
        }

        public T SingleOrDefault<T>(Sql sql)
        {
            return SingleOrDefault<T>(sql.SQL, sql.Arguments);
        }

        public T FirstOrDefault<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).FirstOrDefault();
        }

        public T FirstOrDefault<T>(Sql sql)
        {
            return FirstOrDefault<T>(sql.SQL, sql.Arguments);
        }

        public T Single<T>(object primaryKey)
        {
            return Single<T>(PrimaryKeyCondition<T>(primaryKey));
        }

        public T SingleOrDefault<T>(object primaryKey)
        {
            return SingleOrDefault<T>(PrimaryKeyCondition<T>(primaryKey));
        }

        public bool Exists<T>(object primaryKey)
        {
            var condition = PrimaryKeyCondition<T>(primaryKey);
            return Exists<T>(condition.SQL.Substring("WHERE ".Length), condition.Arguments);
        }

        public bool Exists<T>(string sqlCondition, params object[] args)
        {
            var table = EscapeTableName(PocoData.ForType(typeof(T)).TableInfo.TableName);
            return ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM {0} WHERE {1}", table, sqlCondition), args) > 0;
        }

        /// <summary>WHERE on the type's key columns; a composite key takes its values from the key object's properties.</summary>
        private Sql PrimaryKeyCondition<T>(object primaryKey)
        {
            var keys = PocoData.ForType(typeof(T)).PrimaryKeys;
            var values = keys.Length == 1 ? new[] { primaryKey } : keys.Select(k => PropertyValue(primaryKey, k)).ToArray();
            return new Sql("WHERE " + string.Join(" AND ", keys.Select((k, i) => EscapeSqlIdentifier(k) + " = @" + i)), values);
        }

        private static object PropertyValue(object o, string name)
        {
            var pi = o.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            if (pi == null)
            {
                throw new ArgumentException(string.Format("The key object has no property '{0}'", name));
            }
            return pi.GetValue(o, null);
        }

        #endregion

        #region Insert, Update, Delete

        /// <summary>
        /// Inserts every non-result column; an auto-numbered single-column key is left out and read
        /// back with SCOPE_IDENTITY() into the key property. Returns the key value.
        /// </summary>
        public object Insert(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            var autoIncrement = pd.TableInfo.AutoIncrement;
            var names = new List<string>();
            var args = new List<object>();
            foreach (var column in pd.Columns.Values)
            {
                if (column.ResultColumn || (autoIncrement && pd.PrimaryKeys.Length == 1 && pd.IsPrimaryKey(column.ColumnName)))
                {
                    continue;
                }
                names.Add(EscapeSqlIdentifier(column.ColumnName));
                args.Add(column.GetValue(poco));
            }
            var sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})",
                EscapeTableName(pd.TableInfo.TableName),
                string.Join(",", names),
                string.Join(",", names.Select((n, i) => "@" + i)));

            if (!autoIncrement)
            {
                Execute(sql, args.ToArray());
                var key = pd.PrimaryKeys.Length == 1 ? FindColumn(pd, pd.PrimaryKeys[0]) : null;
                return key != null ? key.GetValue(poco) : true;
            }

            try
            {
                // This stub always appends the SQL Server SCOPE_IDENTITY() query, whatever
                // provider the Database was built with. PetaPoco itself picks the way of reading
                // back the new key by database type, with different SQL for MySQL, PostgreSQL,
                // Oracle and others.
                var id = ExecuteScalarRaw(sql + ";\nSELECT SCOPE_IDENTITY() AS NewID;", args.ToArray());
                var keyColumn = pd.PrimaryKeys.Length == 1 ? FindColumn(pd, pd.PrimaryKeys[0]) : null;
                if (keyColumn != null && id != null && id != DBNull.Value)
                {
                    keyColumn.SetValue(poco, id);
                }
                return id;
            }
            catch (Exception x)
            {
                if (OnException(x))
                {
                    throw;
                }
                return null;
            }
        }

        private static PocoColumn FindColumn(PocoData pd, string name)
        {
            PocoColumn column;
            return pd.Columns.TryGetValue(name, out column) ? column : null;
        }

        public int Update(object poco)
        {
            return Update(poco, null);
        }

        /// <summary>Updates the given columns (all non-key, non-result columns when null) of the row with the POCO's key.</summary>
        public int Update(object poco, IEnumerable<string> columns)
        {
            var pd = PocoData.ForType(poco.GetType());
            var only = columns == null ? null : new HashSet<string>(columns, StringComparer.OrdinalIgnoreCase);
            var sets = new List<string>();
            var args = new List<object>();
            foreach (var column in pd.Columns.Values)
            {
                if (column.ResultColumn || pd.IsPrimaryKey(column.ColumnName) || (only != null && !only.Contains(column.ColumnName)))
                {
                    continue;
                }
                sets.Add(EscapeSqlIdentifier(column.ColumnName) + " = @" + args.Count);
                args.Add(column.GetValue(poco));
            }
            var where = new List<string>();
            foreach (var key in pd.PrimaryKeys)
            {
                var keyColumn = FindColumn(pd, key);
                where.Add(EscapeSqlIdentifier(key) + " = @" + args.Count);
                args.Add(keyColumn != null ? keyColumn.GetValue(poco) : null);
            }
            return Execute(string.Format("UPDATE {0} SET {1} WHERE {2}",
                EscapeTableName(pd.TableInfo.TableName), string.Join(", ", sets), string.Join(" AND ", where)), args.ToArray());
        }

        public int Update<T>(string sql, params object[] args)
        {
            return Execute(string.Format("UPDATE {0} {1}", EscapeTableName(PocoData.ForType(typeof(T)).TableInfo.TableName), sql), args);
        }

        public int Update<T>(Sql sql)
        {
            return Execute(new Sql(string.Format("UPDATE {0}", EscapeTableName(PocoData.ForType(typeof(T)).TableInfo.TableName))).Append(sql));
        }

        public int Delete(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            var args = new List<object>();
            var where = new List<string>();
            foreach (var key in pd.PrimaryKeys)
            {
                var keyColumn = FindColumn(pd, key);
                where.Add(EscapeSqlIdentifier(key) + " = @" + args.Count);
                args.Add(keyColumn != null ? keyColumn.GetValue(poco) : null);
            }
            return Execute(string.Format("DELETE FROM {0} WHERE {1}", EscapeTableName(pd.TableInfo.TableName), string.Join(" AND ", where)), args.ToArray());
        }

        public int Delete<T>(string sql, params object[] args)
        {
            return Execute(string.Format("DELETE FROM {0} {1}", EscapeTableName(PocoData.ForType(typeof(T)).TableInfo.TableName), sql), args);
        }

        public int Delete<T>(Sql sql)
        {
            return Execute(new Sql(string.Format("DELETE FROM {0}", EscapeTableName(PocoData.ForType(typeof(T)).TableInfo.TableName))).Append(sql));
        }

        #endregion

        private static string EscapeSqlIdentifier(string name)
        {
            // This stub always wraps identifiers in square brackets, whatever the provider.
            // PetaPoco itself escapes by database type, for example with backticks for MySQL and
            // double quotes for PostgreSQL and Oracle.
            return "[" + name + "]";
        }

        private static string EscapeTableName(string name)
        {
            return name.IndexOf('.') >= 0 || name.StartsWith("[") ? name : EscapeSqlIdentifier(name);
        }
    }
}
