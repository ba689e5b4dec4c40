// Stands in for SQL Server: the TDS wire format (packets, tokens, typed values) that System.Data.SqlClient speaks.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A column's SQL Server type: its name (int, nvarchar, decimal …), length, precision and scale.</summary>
public sealed class SqlType
{
    public string Name = "nvarchar"; public int Length = 4000; public byte Precision = 38, Scale; public string TypeName; public bool Ansi; // Ansi: declared char, varchar or text (held as nvarchar)
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static SqlType Of(string name, int length = 0, byte prec = 0, byte scale = 0) => new() { Name = name.ToLowerInvariant(), Length = length, Precision = prec, Scale = scale };

    /// <summary>Reads a declared type such as "VARCHAR(50)", "DECIMAL(18,2)" or "NVARCHAR(-1)" (MAX).</summary>
    public static SqlType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        var m = System.Text.RegularExpressions.Regex.Match(decl.Trim(), @"^([A-Za-z0-9_]+)\s*(?:\(\s*(-?\w+)\s*(?:,\s*(\d+))?\s*\))?");
        if (!m.Success) return null;
        var t = new SqlType { Name = m.Groups[1].Value.ToLowerInvariant().Replace("real_", "") };
        string a = m.Groups[2].Value;
        int n = a.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.TryParse(a, out var v) ? v : 0;
        switch (t.Name)
        {
            case "decimal": case "numeric": t.Name = "decimal"; t.Precision = (byte)(n > 0 ? n : 18); t.Scale = byte.TryParse(m.Groups[3].Value, out var s) ? s : (byte)0; break;
            // smallmoney is kept as money in this stub, so it goes out with money's 8-byte width,
            // while SQL Server keeps smallmoney as its own 4-byte type.
            case "smallmoney": t.Name = "money"; break;
            case "real": t.Name = "float"; t.Length = 4; break; // REAL goes out as a 4-byte float
            // datetime2 keeps its fractional-second digits as scale (7 by default), as its TDS parameters do
            case "datetime2": t.Name = "datetime"; t.Scale = (byte)(m.Groups[2].Success ? n : 7); break;
            // smalldatetime and datetimeoffset both become plain datetime here, so a
            // datetimeoffset keeps no time-zone offset, unlike SQL Server.
            case "smalldatetime": case "datetimeoffset": t.Name = "datetime"; break;
            // A char, varchar, nchar or nvarchar declared without a length gets 30 here in every
            // context, whereas SQL Server uses 30 only in CAST and CONVERT and 1 in declarations;
            // char and nchar also lose the blank padding to their fixed length.
            case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": t.Ansi = t.Name is "char" or "varchar"; t.Name = "nvarchar"; t.Length = n == 0 ? 30 : n; break;
            // xml is held as nvarchar(max) text in this stub, so values are not checked for
            // well-formedness as SQL Server checks an xml column.
            case "text": case "ntext": case "xml": t.Ansi = t.Name == "text"; t.Name = "nvarchar"; t.Length = -1; break;
            case "binary": case "varbinary": t.Name = "varbinary"; t.Length = n == 0 ? 30 : n; break;
            // rowversion and timestamp become varbinary(max) here, so nothing fills them in on
            // insert or update, while SQL Server generates an 8-byte value for such a column.
            case "image": case "rowversion": case "timestamp": t.Name = "varbinary"; t.Length = -1; break;
            case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "money": case "float": case "datetime": case "date": case "time": case "uniqueidentifier": break;
            default: return null;
        }
        return t;
    }
    public bool IsDate => Name is "datetime" or "date";
    public override string ToString() => Name switch
    {
        "decimal" => $"decimal({Precision},{Scale})",
        "nvarchar" or "varbinary" => $"{Name}({(Length < 0 || Length > 4000 ? "max" : Length.ToString())})",
        _ => Name
    };
}

/// <summary>An error as SQL Server reports it; becomes an ERROR token (SqlException in the client).</summary>
public sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(string msg, int number = 50000, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}

public sealed class Column { public string Name; public SqlType Type; }
/// <summary>Rows of a table-valued parameter, of a type made with CREATE TYPE … AS TABLE.</summary>
public sealed class TableValue { public string TypeName; public List<object[]> Rows; }

