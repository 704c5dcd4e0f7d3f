// Stand-in for Microsoft SQL Server's network side: one client connection speaking TDS 7.4 in clear
// (PRELOGIN answered with encryption NOT_SUP, then LOGIN7, SQL batches, RPC calls, transaction requests,
// attention). Each statement runs on PostgreSQL through Npgsql, logged in with the client's own SQL login
// and database; the rows go back as TDS result sets, row counts as DONE tokens, failures as ERROR tokens.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>
    /// Serves one client connection: Run reads a TDS message, dispatches it by packet type, and
    /// Flush sends what the handler wrote to the shared buffer as reply packets. Login opens the
    /// PostgreSQL connection that later batches and RPC calls use, with each statement wrapped by
    /// Guard. Rows, Column and Value encode results, with types taken from the returned values
    /// rather than from declared column types as in SQL Server.
    /// </summary>
    class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    class Param
    {
        public string Name, Raw; public bool Out; public object Value; public NpgsqlDbType Type;
    }

    class Col
    {
        public string Name; public byte T; public int Len; public byte Scale;
    }

    class Session
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Ansi = Encoding.GetEncoding(1252), Ucs2 = Encoding.Unicode;
        static readonly Regex Word = new Regex(@"(?<=\[)[^\]]+|(?<="")[^""]+(?="")|[A-Za-z_]\w*", RegexOptions.Compiled);
        static readonly Dictionary<string, int> Numbers = new Dictionary<string, int>
        {
            { "42P01", 208 }, { "42703", 207 }, { "42601", 102 }, { "23505", 2627 }, { "23503", 547 }, { "23502", 515 },
            { "22001", 8152 }, { "22012", 8134 }, { "22P02", 245 }, { "42883", 195 }, { "28P01", 18456 }, { "3D000", 4060 }
        };
        /// <summary>Names as the schema files spell them; PostgreSQL gives result columns in lower case.</summary>
        public static readonly Dictionary<string, string> Known = new Dictionary<string, string>();

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly MemoryStream buf = new MemoryStream();
        readonly BinaryWriter w;
        int packetSize = 4096;
        long txId;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;

        public Session(TcpClient c) { client = c; net = c.GetStream(); w = new BinaryWriter(buf); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    int type = Read(out byte[] m, out byte status);
                    // The reset-connection status only rolls back the open transaction here, while
                    // SQL Server also resets the rest of the session state, such as SET options
                    // and temporary tables.
                    if ((status & 0x08) != 0 && tx != null) { tx.Rollback(); tx = null; }
                    bool close = false;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: close = !Login(m); break;
                        case 0x01: Batch(m); break;
                        case 0x03: Rpc(m); break;
                        case 0x0E: Tm(m); break;
                        // Attention is only acknowledged: requests are read one at a time, so it
                        // arrives after the previous request has finished, and nothing is
                        // cancelled as SQL Server would cancel it.
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: Error(50000, 20, "TDS packet type " + type + " is not served."); Done(0xFD, 2, 0, 0); close = true; break;
                    }
                    Flush();
                    if (close) break;
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { pg?.Dispose(); client.Close(); }
        }

        byte[] ReadExact(int n)
        {
            var b = new byte[n];
            for (int o = 0, r; o < n; o += r)
                if ((r = net.Read(b, o, n - o)) <= 0) throw new IOException("closed");
            return b;
        }

        int Read(out byte[] data, out byte first)
        {
            var ms = new MemoryStream(); byte[] h; first = 0;
            for (int i = 0; ; i++)
            {
                h = ReadExact(8);
                if (i == 0) first = h[1];
                int len = h[2] << 8 | h[3];
                ms.Write(ReadExact(len - 8), 0, len - 8);
                if ((h[1] & 1) != 0) break;
            }
            data = ms.ToArray();
            return h[0];
        }

        void Flush()
        {
            var data = buf.ToArray(); buf.SetLength(0);
            int off = 0; byte id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n >= data.Length;
                net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 }, 0, 8);
                net.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Ucs2.GetBytes(s)); }

        void Sized(byte token, Action body)
        {
            w.Write(token);
            long at = buf.Position; w.Write((ushort)0); body();
            long end = buf.Position; buf.Position = at; w.Write((ushort)(end - at - 2)); buf.Position = end;
        }

        void Done(byte token, int status, int cmd, long count) { w.Write(token); w.Write((ushort)status); w.Write((ushort)cmd); w.Write(count); }

        void Error(int number, int cls, string msg)
        {
            Sized(0xAA, () => { w.Write(number); w.Write((byte)1); w.Write((byte)cls); w.Write((ushort)msg.Length); w.Write(Ucs2.GetBytes(msg)); BVarChar("SqlServer"); BVarChar(""); w.Write(1); });
        }

        void EnvChange(byte type, string nv, string ov) => Sized(0xE3, () => { w.Write(type); BVarChar(nv); BVarChar(ov); });

        void PreLogin()
        {
            // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS off.
            var opts = new[] { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            var ids = new byte[] { 0, 1, 2, 4 };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; off += opts[i].Length, i++)
                w.Write(new byte[] { ids[i], (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length });
            w.Write((byte)0xFF);
            foreach (var o in opts) w.Write(o);
        }

        bool Login(byte[] m)
        {
            int U(int o) => m[o] | m[o + 1] << 8;
            string S(int o) => Ucs2.GetString(m, U(o), U(o + 2) * 2);
            var pw = new byte[U(46) * 2];
            for (int i = 0; i < pw.Length; i++) { int b = m[U(44) + i] ^ 0xA5; pw[i] = (byte)((b << 4 | b >> 4) & 0xFF); }
            string user = S(40), db = S(68);
            // With no database in LOGIN7 this uses the Database setting, where SQL Server would
            // use the login's default database; the name is lower-cased for PostgreSQL.
            if (db == "") db = Program.Setting("Database", "Jalsario");
            int size = BitConverter.ToInt32(m, 8);
            if (size >= 512 && size <= 32767) packetSize = size;
            try
            {
                pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
                {
                    Host = Program.Setting("PgHost", "127.0.0.1"), Port = int.Parse(Program.Setting("PgPort", "5433")),
                    Database = db.ToLowerInvariant(), Username = user, Password = Ucs2.GetString(pw), Enlist = false
                }.ToString());
                pg.Open();
            }
            catch (Exception e)
            {
                Error(18456, 14, "Login failed for user '" + user + "'. " + ((e as PostgresException)?.MessageText ?? e.Message));
                Done(0xFD, 2, 0, 0);
                return false;
            }
            EnvChange(1, db, "master");
            EnvChange(2, "us_english", "");
            Sized(0xE3, () => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
            EnvChange(4, packetSize.ToString(), packetSize.ToString());
            Sized(0xAD, () => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar("SqlServer stand-in"); w.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
            Done(0xFD, 0, 0, 0);
            return true;
        }

        void Batch(byte[] m)
        {
            int h = BitConverter.ToInt32(m, 0);
            Execute(Ucs2.GetString(m, h, m.Length - h), new List<Param>(), false);
            Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m));
            r.ReadBytes(r.ReadInt32() - 4);
            int nl = r.ReadUInt16();
            // Of the well-known procedure IDs only 10 (sp_executesql) is named; others, such as
            // sp_prepare, become sp_unknown and are looked up as a function of that name.
            string proc = nl == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "sp_unknown") : Ucs2.GetString(r.ReadBytes(nl * 2));
            proc = proc.Split('.').Last().Trim('[', ']');
            r.ReadUInt16();
            var ps = new List<Param>();
            try
            {
                while (r.BaseStream.Position < m.Length)
                {
                    string raw = Ucs2.GetString(r.ReadBytes(r.ReadByte() * 2));
                    var p = new Param { Raw = raw, Name = raw.TrimStart('@'), Out = (r.ReadByte() & 1) != 0 };
                    ReadValue(r, p);
                    ps.Add(p);
                }
            }
            catch (SqlError e) { Error(e.Number, 16, e.Message); Done(0xFE, 2, 0, 0); return; }
            // The second parameter, the declaration list, is skipped: parameter types come from
            // each RPC parameter's TYPE_INFO, where SQL Server parses the declarations.
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                Execute((string)ps[0].Value, ps.Skip(2).ToList(), true);
            else
                Guard(() => Call(proc, ps.Select(p => new KeyValuePair<string, string>(p.Name, "@" + p.Name)).ToList(), ps, true, Names(proc), true), true);
            Done(0xFE, 0, 0, 0);
        }

        void Tm(byte[] m)
        {
            // The isolation level and transaction name in a begin request are ignored, and
            // requests other than begin, commit and rollback, such as save, get only a DONE.
            int type = BitConverter.ToUInt16(m, BitConverter.ToInt32(m, 0));
            if (type == 5) { tx = pg.BeginTransaction(); txId++; Sized(0xE3, () => { w.Write((byte)8); w.Write((byte)8); w.Write(txId); w.Write((byte)0); }); }
            else if ((type == 7 || type == 8) && tx != null)
            {
                if (type == 7) tx.Commit(); else tx.Rollback();
                tx = null;
                Sized(0xE3, () => { w.Write((byte)(type == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(txId); });
            }
            Done(0xFD, 0, 0, 0);
        }

        public static Dictionary<string, string> Names(string text)
        {
            var d = new Dictionary<string, string>();
            foreach (Match x in Word.Matches(text))
            {
                var l = x.Value.ToLowerInvariant();
                if (!d.ContainsKey(l)) d[l] = x.Value;
            }
            return d;
        }

        /// <summary>Runs a batch statement by statement; stops at the first error, as SQL Server does for most.</summary>
        void Execute(string text, List<Param> ps, bool inProc)
        {
            var names = Names(text);
            // Any failed statement ends the batch, including constraint violations such as 2627 or
            // 547, after which SQL Server with XACT_ABORT off would run the rest.
            foreach (var st in TSql.Split(text))
                if (!Guard(() =>
                {
                    if (TSql.ParseExec(st, out var proc, out var args)) Call(proc, args, ps, inProc, names, false);
                    else Run(TSql.Rewrite(st), ps, inProc, names);
                }, inProc)) return;
        }

        /// <summary>Runs one statement; inside a client transaction a failed statement is undone alone.</summary>
        bool Guard(Action a, bool inProc)
        {
            long at = buf.Position;
            try
            {
                tx?.Save("tds");
                a();
                tx?.Release("tds");
                return true;
            }
            catch (Exception e) when (!(e is IOException))
            {
                buf.SetLength(at);
                try { tx?.Rollback("tds"); } catch (Exception) { }
                var pe = e as PostgresException;
                Error(e is SqlError se ? se.Number : pe != null && Numbers.TryGetValue(pe.SqlState, out int n) ? n : 50000, 16, pe?.MessageText ?? e.Message);
                Done(inProc ? (byte)0xFF : (byte)0xFD, 3, 0, 0);
                return false;
            }
        }

        /// <summary>A reader over the statement. Strings go as untyped literals, so that PostgreSQL gives
        /// them the type their place needs (as SQL Server converts); where no place tells, as text.</summary>
        NpgsqlDataReader Reader(string sql, List<Param> ps)
        {
            for (bool text = false; ; text = true)
            {
                var cmd = new NpgsqlCommand(sql, pg, tx);
                foreach (var p in ps)
                    cmd.Parameters.Add(new NpgsqlParameter(p.Name, text && p.Type == NpgsqlDbType.Unknown ? NpgsqlDbType.Text : p.Type) { Value = p.Value ?? DBNull.Value });
                try { return cmd.ExecuteReader(); }
                catch (PostgresException e) when (!text && (e.SqlState == "42P18" || e.SqlState == "42725") && ps.Any(p => p.Type == NpgsqlDbType.Unknown))
                {
                    if (tx != null) tx.Rollback("tds");
                }
            }
        }

        void Run(string sql, List<Param> ps, bool inProc, Dictionary<string, string> names)
        {
            if (sql.Trim() == "") return;
            using (var r = Reader(sql, ps))
            {
                byte done = inProc ? (byte)0xFF : (byte)0xFD;
                if (r.FieldCount > 0) { Done(done, 0x11, 0xC1, Rows(r, names)); return; }
                r.Close();
                string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
                int cmd = verb == "insert" ? 0xC3 : verb == "delete" ? 0xC4 : verb == "update" ? 0xC5 : 0;
                Done(done, r.RecordsAffected >= 0 ? 0x11 : 0x01, cmd, Math.Max(0, r.RecordsAffected));
            }
        }

        /// <summary>A procedure: a PostgreSQL function of that name. Its INOUT arguments are the OUTPUT
        /// parameters, a set it returns is the result set, and any other value it returns is the RETURN value.</summary>
        void Call(string proc, List<KeyValuePair<string, string>> args, List<Param> ps, bool inProc, Dictionary<string, string> names, bool rpc)
        {
            string[] an, am, at; bool set; string ret;
            // Procedures are matched by lower-cased name in dbo or public only, whatever schema
            // the caller named, and among overloads limit 1 takes one.
            using (var c = new NpgsqlCommand("select coalesce(proargnames, '{}'), coalesce(proargmodes::text[], '{}'), array(select format_type(x, null) from unnest(proargtypes) x), proretset, format_type(prorettype, null) " +
                "from pg_proc p join pg_namespace n on n.oid = p.pronamespace where proname = lower(@n) and nspname in ('dbo', 'public') limit 1", pg, tx))
            {
                c.Parameters.AddWithValue("n", proc);
                using (var r = c.ExecuteReader())
                {
                    if (!r.Read()) throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                    an = (string[])r[0]; am = (string[])r[1]; at = (string[])r[2]; set = r.GetBoolean(3); ret = r.GetString(4);
                }
            }
            var inNames = an.Where((x, i) => am.Length == 0 || "ibv".Contains(am[i])).ToArray();
            var call = new List<string>(); int pos = 0;
            foreach (var a in args)
            {
                int i = a.Key == null ? pos++ : Array.FindIndex(inNames, x => x.Equals(a.Key, StringComparison.OrdinalIgnoreCase));
                if (i < 0 || i >= at.Length) throw new SqlError(8145, "@" + a.Key + " is not a parameter for procedure " + proc + ".");
                call.Add((i < inNames.Length && inNames[i] != "" ? "\"" + inNames[i] + "\" => " : "") + "cast(" + a.Value + " as " + at[i] + ")");
            }
            int status = 0;
            var outs = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var values = new List<object>(); var types = new List<Type>();
            using (var r = Reader("select * from " + proc + "(" + string.Join(", ", call) + ")", ps))
            {
                if (set) Done(inProc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, Rows(r, names));
                else if (r.Read())
                {
                    if (am.Any(x => x == "b" || x == "o"))
                        for (int i = 0; i < r.FieldCount; i++) { outs[r.GetName(i)] = i; values.Add(r.GetValue(i)); types.Add(r.GetFieldType(i)); }
                    else if (ret != "void" && !r.IsDBNull(0)) status = Convert.ToInt32(r.GetValue(0));
                }
            }
            // An Exec inside a batch sends no RETURNSTATUS token, which SQL Server sends there
            // too, and its OUTPUT arguments are assigned to no variable.
            if (!rpc) return;
            w.Write((byte)0x79); w.Write(status);
            for (int o = 0; o < ps.Count; o++)
                if (ps[o].Out && outs.TryGetValue(ps[o].Name, out int i))
                {
                    var c = Column(ps[o].Raw, types[i], new[] { values[i] });
                    w.Write((byte)0xAC); w.Write((ushort)o); BVarChar(ps[o].Raw); w.Write((byte)1); w.Write(0); w.Write((ushort)0);
                    TypeInfo(c); Value(c, values[i]);
                }
        }

        /// <summary>Sends the reader's rows as one result set (COLMETADATA, ROW...) and returns their count.</summary>
        int Rows(NpgsqlDataReader r, Dictionary<string, string> names)
        {
            int n = r.FieldCount;
            var rows = new List<object[]>();
            while (r.Read()) { var v = new object[n]; r.GetValues(v); rows.Add(v); }
            var cols = new Col[n];
            for (int i = 0; i < n; i++)
            {
                string name = r.GetName(i);
                name = name == "?column?" ? "" : names.TryGetValue(name, out var s) || Known.TryGetValue(name, out s) ? s : name;
                cols[i] = Column(name, r.GetFieldType(i), rows.Select(x => x[i]));
            }
            w.Write((byte)0x81); w.Write((ushort)n);
            foreach (var c in cols) { w.Write(0); w.Write((ushort)1); TypeInfo(c); BVarChar(c.Name); }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++) Value(cols[i], row[i]);
            }
            return rows.Count;
        }

        /// <summary>The TDS type of a column. A bigint whose values fit in int goes as int, as T-SQL's
        /// count and sum over int give int where PostgreSQL gives bigint.</summary>
        static Col Column(string name, Type t, IEnumerable<object> values)
        {
            var v = values.Where(x => x != null && !(x is DBNull)).ToList();
            // Strings go as nvarchar(4000), or as nvarchar(max) if any value exceeds 4000
            // characters, and unmapped types such as arrays go as text; decimals use precision 38
            // and the values' largest scale, and timestamps go as datetime, whatever the column
            // declares.
            var c = new Col { Name = name, T = 0xE7, Len = 8000 };
            if (t == typeof(int) || t == typeof(short) || t == typeof(long)) { c.T = 0x26; c.Len = t == typeof(short) ? 2 : t == typeof(int) || v.All(x => (long)x >= int.MinValue && (long)x <= int.MaxValue) ? 4 : 8; }
            else if (t == typeof(bool)) { c.T = 0x68; c.Len = 1; }
            else if (t == typeof(double) || t == typeof(float)) { c.T = 0x6D; c.Len = t == typeof(double) ? 8 : 4; }
            else if (t == typeof(decimal)) { c.T = 0x6A; c.Len = 17; c.Scale = (byte)v.Select(x => decimal.GetBits((decimal)x)[3] >> 16 & 0xFF).DefaultIfEmpty(0).Max(); }
            else if (t == typeof(DateTime)) { c.T = 0x6F; c.Len = 8; }
            else if (t == typeof(Guid)) { c.T = 0x24; c.Len = 16; }
            else if (t == typeof(byte[])) { c.T = 0xA5; c.Len = v.Any(x => ((byte[])x).Length > 8000) ? 0xFFFF : 8000; }
            else if (v.Any(x => Text(x).Length > 4000)) c.Len = 0xFFFF;
            return c;
        }

        static string Text(object v) => v is Array a && !(v is byte[]) ? string.Join(",", a.Cast<object>()) : Convert.ToString(v, CultureInfo.InvariantCulture);

        void TypeInfo(Col c)
        {
            w.Write(c.T);
            if (c.T == 0xE7 || c.T == 0xA5) w.Write((ushort)c.Len); else w.Write((byte)c.Len);
            if (c.T == 0x6A) { w.Write((byte)38); w.Write(c.Scale); }
            if (c.T == 0xE7) w.Write(Collation);
        }

        void Value(Col c, object v)
        {
            bool plp = c.Len == 0xFFFF;
            if (v == null || v is DBNull)
            {
                if (plp) w.Write(ulong.MaxValue); else if (c.T == 0xE7 || c.T == 0xA5) w.Write((ushort)0xFFFF); else w.Write((byte)0);
                return;
            }
            switch (c.T)
            {
                case 0x26:
                    w.Write((byte)c.Len);
                    if (c.Len == 8) w.Write(Convert.ToInt64(v)); else if (c.Len == 4) w.Write(Convert.ToInt32(v)); else w.Write(Convert.ToInt16(v));
                    return;
                case 0x68: w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); return;
                case 0x6D: w.Write((byte)c.Len); if (c.Len == 8) w.Write(Convert.ToDouble(v)); else w.Write((float)v); return;
                case 0x6A:
                    var d = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, c.Scale);
                    w.Write((byte)17); w.Write((byte)(d.IsPositive ? 1 : 0));
                    foreach (int x in d.Data) w.Write(x);
                    return;
                case 0x6F:
                    var t = (DateTime)v;
                    // Time goes in 1/300 second units, so 12:00:00.0015 (432000015000 ticks) gives
                    // 12960000.45, sent as 12960000; a value rounding up to 25920000, a full day,
                    // moves to the next midnight.
                    int days = (t.Date - new DateTime(1900, 1, 1)).Days, ticks = (int)Math.Round(t.TimeOfDay.Ticks * 3 / 100000.0);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write(ticks);
                    return;
                case 0x24: w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); return;
            }
            var b = c.T == 0xA5 ? (byte[])v : Ucs2.GetBytes(Text(v));
            if (!plp) { w.Write((ushort)b.Length); w.Write(b); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
        }

        /// <summary>Reads one RPC parameter value (TYPE_INFO, then the value) as sent by SqlClient.</summary>
        static void ReadValue(BinaryReader r, Param p)
        {
            byte t = r.ReadByte();
            int len, size = 0;
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    size = r.ReadByte();
                    if ((len = r.ReadByte()) == 0) break;
                    var b = r.ReadBytes(len);
                    switch (t)
                    {
                        case 0x26: p.Value = len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0); break;
                        case 0x68: p.Value = b[0] != 0; break;
                        case 0x6D: p.Value = len == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0); break;
                        case 0x6E: p.Value = (len == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m; break;
                        case 0x6F:
                            p.Value = len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * 100000.0 / 3));
                            break;
                        case 0x24: p.Value = new Guid(b); break;
                    }
                    break;
                case 0x6A: case 0x6C:
                    r.ReadByte(); byte prec = r.ReadByte(), scale = r.ReadByte();
                    if ((len = r.ReadByte()) == 0) break;
                    bool positive = r.ReadByte() == 1;
                    var data = new int[4];
                    for (int i = 0; i < (len - 1) / 4; i++) data[i] = r.ReadInt32();
                    p.Value = new SqlDecimal(prec, scale, positive, data).Value;
                    break;
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    int sc = t == 0x28 ? 0 : r.ReadByte();
                    if ((len = r.ReadByte()) == 0) break;
                    var x = r.ReadBytes(len); int tl = t == 0x28 ? 0 : sc <= 2 ? 3 : sc <= 4 ? 4 : 5;
                    long units = 0; for (int i = tl - 1; i >= 0; i--) units = units << 8 | x[i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - sc));
                    if (t == 0x29) { p.Value = time; break; }
                    var date = new DateTime(1, 1, 1).AddDays(x[tl] | x[tl + 1] << 8 | x[tl + 2] << 16) + time;
                    p.Value = t == 0x2B ? date.AddMinutes(BitConverter.ToInt16(x, tl + 3)).ToLocalTime() : date;
                    break;
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF: case 0x22: case 0x23: case 0x63:
                    bool chars = t != 0xA5 && t != 0xAD && t != 0x22, wide = t == 0xE7 || t == 0xEF || t == 0x63, big = t == 0x22 || t == 0x23 || t == 0x63;
                    int max = big ? r.ReadInt32() : r.ReadUInt16();
                    // The collation is skipped, so ANSI strings are always decoded as code page
                    // 1252, whatever the collation says.
                    if (chars) r.ReadBytes(5);
                    byte[] v = null;
                    if (max == 0xFFFF && !big)
                    {
                        if (r.ReadUInt64() != ulong.MaxValue)
                        {
                            var ms = new MemoryStream();
                            for (int n; (n = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(n), 0, n);
                            v = ms.ToArray();
                        }
                    }
                    else if ((len = big ? r.ReadInt32() : r.ReadUInt16()) != (big ? -1 : 0xFFFF)) v = r.ReadBytes(len);
                    if (v != null) p.Value = !chars ? v : wide ? Ucs2.GetString(v) : (object)Ansi.GetString(v);
                    p.Type = chars ? NpgsqlDbType.Unknown : NpgsqlDbType.Bytea;
                    return;
                default: throw new SqlError(8016, "The parameter @" + p.Name + " has a type (0x" + t.ToString("X2") + ") the stand-in does not read.");
            }
            // A null keeps its declared type, so that isnull(@p, 0) and the like resolve as they would with a value.
            p.Type = t == 0x26 ? (size <= 2 ? NpgsqlDbType.Smallint : size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint)
                : t == 0x68 ? NpgsqlDbType.Boolean : t == 0x6D ? (size == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double) : t == 0x24 ? NpgsqlDbType.Uuid
                : t == 0x28 ? NpgsqlDbType.Date : t == 0x29 ? NpgsqlDbType.Time : t == 0x6F || t == 0x2A || t == 0x2B ? NpgsqlDbType.Timestamp : NpgsqlDbType.Numeric;
            if (p.Value is byte by) p.Value = (short)by;
        }
    }
}
