// Stand-in for SQL Server (not served here): turns a T-SQL batch into MariaDB statements (split, session SETs dropped, dialect rewritten).
using System.Text;

namespace SqlServerStandIn;

/// <summary>One statement of a batch after translation.</summary>
sealed class Statement
{
    public string Sql;            // MariaDB text (null for Skip or Exec)
    public string Verb = "";      // first keyword, upper case
    /// <summary>
    /// In this stub, session SET options such as NOCOUNT, XACT_ABORT or TRANSACTION ISOLATION LEVEL
    /// are only acknowledged and change nothing. SQL Server applies them to the session.
    /// </summary>
    public bool Skip;             // T-SQL session setting: answer DONE, send nothing to MariaDB
    public ExecCall Exec;         // EXEC proc args... (or a bare procedure name first in the batch)
}

sealed class ExecCall
{
    public string Proc;
    public List<(string Name, string Sql)> Args = new(); // Name null for positional arguments
}

static class SqlRewriter
{
    enum K { Space, Word, Ident, Str, Num, Var, Sym }

    sealed class Tok
    {
        public K Kind; public string Text; public string Value;
        public Tok(K kind, string text, string value = null) { Kind = kind; Text = text; Value = value ?? text; }
        public string Up => Value.ToUpperInvariant();
        public bool Is(string word) => (Kind == K.Word) && Value.Equals(word, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(char c) => Kind == K.Sym && Text.Length == 1 && Text[0] == c;
    }

    static readonly HashSet<string> SessionOptions = new(StringComparer.OrdinalIgnoreCase)
    {
        "NOCOUNT", "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "ANSI_NULL_DFLT_ON", "ANSI_NULL_DFLT_OFF", "ANSI_DEFAULTS",
        "QUOTED_IDENTIFIER", "ARITHABORT", "ARITHIGNORE", "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "XACT_ABORT",
        "IMPLICIT_TRANSACTIONS", "CURSOR_CLOSE_ON_COMMIT", "FMTONLY", "NO_BROWSETABLE", "STATISTICS", "FORCEPLAN",
        "TEXTSIZE", "LANGUAGE", "DATEFORMAT", "DATEFIRST", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "ROWCOUNT", "TRANSACTION",
    };
    static readonly HashSet<string> ValueOptions = new(StringComparer.OrdinalIgnoreCase)
        { "TEXTSIZE", "LANGUAGE", "DATEFORMAT", "DATEFIRST", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "ROWCOUNT" };
    static readonly HashSet<string> IsolationWords = new(StringComparer.OrdinalIgnoreCase)
        { "TRANSACTION", "ISOLATION", "LEVEL", "READ", "UNCOMMITTED", "COMMITTED", "REPEATABLE", "SERIALIZABLE", "SNAPSHOT" };
    // First words that start an ordinary statement; any other first word of a batch is taken as a procedure name.
    static readonly HashSet<string> StatementWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "REPLACE", "WITH", "CREATE", "ALTER", "DROP", "TRUNCATE", "RENAME", "SET",
        "DECLARE", "CALL", "SHOW", "USE", "BEGIN", "COMMIT", "ROLLBACK", "START", "SAVEPOINT", "RELEASE", "GRANT", "REVOKE",
        "LOCK", "UNLOCK", "DESCRIBE", "DESC", "EXPLAIN", "IF", "WHILE", "DO", "PREPARE", "EXECUTE", "EXEC", "DEALLOCATE",
        "ANALYZE", "OPTIMIZE", "CHECK", "REPAIR", "FLUSH", "KILL", "LOAD", "HANDLER", "SIGNAL", "RESIGNAL", "GET", "VALUES",
        "TABLE", "XA", "PRINT", "RAISERROR", "THROW", "MERGE", "INSTALL", "UNINSTALL", "HELP", "PURGE", "RESET",
    };
    static readonly Dictionary<string, string> Functions = new(StringComparer.OrdinalIgnoreCase)
    {
        ["LEN"] = "CHAR_LENGTH", ["ISNULL"] = "IFNULL", ["GETDATE"] = "NOW", ["GETUTCDATE"] = "UTC_TIMESTAMP",
        ["SYSDATETIME"] = "NOW", ["SYSUTCDATETIME"] = "UTC_TIMESTAMP", ["NEWID"] = "UUID", ["CHARINDEX"] = "LOCATE",
        ["SCOPE_IDENTITY"] = "LAST_INSERT_ID", ["DATALENGTH"] = "LENGTH",
    };
    // MariaDB wants these right before their "(" (EF writes "cast (", "COUNT (")
    static readonly HashSet<string> NoSpaceFunctions = new(StringComparer.OrdinalIgnoreCase)
    {
        "CAST", "COUNT", "SUM", "MIN", "MAX", "AVG", "SUBSTRING", "SUBSTR", "TRIM", "POSITION", "EXTRACT", "NOW", "CURDATE",
        "CURTIME", "DATE_ADD", "DATE_SUB", "ADDDATE", "SUBDATE", "GROUP_CONCAT", "MID", "STDEV", "STDDEV", "VARIANCE", "SYSDATE",
    };
    static readonly Dictionary<string, string> GlobalVars = new(StringComparer.OrdinalIgnoreCase)
    {
        ["@@ROWCOUNT"] = "ROW_COUNT()", ["@@IDENTITY"] = "LAST_INSERT_ID()", ["@@SPID"] = "CONNECTION_ID()",
        ["@@VERSION"] = "'Microsoft SQL Server 2008 R2 (RTM) - 10.50.1600.1 (stand-in on MariaDB)'",
    };