/// <summary>Reads requests and writes token streams.</summary>
public sealed class TdsReader
{
    readonly byte[] b; public int Pos;
    public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public bool End => Pos >= b.Length;
    public byte Peek() => b[Pos];
    public byte U8() => b[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => UStr(U8());
    public void SkipAllHeaders() { int len = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += len; }

    /// <summary>TYPE_INFO of an RPC parameter.</summary>
    public (byte id, SqlType t, int maxLen, byte[] info) TypeInfo()
    {
        int start = Pos; byte id = U8(); SqlType t; int maxLen = 0;
        switch (id)
        {
            case 0x26: maxLen = U8(); t = SqlType.Of(maxLen switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }); break;
            case 0x30: t = SqlType.Of("tinyint"); break;
            case 0x34: t = SqlType.Of("smallint"); break;
            case 0x38: t = SqlType.Of("int"); break;
            case 0x7F: t = SqlType.Of("bigint"); break;
            case 0x32: t = SqlType.Of("bit"); break;
            case 0x3E: case 0x3B: t = SqlType.Of("float"); break;
            case 0x3D: case 0x3A: t = SqlType.Of("datetime"); break;
            case 0x3C: case 0x7A: t = SqlType.Of("money"); break;
            case 0x68: maxLen = U8(); t = SqlType.Of("bit"); break;
            case 0x6D: maxLen = U8(); t = SqlType.Of("float"); break;
            case 0x6E: maxLen = U8(); t = SqlType.Of("money"); break;
            case 0x6F: maxLen = U8(); t = SqlType.Of("datetime"); break;
            case 0x24: maxLen = U8(); t = SqlType.Of("uniqueidentifier"); break;
            case 0x6A: case 0x6C: maxLen = U8(); t = SqlType.Of("decimal", 0, U8(), U8()); break;
            case 0x28: t = SqlType.Of("date"); break;
            case 0x29: t = SqlType.Of("time", 0, 0, U8()); break;
            case 0x2A: case 0x2B: t = SqlType.Of("datetime", 0, 0, U8()); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: maxLen = U16(); Pos += 5; t = SqlType.Of("nvarchar", maxLen == 0xFFFF ? -1 : (id >= 0xE7 ? maxLen / 2 : maxLen)); t.Ansi = id < 0xE7; break;
            case 0xA5: case 0xAD: maxLen = U16(); t = SqlType.Of("varbinary", maxLen == 0xFFFF ? -1 : maxLen); break;
            case 0x23: case 0x63: maxLen = I32(); Pos += 5; t = SqlType.Of("nvarchar", -1); break;
            case 0x22: maxLen = I32(); t = SqlType.Of("varbinary", -1); break;
            case 0xF1: U8(); maxLen = 0xFFFF; t = SqlType.Of("nvarchar", -1); break;
            case 0xF3:
                {
                    // Table-valued parameter: type name, then each column's TYPE_INFO; rows follow as the value.
                    BVarChar(); BVarChar(); string typeName = BVarChar();
                    var cols = new List<(byte, SqlType, int)>();
                    int n = U16();
                    if (n != 0xFFFF)
                        for (int i = 0; i < n; i++) { I32(); U16(); var (cid, ct, cmax, _) = TypeInfo(); BVarChar(); cols.Add((cid, ct, cmax)); }
                    for (byte tok; (tok = U8()) != 0;) { int m = U16(); Pos += tok == 0x10 ? m * 3 : m * 2; }
                    tvpColumns = cols; t = SqlType.Of("table"); t.TypeName = typeName;
                    break;
                }
            default: throw new SqlError($"Parameter type 0x{id:X2} is not supported.", 8016);
        }
        return (id, t, maxLen, b.AsSpan(start, Pos - start).ToArray());
    }

