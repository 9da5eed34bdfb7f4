// Stand-in for Microsoft SQL Server (part): the T-SQL reader. Splits a batch into statements and
// translates the T-SQL expressions and SELECT/INSERT/UPDATE/DELETE/CREATE TABLE forms the program
// sends into SQLite SQL. Only the forms the program and its SQL script use are understood.
using System.Text;

namespace SqlServerStandIn;

public enum TK { Ident, QIdent, Str, Num, Var, SysVar, Op, End }

public sealed class Tok
{
    public TK K; public string T; public int Pos, EndPos, Line;
    public string U => K == TK.Ident ? T.ToUpperInvariant() : "";
    public override string ToString() => K == TK.End ? "end of batch" : T;
}

public sealed class SqlError : Exception
{
    public int Number, Class, State, Line; public string Proc;
    public SqlError(int number, string msg, int cls = 16, int state = 1) : base(msg) { Number = number; Class = cls; State = state; }
    public static SqlError Syntax(Tok t) => new(102, $"Incorrect syntax near '{t}'.", 15) { Line = t.Line };
}

public static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var l = new List<Tok>(); int i = 0, line = 1;
        while (true)
        {
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '\n') { line++; i++; }
                else if (char.IsWhiteSpace(c)) i++;
                else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; }
                else if (c == '/' && At(s, i + 1) == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (s[i] == '/' && At(s, i + 1) == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && At(s, i + 1) == '/') { depth--; i += 2; }
                        else { if (s[i] == '\n') line++; i++; }
                    } while (depth > 0 && i < s.Length);
                }
                else break;
            }
            var t = new Tok { Pos = i, Line = line };
            if (i >= s.Length) { t.K = TK.End; t.T = ""; t.EndPos = i; l.Add(t); return l; }
            char ch = s[i];
            if (ch == '\'' || ((ch == 'N' || ch == 'n') && At(s, i + 1) == '\''))
            {
                if (ch != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= s.Length) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.", 15);
                    if (s[i] == '\'') { if (At(s, i + 1) == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    if (s[i] == '\n') line++;
                    sb.Append(s[i++]);
                }
                t.K = TK.Str; t.T = sb.ToString();
            }
            else if (ch == '[' || ch == '"')
            {
                char close = ch == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == close) { if (At(s, i + 1) == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(s[i++]); }
                i++; t.K = TK.QIdent; t.T = sb.ToString();
            }
            else if (char.IsDigit(ch) || (ch == '.' && char.IsDigit(At(s, i + 1))))
            {
                int st = i;
                if (ch == '0' && (At(s, i + 1) == 'x' || At(s, i + 1) == 'X')) { i += 2; while (i < s.Length && Uri.IsHexDigit(s[i])) i++; }
                else
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(At(s, i + 1)) || ((At(s, i + 1) == '-' || At(s, i + 1) == '+') && char.IsDigit(At(s, i + 2))))) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                }
                t.K = TK.Num; t.T = s[st..i];
            }
            else if (ch == '@' || char.IsLetter(ch) || ch == '_' || ch == '#')
            {
                int st = i; i++;
                if (ch == '@' && At(s, i) == '@') i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                t.T = s[st..i];
                t.K = ch != '@' ? TK.Ident : t.T.StartsWith("@@") ? TK.SysVar : TK.Var;
            }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "::" or "|=" or "&=") { t.T = two; i += 2; }
                else { t.T = ch.ToString(); i++; }
                t.K = TK.Op;
            }
            t.EndPos = i; l.Add(t);
        }
    }
    static char At(string s, int i) => i < s.Length ? s[i] : '\0';
}

// ---------------------------------------------------------------------------------------------
// Statements of a batch or a procedure body.
public enum SK { Block, If, While, Declare, SetVar, SetOption, Dml, Return, Exec, ExecString, Print, Raiserror, Throw,
    BeginTran, Commit, Rollback, Use, CreateProc, DropProc, Ddl, Break, Continue, TryCatch, Noop }

public sealed class DeclItem { public string Name, Type; public int Init = -1; public int TableDef = -1; }
public sealed class ProcParam { public string Name, Type; public int Default = -1; public bool Output; }
public sealed class ExecArg { public string Name; public int Expr = -1; public bool Output, Default; }

public sealed class Stmt
{
    public SK Kind; public int A, B;            // token range [A, B)
    public List<Stmt> Body, Else;              // Block / If / While / Try (Body) + Catch (Else)
    public int Cond = -1;                      // token index of an expression (If/While/Set/Return/Print)
    public string Name, Op;                    // variable, procedure, database, option
    public List<DeclItem> Decls; public List<ExecArg> Args; public string RetVar;
}

