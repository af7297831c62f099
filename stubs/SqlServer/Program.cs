// Stand-in for SQL Server, for running and testing the service where no SQL Server can be had.
// It speaks the part of TDS 7.4 that Mono's SqlClient uses (prelogin, login, SQL batch, RPC
// sp_executesql, transaction manager requests) and hands every statement to SQLite, after
// rewriting the T-SQL that LINQ to SQL and the service's own SQL use. Every answer comes from
// the SQLite file; result columns are typed from the declared SQL Server type of each column.
// Usage: SqlServer DATABASE.sqlite [HOST:PORT] [FILE.sql ...]   (default 127.0.0.1:1433)
// Each .sql file (the schema, and data for a try or a test) is run once at start.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static string database = "BookingLiveDb.sqlite";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static void Main(string[] args)
    {
        var endpoint = "127.0.0.1:1433";
        var scripts = new List<string>();
        foreach (var arg in args)
        {
            if (arg.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)) scripts.Add(arg);
            else if (arg.Contains(':')) endpoint = arg;
            else database = arg;
        }
        using (var db = Open())
        {
            using var wal = db.CreateCommand();
            wal.CommandText = "PRAGMA journal_mode=WAL";
            wal.ExecuteNonQuery();
            foreach (var script in scripts)
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = Rewrite(File.ReadAllText(script));
                cmd.ExecuteNonQuery();
            }
        }
        var colon = endpoint.LastIndexOf(':');
        var listener = new TcpListener(IPAddress.Parse(endpoint.Substring(0, colon)), int.Parse(endpoint.Substring(colon + 1)));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on " + endpoint + ", data in " + database);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static SqliteConnection Open()
    {
        var db = new SqliteConnection("Data Source=" + database + ";Default Timeout=30");
        db.Open();
        return db;
    }

    // T-SQL that SQLite does not take: schema prefixes, TOP, SCOPE_IDENTITY, CONVERT(Int, x),
    // IDENTITY columns, (MAX) lengths; CREATE TABLE may run again on an existing file.
    static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"CONVERT\(\s*Int\s*,((?:[^()]|(?<o>\()|(?<-o>\)))*)\)", "CAST($1 AS INTEGER)", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+)\s*\)?(.*)$", "$1$3 LIMIT $2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        sql = Regex.Replace(sql, @"\bint\s+(NOT\s+NULL\s+)?IDENTITY(\s*\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER $1", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
        // CREATE TABLE becomes CREATE TABLE IF NOT EXISTS, so an existing table is kept unchanged
        // without an error, whereas SQL Server fails the statement.
        return Regex.Replace(sql, @"\bCREATE\s+TABLE\s+(?!IF\b)", "CREATE TABLE IF NOT EXISTS ", RegexOptions.IgnoreCase);
    }

    static void Serve(TcpClient client)
    {
        using var stream = client.GetStream();
        using var db = Open();
        try
        {
            while (true)
            {
                var (type, msg) = ReadMessage(stream);
                if (msg == null) return;
                var o = new MemoryStream();
                try
                {
                    switch (type)
                    {
                        case 0x12: Prelogin(o); break;
                        case 0x10: Login(o); break;
                        case 0x01: Execute(db, Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg)), new List<(string, object)>(), o); break;
                        case 0x03: Rpc(db, msg, o); break;
                        case 0x0E: Transaction(db, msg, o); break;
                        default: throw new NotSupportedException("TDS message type " + type);
                    }
                }
                catch (Exception e)
                {
                    Error(o, e.Message);
                    Done(o, 0x02, 0, 0);
                }
                Send(stream, o.ToArray());
            }
        }
        catch (IOException) { }
        finally { client.Dispose(); }
    }

    static (byte, byte[]) ReadMessage(Stream s)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadFull(s, header, 8)) return (0, null);
            var length = (header[2] << 8) | header[3];
            var data = new byte[length - 8];
            if (!ReadFull(s, data, data.Length)) return (0, null);
            body.Write(data);
            if ((header[1] & 0x01) != 0) return (header[0], body.ToArray());
        }
    }

    static bool ReadFull(Stream s, byte[] buffer, int count)
    {
        for (int read = 0, n; read < count; read += n)
            if ((n = s.Read(buffer, read, count - read)) == 0) return false;
        return true;
    }

    static void Send(Stream s, byte[] payload)
    {
        const int size = 4096 - 8;
        byte id = 1;
        for (int at = 0; at == 0 || at < payload.Length; at += size)
        {
            var n = Math.Min(size, payload.Length - at);
            var last = at + n >= payload.Length;
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(payload, at, packet, 8, n);
            s.Write(packet);
        }
    }

    static int Headers(byte[] msg) => BitConverter.ToInt32(msg, 0);

    static void Prelogin(MemoryStream o)
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, MARS, terminator; then their data.
        o.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            12, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 });
    }

    static void Login(MemoryStream o)
    {
        // The login request is not read, so any user, password and database are accepted, unlike
        // SQL Server, which checks them and refuses a bad login.
        o.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
        var name = Encoding.Unicode.GetBytes("SqlServer stand-in");
        o.WriteByte(0xAD);
        W16(o, 1 + 4 + 1 + name.Length + 4);
        o.Write(new byte[] { 1, 0x74, 0, 0, 0x04, (byte)(name.Length / 2) });
        o.Write(name);
        o.Write(new byte[] { 12, 0, 0, 0 });
        Done(o, 0, 0, 0);
    }

    static void Transaction(SqliteConnection db, byte[] msg, MemoryStream o)
    {
        var request = BitConverter.ToUInt16(msg, Headers(msg));
        var descriptor = new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 };
        using var cmd = db.CreateCommand();
        // Only begin, commit and rollback are served, and any other request throws. The isolation
        // level of a begin is not read, and every transaction gets the same descriptor, unlike SQL
        // Server.
        if (request == 5)
        {
            cmd.CommandText = "BEGIN";
            cmd.ExecuteNonQuery();
            o.Write(new byte[] { 0xE3, 11, 0, 8, 8 });
            o.Write(descriptor);
            o.WriteByte(0);
        }
        else if (request == 7 || request == 8)
        {
            cmd.CommandText = request == 7 ? "COMMIT" : "ROLLBACK";
            cmd.ExecuteNonQuery();
            o.Write(new byte[] { 0xE3, 11, 0, (byte)(request == 7 ? 9 : 10), 0, 8 });
            o.Write(descriptor);
        }
        else throw new NotSupportedException("transaction request " + request);
        Done(o, 0, 0, 0);
    }

    static void Rpc(SqliteConnection db, byte[] msg, MemoryStream o)
    {
        var r = new Reader { B = msg, P = Headers(msg) };
        var nameLength = r.U16();
        if (nameLength != 0xFFFF) throw new NotSupportedException("RPC " + r.Str(nameLength));
        // Only sp_executesql, sent by its procedure id, is run. A procedure named in the request,
        // or one with another id, throws, where SQL Server would run it.
        if (r.U16() != 10) throw new NotSupportedException("RPC other than sp_executesql");
        r.U16();
        var values = new List<(string, object)>();
        while (r.P < msg.Length)
        {
            var name = r.Str(r.U8());
            // The parameter status byte is skipped, so output parameters never get a value back,
            // unlike SQL Server.
            r.U8();
            values.Add((name, r.Value()));
        }
        Execute(db, (string)values[0].Item2, values.Skip(2).ToList(), o);
    }

    static void Execute(SqliteConnection db, string sql, List<(string, object)> parameters, MemoryStream o)
    {
        sql = Rewrite(sql);
        // A batch starting with INSERT is split at blank lines into statements, and any other
        // batch runs as one; SQL Server parses the batch itself and needs no blank lines.
        var statements = Regex.IsMatch(sql, @"^\s*INSERT\b", RegexOptions.IgnoreCase) ? sql.Split("\n\n") : new[] { sql };
        foreach (var statement in statements.Where(s => s.Trim().Length > 0))
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = statement;
            foreach (var (name, value) in parameters)
                cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
            using var reader = cmd.ExecuteReader();
            if (reader.FieldCount == 0)
            {
                var verb = statement.TrimStart().Split(' ', '\n', '\t')[0].ToUpperInvariant();
                Done(o, 0x11, verb == "INSERT" ? 0xC3 : verb == "UPDATE" ? 0xC5 : verb == "DELETE" ? 0xC4 : 0xC1, Math.Max(reader.RecordsAffected, 0));
                continue;
            }
            // An expression has no declared type: its first value's type is read on that row.
            var kinds = new string[reader.FieldCount];
            void Kinds() { for (int i = 0; i < kinds.Length; i++) kinds[i] = Kind(reader.GetDataTypeName(i).ToLowerInvariant()); }
            var rows = new List<object[]>();
            while (reader.Read())
            {
                if (rows.Count == 0) Kinds();
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            if (rows.Count == 0) Kinds();
            o.WriteByte(0x81);
            W16(o, kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                o.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
                // Kind sends every integer type as a 4-byte int and every decimal as money with
                // four places, where SQL Server sends bigint in 8 bytes and decimal with its own
                // precision and scale. A value outside the int range throws in WriteValue.
                o.Write(kinds[i] switch
                {
                    "int" => new byte[] { 0x26, 4 },
                    "bit" => new byte[] { 0x68, 1 },
                    "datetime" => new byte[] { 0x6F, 8 },
                    "money" => new byte[] { 0x6E, 8 },
                    "guid" => new byte[] { 0x24, 16 },
                    _ => new byte[] { 0xE7, 0xFF, 0xFF, 0x09, 0x04, 0xD0, 0x00, 0x34 },
                });
                BVarChar(o, reader.GetName(i));
            }
            foreach (var row in rows)
            {
                o.WriteByte(0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(o, kinds[i], row[i]);
            }
            Done(o, 0x11, 0xC1, rows.Count);
        }
        Done(o, 0, 0, 0);
    }

    // The declared type of a column decides how it is sent; an expression without one is sent by
    // the SQLite type of its value.
    static string Kind(string declared) =>
        declared.Contains("int") ? "int" :
        declared == "bit" ? "bit" :
        declared.Contains("date") ? "datetime" :
        declared is "decimal" or "numeric" or "money" or "smallmoney" ? "money" :
        declared == "uniqueidentifier" ? "guid" : "string";

    static void WriteValue(MemoryStream o, string kind, object value)
    {
        if (value is DBNull)
        {
            if (kind == "string") W64(o, -1);
            else o.WriteByte(0);
            return;
        }
        switch (kind)
        {
            case "int": o.WriteByte(4); W32(o, Convert.ToInt32(value, Inv)); break;
            case "bit": o.WriteByte(1); o.WriteByte((byte)(Convert.ToInt64(value, Inv) != 0 ? 1 : 0)); break;
            case "datetime":
                var date = DateTime.Parse(Convert.ToString(value, Inv), Inv);
                o.WriteByte(8);
                W32(o, (int)(date.Date - new DateTime(1900, 1, 1)).TotalDays);
                W32(o, (int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case "money":
                var money = (long)Math.Round(Convert.ToDecimal(value, Inv) * 10000m);
                o.WriteByte(8);
                W32(o, (int)(money >> 32));
                W32(o, (int)money);
                break;
            case "guid":
                o.WriteByte(16);
                o.Write((value is byte[] bytes ? new Guid(bytes) : Guid.Parse((string)value)).ToByteArray());
                break;
            default:
                var text = Encoding.Unicode.GetBytes(Convert.ToString(value, Inv));
                W64(o, text.Length);
                if (text.Length > 0) { W32(o, text.Length); o.Write(text); }
                W32(o, 0);
                break;
        }
    }

    static void Done(MemoryStream o, int status, int command, long count)
    {
        o.WriteByte(0xFD);
        W16(o, status);
        W16(o, command);
        W64(o, count);
    }

    static void Error(MemoryStream o, string message)
    {
        var body = new MemoryStream();
        // Every error goes out as number 50000, state 1, class 16 with the SQLite message, unlike
        // SQL Server, whose error number names the actual error.
        W32(body, 50000);
        body.WriteByte(1);
        body.WriteByte(16);
        W16(body, message.Length);
        body.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(body, "stand-in");
        BVarChar(body, "");
        W32(body, 1);
        o.WriteByte(0xAA);
        W16(o, (int)body.Length);
        body.WriteTo(o);
    }

    static void BVarChar(Stream o, string s)
    {
        o.WriteByte((byte)s.Length);
        o.Write(Encoding.Unicode.GetBytes(s));
    }

    static void W16(Stream o, int v) => o.Write(BitConverter.GetBytes((ushort)v));
    static void W32(Stream o, int v) => o.Write(BitConverter.GetBytes(v));
    static void W64(Stream o, long v) => o.Write(BitConverter.GetBytes(v));

    // Reads the typed parameter values of an RPC request.
    class Reader
    {
        public byte[] B;
        public int P;

        public byte U8() => B[P++];
        public ushort U16() { P += 2; return BitConverter.ToUInt16(B, P - 2); }
        public int I32() { P += 4; return BitConverter.ToInt32(B, P - 4); }
        public long I64() { P += 8; return BitConverter.ToInt64(B, P - 8); }
        public byte[] Bytes(int n) { P += n; return B[(P - n)..P]; }
        public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

        public object Value()
        {
            var type = U8();
            int n;
            switch (type)
            {
                case 0x26: // INTN
                    U8();
                    n = U8();
                    return n == 0 ? null : n == 1 ? U8() : n == 2 ? (long)(short)U16() : n == 4 ? I32() : I64();
                case 0x68: // BITN
                    U8();
                    return U8() == 0 ? null : (long)U8();
                case 0x24: // GUID
                    U8();
                    return U8() == 0 ? null : new Guid(Bytes(16)).ToString();
                case 0x6F: // DATETIMN
                    U8();
                    return U8() == 0 ? null : Date(new DateTime(1900, 1, 1).AddDays(I32()).AddMilliseconds(I32() / 0.3));
                case 0x28: // DATEN
                    return U8() == 0 ? null : Date(new DateTime(1, 1, 1).AddDays(U8() | U8() << 8 | U8() << 16));
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    U8();
                    U8();
                    var scale = U8();
                    n = U8();
                    if (n == 0) return null;
                    var positive = U8() == 1;
                    // A decimal parameter becomes a double, so digits beyond about 15 significant
                    // ones are lost, whereas SQL Server keeps them.
                    var magnitude = (double)new BigInteger(Bytes(n - 1), isUnsigned: true) / Math.Pow(10, scale);
                    return positive ? magnitude : -magnitude;
                case 0xE7: // NVARCHAR
                    var max = U16();
                    Bytes(5);
                    byte[] text;
                    if (max == 0xFFFF)
                    {
                        if (I64() == -1) return null;
                        var chunks = new MemoryStream();
                        for (int chunk; (chunk = I32()) != 0;) chunks.Write(Bytes(chunk));
                        text = chunks.ToArray();
                    }
                    else
                    {
                        n = U16();
                        if (n == 0xFFFF) return null;
                        text = Bytes(n);
                    }
                    return Encoding.Unicode.GetString(text);
                case 0x63: // NTEXT
                    I32();
                    Bytes(5);
                    n = I32();
                    return n == -1 ? null : Encoding.Unicode.GetString(Bytes(n));
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        // Dates are kept as text that sorts in time order: the day alone at midnight.
        static string Date(DateTime d) => d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", Inv) : d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    }
}
