// Stand-in for Microsoft SQL Server, which can't be had here: a TDS 7.x server (public MS-TDS
// protocol) listening on 127.0.0.1 that keeps one SQLite file per database and runs the T-SQL the
// program sends (its SQL texts, TableAdapter commands, sp_executesql, stored procedures of its SQL
// script, transactions, USE), checking the one SQL login given on its command line.
//
//   dotnet SqlServer.dll --port 14330 --user sa --password Demo1234 --data <folder> [--run <db>=<file.sql> ...] [--exit]
//
//   --port N         TCP port on 127.0.0.1 (default 14330)
//   --user, --password  the SQL login the server accepts (default sa / Demo1234)
//   --data DIR       folder with one <database>.db file per database (created when absent). On first
//                    start (DEMO.db absent) the demo company database DEMO (demo_firma.sql) and a
//                    second database INNA without the ERP markers (demo_inna.sql) are created.
//   --run DB=FILE    runs the whole file as one batch (like sqlcmd -i) into database DB, created
//                    when absent, before listening; on an error prints it and exits with code 1.
//   --exit           exits after creating the databases and running the files, without listening.
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
int port = 14330; string data = "data"; bool exit = false; var runs = new List<(string Db, string File)>();
TdsClient.User = "sa"; TdsClient.Password = "Demo1234";
for (int i = 0; i < args.Length; i++)
{
    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
    switch (args[i])
    {
        case "--port": port = int.Parse(Next()); break;
        case "--user": TdsClient.User = Next(); break;
        case "--password": TdsClient.Password = Next(); break;
        case "--data": data = Next(); break;
        case "--run": { var v = Next(); int k = v.IndexOf('='); if (k <= 0) throw new ArgumentException("--run expects DB=FILE"); runs.Add((v[..k], v[(k + 1)..])); break; }
        case "--exit": exit = true; break;
        default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
    }
}
Directory.CreateDirectory(data);
Session.DataDir = Path.GetFullPath(data);

if (Session.FindDb("DEMO") == null)
{
    var dir = AppContext.BaseDirectory;
    foreach (var (db, file) in new[] { ("DEMO", "demo_firma.sql"), ("INNA", "demo_inna.sql") })
        if (!RunFile(db, Path.Combine(dir, file))) { File.Delete(Path.Combine(Session.DataDir, db + ".db")); return 1; }
    Console.WriteLine("demo databases DEMO and INNA created in " + Session.DataDir);
}
foreach (var (db, file) in runs)
    if (!RunFile(db, file)) return 1;
if (exit) return 0;

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Session.DataDir}");
while (true)
{
    var client = listener.AcceptTcpClient(); client.NoDelay = true;
    new Thread(() => new TdsClient(client.GetStream()).Run()) { IsBackground = true }.Start();
}

static bool RunFile(string db, string file)
{
    var o = new ConsoleOutput();
    using var s = new Session(o);
    try
    {
        s.Use(db, create: true);
        s.Batch(File.ReadAllText(file), new Frame());
        if (s.TranCount > 0) s.Rollback();
        Console.WriteLine($"{file} → {db}: done");
        return true;
    }
    catch (Exception x)
    {
        var e = x as SqlError ?? new SqlError(50000, x.Message);
        Console.Error.WriteLine($"{file} → {db}: Msg {e.Number}, Level {e.Class}, State {e.State}, {(e.Proc != null ? "Procedure " + e.Proc + ", " : "")}Line {e.Line}: {e.Message}");
        return false;
    }
}

sealed class ConsoleOutput : IOutput
{
    public void Result(List<ColInfo> cols, List<object[]> rows) { }
    public void Done(long? count, bool inProc, string kind) { }
    public void Message(SqlError e, bool info) => (info ? Console.Out : Console.Error).WriteLine((info ? "" : $"Msg {e.Number}, Level {e.Class}: ") + e.Message);
    public void Database(string newDb, string oldDb) { }
    public void Tran(int type, long id) { }
}