public sealed class Parser
{
    public readonly List<Tok> T; public readonly string Src; int p;
    public Parser(string src) { Src = src; T = Lexer.Lex(src); }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","RETURN","EXEC","EXECUTE","PRINT",
        "CREATE","ALTER","DROP","USE","WHILE","RAISERROR","THROW","TRUNCATE","COMMIT","ROLLBACK","SAVE","BREAK","CONTINUE",
        "GRANT","DENY","REVOKE","WITH","GOTO","MERGE","OPEN","CLOSE","FETCH","DEALLOCATE" };
    public static bool IsStarter(Tok t) => t.K == TK.Ident && Starters.Contains(t.T);

    Tok Cur => T[p];
    bool Is(string kw, int o = 0) => T[Math.Min(p + o, T.Count - 1)].K == TK.Ident && T[Math.Min(p + o, T.Count - 1)].U == kw;
    bool IsOp(string op) => Cur.K == TK.Op && Cur.T == op;
    void Want(string kw) { if (!Is(kw)) throw SqlError.Syntax(Cur); p++; }
    void WantOp(string op) { if (!IsOp(op)) throw SqlError.Syntax(Cur); p++; }

    public List<Stmt> ParseAll()
    {
        var l = new List<Stmt>();
        while (true) { while (IsOp(";")) p++; if (Cur.K == TK.End) return l; l.Add(Statement()); }
    }

    // CREATE PROCEDURE text → parameters and body
    public List<Stmt> ParseProc(out string name, out List<ProcParam> pars)
    {
        p = 1; if (Is("OR")) p += 2;
        if (!Is("PROC") && !Is("PROCEDURE")) throw SqlError.Syntax(Cur);
        p++; name = NameText();
        if (IsOp(";") && T[p + 1].K == TK.Num) p += 2;
        bool par = IsOp("(") && T[p + 1].K == TK.Var; if (par) p++;
        pars = Params(); if (par) WantOp(")");
        // Procedure options after WITH, such as RECOMPILE or EXECUTE AS, are stepped over and not
        // kept, whereas SQL Server applies them to the procedure it creates.
        if (Is("WITH")) while (!Is("AS") && Cur.K != TK.End) p++;
        Want("AS"); return ParseAll();
    }
    // "@a int, @b varchar(10) OUTPUT" (procedure header, sp_executesql)
    public List<ProcParam> Params()
    {
        var l = new List<ProcParam>();
        while (Cur.K == TK.Var)
        {
            var pp = new ProcParam { Name = Cur.T }; p++;
            if (Is("AS")) p++;
            pp.Type = TypeName(); if (Is("VARYING")) p++;
            if (IsOp("=")) { p++; pp.Default = DryExpr(); }
            if (Is("OUT") || Is("OUTPUT")) { pp.Output = true; p++; }
            if (Is("READONLY")) p++;
            l.Add(pp);
            if (!IsOp(",")) break; p++;
        }
        return l;
    }

    int DryExpr() { int st = p; var e = new Emitter(T, p, null); e.Expr(); p = e.P; return st; }

    Stmt Statement()
    {
        while (IsOp(";")) p++;
        var s = new Stmt { A = p }; var t = Cur;
        if (t.K != TK.Ident) throw SqlError.Syntax(t);
        switch (t.U)
        {
            case "BEGIN":
                if (Is("TRAN", 1) || Is("TRANSACTION", 1)) { p += 2; SkipTranName(); s.Kind = SK.BeginTran; break; }
                if (Is("TRY", 1))
                {
                    p += 2; s.Kind = SK.TryCatch; s.Body = Until("END"); Want("END"); Want("TRY");
                    Want("BEGIN"); Want("CATCH"); s.Else = Until("END"); Want("END"); Want("CATCH"); break;
                }
                p++; s.Kind = SK.Block; s.Body = Until("END"); Want("END"); break;
            case "IF":
                p++; s.Kind = SK.If; s.Cond = DryExpr(); s.Body = new() { Statement() };
                while (IsOp(";")) p++;
                if (Is("ELSE")) { p++; s.Else = new() { Statement() }; }
                break;
            case "WHILE": p++; s.Kind = SK.While; s.Cond = DryExpr(); s.Body = new() { Statement() }; break;
            case "DECLARE":
                p++; s.Kind = SK.Declare; s.Decls = new();
                do
                {
                    if (Cur.K != TK.Var) throw SqlError.Syntax(Cur);
                    var d = new DeclItem { Name = Cur.T }; p++;
                    if (Is("AS")) p++;
                    if (Is("TABLE")) { p++; d.Type = "table"; d.TableDef = p; SkipParens(); }
                    else { d.Type = TypeName(); if (IsOp("=")) { p++; d.Init = DryExpr(); } }
                    s.Decls.Add(d);
                } while (IsOp(",") && ++p > 0);
                break;
            case "SET":
                p++;
                if (Cur.K == TK.Var)
                {
                    s.Kind = SK.SetVar; s.Name = Cur.T; p++;
                    if (Cur.K != TK.Op || !(Cur.T is "=" or "+=" or "-=" or "*=" or "/=")) throw SqlError.Syntax(Cur);
                    s.Op = Cur.T; p++; s.Cond = DryExpr();
                }
                else
                {   // SET NOCOUNT ON, SET ANSI_NULLS ON, SET TRANSACTION ISOLATION LEVEL ..., SET IDENTITY_INSERT t ON
                    s.Kind = SK.SetOption; s.Name = Cur.U; p++;
                    if (s.Name == "TRANSACTION") { p += 3; if (Is("READ") || Is("REPEATABLE")) p++; p++; }
                    else if (s.Name is "DATEFORMAT" or "LANGUAGE" or "DATEFIRST" or "LOCK_TIMEOUT" or "ROWCOUNT" or "TEXTSIZE" or "DEADLOCK_PRIORITY")
                    { if (IsOp("-")) p++; p++; }
                    else
                    {
                        while (Cur.K != TK.End && !Is("ON") && !Is("OFF")) p++;
                        s.Op = Cur.U; p++;
                    }
                }
                break;
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH":
            {
                s.Kind = SK.Dml; var e = new Emitter(T, p, null); e.Statement(); p = e.P; break;
            }
            case "RETURN":
                p++; s.Kind = SK.Return;
                if (Cur.K != TK.End && !IsOp(";") && !IsStarter(Cur)) s.Cond = DryExpr();
                break;
            case "EXEC": case "EXECUTE":
                p++;
                if (IsOp("(")) { s.Kind = SK.ExecString; s.Cond = DryExpr(); break; }
                s.Kind = SK.Exec;
                if (Cur.K == TK.Var) { s.RetVar = Cur.T; p++; WantOp("="); }
                s.Name = NameText(); s.Args = new();
                if (Cur.K is TK.Var or TK.Str or TK.Num || IsOp("-") || IsOp("+") || Is("NULL") || Is("DEFAULT"))
                    do
                    {
                        var a = new ExecArg();
                        if (Cur.K == TK.Var && T[p + 1].K == TK.Op && T[p + 1].T == "=") { a.Name = Cur.T; p += 2; }
                        if (Is("DEFAULT")) { a.Default = true; p++; } else a.Expr = DryExpr();
                        if (Is("OUTPUT") || Is("OUT")) { a.Output = true; p++; }
                        s.Args.Add(a);
                    } while (IsOp(",") && ++p > 0);
                break;
            case "PRINT": p++; s.Kind = SK.Print; s.Cond = DryExpr(); break;
            case "RAISERROR": p++; s.Kind = SK.Raiserror; s.Cond = p; SkipParens(); if (Is("WITH")) { p++; while (Is("NOWAIT") || Is("LOG") || Is("SETERROR") || IsOp(",")) p++; } break;
            case "THROW":
                p++; s.Kind = SK.Throw;
                if (Cur.K != TK.End && !IsOp(";") && !IsStarter(Cur)) { s.Cond = p; DryExpr(); WantOp(","); DryExpr(); WantOp(","); DryExpr(); }
                break;
            case "COMMIT": case "ROLLBACK":
                p++; s.Kind = t.U == "COMMIT" ? SK.Commit : SK.Rollback;
                if (Is("TRAN") || Is("TRANSACTION") || Is("WORK")) { p++; SkipTranName(); }
                break;
            // SAVE TRAN only consumes the savepoint name and becomes a statement of no effect, so
            // no savepoint is marked, unlike SQL Server; the name read by SkipTranName after
            // ROLLBACK is not kept either.
            case "SAVE": p += 2; SkipTranName(); s.Kind = SK.Noop; break;
            case "USE": p++; s.Kind = SK.Use; s.Name = NameText(); break;
            case "BREAK": p++; s.Kind = SK.Break; break;
            case "CONTINUE": p++; s.Kind = SK.Continue; break;
            // Permission statements are read only to find where they end and produce a Noop, so no
            // grant, deny or revoke is recorded, unlike SQL Server.
            case "GRANT": case "DENY": case "REVOKE":
                p++; s.Kind = SK.Noop;                  // permissions: GRANT ... TO|FROM principal[, ...] [WITH GRANT OPTION]
                while (Cur.K != TK.End && !Is("TO") && !Is("FROM")) p++;
                do p++; while (Cur.K is TK.Ident or TK.QIdent && ++p > 0 && IsOp(","));
                if (Is("WITH") && Is("GRANT", 1)) p += 3; if (Is("CASCADE")) p++;
                break;
            case "CREATE": case "ALTER": case "DROP": case "TRUNCATE":
                if ((Is("PROC", 1) || Is("PROCEDURE", 1) || (Is("OR", 1) && (Is("PROC", 3) || Is("PROCEDURE", 3)))) && t.U != "DROP" && t.U != "TRUNCATE")
                {   // CREATE PROCEDURE takes the rest of the batch, as on the server
                    p++; if (Is("OR")) p += 2; p++;
                    s.Kind = SK.CreateProc; s.Name = NameText(); s.Op = Src[T[s.A].Pos..];
                    p = T.Count - 1; break;
                }
                if (t.U == "DROP" && (Is("PROC", 1) || Is("PROCEDURE", 1)))
                {
                    p += 2; s.Kind = SK.DropProc; if (Is("IF") && Is("EXISTS", 1)) { p += 2; s.Op = "IF EXISTS"; }
                    s.Name = NameText(); break;
                }
                { s.Kind = SK.Ddl; var e = new Emitter(T, p, null); e.Ddl(); p = e.P; break; }
            default: throw SqlError.Syntax(t);
        }
        s.B = p; return s;
    }

    List<Stmt> Until(string kw)
    {
        var l = new List<Stmt>();
        while (true) { while (IsOp(";")) p++; if (Is(kw)) return l; if (Cur.K == TK.End) throw SqlError.Syntax(Cur); l.Add(Statement()); }
    }
    void SkipTranName() { if (Cur.K is TK.Var || (Cur.K is TK.Ident or TK.QIdent && !IsStarter(Cur) && !Is("ELSE"))) p++; }
    void SkipParens() { WantOp("("); int d = 1; while (d > 0) { if (Cur.K == TK.End) throw SqlError.Syntax(Cur); if (IsOp("(")) d++; else if (IsOp(")")) d--; p++; } }
    string NameText()
    {
        var parts = new List<string>();
        while (true)
        {
            if (Cur.K is TK.Ident or TK.QIdent) { parts.Add(Cur.T); p++; } else if (parts.Count == 0) throw SqlError.Syntax(Cur);
            if (IsOp(".")) { p++; continue; }
            break;
        }
        return parts[^1];
    }
    string TypeName() { var e = new Emitter(T, p, null); var r = e.TypeName(); p = e.P; return r; }
}

