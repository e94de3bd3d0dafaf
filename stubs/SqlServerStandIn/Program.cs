// SQL Server stand-in for BelraTro (not part of the program; SQL Server can't be had here).
// Listens on 127.0.0.1 at the port that App.config's connection string names, speaks TDS to
// System.Data.SqlClient and keeps the data in a SQLite file.
// Usage: SqlServerStandIn <database file> <App.config> [.sql files, run split at GO lines when the database file is new]
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

var connectionString = new SqliteConnectionStringBuilder { DataSource = args[0] }.ToString();
int port = int.Parse(Regex.Match(File.ReadAllText(args[1]), @"Data Source=[^,;""]*,(\d+)").Groups[1].Value);

if (!File.Exists(args[0]))
{
    try
    {
        using var db = TSql.Open(connectionString);
        foreach (var file in args.Skip(2))
            foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0)
                    TSql.Execute(db, batch, new Dictionary<string, object?>());
    }
    catch
    {
        SqliteConnection.ClearAllPools();
        File.Delete(args[0]);
        throw;
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, database {args[0]}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(new TdsSession(client, connectionString).Run) { IsBackground = true }.Start();
}
