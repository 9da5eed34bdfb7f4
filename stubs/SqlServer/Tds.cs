// Stand-in for Microsoft SQL Server (part): the TDS 7.4 protocol (public MS-TDS specification) on
// one client connection: PRELOGIN without encryption, LOGIN7 with the SQL login of the command
// line, SQL batches, RPC (sp_executesql and stored procedures with output parameters and return
// status), Transaction Manager requests, attention; answers as TDS tokens.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one TDS client connection. Run answers PRELOGIN and LOGIN7 once, then reads each request
/// through Read and sends it by type to Batch, Rpc or Tm, or treats it as attention. The Session
/// runs the SQL and calls back through the IOutput members Result, Done, Message, Database and
/// Tran. These append tokens to the shared buffer, which Send splits into packets and then clears.
/// Finish or Rpc closes every request, rewriting the last DONE status when one was already written.
/// TdsType picks column and output-parameter types from declarations, CAST hints, observed values
/// or the client's parameter type, and writes their type info and values.
/// </summary>
public enum TT { Int, Bit, Float, Money, Decimal, DateTime, NVarChar, VarBinary }

// The type of a result column or an output parameter as sent to the client.
public sealed class TdsType
{
    public TT Kind; public int Len; public byte Prec, Scale;   // Len: Int/Float bytes; NVarChar chars (-1 = max); VarBinary bytes

    public static TdsType Int(int n) => new() { Kind = TT.Int, Len = n };
    public static TdsType NVarChar(int n) => new() { Kind = TT.NVarChar, Len = n > 4000 ? -1 : n };
    public static TdsType Dec(int p, int s) => new() { Kind = TT.Decimal, Prec = (byte)p, Scale = (byte)s };

