// Stand-in for Microsoft SQL Server: listens on 127.0.0.1 at the port given on the command line,
// speaks the TDS 7.x protocol that System.Data.SqlClient uses (no encryption) and runs the
// statements on a SQLite database built at start from the T-SQL files in Database/.
// Usage: SqlServer [port] [--schema <dir>] [--db <file>]
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433;
        string schemaDir = null, dbFile = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--schema" && i + 1 < args.Length) schemaDir = args[++i];
            else if (args[i] == "--db" && i + 1 < args.Length) dbFile = args[++i];
            else port = int.Parse(args[i]);
        }
        schemaDir ??= FindSchemaDir();
        if (schemaDir == null) { Console.Error.WriteLine("Database/ folder with the schema not found; pass --schema <dir>."); return 1; }
        dbFile ??= Path.Combine(Path.GetTempPath(), $"sqlserver-standin-{port}.db");

        Engine.CreateDatabase(dbFile, schemaDir);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (SQLite file {dbFile}, schema {schemaDir})");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var thread = new Thread(() => new TdsSession(client, dbFile).Run()) { IsBackground = true };
            thread.Start();
        }
    }

    private static string FindSchemaDir()
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                var candidate = Path.Combine(dir.FullName, "Database");
                if (Directory.Exists(candidate) && Directory.GetFiles(candidate, "*.sql").Length > 0) return candidate;
            }
        }
        return null;
    }
}