// ---------------------------------------------------------------------------------------------
// Translation of one T-SQL statement or expression into SQLite SQL. With a null context it only
// reads (to find where a statement ends).
public interface IContext
{
    string Param(string var);                         // @var → SQLite parameter name
    string SysVar(string name);                       // @@IDENTITY, @@ROWCOUNT, ...
    string Function(string name, List<string> literalArgs); // OBJECT_ID, COL_LENGTH, DB_NAME ... evaluated now, or null
    string SysTable(string name);                     // sysdatabases, fn_listextendedproperty, ...
    string TableVar(string var);                      // DECLARE @t TABLE
    string VarType(string var);                       // declared type of @var
}

public sealed class FromItem { public string Join, Sql, Table, Alias, On; }

public sealed class Emitter
{
    readonly List<Tok> T; public int P; readonly IContext C;
    public string Kind, Target;                        // SELECT/INSERT/UPDATE/DELETE/DDL, table written
    public List<string> Assign;                        // SELECT @a = ..., @b = ...
    public string Into;                                // SELECT ... INTO table
    public string Probe;                               // the SELECT with ISNULL(column, ...) items replaced by the column
    public Dictionary<string, string> Hints = new(StringComparer.OrdinalIgnoreCase); // column → T-SQL type from CAST/CONVERT
    public HashSet<string> Unnamed = new();            // result columns without a name
    public bool TempCreate;
    int castStart = -1, castEnd = -1, isnStart = -1, isnEnd = -1; string castType, isnArg; int unnamedNo;

