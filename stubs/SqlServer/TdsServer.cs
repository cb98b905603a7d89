// Stand-in for SQL Server: no part of the library. It speaks enough TDS 7.4 (MS-TDS) for
// System.Data.SqlClient on 127.0.0.1 and hands every statement to SQLite, one database for all connections.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace Stubs.SqlServer
{
    public class TdsServer
    {
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20, SELECT = 0xC1;
        const int PacketSize = 4096;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, its flags, sort id 52 (code page 1252)
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private TcpListener listener;
        private SqliteConnection db;
        // procedures from CREATE PROCEDURE batches: name -> (declared parameters, body)
        private Dictionary<string, string[]> procs = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public TdsServer(int port, string file = null)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            db = new SqliteConnection("Data Source=" + (file ?? ":memory:"));
            db.Open();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    byte type;
                    byte[] msg;
                    while (ReadMessage(stream, out type, out msg))
                    {
                        Tokens w = new Tokens();
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            // Login accepts any login record: credentials and database name are
                            // never read, so every login succeeds, where SQL Server checks them.
                            case 0x10: Login(w); break;
                            case 0x01: Batch(w, Encoding.Unicode.GetString(msg, HeadersEnd(msg), msg.Length - HeadersEnd(msg))); break;
                            case 0x03: Rpc(w, msg); break;
                            // An attention only gets its acknowledging DONE: each message is
                            // answered in full before the next is read, so no running statement is
                            // cancelled as it would be in SQL Server.
                            case 0x06: w.Done(DONE, ATTN, 0, 0); break;
                            // Other message types, such as transaction manager requests, get an
                            // error here, while SQL Server serves them.
                            default: w.Error("TDS message type " + type + " is not supported"); w.Done(DONE, ERROR, 0, 0); break;
                        }
                        Send(stream, w.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine("SQL Server stand-in: " + ex); }
        }

        // A message is one or more packets, the last with the end-of-message bit; the reset-connection bit changes nothing here.
        private static bool ReadMessage(Stream s, out byte type, out byte[] msg)
        {
            MemoryStream body = new MemoryStream();
            byte[] head = new byte[8];
            type = 0;
            msg = null;
            do
            {
                if (!ReadFull(s, head, 8)) { return false; }
                type = head[0];
                byte[] data = new byte[((head[2] << 8) | head[3]) - 8];
                if (!ReadFull(s, data, data.Length)) { return false; }
                body.Write(data, 0, data.Length);
            }
            while ((head[1] & 0x01) == 0);
            msg = body.ToArray();
            return true;
        }

        private static bool ReadFull(Stream s, byte[] buf, int count)
        {
            for (int n = 0, r; n < count; n += r)
            {
                if ((r = s.Read(buf, n, count - n)) == 0) { return false; }
            }
            return true;
        }

        private static void Send(Stream s, byte[] data)
        {
            byte id = 1;
            int off = 0;
            do
            {
                int len = Math.Min(PacketSize - 8, data.Length - off);
                byte[] p = new byte[len + 8];
                p[0] = 0x04;
                p[1] = (byte)(off + len >= data.Length ? 0x01 : 0x00);
                p[2] = (byte)((len + 8) >> 8);
                p[3] = (byte)(len + 8);
                p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, len);
                s.Write(p, 0, p.Length);
                off += len;
            }
            while (off < data.Length);
        }

        // SQL batch and RPC start with ALL_HEADERS: its total length comes first
        private static int HeadersEnd(byte[] msg)
        {
            return BitConverter.ToInt32(msg, 0);
        }

        private static void PreLogin(Tokens w)
        {
            // VERSION, ENCRYPTION (2 = not supported), MARS off, then the terminator
            w.Bytes(0x00, 0, 16, 0, 6, 0x01, 0, 22, 0, 1, 0x04, 0, 23, 0, 1, 0xFF);
            w.Bytes(15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00);
        }

        private static void Login(Tokens w)
        {
            // ENVCHANGE 7: the SQL collation, new value then an empty old one
            w.Bytes(0xE3, 8, 0, 7, 5);
            w.Raw(Collation);
            w.Byte(0);
            string name = "SQL Server stand-in";
            w.Byte(0xAD);
            w.U16((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            w.Bytes(1, 0x74, 0x00, 0x00, 0x04);
            w.BVarChar(name);
            w.Bytes(15, 0, 0x07, 0xD0);
            w.Done(DONE, 0, 0, 0);
        }

        private void Batch(Tokens w, string sql)
        {
            // CREATE PROCEDURE only stores the parameter list and body text, and nothing is
            // checked until a call, whereas SQL Server compiles the procedure and rejects syntax
            // errors when it is created.
            Match m = Regex.Match(sql, @"^\s*CREATE\s+PROC(?:EDURE)?\s+([\w\.\[\]]+)(.*?)\bAS\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                lock (db)
                {
                    procs[m.Groups[1].Value.Trim('[', ']')] = new string[] { m.Groups[2].Value, m.Groups[3].Value };
                }
                w.Done(DONE, 0, 0, 0);
                return;
            }
            long changes;
            bool ok = Run(w, sql, new List<SqliteParameter>(), DONE, out changes);
            w.Done(DONE, (ushort)(ok ? (changes >= 0 ? COUNT : 0) : ERROR), 0, Math.Max(changes, 0));
        }

        private void Rpc(Tokens w, byte[] msg)
        {
            int pos = HeadersEnd(msg);
            ushort nameLen = U16(msg, ref pos);
            string proc = null;
            if (nameLen == 0xFFFF)
            {
                // The ID itself is skipped, so any ID is run as sp_executesql, while SQL Server
                // maps each ID to a different system procedure.
                pos += 2; // ProcID: the client sends sp_executesql (10) this way
            }
            else
            {
                proc = Encoding.Unicode.GetString(msg, pos, nameLen * 2);
                pos += nameLen * 2;
            }
            pos += 2; // option flags

            List<SqliteParameter> parms = new List<SqliteParameter>();
            string sql = null;
            try
            {
                while (pos < msg.Length)
                {
                    string name = Encoding.Unicode.GetString(msg, pos + 1, msg[pos] * 2);
                    pos += 1 + msg[pos] * 2 + 1;
                    object val = ReadValue(msg, ref pos);
                    if (name.Length > 0)
                    {
                        parms.Add(new SqliteParameter(name, val ?? DBNull.Value));
                    }
                    else if (sql == null)
                    {
                        sql = (string)val; // sp_executesql: the statement, then the declared parameters
                    }
                }
            }
            catch (Exception ex)
            {
                w.Error(ex.Message);
                w.Done(DONEPROC, ERROR, 0, 0);
                return;
            }

            string retExpr = null;
            if (proc != null)
            {
                string[] p;
                lock (db)
                {
                    if (!procs.TryGetValue(proc.Trim('[', ']'), out p)) { p = null; }
                }
                if (p == null)
                {
                    w.Error("Could not find stored procedure '" + proc + "'.");
                    w.Done(DONEPROC, ERROR, 0, 0);
                    return;
                }
                // Declared parameters that the call omits are bound as NULL, where SQL Server uses
                // the declared default or fails when there is none.
                foreach (Match d in Regex.Matches(p[0], @"@\w+"))
                {
                    if (!parms.Exists(x => x.ParameterName.Equals(d.Value, StringComparison.OrdinalIgnoreCase)))
                    {
                        parms.Add(new SqliteParameter(d.Value, DBNull.Value));
                    }
                }
                // Only the text after the last RETURN is taken as the status and evaluated after
                // the whole body as a SELECT expression; for example, "UPDATE t SET a=1; RETURN 0"
                // runs the UPDATE, then SELECT 0. SQL Server leaves the procedure wherever RETURN
                // appears.
                Match r = Regex.Match(p[1], @"^(.*)\bRETURN\s+(.+?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                sql = r.Success ? r.Groups[1].Value : p[1];
                retExpr = r.Success ? r.Groups[2].Value : null;
            }

            long changes;
            if (!Run(w, sql, parms, DONEINPROC, out changes))
            {
                w.Done(DONEPROC, ERROR, 0, 0);
                return;
            }
            if (changes >= 0)
            {
                w.Done(DONEINPROC, MORE | COUNT, 0, changes);
            }
            int status = 0;
            if (retExpr != null)
            {
                try
                {
                    lock (db)
                    {
                        using (SqliteCommand cmd = db.CreateCommand())
                        {
                            cmd.CommandText = "SELECT " + retExpr;
                            foreach (SqliteParameter p in parms) { cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value)); }
                            status = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    }
                }
                catch (Exception ex)
                {
                    w.Error(ex.Message);
                    w.Done(DONEPROC, ERROR, 0, 0);
                    return;
                }
            }
            // The reply carries the return status but never OUTPUT parameter values, which SQL
            // Server sends back as RETURNVALUE tokens.
            w.Byte(0x79);
            w.I32(status);
            w.Done(DONEPROC, 0, 0, 0);
        }

        // A parameter's TYPE_INFO and value: nvarchar, varchar (also nvarchar(max) as PLP), and the types
        // with a one-byte length: the ints, bit, real and float, datetime and decimal (kept by SQLite as a double)
        private static object ReadValue(byte[] msg, ref int pos)
        {
            byte type = msg[pos++];
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xA7: // BIGVARCHAR
                    Encoding enc = type == 0xE7 ? Encoding.Unicode : Encoding.Latin1;
                    ushort max = U16(msg, ref pos);
                    pos += 5; // collation
                    if (max != 0xFFFF)
                    {
                        ushort n = U16(msg, ref pos);
                        if (n == 0xFFFF) { return null; }
                        pos += n;
                        return enc.GetString(msg, pos - n, n);
                    }
                    ulong total = BitConverter.ToUInt64(msg, pos);
                    pos += 8;
                    if (total == ulong.MaxValue) { return null; }
                    MemoryStream plp = new MemoryStream();
                    for (int chunk; (chunk = BitConverter.ToInt32(msg, pos)) != 0; pos += chunk)
                    {
                        pos += 4;
                        plp.Write(msg, pos, chunk);
                    }
                    pos += 4;
                    return enc.GetString(plp.ToArray());
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    pos++; // max length
                    byte scale = 0;
                    if (type == 0x6A || type == 0x6C)
                    {
                        scale = msg[pos + 1];
                        pos += 2; // precision, scale
                    }
                    int size = msg[pos++];
                    pos += size;
                    if (size == 0) { return null; }
                    int at = pos - size;
                    switch (type)
                    {
                        case 0x26:
                            switch (size)
                            {
                                case 1: return (long)msg[at];
                                case 2: return (long)BitConverter.ToInt16(msg, at);
                                case 4: return (long)BitConverter.ToInt32(msg, at);
                                default: return BitConverter.ToInt64(msg, at);
                            }
                        case 0x68: return (long)msg[at];
                        case 0x6D: return size == 4 ? BitConverter.ToSingle(msg, at) : BitConverter.ToDouble(msg, at);
                        case 0x6F: return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(msg, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(msg, at + 4) / 0.3));
                        default:
                            // sign (1 positive), then the magnitude, little-endian, in up to 16 bytes
                            byte[] mag = new byte[16];
                            Buffer.BlockCopy(msg, at + 1, mag, 0, size - 1);
                            return (double)new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), msg[at] == 0, scale);
                    }
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        private static ushort U16(byte[] msg, ref int pos)
        {
            pos += 2;
            return BitConverter.ToUInt16(msg, pos - 2);
        }

        // Runs the SQL on SQLite: each result set as COLMETADATA, ROWs and a select's done; changes is the count
        // of rows changed, -1 without INSERT, UPDATE or DELETE (as SQL Server counts no other statement). False after an ERROR token.
        private bool Run(Tokens w, string sql, List<SqliteParameter> parms, byte doneToken, out long changes)
        {
            changes = -1;
            // Changes are counted once for the whole batch, and only when one of these words
            // appears anywhere in the text, even inside a string or a name; SQL Server reports a
            // count per statement.
            bool dml = Regex.IsMatch(sql ?? "", @"\b(insert|update|delete|replace)\b", RegexOptions.IgnoreCase);
            lock (db)
            {
                try
                {
                    long before = dml ? TotalChanges() : 0;
                    using (SqliteCommand cmd = db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.AddRange(parms);
                        using (SqliteDataReader r = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (r.FieldCount > 0)
                                {
                                    int rows = WriteResult(w, r);
                                    w.Done(doneToken, MORE | COUNT, SELECT, rows);
                                }
                            }
                            while (r.NextResult());
                            if (dml)
                            {
                                changes = TotalChanges() - before;
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    w.Error(ex.Message);
                    return false;
                }
            }
        }

        private long TotalChanges()
        {
            using (SqliteCommand cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT total_changes()";
                return (long)cmd.ExecuteScalar();
            }
        }

        // Column types come from the values: integer as int (bigint past its range), real as float,
        // text as nvarchar (nvarchar(max) past 4000 characters), a column declared date/time as datetime.
        private static int WriteResult(Tokens w, SqliteDataReader r)
        {
            int n = r.FieldCount;
            string[] declared = new string[n];
            for (int i = 0; i < n; i++)
            {
                try { declared[i] = r.GetDataTypeName(i).ToUpperInvariant(); } catch { declared[i] = ""; }
            }
            List<object[]> rows = new List<object[]>();
            while (r.Read())
            {
                object[] row = new object[n];
                r.GetValues(row);
                rows.Add(row);
            }

            char[] kinds = new char[n];
            for (int i = 0; i < n; i++)
            {
                bool anyLong = false, anyDouble = false, anyText = false, big = declared[i].Contains("BIG"), longText = false, dates = true;
                foreach (object[] row in rows)
                {
                    object v = row[i];
                    if (v is DBNull) { continue; }
                    if (v is long) { anyLong = true; big |= (long)v > int.MaxValue || (long)v < int.MinValue; }
                    else if (v is double) { anyDouble = true; }
                    else
                    {
                        string s = Convert.ToString(v);
                        anyText = true;
                        longText |= s.Length > 4000;
                        DateTime d;
                        dates &= DateTime.TryParse(s, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d) && d.Year >= 1753;
                    }
                }
                if (!anyLong && !anyDouble && !anyText)
                {
                    Type t = typeof(string);
                    try { t = r.GetFieldType(i); } catch { }
                    anyLong = t == typeof(long);
                    anyDouble = t == typeof(double);
                    anyText = !anyLong && !anyDouble;
                }
                // Because kinds are chosen from the rows returned, the same column can come back
                // as int in one query and bigint in another, while SQL Server reports the column's
                // declared type.
                if (anyText && dates && (declared[i].Contains("DATE") || declared[i].Contains("TIME"))) { kinds[i] = 'D'; }
                else if (anyText) { kinds[i] = longText ? 'M' : 'S'; }
                else if (anyDouble) { kinds[i] = 'F'; }
                else { kinds[i] = big ? 'B' : 'I'; }
            }

            w.Byte(0x81);
            w.U16((ushort)n);
            for (int i = 0; i < n; i++)
            {
                w.I32(0);       // user type
                w.U16(0x0001);  // nullable
                switch (kinds[i])
                {
                    case 'I': w.Bytes(0x26, 4); break;
                    case 'B': w.Bytes(0x26, 8); break;
                    case 'F': w.Bytes(0x6D, 8); break;
                    case 'D': w.Bytes(0x6F, 8); break;
                    case 'S': w.Byte(0xE7); w.U16(8000); w.Raw(Collation); break;
                    default: w.Byte(0xE7); w.U16(0xFFFF); w.Raw(Collation); break;
                }
                w.BVarChar(r.GetName(i));
            }

            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v = row[i];
                    bool isNull = v is DBNull;
                    switch (kinds[i])
                    {
                        case 'I':
                            if (isNull) { w.Byte(0); } else { w.Byte(4); w.I32((int)Convert.ToInt64(v)); }
                            break;
                        case 'B':
                            if (isNull) { w.Byte(0); } else { w.Byte(8); w.I64(Convert.ToInt64(v)); }
                            break;
                        case 'F':
                            if (isNull) { w.Byte(0); } else { w.Byte(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); }
                            break;
                        case 'D':
                            if (isNull) { w.Byte(0); break; }
                            DateTime d = DateTime.Parse(Convert.ToString(v), System.Globalization.CultureInfo.InvariantCulture);
                            w.Byte(8);
                            w.I32((d.Date - new DateTime(1900, 1, 1)).Days);
                            w.I32((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                            break;
                        case 'S':
                            if (isNull) { w.U16(0xFFFF); break; }
                            byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v));
                            w.U16((ushort)s.Length);
                            w.Raw(s);
                            break;
                        default:
                            if (isNull) { w.I64(-1); break; }
                            byte[] m = Encoding.Unicode.GetBytes(Convert.ToString(v));
                            w.I64(m.Length);
                            w.I32(m.Length);
                            w.Raw(m);
                            w.I32(0);
                            break;
                    }
                }
            }
            return rows.Count;
        }

        // The token stream of one reply, little-endian
        private class Tokens
        {
            private MemoryStream ms = new MemoryStream();

            public void Byte(byte b) { ms.WriteByte(b); }
            public void Bytes(params byte[] b) { ms.Write(b, 0, b.Length); }
            public void Raw(byte[] b) { ms.Write(b, 0, b.Length); }
            public void U16(ushort v) { Raw(BitConverter.GetBytes(v)); }
            public void I32(int v) { Raw(BitConverter.GetBytes(v)); }
            public void I64(long v) { Raw(BitConverter.GetBytes(v)); }
            public void BVarChar(string s) { Byte((byte)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
            public byte[] ToArray() { return ms.ToArray(); }

            public void Done(byte token, ushort status, ushort curCmd, long count)
            {
                Byte(token);
                U16(status);
                U16(curCmd);
                I64(count);
            }

            // ERROR: number 50000, state 1, class 16, the message, server and procedure names, line 1
            public void Error(string msg)
            {
                string server = "stand-in";
                Byte(0xAA);
                U16((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4));
                // Whatever went wrong, these fields stay the same and the text is SQLite's
                // message, so code that branches on SqlException.Number sees one number for every
                // failure, unlike SQL Server.
                I32(50000);
                Bytes(1, 16);
                U16((ushort)msg.Length);
                Raw(Encoding.Unicode.GetBytes(msg));
                BVarChar(server);
                Byte(0);
                I32(1);
            }
        }
    }
}
