// Stand-in for Microsoft SQL Server: runs T-SQL batches (IF/ELSE, BEGIN/END, EXEC('...'), SET
// options, SET FMTONLY) statement by statement on a SQLite connection and turns the answers into
// result sets with SQL Server column types.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Runs T-SQL batches on a SQLite file. Execute lexes a batch, Exec walks IF/ELSE, BEGIN/END and
/// EXEC('...'), and Simple sends each plain statement through TSql.Translate and builds a Result
/// whose column types Describe picks. The table list used for names is reloaded after CREATE, DROP
/// or ALTER, and SET FMTONLY stays in force across batches.
/// </summary>
public sealed class Result
{
    public List<Column> Columns;
    public List<object[]> Rows;
    public long Count;
    public bool HasCount;
    public string Error;
    public int ErrorNumber = 50000;
}

public sealed class Engine : IDisposable
{
    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    private static readonly string[] ConditionEnds = { "SELECT", "INSERT", "UPDATE", "DELETE", "BEGIN", "EXEC", "EXECUTE", "SET", "RETURN", "PRINT", "IF" };
    private readonly SqliteConnection _db;
    private HashSet<string> _tables;
    private bool _fmtOnly;
    private static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

    public Engine(string file)
    {
        _db = new SqliteConnection($"Data Source={file};Pooling=False;Default Timeout=30");
        _db.Open();
        Run("PRAGMA busy_timeout=30000");
        _db.CreateFunction("YEAR", (object[] a) => Date(a[0])?.Year);
        _db.CreateFunction("MONTH", (object[] a) => Date(a[0])?.Month);
        _db.CreateFunction("DAY", (object[] a) => Date(a[0])?.Day);
        _db.CreateFunction("DATEADD", (object[] a) => Date(a[2]) is { } d && a[1] != null ? Add(Unit(a[0]), Convert.ToInt32(a[1], Inv), d).ToString(DateFormat, Inv) : null);
        _db.CreateFunction("DATEDIFF", (object[] a) => Date(a[1]) is { } x && Date(a[2]) is { } y ? Diff(Unit(a[0]), x, y) : (long?)null);
        _db.CreateFunction("DATEPART", (object[] a) => Date(a[1]) is { } d ? Part(Unit(a[0]), d) : (long?)null);
        _db.CreateFunction("ISNUMERIC", (object[] a) => a[0] is long or double || double.TryParse(a[0] as string, NumberStyles.Any, Inv, out _) ? 1L : 0L);
        _db.CreateFunction("CHARINDEX", (object[] a) => a[1] == null ? (long?)null : (long)Convert.ToString(a[1], Inv).IndexOf(Convert.ToString(a[0], Inv), a.Length > 2 ? Math.Max(0, Convert.ToInt32(a[2]) - 1) : 0, StringComparison.OrdinalIgnoreCase) + 1);
        // Only the type and value are read here, so a style argument has no effect, unlike SQL
        // Server, which formats dates and numbers by style.
        _db.CreateFunction("CONVERT", (object[] a) => ConvertTo(((string)a[0]).ToLowerInvariant(), a[1]));
        LoadTables();
    }

    public void Dispose() => _db.Dispose();