    public static TdsType FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        var d = decl.Trim().ToLowerInvariant(); var b = d.Split('(', ' ')[0];
        var m = System.Text.RegularExpressions.Regex.Match(d, @"\((-?\d+)(?:\s*,\s*(\d+))?\)");
        int a1 = m.Success ? int.Parse(m.Groups[1].Value) : 0, a2 = m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
        // The date, smalldatetime and datetime2 declarations all come back as datetime, and
        // varchar, char and uniqueidentifier come back as nvarchar. SQL Server sends its own date,
        // datetime2, varchar and uniqueidentifier types for these.
        return b switch
        {
            "int" or "integer" => Int(4),
            "bigint" => Int(8),
            "smallint" => Int(2),
            "tinyint" => Int(1),
            "bit" => new() { Kind = TT.Bit, Len = 1 },
            "float" => new() { Kind = TT.Float, Len = 8 },
            "real" => new() { Kind = TT.Float, Len = 4 },
            "money" or "smallmoney" => new() { Kind = TT.Money, Len = 8 },
            "decimal" or "numeric" => Dec(m.Success ? a1 : 18, a2),
            "datetime" or "smalldatetime" or "date" or "datetime2" => new() { Kind = TT.DateTime, Len = 8 },
            "varchar" or "nvarchar" or "char" or "nchar" => NVarChar(m.Success ? a1 : 1),
            "text" or "ntext" => NVarChar(-1),
            "sysname" => NVarChar(128),
            "uniqueidentifier" => NVarChar(36),
            "varbinary" or "binary" or "image" or "blob" => new() { Kind = TT.VarBinary, Len = b == "image" || b == "blob" || a1 == -1 || a1 > 8000 ? -1 : Math.Max(a1, 1) },
            _ => null
        };
    }

    // Column type: the declared type of a table column, else the CAST/CONVERT type, else from the values.
    public static TdsType Choose(string decl, string hint, List<object[]> rows, int i)
    {
        var t = decl is "INTEGER" or "REAL" or "TEXT" or "BLOB" or "NUMERIC" ? null : FromDecl(decl);
        t ??= FromDecl(hint);
        if (t == null)
        {
            bool s = false, d = false, l = false, bin = false, dates = true; int scale = 0;
            foreach (var r in rows)
                switch (r[i])
                {
                    case string str: s = true; dates &= System.Text.RegularExpressions.Regex.IsMatch(str, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$"); break;
                    case byte[]: bin = true; break;
                    case long: l = true; break;
                    case double x:
                        d = true;
                        for (int k = scale; k < 6 && Math.Abs(Math.Round(x, k) - Math.Round(x, 6)) > 1e-9; k++) scale = k + 1;
                        break;
                }
            t = s && dates && !l && !d ? new TdsType { Kind = TT.DateTime, Len = 8 } : s ? NVarChar(1) : bin ? new TdsType { Kind = TT.VarBinary, Len = 1 } : d ? Dec(38, Math.Max(scale, 2)) : l ? Int(4) : decl == "REAL" ? Dec(38, 2) : decl == "TEXT" ? NVarChar(1) : Int(4);
        }
        foreach (var r in rows)     // widen to the values actually held (SQLite does not enforce sizes)
        {
            var v = r[i];
            if (t.Kind == TT.Int && v is long x && (x > int.MaxValue || x < int.MinValue || (t.Len < 4 && (x > (t.Len == 1 ? 255 : short.MaxValue) || x < (t.Len == 1 ? 0 : short.MinValue))))) t = Int(8);
            if (t.Kind == TT.NVarChar && t.Len >= 0 && v != null) { var n = Conv.Str(v).Length; if (n > t.Len) t = NVarChar(Math.Max(n, 1)); }
            if (t.Kind == TT.VarBinary && t.Len >= 0 && v is byte[] bb && bb.Length > t.Len) t = new TdsType { Kind = TT.VarBinary, Len = bb.Length > 8000 ? -1 : bb.Length };
        }
        return t;
    }

    // The client's parameter type → the type of its output value.
    public static TdsType FromParam(byte type, int len, byte prec, byte scale) => type switch
    {
        0x26 => Int(len), 0x30 => Int(1), 0x34 => Int(2), 0x38 => Int(4), 0x7F => Int(8),
        0x68 or 0x32 => new() { Kind = TT.Bit, Len = 1 },
        0x6D => new() { Kind = TT.Float, Len = len }, 0x3E => new() { Kind = TT.Float, Len = 8 }, 0x3B => new() { Kind = TT.Float, Len = 4 },
        0x6E or 0x3C or 0x7A => new() { Kind = TT.Money, Len = 8 },
        0x6A or 0x6C => Dec(prec, scale),
        0x6F or 0x3D or 0x3A or 0x28 or 0x2A => new() { Kind = TT.DateTime, Len = 8 },
        0xA5 or 0xAD or 0x22 => new() { Kind = TT.VarBinary, Len = len is 0xFFFF or > 8000 or < 0 ? -1 : len },
        0xE7 or 0xEF => NVarChar(len == 0xFFFF ? -1 : len / 2),
        0xA7 or 0xAF => NVarChar(len == 0xFFFF ? -1 : len),
        _ => NVarChar(-1)
    };

    // Internal value (long, double, string, byte[]) → .NET value of this type; conversion errors as SQL errors.
    public object Norm(object v)
    {
        if (v == null) return null;
        switch (Kind)
        {
            case TT.Int: return Convert.ToInt64(Conv.Coerce("bigint", v, true));
            case TT.Bit: return Convert.ToInt64(Conv.Coerce("bit", v, true)) != 0;
            case TT.Float: return Convert.ToDouble(Conv.Coerce("float", v, true));
            case TT.Money: return Math.Round((decimal)Convert.ToDouble(Conv.Coerce("float", v, true)), 4);
            case TT.Decimal:
            {
                // Decimal and money values pass through double here, so digits beyond double
                // precision are lost. SQL Server keeps decimal values exact.
                var d = Convert.ToDouble(Conv.Coerce("float", v, true));
                try { return Math.Round((decimal)d, Scale, MidpointRounding.AwayFromZero); }
                catch (OverflowException) { throw new SqlError(8115, "Arithmetic overflow error converting float to data type numeric."); }
            }
            case TT.DateTime: return Conv.Date(v);
            case TT.VarBinary: return v as byte[] ?? Encoding.Unicode.GetBytes(Conv.Str(v));
            default: return Conv.Str(v);
        }
    }

    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };   // Polish_CI_AS (LCID 0x0415, code page 1250)

    public void WriteInfo(BinaryWriter w)
    {
        switch (Kind)
        {
            case TT.Int: w.Write((byte)0x26); w.Write((byte)Len); break;
            case TT.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
            case TT.Float: w.Write((byte)0x6D); w.Write((byte)Len); break;
            case TT.Money: w.Write((byte)0x6E); w.Write((byte)8); break;
            case TT.Decimal: w.Write((byte)0x6A); w.Write((byte)DecLen); w.Write(Prec); w.Write(Scale); break;
            case TT.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
            case TT.NVarChar: w.Write((byte)0xE7); w.Write((ushort)(Len < 0 ? 0xFFFF : Math.Max(Len, 1) * 2)); w.Write(Collation); break;
            case TT.VarBinary: w.Write((byte)0xA5); w.Write((ushort)(Len < 0 ? 0xFFFF : Len)); break;
        }
    }
    int DecLen => Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17;

    public void WriteValue(BinaryWriter w, object v)
    {
        switch (Kind)
        {
            case TT.Int:
                if (v == null) { w.Write((byte)0); break; }
                w.Write((byte)Len); var l = (long)v;
                if (Len == 1) w.Write((byte)l); else if (Len == 2) w.Write((short)l); else if (Len == 4) w.Write((int)l); else w.Write(l);
                break;
            case TT.Bit: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } break;
            case TT.Float:
                if (v == null) w.Write((byte)0); else if (Len == 4) { w.Write((byte)4); w.Write((float)(double)v); } else { w.Write((byte)8); w.Write((double)v); }
                break;
            case TT.Money:
                if (v == null) { w.Write((byte)0); break; }
                var m = (long)((decimal)v * 10000m); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m);
                break;
            case TT.Decimal:
            {
                if (v == null) { w.Write((byte)0); break; }
                var d = (decimal)v; var big = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, Scale));
                var bytes = new byte[DecLen - 1]; var mag = big.ToByteArray(isUnsigned: true, isBigEndian: false);
                if (mag.Length > bytes.Length) throw new SqlError(8115, "Arithmetic overflow error converting numeric to data type numeric.");
                Array.Copy(mag, bytes, mag.Length);
                w.Write((byte)DecLen); w.Write(d < 0 ? (byte)0 : (byte)1); w.Write(bytes);
                break;
            }
            case TT.DateTime:
            {
                if (v == null) { w.Write((byte)0); break; }
                var dt = (DateTime)v; var days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                var ticks = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                w.Write((byte)8); w.Write(days); w.Write(ticks);
                break;
            }
            case TT.NVarChar: WriteBytes(w, v == null ? null : Encoding.Unicode.GetBytes((string)v)); break;
            case TT.VarBinary: WriteBytes(w, (byte[])v); break;
        }
    }
    void WriteBytes(BinaryWriter w, byte[] b)
    {
        if (Len >= 0) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } return; }
        if (b == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)b.Length);
        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
        w.Write(0);
    }
}

