// Stand-in for Microsoft SQL Server (part): the T-SQL functions and the case-insensitive
// collation (the ERP database's collation is CI), registered on each SQLite connection.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Functions
{
    static readonly CultureInfo IC = CultureInfo.InvariantCulture;
    static readonly ConcurrentDictionary<string, Regex> likeCache = new();

    /// <summary>
    /// Compares by ordinal code points after case folding and trailing-space trimming, so letters
    /// order by code point rather than by the linguistic rules of a Polish_CI_AS collation, which
    /// SQL Server follows.
    /// </summary>
    public static int CompareCI(string a, string b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
    /// <summary>
    /// Derives an id by hashing the lower-cased name, so every name yields a number whether or not
    /// such an object exists, unlike OBJECT_ID in SQL Server, which gives NULL for an unknown
    /// object.
    /// </summary>
    public static int ObjId(string name) { int h = 17; foreach (var c in name.ToLowerInvariant()) h = unchecked(h * 31 + c); return (h & 0x3fffffff) | 0x100; }

    static object N(object o) => o is DBNull ? null : o;
    static string S(object o) => Conv.Str(N(o));
    /// <summary>
    /// Throws a plain Exception whose message carries the error number in brackets, unlike SQL
    /// Server, which reports the number as a separate field of the error.
    /// </summary>
    static object Err(int n, string m) => throw new Exception("[" + n + "] " + m);

    static double Num(object o)
    {
        o = N(o);
        if (o is long l) return l;
        if (o is double d) return d;
        if (o is string s && Conv.IsNum(s, out var x)) return x;
        Err(245, $"Conversion failed when converting the varchar value '{S(o)}' to data type int."); return 0;
    }

    // '+' of T-SQL: text + text joins, numbers add, date + number adds days
    public static object Add(object a, object b)
    {
        a = N(a); b = N(b);
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        if (a is string da && da.Length >= 10 && Conv.TryDate(da, out var d1) && b is not string) return Conv.DateStr(d1.AddDays(Num(b)));
        if (a is long la && b is long lb) return la + lb;
        var x = Num(a) + Num(b);
        return (a is long || a is string) && (b is long || b is string) && x == Math.Floor(x) ? (object)(long)x : x;
    }
    public static object Arith(char op, object a, object b)
    {
        a = N(a); b = N(b);
        if (a == null || b == null) return null;
        if (a is long la && b is long lb) return op switch { '-' => la - lb, '*' => la * lb, _ => lb == 0 ? Err(8134, "Divide by zero error encountered.") : la / lb };
        double x = Num(a), y = Num(b);
        return op switch { '-' => x - y, '*' => x * y, _ => y == 0 ? Err(8134, "Divide by zero error encountered.") : x / y };
    }

    static object Convert4(object type, object v, object style, object isTry)
    {
        v = N(v); var t = S(type);
        try
        {
            if (v == null) return null;
            var b = t.Split('(')[0];
            if (b is "varchar" or "nvarchar" or "char" or "nchar" or "sysname" or "text" or "ntext" && v is string s &&
                Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$") && Conv.TryDate(s, out var d))
                return Conv.Coerce(t, DateText(d, N(style) == null ? 0 : Convert.ToInt32(N(style))), true);
            if (b is "datetime" or "smalldatetime" or "date" && v is string ds && N(style) != null && Convert.ToInt32(N(style)) is 103 or 104 or 105 &&
                DateTime.TryParseExact(ds.Trim(), new[] { "dd/MM/yyyy", "dd.MM.yyyy", "dd-MM-yyyy" }, IC, DateTimeStyles.None, out var d2))
                return Conv.DateStr(d2);
            return Conv.Coerce(t, v, true);
        }
        catch (SqlError e) { if (Convert.ToInt64(N(isTry) ?? 0L) == 1) return null; return Err(e.Number, e.Message); }
    }

    static string DateText(DateTime d, int style) => style switch
    {
        1 => d.ToString("MM/dd/yy", IC), 101 => d.ToString("MM/dd/yyyy", IC),
        2 => d.ToString("yy.MM.dd", IC), 102 => d.ToString("yyyy.MM.dd", IC),
        3 => d.ToString("dd/MM/yy", IC), 103 => d.ToString("dd/MM/yyyy", IC),
        4 => d.ToString("dd.MM.yy", IC), 104 => d.ToString("dd.MM.yyyy", IC),
        5 => d.ToString("dd-MM-yy", IC), 105 => d.ToString("dd-MM-yyyy", IC),
        8 or 108 => d.ToString("HH:mm:ss", IC),
        12 => d.ToString("yyMMdd", IC), 112 => d.ToString("yyyyMMdd", IC),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", IC),
        21 or 121 or 25 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", IC),
        23 => d.ToString("yyyy-MM-dd", IC),
        126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", IC),
        _ => d.ToString("MMM", IC) + " " + d.Day.ToString(IC).PadLeft(2) + " " + d.ToString("yyyy h:mmtt", IC)
    };

    static object Like(object v, object pattern, object escape)
    {
        var s = S(v); var p = S(pattern);
        if (s == null || p == null) return null;
        var esc = S(escape);
        var re = likeCache.GetOrAdd(p + "\u0001" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (esc != null && esc.Length == 1 && c == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int j = p.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append(@"\["); continue; }
                    var cls = p.Substring(i + 1, j - i - 1);
                    sb.Append('[').Append(cls.StartsWith('^') ? "^" + cls[1..].Replace("\\", "\\\\") : cls.Replace("\\", "\\\\")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return re.IsMatch(s.TrimEnd(' ')) || re.IsMatch(s) ? 1L : 0L;
    }

    /// <summary>
    /// The weekday number is fixed with Sunday as 1, unlike SQL Server, where it follows the
    /// session's DATEFIRST setting. Here "week" and "wk" fall to error 155, while SQL Server's
    /// DATEPART accepts them.
    /// </summary>
    static object DatePartOf(string part, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => (long)d.Year,
        "quarter" or "qq" or "q" => (long)((d.Month - 1) / 3 + 1),
        "month" or "mm" or "m" => (long)d.Month,
        "dayofyear" or "dy" or "y" => (long)d.DayOfYear,
        "day" or "dd" or "d" => (long)d.Day,
        "weekday" or "dw" => (long)((int)d.DayOfWeek + 1),
        "hour" or "hh" => (long)d.Hour,
        "minute" or "mi" or "n" => (long)d.Minute,
        "second" or "ss" or "s" => (long)d.Second,
        "millisecond" or "ms" => (long)d.Millisecond,
        _ => Err(155, $"'{part}' is not a recognized datepart option.")
    };

    static object DateAdd(object part, object n, object date)
    {
        if (N(n) == null || N(date) == null) return null;
        var d = Conv.Date(N(date)); var k = Num(n); var p = S(part);
        d = p switch
        {
            "year" or "yy" or "yyyy" => d.AddYears((int)k),
            "quarter" or "qq" or "q" => d.AddMonths(3 * (int)k),
            "month" or "mm" or "m" => d.AddMonths((int)k),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => d.AddDays((int)k),
            "week" or "wk" or "ww" => d.AddDays(7 * (int)k),
            "hour" or "hh" => d.AddHours((int)k),
            "minute" or "mi" or "n" => d.AddMinutes((int)k),
            "second" or "ss" or "s" => d.AddSeconds((int)k),
            "millisecond" or "ms" => d.AddMilliseconds((int)k),
            _ => (DateTime)Err(155, $"'{p}' is not a recognized dateadd option.")
        };
        return Conv.DateStr(d);
    }

    static object DateDiff(object part, object a, object b)
    {
        if (N(a) == null || N(b) == null) return null;
        DateTime x = Conv.Date(N(a)), y = Conv.Date(N(b)); var p = S(part);
        return p switch
        {
            "year" or "yy" or "yyyy" => (long)(y.Year - x.Year),
            "quarter" or "qq" or "q" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" or "mm" or "m" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" => (long)(y.Date - x.Date).TotalDays,
            "week" or "wk" or "ww" => (long)Math.Floor(((y.Date - x.Date).TotalDays + (int)x.DayOfWeek) / 7),
            "hour" or "hh" => (long)Math.Floor((y - x).TotalHours + (x.Minute * 60 + x.Second) / 3600.0 - (y.Minute * 60 + y.Second) / 3600.0 + 1e-9),
            "minute" or "mi" or "n" => (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, 0)).TotalMinutes,
            "second" or "ss" or "s" => (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, y.Second) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second)).TotalSeconds,
            "millisecond" or "ms" => (long)(y - x).TotalMilliseconds,
            _ => Err(155, $"'{p}' is not a recognized datediff option.")
        };
    }

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("tsql_add", (object a, object b) => Add(a, b));
        c.CreateFunction("tsql_objid", (string n) => (long)ObjId(n));
        c.CreateFunction("tsql_div", (object a, object b) => Arith('/', a, b));
        c.CreateFunction("tsql_convert", (object t, object v, object s, object tr) => Convert4(t, v, s, tr));
        c.CreateFunction("tsql_like", (object v, object p) => Like(v, p, null));
        c.CreateFunction("tsql_like", (object v, object p, object e) => Like(v, p, e));
        c.CreateFunction("tsql_charindex", (object f, object s) => N(f) == null || N(s) == null ? null : (object)(long)(S(s).IndexOf(S(f), StringComparison.OrdinalIgnoreCase) + 1));
        c.CreateFunction("tsql_charindex", (object f, object s, object st) =>
        {
            if (N(f) == null || N(s) == null) return null;
            var str = S(s); int from = Math.Max(0, (int)Num(st) - 1);
            return from >= str.Length ? 0L : (object)(long)(str.IndexOf(S(f), from, StringComparison.OrdinalIgnoreCase) + 1);
        });
        // A negative length is clamped to zero and gives an empty string, unlike SQL Server's
        // RIGHT, which raises an invalid-length error.
        c.CreateFunction("tsql_right", (object s, object n) => { var str = S(s); if (str == null || N(n) == null) return null; int k = Math.Max(0, (int)Num(n)); return k >= str.Length ? str : str[^k..]; });
        c.CreateFunction("tsql_replace", (object s, object f, object r) =>
            S(s) == null || S(f) == null || S(r) == null ? null : S(f) == "" ? S(s) : S(s).Replace(S(f), S(r), StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("tsql_year", (object d) => N(d) == null ? null : (object)(long)Conv.Date(N(d)).Year);
        c.CreateFunction("tsql_month", (object d) => N(d) == null ? null : (object)(long)Conv.Date(N(d)).Month);
        c.CreateFunction("tsql_day", (object d) => N(d) == null ? null : (object)(long)Conv.Date(N(d)).Day);
        c.CreateFunction("tsql_datepart", (object p, object d) => N(d) == null ? null : DatePartOf(S(p), Conv.Date(N(d))));
        c.CreateFunction("tsql_dateadd", (object p, object n, object d) => DateAdd(p, n, d));
        c.CreateFunction("tsql_datediff", (object p, object a, object b) => DateDiff(p, a, b));
        // A negative count gives an empty string, unlike SQL Server's SPACE, which returns NULL.
        c.CreateFunction("tsql_space", (object n) => N(n) == null ? null : new string(' ', Math.Max(0, (int)Num(n))));
        c.CreateFunction("tsql_concat", (object[] a) => string.Concat(a.Select(x => S(x) ?? "")));
        c.CreateFunction("upper", (object s) => S(s)?.ToUpperInvariant());
        c.CreateFunction("lower", (object s) => S(s)?.ToLowerInvariant());
        // Every property except status is a fixed value that ignores the database argument,
        // whereas SQL Server reports each database's own settings and NULL for a database that
        // does not exist.
        c.CreateFunction("databasepropertyex", (object db, object prop) =>
            (S(prop) ?? "").ToLowerInvariant() switch
            {
                "status" => Session.FindDb(S(db) ?? "") != null ? "ONLINE" : null,
                "collation" => "Polish_CI_AS",
                "updateability" => "READ_WRITE",
                "useraccess" => "MULTI_USER",
                "recovery" => "SIMPLE",
                _ => null
            });
    }
}
