// Stand-in for Microsoft SQL Server: SQL Server cannot run on these machines, so this program
// plays its part for Eleven. This file speaks the server side of TDS 7.4 (MS-TDS), as much as
// System.Data.SqlClient uses with this project: PRELOGIN, LOGIN7, SQL batches, RPC
// (sp_executesql), transaction manager requests, attention, and tabular results.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub
{
    // Token stream writer (little-endian, as TDS tokens are).
    class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() { return ms.ToArray(); }
        public void Byte(int b) { ms.WriteByte((byte)b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }

    class TdsConnection
    {
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags IgnoreCase|IgnoreKana|IgnoreWidth, sort id 52 (code page 1252).
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Latin1 = Encoding.GetEncoding(1252);
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        static int nextSpid = 51;
        static long nextTxn = 0;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string dbPath;
        readonly int spid;
        Session session;
        int packetSize = 4096;
        long txnId;
        string database = "master";

        public TdsConnection(TcpClient client, string dbPath)
        {
            this.client = client;
            this.dbPath = dbPath;
            stream = client.GetStream();
            spid = System.Threading.Interlocked.Increment(ref nextSpid);
        }

        public void Run()
        {
            try
            {
                session = new Session(dbPath);
                while (true)
                {
                    int type, status;
                    byte[] data = ReadMessage(out type, out status);
                    if (data == null) break;
                    var w = new TokenWriter();
                    if ((status & 0x08) != 0)   // RESETCONNECTION: a pooled connection is being reused
                    {
                        if (session.InTransaction) { session.Rollback(); txnId = 0; }
                        EnvBytes(w, 18, new byte[0], new byte[0]);
                    }
                    switch (type)
                    {
                        case 0x12: SendMessage(0x04, PreloginResponse()); continue;
                        case 0x10: Login(data, w); break;
                        case 0x01: Batch(data, w); break;
                        case 0x03: Rpc(data, w); break;
                        case 0x0E: TransactionManager(data, w); break;
                        // Attention is answered at once with a DONE that carries the attention
                        // bit. Each request has already run to completion before the next packet
                        // is read, so nothing is cancelled here, unlike SQL Server, which stops
                        // the request that is running.
                        case 0x06: Done(w, 0xFD, 0x20, 0, -1); break;   // attention: acknowledge
                        default: throw new IOException("unsupported packet type 0x" + type.ToString("X2"));
                    }
                    SendMessage(0x04, w.ToArray());
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is SocketException || e is ObjectDisposedException))
                    Console.Error.WriteLine("connection " + spid + ": " + e);
            }
            finally
            {
                if (session != null) session.Dispose();
                client.Close();
            }
        }

        // ------------------------------------------------------------ packets

        byte[] ReadMessage(out int type, out int status)
        {
            var body = new MemoryStream();
            type = status = -1;
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                if (type < 0) { type = header[0]; status = header[1]; }
                int len = (header[2] << 8) | header[3];
                var payload = new byte[len - 8];
                if (!ReadExactly(payload, payload.Length)) return null;
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadExactly(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        void SendMessage(int type, byte[] data)
        {
            int max = packetSize - 8, pos = 0, id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = (byte)type; pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                pkt[4] = (byte)(spid >> 8); pkt[5] = (byte)spid;
                pkt[6] = (byte)id++; pkt[7] = 0;
                Buffer.BlockCopy(data, pos, pkt, 8, n);
                stream.Write(pkt, 0, pkt.Length);
                pos += n;
            } while (pos < data.Length);
            stream.Flush();
        }

        // ------------------------------------------------------------ login

        static byte[] PreloginResponse()
        {
            // (token, data): VERSION 14.0.4000, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS off
            var options = new List<KeyValuePair<byte, byte[]>> {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 14, 0, 0x0F, 0xA0, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[0]),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                ms.WriteByte(o.Key);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Value.Length >> 8)); ms.WriteByte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in options) ms.Write(o.Value, 0, o.Value.Length);
            return ms.ToArray();
        }

        static ushort U16(byte[] d, int p) { return (ushort)(d[p] | (d[p + 1] << 8)); }

        /// <summary>
        /// Login reads only the packet size and database name, and every login is acknowledged
        /// without checking the user name or password, unlike SQL Server, which rejects unknown
        /// logins and wrong passwords.
        /// </summary>
        void Login(byte[] d, TokenWriter w)
        {
            int requested = BitConverter.ToInt32(d, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            int dbOffset = U16(d, 68), dbLength = U16(d, 70);
            // Any database name is accepted as given, with no check that it exists, unlike SQL
            // Server, which fails the login when it cannot open the requested database.
            if (dbLength > 0) database = Encoding.Unicode.GetString(d, dbOffset, dbLength * 2);
            if (Program.Verbose && (d[27] & 0x10) != 0)
            {
                // fExtension: list the requested features (none of them needs an answer here)
                int ext = BitConverter.ToInt32(d, U16(d, 56));
                for (int p = ext; p < d.Length && d[p] != 0xFF; p += 5 + BitConverter.ToInt32(d, p + 1))
                    Console.Error.WriteLine("connection " + spid + ": login feature 0x" + d[p].ToString("X2"));
            }
            EnvString(w, 1, database, "master");
            EnvBytes(w, 7, Collation, new byte[0]);
            EnvString(w, 2, "us_english", "");
            EnvString(w, 4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            // LOGINACK: interface SQL_TSQL, TDS 7.4, server name and version 14.0.4000
            var ack = new TokenWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 14, 0, 0x0F, 0xA0 });
            var a = ack.ToArray();
            w.Byte(0xAD); w.UShort(a.Length); w.Bytes(a);
            Done(w, 0xFD, 0, 0, -1);
        }

        static void EnvString(TokenWriter w, int type, string newValue, string oldValue)
        {
            w.Byte(0xE3);
            w.UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue);
        }

        static void EnvBytes(TokenWriter w, int type, byte[] newValue, byte[] oldValue)
        {
            w.Byte(0xE3);
            w.UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            w.Byte(type);
            w.Byte(newValue.Length); w.Bytes(newValue);
            w.Byte(oldValue.Length); w.Bytes(oldValue);
        }

        // ------------------------------------------------------------ requests

        static int SkipAllHeaders(byte[] d)
        {
            if (d.Length < 4) return 0;
            int total = BitConverter.ToInt32(d, 0);
            return total >= 4 && total <= d.Length ? total : 0;
        }

        void Batch(byte[] d, TokenWriter w)
        {
            int p = SkipAllHeaders(d);
            string sql = Encoding.Unicode.GetString(d, p, d.Length - p);
            if (Program.Verbose) Console.Error.WriteLine("connection " + spid + " batch: " + sql);
            var results = session.ExecuteBatch(sql, null, null);
            WriteResults(w, results, false);
        }

        /// <summary>
        /// Only sp_executesql is executed; any other procedure name or id gets error 2812, whereas
        /// SQL Server runs any stored procedure that exists. Output parameters are never sent back,
        /// unlike SQL Server, which returns them in RETURNVALUE tokens.
        /// </summary>
        void Rpc(byte[] d, TokenWriter w)
        {
            int p = SkipAllHeaders(d);
            while (p < d.Length)
            {
                int nameLen = U16(d, p); p += 2;
                string proc;
                if (nameLen == 0xFFFF) { int id = U16(d, p); p += 2; proc = id == 10 ? "sp_executesql" : "proc id " + id; }
                else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
                p += 2;  // option flags
                var names = new List<string>();
                var values = new List<object>();
                var isString = new List<bool>();
                while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
                {
                    int n = d[p++];
                    string name = Encoding.Unicode.GetString(d, p, n * 2); p += n * 2;
                    p++;  // status flags
                    bool str;
                    values.Add(ReadValue(d, ref p, out str));
                    names.Add(name.TrimStart('@').ToLowerInvariant());
                    isString.Add(str);
                }
                if (p < d.Length) p++;  // batch separator between RPCs
                if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0 || !(values[0] is string))
                {
                    Error(w, 2812, "Could not find stored procedure '" + proc + "'.");
                    Done(w, 0xFE, 0x02 | (p < d.Length ? 0x01 : 0), 0, -1);
                    continue;
                }
                var parameters = new Dictionary<string, object>();
                var strParams = new Dictionary<string, bool>();
                for (int i = 2; i < values.Count; i++) { parameters[names[i]] = values[i]; strParams[names[i]] = isString[i]; }
                if (Program.Verbose) Console.Error.WriteLine("connection " + spid + " rpc: " + values[0] + " [" + string.Join(", ", names) + "]");
                var results = session.ExecuteBatch((string)values[0], parameters, strParams);
                WriteResults(w, results, true);
                bool failed = results.Exists(r => r.Error != null);
                w.Byte(0x79); w.Int(failed ? 1 : 0);   // RETURNSTATUS
                Done(w, 0xFE, (failed ? 0x02 : 0) | (p < d.Length ? 0x01 : 0), 0, -1);
            }
        }

        /// <summary>
        /// Only begin, commit and rollback requests are handled; save points and
        /// distributed-transaction requests get error 50000 here, while SQL Server supports them.
        /// </summary>
        void TransactionManager(byte[] d, TokenWriter w)
        {
            int p = SkipAllHeaders(d);
            int request = U16(d, p); p += 2;
            try
            {
                switch (request)
                {
                    case 5:  // TM_BEGIN_XACT
                        BeginTxn(w);
                        break;
                    case 7:  // TM_COMMIT_XACT
                    case 8:  // TM_ROLLBACK_XACT
                        p += 1 + d[p];  // transaction name
                        bool beginAgain = p < d.Length && (d[p] & 1) != 0;
                        byte[] old = BitConverter.GetBytes(txnId);
                        if (request == 7) session.Commit(); else session.Rollback();
                        txnId = 0;
                        EnvBytes(w, request == 7 ? 9 : 10, new byte[0], old);
                        if (beginAgain) BeginTxn(w);
                        break;
                    default:
                        Error(w, 50000, "Transaction manager request " + request + " is not supported.");
                        Done(w, 0xFD, 0x02, 0, -1);
                        return;
                }
                Done(w, 0xFD, 0, 0, -1);
            }
            catch (Exception e)
            {
                Error(w, 3902, e.Message);
                Done(w, 0xFD, 0x02, 0, -1);
            }
        }

        void BeginTxn(TokenWriter w)
        {
            session.Begin();
            txnId = System.Threading.Interlocked.Increment(ref nextTxn);
            EnvBytes(w, 8, BitConverter.GetBytes(txnId), new byte[0]);
        }

        // One parameter value (TYPE_INFO followed by the data), decoded to what SQLite binds:
        // long, double, string (text and datetimes), byte[] or null.
        static object ReadValue(byte[] d, ref int p, out bool isString)
        {
            isString = false;
            int type = d[p++];
            switch (type)
            {
                case 0x30: return (long)d[p++];
                case 0x34: p += 2; return (long)BitConverter.ToInt16(d, p - 2);
                case 0x38: p += 4; return (long)BitConverter.ToInt32(d, p - 4);
                case 0x7F: p += 8; return BitConverter.ToInt64(d, p - 8);
                case 0x32: return (long)d[p++];
                case 0x3B: p += 4; return Real(BitConverter.ToSingle(d, p - 4));
                case 0x3E: p += 8; return BitConverter.ToDouble(d, p - 8);
                case 0x3D: p += 8; return DateTimeText(d, p - 8);
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    p++;  // max length
                    int len = d[p++];
                    int at = p; p += len;
                    if (len == 0) return null;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? d[at] : len == 2 ? BitConverter.ToInt16(d, at) : len == 4 ? BitConverter.ToInt32(d, at) : BitConverter.ToInt64(d, at);
                        case 0x68: return (long)d[at];
                        case 0x6D: return len == 4 ? Real(BitConverter.ToSingle(d, at)) : BitConverter.ToDouble(d, at);
                        case 0x6F:
                            if (len == 8) return DateTimeText(d, at);
                            return Epoch1900.AddDays(U16(d, at)).AddMinutes(U16(d, at + 2)).ToString(Session.DateFormat, CultureInfo.InvariantCulture);
                        case 0x6E:
                            long money = len == 4 ? BitConverter.ToInt32(d, at) : ((long)BitConverter.ToInt32(d, at) << 32) | BitConverter.ToUInt32(d, at + 4);
                            return money / 10000.0;
                        default: isString = true; return new Guid(Sub(d, at, 16)).ToString();
                    }
                }
                case 0x6A: case 0x6C:  // DECIMALN / NUMERICN
                {
                    p += 2; int scale = d[p++];
                    int len = d[p++];
                    int at = p; p += len;
                    if (len == 0) return null;
                    decimal v = 0, mul = 1;
                    for (int i = 1; i < len; i++) { v += d[at + i] * mul; mul *= 256; }
                    for (int i = 0; i < scale; i++) v /= 10;
                    // DECIMAL and NUMERIC parameters are turned into double, so digits beyond
                    // double precision are lost, unlike SQL Server, which keeps the exact decimal
                    // value.
                    return (double)(d[at] == 1 ? v : -v);
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = U16(d, p); p += 2;
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) p += 5;  // collation
                    isString = text;
                    byte[] bytes;
                    if (max == 0xFFFF)  // PLP (varchar(max) and the like)
                    {
                        long total = BitConverter.ToInt64(d, p); p += 8;
                        if (total == -1) return null;
                        var ms = new MemoryStream();
                        while (true)
                        {
                            int chunk = BitConverter.ToInt32(d, p); p += 4;
                            if (chunk == 0) break;
                            ms.Write(d, p, chunk); p += chunk;
                        }
                        bytes = ms.ToArray();
                    }
                    else
                    {
                        int len = U16(d, p); p += 2;
                        if (len == 0xFFFF) return null;
                        bytes = Sub(d, p, len); p += len;
                    }
                    if (!text) return bytes;
                    return (type == 0xE7 || type == 0xEF) ? Encoding.Unicode.GetString(bytes) : Latin1.GetString(bytes);
                }
            }
            throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
        }

        static byte[] Sub(byte[] d, int at, int len) { var b = new byte[len]; Buffer.BlockCopy(d, at, b, 0, len); return b; }

        // A REAL parameter, widened through its shortest decimal form (19.99f -> 19.99, not 19.9899997711182).
        static double Real(float f) { return double.Parse(f.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture); }

        // DATETIME: days since 1900-01-01, then 1/300 seconds since midnight.
        static string DateTimeText(byte[] d, int at)
        {
            int days = BitConverter.ToInt32(d, at);
            uint ticks = BitConverter.ToUInt32(d, at + 4);
            var dt = Epoch1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            return dt.ToString(Session.DateFormat, CultureInfo.InvariantCulture);
        }

        // ------------------------------------------------------------ results

        static void Done(TokenWriter w, int token, int status, int curCmd, long count)
        {
            w.Byte(token);
            w.UShort(status | (count >= 0 ? 0x10 : 0));
            w.UShort(curCmd);
            w.Long(Math.Max(0, count));
        }

        static void Error(TokenWriter w, int number, string message)
        {
            var e = new TokenWriter();
            // Every error goes out with state 1, severity class 16 and line number 1, whatever the
            // failure was, while SQL Server reports the actual state, severity and line.
            e.Int(number); e.Byte(1); e.Byte(16);
            e.USVarChar(message);
            e.BVarChar(Environment.MachineName);
            e.BVarChar("");
            e.Int(1);
            var b = e.ToArray();
            w.Byte(0xAA); w.UShort(b.Length); w.Bytes(b);
        }

        // Statement results: inside an RPC they end with DONEINPROC, in a batch with DONE
        // (the last one without the MORE bit).
        static void WriteResults(TokenWriter w, List<Result> results, bool inProc)
        {
            int token = inProc ? 0xFF : 0xFD;
            if (results.Count == 0 && !inProc) { Done(w, 0xFD, 0, 0, -1); return; }
            for (int k = 0; k < results.Count; k++)
            {
                var r = results[k];
                int more = (inProc || k < results.Count - 1) ? 0x01 : 0;
                if (r.Error != null)
                {
                    Console.Error.WriteLine("error " + r.ErrorNumber + ": " + r.Error);
                    Error(w, r.ErrorNumber, r.Error);
                    Done(w, token, more | 0x02, 0, -1);
                    continue;
                }
                if (r.Columns != null) ColumnsAndRows(w, r);
                Done(w, token, more, r.CurCmd, r.Count);
            }
        }

        static void ColumnsAndRows(TokenWriter w, Result r)
        {
            w.Byte(0x81);
            w.UShort(r.Columns.Count);
            foreach (var c in r.Columns)
            {
                // Every column is described as nullable with user type 0, and any type not listed
                // below is sent as nvarchar with this one fixed collation, unlike SQL Server,
                // which describes each column's real type, nullability and collation.
                w.Int(0);          // user type
                w.UShort(0x0001);  // nullable
                switch (c.Type)
                {
                    case ColType.Int: w.Byte(0x26); w.Byte(4); break;
                    case ColType.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case ColType.Real: w.Byte(0x6D); w.Byte(4); break;
                    case ColType.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColType.Bit: w.Byte(0x68); w.Byte(1); break;
                    case ColType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    default: w.Byte(0xE7); w.UShort(c.Max ? 0xFFFF : 8000); w.Bytes(Collation); break;
                }
                w.BVarChar(c.Name);
            }
            foreach (var row in r.Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    object v = row[i];
                    var c = r.Columns[i];
                    if (c.Type == ColType.NVarChar)
                    {
                        if (v == null) { if (c.Max) w.Long(-1); else w.UShort(0xFFFF); continue; }
                        var b = Encoding.Unicode.GetBytes((string)v);
                        if (c.Max) { w.Long(b.Length); if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); } w.Int(0); }
                        else { w.UShort(b.Length); w.Bytes(b); }
                        continue;
                    }
                    if (v == null) { w.Byte(0); continue; }
                    switch (c.Type)
                    {
                        case ColType.Int: w.Byte(4); w.Int((int)v); break;
                        case ColType.BigInt: w.Byte(8); w.Long((long)v); break;
                        case ColType.Real: w.Byte(4); w.Bytes(BitConverter.GetBytes((float)v)); break;
                        case ColType.Float: w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); break;
                        case ColType.Bit: w.Byte(1); w.Byte((bool)v ? 1 : 0); break;
                        case ColType.DateTime:
                            var dt = (DateTime)v;
                            int days = (int)(dt.Date - Epoch1900).TotalDays;
                            long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
                            if (ticks >= 25920000) { days++; ticks -= 25920000; }
                            w.Byte(8); w.Int(days); w.Int((int)ticks);
                            break;
                    }
                }
            }
        }
    }
}
