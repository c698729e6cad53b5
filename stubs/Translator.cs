// Stand-in for Microsoft SQL Server: SQL Server cannot run on these machines, so this program
// plays its part for Eleven. This file turns the T-SQL that Eleven and its database script use
// into SQLite statements. It only knows the constructs those two sources need.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
    /// <summary>
    /// Turns T-SQL text into SQLite statements in three stages: Tokenize cuts the text into tokens,
    /// SplitBatch groups them into statements, and TranslateStatement rewrites one statement's
    /// tokens and renders them back to text. Most rewrites blank, rename or pad tokens through
    /// Text, Pre and Post instead of inserting or removing list entries, so indexes found with
    /// Close stay valid from one pass to the next. The ISchema passed in supplies the table columns
    /// and stored function bodies that the INSERT and function rewrites read.
    /// </summary>
    enum TokKind { Word, Quoted, Str, Num, Param, Op }

    class Tok
    {
        public TokKind Kind;
        public string Text;   // what is written out; "" removes the token
        public string Pre = "", Post = "";
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public string Up { get { return Kind == TokKind.Word ? Text.ToUpperInvariant() : Text; } }
        public bool Is(string word) { return Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string op) { return Kind == TokKind.Op && Text == op; }
        // Name without brackets or quotes, for identifiers.
        public string Name
        {
            get
            {
                if (Kind == TokKind.Quoted) return Text.Substring(1, Text.Length - 2);
                return Text;
            }
        }
    }

    enum StmtKind { Query, Skip, CreateFunction }

    class SqlStatement
    {
        public StmtKind Kind = StmtKind.Query;
        public string Sql;          // SQLite text
        public string FirstWord;    // SELECT, INSERT, ... of the original statement
        public string ViewName;     // CREATE VIEW: the view's name as written in SQLite
        public List<string> Params = new List<string>(); // parameter names used (lower case, no @)
        // CREATE FUNCTION
        public string FuncName, FuncParams, FuncBody;
    }

    // What the translator needs to know about the database.
    interface ISchema
    {
        // Column names of a table, and whether the first one is an INTEGER PRIMARY KEY; null if unknown.
        List<string> TableColumns(string table, out bool firstIsRowidKey);
        // Stored inline table-valued function: parameter names (no @, comma separated) and body.
        bool TryGetFunction(string name, out string paramList, out string body);
    }

    static class Translator
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","AS","ON","JOIN","LEFT","RIGHT","INNER","OUTER","CROSS","FULL",
            "GROUP","ORDER","BY","HAVING","LIKE","IN","IS","BETWEEN","WHEN","THEN","ELSE","END","CASE","SET",
            "VALUES","INTO","UNION","ALL","DISTINCT","TOP","ASC","DESC","LIMIT","EXISTS","WITH","OVER","PARTITION",
            "UPDATE","INSERT","DELETE","CREATE","VIEW","TABLE","RETURN","RETURNS","ESCAPE","COLLATE","DEFAULT",
            "PRIMARY","KEY","FOREIGN","REFERENCES","UNIQUE","CHECK","CONSTRAINT","EXCEPT","INTERSECT","OFFSET"
        };

        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "LTRIM","RTRIM","TRIM","UPPER","LOWER","SUBSTRING","SUBSTR","REPLACE","LEFT","RIGHT","CONCAT","STR","STRFTIME"
        };

        // ---------------------------------------------------------------- tokens

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                int start = i;
                // The N prefix is dropped, so N'x' and 'x' give the same SQLite literal, while SQL
                // Server types the first as nvarchar.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; start = i; c = '\''; }
                if (c == '\'')
                {
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i++;
                    // An unclosed quote gives a string token that runs to the end of the text,
                    // where SQL Server rejects the batch for an unclosed quotation mark.
                    list.Add(new Tok(TokKind.Str, s.Substring(start, Math.Min(i, n) - start)));
                    continue;
                }
                if (c == '[')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; } else break; } else sb.Append(s[i++]); }
                    i++;
                    string name = sb.ToString();
                    list.Add(new Tok(TokKind.Quoted, name.Contains("]") ? "\"" + name.Replace("\"", "\"\"") + "\"" : "[" + name + "]"));
                    continue;
                }
                if (c == '"')
                {
                    i++;
                    while (i < n) { if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') i += 2; else break; } else i++; }
                    i++;
                    list.Add(new Tok(TokKind.Quoted, s.Substring(start, Math.Min(i, n) - start)));
                    continue;
                }
                if (c == '@')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok(TokKind.Param, s.Substring(start, i - start)));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                        {
                            i += 2; while (i < n && char.IsDigit(s[i])) i++;
                        }
                    }
                    list.Add(new Tok(TokKind.Num, s.Substring(start, i - start)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok(TokKind.Word, s.Substring(start, i - start)));
                    continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                    {
                        list.Add(new Tok(TokKind.Op, two)); i += 2; continue;
                    }
                }
                list.Add(new Tok(TokKind.Op, c.ToString())); i++;
            }
            return list;
        }

        public static string Render(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            string prev = null;
            foreach (var t in toks)
            {
                string text = t.Pre + t.Text + t.Post;
                if (text.Length == 0) continue;
                if (prev != null && !(t.Text == "." && t.Pre == "") && !prev.EndsWith(".")) sb.Append(' ');
                sb.Append(text);
                prev = text;
            }
            return sb.ToString();
        }

        // Index of the ')' that closes the '(' at index open.
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) { depth--; if (depth == 0) return i; }
            }
            return t.Count - 1;
        }

        static Tok Prev(List<Tok> t, int i) { return i > 0 ? t[i - 1] : null; }

        // ---------------------------------------------------------------- statements

        // Splits one batch into statements (tokens); each is translated right before it runs,
        // so it sees the tables that earlier statements of the batch created.
        public static List<List<Tok>> SplitBatch(string batch)
        {
            return Split(Tokenize(batch));
        }

        static List<List<Tok>> Split(List<Tok> toks)
        {
            var stmts = new List<List<Tok>>();
            var cur = new List<Tok>();
            // CREATE VIEW / FUNCTION must be alone in their batch in T-SQL: keep the batch whole.
            int k = 0;
            if (toks.Count > 1 && toks[0].Is("CREATE"))
            {
                k = 1;
                if (toks[k].Is("OR") && toks.Count > 3) k = 3;
                if (toks[k].Is("VIEW") || toks[k].Is("FUNCTION") || toks[k].Is("PROCEDURE") || toks[k].Is("PROC") || toks[k].Is("TRIGGER"))
                {
                    var whole = toks.Where(x => !x.IsOp(";")).ToList();
                    stmts.Add(whole);
                    return stmts;
                }
            }
            int depth = 0;
            foreach (var t in toks)
            {
                if (t.IsOp("(")) depth++;
                if (t.IsOp(")")) depth--;
                if (depth == 0 && t.IsOp(";")) { if (cur.Count > 0) stmts.Add(cur); cur = new List<Tok>(); continue; }
                if (depth == 0 && cur.Count > 0 && t.Kind == TokKind.Word && StartsStatement(t, cur)) { stmts.Add(cur); cur = new List<Tok>(); }
                cur.Add(t);
            }
            if (cur.Count > 0) stmts.Add(cur);
            return stmts;
        }

        static bool StartsStatement(Tok t, List<Tok> cur)
        {
            Tok prev = cur[cur.Count - 1];
            string first = cur[0].Up;
            switch (t.Up)
            {
                case "CREATE": case "INSERT": case "ALTER": case "DROP": case "USE": case "PRINT":
                case "DECLARE": case "TRUNCATE": case "EXEC": case "EXECUTE":
                    return true;
                case "DELETE": case "UPDATE":
                    return !prev.Is("ON");
                case "SET":
                    return first != "UPDATE" && !prev.Is("DELETE") && !prev.Is("UPDATE");
                case "SELECT":
                    return first == "SELECT" && !prev.Is("UNION") && !prev.Is("ALL") && !prev.Is("EXCEPT") && !prev.Is("INTERSECT") && !prev.IsOp("(");
            }
            return false;
        }

        public static SqlStatement TranslateStatement(List<Tok> t, ISchema schema, IDictionary<string, bool> paramIsString)
        {
            if (t.Count == 0) return null;
            paramIsString = paramIsString ?? new Dictionary<string, bool>();
            var st = new SqlStatement { FirstWord = t[0].Up };
            switch (st.FirstWord)
            {
                case "SET": case "USE": case "PRINT": case "GO":
                    // SET options, USE and PRINT have no effect here, while SQL Server would
                    // change session settings, switch database or send a message.
                    st.Kind = StmtKind.Skip; return st;
            }
            if (t[0].Is("CREATE") && t.Count > 2 && t[1].Is("FUNCTION"))
                return CreateFunction(t, st);

            t = ExpandFunctions(t, schema);
            RemoveDbo(t);
            bool createTable = t.Count > 2 && t[0].Is("CREATE") && t[1].Is("TABLE");
            Functions(t);
            Top(t);
            Plus(t, 0, t.Count, paramIsString);
            if (createTable) CreateTable(t);
            if (t[0].Is("INSERT")) InsertColumns(t, schema);

            foreach (var tok in t)
                if (tok.Kind == TokKind.Param && !tok.Text.StartsWith("@@"))
                {
                    string name = tok.Text.Substring(1).ToLowerInvariant();
                    tok.Text = "@" + name;
                    if (!st.Params.Contains(name)) st.Params.Add(name);
                }
            if (t[0].Is("CREATE") && t.Count > 2 && t[1].Is("VIEW")) st.ViewName = t[2].Text;
            st.Sql = Render(t);
            return st;
        }

        // CREATE FUNCTION name (@a int, @b int) RETURNS TABLE AS RETURN ( body )
        static SqlStatement CreateFunction(List<Tok> t, SqlStatement st)
        {
            st.Kind = StmtKind.CreateFunction;
            int i = 2;
            var name = new StringBuilder();
            while (i < t.Count && !t[i].IsOp("(")) { if (!t[i].IsOp(".") && !t[i].Is("dbo")) name.Clear().Append(t[i].Name); i++; }
            st.FuncName = name.ToString();
            int close = Close(t, i);
            var ps = new List<string>();
            for (int j = i + 1; j < close; j++)
                if (t[j].Kind == TokKind.Param) ps.Add(t[j].Text.Substring(1).ToLowerInvariant());
            st.FuncParams = string.Join(",", ps);
            int r = close + 1;
            while (r < t.Count && !t[r].Is("RETURN")) r++;
            // SQL Server also accepts scalar and multi-statement table-valued functions; here
            // those throw.
            if (r >= t.Count) throw new Exception("Only inline table-valued functions (RETURNS TABLE AS RETURN ...) are supported.");
            var body = t.Skip(r + 1).ToList();
            if (body.Count > 0 && body[0].IsOp("(") && Close(body, 0) == body.Count - 1)
                body = body.Skip(1).Take(body.Count - 2).ToList();
            st.FuncBody = Render(body);
            return st;
        }

        // name (args) in a statement, where name is a stored function: ( body with the arguments put in ).
        static List<Tok> ExpandFunctions(List<Tok> t, ISchema schema)
        {
            if (schema == null) return t;
            var outp = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                string plist, body;
                if ((t[i].Kind == TokKind.Word || t[i].Kind == TokKind.Quoted) && i + 1 < t.Count && t[i + 1].IsOp("(")
                    && !Keywords.Contains(t[i].Text) && schema.TryGetFunction(t[i].Name, out plist, out body))
                {
                    int close = Close(t, i + 1);
                    var args = new List<List<Tok>>();
                    var arg = new List<Tok>();
                    int depth = 0;
                    for (int j = i + 2; j < close; j++)
                    {
                        if (t[j].IsOp("(")) depth++;
                        if (t[j].IsOp(")")) depth--;
                        if (depth == 0 && t[j].IsOp(",")) { args.Add(arg); arg = new List<Tok>(); continue; }
                        arg.Add(t[j]);
                    }
                    if (arg.Count > 0) args.Add(arg);
                    var names = plist.Length == 0 ? new string[0] : plist.Split(',');
                    outp.Add(new Tok(TokKind.Op, "("));
                    foreach (var bt in ExpandFunctions(Tokenize(body), schema))
                    {
                        int idx = bt.Kind == TokKind.Param ? Array.IndexOf(names, bt.Text.Substring(1).ToLowerInvariant()) : -1;
                        if (idx >= 0 && idx < args.Count)
                        {
                            outp.Add(new Tok(TokKind.Op, "("));
                            outp.AddRange(args[idx]);
                            outp.Add(new Tok(TokKind.Op, ")"));
                        }
                        else outp.Add(bt);
                    }
                    outp.Add(new Tok(TokKind.Op, ")"));
                    i = close;
                    continue;
                }
                outp.Add(t[i]);
            }
            return outp;
        }

        static void RemoveDbo(List<Tok> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
                if ((t[i].Is("dbo") || t[i].Text == "[dbo]") && t[i + 1].IsOp(".") && (t[i + 2].Kind == TokKind.Word || t[i + 2].Kind == TokKind.Quoted))
                {
                    t[i].Text = ""; t[i + 1].Text = "";
                }
        }

        // T-SQL functions that SQLite spells differently.
        static void Functions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                var tk = t[i];
                if (tk.Kind == TokKind.Param && (tk.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)))
                {
                    // Both @@IDENTITY and SCOPE_IDENTITY become last_insert_rowid, so the SQL
                    // Server difference between them, where only @@IDENTITY sees rows inserted by
                    // triggers, is lost.
                    tk.Kind = TokKind.Word; tk.Text = "last_insert_rowid()"; continue;
                }
                if (tk.Kind != TokKind.Word || i + 1 >= t.Count || !t[i + 1].IsOp("(")) continue;
                int close = Close(t, i + 1);
                switch (tk.Up)
                {
                    case "ISNULL": tk.Text = "IFNULL"; break;
                    case "LEN": tk.Text = "LENGTH"; break;
                    case "SUBSTRING": tk.Text = "SUBSTR"; break;
                    case "SCOPE_IDENTITY": tk.Text = "last_insert_rowid"; break;
                    case "GETDATE":
                    case "CURRENT_TIMESTAMP":
                        // SQL Server returns a datetime value; here the local time comes back as
                        // text in year-month-day hour:minute:seconds form with fractional seconds.
                        tk.Text = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
                        if (Prev(t, i) != null && Prev(t, i).Is("DEFAULT")) { tk.Pre = "("; tk.Post = ")"; }
                        for (int j = i + 1; j <= close; j++) t[j].Text = "";
                        break;
                    case "MONTH": case "YEAR": case "DAY":
                        string f = tk.Up == "MONTH" ? "%m" : tk.Up == "YEAR" ? "%Y" : "%d";
                        tk.Text = "CAST";
                        t[i + 1].Post = "strftime('" + f + "',";
                        t[close].Pre = ") AS INTEGER";
                        break;
                }
            }
        }

        // SELECT TOP n ... -> SELECT ... LIMIT n (the LIMIT goes at the end of that SELECT's level).
        static void Top(List<Tok> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int k = i + 1;
                if (t[k].Is("DISTINCT") || t[k].Is("ALL")) k++;
                if (k >= t.Count || !t[k].Is("TOP")) continue;
                string n; int last;
                // Only TOP n and TOP (expr) are rewritten into LIMIT; SQL Server's PERCENT and
                // WITH TIES forms get no rewrite here.
                if (t[k + 1].IsOp("(")) { int c = Close(t, k + 1); n = Render(t.Skip(k + 2).Take(c - k - 2)); last = c; }
                else { n = t[k + 1].Text; last = k + 1; }
                for (int j = k; j <= last; j++) t[j].Text = "";
                int depth = 0, end = t.Count - 1;
                for (int j = last + 1; j < t.Count; j++)
                {
                    if (t[j].IsOp("(")) depth++;
                    if (t[j].IsOp(")")) { if (depth == 0) { end = j - 1; break; } depth--; }
                }
                t[end].Post += " LIMIT " + n;
            }
        }

        // ---------------------------------------------------------------- string +

        // Rewrites '+' to '||' in chains that hold a string operand; returns whether the range
        // [from, to) is one string-valued expression.
        static bool Plus(List<Tok> t, int from, int to, IDictionary<string, bool> strParams)
        {
            var operands = new List<int[]>();  // [first, last] token index of each operand of the chain
            var pluses = new List<int>();
            bool chainString = false, opHasOperator = false;
            int opStart = -1, lastEnd = -1;
            bool expectOperand = true;
            bool wholeIsOneChain = true, sawChain = false;
            var opFlags = new List<bool>();   // operand contains an operator of its own
            var opIsStr = new List<bool>();
            bool curStr = false;

            Action finish = () =>
            {
                if (opStart >= 0) { operands.Add(new[] { opStart, lastEnd }); opFlags.Add(opHasOperator); opIsStr.Add(curStr); }
                if (pluses.Count > 0 && opIsStr.Any(x => x))
                {
                    // SQL Server chooses concatenation or addition from the operand types; here a
                    // chain concatenates only when an operand is a string literal, a parameter
                    // marked as string, or one of the recognised calls, so two string columns
                    // joined by + stay an addition.
                    foreach (int p in pluses) t[p].Text = "||";
                    for (int k = 0; k < operands.Count; k++)
                        if (opFlags[k]) { t[operands[k][0]].Pre = "(" + t[operands[k][0]].Pre; t[operands[k][1]].Post += ")"; }
                    chainString = true;
                }
                else if (operands.Count == 1 && opIsStr[0]) chainString = true;
                if (operands.Count > 0) { if (sawChain) wholeIsOneChain = false; sawChain = true; }
                operands.Clear(); pluses.Clear(); opFlags.Clear(); opIsStr.Clear();
                opStart = -1; opHasOperator = false; curStr = false; expectOperand = true;
            };

            int i = from;
            while (i < to)
            {
                var tk = t[i];
                bool isArith = tk.Kind == TokKind.Op && (tk.Text == "+" || tk.Text == "-" || tk.Text == "*" || tk.Text == "/" || tk.Text == "%" || tk.Text == "||");
                if (isArith && !expectOperand)
                {
                    if (tk.Text == "+")
                    {
                        operands.Add(new[] { opStart, lastEnd }); opFlags.Add(opHasOperator); opIsStr.Add(curStr);
                        pluses.Add(i); opStart = -1; opHasOperator = false; curStr = false;
                    }
                    else { opHasOperator = true; curStr = false; }
                    expectOperand = true; i++; continue;
                }
                if (isArith && expectOperand && tk.Text == "-") { if (opStart < 0) opStart = i; i++; continue; } // unary minus
                bool operandStart = tk.IsOp("(") || tk.Kind == TokKind.Str || tk.Kind == TokKind.Num || tk.Kind == TokKind.Param
                    || tk.Kind == TokKind.Quoted
                    || (tk.Kind == TokKind.Word && (!Keywords.Contains(tk.Text) || ((tk.Is("LEFT") || tk.Is("RIGHT")) && i + 1 < to && t[i + 1].IsOp("("))));
                if (operandStart && expectOperand)
                {
                    // one primary: name(.name)*, optional call group, or a parenthesized group
                    int s = i; bool isStr = false;
                    if (tk.IsOp("("))
                    {
                        int c = Close(t, i);
                        isStr = Plus(t, i + 1, c, strParams);
                        i = c + 1;
                    }
                    else
                    {
                        if (tk.Kind == TokKind.Str) isStr = true;
                        if (tk.Kind == TokKind.Param) { bool b; isStr = strParams.TryGetValue(tk.Text.TrimStart('@').ToLowerInvariant(), out b) && b; }
                        i++;
                        while (i + 1 < to && t[i].IsOp(".") && (t[i + 1].Kind == TokKind.Word || t[i + 1].Kind == TokKind.Quoted)) i += 2;
                        if (i < to && t[i].IsOp("(") && (tk.Kind == TokKind.Word || tk.Kind == TokKind.Quoted))
                        {
                            int c = Close(t, i);
                            bool argStr = Plus(t, i + 1, c, strParams) || ArgsHaveString(t, i + 1, c, strParams);
                            string fn = t[i - 1].Text.ToUpperInvariant();
                            if (StringFunctions.Contains(fn)) isStr = true;
                            else if ((fn == "ISNULL" || fn == "IFNULL" || fn == "COALESCE") && argStr) isStr = true;
                            else if (fn == "CAST" && t.Skip(i + 1).Take(c - i - 1).Any(x => x.Kind == TokKind.Word && (x.Up.Contains("CHAR") || x.Up == "TEXT"))) isStr = true;
                            else if (fn == "CONVERT" && i + 1 < c && t[i + 1].Up.Contains("CHAR")) isStr = true;
                            i = c + 1;
                        }
                    }
                    if (opStart < 0) opStart = s;
                    else opHasOperator = true;
                    lastEnd = i - 1;
                    curStr = isStr && !opHasOperator;
                    expectOperand = false;
                    continue;
                }
                // anything else ends the chain
                finish();
                if (tk.IsOp("("))
                {
                    int c = Close(t, i);
                    Plus(t, i + 1, c, strParams);
                    i = c + 1; continue;
                }
                if (operandStart) continue;  // an operand right after another (an alias): start a new chain here
                i++;
            }
            finish();
            return chainString && wholeIsOneChain;
        }

        // Whether a top-level argument in [from, to) is a string literal or string parameter.
        static bool ArgsHaveString(List<Tok> t, int from, int to, IDictionary<string, bool> strParams)
        {
            for (int i = from; i < to; i++)
            {
                if (t[i].IsOp("(")) { i = Close(t, i); continue; }
                if (t[i].Kind == TokKind.Str) return true;
                bool b;
                if (t[i].Kind == TokKind.Param && strParams.TryGetValue(t[i].Text.TrimStart('@').ToLowerInvariant(), out b) && b) return true;
            }
            return false;
        }

        // ---------------------------------------------------------------- CREATE TABLE

        static void CreateTable(List<Tok> t)
        {
            int open = 2;
            while (open < t.Count && !t[open].IsOp("(")) open++;
            if (open >= t.Count) return;
            int close = Close(t, open);
            // trailing options: ON [PRIMARY], TEXTIMAGE_ON ..., WITH (...)
            for (int j = close + 1; j < t.Count; j++) t[j].Text = "";

            // column / constraint definitions, split on top-level commas
            var defs = new List<int[]>();
            int depth = 0, s = open + 1;
            for (int j = open + 1; j <= close; j++)
            {
                if (t[j].IsOp("(")) depth++;
                else if (t[j].IsOp(")")) { if (j == close) { defs.Add(new[] { s, j - 1 }); break; } depth--; }
                else if (depth == 0 && t[j].IsOp(",")) { defs.Add(new[] { s, j - 1 }); s = j + 1; }
            }
            var identityCols = new List<string>();
            foreach (var d in defs)
            {
                int a = d[0], b = d[1];
                if (a > b) continue;
                for (int j = a; j <= b; j++)
                    if (t[j].Is("CLUSTERED") || t[j].Is("NONCLUSTERED")) t[j].Text = "";
                // column-level "FOREIGN KEY REFERENCES t(c)" is T-SQL only
                for (int j = a; j < b; j++)
                    if (t[j].Is("FOREIGN") && t[j + 1].Is("KEY") && j + 2 <= b && t[j + 2].Is("REFERENCES") && j > a + 1)
                    { t[j].Text = ""; t[j + 1].Text = ""; }
                if (t[a].Is("CONSTRAINT") || t[a].Is("PRIMARY") || t[a].Is("FOREIGN") || t[a].Is("UNIQUE") || t[a].Is("CHECK")) continue;
                // a column: name type [(size)] constraints...
                int ty = a + 1;
                if (ty > b) continue;
                int afterType = ty;
                if (ty + 1 <= b && t[ty + 1].IsOp("("))
                {
                    afterType = Close(t, ty + 1);
                    if (t[ty + 2].Is("MAX")) for (int j = ty + 1; j <= afterType; j++) t[j].Text = "";
                }
                string type = t[ty].Up;
                bool identity = false;
                for (int j = ty; j <= b; j++)
                    if (t[j].Is("IDENTITY"))
                    {
                        identity = true; t[j].Text = "";
                        // The seed and increment of IDENTITY(seed, increment) are dropped, so
                        // numbering follows SQLite's AUTOINCREMENT, starting at 1 and stepping by
                        // 1, whatever SQL Server would use.
                        if (j + 1 <= b && t[j + 1].IsOp("(")) { int c = Close(t, j + 1); for (int q = j + 1; q <= c; q++) t[q].Text = ""; }
                    }
                if (identity)
                {
                    t[ty].Text = "INTEGER";
                    int pk = -1;
                    for (int j = ty; j < b; j++) if (t[j].Is("PRIMARY") && t[j + 1].Is("KEY")) pk = j + 1;
                    if (pk >= 0) t[pk].Post += " AUTOINCREMENT";
                    else { t[afterType].Post += " PRIMARY KEY AUTOINCREMENT"; identityCols.Add(t[a].Name.ToLowerInvariant()); }
                }
                else if (type.Contains("CHAR") || type == "TEXT" || type == "NTEXT")
                {
                    t[afterType].Post += " COLLATE NOCASE";
                }
            }
            // a table-level PRIMARY KEY on an identity column is now on the column itself
            if (identityCols.Count > 0)
                foreach (var d in defs)
                {
                    int a = d[0], b = d[1];
                    int p = a;
                    if (t[p].Is("CONSTRAINT")) p += 2;
                    if (p + 2 <= b && t[p].Is("PRIMARY") && t[p + 1].Is("KEY"))
                    {
                        var cols = t.Skip(p).Take(b - p + 1).Where(x => x.Kind == TokKind.Word || x.Kind == TokKind.Quoted).Select(x => x.Name.ToLowerInvariant()).ToList();
                        if (identityCols.Any(cols.Contains))
                        {
                            for (int j = a; j <= b; j++) t[j].Text = "";
                            if (a - 1 > open && t[a - 1].IsOp(",")) t[a - 1].Text = "";
                        }
                    }
                }
        }

        // ---------------------------------------------------------------- INSERT without columns

        static void InsertColumns(List<Tok> t, ISchema schema)
        {
            if (schema == null) return;
            int i = 1;
            if (i < t.Count && t[i].Is("INTO")) i++;
            if (i >= t.Count) return;
            int nameTok = i;
            while (nameTok + 2 < t.Count && t[nameTok + 1].IsOp(".")) nameTok += 2;  // schema.table
            if (nameTok + 1 >= t.Count || !t[nameTok + 1].Is("VALUES")) return;
            int open = nameTok + 2;
            if (open >= t.Count || !t[open].IsOp("(")) return;
            int close = Close(t, open);
            int count = 1, depth = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].IsOp("(")) depth++;
                else if (t[j].IsOp(")")) depth--;
                else if (depth == 0 && t[j].IsOp(",")) count++;
            }
            bool rowidKey;
            var cols = schema.TableColumns(t[nameTok].Name, out rowidKey);
            if (cols == null || !rowidKey || count != cols.Count - 1) return;
            // SQL Server skips an identity column in an INSERT without a column list wherever that
            // column sits; here a list is added only when the first column is an INTEGER PRIMARY
            // KEY and there is exactly one value fewer than columns.
            t[nameTok].Post += " (" + string.Join(", ", cols.Skip(1).Select(c => "[" + c + "]")) + ")";
        }
    }
}
