// Stand-in for Microsoft SQL Server (part): one client session. Runs T-SQL batches, stored
// procedures (kept as text in the table __procs of each database), transactions and USE on the
// SQLite file of the current database; database extended properties live in __extprops.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>
/// Executes T-SQL for one client session. Batch parses text into statements, and Run and Exec walk
/// them, handling control flow, variables, transactions and procedure calls themselves. They hand
/// expressions, DML and DDL to Emitter, which writes SQLite SQL and calls back through the IContext
/// members for variables (bound as command parameters), system variables, functions and catalog
/// views. NewCmd must run before each Emitter so that cur and cmd name the frame and the command
/// those callbacks fill. Result sets, row counts, messages, database changes and transaction events
/// go to IOutput, and procedure text is parsed once per definition and cached for all sessions.
/// </summary>
public sealed class ColInfo { public string Name; public TdsType Type; }

public interface IOutput
{
    void Result(List<ColInfo> cols, List<object[]> rows);
    void Done(long? count, bool inProc, string kind);   // kind: SELECT, INSERT, UPDATE, DELETE
    void Message(SqlError e, bool info);
    void Database(string newDb, string oldDb);
    void Tran(int type, long id);          // 8 begin, 9 commit, 10 rollback
}

public sealed class Var { public string Type; public object Val; }
public sealed class Frame
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc; public int Ret; public string Proc;
    public List<string> Temps = new();
}
public sealed class Arg { public string Name; public object Val; public bool Output, Missing; }

enum Flow { Next, Return, Break, Continue }

public sealed class Session : IContext, IDisposable
{
    public static string DataDir;
    public SqliteConnection Db; public string DbName = "";
    public readonly IOutput Out;
    public bool NoCount; public int TranCount;
    long tranId; object identity; long rowCount; int depth, tryDepth, tvNo; SqlError lastError;
    Frame cur; SqliteCommand cmd;
    readonly Dictionary<string, bool> identTables = new(StringComparer.OrdinalIgnoreCase);
    static readonly ConcurrentDictionary<string, (Parser, List<Stmt>, List<ProcParam>)> procCache = new();

    public Session(IOutput o) { Out = o; }
    public void Dispose() { Db?.Dispose(); }