    // ---------------- tokenizer ----------------

    static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0, n = s.Length;
        static bool WordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '$' or '#';
        while (i < n)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < n && char.IsWhiteSpace(s[i])) i++;
                list.Add(new Tok(K.Space, s[start..i]));
            }
            else if (c == '-' && i + 1 < n && s[i + 1] == '-')
            {
                while (i < n && s[i] != '\n') i++;
                list.Add(new Tok(K.Space, " "));
            }
            else if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? n : end + 2;
                list.Add(new Tok(K.Space, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append("''"); i += 2; continue; } i++; break; }
                    sb.Append(s[i] == '\\' ? "\\\\" : s[i].ToString()); // T-SQL has no backslash escapes
                    i++;
                }
                list.Add(new Tok(K.Str, "'" + sb + "'"));
            }
            else if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                string name = sb.ToString();
                list.Add(new Tok(K.Ident, "`" + name.Replace("`", "``") + "`", name));
            }
            else if (c == '@')
            {
                i++;
                if (i < n && s[i] == '@') i++;
                while (i < n && WordChar(s[i])) i++;
                list.Add(new Tok(K.Var, s[start..i]));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.' ||
                       ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E') && !s[start..i].StartsWith("0x", StringComparison.OrdinalIgnoreCase)))) i++;
                list.Add(new Tok(K.Num, s[start..i]));
            }
            else if (WordChar(c))
            {
                while (i < n && WordChar(s[i])) i++;
                string w = s[start..i];
                // '#temp' would start a comment in MariaDB: quote it
                list.Add(w.StartsWith('#') ? new Tok(K.Ident, "`" + w + "`", w) : new Tok(K.Word, w));
            }
            else
            {
                i++;
                list.Add(new Tok(K.Sym, c.ToString()));
            }
        }
        return list;
    }

    static int NextSig(List<Tok> t, int i)
    {
        for (int j = i + 1; j < t.Count; j++) if (t[j].Kind != K.Space) return j;
        return -1;
    }

    static int PrevSig(List<Tok> t, int i)
    {
        for (int j = i - 1; j >= 0; j--) if (t[j].Kind != K.Space) return j;
        return -1;
    }

    static int MatchParen(List<Tok> t, int open)
    {
        int depth = 0;
        for (int j = open; j < t.Count; j++)
        {
            if (t[j].IsSym('(')) depth++;
            else if (t[j].IsSym(')') && --depth == 0) return j;
        }
        return -1;
    }

    static string Join(IEnumerable<Tok> t) => string.Concat(t.Select(x => x.Text)).Trim();

    // ---------------- splitting ----------------

    /// <summary>Translates a T-SQL batch into the statements to run on MariaDB.</summary>
    public static List<Statement> Translate(string tsql)
    {
        var toks = Tokenize(tsql);
        var result = new List<Statement>();
        int firstSig = NextSig(toks, -1);
        if (firstSig < 0) return result;

        // A routine definition is sent whole (its body has its own semicolons).
        if (toks[firstSig].Is("CREATE"))
        {
            int j = firstSig;
            for (int k = 0; k < 6 && j >= 0; k++, j = NextSig(toks, j))
                if (toks[j].Kind == K.Word && toks[j].Up is "PROCEDURE" or "PROC" or "FUNCTION" or "TRIGGER" or "EVENT")
                {
                    result.Add(Finish(toks));
                    return result;
                }
        }

        var cur = new List<Tok>();
        int depth = 0;
        string first = null;
        bool sawValues = false;
        void Flush()
        {
            if (cur.Any(x => x.Kind != K.Space)) result.Add(Finish(cur, result.Count == 0));
            cur = new List<Tok>();
            first = null; sawValues = false; depth = 0;
        }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (first == null && t.Is("SET"))
            {
                int o = NextSig(toks, i);
                if (o >= 0 && toks[o].Kind == K.Word && SessionOptions.Contains(toks[o].Value))
                {
                    i = SkipSessionSet(toks, o);
                    Flush();
                    result.Add(new Statement { Skip = true, Verb = "SET" });
                    continue;
                }
            }
            if (t.IsSym(';') && depth == 0) { Flush(); continue; }
            if (t.IsSym('(')) depth++;
            else if (t.IsSym(')')) depth--;
            else if (t.Kind == K.Word && depth == 0 && first != null && StartsNewStatement(first, t.Up, PrevWord(cur), sawValues))
                Flush();
            if (t.Kind == K.Space && cur.Count == 0) continue;
            cur.Add(t);
            if (first == null && t.Kind != K.Space) first = t.Kind == K.Word ? t.Up : "?";
            if (depth == 0 && t.Is("VALUES")) sawValues = true;
        }
        Flush();
        return result;
    }

    static string PrevWord(List<Tok> cur)
    {
        int p = PrevSig(cur, cur.Count);
        return p >= 0 && cur[p].Kind == K.Word ? cur[p].Up : "";
    }

    /// <summary>T-SQL statements need no semicolons: find the boundaries Entity Framework relies on
    /// ("INSERT ... VALUES (...) SELECT ...", "UPDATE ... SELECT ...", "SELECT ... SELECT ...").</summary>
    static bool StartsNewStatement(string first, string word, string prev, bool sawValues)
    {
        if (word is not ("SELECT" or "INSERT" or "UPDATE" or "DELETE" or "EXEC" or "EXECUTE")) return false;
        if (prev is "ON" or "KEY" or "FOR" or "UNION" or "ALL" or "EXCEPT" or "INTERSECT" or "AS" or "IGNORE") return false;
        return first switch
        {
            "INSERT" => word != "SELECT" || sawValues,
            "UPDATE" or "DELETE" or "SELECT" or "EXEC" or "EXECUTE" => true,
            _ => false,
        };
    }

    static int SkipSessionSet(List<Tok> t, int o)
    {
        string opt = t[o].Up;
        int i = o;
        if (opt == "TRANSACTION")
        {
            for (int j = NextSig(t, i); j >= 0 && t[j].Kind == K.Word && IsolationWords.Contains(t[j].Value); j = NextSig(t, j)) i = j;
            return i;
        }
        if (ValueOptions.Contains(opt))
        {
            int j = NextSig(t, i);
            if (j >= 0 && t[j].IsSym('-')) j = NextSig(t, j);
            return j >= 0 ? j : t.Count;
        }
        for (int j = NextSig(t, i); j >= 0; j = NextSig(t, j))
        {
            i = j;
            if (t[j].Is("ON") || t[j].Is("OFF")) break;
        }
        return i;
    }

    // ---------------- rewriting ----------------

    static Statement Finish(List<Tok> t, bool firstInBatch = true)
    {
        t = new List<Tok>(t);
        int f = NextSig(t, -1);
        string verb = f >= 0 && t[f].Kind == K.Word ? t[f].Up : "";
        if (verb is "EXEC" or "EXECUTE")
            return new Statement { Verb = "CALL", Exec = ParseExec(t, NextSig(t, f)) };
        if (firstInBatch && f >= 0 && (t[f].Kind == K.Ident || (t[f].Kind == K.Word && !StatementWords.Contains(t[f].Value))))
            return new Statement { Verb = "CALL", Exec = ParseExec(t, f) };
        Rewrite(t);
        return new Statement { Verb = verb, Sql = Join(t) };
    }

    static ExecCall ParseExec(List<Tok> t, int i)
    {
        var call = new ExecCall();
        if (i >= 0 && t[i].Kind == K.Var && NextSig(t, i) is var eq && eq >= 0 && t[eq].IsSym('=')) i = NextSig(t, eq); // EXEC @ret = proc
        // procedure name: parts separated by dots, the last one counts
        while (i >= 0 && i < t.Count && (t[i].Kind is K.Word or K.Ident || t[i].IsSym('.')))
        {
            if (!t[i].IsSym('.')) call.Proc = t[i].Value;
            i++;
        }
        // A numbered-procedure suffix ";n" is cut off here. Because the loop above keeps only the
        // last dotted part, database and schema names are ignored too, whereas SQL Server resolves
        // both.
        if (call.Proc != null && call.Proc.Contains(';')) call.Proc = call.Proc[..call.Proc.IndexOf(';')];
        var arg = new List<Tok>();
        int depth = 0;
        void AddArg()
        {
            int a = NextSig(arg, -1);
            if (a < 0) return;
            int z = PrevSig(arg, arg.Count);
            if (arg[z].Is("OUTPUT") || arg[z].Is("OUT")) arg.RemoveRange(z, arg.Count - z);
            string name = null;
            if (arg[a].Kind == K.Var && NextSig(arg, a) is var e && e >= 0 && arg[e].IsSym('='))
            {
                name = arg[a].Value.TrimStart('@');
                arg.RemoveRange(0, e + 1);
            }
            Rewrite(arg);
            call.Args.Add((name, Join(arg)));
            arg = new List<Tok>();
        }
        for (; i >= 0 && i < t.Count; i++)
        {
            if (t[i].IsSym('(')) depth++;
            else if (t[i].IsSym(')')) depth--;
            if (depth == 0 && t[i].IsSym(',')) { AddArg(); continue; }
            arg.Add(t[i]);
        }
        AddArg();
        return call;
    }

    static void Rewrite(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            // schema prefix dbo. goes away
            if ((x.Kind is K.Word or K.Ident) && x.Value.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                && i + 2 < t.Count && t[i + 1].IsSym('.') && t[i + 2].Kind is K.Word or K.Ident)
            {
                t.RemoveRange(i, 2);
                i--;
                continue;
            }
            int nx = NextSig(t, i);
            bool call = nx >= 0 && t[nx].IsSym('(');
            if (call && nx == i + 2 && x.Kind == K.Word && (NoSpaceFunctions.Contains(x.Value) || Functions.ContainsKey(x.Value)))
            {
                t.RemoveAt(i + 1);
                nx = i + 1;
            }
            if (x.Kind == K.Word && call && Functions.TryGetValue(x.Value, out var fn)) t[i] = new Tok(K.Word, fn);
            else if (x.Kind == K.Var && GlobalVars.TryGetValue(x.Value, out var gv)) t[i] = new Tok(K.Word, gv);
            else if (x.Is("SERVERPROPERTY") && call && MatchParen(t, nx) is var close && close > 0)
            {
                string arg = Join(t.GetRange(nx + 1, close - nx - 1)).Trim('\'').ToUpperInvariant();
                // Only these three properties get an answer, and they come from fixed values
                // rather than from a running server. Every other property gives NULL, even one
                // that SQL Server would report.
                string val = arg switch { "ENGINEEDITION" => "3", "PRODUCTVERSION" => "'10.50.1600.1'", "EDITION" => "'Standard Edition'", _ => "NULL" };
                t.RemoveRange(i, close - i + 1);
                t.Insert(i, new Tok(K.Word, val));
            }
        }
        // T-SQL allows "INSERT [t]" and "DELETE [t] WHERE"
        int f = NextSig(t, -1);
        if (f >= 0 && (t[f].Is("INSERT") || t[f].Is("DELETE")))
        {
            int nx = NextSig(t, f);
            string need = t[f].Is("INSERT") ? "INTO" : "FROM";
            if (nx >= 0 && !t[nx].Is(need)) t.Insert(f + 1, new Tok(K.Word, " " + need));
        }
        for (int i = t.Count - 1; i >= 0; i--) if (t[i].Is("CAST")) RewriteCast(t, i);
        for (int i = t.Count - 1; i >= 0; i--) if (t[i].Is("SELECT")) RewriteTop(t, i);
    }

    static void RewriteCast(List<Tok> t, int i)
    {
        int open = NextSig(t, i);
        if (open < 0 || !t[open].IsSym('(')) return;
        int close = MatchParen(t, open);
        if (close < 0) return;
        int asAt = -1, depth = 0;
        for (int k = open + 1; k < close; k++)
        {
            if (t[k].IsSym('(')) depth++;
            else if (t[k].IsSym(')')) depth--;
            else if (depth == 0 && t[k].Is("AS")) asAt = k;
        }
        if (asAt < 0) return;
        int ty = NextSig(t, asAt);
        if (ty < 0 || ty >= close) return;
        string type = t[ty].Value.ToUpperInvariant();
        string mapped = type switch
        {
            "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT" or "SYSNAME" or "UNIQUEIDENTIFIER" or "XML" => "CHAR",
            "INT" or "INTEGER" or "BIGINT" or "SMALLINT" or "TINYINT" => "SIGNED",
            "FLOAT" or "REAL" => "DOUBLE",
            "DATETIME" or "DATETIME2" or "SMALLDATETIME" or "DATETIMEOFFSET" => "DATETIME(6)",
            "MONEY" or "SMALLMONEY" => "DECIMAL(19,4)",
            "VARBINARY" or "BINARY" or "IMAGE" => "BINARY",
            "BIT" => "BIT",
            _ => null,
        };
        if (mapped == null) return;
        if (mapped == "BIT")
        {
            // DECIMAL(1,0) is what the type mapper reports back as a SQL bit column
            var expr = t.GetRange(open + 1, asAt - open - 1);
            var repl = new List<Tok> { new(K.Word, "CAST"), new(K.Sym, "("), new(K.Sym, "(") };
            repl.AddRange(expr);
            repl.Add(new Tok(K.Sym, ")"));
            repl.Add(new Tok(K.Word, " <> 0 AS DECIMAL(1,0)"));
            repl.Add(new Tok(K.Sym, ")"));
            t.RemoveRange(i, close - i + 1);
            t.InsertRange(i, repl);
            return;
        }
        t.RemoveRange(ty, close - ty);
        t.Insert(ty, new Tok(K.Word, mapped));
    }

    static void RewriteTop(List<Tok> t, int sel)
    {
        int j = NextSig(t, sel);
        if (j >= 0 && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j = NextSig(t, j);
        // Only a plain TOP count is rewritten. TOP ... PERCENT and WITH TIES, which SQL Server
        // supports, are not recognized here.
        if (j < 0 || !t[j].Is("TOP")) return;
        int k = NextSig(t, j), end;
        if (k < 0) return;
        string limit;
        if (t[k].IsSym('('))
        {
            end = MatchParen(t, k);
            if (end < 0) return;
            limit = Join(t.GetRange(k + 1, end - k - 1));
        }
        else { end = k; limit = t[k].Text; }
        t.RemoveRange(j, end - j + 1);
        t.Insert(j, new Tok(K.Space, " "));
        int depth = 0, pos = t.Count;
        for (int m = sel + 1; m < t.Count; m++)
        {
            if (t[m].IsSym('(')) depth++;
            else if (t[m].IsSym(')')) { if (depth == 0) { pos = m; break; } depth--; }
            else if (t[m].IsSym(';') && depth == 0) { pos = m; break; }
        }
        t.Insert(pos, new Tok(K.Word, " LIMIT " + limit + " "));
    }
}