    byte[] Plp()
    {
        long total = I64(); if (total == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }

    /// <summary>Value of an RPC parameter, as the CLR value that is bound to SQLite.</summary>
    List<(byte id, SqlType t, int max)> tvpColumns;

    public object Value(byte id, SqlType t, int maxLen)
    {
        switch (id)
        {
            case 0xF3:
                {
                    var rows = new List<object[]>();
                    while (U8() == 1) rows.Add(tvpColumns.Select(c => Value(c.id, c.t, c.max)).ToArray());
                    return new TableValue { TypeName = t.TypeName, Rows = rows };
                }
            case 0x30: return (long)U8();
            case 0x34: return (long)(short)U16();
            case 0x38: return (long)I32();
            case 0x7F: return I64();
            case 0x32: return (long)U8();
            case 0x3E: return BitConverter.Int64BitsToDouble(I64());
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(I32());
            case 0x3D: return DateTimeValue(8);
            case 0x3A: return DateTimeValue(4);
            case 0x3C: return MoneyValue(8);
            case 0x7A: return MoneyValue(4);
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: case 0xF1:
                {
                    byte[] raw;
                    if (maxLen == 0xFFFF) raw = Plp();
                    else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                    if (raw == null) return null;
                    if (id == 0xA5 || id == 0xAD) return raw;
                    return id == 0xA7 || id == 0xAF ? Ansi.GetString(raw) : Encoding.Unicode.GetString(raw);
                }
            case 0x23: case 0x63: case 0x22:
                {
                    int n = I32(); if (n == -1) return null;
                    var raw = Bytes(n);
                    return id == 0x22 ? raw : id == 0x23 ? Ansi.GetString(raw) : Encoding.Unicode.GetString(raw);
                }
        }
        int len = U8();
        if (len == 0) return null;
        switch (id)
        {
            case 0x26: return len switch { 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() };
            case 0x68: return (long)U8();
            case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64());
            case 0x6E: return MoneyValue(len);
            case 0x6F: return DateTimeValue(len);
            case 0x24: return new Guid(Bytes(16)).ToString().ToUpperInvariant();
            case 0x6A: case 0x6C:
                {
                    bool pos = U8() == 1; var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    var d = (decimal)mag / (decimal)BigInteger.Pow(10, t.Scale);
                    // decimal and numeric parameters come out as a double here, so digits beyond
                    // double precision are lost, where SQL Server keeps the exact decimal value.
                    return (double)(pos ? d : -d);
                }
            case 0x28: return Canon.Date(DateOf(Bytes(3)));
            case 0x29: return Canon.Time(TimeOf(Bytes(len), t.Scale));
            case 0x2A: case 0x2B:
                {
                    int tl = id == 0x2A ? len - 3 : len - 5;
                    var time = TimeOf(Bytes(tl), t.Scale); var date = DateOf(Bytes(3));
                    // A datetimeoffset parameter has its offset minutes added to the time and the
                    // offset itself is then dropped, whereas SQL Server stores the value together
                    // with its offset.
                    if (id == 0x2B) { short off = (short)U16(); return Canon.DateTime(date.Add(time).AddMinutes(off)); }
                    return Canon.DateTime(date.Add(time));
                }
        }
        throw new SqlError($"Parameter type 0x{id:X2} is not supported.", 8016);
    }
    /// <summary>
    /// money parameters are turned into a double here as well, unlike SQL Server, which keeps money
    /// as an exact scaled integer.
    /// </summary>
    object MoneyValue(int len) => len == 4 ? (double)(I32() / 10000m) : (double)((((long)I32()) << 32 | (uint)I32()) / 10000m);
    object DateTimeValue(int len)
    {
        if (len == 4) { int days = U16(), mins = U16(); return Canon.DateTime(new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
        int d = I32(); uint ticks = (uint)I32();
        return Canon.DateTime(new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks / 0.3)));
    }
    static DateTime DateOf(byte[] b3) => new DateTime(1, 1, 1).AddDays(b3[0] | b3[1] << 8 | b3[2] << 16);
    static TimeSpan TimeOf(byte[] raw, byte scale)
    {
        long v = 0; for (int i = raw.Length - 1; i >= 0; i--) v = v << 8 | raw[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return new TimeSpan(v);
    }
    public static readonly Encoding Ansi = CodePagesEncodingProvider.Instance.GetEncoding(1252) ?? Encoding.Latin1;
}

/// <summary>Canonical text forms in which dates and times are kept in SQLite (so they compare as text).</summary>
public static class Canon
{
    public static string DateTime(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    public static string Date(DateTime d) => DateTime(d.Date);
    /// <summary>
    /// Times are written to whole seconds here, dropping the fractional seconds that SQL Server's
    /// time type keeps.
    /// </summary>
    public static string Time(TimeSpan t) => new System.DateTime(2000, 1, 1).Add(t).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
    static readonly string[] formats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFF", "yyyy-MM-dd HH:mm", "yyyyMMdd HH:mm", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy H:mm:ss", "d/M/yyyy H:mm:ss", "d/M/yyyy",
        "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy", "MMM d yyyy h:mmtt", "HH:mm:ss.FFFFFFF", "HH:mm", "H:mm:ss", "H:mm" };
    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        if (v is string s)
        {
            s = s.Trim();
            if (System.DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AllowInnerWhite, out d))
            { if (d.Year == 1 && s.Contains(':') && !s.Contains('-') && !s.Contains('/')) d = new System.DateTime(1900, 1, 1).Add(d.TimeOfDay); return true; }
            return false;
        }
        if (v is long l) { d = new System.DateTime(1900, 1, 1).AddDays(l); return true; }
        if (v is double x) { d = new System.DateTime(1900, 1, 1).AddDays(x); return true; }
        return false;
    }
    public static DateTime ToDate(object v) => TryDate(v, out var d) ? d : throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
    public static bool LooksLikeDate(string s) => s.Length >= 10 && s.Length <= 23 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]) && TryDate(s, out _);
}