    // ---- databases ----
    public static string FindDb(string name)
    {
        foreach (var f in Directory.GetFiles(DataDir, "*.db"))
            if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) return f;
        if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return Path.Combine(DataDir, "master.db");
        return null;
    }
    public static List<string> Databases()
    {
        var l = Directory.GetFiles(DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f))
            .Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)).ToList();
        l.Insert(0, "master"); return l;
    }

    public void Use(string name, bool create = false)
    {
        var path = FindDb(name);
        if (path == null && create) path = Path.Combine(DataDir, name + ".db");
        if (path == null) throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        // USE inside an open transaction is refused here, while SQL Server allows it. The
        // transaction belongs to the SQLite connection of the current database, and Use replaces
        // that connection.
        if (TranCount > 0) throw new SqlError(50000, "USE inside a transaction is not supported by this server.");
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 60 }.ToString());
        c.Open();
        c.CreateCollation("NOCASE", Functions.CompareCI);
        Functions.Register(c);
        using (var k = c.CreateCommand())
        {
            k.CommandText = "PRAGMA busy_timeout=30000; PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, def TEXT);" +
                            " CREATE TABLE IF NOT EXISTS __extprops(name TEXT PRIMARY KEY COLLATE NOCASE, value TEXT);";
            k.ExecuteNonQuery();
        }
        var old = DbName; Db?.Dispose(); Db = c; DbName = Path.GetFileNameWithoutExtension(path); identTables.Clear();
        Out.Database(DbName, old);
    }

    // ---- batches ----
    public void Batch(string sql, Frame f)
    {
        var ps = new Parser(sql); var stmts = ps.ParseAll();
        try { Run(stmts, ps, f); } finally { DropTemps(f); }   // table variables; temp tables of dynamic SQL
    }

    Flow Run(List<Stmt> l, Parser ps, Frame f)
    {
        if (l == null) return Flow.Next;
        foreach (var s in l)
        {
            Flow r;
            try { r = Exec(s, ps, f); }
            catch (SqliteException e) { var x = Map(e); x.Line = ps.T[s.A].Line; x.Proc = f.Proc; throw x; }
            catch (SqlError e) when (e.Line == 0) { e.Line = ps.T[s.A].Line; e.Proc ??= f.Proc; throw; }
            catch (Exception e) when (e is not SqlError) { throw new SqlError(50000, e.Message) { Line = ps.T[s.A].Line, Proc = f.Proc }; }
            if (r != Flow.Next) return r;
        }
        return Flow.Next;
    }

    Flow Exec(Stmt s, Parser ps, Frame f)
    {
        switch (s.Kind)
        {
            case SK.Block: return Run(s.Body, ps, f);
            case SK.If: return Run(Cond(ps, s.Cond, f) ? s.Body : s.Else, ps, f);
            case SK.While:
                while (Cond(ps, s.Cond, f))
                {
                    var r = Run(s.Body, ps, f);
                    if (r == Flow.Break) break;
                    if (r == Flow.Return) return r;
                }
                return Flow.Next;
            case SK.Declare:
                foreach (var d in s.Decls)
                {
                    if (d.Type == "table")
                    {
                        var name = "@tv" + (++tvNo) + "_" + d.Name[1..];
                        using var c = NewCmd(f); var body = new Emitter(ps.T, d.TableDef, this).TableBody();
                        Raw("CREATE TEMP TABLE " + Emitter.Q(name) + " " + body);
                        f.Vars[d.Name] = new Var { Type = "table", Val = name }; f.Temps.Add(name);
                    }
                    else f.Vars[d.Name] = new Var { Type = d.Type, Val = d.Init >= 0 ? Conv.Coerce(d.Type, Eval(ps, d.Init, f), false) : null };
                }
                return Flow.Next;
            case SK.SetVar:
            {
                var v = GetVar(f, s.Name); var val = Eval(ps, s.Cond, f);
                if (s.Op != "=") val = s.Op == "+=" ? Functions.Add(v.Val, val) : Functions.Arith(s.Op[0], v.Val, val);
                v.Val = Conv.Coerce(v.Type, val, false); return Flow.Next;
            }
            case SK.SetOption: if (s.Name == "NOCOUNT") NoCount = s.Op == "ON"; return Flow.Next;
            case SK.Dml: Dml(ps, s, f); return Flow.Next;
            case SK.Return: f.Ret = s.Cond >= 0 ? (int)Convert.ToInt64(Conv.Coerce("int", Eval(ps, s.Cond, f), true) ?? 0L) : 0; return Flow.Return;
            case SK.Exec:
            {
                var args = s.Args.Select(a => new Arg { Name = a.Name, Missing = a.Default, Output = a.Output, Val = a.Default ? null : Eval(ps, a.Expr, f) }).ToList();
                int st = Call(s.Name, args);
                for (int i = 0; i < args.Count; i++)
                    if (args[i].Output && s.Args[i].Expr >= 0 && ps.T[s.Args[i].Expr].K == TK.Var) { var v = GetVar(f, ps.T[s.Args[i].Expr].T); v.Val = Conv.Coerce(v.Type, args[i].Val, false); }
                if (s.RetVar != null) GetVar(f, s.RetVar).Val = (long)st;
                return Flow.Next;
            }
            case SK.ExecString:
            {
                var sql = Conv.Str(Eval(ps, s.Cond, f)) ?? "";
                Batch(sql, new Frame { InProc = f.InProc, Proc = f.Proc }); return Flow.Next;
            }
            case SK.Print: Out.Message(new SqlError(0, Conv.Str(Eval(ps, s.Cond, f)) ?? "", 0) { Proc = f.Proc, Line = ps.T[s.A].Line }, true); return Flow.Next;
            case SK.Raiserror:
            {
                using var c = NewCmd(f); var em = new Emitter(ps.T, s.Cond + 1, this); var a = new List<object>();
                do a.Add(Value(em.Expr())); while (ps.T[em.P].T == "," && ++em.P > 0);
                var msg = a[0] is string m ? Format(m, a.Skip(3).ToList()) : "Error " + a[0];
                int sev = (int)Convert.ToInt64(a.Count > 1 ? a[1] ?? 16L : 16L), state = (int)Convert.ToInt64(a.Count > 2 ? a[2] ?? 1L : 1L);
                var e = new SqlError(a[0] is string ? 50000 : (int)Convert.ToInt64(a[0]), msg, sev, state) { Line = ps.T[s.A].Line, Proc = f.Proc };
                if (sev > 10 && tryDepth > 0) throw e;
                Out.Message(e, sev <= 10); return Flow.Next;
            }
            case SK.Throw:
            {
                if (s.Cond < 0) throw lastError ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                using var c = NewCmd(f); var em = new Emitter(ps.T, s.Cond, this); var n = Value(em.Expr()); em.P++; var m = Value(em.Expr()); em.P++; var st = Value(em.Expr());
                // The error number is not range-checked, so any number is raised. SQL Server
                // rejects THROW with a number below 50000.
                throw new SqlError((int)Convert.ToInt64(n), Conv.Str(m), 16, (int)Convert.ToInt64(st));
            }
            case SK.BeginTran: Begin(); return Flow.Next;
            case SK.Commit: Commit(); return Flow.Next;
            case SK.Rollback: Rollback(); return Flow.Next;
            case SK.Use: Use(s.Name); return Flow.Next;
            case SK.CreateProc:
            {
                var alter = ps.T[s.A].U == "ALTER" || ps.T[s.A + 1].U == "OR";
                new Parser(s.Op).ParseProc(out _, out _);          // syntax check now, as the server does
                if (!alter && Scalar("SELECT 1 FROM __procs WHERE name = @n", ("@n", s.Name)) != null)
                    throw new SqlError(2714, $"There is already an object named '{s.Name}' in the database.");
                Raw("INSERT OR REPLACE INTO __procs(name, def) VALUES (@n, @d)", ("@n", s.Name), ("@d", s.Op));
                return Flow.Next;
            }
            case SK.DropProc:
                if (Raw("DELETE FROM __procs WHERE name = @n", ("@n", s.Name)) == 0 && s.Op == null)
                    throw new SqlError(3701, $"Cannot drop the procedure '{s.Name}', because it does not exist or you do not have permission.", 11);
                return Flow.Next;
            case SK.Ddl:
            {
                using var c = NewCmd(f); var em = new Emitter(ps.T, s.A, this);
                foreach (var sql in em.Ddl()) Raw(sql);
                if (em.TempCreate && f.InProc) f.Temps.Add(em.Target);
                identTables.Clear(); return Flow.Next;
            }
            case SK.Break: return Flow.Break;
            case SK.Continue: return Flow.Continue;
            case SK.TryCatch:
            {
                SqlError caught = null; var r = Flow.Next;
                tryDepth++;
                try { r = Run(s.Body, ps, f); } catch (SqlError e) { caught = e; } finally { tryDepth--; }
                if (caught == null) return r;
                // lastError is set only here and never cleared. After the CATCH block ends, the
                // ERROR_ functions and a bare THROW still see this error, whereas SQL Server gives
                // NULL and error 10704 outside a CATCH block.
                lastError = caught; return Run(s.Else, ps, f);
            }
            default: return Flow.Next;
        }
    }

    static string Format(string m, List<object> a)
    {
        int i = 0;
        // Flags, width and precision in a format specification are dropped: each specification
        // that has an argument becomes the argument's plain text. SQL Server pads and cuts the
        // text by them.
        return Regex.Replace(m, @"%[-+ 0#]*\d*(\.\d+)?[sdiuxX]", x => i < a.Count ? Conv.Str(a[i++]) ?? "(null)" : x.Value);
    }

    Var GetVar(Frame f, string n) => f.Vars.TryGetValue(n, out var v) ? v : throw new SqlError(137, $"Must declare the scalar variable \"{n}\".", 15);

    // ---- expressions and DML through SQLite ----
    SqliteCommand NewCmd(Frame f) { cur = f; cmd = Db.CreateCommand(); return cmd; }

    object Eval(Parser ps, int at, Frame f)
    {
        using var c = NewCmd(f);
        var e = new Emitter(ps.T, at, this).Expr();
        c.CommandText = "SELECT " + e; return Norm(c.ExecuteScalar());
    }
    object Value(string exprSql) { var c = cmd; c.CommandText = "SELECT " + exprSql; return Norm(c.ExecuteScalar()); }
    bool Cond(Parser ps, int at, Frame f)
    {
        using var c = NewCmd(f);
        var e = new Emitter(ps.T, at, this).Expr();
        c.CommandText = "SELECT CASE WHEN " + e + " THEN 1 ELSE 0 END"; return Convert.ToInt64(c.ExecuteScalar()) == 1;
    }
    static object Norm(object o) => o is DBNull ? null : o;

    void Dml(Parser ps, Stmt s, Frame f)
    {
        using var c = NewCmd(f);
        var em = new Emitter(ps.T, s.A, this);
        c.CommandText = em.Statement();
        if (em.Into != null)
        {
            c.CommandText = "CREATE " + (em.Into.StartsWith('#') ? "TEMP " : "") + "TABLE " + Emitter.Q(em.Into) + " AS " + c.CommandText;
            c.ExecuteNonQuery(); rowCount = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + Emitter.Q(em.Into)));
            if (em.Into.StartsWith('#') && f.InProc) f.Temps.Add(em.Into);
            if (!NoCount) Out.Done(rowCount, f.InProc, "SELECT");
            return;
        }
        if (em.Kind == "SELECT")
        {
            using var r = c.ExecuteReader();
            if (em.Assign != null)
            {
                long n = 0;
                while (r.Read()) { n++; for (int i = 0; i < em.Assign.Count; i++) { var v = GetVar(f, em.Assign[i]); v.Val = Conv.Coerce(v.Type, Norm(r.GetValue(i)), false); } }
                rowCount = n; return;
            }
            var rows = new List<object[]>();
            while (r.Read()) { var a = new object[r.FieldCount]; for (int i = 0; i < a.Length; i++) a[i] = Norm(r.GetValue(i)); rows.Add(a); }
            var decl = DeclTypes(c.CommandText); var cols = new List<ColInfo>();
            var probe = em.Probe != null ? DeclTypes(em.Probe) : null;
            for (int i = 0; i < r.FieldCount; i++)
            {
                var name = r.GetName(i);
                em.Hints.TryGetValue(name, out var hint);
                var t = TdsType.Choose((decl != null && i < decl.Length ? decl[i] : null) ?? (probe != null && i < probe.Length ? probe[i] : null), hint, rows, i);
                cols.Add(new ColInfo { Name = em.Unnamed.Contains(name) ? "" : name, Type = t });
                foreach (var row in rows) row[i] = t.Norm(row[i]);
            }
            rowCount = rows.Count;
            Out.Result(cols, rows); Out.Done(NoCount ? null : rows.Count, f.InProc, "SELECT");
            return;
        }
        long k = c.ExecuteNonQuery(); rowCount = k;
        if (em.Kind == "INSERT" && em.Target != null && k > 0 && IsIdentity(em.Target)) identity = Scalar("SELECT last_insert_rowid()");
        if (!NoCount) Out.Done(k, f.InProc, em.Kind);
    }

    string[] DeclTypes(string sql)
    {
        if (raw.sqlite3_prepare_v2(Db.Handle, sql, out sqlite3_stmt st) != 0) return null;
        using (st)
        {
            var r = new string[raw.sqlite3_column_count(st)];
            for (int i = 0; i < r.Length; i++) r[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string();
            return r;
        }
    }

    bool IsIdentity(string table)
    {
        if (!identTables.TryGetValue(table, out var b))
            identTables[table] = b = Scalar("SELECT 1 FROM sqlite_master WHERE type = 'table' AND name = @n AND sql LIKE '%AUTOINCREMENT%' UNION ALL " +
                                            "SELECT 1 FROM sqlite_temp_master WHERE type = 'table' AND name = @n AND sql LIKE '%AUTOINCREMENT%'", ("@n", table)) != null;
        return b;
    }

    object Scalar(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return Norm(c.ExecuteScalar());
    }
    int Raw(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return c.ExecuteNonQuery();
    }

    void DropTemps(Frame f)
    {
        foreach (var t in f.Temps) try { Raw("DROP TABLE IF EXISTS temp." + Emitter.Q(t)); } catch (SqliteException) { }
        f.Temps.Clear();
    }

    static SqlError Map(SqliteException e)
    {
        var m = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        var t = m.Success ? m.Groups[1].Value : e.Message;
        Match x;
        if ((x = Regex.Match(t, @"^\[(\d+)\] (.*)$", RegexOptions.Singleline)).Success) return new SqlError(int.Parse(x.Groups[1].Value), x.Groups[2].Value);
        if ((x = Regex.Match(t, @"no such table: (?:\w+\.)?(.*)")).Success) return new SqlError(208, $"Invalid object name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(t, @"no such column: (.*)")).Success) return new SqlError(207, $"Invalid column name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(t, @"UNIQUE constraint failed: ([^.,]*)")).Success) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{x.Groups[1].Value}'.", 14);
        if ((x = Regex.Match(t, @"NOT NULL constraint failed: (.*)\.(.*)")).Success) return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        if ((x = Regex.Match(t, @"(?:table|view|index) (.*) already exists")).Success) return new SqlError(2714, $"There is already an object named '{x.Groups[1].Value.Trim('"', '[', ']')}' in the database.");
        if (t.Contains("database is locked") || t.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded.");
        return new SqlError(50000, t);
    }

    // ---- transactions ----
    public void Begin() { if (TranCount == 0) { Raw("BEGIN IMMEDIATE"); Out.Tran(8, ++tranId); } TranCount++; }
    public void Commit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0) { Raw("COMMIT"); Out.Tran(9, tranId); }
    }
    public void Rollback()
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Raw("ROLLBACK"); TranCount = 0; Out.Tran(10, tranId);
    }

    // ---- procedures ----
    public int Call(string name, List<Arg> args)
    {
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
            {
                var sql = Conv.Str(Take(args, "@stmt", 0)) ?? "";
                var decl = Conv.Str(Take(args, "@params", 1)) ?? "";
                var ps = new Parser(decl); var pars = ps.Params();
                var f = new Frame { InProc = true }; var nc = NoCount;
                Bind(f, ps, pars, args.Skip(2).ToList(), "sp_executesql");
                try { Batch(sql, f); } finally { NoCount = nc; }
                Outputs(f, pars, args.Skip(2).ToList());
                return 0;
            }
            case "sp_addextendedproperty": case "sp_updateextendedproperty":
                // Only properties without @level0type, that is on the database itself, are kept.
                // Properties on tables or columns are accepted and dropped, whereas SQL Server
                // stores them.
                if (Take(args, "@level0type", 2) == null)
                    Raw("INSERT OR REPLACE INTO __extprops(name, value) VALUES (@n, @v)", ("@n", Conv.Str(Take(args, "@name", 0))), ("@v", Conv.Str(Take(args, "@value", 1))));
                return 0;
            case "sp_dropextendedproperty":
                Raw("DELETE FROM __extprops WHERE name = @n", ("@n", Conv.Str(Take(args, "@name", 0)))); return 0;
        }
        var def = Conv.Str(Scalar("SELECT def FROM __procs WHERE name = @n", ("@n", name)))
                  ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var (pp, body, prm) = procCache.GetOrAdd(def, d => { var p = new Parser(d); var b = p.ParseProc(out _, out var l); return (p, b, l); });
        var fr = new Frame { InProc = true, Proc = name };
        Bind(fr, pp, prm, args, name);
        if (depth >= 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        depth++; var nocount = NoCount;        // SET options of a procedure end with it
        try { Run(body, pp, fr); }
        finally { depth--; DropTemps(fr); NoCount = nocount; }
        Outputs(fr, prm, args);
        return fr.Ret;
    }

    static object Take(List<Arg> args, string name, int pos)
    {
        var a = args.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        if (a == null && pos < args.Count && string.IsNullOrEmpty(args[pos].Name)) a = args[pos];
        return a?.Val;
    }

    void Bind(Frame f, Parser ps, List<ProcParam> pars, List<Arg> args, string proc)
    {
        var given = new Arg[pars.Count];
        for (int i = 0; i < args.Count; i++)
        {
            var a = args[i];
            int k = string.IsNullOrEmpty(a.Name) ? i : pars.FindIndex(p => string.Equals(p.Name, a.Name, StringComparison.OrdinalIgnoreCase));
            if (k < 0 || k >= pars.Count) throw new SqlError(8145, $"{a.Name ?? "Argument " + (i + 1)} is not a parameter for procedure {proc}.");
            given[k] = a;
        }
        for (int i = 0; i < pars.Count; i++)
        {
            var p = pars[i]; object v;
            if (given[i] != null && !given[i].Missing) v = given[i].Val;
            else if (p.Default >= 0) v = Eval(ps, p.Default, f);
            else if (proc == "sp_executesql") v = null;
            else throw new SqlError(201, $"Procedure or function '{proc}' expects parameter '{p.Name}', which was not supplied.");
            f.Vars[p.Name] = new Var { Type = p.Type, Val = Conv.Coerce(p.Type, v, false) };
        }
    }
    static void Outputs(Frame f, List<ProcParam> pars, List<Arg> args)
    {
        for (int i = 0; i < args.Count; i++)
        {
            var a = args[i]; if (!a.Output) continue;
            var p = string.IsNullOrEmpty(a.Name) ? (i < pars.Count ? pars[i] : null) : pars.Find(x => string.Equals(x.Name, a.Name, StringComparison.OrdinalIgnoreCase));
            if (p != null && p.Output) a.Val = f.Vars[p.Name].Val;
        }
    }

    // ---- IContext: what the translator asks while it writes SQLite SQL ----
    public string Param(string name)
    {
        var v = GetVar(cur, name);
        if (v.Type == "table") return Emitter.Q((string)v.Val);
        var pn = "@v_" + Regex.Replace(name[1..].ToLowerInvariant(), @"[^\w]", "_");
        if (!cmd.Parameters.Contains(pn)) cmd.Parameters.AddWithValue(pn, v.Val ?? DBNull.Value);
        return pn;
    }
    public string VarType(string name) => cur.Vars.TryGetValue(name, out var v) ? v.Type : null;
    public string TableVar(string name) { var v = GetVar(cur, name); return v.Type == "table" ? (string)v.Val : throw new SqlError(1087, $"Must declare the table variable \"{name}\".", 15); }
    public string SysVar(string n) => n switch
    {
        "@@IDENTITY" => identity?.ToString() ?? "NULL",
        "@@ROWCOUNT" => rowCount.ToString(),
        "@@TRANCOUNT" => TranCount.ToString(),
        "@@ERROR" => "0",
        "@@SPID" => "51",
        "@@NESTLEVEL" => depth.ToString(),
        "@@SERVERNAME" => "'localhost'",
        "@@VERSION" => "'Microsoft SQL Server stand-in (TDS over SQLite)'",
        "@@FETCH_STATUS" => "-1",
        _ => throw new SqlError(137, $"Must declare the scalar variable \"{n}\".", 15)
    };

    public string Function(string name, List<string> a)
    {
        switch (name)
        {
            case "DB_NAME": return Emitter.Lit(DbName);
            // Every database gets 1 here. In SQL Server 1 is master's id, and each database has
            // its own.
            case "DB_ID": return "1";
            case "OBJECT_ID":
            {
                if (a.Count == 0 || a[0] == null) return "NULL";
                var parts = a[0].Split('.').Select(x => x.Trim('[', ']', '"')).ToList();
                var n = parts[^1].StartsWith('#') ? parts[^1] : Emitter.TableOf(parts, out _); var type = a.Count > 1 ? a[1]?.Trim().ToUpperInvariant() : null;
                string kind;
                if (n.StartsWith('#')) kind = Scalar("SELECT type FROM sqlite_temp_master WHERE name = @n COLLATE NOCASE", ("@n", n)) as string;
                else kind = Scalar("SELECT type FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view') UNION ALL SELECT 'proc' FROM __procs WHERE name = @n", ("@n", n)) as string;
                var code = kind switch { "table" => "U", "view" => "V", "proc" => "P", _ => null };
                if (code == null || (type != null && type != code)) return "NULL";
                return (Functions.ObjId(n)).ToString();
            }
            case "COL_LENGTH":
            {
                if (a.Count < 2 || a[0] == null || a[1] == null) return "NULL";
                var n = Emitter.TableOf(a[0].Split('.').Select(x => x.Trim('[', ']')).ToList(), out _);
                var decl = Scalar("SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE", ("@t", n), ("@c", a[1])) as string;
                if (decl == null) return "NULL";
                var t = TdsType.FromDecl(decl) ?? TdsType.NVarChar(-1);
                // Every decimal column gives 9 here, while SQL Server gives 5, 9, 13 or 17 bytes
                // depending on precision.
                return t.Kind switch { TT.NVarChar => (t.Len < 0 ? -1 : decl.StartsWith("n") ? t.Len * 2 : t.Len).ToString(), TT.Decimal => "9", TT.Bit => "1", _ => t.Len.ToString() };
            }
            case "ERROR_MESSAGE": return lastError == null ? "NULL" : Emitter.Lit(lastError.Message);
            case "ERROR_NUMBER": return lastError?.Number.ToString() ?? "NULL";
            case "ERROR_SEVERITY": return lastError?.Class.ToString() ?? "NULL";
            case "ERROR_STATE": return lastError?.State.ToString() ?? "NULL";
            case "ERROR_LINE": return lastError?.Line.ToString() ?? "NULL";
            case "ERROR_PROCEDURE": return lastError?.Proc == null ? "NULL" : Emitter.Lit(lastError.Proc);
            case "IDENT_CURRENT":
                return Scalar("SELECT seq FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", ("@n", a.Count > 0 ? a[0] : "")) is long l ? l.ToString() : "NULL";
        }
        return null;
    }

    const string Objects = "SELECT tsql_objid(name) AS object_id, name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc " +
        "FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' UNION ALL SELECT tsql_objid(name), name, 'P', 'SQL_STORED_PROCEDURE' FROM __procs";
    const string Columns = "SELECT tsql_objid(m.name) AS object_id, m.name AS table_name, p.name AS name, p.cid + 1 AS column_id, p.type AS type " +
        "FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view')";

    public string SysTable(string name) => name switch
    {
        "sysdatabases" or "sys.databases" => string.Join(" UNION ALL ", Databases().Select((d, i) => $"SELECT {Emitter.Lit(d)} COLLATE NOCASE AS [name], {i + 1} AS [dbid], {i + 1} AS [database_id]")),
        "fn_listextendedproperty" => "SELECT NULL AS [objtype], NULL AS [objname], [name], [value] FROM __extprops",
        "sys.objects" or "sysobjects" => Objects,
        "sys.tables" => $"SELECT * FROM ({Objects}) WHERE type = 'U'",
        "sys.views" => $"SELECT * FROM ({Objects}) WHERE type = 'V'",
        "sys.procedures" => $"SELECT * FROM ({Objects}) WHERE type = 'P'",
        "sys.columns" => Columns,
        "information_schema.tables" => $"SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM ({Objects}) WHERE type IN ('U', 'V')",
        "information_schema.columns" => $"SELECT 'dbo' AS TABLE_SCHEMA, table_name AS TABLE_NAME, name AS COLUMN_NAME, column_id AS ORDINAL_POSITION, type AS DATA_TYPE FROM ({Columns})",
        "information_schema.routines" => $"SELECT 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, 'PROCEDURE' AS ROUTINE_TYPE FROM __procs",
        _ => throw new SqlError(208, $"Invalid object name '{name}'.")
    };
}