    /// <summary>Builds a new database file from the T-SQL files of the schema folder, in name order. As on a shared
    /// server, where each site's views stand in the site's schema, INFORMATION_SCHEMA.VIEWS reports a Users view for
    /// each site of LocalInfo but ILL, the default site, whose tables are dbo's.</summary>
    public static void CreateDatabase(string file, string schemaDir)
    {
        foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
        using var engine = new Engine(file);
        engine.Run("PRAGMA journal_mode=WAL");
        engine.Run(@"CREATE VIEW sysobjects AS SELECT name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type
                       FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%';
                     CREATE VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE
                       FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name <> 'sysobjects' AND name NOT LIKE 'INFORMATION_SCHEMA%';
                     CREATE VIEW INFORMATION_SCHEMA_VIEWS AS SELECT TABLE_SCHEMA, TABLE_NAME FROM INFORMATION_SCHEMA_TABLES WHERE TABLE_TYPE = 'VIEW'
                       UNION ALL SELECT DISTINCT NVTGC, 'Users' FROM LocalInfo WHERE NVTGC <> 'ILL';
                     CREATE VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE
                       FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';");
        foreach (var path in Directory.GetFiles(schemaDir, "*.sql").OrderBy(p => p, StringComparer.Ordinal))
        {
            var error = engine.Execute(File.ReadAllText(path), null).FirstOrDefault(r => r.Error != null);
            if (error != null) throw new InvalidOperationException($"{Path.GetFileName(path)}: {error.Error}");
        }
    }

    public void Run(string sqliteSql)
    {
        using var cmd = _db.CreateCommand();
        cmd.CommandText = sqliteSql;
        cmd.ExecuteNonQuery();
    }

    public List<Result> Execute(string sql, Dictionary<string, object> parameters)
    {
        var results = new List<Result>();
        if (Trace) Console.Error.WriteLine($"BATCH: {sql}");
        bool fmtOnly = _fmtOnly;
        try
        {
            var tokens = TSql.Lex(sql);
            for (int i = 0; i < tokens.Count;) i = Exec(tokens, i, parameters, results, true);
        }
        catch (Exception ex)
        {
            // An error here ends the rest of the batch and carries 50000 plus the SQLite code,
            // unlike SQL Server, which reports its own error numbers and goes on past many
            // statement errors.
            results.Add(new Result { Error = ex.Message, ErrorNumber = ex is SqliteException s ? 50000 + s.SqliteErrorCode : 50000 });
        }
        // SET options made inside sp_executesql last only for that call, as on SQL Server.
        if (parameters != null) _fmtOnly = fmtOnly;
        return results;
    }

    private int Exec(List<Token> t, int i, Dictionary<string, object> p, List<Result> results, bool run)
    {
        while (i < t.Count && t[i].IsSymbol(";")) i++;
        if (i >= t.Count) return i;
        var tk = t[i];
        if (tk.Is("IF"))
        {
            int j = i + 1, depth = 0;
            for (; j < t.Count; j++)
            {
                if (t[j].IsSymbol("(")) depth++;
                else if (t[j].IsSymbol(")")) depth--;
                else if (depth == 0 && t[j].Kind == Tk.Word && Array.Exists(ConditionEnds, w => t[j].Is(w))) break;
            }
            bool condition = run && Convert.ToInt64(Query("SELECT CASE WHEN " + TSql.Translate(t.GetRange(i + 1, j - i - 1), _tables) + " THEN 1 ELSE 0 END", t.GetRange(i + 1, j - i - 1), p)) == 1;
            j = Exec(t, j, p, results, run && condition);
            int k = j;
            while (k < t.Count && t[k].IsSymbol(";")) k++;
            return k < t.Count && t[k].Is("ELSE") ? Exec(t, k + 1, p, results, run && !condition) : j;
        }
        bool transaction = i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"));
        if (tk.Is("BEGIN") && !transaction)
        {
            for (i++; i < t.Count && !t[i].Is("END");)
            {
                i = Exec(t, i, p, results, run);
                while (i < t.Count && t[i].IsSymbol(";")) i++;
            }
            return i + 1;
        }
        if ((tk.Is("EXEC") || tk.Is("EXECUTE")) && i + 1 < t.Count && t[i + 1].IsSymbol("("))
        {
            int close = t.FindIndex(i + 2, x => x.IsSymbol(")"));
            string inner = string.Concat(t.GetRange(i + 2, close - i - 2).Where(x => x.Kind == Tk.String).Select(TSql.Unquote));
            if (run)
            {
                var tokens = TSql.Lex(inner);
                for (int n = 0; n < tokens.Count;) n = Exec(tokens, n, p, results, true);
            }
            return close + 1;
        }
        int end = TSql.StatementEnd(t, i);
        if (run) Simple(t.GetRange(i, end - i), p, results);
        return end;
    }

    private void Simple(List<Token> t, Dictionary<string, object> p, List<Result> results)
    {
        string first = t[0].Text.ToUpperInvariant();
        var result = new Result();
        results.Add(result);
        // Every SET but FMTONLY, and every DECLARE and PRINT, does nothing here, so no variable is
        // ever assigned and PRINT sends no message, unlike SQL Server.
        if (first == "SET")
        {
            if (t.Count > 2 && t[1].Is("FMTONLY")) _fmtOnly = t[2].Is("ON");
            return;
        }
        if (first is "GO" or "PRINT" or "DECLARE" or "USE" || (_fmtOnly && first != "SELECT")) return;
        // Transaction names are dropped and SQLite refuses a BEGIN inside an open transaction,
        // where SQL Server nests BEGIN TRAN and counts it in @@TRANCOUNT.
        if (first is "BEGIN" or "COMMIT" or "ROLLBACK") { Run(first); return; }

        using var cmd = Command(TSql.Translate(t, _tables), t, p);
        using var reader = cmd.ExecuteReader();
        if (reader.FieldCount > 0)
        {
            var rows = new List<object[]>();
            while (!_fmtOnly && reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row.Select(v => v is DBNull ? null : v).ToArray());
            }
            result.Columns = new List<Column>();
            for (int c = 0; c < reader.FieldCount; c++)
            {
                string decl;
                try { decl = reader.GetDataTypeName(c).ToLowerInvariant(); } catch (InvalidOperationException) { decl = ""; }
                result.Columns.Add(Describe(reader.GetName(c), decl, rows, c));
            }
            result.Rows = rows;
            result.Count = rows.Count;
            result.HasCount = true;
        }
        else
        {
            reader.Close();
            result.Count = reader.RecordsAffected;
            result.HasCount = first is "INSERT" or "UPDATE" or "DELETE";
        }
        if (first is "CREATE" or "DROP" or "ALTER") LoadTables();
    }

