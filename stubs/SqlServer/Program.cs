// Stands in for SQL Server: listens on 127.0.0.1 and answers System.Data.SqlClient over TDS,
// running the T-SQL on SQLite (one database file per database name).
//   dotnet SqlServerStandIn.dll [--port 1433] [--data DIR] [--fresh] [--load [DB=]FILE.sql]... [--settings FILE]
// A settings file holds the same options, one "name value" a line (port 1433, data /tmp/db, load auth.sql).
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public static class Program
{
    public static string DataDir = "sqlserver-data";

    public static int Main(string[] args)
    {
        var opts = new List<(string, string)>();
        for (int i = 0; i < args.Length; i++)
        {
            string k = args[i].TrimStart('-');
            if (k == "fresh") { opts.Add((k, "")); continue; }
            string v = i + 1 < args.Length ? args[++i] : "";
            if (k == "settings")
                foreach (var line in File.ReadAllLines(v).Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#'))
                { var p = line.Split(new[] { ' ', '=', '\t' }, 2); opts.Add((p[0], p.Length > 1 ? p[1].Trim() : "")); }
            else opts.Add((k, v));
        }
        int port = 1433;
        foreach (var (k, v) in opts)
        {
            if (k == "port") port = int.Parse(v);
            if (k == "data") DataDir = v;
        }
        Directory.CreateDirectory(DataDir);
        if (opts.Any(o => o.Item1 == "fresh"))
            foreach (var f in Directory.GetFiles(DataDir, "*.db*")) File.Delete(f);
        foreach (var (k, v) in opts.Where(o => o.Item1 == "load"))
        {
            int eq = v.IndexOf('=');
            string db = eq > 0 ? v[..eq] : "master", file = eq > 0 ? v[(eq + 1)..] : v;
            // As sqlcmd does: batches split at GO lines, a failing batch is reported and the next one runs.
            using var s = new Engine(db, true);
            int line = 1, failed = 0;
            foreach (var batch in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                try { if (batch.Trim().Length > 0) s.Run(batch, null); }
                catch (SqlError e) { failed++; Console.Error.WriteLine($"{file}:{line + batch.TakeWhile(char.IsWhiteSpace).Count(c => c == '\n')}: {e.Message}"); }
                line += batch.Count(c => c == '\n');
            }
            Console.WriteLine($"loaded {file}" + (failed > 0 ? $" ({failed} batches failed)" : ""));
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Path.GetFullPath(DataDir)}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Connection(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection: pre-login, login, then batches, RPC calls and transaction requests.</summary>
sealed class Connection : IResultSink
{
    readonly TcpClient client; readonly NetworkStream net; Engine engine;
    readonly TdsWriter w = new(); int packetSize = 4096;
    byte doneToken = 0xFD;
    public Connection(TcpClient c) { client = c; net = c.GetStream(); }

    (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; byte type = 0, status = 0, first = 0;
        do
        {
            if (!ReadFull(hdr)) return (0, 0, null);
            type = hdr[0]; status = hdr[1]; if (ms.Length == 0) first = status;
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2)) - 8];
            if (!ReadFull(body)) return (0, 0, null);
            ms.Write(body);
        } while ((status & 1) == 0);
        return (type, first, ms.ToArray());
    }
    bool ReadFull(byte[] b)
    {
        for (int o = 0, n; o < b.Length; o += n) if ((n = net.Read(b, o, b.Length - o)) <= 0) return false;
        return true;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                if ((status & 0x08) != 0) engine?.Reset();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Request(() => { var r = new TdsReader(data); r.SkipAllHeaders(); engine.Run(Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos), this); }); break;
                    case 0x03: Request(() => Rpc(data), true); break;
                    case 0x0E: Request(() => TransactionManager(data)); break;
                    case 0x06: w.Done(0xFD, 0x20, 0); w.Send(net, 4, packetSize); break;
                    default: Console.Error.WriteLine($"unknown packet type {type}"); return;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { engine?.Dispose(); client.Close(); }
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off), then the option data.
        byte[][] vals = { new byte[] { 16, 0, 0x10, 0x00, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++)
        {
            w.U8((byte)i); w.U8((byte)(off >> 8)); w.U8((byte)off); w.U8(0); w.U8((byte)vals[i].Length); off += vals[i].Length;
        }
        w.U8(0xFF);
        foreach (var v in vals) w.Bytes(v);
        w.Send(net, 4, packetSize);
    }

    /// <summary>
    /// Only the TDS version, packet size and database are read, so user name and password are never
    /// checked, while SQL Server refuses a wrong login with error 18456.
    /// </summary>
    void Login(byte[] d)
    {
        var r = new TdsReader(d);
        r.Pos = 4; uint tdsVersion = (uint)r.I32(); int requested = r.I32();
        string Field(int at) { r.Pos = at; int off = r.U16(), len = r.U16(); r.Pos = off; return r.UStr(len); }
        string db = Field(68);
        if (string.IsNullOrEmpty(db)) db = "master";
        try { engine = new Engine(db); }
        catch (SqlError e) { w.Message(true, 4060, 11, e.Message); w.Done(0xFD, 2, 0, 0); w.Send(net, 4, packetSize); return; }
        w.EnvChange(1, engine.Database, "master");
        w.Message(false, 5701, 0, $"Changed database context to '{engine.Database}'.");
        w.EnvChange(7, SqlType.Collation, Array.Empty<byte>());
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        w.EnvChange(4, packetSize.ToString(), "4096");
        // LOGINACK: interface, TDS version as the client sent it, program name and version.
        string prog = "Microsoft SQL Server";
        w.U8(0xAD); w.U16(1 + 4 + 1 + prog.Length * 2 + 4); w.U8(1);
        w.U8((byte)(tdsVersion >> 24)); w.U8((byte)(tdsVersion >> 16)); w.U8((byte)(tdsVersion >> 8)); w.U8((byte)tdsVersion);
        w.BVarChar(prog); w.U8(16); w.U8(0); w.U8(0x10); w.U8(0);
        w.Done(0xFD, 0, 0, 0);
        w.Send(net, 4, packetSize);
    }

    long? txAtStart;
    void Request(Action work, bool rpc = false)
    {
        doneToken = 0xFD; txAtStart = engine.TransactionId;
        try
        {
            try { work(); }
            catch (Exception e) when (e is not SqlError and not IOException) { Console.Error.WriteLine(e); throw new SqlError(e.Message, 50000); }
            if (rpc) { w.Send(net, 4, packetSize); return; }
        }
        catch (SqlError e) { TxChange(txAtStart); w.Message(true, e.Number, e.Class, e.Message); w.Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0); w.Send(net, 4, packetSize); return; }
        TxChange(txAtStart);
        w.Done(0xFD, 0, 0, 0);
        w.Send(net, 4, packetSize);
    }

    /// <summary>Tells the client that a transaction began (8), committed (9) or rolled back (10).</summary>
    void TxChange(long? before)
    {
        long? now = engine.TransactionId;
        if (before == now) return;
        byte[] Id(long? v) => v == null ? Array.Empty<byte>() : BitConverter.GetBytes(v.Value);
        if (before != null) w.EnvChange(engine.LastEndWasCommit ? (byte)9 : (byte)10, Array.Empty<byte>(), Id(before));
        if (now != null) w.EnvChange(8, Id(now), Array.Empty<byte>());
    }

    void TransactionManager(byte[] d)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        switch (r.U16())
        {
            case 5: engine.Run("BEGIN TRANSACTION", this); break;
            case 7: engine.Run("COMMIT TRANSACTION", this); break;
            case 8: engine.Run("ROLLBACK TRANSACTION", this); break;
            // Only begin, commit and rollback are handled, so other transaction manager requests,
            // such as saving a transaction point, fail here although SQL Server accepts them.
            default: throw new SqlError("This transaction request is not supported.", 3902);
        }
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        while (!r.End)
        {
            ushort nameLen = r.U16(); string proc;
            // Only procedure id 10 is known, while SQL Server also accepts the other well-known
            // ids, such as those for sp_prepare and sp_execute.
            if (nameLen == 0xFFFF) { ushort id = r.U16(); proc = id == 10 ? "sp_executesql" : throw new SqlError($"RPC procedure id {id} is not supported.", 2812); }
            else proc = r.UStr(nameLen);
            r.U16();
            var ps = new List<Param>();
            while (!r.End && r.Peek() != 0x80 && r.Peek() != 0xFF)
            {
                var p = new Param { Name = r.BVarChar() }; byte flags = r.U8(); p.Output = (flags & 1) != 0;
                var (id, t, max, _) = r.TypeInfo(); p.Type = t;
                p.Value = r.Value(id, t, max);
                ps.Add(p);
            }
            doneToken = 0xFF;
            int ret = engine.CallRpc(proc, ps, this);
            w.U8(0x79); w.I32(ret);
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i]; if (!p.Output) continue;
                w.U8(0xAC); w.U16(i); w.BVarChar(p.Name); w.U8(1); w.I32(0); w.U16(0x09); w.TypeInfo(p.Type);
                w.Value(p.Type, p.Value);
            }
            if (r.End) { TxChange(txAtStart); txAtStart = engine.TransactionId; }
            w.Done(0xFE, r.End ? 0 : 1, 0, 0xE0);
            if (!r.End) r.U8();
        }
        doneToken = 0xFD;
    }

    // IResultSink: what the engine produces while running statements.
    public void Result(IList<Column> cols, List<object[]> rows)
    {
        var t = new TdsWriter(); // a value that fails to convert leaves no half-written rows behind
        t.ColMetadata(cols);
        foreach (var row in rows)
        {
            t.U8(0xD1);
            for (int i = 0; i < cols.Count; i++) t.Value(cols[i].Type, row[i]);
        }
        w.Bytes(t.ToArray());
        w.Done(doneToken, 0x11, rows.Count);
    }
    public void Count(long? n) => w.Done(doneToken, n == null ? 1 : 0x11, n ?? 0, 0xC3);
    public void Info(string msg) => w.Message(false, 0, 0, msg);
}
