// Stands in for SQL Server: T-SQL built-in functions that SQLite lacks (dates, CONVERT styles, LEN, + …),
// registered on each SQLite connection, and scalar user functions created with CREATE FUNCTION.
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public static class Functions
{
    [ThreadStatic] public static SqlError Pending;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static object Guard(Func<object> f)
    {
        try { return f(); }
        catch (SqlError e) { Pending = e; throw; }
    }

    public static void Register(SqliteConnection c, Engine e)
    {
        void F(string name, int n, Func<object[], object> fn)
        {
            c.CreateFunction<object>(name, a => Guard(() => fn(a)) ?? DBNull.Value, false);
        }
        // SQL Server's default collation: case-insensitive (also for ñ, á …), trailing spaces ignored.
        c.CreateCollation("NOCASE", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase));
        F("like", -1, a => N(a[0]) == null || N(a[1]) == null ? null : Like(TdsWriter.Text(a[0]), TdsWriter.Text(a[1]), a.Length > 2 ? N(a[2]) as string : null) ? 1L : 0L);
        c.CreateFunction("getdate", () => Canon.DateTime(DateTime.Now), false);
        c.CreateFunction("getutcdate", () => Canon.DateTime(DateTime.UtcNow), false);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("scope_identity", () => (object)e.LastIdentity ?? DBNull.Value, false);
        c.CreateFunction("trowcount", () => e.RowCount, false);
        c.CreateFunction("tfetchstatus", () => e.FetchStatus, false);
        // Gives only 0 or 1, while SQL Server's @@TRANCOUNT goes up by one for each nested BEGIN
        // TRANSACTION.
        c.CreateFunction("ttrancount", () => e.TransactionId == null ? 0L : 1L, false);
        c.CreateFunction("db_name", () => e.Database, false);
        c.CreateFunction("error_message", () => (object)e.LastError?.Message ?? DBNull.Value, false);
        c.CreateFunction("error_number", () => (object)(long?)e.LastError?.Number ?? DBNull.Value, false);
        // Always gives sa, whatever login the client used, while SQL Server's SUSER_SNAME returns
        // the name of the current login.
        c.CreateFunction("suser_sname", () => "sa", false);
        // Always gives localhost, while SQL Server's HOST_NAME returns the client's workstation
        // name.
        c.CreateFunction("host_name", () => "localhost", false);
        F("tadd", -1, a => Add(N(a[0]), N(a[1])));
        F("tdiv", 2, a => Arith(AssignmentKind.DivideEquals, N(a[0]), N(a[1])));
        F("tconvert", -1, a => Convert(SqlType.Parse((string)a[0]) ?? throw new SqlError($"Type {a[0]} is not a defined system type.", 243), N(a[1]), N(a[2]) is long s ? (int)s : null));
        F("tdt", -1, a => Convert(SqlType.Of("datetime"), N(a[0]), null));
        F("tdate", -1, a => Convert(SqlType.Of("date"), N(a[0]), null));
        F("ttime", -1, a => Convert(SqlType.Of("time"), N(a[0]), null));
        F("ttext", 2, a => N(a[1]) == null ? null : Canon.TryDate(a[1], out var d) ? DateText((string)a[0], d) : TdsWriter.Text(a[1]));
        F("tguid", -1, a => N(a[0]) is string g ? g.ToUpperInvariant() : N(a[0]));
        F("tlen", -1, a => N(a[0]) == null ? null : (long)TdsWriter.Text(a[0]).TrimEnd(' ').Length);
        F("tright", -1, a => N(a[0]) == null ? null : TdsWriter.Text(a[0]) is var s && (int)TdsWriter.ToLong(a[1]) is var n && n < s.Length ? s[^Math.Max(n, 0)..] : TdsWriter.Text(a[0]));
        F("tcharindex", -1, a => N(a[0]) == null || N(a[1]) == null ? null : (long)(TdsWriter.Text(a[1]).IndexOf(TdsWriter.Text(a[0]), Math.Max(0, (int)TdsWriter.ToLong(a[2]) - 1), StringComparison.OrdinalIgnoreCase) + 1));
        F("year", 1, a => N(a[0]) == null ? null : (long)Canon.ToDate(a[0]).Year);
        F("month", 1, a => N(a[0]) == null ? null : (long)Canon.ToDate(a[0]).Month);
        F("day", 1, a => N(a[0]) == null ? null : (long)Canon.ToDate(a[0]).Day);
        F("dateadd", -1, a => N(a[1]) == null || N(a[2]) == null ? null : Canon.DateTime(DateAdd((string)a[0], TdsWriter.ToDouble(a[1]), Canon.ToDate(a[2]))));
        F("datediff", -1, a => N(a[1]) == null || N(a[2]) == null ? null : DateDiff((string)a[0], Canon.ToDate(a[1]), Canon.ToDate(a[2])));
        F("datepart", -1, a => N(a[1]) == null ? null : DatePart((string)a[0], Canon.ToDate(a[1])));
        F("datename", -1, a => N(a[1]) == null ? null : ((string)a[0] is "month" or "mm" or "m" ? Canon.ToDate(a[1]).ToString("MMMM", Inv) : (string)a[0] is "weekday" or "dw" ? Canon.ToDate(a[1]).DayOfWeek.ToString() : TdsWriter.Text(DatePart((string)a[0], Canon.ToDate(a[1])))));
        F("hashbytes", -1, a => N(a[1]) == null ? null : HashBytes(TdsWriter.Text(a[0]).ToUpperInvariant(), a[1] as byte[] ?? (TdsWriter.ToLong(a[2]) == 1 ? System.Text.Encoding.Unicode : TdsReader.Ansi).GetBytes(TdsWriter.Text(a[1])))); 
        F("fn_varbintohexstr", 1, a => N(a[0]) is byte[] b ? "0x" + System.Convert.ToHexString(b).ToLowerInvariant() : null);
        F("tvar", 1, a => e.LiveVar((string)a[0]).Value);
        F("tassign", 2, a => { var v = e.LiveVar((string)a[0]); return v.Value = Convert(v.Type, N(a[1]), null); });
        // The text is padded but never cut to the length, while SQL Server's STR returns asterisks
        // when the number does not fit.
        F("str", -1, a => N(a[0]) == null ? null : Math.Round(TdsWriter.ToDecimal(a[0]), a.Length > 2 ? (int)TdsWriter.ToLong(a[2]) : 0, MidpointRounding.AwayFromZero).ToString("F" + (a.Length > 2 ? TdsWriter.ToLong(a[2]) : 0), Inv).PadLeft(a.Length > 1 ? (int)TdsWriter.ToLong(a[1]) : 10));
        F("concat", -1, a => string.Concat(a.Select(x => N(x) == null ? "" : TdsWriter.Text(x))));
        F("space", 1, a => N(a[0]) == null ? null : new string(' ', (int)TdsWriter.ToLong(a[0])));
        F("replicate", 2, a => N(a[0]) == null ? null : string.Concat(Enumerable.Repeat(TdsWriter.Text(a[0]), (int)TdsWriter.ToLong(a[1]))));
        F("stuff", 4, a => N(a[0]) == null ? null : Stuff(TdsWriter.Text(a[0]), (int)TdsWriter.ToLong(a[1]), (int)TdsWriter.ToLong(a[2]), N(a[3]) == null ? "" : TdsWriter.Text(a[3])));
        F("floor", 1, a => N(a[0]) == null ? null : a[0] is long ? a[0] : Math.Floor(TdsWriter.ToDouble(a[0])));
        F("ceiling", 1, a => N(a[0]) == null ? null : a[0] is long ? a[0] : Math.Ceiling(TdsWriter.ToDouble(a[0])));
        F("round", -1, a => N(a[0]) == null ? null : a.Length > 2 && TdsWriter.ToLong(a[2]) != 0
            ? (double)(Math.Truncate(TdsWriter.ToDecimal(a[0]) * Pow10(a[1])) / Pow10(a[1]))
            : a[0] is long && TdsWriter.ToLong(a.Length > 1 ? a[1] : 0L) >= 0 ? a[0] : (double)Math.Round(TdsWriter.ToDecimal(a[0]), (int)TdsWriter.ToLong(a.Length > 1 ? a[1] : 0L), MidpointRounding.AwayFromZero));
        // With no culture argument this formats for es-ES, while SQL Server's FORMAT uses the
        // culture of the session's language.
        F("format", -1, a => N(a[0]) == null ? null : Format(a[0], TdsWriter.Text(a[1]), a.Length > 2 ? TdsWriter.Text(a[2]) : "es-ES"));
        F("isnumeric", 1, a => N(a[0]) is long or double || (N(a[0]) is string s && double.TryParse(s, NumberStyles.Float, Inv, out _)) ? 1L : 0L);
        F("object_id", -1, a => ObjectId(e, TdsWriter.Text(a[0])));
        // Gives 1 for every database whose file exists, while SQL Server's DB_ID returns each
        // database's own id.
        F("db_id", 1, a => File.Exists(Engine.FileOf(TdsWriter.Text(a[0]))) ? 1L : null);
        // The table name is ignored and the engine's last identity comes back, while SQL Server's
        // IDENT_CURRENT returns the last identity of the named table.
        F("ident_current", 1, a => e.LastIdentity);
        // Takes only the date, while SQL Server's EOMONTH also accepts a number of months to add
        // as a second argument.
        F("eomonth", 1, a => N(a[0]) == null ? null : Canon.Date(new DateTime(Canon.ToDate(a[0]).Year, Canon.ToDate(a[0]).Month, 1).AddMonths(1).AddDays(-1)));
        F("datefromparts", 3, a => Canon.Date(new DateTime((int)TdsWriter.ToLong(a[0]), (int)TdsWriter.ToLong(a[1]), (int)TdsWriter.ToLong(a[2]))));
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<(string, string), System.Text.RegularExpressions.Regex> likes = new();
    /// <summary>T-SQL LIKE (%, _, [set], [^set]), case- and accent-insensitive.</summary>
    static bool Like(string pattern, string value, string escape)
    {
        var re = likes.GetOrAdd((pattern, escape), k =>
        {
            var sb = new System.Text.StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char ch = pattern[i];
                if (escape != null && escape.Length > 0 && ch == escape[0] && i + 1 < pattern.Length) { sb.Append(System.Text.RegularExpressions.Regex.Escape(pattern[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[' && pattern.IndexOf(']', i + 1) is int end && end > i)
                {
                    string set = pattern.Substring(i + 1, end - i - 1); i = end;
                    sb.Append('[').Append(set.StartsWith('^') ? "^" + System.Text.RegularExpressions.Regex.Escape(Fold(set[1..])) : System.Text.RegularExpressions.Regex.Escape(Fold(set)).Replace("\\-", "-")).Append(']');
                }
                else sb.Append(System.Text.RegularExpressions.Regex.Escape(Fold(ch.ToString())));
            }
            return new System.Text.RegularExpressions.Regex(sb.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        });
        return re.IsMatch(Fold(value));
    }
    static string Fold(string s) => new string(s.Normalize(System.Text.NormalizationForm.FormD).Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray());

    static byte[] HashBytes(string alg, byte[] data) => alg switch
    {
        "SHA1" => System.Security.Cryptography.SHA1.HashData(data),
        "SHA2_256" => System.Security.Cryptography.SHA256.HashData(data),
        "SHA2_512" => System.Security.Cryptography.SHA512.HashData(data),
        "MD5" => System.Security.Cryptography.MD5.HashData(data),
        _ => throw new SqlError($"Hash algorithm {alg} is not supported.")
    };

    static decimal Pow10(object n) => (decimal)Math.Pow(10, TdsWriter.ToLong(n));
    static object N(object v) => v is DBNull ? null : v;
    static string Stuff(string s, int start, int len, string ins) => start < 1 || start > s.Length ? null : s.Remove(start - 1, Math.Min(len, s.Length - start + 1)).Insert(start - 1, ins);

    static object ObjectId(Engine e, string name)
    {
        name = name.Split('.').Last().Trim('[', ']');
        string schema = name.StartsWith('#') ? "temp" : "main";
        var f = new Frame(); f.Vars["@N"] = new Var { Value = name };
        var rows = e.Exec($"SELECT rowid FROM {schema}.sqlite_master WHERE name = @N COLLATE NOCASE UNION ALL SELECT rowid + 100000 FROM __procs WHERE name = @N", f).rows;
        return rows.Count > 0 ? rows[0][0] : null;
    }

    public static void RegisterUdf(SqliteConnection c, Engine e, string name, string body)
    {
        var def = (FunctionStatementBody)Translator.ParseOne(body);
        c.CreateFunction<object>(name, a => Guard(() => e.CallUdf(def, a.Select(N).ToArray())) ?? DBNull.Value, false);
    }

    /// <summary>T-SQL '+': numbers add, strings join, a date plus a number adds days.</summary>
    public static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is string da && Canon.LooksLikeDate(da) && b is long or double) return Canon.DateTime(Canon.ToDate(da).AddDays(TdsWriter.ToDouble(b)));
        if (a is string || b is string)
        {
            try { a = Num(a); b = Num(b); }
            catch (FormatException) { return TdsWriter.Text(a) + TdsWriter.Text(b); }
        }
        if (a is long la && b is long lb) return la + lb;
        return TdsWriter.ToDouble(a) + TdsWriter.ToDouble(b);
    }
    static object Num(object v) => v is string s ? (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) ? l : double.Parse(s.Trim(), Inv)) : v;

    public static object Arith(AssignmentKind k, object a, object b)
    {
        if (k == AssignmentKind.AddEquals) return Add(a, b);
        if (a == null || b == null) return null;
        if (k == AssignmentKind.DivideEquals && (a is string || b is string)) { a = Num(a); b = Num(b); }
        if (k == AssignmentKind.DivideEquals && TdsWriter.ToDouble(b) == 0) throw new SqlError("Divide by zero error encountered.", 8134);
        if (a is long x && b is long y)
            return k switch { AssignmentKind.SubtractEquals => x - y, AssignmentKind.MultiplyEquals => x * y, AssignmentKind.DivideEquals => x / y, _ => x % y };
        double p = TdsWriter.ToDouble(a), q = TdsWriter.ToDouble(b);
        return k switch { AssignmentKind.SubtractEquals => p - q, AssignmentKind.MultiplyEquals => p * q, AssignmentKind.DivideEquals => p / q, _ => p % q };
    }

    public static string Printf(string msg, object[] args)
    {
        int i = 0;
        return System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[disuxXo]", m => i < args.Length ? TdsWriter.Text(args[i++]) : m.Value);
    }

    /// <summary>CAST/CONVERT to a type, with the CONVERT styles the program uses for dates.</summary>
    public static object Convert(SqlType t, object v, int? style)
    {
        if (v == null || v is DBNull || t == null) return v is DBNull ? null : v;
        try
        {
            switch (t.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    // There is no range check for smallint or tinyint, so a value outside their
                    // range passes through, while SQL Server raises an arithmetic overflow error.
                    return v is string s0 && s0.Trim().Length == 0 ? 0L : v is double d0 ? (long)Math.Truncate(d0) : TdsWriter.ToLong(v);
                case "bit": return v is string sb ? (sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : sb.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : TdsWriter.ToLong(sb) != 0 ? 1L : 0L) : TdsWriter.ToDouble(v) != 0 ? 1L : 0L;
                // The decimal and money results come back as double, so they are not kept exact as
                // SQL Server keeps them.
                case "decimal": return (double)Math.Round(TdsWriter.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                case "money": return (double)Math.Round(TdsWriter.ToDecimal(v), 4, MidpointRounding.AwayFromZero);
                case "float": return TdsWriter.ToDouble(v);
                case "datetime": return Canon.DateTime(ParseDate(v, style));
                case "date": return Canon.Date(ParseDate(v, style));
                case "time": return Canon.Time(ParseDate(v, style).TimeOfDay);
                case "uniqueidentifier": return Guid.Parse(TdsWriter.Text(v)).ToString().ToUpperInvariant();
                // Text always becomes UTF-16 bytes, which matches SQL Server only for nvarchar
                // input; varchar text there converts to its own single-byte encoding.
                case "varbinary": return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(TdsWriter.Text(v));
                default:
                    {
                        string s = v is string str && style != null && Canon.TryDate(str, out var dt) && dt != default ? DateStyle(dt, style.Value) : TdsWriter.Text(v);
                        return t.Length > 0 && s.Length > t.Length ? s[..t.Length] : s;
                    }
            }
        }
        catch (Exception ex) when (ex is not SqlError)
        {
            throw new SqlError($"Conversion failed when converting the value '{TdsWriter.Text(v)}' to data type {t.Name}.", 245);
        }
    }

    /// <summary>Text to a date as SQL Server reads it: blank is 1900-01-01; numeric day/month dates are dmy under
    /// styles 3, 4, 5 (103 …) and otherwise follow the session's DATEFORMAT, mdy for us_english.</summary>
    static DateTime ParseDate(object v, int? style)
    {
        if (v is not string s) return Canon.ToDate(v);
        s = s.Trim();
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        var m = System.Text.RegularExpressions.Regex.Match(s, @"^(\d{1,2})([/.-])(\d{1,2})\2(\d{4}|\d{2})(?:\s+(.+))?$");
        if (!m.Success) return Canon.ToDate(s);
        int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[3].Value), y = int.Parse(m.Groups[4].Value);
        if (m.Groups[4].Length == 2) y += y < 50 ? 2000 : 1900;
        bool dmy = (style ?? 0) % 100 is 3 or 4 or 5;
        var time = !m.Groups[5].Success ? TimeSpan.Zero : DateTime.TryParse(m.Groups[5].Value, Inv, DateTimeStyles.NoCurrentDateDefault, out var t) ? t.TimeOfDay
            : throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
        try { return new DateTime(y, dmy ? b : a, dmy ? a : b).Add(time); }
        catch (ArgumentOutOfRangeException) { throw new SqlError("The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.", 242); }
    }

    /// <summary>A date or time as text with no style: date yyyy-MM-dd, time and datetime2 with 7 decimals, datetime as style 0.</summary>
    static string DateText(string type, DateTime d) => type switch
    {
        "date" => d.ToString("yyyy-MM-dd", Inv), "time" => d.ToString("HH:mm:ss.fffffff", Inv),
        "datetime2" => d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv), _ => DateStyle(d, 0)
    };

    /// <summary>
    /// Styles not listed here, such as 102 or 106, fall back to the style 0 text, while SQL Server
    /// gives each of them its own format.
    /// </summary>
    static string DateStyle(DateTime d, int style) => style switch
    {
        101 => d.ToString("MM/dd/yyyy", Inv), 1 => d.ToString("MM/dd/yy", Inv),
        103 => d.ToString("dd/MM/yyyy", Inv), 3 => d.ToString("dd/MM/yy", Inv),
        104 => d.ToString("dd.MM.yyyy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
        108 or 8 => d.ToString("HH:mm:ss", Inv), 112 => d.ToString("yyyyMMdd", Inv),
        114 => d.ToString("HH:mm:ss:fff", Inv), 120 or 20 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
        121 or 21 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), 126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        23 => d.ToString("yyyy-MM-dd", Inv),
        _ => d.ToString("MMM ", Inv) + d.Day.ToString(Inv).PadLeft(2) + d.ToString(" yyyy ", Inv) + d.ToString("h:mmtt", Inv).PadLeft(7)
    };

    static string Format(object v, string fmt, string culture)
    {
        var ci = CultureInfo.GetCultureInfo(culture);
        if (v is string s && Canon.LooksLikeDate(s)) return Canon.ToDate(s).ToString(fmt, ci);
        if (v is long l) return l.ToString(fmt, ci);
        return TdsWriter.ToDecimal(v).ToString(fmt, ci);
    }

    static DateTime DateAdd(string part, double n, DateTime d)
    {
        int i = (int)n;
        return part switch
        {
            "year" or "yy" or "yyyy" => d.AddYears(i),
            "quarter" or "qq" or "q" => d.AddMonths(3 * i),
            "month" or "mm" or "m" => d.AddMonths(i),
            "week" or "wk" or "ww" => d.AddDays(7 * i),
            "hour" or "hh" => d.AddHours(i),
            "minute" or "mi" or "n" => d.AddMinutes(i),
            "second" or "ss" or "s" => d.AddSeconds(i),
            "millisecond" or "ms" => d.AddMilliseconds(i),
            _ => d.AddDays(i)
        };
    }

    static long DateDiff(string part, DateTime a, DateTime b)
    {
        long Floor(double x) => (long)Math.Floor(x);
        return part switch
        {
            "year" or "yy" or "yyyy" => b.Year - a.Year,
            "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
            "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
            "week" or "wk" or "ww" => Floor(((b.Date.AddDays(-(int)b.DayOfWeek)) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
            "hour" or "hh" => Floor((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours),
            "minute" or "mi" or "n" => Floor((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes),
            "second" or "ss" or "s" => Floor((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds),
            "millisecond" or "ms" => Floor((b - a).TotalMilliseconds),
            _ => (b.Date - a.Date).Days
        };
    }
    static DateTime Trunc(DateTime d, long unit) => new(d.Ticks - d.Ticks % unit);

    static long DatePart(string part, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.Year,
        "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1,
        "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear,
        "week" or "wk" or "ww" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
        "iso_week" or "isowk" or "isoww" => ISOWeek.GetWeekOfYear(d),
        "weekday" or "dw" => (int)d.DayOfWeek + 1,
        "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute,
        "second" or "ss" or "s" => d.Second,
        "millisecond" or "ms" => d.Millisecond,
        _ => d.Day
    };
}
