// Stands in for Microsoft SQL Server: a TDS 7.2+ endpoint on 127.0.0.1, one SQLite connection per client.
// Usage: mono SqlServerStub.exe <port|0> <dbfile> [init.sql ...]  (dbfile recreated from the SQLite init scripts)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    class Session
    {
        static string dbFile;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void Main(string[] a)
        {
            dbFile = a[1];
            File.Delete(dbFile);
            using (var c = Open())
                foreach (var f in a.Skip(2))
                    using (var cmd = new SqliteCommand(File.ReadAllText(f), c)) cmd.ExecuteNonQuery();
            var l = new TcpListener(IPAddress.Loopback, int.Parse(a[0]));
            l.Start();
            Console.WriteLine("SqlServerStub listening on 127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port);
            while (true)
            {
                var t = l.AcceptTcpClient();
                new Thread(() => new Session().Run(t)) { IsBackground = true }.Start();
            }
        }

        static SqliteConnection Open()
        {
            var c = new SqliteConnection("Data Source=" + dbFile + ";Version=3");
            c.Open();
            using (var cmd = new SqliteCommand("PRAGMA busy_timeout = 10000", c)) cmd.ExecuteNonQuery();
            return c;
        }

        Stream s;
        SqliteConnection c;
        byte pid;
        readonly MemoryStream ms = new MemoryStream();
        BinaryWriter o;

        void Run(TcpClient t)
        {
            o = new BinaryWriter(ms, Encoding.Unicode);
            try
            {
                using (t)
                {
                    s = t.GetStream();
                    for (byte[] m; (m = Read(out byte type, out byte st)) != null; Send())
                    {
                        // Either reset-connection status bit makes the stub drop its SQLite
                        // connection and open a new one. Any open transaction is therefore lost,
                        // even when the client asked to keep it, a request that SQL Server
                        // honours.
                        if ((st & 0x18) != 0 && c != null) { c.Dispose(); c = Open(); }
                        if (type == 0x12) PreLogin();
                        else if (type == 0x10) Login(m);
                        else if (type == 1) Exec(Encoding.Unicode.GetString(m, Hdr(m), m.Length - Hdr(m)), new Dictionary<string, object>(), false);
                        else if (type == 3) Rpc(m);
                        else if (type == 6) Done(0xFD, 0x20, 0, 0);
                        else { Error("Unsupported TDS request " + type); Done(0xFD, 2, 0, 0); }
                    }
                }
            }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { c?.Dispose(); }
        }

        byte[] Read(out byte type, out byte st)
        {
            var body = new MemoryStream();
            type = st = 0;
            while (true)
            {
                byte[] h = ReadN(8), b;
                if (h == null || (b = ReadN((h[2] << 8 | h[3]) - 8)) == null) return null;
                type = h[0];
                st |= h[1];
                body.Write(b, 0, b.Length);
                if ((h[1] & 1) != 0) return body.ToArray();
            }
        }

        byte[] ReadN(int n)
        {
            var b = new byte[n];
            for (int i = 0, r; i < n; i += r)
                if ((r = s.Read(b, i, n - i)) <= 0) return null;
            return b;
        }

        void Send()
        {
            byte[] b = ms.ToArray();
            ms.SetLength(0);
            int i = 0;
            do
            {
                int n = Math.Min(4088, b.Length - i);
                s.Write(new byte[] { 4, (byte)(i + n >= b.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, ++pid, 0 }, 0, 8);
                s.Write(b, i, n);
                i += n;
            } while (i < b.Length);
        }

        static int Hdr(byte[] m) => BitConverter.ToInt32(m, 0);

        void BVar(string v) { o.Write((byte)v.Length); o.Write(Encoding.Unicode.GetBytes(v)); }

        void Tok(byte t, Action f)
        {
            o.Write(t);
            long p = ms.Position;
            o.Write((ushort)0);
            f();
            long e = ms.Position;
            ms.Position = p;
            o.Write((ushort)(e - p - 2));
            ms.Position = e;
        }

        void Done(byte tok, int st, int cmd, long n)
        {
            o.Write(tok); o.Write((ushort)st); o.Write((ushort)cmd);
            o.Write(n);
        }

        void Error(string msg) => Tok(0xAA, () =>
        {
            // Every error goes out as number 50000, severity 16, whatever failed. SQL Server sends
            // the specific error number, so client code that tests numbers sees only 50000 here.
            o.Write(50000); o.Write((byte)1); o.Write((byte)16);
            o.Write((ushort)msg.Length); o.Write(Encoding.Unicode.GetBytes(msg));
            BVar("SqlServerStub"); BVar("");
            o.Write(1);
        });

        /// <summary>
        /// Encryption is always declared unsupported, whereas SQL Server can negotiate TLS. A
        /// client that demands encryption cannot connect to the stub.
        /// </summary>
        void PreLogin()
        {
            // VERSION, ENCRYPTION = not supported, INSTOPT, MARS off
            var opts = new[] { new byte[] { 15, 0, 7, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 4 };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; off += opts[i++].Length)
                o.Write(new byte[] { ids[i], (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length });
            o.Write((byte)0xFF);
            foreach (var x in opts) o.Write(x);
        }

        /// <summary>
        /// Any login is accepted: user name and password are never read, while SQL Server rejects
        /// bad credentials. Every session uses the same SQLite file, whatever database is named;
        /// that name is only echoed back.
        /// </summary>
        void Login(byte[] m)
        {
            uint ver = BitConverter.ToUInt32(m, 4);
            string db = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
            c = Open();
            Tok(0xE3, () => { o.Write((byte)1); BVar(db); BVar("master"); });
            Tok(0xE3, () => { o.Write((byte)7); o.Write((byte)5); o.Write(Collation); o.Write((byte)0); });
            Tok(0xAD, () =>
            {
                o.Write((byte)1);
                o.Write(new[] { (byte)(ver >> 24), (byte)(ver >> 16), (byte)(ver >> 8), (byte)ver });
                BVar("Microsoft SQL Server");
                o.Write(new byte[] { 15, 0, 7, 0xD0 });
            });
            Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] m)
        {
            int p = Hdr(m), n = BitConverter.ToUInt16(m, p);
            string name = n == 0xFFFF ? (BitConverter.ToUInt16(m, p + 2) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p + 2))
                : Encoding.Unicode.GetString(m, p + 2, n * 2);
            p += (n == 0xFFFF ? 4 : 2 + n * 2) + 2;
            var ps = new List<KeyValuePair<string, object>>();
            try
            {
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
                {
                    string pn = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                    p += 2 + m[p] * 2;
                    ps.Add(new KeyValuePair<string, object>(pn, Value(m, ref p)));
                }
                // Only sp_executesql is run; any other procedure call fails with a not-found
                // error, where SQL Server would execute it. The parameter definition string is
                // skipped, and values keep the types they arrived with.
                if (!name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
                    throw new Exception("Could not find stored procedure '" + name + "'.");
            }
            catch (Exception e) { Error(e.Message); Done(0xFE, 2, 0, 0); return; }
            Exec((string)ps[0].Value, ps.Skip(2).ToDictionary(x => x.Key, x => x.Value), true);
        }

        static object Value(byte[] m, ref int p)
        {
            byte t = m[p++];
            if (t == 0x26 || t == 0x68 || t == 0x6D)
            {
                int l = m[p + 1];
                p += 2 + l;
                int q = p - l;
                return l == 0 ? DBNull.Value : t == 0x6D ? (l == 4 ? BitConverter.ToSingle(m, q) : BitConverter.ToDouble(m, q))
                    : l == 1 ? m[q] : l == 2 ? BitConverter.ToInt16(m, q) : l == 4 ? BitConverter.ToInt32(m, q) : (object)BitConverter.ToInt64(m, q);
            }
            // Parameters other than integer, bit, float and Unicode string ones, such as datetime
            // or decimal, are refused here, though SQL Server accepts them.
            if (t != 0xE7 && t != 0xEF) throw new NotSupportedException("Parameter type 0x" + t.ToString("X2") + " is not supported.");
            int max = BitConverter.ToUInt16(m, p);
            p += 7;
            var b = new MemoryStream();
            if (max == 0xFFFF)
            {
                if (BitConverter.ToUInt64(m, p) == ulong.MaxValue) { p += 8; return DBNull.Value; }
                p += 8;
                for (int l; (l = BitConverter.ToInt32(m, p)) != 0; p += l) b.Write(m, p += 4, l);
                p += 4;
            }
            else
            {
                int l = BitConverter.ToUInt16(m, p);
                p += 2;
                if (l == 0xFFFF) return DBNull.Value;
                b.Write(m, p, l);
                p += l;
            }
            return Encoding.Unicode.GetString(b.ToArray());
        }

        void Exec(string sql, Dictionary<string, object> ps, bool rpc)
        {
            int st = 0;
            try { foreach (var q in TSql.Split(sql)) Stmt(q, ps, rpc ? (byte)0xFF : (byte)0xFD); }
            catch (Exception e) { Error(Regex.Replace(e.Message, @"^SQLite error\s*", "")); st = 2; }
            if (rpc) { o.Write((byte)0x79); o.Write(st == 0 ? 0 : -6); }
            Done(rpc ? (byte)0xFE : (byte)0xFD, st, 0, 0);
        }

        SqliteCommand Cmd(string q, Dictionary<string, object> ps)
        {
            var cmd = new SqliteCommand(q, c);
            string k = TSql.Mask(q);
            foreach (var p in ps)
                if (Regex.IsMatch(k, Regex.Escape(p.Key) + @"\b", RegexOptions.IgnoreCase)) cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value));
            return cmd;
        }

        void Stmt(string q, Dictionary<string, object> ps, byte dt)
        {
            q = TSql.Rewrite(q);
            string k = TSql.Mask(q);
            var m = TSql.IfExists(k);
            if (m.Success)
            {
                int e = TSql.End(k, m.Length) + 1, x = TSql.Else(k.Substring(e));
                bool b;
                using (var cmd = Cmd("SELECT " + m.Groups[1].Value + "EXISTS (" + q.Substring(m.Length, e - m.Length), ps))
                    b = Convert.ToInt64(cmd.ExecuteScalar()) != 0;
                string next = b ? (x < 0 ? q.Substring(e) : q.Substring(e, x)) : x < 0 ? "" : q.Substring(e + x + 4);
                if (TSql.Mask(next).Trim() != "") Stmt(next, ps, dt);
                return;
            }
            using (var cmd = Cmd(q, ps))
            using (var r = cmd.ExecuteReader())
            {
                if (r.FieldCount == 0)
                {
                    bool dml = Regex.IsMatch(k, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
                    Done(dt, dml ? 0x11 : 1, dml ? 0xC3 : 0, dml ? r.RecordsAffected : 0);
                    return;
                }
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var v = new object[r.FieldCount];
                    r.GetValues(v);
                    rows.Add(v);
                }
                Result(r, rows);
                Done(dt, 0x11, 0xC1, rows.Count);
            }
        }

        // Column types follow the declared type, else the values: 'i' int/bigint, 'f' float, 's' nvarchar.
        void Result(SqliteDataReader r, List<object[]> rows)
        {
            int n = r.FieldCount;
            var kind = new char[n];
            var size = new int[n];
            o.Write((byte)0x81); o.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                string d = (r.GetDataTypeName(i) ?? "").ToUpperInvariant();
                var vals = rows.Select(x => x[i]).Where(x => !(x is DBNull)).ToList();
                bool ints = vals.All(x => x is long || x is int || x is short || x is byte || x is bool);
                // Each column is sent as int, bigint, float or nvarchar. A date, decimal or bit
                // column, which SQL Server would send with its own type, reaches the client as
                // text or a number.
                kind[i] = d.Contains("INT") ? 'i' : Regex.IsMatch(d, "REAL|FLOA|DOUB|DEC|NUM|MONEY") ? 'f'
                    : Regex.IsMatch(d, "CHAR|TEXT|CLOB") || vals.Count == 0 ? 's' : ints ? 'i'
                    : vals.All(x => x is double || x is float || x is decimal || x is long || x is int) ? 'f' : 's';
                o.Write(0);
                o.Write((ushort)1);
                if (kind[i] == 'i')
                {
                    size[i] = d.Contains("BIGINT") || vals.Any(x => Convert.ToInt64(x) != (int)Convert.ToInt64(x)) ? 8 : 4;
                    o.Write((byte)0x26); o.Write((byte)size[i]);
                }
                else if (kind[i] == 'f') { o.Write((byte)0x6D); o.Write((byte)8); }
                else
                {
                    size[i] = vals.Any(x => Convert.ToString(x, CultureInfo.InvariantCulture).Length > 4000) ? 0xFFFF : 8000;
                    o.Write((byte)0xE7); o.Write((ushort)size[i]); o.Write(Collation);
                }
                BVar(r.GetName(i));
            }
            foreach (var row in rows)
            {
                o.Write((byte)0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v = row[i];
                    bool nul = v is DBNull;
                    if (kind[i] == 'i')
                    {
                        o.Write((byte)(nul ? 0 : size[i]));
                        if (!nul) { if (size[i] == 4) o.Write(Convert.ToInt32(v)); else o.Write(Convert.ToInt64(v)); }
                    }
                    else if (kind[i] == 'f') { o.Write((byte)(nul ? 0 : 8)); if (!nul) o.Write(Convert.ToDouble(v)); }
                    else
                    {
                        byte[] b = nul ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        if (size[i] != 0xFFFF) { o.Write((ushort)(nul ? 0xFFFF : b.Length)); if (!nul) o.Write(b); }
                        else if (nul) o.Write(ulong.MaxValue);
                        else { o.Write((ulong)b.Length); if (b.Length > 0) { o.Write(b.Length); o.Write(b); } o.Write(0); }
                    }
                }
            }
        }
    }
}