    private object Query(string sql, List<Token> source, Dictionary<string, object> p)
    {
        using var cmd = Command(sql, source, p);
        return cmd.ExecuteScalar();
    }

    private SqliteCommand Command(string sql, List<Token> source, Dictionary<string, object> p)
    {
        var cmd = _db.CreateCommand();
        cmd.CommandText = sql;
        if (Trace) Console.Error.WriteLine($"SQL: {sql}");
        if (p == null) return cmd;
        foreach (var name in source.Where(x => x.Kind == Tk.Param).Select(x => x.Text.ToLowerInvariant()).Distinct())
        {
            if (p.TryGetValue(name, out var value)) cmd.Parameters.AddWithValue(name, ToSqlite(value));
        }
        return cmd;
    }

    private void LoadTables()
    {
        _tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = _db.CreateCommand();
        cmd.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table', 'view')";
        using var r = cmd.ExecuteReader();
        while (r.Read()) _tables.Add(r.GetString(0));
    }

    private static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString(DateFormat, Inv),
        bool b => b ? 1L : 0L,
        byte or short or int => Convert.ToInt64(v),
        float f => (double)f,
        _ => v,
    };

    /// <summary>Chooses the SQL Server type of a result column from its declared type, else from its values.</summary>
    private static Column Describe(string name, string decl, List<object[]> rows, int c)
    {
        // Where SQLite declares no type, the rows of this one result choose it, so a computed
        // column can change type between calls and, with FMTONLY on, falls to the last choice; SQL
        // Server types it from the query alone.
        var values = rows.Select(r => r[c]).Where(v => v != null).ToList();
        byte type;
        int length = 0;
        if (decl.Contains("int") && !decl.Contains("point")) { type = 0x26; length = decl.StartsWith("big") ? 8 : decl.StartsWith("small") ? 2 : decl.StartsWith("tiny") ? 1 : 4; }
        else if (decl.StartsWith("bit")) { type = 0x68; length = 1; }
        else if (decl.Contains("date") || decl.Contains("time")) { type = 0x6F; length = 8; }
        else if (decl.Contains("money") || decl.Contains("dec") || decl.Contains("numeric")) { type = 0x6E; length = 8; }
        else if (decl.Contains("float") || decl.Contains("real") || decl.Contains("double")) { type = 0x6D; length = 8; }
        else if (decl.Contains("binary") || decl.Contains("image") || decl.Contains("blob") && decl != "blob") type = 0xA5;
        else if (decl.Contains("unique")) { type = 0x24; length = 16; }
        else if (decl.Contains("char") || decl.Contains("text") && decl != "text" || decl.Contains("xml")) type = 0xE7;
        else if (values.Count > 0 && values.All(v => v is long)) { type = 0x26; length = 4; }
        else if (values.Count > 0 && values.All(v => v is long or double)) { type = 0x6D; length = 8; }
        else if (values.Count > 0 && values.All(v => v is byte[])) type = 0xA5;
        else if (values.Count > 0 && values.All(v => v is string s && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d"))) { type = 0x6F; length = 8; }
        else type = 0xE7;
        for (int r = 0; r < rows.Count; r++) rows[r][c] = ValueFor(type, rows[r][c]);
        if (type == 0x26 && values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) length = 8;
        if (type == 0xE7) length = rows.Any(r => r[c] is string s && s.Length > 4000) ? 0xFFFF : 8000;
        if (type == 0xA5) length = rows.Any(r => r[c] is byte[] b && b.Length > 8000) ? 0xFFFF : 8000;
        return new Column { Name = name, Type = type, Length = length };
    }

    private static object ValueFor(byte type, object v)
    {
        if (v == null) return null;
        switch (type)
        {
            case 0x26: return v is long ? v : long.TryParse(Convert.ToString(v, Inv), NumberStyles.Any, Inv, out var l) ? l : v is double d ? (long)d : null;
            case 0x68: return v is long or double ? Convert.ToDouble(v) != 0 : Convert.ToString(v, Inv).Trim().ToLowerInvariant() is "1" or "true" or "yes";
            case 0x6F: return Date(v);
            case 0x6E: case 0x6D: return v is double or long ? Convert.ToDouble(v) : double.TryParse(Convert.ToString(v, Inv), NumberStyles.Any, Inv, out var f) ? f : null;
            case 0x24: return v is byte[] { Length: 16 } g ? new Guid(g) : Guid.TryParse(Convert.ToString(v, Inv), out var guid) ? guid : null;
            case 0xA5: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
            default: return v is byte[] bytes ? Convert.ToHexString(bytes) : v is double dbl ? dbl.ToString("R", Inv) : Convert.ToString(v, Inv);
        }
    }

    private static DateTime? Date(object v) => v switch
    {
        string s when DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d) => d,
        long or double => new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)),
        _ => null,
    };

    private static object ConvertTo(string type, object v)
    {
        if (v == null) return null;
        if (type.Contains("int")) return ValueFor(0x26, v);
        if (type.Contains("date")) return Date(v)?.ToString(DateFormat, Inv);
        if (type is "float" or "real" or "money" or "decimal" or "numeric") return ValueFor(0x6D, v);
        if (type == "bit") return (bool)ValueFor(0x68, v) ? 1L : 0L;
        return ValueFor(0xE7, v);
    }

    private static string Unit(object u) => Convert.ToString(u, Inv).ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "mm" or "m" or "month" => "month", "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "day",
        "wk" or "ww" or "week" => "week", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second",
        "ms" or "millisecond" => "millisecond", "dw" or "weekday" => "weekday", var other => other,
    };

    private static DateTime Add(string unit, int n, DateTime d) => unit switch
    {
        "year" => d.AddYears(n), "month" => d.AddMonths(n), "week" => d.AddDays(7 * n), "hour" => d.AddHours(n),
        "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n),
    };

    private static long Diff(string unit, DateTime a, DateTime b) => unit switch
    {
        "year" => b.Year - a.Year,
        "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "week" => (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
        "hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
        "minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
        "second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
        "millisecond" => (long)(b - a).TotalMilliseconds,
        _ => (b.Date - a.Date).Days,
    };

    private static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

    /// <summary>
    /// Here week gives the ISO week, and dy, y and dayofyear give the day of the month. SQL Server
    /// counts weeks from the one holding January 1 and gives the day of the year for those units.
    /// An unknown unit gives the day here where SQL Server raises an error.
    /// </summary>
    private static long Part(string unit, DateTime d) => unit switch
    {
        "year" => d.Year, "month" => d.Month, "week" => ISOWeek.GetWeekOfYear(d), "hour" => d.Hour, "minute" => d.Minute,
        "second" => d.Second, "millisecond" => d.Millisecond, "weekday" => (int)d.DayOfWeek + 1, _ => d.Day,
    };
}