    public Emitter(List<Tok> t, int p, IContext c) { T = t; P = p; C = c; }

    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "FROM","WHERE","GROUP","HAVING","ORDER","UNION","EXCEPT","INTERSECT","INTO","ON","JOIN","INNER","LEFT","RIGHT","FULL",
        "CROSS","OUTER","AND","OR","NOT","AS","WHEN","THEN","ELSE","END","IS","IN","LIKE","BETWEEN","ASC","DESC","OPTION",
        "FOR","VALUES","SET","OUTPUT","WITH","CASE","NULL","COLLATE","ESCAPE","BY","TOP","DISTINCT","ALL","EXISTS","APPLY" };

    Tok Cur => T[P];
    bool Is(string kw, int o = 0) { var t = T[Math.Min(P + o, T.Count - 1)]; return t.K == TK.Ident && t.U == kw; }
    bool IsOp(string op, int o = 0) { var t = T[Math.Min(P + o, T.Count - 1)]; return t.K == TK.Op && t.T == op; }
    void Want(string kw) { if (!Is(kw)) throw SqlError.Syntax(Cur); P++; }
    void WantOp(string op) { if (!IsOp(op)) throw SqlError.Syntax(Cur); P++; }
    bool Eat(string kw) { if (Is(kw)) { P++; return true; } return false; }
    bool EatOp(string op) { if (IsOp(op)) { P++; return true; } return false; }
    public static string Q(string name) => "[" + name.Replace("]", "]]") + "]";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    bool IsAliasTok(Tok t) => t.K == TK.QIdent || t.K == TK.Str || (t.K == TK.Ident && !Reserved.Contains(t.T) && !Parser.IsStarter(t));

    // ---- names ----
    List<string> Parts()
    {
        var parts = new List<string>();
        while (true)
        {
            if (Cur.K is TK.Ident or TK.QIdent) { parts.Add(Cur.T); P++; }
            else if (IsOp(".")) parts.Add("");
            else throw SqlError.Syntax(Cur);
            if (IsOp(".") && (T[P + 1].K is TK.Ident or TK.QIdent || IsOp(".", 1))) { P++; continue; }
            return parts;
        }
    }
    public static string TableOf(List<string> parts, out string shortName)
    {
        var l = parts.Where(x => x != "").ToList();
        // Only the last two parts of a name are kept, so a server or database prefix is dropped
        // and the table is looked up locally, whereas SQL Server resolves a three- or four-part
        // name in that database or linked server.
        if (l.Count > 2) l = l.Skip(l.Count - 2).ToList();
        shortName = l[^1];
        if (l.Count == 2 && !l[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) return l[0] + "." + l[1];
        return l[^1];
    }
    string TableName() { var parts = Parts(); var n = TableOf(parts, out _); return Q(n); }

    public string TypeName()
    {
        if (Cur.K is not (TK.Ident or TK.QIdent)) throw SqlError.Syntax(Cur);
        var n = Cur.T.ToLowerInvariant(); P++;
        if (n == "dbo" && EatOp(".")) return TypeName();
        if (n == "double" && Eat("PRECISION")) n = "float";
        if (IsOp("("))
        {
            P++; var a = new List<string>();
            do { if (Is("MAX")) { a.Add("-1"); P++; } else if (Cur.K == TK.Num) { a.Add(Cur.T); P++; } else throw SqlError.Syntax(Cur); } while (EatOp(","));
            WantOp(")"); n += "(" + string.Join(",", a) + ")";
        }
        return n;
    }

    // ---- expressions ----
    public string Expr()
    {
        var a = And();
        while (Eat("OR")) a = a + " OR " + And();
        return a;
    }
    string And() { var a = Not(); while (Eat("AND")) a = a + " AND " + Not(); return a; }
    string Not() => Eat("NOT") ? "NOT (" + Not() + ")" : Pred();
    string Pred()
    {
        if (Is("EXISTS")) { P++; WantOp("("); var s = Select(false); WantOp(")"); return "EXISTS (" + s + ")"; }
        var l = Add();
        while (true)
        {
            if (Cur.K == TK.Op && Cur.T is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" or "!<" or "!>")
            {
                var op = Cur.T switch { "!=" => "<>", "!<" => ">=", "!>" => "<=", _ => Cur.T }; P++;
                var r = Add(); l = "(" + l + " " + op + " " + r + " COLLATE NOCASE)"; continue;
            }
            bool not = false; int save = P;
            if (Is("NOT")) { not = true; P++; }
            if (Eat("LIKE"))
            {
                var r = Add(); var esc = Eat("ESCAPE") ? ", " + Add() : "";
                l = (not ? "NOT " : "") + "tsql_like(" + l + ", " + r + esc + ")"; continue;
            }
            if (Eat("IN"))
            {
                WantOp("("); string inner;
                if (Is("SELECT")) inner = Select(false); else { var items = new List<string> { Expr() }; while (EatOp(",")) items.Add(Expr()); inner = string.Join(", ", items); }
                WantOp(")"); l = "(" + l + " COLLATE NOCASE " + (not ? "NOT " : "") + "IN (" + inner + "))"; continue;
            }
            if (Eat("BETWEEN"))
            {
                var lo = Add(); Want("AND"); var hi = Add();
                l = "(" + l + " COLLATE NOCASE " + (not ? "NOT " : "") + "BETWEEN " + lo + " AND " + hi + ")"; continue;
            }
            P = save;
            if (Is("IS")) { P++; bool n = Eat("NOT"); Want("NULL"); l = "(" + l + (n ? " IS NOT NULL)" : " IS NULL)"); continue; }
            return l;
        }
    }
    string Add()
    {
        var a = Mul();
        while (Cur.K == TK.Op && Cur.T is "+" or "-" or "&" or "|" or "^")
        {
            var op = Cur.T; P++; var b = Mul();
            a = op switch { "+" => "tsql_add(" + a + ", " + b + ")", "^" => "((" + a + ") | (" + b + ")) - ((" + a + ") & (" + b + "))", _ => "(" + a + " " + op + " " + b + ")" };
        }
        return a;
    }
    string Mul()
    {
        var a = Unary();
        while (Cur.K == TK.Op && Cur.T is "*" or "/" or "%") { var op = Cur.T; P++; var b = Unary(); a = op == "/" ? "tsql_div(" + a + ", " + b + ")" : "(" + a + " " + op + " " + b + ")"; }
        return a;
    }
    string Unary()
    {
        if (EatOp("-")) return "(-" + Unary() + ")";
        if (EatOp("+")) return Unary();
        if (EatOp("~")) return "(~" + Unary() + ")";
        return Primary();
    }

    string Primary()
    {
        var t = Cur;
        switch (t.K)
        {
            case TK.Num:
                P++;
                if (t.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return "X'" + (t.T.Length % 2 == 1 ? "0" : "") + t.T[2..] + "'";
                return t.T.StartsWith('.') ? "0" + t.T : t.T;
            case TK.Str: P++; return Lit(t.T);
            case TK.Var: P++; castStart = P - 1; castEnd = P; castType = C?.VarType(t.T); return C?.Param(t.T) ?? "NULL";
            case TK.SysVar: P++; return C?.SysVar(t.T.ToUpperInvariant()) ?? "NULL";
            case TK.Op:
                if (t.T == "(")
                {
                    P++;
                    if (Is("SELECT") || Is("WITH")) { var s = Select(false); WantOp(")"); return "(" + s + ")"; }
                    var e = Expr(); WantOp(")"); return "(" + e + ")";
                }
                if (t.T == "$") { P++; return Primary(); }
                throw SqlError.Syntax(t);
            case TK.Ident: case TK.QIdent:
                break;
            default: throw SqlError.Syntax(t);
        }
        if (t.K == TK.Ident)
        {
            switch (t.U)
            {
                case "NULL": P++; return "NULL";
                case "CASE": return Case();
                case "CAST": case "TRY_CAST":
                {
                    int st = P; P++; WantOp("("); var e = Expr(); Want("AS"); var ty = TypeName(); WantOp(")");
                    castStart = st; castEnd = P; castType = ty;
                    return "tsql_convert(" + Lit(ty) + ", " + e + ", NULL, " + (t.U == "CAST" ? "0" : "1") + ")";
                }
                case "CONVERT": case "TRY_CONVERT":
                {
                    int st = P; P++; WantOp("("); var ty = TypeName(); WantOp(","); var e = Expr(); var style = EatOp(",") ? Expr() : "NULL"; WantOp(")");
                    castStart = st; castEnd = P; castType = ty;
                    return "tsql_convert(" + Lit(ty) + ", " + e + ", " + style + ", " + (t.U == "CONVERT" ? "0" : "1") + ")";
                }
                case "CURRENT_TIMESTAMP": castStart = P; P++; castEnd = P; castType = "datetime"; return Now;
            }
        }
        // function call?
        if (T[P + 1].K == TK.Op && T[P + 1].T == "(" && t.K == TK.Ident) return Call();
        if (T[P + 1].K == TK.Op && T[P + 1].T == "." && T[P + 2].K is TK.Ident && T[P + 3].K == TK.Op && T[P + 3].T == "(" && t.T.Equals("dbo", StringComparison.OrdinalIgnoreCase))
        { P += 2; return Call(); }
        var parts = Parts();
        return ColumnRef(parts);
    }

    static string ColumnRef(List<string> parts)
    {
        var l = parts.Where(x => x != "").ToList();
        if (l.Count >= 3)
        {
            var tbl = TableOf(l.Take(l.Count - 1).ToList(), out _);
            return Q(tbl) + "." + Q(l[^1]);
        }
        return string.Join(".", l.Select(Q));
    }

    const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";

    string Case()
    {
        P++; var sb = new StringBuilder("CASE");
        if (!Is("WHEN")) sb.Append(' ').Append(Expr()).Append(" COLLATE NOCASE");
        while (Eat("WHEN")) { sb.Append(" WHEN ").Append(Expr()); Want("THEN"); sb.Append(" THEN ").Append(Expr()); }
        if (Eat("ELSE")) sb.Append(" ELSE ").Append(Expr());
        Want("END"); return sb.Append(" END").ToString();
    }

    string Call()
    {
        int start = P; var name = Cur.T.ToUpperInvariant(); P++; WantOp("(");
        var args = new List<string>(); var lits = new List<string>(); bool allLit = true;
        bool datePart = name is "DATEADD" or "DATEDIFF" or "DATEPART";
        bool distinct = false, firstPlain = false;
        if (!IsOp(")"))
        {
            if (Eat("DISTINCT")) distinct = true; else Eat("ALL");
            do
            {
                if (IsOp("*")) { P++; args.Add("*"); allLit = false; continue; }
                if (datePart && args.Count == 0) { args.Add(Lit(Cur.T.ToLowerInvariant())); P++; continue; }
                var t = Cur; int st = P; var e = Expr();
                if (args.Count == 0) firstPlain = PlainName(st, P);
                if (P == st + 1 && t.K == TK.Str) lits.Add(t.T); else if (P == st + 1 && t.K == TK.Ident && t.U == "NULL") lits.Add(null); else allLit = false;
                args.Add(e);
            } while (EatOp(","));
        }
        WantOp(")");
        string over = "";
        if (Eat("OVER"))
        {   // ROW_NUMBER() OVER (PARTITION BY ... ORDER BY ...)
            WantOp("("); var o = new List<string>();
            if (Is("PARTITION")) { P += 2; var l = new List<string>(); do l.Add(Expr()); while (EatOp(",")); o.Add("PARTITION BY " + string.Join(", ", l)); }
            if (Is("ORDER")) { P += 2; var l = new List<string>(); do { var e = Expr() + " COLLATE NOCASE"; if (Eat("DESC")) e += " DESC"; else Eat("ASC"); l.Add(e); } while (EatOp(",")); o.Add("ORDER BY " + string.Join(", ", l)); }
            WantOp(")"); over = " OVER (" + string.Join(" ", o) + ")";
        }
        if (name is "GETDATE" or "DATEADD") { castStart = start; castEnd = P; castType = "datetime"; }
        if (name is "ISNULL" or "COALESCE") { isnStart = start; isnEnd = P; isnArg = firstPlain ? args[0] : null; }
        string A(int i) => i < args.Count ? args[i] : "NULL";
        string J() => string.Join(", ", args);
        if (name is "OBJECT_ID" or "COL_LENGTH" or "DB_NAME" or "DB_ID" or "IDENT_CURRENT" or "ERROR_MESSAGE" or "ERROR_NUMBER" or "ERROR_SEVERITY"
            or "ERROR_STATE" or "ERROR_LINE" or "ERROR_PROCEDURE" && allLit && C != null)
        {
            var v = C.Function(name, lits);
            if (v != null) return v;
        }
        switch (name)
        {
            case "ISNULL": return "ifnull(" + J() + ")";
            case "GETDATE": return Now;
            case "SCOPE_IDENTITY": return C?.SysVar("@@IDENTITY") ?? "NULL";
            case "LEN": return "length(rtrim(" + A(0) + ", ' '))";
            case "SUBSTRING": return "substr(" + J() + ")";
            case "CHARINDEX": return "tsql_charindex(" + J() + ")";
            case "LEFT": return "substr(" + A(0) + ", 1, " + A(1) + ")";
            case "RIGHT": return "tsql_right(" + J() + ")";
            case "LTRIM": return "ltrim(" + A(0) + ", ' ')";
            case "RTRIM": return "rtrim(" + A(0) + ", ' ')";
            case "TRIM": return "trim(" + A(0) + ", ' ')";
            case "REPLACE": return "tsql_replace(" + J() + ")";
            case "DB_NAME": case "OBJECT_ID": case "COL_LENGTH": case "IDENT_CURRENT": case "DB_ID":
                if (C == null) return "NULL";
                // Reached when the context gave no value or an argument is not a string literal or
                // NULL; SQL Server accepts any expression of a fitting type for these functions.
                throw new SqlError(8116, $"Argument data type is not supported by {name} on this server (literal arguments only).");
        }
        string[] own = { "YEAR", "MONTH", "DAY", "DATEADD", "DATEDIFF", "DATEPART", "SPACE", "CONCAT" };
        if (own.Contains(name)) return "tsql_" + name.ToLowerInvariant() + "(" + J() + ")";
        return name.ToLowerInvariant() + "(" + (distinct ? "DISTINCT " : "") + J() + ")" + over;
    }

    // ---- statements ----
    public string Statement()
    {
        if (Is("SELECT") || Is("WITH")) { Kind = "SELECT"; return Select(true); }
        if (Is("INSERT")) { Kind = "INSERT"; return Insert(); }
        if (Is("UPDATE")) { Kind = "UPDATE"; return Update(); }
        if (Is("DELETE")) { Kind = "DELETE"; return Delete(); }
        throw SqlError.Syntax(Cur);
    }

    public string Select(bool top)
    {
        string with = "";
        if (Eat("WITH"))
        {
            var ctes = new List<string>();
            do
            {
                var n = Cur.T; P++; var cols = "";
                if (IsOp("(")) { P++; var cl = new List<string>(); do { cl.Add(Q(Cur.T)); P++; } while (EatOp(",")); WantOp(")"); cols = "(" + string.Join(", ", cl) + ")"; }
                Want("AS"); WantOp("("); var s = Select(false); WantOp(")"); ctes.Add(Q(n) + cols + " AS (" + s + ")");
            } while (EatOp(","));
            with = "WITH " + string.Join(", ", ctes) + " ";
        }
        var body = SelectCore(top, out var limit);
        var sb = new StringBuilder(with).Append(body);
        while (Is("UNION") || Is("EXCEPT") || Is("INTERSECT"))
        {
            var op = Cur.U; P++; if (op == "UNION" && Eat("ALL")) op = "UNION ALL";
            bool par = EatOp("(");
            sb.Append(' ').Append(op).Append(' ').Append(SelectCore(false, out _));
            if (par) WantOp(")");
        }
        if (Is("ORDER") && Is("BY", 1))
        {
            P += 2; var items = new List<string>();
            do { var e = Expr() + " COLLATE NOCASE"; if (Eat("DESC")) e += " DESC"; else Eat("ASC"); items.Add(e); } while (EatOp(","));
            sb.Append(" ORDER BY ").Append(string.Join(", ", items));
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        // Query hints in OPTION (...) are skipped unread, whereas SQL Server applies them, for
        // example a MAXRECURSION limit on a recursive CTE.
        if (Is("OPTION")) { P++; SkipParens(); }
        return sb.ToString();
    }

    bool PlainName(int st, int en)
    {
        for (int k = st; k < en; k++) if ((k - st) % 2 == 0 ? T[k].K is not (TK.Ident or TK.QIdent) : !(T[k].K == TK.Op && T[k].T == ".")) return false;
        return en > st && (en - st) % 2 == 1;
    }

    string SelectCore(bool top, out string limit)
    {
        Want("SELECT"); limit = null;
        var sb = new StringBuilder("SELECT ");
        if (Eat("DISTINCT")) sb.Append("DISTINCT "); else Eat("ALL");
        if (Eat("TOP"))
        {
            if (IsOp("(")) { P++; limit = Expr(); WantOp(")"); } else { limit = Cur.T; P++; }
            // SQL Server accepts TOP n PERCENT; this stub rejects it with error 50000.
            if (Is("PERCENT")) throw new SqlError(50000, "TOP ... PERCENT is not supported by this server.");
            // WITH TIES is accepted, but the limit still becomes a plain LIMIT, so rows tied with
            // the last one are cut off, whereas SQL Server returns them.
            if (Eat("WITH")) Want("TIES");
        }
        var items = new List<string>(); var probe = new List<string>(); bool probed = false; int i = 0;
        do
        {
            i++;
            if (IsOp("*")) { P++; items.Add("*"); continue; }
            if ((Cur.K is TK.Ident or TK.QIdent) && IsOp(".", 1) && IsOp("*", 2)) { var n = Cur.T; P += 3; items.Add(Q(n) + ".*"); continue; }
            if ((Cur.K is TK.Ident or TK.QIdent) && IsOp(".", 1) && (T[P + 2].K is TK.Ident or TK.QIdent) && IsOp(".", 3) && IsOp("*", 4))
            { var n = TableOf(new List<string> { Cur.T, T[P + 2].T }, out _); P += 5; items.Add(Q(n) + ".*"); continue; }
            if (top && Cur.K == TK.Var && IsOp("=", 1))
            {
                (Assign ??= new()).Add(Cur.T); P += 2; items.Add(Expr() + " AS " + Q("__a" + i)); continue;
            }
            string alias = null;
            if ((Cur.K is TK.Ident or TK.QIdent or TK.Str) && IsOp("=", 1) && !(Cur.K == TK.Ident && Reserved.Contains(Cur.T))) { alias = Cur.T; P += 2; }
            int st = P; var e = Expr(); int en = P;
            if (alias == null)
            {
                if (Eat("AS")) { alias = Cur.T; P++; }
                else if (IsAliasTok(Cur)) { alias = Cur.T; P++; }
            }
            if (alias == null)
            {
                if (PlainName(st, en)) alias = T[en - 1].T;
                else { alias = "__c" + (++unnamedNo); Unnamed.Add(alias); }
            }
            if (castStart == st && castEnd == en) Hints[alias] = castType;
            items.Add(e + " AS " + Q(alias));
            // ISNULL(column, ...) has the column's type: a second statement with the bare column asks SQLite for it
            if (isnStart == st && isnEnd == en && isnArg != null) { probe.Add(isnArg + " AS " + Q(alias)); probed = true; } else probe.Add(items[^1]);
        } while (EatOp(","));
        var head = sb.ToString();
        sb.Append(string.Join(", ", items));
        int restAt = sb.Length;
        if (top && Eat("INTO")) Into = TableOf(Parts(), out _);
        if (Eat("FROM")) sb.Append(" FROM ").Append(FromSql(FromList()));
        if (Eat("WHERE")) sb.Append(" WHERE ").Append(Expr());
        if (Is("GROUP") && Is("BY", 1))
        {
            P += 2; var g = new List<string>(); do g.Add(Expr()); while (EatOp(","));
            sb.Append(" GROUP BY ").Append(string.Join(", ", g));
        }
        if (Eat("HAVING")) sb.Append(" HAVING ").Append(Expr());
        if (top && probed && Probe == null) Probe = head + string.Join(", ", probe) + sb.ToString()[restAt..];
        return sb.ToString();
    }

    static string FromSql(List<FromItem> l)
    {
        var sb = new StringBuilder();
        foreach (var f in l)
        {
            if (f.Join != null) sb.Append(f.Join == "," ? ", " : " " + f.Join + " ");
            sb.Append(f.Sql);
            if (f.On != null) sb.Append(" ON ").Append(f.On);
        }
        return sb.ToString();
    }

    List<FromItem> FromList()
    {
        var l = new List<FromItem> { Source() };
        while (true)
        {
            string join = null;
            if (EatOp(",")) join = ",";
            else if (Is("JOIN")) { P++; join = "JOIN"; }
            else if (Is("INNER") && Is("JOIN", 1)) { P += 2; join = "JOIN"; }
            else if ((Is("LEFT") || Is("RIGHT") || Is("FULL")) && (Is("JOIN", 1) || (Is("OUTER", 1) && Is("JOIN", 2))))
            { join = Cur.U + " JOIN"; P += Is("OUTER", 1) ? 3 : 2; }
            else if (Is("CROSS") && Is("JOIN", 1)) { P += 2; join = "CROSS JOIN"; }
            else return l;
            var f = Source(); f.Join = join;
            if (join != "," && join != "CROSS JOIN") { Want("ON"); f.On = Expr(); }
            l.Add(f);
        }
    }

    FromItem Source()
    {
        var f = new FromItem();
        if (IsOp("("))
        {
            P++;
            if (Is("SELECT") || Is("WITH")) { f.Sql = "(" + Select(false) + ")"; WantOp(")"); }
            else { f.Sql = "(" + FromSql(FromList()) + ")"; WantOp(")"); return f; }
        }
        else if (IsOp("::"))
        {
            P++; var n = Cur.T; P++; SkipParens();
            f.Sql = "(" + (C?.SysTable(n.ToLowerInvariant()) ?? "SELECT 1") + ")"; f.Table = n;
        }
        else if (Cur.K == TK.Var) { f.Table = Cur.T; f.Sql = Q(C?.TableVar(Cur.T) ?? Cur.T); P++; }
        else
        {
            var parts = Parts(); var n = TableOf(parts, out var shortName);
            string sys = null;
            if (C != null && (n.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase) || n.StartsWith("sys.", StringComparison.OrdinalIgnoreCase) ||
                              n.StartsWith("information_schema.", StringComparison.OrdinalIgnoreCase) || n.Equals("sysobjects", StringComparison.OrdinalIgnoreCase)))
                sys = C.SysTable(n.ToLowerInvariant());
            f.Table = n; f.Sql = sys != null ? "(" + sys + ") AS " + Q(shortName) : Q(n);
            if (sys != null && !IsAliasTok(Cur) && !Is("AS")) return Hints2(f);
        }
        if (Eat("AS") || IsAliasTok(Cur)) { f.Alias = Cur.T; P++; f.Sql += " AS " + Q(f.Alias); }
        return Hints2(f);
    }
    FromItem Hints2(FromItem f)
    {
        // Table hints such as NOLOCK or UPDLOCK are dropped, so they have no effect on locking
        // here, whereas SQL Server honours them.
        if (Is("WITH") && IsOp("(", 1)) { P++; SkipParens(); }
        else if (IsOp("(") && T[P + 1].K == TK.Ident && T[P + 1].U is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "READPAST" or "TABLOCK" or "TABLOCKX" or "XLOCK" or "PAGLOCK")
            SkipParens();
        return f;
    }
    void SkipParens() { WantOp("("); int d = 1; while (d > 0) { if (Cur.K == TK.End) throw SqlError.Syntax(Cur); if (IsOp("(")) d++; else if (IsOp(")")) d--; P++; } }

    string TargetName()
    {
        if (Cur.K == TK.Var) { var v = Cur.T; P++; Target = null; return Q(C?.TableVar(v) ?? v); }
        var parts = Parts(); Target = TableOf(parts, out _); return Q(Target);
    }

    string Insert()
    {
        Want("INSERT"); Eat("INTO");
        var sb = new StringBuilder("INSERT INTO ").Append(TargetName());
        Hints2(new FromItem());
        if (IsOp("(") && !Is("SELECT", 1))
        {
            P++; var cols = new List<string>();
            do { var parts = Parts(); cols.Add(Q(parts[^1])); } while (EatOp(","));
            WantOp(")"); sb.Append(" (").Append(string.Join(", ", cols)).Append(')');
        }
        // SQL Server supports an OUTPUT clause on INSERT; this stub rejects it with error 50000.
        if (Is("OUTPUT")) throw new SqlError(50000, "OUTPUT is not supported by this server.");
        if (Eat("VALUES"))
        {
            var rows = new List<string>();
            do
            {
                WantOp("("); var v = new List<string>();
                // SQL Server accepts DEFAULT for a single column inside VALUES; this stub rejects
                // it with error 50000.
                do { if (Is("DEFAULT")) throw new SqlError(50000, "DEFAULT in VALUES is not supported by this server."); v.Add(Expr()); } while (EatOp(","));
                WantOp(")"); rows.Add("(" + string.Join(", ", v) + ")");
            } while (EatOp(","));
            sb.Append(" VALUES ").Append(string.Join(", ", rows));
        }
        else if (Is("DEFAULT")) { P++; Want("VALUES"); sb.Append(" DEFAULT VALUES"); }
        else if (Is("SELECT") || Is("WITH") || IsOp("("))
        {
            bool par = EatOp("("); sb.Append(' ').Append(Select(false)); if (par) WantOp(")");
        }
        else if (Is("EXEC") || Is("EXECUTE")) throw new SqlError(50000, "INSERT ... EXEC is not supported by this server.");
        else throw SqlError.Syntax(Cur);
        return sb.ToString();
    }

    string Update()
    {
        Want("UPDATE");
        // SQL Server accepts UPDATE TOP (n); this stub rejects it with error 50000.
        if (Is("TOP")) throw new SqlError(50000, "UPDATE TOP is not supported by this server.");
        var target = TargetName(); var targetName = Target; Hints2(new FromItem());
        Want("SET");
        var sets = new List<string>();
        do
        {
            // SQL Server allows SET @v = ... and SET @v = column = ... inside UPDATE; this stub
            // rejects both with error 50000.
            if (Cur.K == TK.Var) throw new SqlError(50000, "SET @variable in UPDATE is not supported by this server.");
            var parts = Parts(); var op = Cur.T; P++;
            var e = Expr();
            var col = Q(parts[^1]);
            sets.Add(op switch
            {
                "=" => col + " = " + e,
                "+=" => col + " = tsql_add(" + col + ", " + e + ")",
                "-=" or "*=" or "/=" => col + " = " + col + " " + op[0] + " (" + e + ")",
                _ => throw SqlError.Syntax(T[P - 1])
            });
        } while (EatOp(","));
        List<FromItem> from = Eat("FROM") ? FromList() : null;
        string where = Eat("WHERE") ? Expr() : null;
        if (Is("OPTION")) { P++; SkipParens(); }
        var conds = new List<string>();
        string head = "UPDATE " + target;
        if (from != null)
        {
            int k = from.FindIndex(f => f.Table != null && string.Equals(f.Alias ?? f.Table, targetName, StringComparison.OrdinalIgnoreCase));
            if (k >= 0)
            {
                var f = from[k]; Target = f.Table;
                head = "UPDATE " + Q(f.Table) + (f.Alias != null ? " AS " + Q(f.Alias) : "");
                if (f.On != null) conds.Add(f.On);
                from.RemoveAt(k);
                foreach (var g in from) if (g.On != null && (g.Join == "JOIN" || g == from[0])) { conds.Add(g.On); g.On = null; g.Join = ","; }
                if (from.Count > 0) from[0].Join = null;
            }
        }
        var sb = new StringBuilder(head).Append(" SET ").Append(string.Join(", ", sets));
        if (from != null && from.Count > 0) sb.Append(" FROM ").Append(FromSql(from));
        if (where != null) conds.Add("(" + where + ")");
        if (conds.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", conds));
        return sb.ToString();
    }

    string Delete()
    {
        Want("DELETE");
        // SQL Server accepts DELETE TOP (n); this stub rejects it with error 50000.
        if (Is("TOP")) throw new SqlError(50000, "DELETE TOP is not supported by this server.");
        Eat("FROM");
        var target = TargetName(); var targetName = Target;
        if (Eat("AS") || IsAliasTok(Cur) && !Is("FROM") && !Is("WHERE")) P++;
        Hints2(new FromItem());
        if (Eat("FROM"))
        {
            var from = FromList(); var where = Eat("WHERE") ? " WHERE " + Expr() : "";
            var f = from.Find(x => string.Equals(x.Alias, targetName, StringComparison.OrdinalIgnoreCase)) ??
                    from.Find(x => string.Equals(x.Table, targetName, StringComparison.OrdinalIgnoreCase));
            if (f == null) throw new SqlError(4104, $"The multi-part identifier \"{targetName}\" could not be bound.");
            Target = f.Table;
            return "DELETE FROM " + Q(f.Table) + " WHERE rowid IN (SELECT " + Q(f.Alias ?? f.Table) + ".rowid FROM " + FromSql(from) + where + ")";
        }
        return "DELETE FROM " + target + (Eat("WHERE") ? " WHERE " + Expr() : "");
    }

    // ---- DDL: CREATE TABLE / INDEX / VIEW / SCHEMA, ALTER TABLE, DROP, TRUNCATE ----
    public List<string> Ddl()
    {
        var r = new List<string>(); Kind = "DDL";
        if (Eat("TRUNCATE")) { Want("TABLE"); var n = TargetName(); r.Add("DELETE FROM " + n); r.Add("DELETE FROM sqlite_sequence WHERE name = " + Lit(Target)); return r; }
        if (Eat("DROP"))
        {
            var what = Cur.U; P++;
            bool ifEx = false; if (Is("IF") && Is("EXISTS", 1)) { P += 2; ifEx = true; }
            if (what is "TABLE" or "VIEW")
            {
                do { var n = TargetName(); r.Add("DROP " + what + (ifEx ? " IF EXISTS " : " ") + n); } while (EatOp(","));
                return r;
            }
            if (what == "INDEX")
            {
                var parts = Parts(); string idx;
                if (Eat("ON")) { TargetName(); idx = Target + "." + parts[^1]; } else idx = TableOf(parts.Take(parts.Count - 1).ToList(), out _) + "." + parts[^1];
                r.Add("DROP INDEX IF EXISTS " + Q(idx)); return r;
            }
            // The object name is read but no statement is produced, so the schema, function,
            // trigger or type is not dropped, unlike SQL Server.
            if (what is "SCHEMA" or "FUNCTION" or "TRIGGER" or "TYPE") { Parts(); return r; }
            throw SqlError.Syntax(T[P - 1]);
        }
        bool alter = Is("ALTER"); P++;
        if (alter && Eat("TABLE"))
        {
            var n = TargetName();
            if (Eat("ADD"))
            {
                do
                {
                    if (Is("CONSTRAINT") || Is("PRIMARY") || Is("UNIQUE") || Is("FOREIGN") || Is("CHECK") || Is("DEFAULT")) { TableConstraint(); continue; }
                    r.Add("ALTER TABLE " + n + " ADD COLUMN " + ColumnDef(out _));
                } while (EatOp(","));
                return r;
            }
            if (Eat("DROP"))
            {
                // Dropping a constraint yields no statement, so nothing changes, unlike SQL
                // Server, which removes the constraint.
                if (Eat("CONSTRAINT")) { Parts(); return r; }
                Eat("COLUMN"); do { r.Add("ALTER TABLE " + n + " DROP COLUMN " + Q(Cur.T)); P++; } while (EatOp(","));
                return r;
            }
            if (Eat("ALTER")) { Want("COLUMN"); ColumnDef(out _); return r; }   // types are not enforced by SQLite
            // WITH CHECK or NOCHECK clauses (constraint enabling or checking) are skipped to the
            // next statement and have no effect, whereas SQL Server enables, disables or rechecks
            // the constraints.
            if (Is("WITH") || Is("CHECK") || Is("NOCHECK")) { while (Cur.K != TK.End && !Parser.IsStarter(Cur) && !IsOp(";")) P++; return r; }
            throw SqlError.Syntax(Cur);
        }
        if (Eat("SCHEMA")) { Parts(); if (Eat("AUTHORIZATION")) Parts(); return r; }
        if (Is("TABLE"))
        {
            // A name starting with ## also becomes a SQLite TEMP table, which only its own
            // connection can see, whereas a SQL Server global temporary table is visible to other
            // sessions.
            P++; var n = TargetName(); TempCreate = Target.StartsWith('#');
            r.Add("CREATE " + (TempCreate ? "TEMP " : "") + "TABLE " + n + " " + TableBody());
            return r;
        }
        if (Is("VIEW"))
        {
            P++; var n = TargetName(); Want("AS"); var s = Select(false);
            if (alter) r.Add("DROP VIEW IF EXISTS " + n);
            r.Add("CREATE VIEW " + n + " AS " + s); return r;
        }
        bool unique = Eat("UNIQUE"); Eat("CLUSTERED"); Eat("NONCLUSTERED");
        if (Eat("INDEX"))
        {
            var iname = Cur.T; P++; Want("ON"); var n = TargetName();
            WantOp("("); var cols = new List<string>();
            do { var c = Q(Cur.T); P++; if (Eat("DESC")) c += " DESC"; else Eat("ASC"); cols.Add(c); } while (EatOp(","));
            WantOp(")");
            // INCLUDE columns and a filtering WHERE are read and dropped, so the SQLite index
            // covers every row, whereas SQL Server builds a filtered index with the included
            // columns.
            if (Eat("INCLUDE")) SkipParens();
            if (Eat("WHERE")) Expr();
            SkipStorage();
            r.Add("CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(Target + "." + iname) + " ON " + n + " (" + string.Join(", ", cols) + ")");
            return r;
        }
        throw SqlError.Syntax(Cur);
    }

    // "( column definitions and constraints )" of CREATE TABLE and DECLARE @t TABLE
    public string TableBody()
    {
        WantOp("("); var defs = new List<string>(); bool identity = false;
        do
        {
            if (IsOp(")")) break;
            if (Is("CONSTRAINT") || Is("PRIMARY") || Is("UNIQUE") || Is("FOREIGN") || Is("CHECK") || Is("INDEX"))
            {
                var c = TableConstraint(); if (c != null) defs.Add(c);
                continue;
            }
            defs.Add(ColumnDef(out bool id)); identity |= id;
        } while (EatOp(","));
        WantOp(")");
        SkipStorage();
        if (identity) defs.RemoveAll(d => d.StartsWith("PRIMARY KEY"));
        return "(" + string.Join(", ", defs) + ")";
    }

    void SkipStorage()
    {
        while (true)
        {
            if (Is("WITH") && IsOp("(", 1)) { P++; SkipParens(); continue; }
            if (Is("ON") || Is("TEXTIMAGE_ON")) { P++; if (Cur.K is TK.Ident or TK.QIdent) P++; if (IsOp("(")) SkipParens(); continue; }
            return;
        }
    }

    static bool IsText(string type) => type.StartsWith("varchar") || type.StartsWith("nvarchar") || type.StartsWith("char") ||
        type.StartsWith("nchar") || type is "text" or "ntext" or "sysname" or "uniqueidentifier" || type.StartsWith("sysname");

    string ColumnDef(out bool identity)
    {
        identity = false;
        var name = Q(Cur.T); P++;
        if (Eat("AS")) { var e = Expr(); if (Eat("PERSISTED")) { } return name + " GENERATED ALWAYS AS (" + e + ") VIRTUAL"; }
        var type = TypeName(); if (type == "sysname") type = "nvarchar(128)";
        var sb = new StringBuilder(name).Append(' ');
        var rest = new StringBuilder();
        bool pk = false;
        while (true)
        {
            // The seed and increment in IDENTITY(seed, increment) are skipped, and the column
            // becomes INTEGER PRIMARY KEY AUTOINCREMENT, whereas SQL Server starts numbering at
            // the given seed and steps by the given increment.
            if (Eat("IDENTITY")) { identity = true; if (IsOp("(")) SkipParens(); continue; }
            if (Eat("NOT")) { Want("NULL"); rest.Append(" NOT NULL"); continue; }
            if (Eat("NULL")) continue;
            if (Eat("CONSTRAINT")) { P++; continue; }
            if (Eat("PRIMARY")) { Want("KEY"); Eat("CLUSTERED"); Eat("NONCLUSTERED"); pk = true; continue; }
            if (Eat("UNIQUE")) { Eat("CLUSTERED"); Eat("NONCLUSTERED"); rest.Append(" UNIQUE"); continue; }
            if (Eat("DEFAULT")) { rest.Append(" DEFAULT (").Append(Expr()).Append(')'); continue; }
            // REFERENCES is read and dropped, so no foreign key is declared, whereas SQL Server
            // enforces it and its ON DELETE and ON UPDATE actions.
            if (Eat("REFERENCES")) { Parts(); if (IsOp("(")) SkipParens(); while (Is("ON") && (Is("DELETE", 1) || Is("UPDATE", 1))) { P += 2; if (Eat("NO")) Want("ACTION"); else { P++; Eat("NULL"); Eat("DEFAULT"); } } continue; }
            // A column CHECK is dropped, so any value is stored, whereas SQL Server rejects rows
            // that fail the check.
            if (Eat("CHECK")) { SkipParens(); continue; }
            if (Eat("COLLATE")) { P++; continue; }
            if (Eat("ROWGUIDCOL") || Eat("SPARSE")) continue;
            break;
        }
        if (identity) return sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT").Append(rest.ToString().Replace(" NOT NULL", "")).ToString();
        var bt = type.Split('(')[0];   // REAL affinity keeps decimals fractional (5.00 / 2 = 2.5, as on the server)
        sb.Append(bt is "decimal" or "numeric" or "money" or "smallmoney" ? bt + " real" + type[bt.Length..] : type).Append(rest);
        if (pk) sb.Append(" PRIMARY KEY");
        if (IsText(type)) sb.Append(" COLLATE NOCASE");
        return sb.ToString();
    }

    string TableConstraint()
    {
        if (Eat("CONSTRAINT")) P++;
        if (Eat("PRIMARY") || Eat("UNIQUE"))
        {
            bool pk = T[P - 1].U == "PRIMARY"; if (pk) Want("KEY");
            Eat("CLUSTERED"); Eat("NONCLUSTERED");
            WantOp("("); var cols = new List<string>();
            do { cols.Add(Q(Cur.T)); P++; Eat("ASC"); Eat("DESC"); } while (EatOp(","));
            WantOp(")"); SkipStorage();
            return (pk ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols) + ")";
        }
        // A table-level FOREIGN KEY yields null and is left out of the definition, whereas SQL
        // Server enforces it.
        if (Eat("FOREIGN")) { Want("KEY"); SkipParens(); Want("REFERENCES"); Parts(); if (IsOp("(")) SkipParens(); while (Is("ON") && (Is("DELETE", 1) || Is("UPDATE", 1))) { P += 2; if (Eat("NO")) Want("ACTION"); else { P++; Eat("NULL"); Eat("DEFAULT"); } } return null; }
        // A table-level CHECK yields null and is not kept, whereas SQL Server enforces it.
        if (Eat("CHECK")) { SkipParens(); return null; }
        // A DEFAULT ... FOR column constraint yields null, so the column gets no default here,
        // whereas SQL Server fills it on insert.
        if (Eat("DEFAULT")) { Expr(); Want("FOR"); P++; return null; }
        // An inline INDEX in a table body yields null and no index is created, whereas SQL Server
        // creates it along with the table.
        if (Eat("INDEX")) { P++; Eat("CLUSTERED"); Eat("NONCLUSTERED"); SkipParens(); return null; }
        throw SqlError.Syntax(Cur);
    }
}