// ---------------------------------------------------------------------------------------------
// Values inside the server: null, long, double, string (dates as 'yyyy-MM-dd HH:mm:ss.fff'), byte[].
public static class Conv
{
    static readonly CultureInfo IC = CultureInfo.InvariantCulture;
    /// <summary>
    /// Milliseconds are kept as given. SQL Server's datetime rounds them to steps of .000, .003 and
    /// .007 seconds.
    /// </summary>
    public static string DateStr(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", IC);
    static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.fffffff", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f" };
    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        if (v is string s) return DateTime.TryParseExact(s.Trim(), DateFormats, IC, DateTimeStyles.None, out d);
        if (v is long or double) { d = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)); return true; }
        return false;
    }
    public static DateTime Date(object v) => TryDate(v, out var d) ? d : throw new SqlError(241, $"Conversion failed when converting date and/or time from character string.");

    public static object FromClient(object v) => v switch
    {
        null or DBNull => null,
        bool b => b ? 1L : 0L,
        byte or short or int or long or sbyte or ushort or uint => Convert.ToInt64(v),
        decimal m => (double)m,
        float or double => Convert.ToDouble(v),
        DateTime d => DateStr(d),
        Guid g => g.ToString(),
        _ => v
    };

    public static string Str(object v) => v switch
    {
        null => null,
        string s => s,
        double d => d.ToString("0.###############", IC),
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(v, IC)
    };

    public static bool IsNum(string s, out double d) => double.TryParse(s.Trim(), NumberStyles.Float, IC, out d);

    static int Len(string type, int dflt)
    {
        var m = Regex.Match(type, @"\((-?\d+)");
        return m.Success ? int.Parse(m.Groups[1].Value) : dflt;
    }

    // Assignment or CAST to a T-SQL type.
    public static object Coerce(string type, object v, bool cast)
    {
        if (v == null || type == null) return v;
        var b = type.Split('(')[0].Trim().ToLowerInvariant();
        switch (b)
        {
            // Range is not checked, so a value too large for int, smallint or tinyint is kept as
            // it is. SQL Server raises an arithmetic overflow error instead.
            case "int": case "bigint": case "smallint": case "tinyint":
                if (v is long) return v;
                if (v is double d) return (long)Math.Truncate(d);
                if (v is string s) { s = s.Trim(); if (long.TryParse(s, NumberStyles.AllowLeadingSign, IC, out var l)) return l; if (s == "") return 0L; }
                throw new SqlError(245, $"Conversion failed when converting the varchar value '{Str(v)}' to data type {b}.");
            case "bit":
                if (v is long x) return x != 0 ? 1L : 0L;
                if (v is double dd) return dd != 0 ? 1L : 0L;
                if (v is string bs)
                {
                    bs = bs.Trim();
                    if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    if (IsNum(bs, out var bd)) return bd != 0 ? 1L : 0L;
                }
                throw new SqlError(245, $"Conversion failed when converting the varchar value '{Str(v)}' to data type bit.");
            case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
            {
                double d2;
                if (v is long l2) d2 = l2; else if (v is double d3) d2 = d3;
                else if (v is string s2 && IsNum(s2, out var d4)) d2 = d4;
                else if (v is string s6 && s6.Length >= 10 && TryDate(s6, out var dt6)) d2 = (dt6 - new DateTime(1900, 1, 1)).TotalDays;
                else throw new SqlError(8114, $"Error converting data type varchar to {b}.");
                if (b is "decimal" or "numeric") { var m = Regex.Match(type, @",\s*(\d+)"); d2 = Math.Round(d2, m.Success ? int.Parse(m.Groups[1].Value) : 0, MidpointRounding.AwayFromZero); }
                else if (b is "money" or "smallmoney") d2 = Math.Round(d2, 4, MidpointRounding.AwayFromZero);
                // decimal, numeric and money values are held as double, so digits past about 15
                // significant ones are lost, unlike SQL Server's exact decimal. Only the scale
                // named in the type is applied, by rounding away from zero.
                return d2;
            }
            case "datetime": case "smalldatetime": case "date": case "datetime2":
            {
                if (v is string s3 && s3.Trim() == "") return DateStr(new DateTime(1900, 1, 1));
                var dt = Date(v); if (b == "date") dt = dt.Date;
                return DateStr(dt);
            }
            case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "uniqueidentifier":
            {
                var s4 = Str(v);
                int n = b is "text" or "ntext" ? -1 : b == "sysname" ? 128 : b == "uniqueidentifier" ? 36 : Len(type, cast ? 30 : 1);
                if (n > 0 && s4.Length > n) s4 = s4[..n];
                return s4;
            }
            case "varbinary": case "binary": case "image":
                return v is string s5 ? System.Text.Encoding.Unicode.GetBytes(s5) : v;
        }
        return v;
    }
}