public sealed class TdsClient : IOutput
{
    public static string User, Password;
    readonly Stream s; readonly Session ses; int packetSize = 4096;
    MemoryStream buf = new(); BinaryWriter w;
    long lastDone = -1; bool inRpc, reset; string loginDb;

    public TdsClient(Stream stream) { s = stream; w = new BinaryWriter(buf); ses = new Session(this); }

    public void Run()
    {
        try
        {
            var (type, data) = Read();
            if (type == 0x12) { Prelogin(); (type, data) = Read(); }
            if (type != 0x10 || !Login(data)) return;
            while (true)
            {
                (type, data) = Read();
                if (data == null) return;
                if (reset && type != 6)
                {   // a pooled connection is reused: back to the login's database, without temp tables and SET options
                    if (ses.TranCount > 0) ses.Rollback();
                    ses.NoCount = false; ses.Use(loginDb);
                }
                switch (type)
                {
                    case 1: Batch(data); break;
                    case 3: Rpc(data); break;
                    case 14: Tm(data); break;
                    // Attention is read only after the previous request has been fully answered,
                    // so it never interrupts a running batch, unlike SQL Server, which cancels the
                    // request in progress. The DONE with the attention bit only acknowledges it.
                    case 6: Reset(); Done(0xFD, 0x20, 0, null); Send(); break;
                    default: return;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection closed after an internal error: " + e); }
        finally { ses.Dispose(); s.Dispose(); }
    }

    // ---- packets ----
    (byte, byte[]) Read()
    {
        var ms = new MemoryStream(); byte type = 0; var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return (0, null);
            type = h[0]; int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            var p = new byte[len - 8]; if (!Fill(p)) return (0, null);
            ms.Write(p);
            if (ms.Length == p.Length) reset = (h[1] & 0x18) != 0;    // RESETCONNECTION(SKIPTRAN) of a pooled connection
            if ((h[1] & 1) != 0) return (type, ms.ToArray());
        }
    }
    bool Fill(byte[] b)
    {
        int n = 0;
        while (n < b.Length) { int k = s.Read(b, n, b.Length - n); if (k <= 0) return false; n += k; }
        return true;
    }
    void Send()
    {
        var data = buf.ToArray(); int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var h = new byte[8]; h[0] = 4; h[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(h.AsSpan(2), (ushort)(n + 8)); h[4] = 0; h[5] = 51; h[6] = id++;
            s.Write(h); s.Write(data, off, n); off += n;
        } while (off < data.Length);
        s.Flush(); Reset();
    }
    void Reset() { buf = new MemoryStream(); w = new BinaryWriter(buf); lastDone = -1; }

    // ---- login ----
    void Prelogin()
    {
        byte[][] opts = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.Write((byte)i); w.Write(BinaryPrimitives.ReverseEndianness((ushort)off)); w.Write(BinaryPrimitives.ReverseEndianness((ushort)opts[i].Length));
            off += opts[i].Length;
        }
        w.Write((byte)0xFF); foreach (var o in opts) w.Write(o);
        Send();
    }

    bool Login(byte[] d)
    {
        uint ver = BitConverter.ToUInt32(d, 4);
        int reqSize = BitConverter.ToInt32(d, 8);
        string Field(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
        var user = Field(40); var db = Field(68);
        int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46);
        var pw = new byte[pn * 2];
        for (int i = 0; i < pw.Length; i++) { int b = d[po + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
        var password = Encoding.Unicode.GetString(pw);
        SqlError err = null;
        // A login that asks for integrated security is always refused in this stub. SQL Server
        // accepts Windows authentication when the server allows it.
        if ((d[25] & 0x80) != 0 || user == "") err = new SqlError(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.", 14);
        else if (!string.Equals(user, User, StringComparison.OrdinalIgnoreCase) || password != Password) err = new SqlError(18456, $"Login failed for user '{user}'.", 14);
        else if (ver < 0x72000000) err = new SqlError(18456, "Login failed: this server speaks TDS 7.2 and later only.", 14);
        if (err == null)
        {
            try { ses.Use(loginDb = db == "" ? "master" : db); }
            catch (SqlError) { err = new SqlError(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11); }
        }
        if (err != null) { Message(err, false); Done(0xFD, 0x02, 0, null); Send(); return false; }
        Env(7, w2 => { w2.Write((byte)5); w2.Write(TdsType.Collation); w2.Write((byte)0); });
        var prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4)); w.Write((byte)1);
        var v = Math.Min(ver, 0x74000004u); w.Write((byte)(v >> 24)); w.Write((byte)(v >> 16)); w.Write((byte)(v >> 8)); w.Write((byte)v);
        BVar(w, prog); w.Write(new byte[] { 11, 0, 0x08, 0x34 });
        var size = Math.Clamp(reqSize == 0 ? 4096 : reqSize, 512, 32767);
        Env(4, w2 => { BVar(w2, size.ToString()); BVar(w2, "4096"); });
        Done(0xFD, 0, 0, null); Send(); packetSize = size;
        return true;
    }

    // ---- requests ----
    static int SkipHeaders(byte[] d) => d.Length >= 4 ? (int)BitConverter.ToUInt32(d, 0) : 0;

    void Batch(byte[] d)
    {
        int o = SkipHeaders(d); var sql = Encoding.Unicode.GetString(d, o, d.Length - o);
        inRpc = false; SqlError err = null;
        try { ses.Batch(sql, new Frame()); } catch (SqlError e) { err = e; } catch (Exception e) { err = new SqlError(50000, e.Message); }
        Finish(err);
    }

    void Tm(byte[] d)
    {
        int o = SkipHeaders(d); int req = BitConverter.ToUInt16(d, o);
        SqlError err = null; inRpc = false;
        try
        {
            switch (req)
            {
                // The isolation level that comes with a begin request is ignored.
                case 5: ses.Begin(); break;
                case 7: ses.Commit(); if (d.Length > o + 3 + d[o + 2] * 2 && d[o + 3 + d[o + 2] * 2] == 1) ses.Begin(); break;
                // A rollback request that carries a savepoint name still rolls back the whole
                // transaction here. SQL Server rolls back only to the named savepoint.
                case 8: ses.Rollback(); if (d.Length > o + 3 + d[o + 2] * 2 && d[o + 3 + d[o + 2] * 2] == 1) ses.Begin(); break;
                // A save-transaction request is acknowledged but creates no savepoint, unlike SQL
                // Server.
                case 9: break;
                default: throw new SqlError(50000, "This transaction request is not supported by this server.");
            }
        }
        catch (SqlError e) { err = e; }
        catch (Exception e) { err = new SqlError(50000, e.Message); }
        Finish(err);
    }

    void Finish(SqlError err)
    {
        if (err != null) { Message(err, false); Done(0xFD, 0x02, 0, null); }
        else if (lastDone >= 0) { var p = buf.Position; buf.Position = lastDone; w.Write((ushort)(ReadStatus() & ~1)); buf.Position = p; }
        else Done(0xFD, 0, 0, null);
        Send();
    }
    ushort ReadStatus() { var b = buf.GetBuffer(); return (ushort)(b[lastDone] | b[lastDone + 1] << 8); }

    sealed class RpcParam { public string Name; public bool Output; public TdsType Type; public object Val; }

    void Rpc(byte[] d)
    {
        int o = SkipHeaders(d); string name; var prm = new List<RpcParam>();
        SqlError err = null; int status = 0; List<Arg> args = null;
        try
        {
            int nl = BitConverter.ToUInt16(d, o); o += 2;
            if (nl == 0xFFFF)
            {
                int id = BitConverter.ToUInt16(d, o); o += 2;
                // Of the procedure ids a client may send instead of a name, only sp_executesql is
                // served. SQL Server also accepts the other well-known ids, such as sp_prepare and
                // sp_execute.
                name = id == 10 ? "sp_executesql" : throw new SqlError(50000, $"RPC procedure id {id} is not supported by this server.");
            }
            else { name = Encoding.Unicode.GetString(d, o, nl * 2); o += nl * 2; }
            o += 2;   // option flags
            while (o < d.Length && d[o] != 0xFF && d[o] != 0x80)
            {
                var p = new RpcParam(); int n = d[o++]; p.Name = Encoding.Unicode.GetString(d, o, n * 2); o += n * 2;
                p.Output = (d[o++] & 1) != 0;
                p.Val = ReadParam(d, ref o, out p.Type);
                prm.Add(p);
            }
            var dot = name.LastIndexOf('.'); if (dot >= 0) name = name[(dot + 1)..];
            name = name.Trim('[', ']');
            args = prm.Select(p => new Arg { Name = p.Name == "" ? null : p.Name, Val = Conv.FromClient(p.Val), Output = p.Output }).ToList();
            inRpc = true;
            status = ses.Call(name, args);
        }
        catch (SqlError e) { err = e; }
        catch (Exception e) { err = new SqlError(50000, e.Message); }
        inRpc = false;
        if (err != null) { Message(err, false); Done(0xFE, 0x02, 0, null); Send(); return; }
        w.Write((byte)0x79); w.Write(status);
        for (int i = 0; i < prm.Count; i++)
        {
            if (!prm[i].Output) continue;
            object v;
            try { v = prm[i].Type.Norm(args[i].Val); } catch (SqlError) { v = null; }
            w.Write((byte)0xAC); w.Write((ushort)i); BVar(w, prm[i].Name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
            prm[i].Type.WriteInfo(w); prm[i].Type.WriteValue(w, v);
        }
        Done(0xFE, 0, 0, null); Send();
    }

    static object ReadParam(byte[] d, ref int o, out TdsType t)
    {
        byte type = d[o++]; int len = 0; byte prec = 0, scale = 0; Encoding enc = Encoding.Unicode;
        switch (type)
        {
            case 0x30: len = 1; break; case 0x32: len = 1; break; case 0x34: len = 2; break; case 0x38: len = 4; break; case 0x7F: len = 8; break;
            case 0x3E: case 0x3C: case 0x3D: len = 8; break; case 0x3B: case 0x7A: case 0x3A: len = 4; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: len = d[o++]; break;
            case 0x6A: case 0x6C: len = d[o++]; prec = d[o++]; scale = d[o++]; break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: scale = d[o++]; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: len = BitConverter.ToUInt16(d, o); o += 2; enc = Enc(type, d, o); o += 5; break;
            case 0xA5: case 0xAD: len = BitConverter.ToUInt16(d, o); o += 2; break;
            case 0x23: case 0x63: len = BitConverter.ToInt32(d, o); o += 4; enc = Enc(type, d, o); o += 5; break;
            case 0x22: len = BitConverter.ToInt32(d, o); o += 4; break;
            default: throw new SqlError(50000, $"Parameter type 0x{type:X2} is not supported by this server.");
        }
        t = TdsType.FromParam(type, len, prec, scale);
        // value
        switch (type)
        {
            case 0x30: return (long)d[o++];
            case 0x32: return d[o++] != 0;
            case 0x34: o += 2; return (long)BitConverter.ToInt16(d, o - 2);
            case 0x38: o += 4; return (long)BitConverter.ToInt32(d, o - 4);
            case 0x7F: o += 8; return BitConverter.ToInt64(d, o - 8);
            case 0x3E: o += 8; return BitConverter.ToDouble(d, o - 8);
            case 0x3B: o += 4; return (double)BitConverter.ToSingle(d, o - 4);
            case 0x3C: case 0x7A: case 0x3D: case 0x3A: return Fixed(type, d, ref o, type is 0x3C or 0x3D ? 8 : 4);
            case 0x6E: case 0x6F:
            {
                int n = d[o++]; if (n == 0) return null;
                return Fixed(type == 0x6E ? (n == 8 ? (byte)0x3C : (byte)0x7A) : (n == 8 ? (byte)0x3D : (byte)0x3A), d, ref o, n);
            }
            case 0x26: case 0x68: case 0x6D: case 0x24:
            {
                int n = d[o++]; if (n == 0) return null;
                o += n;
                return type switch
                {
                    0x26 => n switch { 1 => (long)d[o - 1], 2 => (long)BitConverter.ToInt16(d, o - 2), 4 => (long)BitConverter.ToInt32(d, o - 4), _ => BitConverter.ToInt64(d, o - 8) },
                    0x68 => d[o - 1] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(d, o - 4) : BitConverter.ToDouble(d, o - 8),
                    _ => new Guid(d.AsSpan(o - 16, 16)).ToString()
                };
            }
            case 0x6A: case 0x6C:
            {
                int n = d[o++]; if (n == 0) return null;
                var mag = new BigInteger(d.AsSpan(o + 1, n - 1), isUnsigned: true);
                var v = (decimal)mag / (decimal)Math.Pow(10, scale); if (d[o] == 0) v = -v; o += n; return v;
            }
            case 0x28: { int n = d[o++]; if (n == 0) return null; int days = d[o] | d[o + 1] << 8 | d[o + 2] << 16; o += 3; return new DateTime(1, 1, 1).AddDays(days); }
            case 0x2A: case 0x29: case 0x2B:
            {
                int n = d[o++]; if (n == 0) return null;
                int tl = type == 0x2B ? n - 5 : type == 0x2A ? n - 3 : n;
                ulong ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = ticks << 8 | d[o + i];
                var time = TimeSpan.FromTicks((long)(ticks * (ulong)Math.Pow(10, 7 - scale)));
                DateTime date = new DateTime(1, 1, 1);
                if (type != 0x29) { int days = d[o + tl] | d[o + tl + 1] << 8 | d[o + tl + 2] << 16; date = date.AddDays(days); }
                o += n; return date + time;
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                byte[] b;
                if (len == 0xFFFF) b = Plp(d, ref o);
                else { int n = BitConverter.ToUInt16(d, o); o += 2; if (n == 0xFFFF) return null; b = d[o..(o + n)]; o += n; }
                if (b == null) return null;
                return type is 0xA5 or 0xAD ? b : enc.GetString(b);
            }
            case 0x23: case 0x63: case 0x22:
            {
                int n = BitConverter.ToInt32(d, o); o += 4; if (n == -1) return null;
                var b = d[o..(o + n)]; o += n; return type == 0x22 ? b : enc.GetString(b);
            }
        }
        return null;
    }

    static object Fixed(byte type, byte[] d, ref int o, int n)
    {
        object r = type switch
        {
            0x3C => (decimal)((long)BitConverter.ToInt32(d, o) << 32 | BitConverter.ToUInt32(d, o + 4)) / 10000m,
            0x7A => BitConverter.ToInt32(d, o) / 10000m,
            0x3D => new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, o)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, o + 4) / 0.3)),
            _ => new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, o)).AddMinutes(BitConverter.ToUInt16(d, o + 2))
        };
        o += n; return r;
    }

    static byte[] Plp(byte[] d, ref int o)
    {
        ulong total = BitConverter.ToUInt64(d, o); o += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = BitConverter.ToInt32(d, o); o += 4; if (n == 0) break; ms.Write(d, o, n); o += n; }
        return ms.ToArray();
    }

    static Encoding Enc(byte type, byte[] d, int o)
    {
        if (type is 0xE7 or 0xEF or 0x63) return Encoding.Unicode;
        int lcid = d[o] | d[o + 1] << 8 | (d[o + 2] & 0x0F) << 16; int sort = d[o + 4];
        int cp = sort switch { 0 => lcid switch { 0x0415 or 0x0405 or 0x040E or 0x0418 or 0x041A or 0x041B or 0x0424 => 1250, 0x0419 or 0x0422 or 0x0402 => 1251, _ => 1252 }, 52 or 51 or 53 or 54 or 55 => 1252, _ => 1252 };
        return Encoding.GetEncoding(cp);
    }

    // ---- tokens (IOutput) ----
    static void BVar(BinaryWriter w, string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    static void UsVar(BinaryWriter w, string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void Env(byte type, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream(); var b = new BinaryWriter(ms); b.Write(type); body(b); b.Flush();
        w.Write((byte)0xE3); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
    }

    void Done(byte token, ushort status, long count, bool? more, ushort cmd = 0)
    {
        w.Write(token); if (more == true) status |= 1;
        lastDone = buf.Position; w.Write(status); w.Write(cmd); w.Write(count);
    }

    public void Result(List<ColInfo> cols, List<object[]> rows)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var c in cols) { w.Write(0); w.Write((ushort)0x0009); c.Type.WriteInfo(w); BVar(w, c.Name); }
        foreach (var r in rows) { w.Write((byte)0xD1); for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(w, r[i]); }
    }
    public void Done(long? count, bool inProc, string kind) => Done(inProc || inRpc ? (byte)0xFF : (byte)0xFD, (ushort)(count.HasValue ? 0x10 : 0), count ?? 0, true,
        kind switch { "INSERT" => (ushort)0xC3, "DELETE" => (ushort)0xC4, "UPDATE" => (ushort)0xC5, _ => (ushort)0xC1 });

    public void Message(SqlError e, bool info)
    {
        var ms = new MemoryStream(); var b = new BinaryWriter(ms);
        b.Write(e.Number); b.Write((byte)e.State); b.Write((byte)(info ? Math.Min(e.Class, 10) : Math.Max(e.Class, 11)));
        // The server name in every error and info message is fixed to localhost. SQL Server sends
        // its own instance name.
        UsVar(b, e.Message); BVar(b, "localhost"); BVar(b, e.Proc ?? ""); b.Write(e.Line); b.Flush();
        w.Write(info ? (byte)0xAB : (byte)0xAA); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
    }
    public void Database(string newDb, string oldDb)
    {
        Env(1, b => { BVar(b, newDb); BVar(b, oldDb); });
        if (oldDb != "") Message(new SqlError(5701, $"Changed database context to '{newDb}'.", 0, 2), true);
    }
    public void Tran(int type, long id)
    {
        Env((byte)type, b =>
        {
            if (type == 8) { b.Write((byte)8); b.Write(id); b.Write((byte)0); }
            else { b.Write((byte)0); b.Write((byte)8); b.Write(id); }
        });
    }
}