/// <summary>Builds a response token stream and sends it as TDS packets.</summary>
public sealed class TdsWriter
{
    readonly MemoryStream ms = new();
    public void U8(byte v) => ms.WriteByte(v);
    public void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); ms.Write(s); }
    public void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); ms.Write(s); }
    public void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); ms.Write(s); }
    public void Bytes(byte[] b) => ms.Write(b);
    public void BVarChar(string s) { s ??= ""; U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => ms.ToArray();

    public void Send(Stream net, byte type, int packetSize)
    {
        var data = ms.ToArray(); ms.SetLength(0);
        int chunk = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(chunk, data.Length - off);
            var hdr = new byte[8]; hdr[0] = type; hdr[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(hdr.AsSpan(2), (ushort)(n + 8)); hdr[6] = id++;
            net.Write(hdr); net.Write(data, off, n); off += n;
        } while (off < data.Length);
        net.Flush();
    }

    public void EnvChange(byte type, byte[] newV, byte[] oldV)
    {
        U8(0xE3); U16(3 + newV.Length + oldV.Length); U8(type);
        U8((byte)newV.Length); Bytes(newV); U8((byte)oldV.Length); Bytes(oldV);
    }
    public void EnvChange(byte type, string newV, string oldV)
    {
        U8(0xE3); U16(3 + 2 * (newV.Length + oldV.Length)); U8(type); BVarChar(newV); BVarChar(oldV);
    }
    public void Message(bool error, int number, byte cls, string msg, string proc = "", int line = 1)
    {
        U8(error ? (byte)0xAA : (byte)0xAB);
        U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 2 * "localhost".Length + 1 + proc.Length * 2 + 4);
        I32(number); U8(1); U8(cls); USVarChar(msg); BVarChar("localhost"); BVarChar(proc); I32(line);
    }
    public void Done(byte token, int status, long count, ushort cmd = 0xC1) { U8(token); U16(status); U16(cmd); I64(count); }

    public void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "tinyint": U8(0x26); U8(1); break;
            case "smallint": U8(0x26); U8(2); break;
            case "int": U8(0x26); U8(4); break;
            case "bigint": U8(0x26); U8(8); break;
            case "bit": U8(0x68); U8(1); break;
            case "float": U8(0x6D); U8(t.Length == 4 ? (byte)4 : (byte)8); break;
            case "money": U8(0x6E); U8(8); break;
            // datetime2, smalldatetime and datetimeoffset columns all end up here and are
            // described to the client as the 8-byte datetime, so their values carry only
            // datetime's 1/300-second precision instead of their declared type's.
            case "datetime": U8(0x6F); U8(8); break;
            case "date": U8(0x28); break;
            case "time": U8(0x29); U8(7); break;
            case "uniqueidentifier": U8(0x24); U8(16); break;
            case "decimal": U8(0x6A); U8(17); U8(t.Precision); U8(t.Scale); break;
            // binary(n) also goes out as varbinary, without the zero padding to n bytes that SQL
            // Server gives fixed-length binary.
            case "varbinary": U8(0xA5); U16(t.Length < 0 || t.Length > 8000 ? 0xFFFF : t.Length); break;
            // Every remaining type, char and varchar included, is described as nvarchar with one
            // fixed collation, so the client sees nvarchar where SQL Server would report char or
            // varchar.
            default: U8(0xE7); U16(t.Length < 0 || t.Length > 4000 ? 0xFFFF : t.Length * 2); Bytes(SqlType.Collation); break;
        }
    }
    public void ColMetadata(IList<Column> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols) { I32(0); U16(0x09); TypeInfo(c.Type); BVarChar(c.Name); }
    }

    void Plp(byte[] data)
    {
        I64(data.Length);
        if (data.Length > 0) { I32(data.Length); Bytes(data); }
        I32(0);
    }

    /// <summary>Writes one value in the column's type, converting from what SQLite returned.</summary>
    public void Value(SqlType t, object v)
    {
        bool max = t.Length < 0 || (t.Name == "nvarchar" ? t.Length > 4000 : t.Length > 8000);
        if (v == null || v is DBNull)
        {
            if (t.Name is "nvarchar" or "varbinary") { if (max) I64(-1); else U16(0xFFFF); }
            else U8(0);
            return;
        }
        try
        {
            switch (t.Name)
            {
                case "tinyint": U8(1); U8((byte)ToLong(v)); return;
                case "smallint": U8(2); U16((short)ToLong(v)); return;
                case "int": U8(4); I32(checked((int)ToLong(v))); return;
                case "bigint": U8(8); I64(ToLong(v)); return;
                case "bit": U8(1); U8(ToLong(v) != 0 ? (byte)1 : (byte)0); return;
                case "float" when t.Length == 4: U8(4); I32(BitConverter.SingleToInt32Bits((float)ToDouble(v))); return;
                case "float": U8(8); I64(BitConverter.DoubleToInt64Bits(ToDouble(v))); return;
                case "money": { long m = (long)Math.Round(ToDecimal(v) * 10000m); U8(8); I32((int)(m >> 32)); I32((int)m); return; }
                case "datetime":
                    {
                        var d = Canon.ToDate(v); U8(8);
                        I32((d.Date - new DateTime(1900, 1, 1)).Days); I32((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)); return;
                    }
                case "date": { int days = (Canon.ToDate(v).Date - DateTime.MinValue).Days; U8(3); U8((byte)days); U8((byte)(days >> 8)); U8((byte)(days >> 16)); return; }
                case "time":
                    {
                        long ticks = Canon.ToDate(v).TimeOfDay.Ticks; U8(5);
                        for (int i = 0; i < 5; i++) U8((byte)(ticks >> (8 * i))); return;
                    }
                case "uniqueidentifier": U8(16); Bytes(v is byte[] g ? g : Guid.Parse(Convert.ToString(v, CultureInfo.InvariantCulture)).ToByteArray()); return;
                case "decimal":
                    {
                        var d = Math.Round(ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                        var mag = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, t.Scale));
                        var bytes = new byte[16]; mag.ToByteArray(isUnsigned: true).CopyTo(bytes, 0);
                        U8(17); U8(d >= 0 ? (byte)1 : (byte)0); Bytes(bytes); return;
                    }
                case "varbinary":
                    {
                        var data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        if (max) Plp(data); else { U16(data.Length); Bytes(data); }
                        return;
                    }
                default:
                    {
                        var data = Encoding.Unicode.GetBytes(Text(v));
                        if (max) Plp(data); else { U16(data.Length); Bytes(data); }
                        return;
                    }
            }
        }
        catch (Exception e) when (e is not SqlError)
        {
            throw new SqlError($"Conversion failed when converting the value '{v}' to data type {t.Name}.", 245);
        }
    }
    public static string Text(object v) => v switch
    {
        double d => d.ToString("0.############", CultureInfo.InvariantCulture),
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };
    public static long ToLong(object v) => v switch
    {
        long l => l, double d => (long)d, bool b => b ? 1 : 0,
        string t when bool.TryParse(t.Trim(), out var tb) => tb ? 1 : 0,
        string s => long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var l) ? l : (long)decimal.Parse(s.Trim(), CultureInfo.InvariantCulture),
        _ => Convert.ToInt64(v, CultureInfo.InvariantCulture)
    };
    public static double ToDouble(object v) => v is string s ? double.Parse(s.Trim(), CultureInfo.InvariantCulture) : Convert.ToDouble(v, CultureInfo.InvariantCulture);
    public static decimal ToDecimal(object v) => v switch
    {
        double d => (decimal)d, long l => l,
        string s => decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
        _ => Convert.ToDecimal(v, CultureInfo.InvariantCulture)
    };
}
