// Stand-in for SQL Server (not served here): one TDS client connection; answers PRELOGIN/LOGIN7 and runs batches, RPCs and transactions on MariaDB.
using System.Buffers.Binary;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Session
{
    readonly TdsPackets _io;
    readonly Options _opt;
    MySqlConnection _db;
    uint _tdsVersion = 0x74000004;
    byte[] _txDescriptor = Array.Empty<byte>();
    long _txCounter;
    readonly Dictionary<string, List<(string Name, string Mode)>> _procParams = new(StringComparer.OrdinalIgnoreCase);
    static readonly string ServerName = Environment.MachineName;
    const byte TypeResponse = 4;

    public Session(Stream s, Options opt) { _io = new TdsPackets(s); _opt = opt; }

    public void Run()
    {
        try
        {
            while (_io.ReadMessage() is { } msg)
            {
                switch (msg.Type)
                {
                    case 18: PreLogin(); break;
                    case 16: if (!Login(msg.Payload)) return; break;
                    case 1: Reply(Guarded(w => SqlBatch(w, msg.Payload))); break;
                    case 3: Reply(Guarded(w => Rpc(w, msg.Payload))); break;
                    case 14: Reply(Guarded(w => TransactionRequest(w, msg.Payload))); break;
                    // An attention is acknowledged at once; since each request runs to completion
                    // before the next message is read, nothing is cancelled, unlike SQL Server,
                    // which stops the running batch.
                    case 6: { var w = new TokenWriter(); w.Done(TokenWriter.TokDone, TokenWriter.DoneAttn, 0, 0); Reply(w); break; }
                    // Any other message type, such as bulk load, ends the connection here, whereas
                    // SQL Server accepts bulk load.
                    default: Log($"unsupported TDS message type {msg.Type}"); return;
                }
            }
        }
        catch (IOException) { }
        finally { _db?.Dispose(); }
    }

    void Reply(TokenWriter w) => _io.WriteMessage(TypeResponse, w.ToArray());

    void Log(string s) { if (_opt.Verbose) Console.Error.WriteLine(s); }

    /// <summary>Runs a request; an unexpected failure becomes an ERROR token instead of a dropped connection.</summary>
    TokenWriter Guarded(Action<TokenWriter> handler)
    {
        var w = new TokenWriter();
        try
        {
            if (_db.State != System.Data.ConnectionState.Open) { _db.Close(); _db.Open(); }
            handler(w);
        }
        catch (Exception ex)
        {
            Log("request failed: " + ex);
            w = new TokenWriter();
            WriteError(w, ex, "");
            w.Done(TokenWriter.TokDone, TokenWriter.DoneError, 0, 0);
        }
        return w;
    }

    static void WriteError(TokenWriter w, Exception ex, string proc)
    {
        // MariaDB error numbers other than those mapped pass through unchanged and every error
        // gets state 1 and severity 16, so client code that branches on SQL Server error numbers
        // or severity may see different values.
        int number = ex is MySqlException me ? me.Number switch
        {
            1644 or 0 => 50000,   // SIGNAL SQLSTATE '45000' ~ RAISERROR
            1062 => 2627,         // duplicate key
            1451 or 1452 => 547,  // foreign key
            var n => n,
        } : 50000;
        w.Message(true, number, 1, 16, ex.Message, ServerName, proc ?? "", 1);
    }

    // ---------------- PRELOGIN / LOGIN7 ----------------

    void PreLogin()
    {
        // ENCRYPT_NOT_SUP means TLS is never negotiated, unlike SQL Server, so clients that
        // require encryption cannot connect.
        var options = new (byte Token, byte[] Data)[]
        {
            (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), // VERSION 10.50.1600
            (1, new byte[] { 2 }),                         // ENCRYPT_NOT_SUP
            (2, new byte[] { 0 }),                         // INSTOPT
            (3, Array.Empty<byte>()),                      // THREADID
            (4, new byte[] { 0 }),                         // MARS off
        };
        var w = new TokenWriter();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.U8(token);
            w.U8((byte)(offset >> 8)); w.U8((byte)offset);
            w.U8((byte)(data.Length >> 8)); w.U8((byte)data.Length);
            offset += data.Length;
        }
        w.U8(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
        Reply(w);
    }

    bool Login(byte[] p)
    {
        _tdsVersion = BinaryPrimitives.ReadUInt32LittleEndian(p.AsSpan(4));
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(8));
        string Field(int at, bool password = false)
        {
            int off = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at));
            int len = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at + 2)) * 2;
            var b = p.AsSpan(off, len).ToArray();
            if (password)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x >> 4) | ((x & 0x0F) << 4)); }
            return Encoding.Unicode.GetString(b);
        }
        string user = Field(40), password = Field(44, true), database = Field(68);
        var w = new TokenWriter();
        // Only the one configured user and password is accepted and integrated Windows
        // authentication is not handled, unlike SQL Server.
        if (user != _opt.User || password != _opt.Password)
        {
            Log($"login failed for '{user}'");
            w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", ServerName, "", 1);
            w.Done(TokenWriter.TokDone, TokenWriter.DoneError, 0, 0);
            Reply(w);
            return false;
        }
        try
        {
            _db = new MySqlConnection(_opt.MySql);
            _db.Open();
            if (!string.IsNullOrEmpty(database) && !database.Equals(_db.Database, StringComparison.OrdinalIgnoreCase))
                _db.ChangeDatabase(database);
        }
        catch (Exception ex)
        {
            Log("MariaDB connection failed: " + ex.Message);
            w.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed. ({ex.Message})", ServerName, "", 1);
            w.Done(TokenWriter.TokDone, TokenWriter.DoneError, 0, 0);
            Reply(w);
            return false;
        }
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        w.EnvChange(1, _db.Database, "master");
        w.EnvChangeBytes(7, ResultColumn.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        uint ver = _tdsVersion >= 0x74000004 ? 0x74000004 : _tdsVersion;
        // Reports a fixed product name and server version whatever MariaDB is behind it, where SQL
        // Server reports its own build.
        w.LoginAck(ver, "Microsoft SQL Server", new byte[] { 10, 50, 0x06, 0x40 });
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(TokenWriter.TokDone, 0, 0, 0);
        Reply(w);
        _io.PacketSize = packetSize;
        Log($"login ok: {user}, db {_db.Database}, TDS {_tdsVersion:X8}, packet {packetSize}");
        return true;
    }

    // ---------------- requests ----------------

    void SkipAllHeaders(PayloadReader r)
    {
        if (_tdsVersion < 0x72000000 || r.B.Length < 4) return;
        uint total = BinaryPrimitives.ReadUInt32LittleEndian(r.B);
        if (total >= 4 && total <= r.B.Length) r.Pos = (int)total;
    }

    void SqlBatch(TokenWriter w, byte[] payload)
    {
        var r = new PayloadReader(payload);
        SkipAllHeaders(r);
        string sql = r.Ucs2(payload.Length - r.Pos);
        RunStatements(w, sql, new List<(string, object)>(), TokenWriter.TokDone);
        w.Done(TokenWriter.TokDone, 0, 0, 0);
    }

    void Rpc(TokenWriter w, byte[] payload)
    {
        var r = new PayloadReader(payload);
        SkipAllHeaders(r);
        while (!r.AtEnd)
        {
            int nameLen = r.U16();
            int procId = 0;
            string proc = "";
            if (nameLen == 0xFFFF) procId = r.U16(); else proc = r.Ucs2(nameLen * 2);
            r.U16(); // option flags
            var ps = new List<(string Name, object Value)>();
            while (!r.AtEnd)
            {
                if (r.B[r.Pos] is 0x80 or 0xFF) { r.Pos++; break; } // next RPC of a batch
                string name = r.BVarChar();
                // Output parameters are never sent back, since no RETURNVALUE tokens are written,
                // unlike SQL Server.
                r.U8(); // status flags (output parameter / default value): ignored
                ps.Add((name, ResultColumn.ReadParamValue(r)));
            }
            bool ok;
            string shortName = proc.Split('.').Last().Trim('[', ']');
            // Of the numbered system procedures only 10, sp_executesql, is run; SQL Server's
            // others such as sp_prepexec are refused.
            if (procId == 10 || shortName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (ps.Count == 0 || ps[0].Value is not string sql) throw new InvalidOperationException("sp_executesql needs a statement");
                // The second sp_executesql argument, the parameter declaration list, is skipped
                // unchecked, where SQL Server parses and enforces it.
                ok = RunStatements(w, sql, ps.Skip(2).ToList(), TokenWriter.TokDoneInProc);
            }
            else if (procId != 0) throw new NotSupportedException($"system procedure id {procId} is not supported by this stand-in");
            else
            {
                var args = ps.Select(x => (Name: x.Name.TrimStart('@'), Sql: (string)null, x.Value)).ToList();
                ok = Guard(w, shortName, () => CallProcedure(w, shortName, args, new List<(string, object)>(), TokenWriter.TokDoneInProc));
            }
            // Return status is always 0 on success, whereas SQL Server reports the value the
            // procedure returned.
            if (ok) w.ReturnStatus(0);
            w.Done(TokenWriter.TokDoneProc, (ushort)((ok ? 0 : TokenWriter.DoneError) | (r.AtEnd ? 0 : TokenWriter.DoneMore)), 0, 0);
        }
    }

    /// <summary>Runs a MariaDB action; a MariaDB error becomes an ERROR token. Returns false after an error.</summary>
    bool Guard(TokenWriter w, string proc, Action action)
    {
        try { action(); return true; }
        catch (Exception ex) when (ex is not IOException)
        {
            Log($"error: {ex.Message}");
            WriteError(w, ex, proc);
            return false;
        }
    }

    /// <summary>Runs the statements of a T-SQL text; stops at the first error.</summary>
    bool RunStatements(TokenWriter w, string tsql, List<(string Name, object Value)> ps, byte doneToken)
    {
        foreach (var st in SqlRewriter.Translate(tsql))
        {
            if (st.Skip) continue;
            bool ok;
            if (st.Exec != null)
            {
                var args = st.Exec.Args.Select(a => (a.Name, a.Sql, (object)null)).ToList();
                ok = Guard(w, st.Exec.Proc, () => CallProcedure(w, st.Exec.Proc, args, ps, doneToken));
            }
            else ok = Guard(w, "", () => Execute(w, st.Sql, st.Verb, ps, doneToken));
            if (!ok) { w.Done(doneToken, TokenWriter.DoneError | TokenWriter.DoneMore, 0, 0); return false; }
        }
        return true;
    }

    void Execute(TokenWriter w, string sql, string verb, IEnumerable<(string Name, object Value)> ps, byte doneToken)
    {
        Log("SQL: " + sql);
        using var cmd = new MySqlCommand(sql, _db);
        foreach (var (name, value) in ps)
            if (!string.IsNullOrEmpty(name)) cmd.Parameters.AddWithValue(name.StartsWith('@') ? name : "@" + name, value ?? DBNull.Value);
        using var reader = cmd.ExecuteReader();
        bool anyResult = false;
        do
        {
            if (reader.FieldCount == 0) continue;
            var (cols, rows) = ResultColumn.ReadResultSet(reader);
            ResultColumn.WriteColMetadata(w, cols);
            foreach (var row in rows) ResultColumn.WriteRow(w, cols, row);
            w.Done(doneToken, TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC1, rows.Count);
            anyResult = true;
        } while (reader.NextResult());
        long affected = reader.RecordsAffected;
        if (anyResult) return;
        ushort curCmd = verb switch { "INSERT" or "REPLACE" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "CALL" => 0xE0, _ => 0 };
        if (curCmd != 0 && affected >= 0) w.Done(doneToken, TokenWriter.DoneMore | TokenWriter.DoneCount, curCmd, affected);
        else w.Done(doneToken, TokenWriter.DoneMore, curCmd, 0);
    }

    /// <summary>CALL proc(...) with the arguments matched by name (@Name -> Name or p_Name) in the declared order.</summary>
    void CallProcedure(TokenWriter w, string proc, List<(string Name, string Sql, object Value)> args,
                       List<(string Name, object Value)> outer, byte doneToken)
    {
        var declared = ProcedureParameters(proc);
        var used = new bool[args.Count];
        var sql = new StringBuilder();
        var ps = new List<(string Name, object Value)>(outer);
        var exprs = new List<string>();
        for (int k = 0; k < declared.Count; k++)
        {
            var (pname, mode) = declared[k];
            int a = args.FindIndex(x => !string.IsNullOrEmpty(x.Name) &&
                (pname.Equals(x.Name, StringComparison.OrdinalIgnoreCase) || pname.Equals("p_" + x.Name, StringComparison.OrdinalIgnoreCase)));
            if (a < 0 && k < args.Count && string.IsNullOrEmpty(args[k].Name) && !used[k]) a = k; // positional
            string expr = "NULL";
            if (a >= 0)
            {
                used[a] = true;
                if (args[a].Sql != null) expr = args[a].Sql;
                else { expr = "@__p" + k; ps.Add((expr, args[a].Value)); }
            }
            if (mode != "IN")
            {
                sql.Append($"SET @__out{k} = {expr}; ");
                expr = "@__out" + k;
            }
            exprs.Add(expr);
        }
        int extra = Array.IndexOf(used, false);
        if (declared.Count == 0) // unknown procedure (or one without parameters): let MariaDB report it
        {
            exprs.Clear();
            for (int a = 0; a < args.Count; a++)
            {
                if (args[a].Sql != null) exprs.Add(args[a].Sql);
                else { exprs.Add("@__p" + a); ps.Add(("@__p" + a, args[a].Value)); }
            }
        }
        else if (extra >= 0)
            throw new InvalidOperationException(args[extra].Name != null
                ? $"@{args[extra].Name} is not a parameter for procedure {proc}."
                : $"Procedure or function {proc} has too many arguments specified.");
        sql.Append($"CALL `{proc.Replace("`", "``")}`({string.Join(", ", exprs)})");
        Execute(w, sql.ToString(), "CALL", ps, doneToken);
    }

    List<(string Name, string Mode)> ProcedureParameters(string proc)
    {
        if (_procParams.TryGetValue(proc, out var list)) return list;
        list = new List<(string, string)>();
        using var cmd = new MySqlCommand(
            "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
            "AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", _db);
        cmd.Parameters.AddWithValue("@name", proc);
        using (var r = cmd.ExecuteReader())
            while (r.Read()) list.Add((r.GetString(0), r.IsDBNull(1) ? "IN" : r.GetString(1).ToUpperInvariant()));
        return _procParams[proc] = list;
    }

    // ---------------- transaction manager requests ----------------

    void TransactionRequest(TokenWriter w, byte[] payload)
    {
        var r = new PayloadReader(payload);
        SkipAllHeaders(r);
        int type = r.U16();
        bool ok = Guard(w, "", () =>
        {
            switch (type)
            {
                case 5: // begin
                    Begin(w, r.U8());
                    break;
                case 7: // commit
                case 8: // rollback
                {
                    string name = r.BVarChar();
                    byte flags = r.AtEnd ? (byte)0 : r.U8();
                    if (type == 8 && name.Length > 0) { Sql($"ROLLBACK TO SAVEPOINT `{name}`"); break; }
                    Sql(type == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChangeBytes((byte)(type == 7 ? 9 : 10), Array.Empty<byte>(), _txDescriptor);
                    _txDescriptor = Array.Empty<byte>();
                    if ((flags & 1) != 0) Begin(w, r.U8());
                    break;
                }
                case 9: // save
                    Sql($"SAVEPOINT `{r.BVarChar()}`");
                    break;
                default:
                    // Only begin, commit, rollback and save are handled; distributed transaction
                    // requests that SQL Server accepts end in an error here.
                    throw new NotSupportedException($"transaction manager request {type} is not supported by this stand-in");
            }
        });
        w.Done(TokenWriter.TokDone, ok ? (ushort)0 : TokenWriter.DoneError, 0, 0);
    }

    void Begin(TokenWriter w, byte isolation)
    {
        // Isolation 5 (snapshot) maps to REPEATABLE READ, not SQL Server's row-versioned snapshot
        // isolation.
        string level = isolation switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => null };
        if (level != null) Sql("SET TRANSACTION ISOLATION LEVEL " + level);
        Sql("START TRANSACTION");
        _txDescriptor = BitConverter.GetBytes(++_txCounter);
        w.EnvChangeBytes(8, _txDescriptor, Array.Empty<byte>());
    }

    void Sql(string sql)
    {
        Log("SQL: " + sql);
        using var cmd = new MySqlCommand(sql, _db);
        cmd.ExecuteNonQuery();
    }
}
