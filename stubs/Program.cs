// Stand-in for Microsoft SQL Server: SQL Server cannot run on these machines, so this program
// plays its part for Eleven. It listens on 127.0.0.1:<port>, speaks enough TDS for
// System.Data.SqlClient, and keeps the data in one SQLite file.
//
//   mono SqlServerStub.exe <port> <database file> <script.sql>
//
// When the database file does not exist yet, it is created and the T-SQL script is run first
// (batches split on lines that are just GO). Set SQLSERVERSTUB_VERBOSE=1 to log every request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        public static readonly bool Verbose = Environment.GetEnvironmentVariable("SQLSERVERSTUB_VERBOSE") == "1";

        static int Main(string[] args)
        {
            int port;
            if (args.Length != 3 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SqlServerStub.exe <port> <database file> <script.sql>");
                return 2;
            }
            string db = Path.GetFullPath(args[1]);
            if (!File.Exists(db))
            {
                string error = CreateDatabase(db, args[2]);
                if (error != null)
                {
                    Console.Error.WriteLine(error);
                    foreach (var f in new[] { db, db + "-wal", db + "-shm" }) if (File.Exists(f)) File.Delete(f);
                    return 1;
                }
            }
            using (var s = new Session(db)) s.LoadFunctions();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var conn = new TdsConnection(client, db);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
        }

        // Runs the script in one transaction; returns an error message, or null on success.
        static string CreateDatabase(string db, string script)
        {
            string text;
            try { text = File.ReadAllText(script, Encoding.UTF8); }
            catch (Exception e) { return "cannot read the script: " + e.Message; }
            using (var s = new Session(db))
            {
                s.Exec("PRAGMA journal_mode = WAL");
                s.LoadFunctions();
                s.Begin();
                var batch = new StringBuilder();
                int line = 0, batchLine = 1, count = 0;
                var go = new Regex(@"^\s*GO\s*;?\s*$", RegexOptions.IgnoreCase);
                var lines = new List<string>(text.Split('\n'));
                lines.Add("GO");
                foreach (var raw in lines)
                {
                    line++;
                    if (!go.IsMatch(raw)) { batch.Append(raw.TrimEnd('\r')).Append('\n'); continue; }
                    string sql = batch.ToString();
                    batch.Clear();
                    if (sql.Trim().Length > 0)
                    {
                        count++;
                        foreach (var r in s.ExecuteBatch(sql, null, null))
                            if (r.Error != null)
                            {
                                s.Rollback();
                                return "script " + script + ", batch starting at line " + batchLine + ": " + r.Error;
                            }
                    }
                    batchLine = line + 1;
                }
                s.Commit();
                Console.Error.WriteLine("created " + db + " from " + script + " (" + count + " batches)");
            }
            return null;
        }
    }
}
