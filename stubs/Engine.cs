// Stand-in for Microsoft SQL Server: SQL Server cannot run on these machines, so this program
// plays its part for Eleven. This file runs the translated statements on one SQLite database
// file (one SQLite connection per client connection) and shapes the answers as SQL Server
// would type them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    enum ColType { Int, BigInt, Real, Float, DateTime, NVarChar, Bit }

    class Column
    {
        public string Name;
        public ColType Type;
        public bool Max;  // NVARCHAR(MAX)
    }

    // The outcome of one statement.
    class Result
    {
        public List<Column> Columns;        // null when the statement returns no rows
        public List<object[]> Rows;
        public long Count = -1;             // rows affected or selected; -1 = no count
        public ushort CurCmd;
        public string Error;
        public int ErrorNumber;
    }

    class Session : ISchema, IDisposable
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats = {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm" };
        static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2}[ T]\d{2}:\d{2}(:\d{2}(\.\d+)?)?$");

        // Inline table-valued functions, loaded from the database at start and kept up to date.
        static readonly Dictionary<string, string[]> functions = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        public const string FunctionTable = "__stub_functions";

        readonly SqliteConnection conn;
        public bool InTransaction { get; private set; }

        static Session()
        {
            SqliteFunction.RegisterFunction(typeof(LikeFunction));
            SqliteFunction.RegisterFunction(typeof(NoCaseCollation));
        }

        public Session(string dbPath)
        {
            conn = new SqliteConnection("Data Source=" + dbPath + ";Version=3;Pooling=False;");
            conn.Open();
            Exec("PRAGMA foreign_keys = ON");
            Exec("PRAGMA busy_timeout = 5000");
            Exec("PRAGMA synchronous = NORMAL");
        }

        public void Dispose()
        {
            try { if (InTransaction) Rollback(); } catch { }
            conn.Dispose();
        }

        public void Exec(string sql)
        {
            using (var cmd = new SqliteCommand(sql, conn)) { cmd.CommandTimeout = 30; cmd.ExecuteNonQuery(); }
        }

        public void LoadFunctions()
        {
            Exec("CREATE TABLE IF NOT EXISTS " + FunctionTable + " (Name TEXT PRIMARY KEY COLLATE NOCASE, Params TEXT, Body TEXT)");
            using (var cmd = new SqliteCommand("SELECT Name, Params, Body FROM " + FunctionTable, conn))
            using (var r = cmd.ExecuteReader())
                lock (functions)
                    while (r.Read()) functions[r.GetString(0)] = new[] { r.GetString(1), r.GetString(2) };
        }

        // ------------------------------------------------------------ transactions

        public void Begin()
        {
            // IMMEDIATE takes the write lock now, so a transaction never fails later on a lock
            // upgrade; readers on other connections keep reading (WAL).
            Exec("BEGIN IMMEDIATE");
            InTransaction = true;
        }

        public void Commit()
        {
            InTransaction = false;
            Exec("COMMIT");
        }

        public void Rollback()
        {
            InTransaction = false;
            // Rolling back with no open transaction is quietly ignored in this stub, unlike SQL
            // Server, which raises error 3903 for a ROLLBACK with no matching BEGIN TRANSACTION.
            try { Exec("ROLLBACK"); }
            catch (SqliteException e) { if (!e.Message.Contains("no transaction")) throw; }
        }

        // ------------------------------------------------------------ ISchema

        public List<string> TableColumns(string table, out bool firstIsRowidKey)
        {
            firstIsRowidKey = false;
            var cols = new List<string>();
            string firstType = null; int firstPk = 0, pkCount = 0;
            using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\")", conn))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    int pk = System.Convert.ToInt32(r.GetValue(5));
                    if (pk > 0) pkCount++;
                    if (cols.Count == 0) { firstType = System.Convert.ToString(r.GetValue(2)); firstPk = pk; }
                    cols.Add(System.Convert.ToString(r.GetValue(1)));
                }
            if (cols.Count == 0) return null;
            firstIsRowidKey = firstPk == 1 && pkCount == 1 && string.Equals(firstType, "INTEGER", StringComparison.OrdinalIgnoreCase);
            return cols;
        }

        public bool TryGetFunction(string name, out string paramList, out string body)
        {
            string[] f;
            lock (functions)
                if (functions.TryGetValue(name, out f)) { paramList = f[0]; body = f[1]; return true; }
            paramList = body = null;
            return false;
        }

        // ------------------------------------------------------------ batches

        // Runs a T-SQL batch; stops at the first failing statement (its Result carries the error).
        public List<Result> ExecuteBatch(string tsql, IDictionary<string, object> parameters, IDictionary<string, bool> paramIsString)
        {
            var results = new List<Result>();
            List<List<Tok>> stmts;
            try { stmts = Translator.SplitBatch(tsql); }
            catch (Exception e) { results.Add(Failure(102, "Could not read the statement: " + e.Message)); return results; }

            foreach (var tokens in stmts)
            {
                SqlStatement st;
                // Statements are translated one at a time, so earlier ones have already run when a
                // later one cannot be translated. SQL Server instead compiles the whole batch
                // first and runs nothing when it finds a syntax error, and its error 102 reads
                // "Incorrect syntax near ..." rather than this stub's text.
                try { st = Translator.TranslateStatement(tokens, this, paramIsString); }
                catch (Exception e) { results.Add(Failure(102, "Could not translate the statement: " + e.Message)); break; }
                if (Program.Verbose) Console.Error.WriteLine("  sqlite> " + (st.Sql ?? st.Kind.ToString()));
                if (st.Kind == StmtKind.Skip) continue;
                try
                {
                    if (st.Kind == StmtKind.CreateFunction)
                    {
                        using (var cmd = new SqliteCommand("INSERT OR REPLACE INTO " + FunctionTable + " VALUES (@n, @p, @b)", conn))
                        {
                            cmd.Parameters.Add(new SqliteParameter("@n", st.FuncName));
                            cmd.Parameters.Add(new SqliteParameter("@p", st.FuncParams));
                            cmd.Parameters.Add(new SqliteParameter("@b", st.FuncBody));
                            cmd.ExecuteNonQuery();
                        }
                        lock (functions) functions[st.FuncName] = new[] { st.FuncParams, st.FuncBody };
                        results.Add(new Result());
                        continue;
                    }
                    results.Add(Run(st, parameters));
                }
                catch (SqliteException e) { results.Add(Failure(ErrorNumber(e.Message), CleanMessage(e.Message))); break; }
                catch (Exception e) { results.Add(Failure(50000, e.Message)); break; }
                // Any error ends the batch here, unlike SQL Server, where a statement-level error
                // such as a constraint violation ends only that statement and the batch goes on
                // unless XACT_ABORT is on.
                if (results[results.Count - 1].Error != null) break;
            }
            return results;
        }

        static Result Failure(int number, string message) { return new Result { Error = message, ErrorNumber = number }; }

        static string CleanMessage(string m)
        {
            var lines = m.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return lines.Length > 0 ? lines[lines.Length - 1].Trim() : m;
        }

        static int ErrorNumber(string m)
        {
            if (m.Contains("FOREIGN KEY")) return 547;
            // Every UNIQUE failure gets 2627, unlike SQL Server, which reports 2601 when the
            // broken rule is a unique index rather than a PRIMARY KEY or UNIQUE constraint.
            if (m.Contains("UNIQUE")) return 2627;
            if (m.Contains("NOT NULL")) return 515;
            if (m.Contains("no such table")) return 208;
            if (m.Contains("no such column")) return 207;
            if (m.Contains("syntax error")) return 102;
            return 50000;
        }

        Result Run(SqlStatement st, IDictionary<string, object> parameters)
        {
            using (var cmd = new SqliteCommand(st.Sql, conn))
            {
                cmd.CommandTimeout = 30;
                foreach (var p in st.Params)
                {
                    object v;
                    if (parameters == null || !parameters.TryGetValue(p, out v))
                        return Failure(137, "Must declare the scalar variable \"@" + p + "\".");
                    cmd.Parameters.Add(new SqliteParameter("@" + p, v ?? DBNull.Value));
                }
                if (st.ViewName != null)
                {
                    // SQLite resolves a view's columns only when it is used; SQL Server checks
                    // them at CREATE VIEW, so try the new view at once.
                    cmd.ExecuteNonQuery();
                    try { using (var check = new SqliteCommand("SELECT * FROM " + st.ViewName + " LIMIT 0", conn)) check.ExecuteNonQuery(); }
                    catch { Exec("DROP VIEW " + st.ViewName); throw; }
                    return new Result { CurCmd = 0xC6 };
                }
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0) return ReadRows(r);
                    var res = new Result();
                    switch (st.FirstWord)
                    {
                        case "INSERT": res.CurCmd = 0xC3; res.Count = r.RecordsAffected; break;
                        case "DELETE": res.CurCmd = 0xC4; res.Count = r.RecordsAffected; break;
                        case "UPDATE": res.CurCmd = 0xC5; res.Count = r.RecordsAffected; break;
                        case "WITH": res.CurCmd = 0xC1; res.Count = Math.Max(0, r.RecordsAffected); break;
                        case "CREATE": res.CurCmd = 0xC6; break;
                        case "DROP": res.CurCmd = 0xC7; break;
                    }
                    return res;
                }
            }
        }

        // ------------------------------------------------------------ result typing

        Result ReadRows(SqliteDataReader r)
        {
            int n = r.FieldCount;
            var names = new string[n];
            var declared = new ColType?[n];
            for (int i = 0; i < n; i++)
            {
                names[i] = r.GetName(i);
                declared[i] = FromDeclared(r.GetDataTypeName(i));
            }
            var raw = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = ReadCell(r, i, declared[i]);
                raw.Add(row);
            }
            var res = new Result { Columns = new List<Column>(), Rows = raw, Count = raw.Count, CurCmd = 0xC1 };
            for (int i = 0; i < n; i++)
            {
                var col = new Column { Name = names[i] };
                // Column types follow the values actually returned, unlike SQL Server, which takes
                // them from the query's declared types. An INT column holding a value past
                // int.MaxValue comes back as BigInt, and an untyped column with no values comes
                // back as Int.
                col.Type = Decide(declared[i], raw, i);
                foreach (var row in raw) row[i] = ToColumn(row[i], col.Type);
                // NVARCHAR(MAX) is reported only when some returned value exceeds 4000 characters,
                // whereas SQL Server reports it from the declared type even for short values.
                col.Max = col.Type == ColType.NVarChar && raw.Any(row => row[i] != null && ((string)row[i]).Length > 4000);
                res.Columns.Add(col);
            }
            return res;
        }

        static object ReadCell(SqliteDataReader r, int i, ColType? decl)
        {
            if (r.IsDBNull(i)) return null;
            if (decl == ColType.DateTime)
            {
                try { return r.GetString(i); } catch { }
            }
            try { return r.GetValue(i); }
            catch { return r.GetString(i); }
        }

        static ColType? FromDeclared(string decl)
        {
            string d = (decl ?? "").ToUpperInvariant();
            if (d.Length == 0) return null;
            if (d.Contains("INT")) return ColType.Int;
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") || d.Contains("UNIQUEIDENTIFIER")) return ColType.NVarChar;
            if (d.Contains("REAL")) return ColType.Real;
            if (d.Contains("FLOA") || d.Contains("DOUB") || d.Contains("MONEY") || d.Contains("DEC") || d.Contains("NUMERIC")) return ColType.Float;
            if (d.Contains("DATE") || d.Contains("TIME")) return ColType.DateTime;
            if (d.Contains("BIT") || d.Contains("BOOL")) return ColType.Bit;
            return null;
        }

        static bool IsIntegral(object v)
        {
            return v is long || v is int || v is short || v is byte || v is bool
                || (v is double && Math.Floor((double)v) == (double)v && Math.Abs((double)v) < 9e18)
                || (v is float && Math.Floor((float)v) == (float)v);
        }

        static bool IsNumber(object v) { return v is long || v is int || v is short || v is byte || v is double || v is float || v is decimal || v is bool; }

        static bool TryDate(object v, out DateTime dt)
        {
            if (v is DateTime) { dt = (DateTime)v; return true; }
            dt = default(DateTime);
            var s = v as string;
            return s != null && DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out dt);
        }

        static ColType IntSize(List<object[]> rows, int i)
        {
            foreach (var row in rows)
                if (row[i] != null)
                {
                    long l = System.Convert.ToInt64(row[i], Inv);
                    if (l < int.MinValue || l > int.MaxValue) return ColType.BigInt;
                }
            return ColType.Int;
        }

        // The column's TDS type: from the declared type when the values fit it, else from the values.
        static ColType Decide(ColType? decl, List<object[]> rows, int i)
        {
            var values = rows.Select(row => row[i]).Where(v => v != null).ToList();
            DateTime dt;
            double d;
            if (decl != null)
            {
                switch (decl.Value)
                {
                    case ColType.NVarChar: return ColType.NVarChar;
                    case ColType.Int:
                        if (values.All(IsIntegral)) return IntSize(rows, i);
                        break;
                    case ColType.Real:
                    case ColType.Float:
                        if (values.All(v => IsNumber(v) || (v is string && double.TryParse((string)v, NumberStyles.Float, Inv, out d))))
                            return decl.Value;
                        break;
                    case ColType.DateTime:
                        if (values.All(v => TryDate(v, out dt))) return ColType.DateTime;
                        break;
                    case ColType.Bit:
                        if (values.All(v => v is bool || IsIntegral(v))) return ColType.Bit;
                        break;
                }
            }
            if (values.Count == 0) return ColType.Int;
            if (values.All(IsIntegral) && values.All(v => !(v is double) && !(v is float))) return IntSize(rows, i);
            if (values.All(IsNumber)) return ColType.Float;
            if (values.All(v => v is DateTime || (v is string && DateText.IsMatch((string)v) && TryDate(v, out dt)))) return ColType.DateTime;
            return ColType.NVarChar;
        }

        static object ToColumn(object v, ColType t)
        {
            if (v == null) return null;
            switch (t)
            {
                case ColType.Int: return System.Convert.ToInt32(v, Inv);
                case ColType.BigInt: return System.Convert.ToInt64(v, Inv);
                case ColType.Real: return System.Convert.ToSingle(v, Inv);
                case ColType.Float: return System.Convert.ToDouble(v, Inv);
                case ColType.Bit: return System.Convert.ToBoolean(v, Inv);
                case ColType.DateTime: DateTime dt; TryDate(v, out dt); return dt;
                default:
                    if (v is DateTime) return ((DateTime)v).ToString(DateFormat, Inv);
                    if (v is double) return ((double)v).ToString("R", Inv);
                    if (v is float) return ((float)v).ToString("R", Inv);
                    if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
                    return System.Convert.ToString(v, Inv);
            }
        }
    }

    // SQL Server's SQL_Latin1_General_CP1_CI_AS compares text without case, also for accented
    // letters; SQLite's LIKE and NOCASE only fold ASCII. These replace both on every connection.
    [SqliteFunction(Name = "like", Arguments = -1, FuncType = FunctionType.Scalar)]
    class LikeFunction : SqliteFunction
    {
        static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[1] == null || args[0] is DBNull || args[1] is DBNull) return null;
            string pattern = System.Convert.ToString(args[0], CultureInfo.InvariantCulture);
            char escape = args.Length > 2 && args[2] is string && ((string)args[2]).Length == 1 ? ((string)args[2])[0] : '\0';
            Regex re;
            lock (cache)
                if (!cache.TryGetValue(escape + pattern, out re))
                    cache[escape + pattern] = re = ToRegex(pattern, escape);
            return re.IsMatch(System.Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
        }

        // T-SQL LIKE: % any text, _ one character, [abc] / [a-c] / [^abc] character sets.
        static Regex ToRegex(string p, char escape)
        {
            var sb = new System.Text.StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == escape && escape != '\0' && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
                {
                    int end = p.IndexOf(']', i + 1);
                    string set = p.Substring(i + 1, end - i - 1);
                    bool neg = set.StartsWith("^");
                    if (neg) set = set.Substring(1);
                    sb.Append(neg ? "[^" : "[").Append(set.Replace("\\", "\\\\")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
        }
    }

    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    class NoCaseCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            // Trailing spaces count in this comparison, unlike SQL Server, which pads the shorter
            // string when testing equality, so that 'a' equals 'a '.
            int c = string.Compare(x, y, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            return c != 0 ? c : string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }
    }
}
