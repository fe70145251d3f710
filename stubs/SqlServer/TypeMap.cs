// Stand-in for SQL Server (not served here): maps MariaDB result columns to TDS column types and decodes TDS RPC parameter values.
using System.Globalization;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

enum ColKind { Int, Bit, Decimal, Float, DateTime, DateTime2, Time, NVarChar, NVarCharMax, VarBinary, VarBinaryMax, Guid }

/// <summary>One column of a result set as it is described to the TDS client.</summary>
sealed class ResultColumn
{
    public string Name;
    public ColKind Kind;
    public int Size;          // byte size for Int/Float
    public byte Precision, Scale;

    static readonly DateTime SqlEpoch = new(1900, 1, 1);
    static readonly DateTime SqlMin = new(1753, 1, 1);
    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    /// <summary>Reads the rest of the current result set and decides the TDS type of each column
    /// (values are buffered first so that a few decisions can depend on the actual values).</summary>
    public static (List<ResultColumn>, List<object[]>) ReadResultSet(MySqlDataReader reader)
    {
        var schema = reader.GetColumnSchema();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                object v = reader.IsDBNull(i) ? null : reader.GetValue(i);
                if (v is MySqlDateTime md) v = md.IsValidDateTime ? md.GetDateTime() : DateTime.MinValue;
                row[i] = v;
            }
            rows.Add(row);
        }
        var cols = new List<ResultColumn>();
        for (int i = 0; i < schema.Count; i++)
        {
            var sc = (MySqlDbColumn)schema[i];
            var values = rows.Select(r => r[i]).Where(v => v != null);
            bool computed = string.IsNullOrEmpty(sc.BaseTableName);
            var c = new ResultColumn { Name = sc.ColumnName };
            long size = sc.ColumnSize ?? 0;
            switch (sc.ProviderType)
            {
                case MySqlDbType.Bool: c.Kind = ColKind.Bit; break;
                case MySqlDbType.Bit: if (size <= 1) c.Kind = ColKind.Bit; else (c.Kind, c.Size) = (ColKind.Int, 8); break;
                case MySqlDbType.Byte: case MySqlDbType.UByte: (c.Kind, c.Size) = (ColKind.Int, 1); break;
                case MySqlDbType.Int16: (c.Kind, c.Size) = (ColKind.Int, 2); break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24:
                case MySqlDbType.Int32: case MySqlDbType.UInt32: case MySqlDbType.Year:
                    (c.Kind, c.Size) = (ColKind.Int, 4); break;
                case MySqlDbType.Int64:
                    // COUNT(*), CAST(x AS SIGNED), arithmetic: SQL Server would give int here.
                    bool fits = computed && values.All(v => Convert.ToInt64(v, CultureInfo.InvariantCulture) is >= int.MinValue and <= int.MaxValue);
                    (c.Kind, c.Size) = (ColKind.Int, fits ? 4 : 8); break;
                case MySqlDbType.UInt64: (c.Kind, c.Size) = (ColKind.Int, 8); break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    int p = Math.Clamp(sc.NumericPrecision ?? 18, 1, 38), s = Math.Clamp(sc.NumericScale ?? 0, 0, p);
                    // The rewriter turns CAST(x AS bit) into CAST(... AS DECIMAL(1,0)): report it as bit.
                    if (computed && p == 1 && s == 0) c.Kind = ColKind.Bit;
                    else (c.Kind, c.Precision, c.Scale) = (ColKind.Decimal, (byte)p, (byte)s);
                    break;
                case MySqlDbType.Float: (c.Kind, c.Size) = (ColKind.Float, 4); break;
                case MySqlDbType.Double: (c.Kind, c.Size) = (ColKind.Float, 8); break;
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Date: case MySqlDbType.Newdate:
                    // Datetime or datetime2 is likewise chosen from the values present. A single
                    // date before 1753 switches the whole column to datetime2, whatever the
                    // declared type.
                    c.Kind = values.All(v => v is not DateTime d || d >= SqlMin) ? ColKind.DateTime : ColKind.DateTime2; break;
                case MySqlDbType.Time: c.Kind = ColKind.Time; break;
                case MySqlDbType.Guid: c.Kind = ColKind.Guid; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
                case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.Geometry:
                    c.Kind = size <= 8000 && values.All(v => v is not byte[] b || b.Length <= 8000) ? ColKind.VarBinary : ColKind.VarBinaryMax; break;
                default: // strings, TEXT, ENUM, SET, JSON, NULL
                    // The choice between nvarchar and nvarchar(max) depends on the declared size
                    // and on the longest value returned, not on the column's definition as it
                    // would in SQL Server.
                    c.Kind = size <= 4000 && values.All(v => AsString(v).Length <= 4000) ? ColKind.NVarChar : ColKind.NVarCharMax; break;
            }
            cols.Add(c);
        }
        return (cols, rows);
    }

    static string AsString(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.'),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    public static void WriteColMetadata(TokenWriter w, List<ResultColumn> cols)
    {
        w.U8(0x81);
        w.U16((ushort)cols.Count);
        foreach (var c in cols)
        {
            w.U32(0);                          // UserType
            w.U16(0x01);                       // Flags: always nullable (SqlClient reads non-nullable columns as fixed-length types)
            switch (c.Kind)
            {
                case ColKind.Int: w.U8(0x26); w.U8((byte)c.Size); break;
                case ColKind.Bit: w.U8(0x68); w.U8(1); break;
                case ColKind.Decimal: w.U8(0x6A); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
                case ColKind.Float: w.U8(0x6D); w.U8((byte)c.Size); break;
                case ColKind.DateTime: w.U8(0x6F); w.U8(8); break;
                case ColKind.DateTime2: w.U8(0x2A); w.U8(7); break;
                case ColKind.Time: w.U8(0x29); w.U8(7); break;
                case ColKind.Guid: w.U8(0x24); w.U8(16); break;
                // Every string column is announced with the one fixed collation, whatever
                // collation the MariaDB column has. SQL Server sends each column's own collation.
                case ColKind.NVarChar: w.U8(0xE7); w.U16(8000); w.Bytes(Collation); break;
                case ColKind.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Bytes(Collation); break;
                case ColKind.VarBinary: w.U8(0xA5); w.U16(8000); break;
                case ColKind.VarBinaryMax: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            w.BVarChar(c.Name);
        }
    }

    public static void WriteRow(TokenWriter w, List<ResultColumn> cols, object[] row)
    {
        w.U8(0xD1);
        for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(w, row[i]);
    }

    void WriteValue(TokenWriter w, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        switch (Kind)
        {
            case ColKind.Int:
                if (v == null) { w.U8(0); return; }
                long n = v is ulong ul ? unchecked((long)ul) : v is bool bo ? (bo ? 1 : 0) : Convert.ToInt64(v, inv);
                w.U8((byte)Size); w.UIntN(unchecked((ulong)n), Size); return;
            case ColKind.Bit:
                if (v == null) { w.U8(0); return; }
                w.U8(1); w.U8((byte)(v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v, inv) != 0 ? 1 : 0)); return;
            case ColKind.Decimal:
                if (v == null) { w.U8(0); return; }
                WriteDecimal(w, Convert.ToDecimal(v, inv), Scale); return;
            case ColKind.Float:
                if (v == null) { w.U8(0); return; }
                w.U8((byte)Size);
                if (Size == 4) w.U32(BitConverter.SingleToUInt32Bits(Convert.ToSingle(v, inv)));
                else w.U64(BitConverter.DoubleToUInt64Bits(Convert.ToDouble(v, inv)));
                return;
            case ColKind.DateTime:
            {
                if (v == null) { w.U8(0); return; }
                var d = Convert.ToDateTime(v, inv);
                int days = (d.Date - SqlEpoch).Days;
                long t300 = (d.TimeOfDay.Ticks * 3 + 50_000) / 100_000;
                if (t300 >= 300L * 86400) { days++; t300 = 0; }
                w.U8(8); w.I32(days); w.U32((uint)t300); return;
            }
            case ColKind.DateTime2:
            {
                if (v == null) { w.U8(0); return; }
                var d = Convert.ToDateTime(v, inv);
                w.U8(8); w.UIntN((ulong)d.TimeOfDay.Ticks, 5); w.UIntN((ulong)(d.Ticks / TimeSpan.TicksPerDay), 3); return;
            }
            case ColKind.Time:
            {
                if (v == null) { w.U8(0); return; }
                long ticks = v is TimeSpan ts ? ts.Ticks : Convert.ToDateTime(v, inv).TimeOfDay.Ticks;
                ticks = ((ticks % TimeSpan.TicksPerDay) + TimeSpan.TicksPerDay) % TimeSpan.TicksPerDay;
                w.U8(5); w.UIntN((ulong)ticks, 5); return;
            }
            case ColKind.Guid:
                if (v == null) { w.U8(0); return; }
                w.U8(16); w.Bytes((v is Guid g ? g : Guid.Parse(AsString(v))).ToByteArray()); return;
            case ColKind.NVarChar:
                if (v == null) { w.U16(0xFFFF); return; }
                var sb = Encoding.Unicode.GetBytes(AsString(v));
                w.U16((ushort)sb.Length); w.Bytes(sb); return;
            case ColKind.VarBinary:
                if (v == null) { w.U16(0xFFFF); return; }
                var bb = AsBytes(v);
                w.U16((ushort)bb.Length); w.Bytes(bb); return;
            case ColKind.NVarCharMax:
                WritePlp(w, v == null ? null : Encoding.Unicode.GetBytes(AsString(v))); return;
            case ColKind.VarBinaryMax:
                WritePlp(w, v == null ? null : AsBytes(v)); return;
        }
    }

    static byte[] AsBytes(object v) => v is byte[] b ? b : v is Guid g ? g.ToByteArray() : Encoding.UTF8.GetBytes(AsString(v));

    static void WritePlp(TokenWriter w, byte[] data)
    {
        if (data == null) { w.U64(ulong.MaxValue); return; }
        w.U64((ulong)data.Length);
        if (data.Length > 0) { w.U32((uint)data.Length); w.Bytes(data); }
        w.U32(0);
    }

    static void WriteDecimal(TokenWriter w, decimal d, int scale)
    {
        int[] bits = decimal.GetBits(d);
        int vs = (bits[3] >> 16) & 0xFF;
        bool neg = bits[3] < 0;
        var m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        if (vs < scale) m *= BigInteger.Pow(10, scale - vs);
        else if (vs > scale) { var div = BigInteger.Pow(10, vs - scale); m = (m + div / 2) / div; }
        var mag = m.ToByteArray(isUnsigned: true, isBigEndian: false);
        if (mag.Length > 16) throw new OverflowException("decimal value does not fit DECIMAL(38)");
        w.U8(17); w.U8((byte)(neg && !m.IsZero ? 0 : 1));
        w.Bytes(mag); w.Bytes(new byte[16 - mag.Length]);
    }

    // ---------------- RPC parameter values (client -> server) ----------------

    // varchar parameters come in the code page of the collation announced at login (1252)
    static readonly Encoding Ansi = GetAnsi();
    static Encoding GetAnsi() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); return Encoding.GetEncoding(1252); }

    /// <summary>Reads TYPE_INFO followed by the value of one RPC parameter; returns DBNull.Value for NULL.</summary>
    public static object ReadParamValue(PayloadReader r)
    {
        byte t = r.U8();
        switch (t)
        {
            case 0x1F: return DBNull.Value;                       // NULLTYPE
            case 0x30: return r.U8();                             // INT1 (tinyint)
            case 0x32: return r.U8() != 0;                        // BIT
            case 0x34: return r.I16();                            // INT2
            case 0x38: return r.I32();                            // INT4
            case 0x7F: return r.I64();                            // INT8
            case 0x3B: return BitConverter.UInt32BitsToSingle(r.U32()); // FLT4
            case 0x3E: return BitConverter.UInt64BitsToDouble(r.U64()); // FLT8
            case 0x3A: return ReadFixed(r, 0x6F, 4);              // DATETIM4
            case 0x3D: return ReadFixed(r, 0x6F, 8);              // DATETIME
            case 0x7A: return ReadFixed(r, 0x6E, 4);              // MONEY4
            case 0x3C: return ReadFixed(r, 0x6E, 8);              // MONEY
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                r.U8(); // max length
                int len = r.U8();
                return len == 0 ? DBNull.Value : ReadFixed(r, t, len);
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:         // DECIMALN NUMERICN DECIMAL NUMERIC
            {
                r.U8(); r.U8(); int scale = r.U8();
                int len = r.U8();
                if (len == 0) return DBNull.Value;
                bool positive = r.U8() == 1;
                var m = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                var max96 = (BigInteger.One << 96) - 1;
                // .NET decimal holds at most 28 decimal places in 96 bits, so extra digits are cut
                // off without rounding. For example, scale 30 loses its last two digits. SQL
                // Server keeps up to 38 digits.
                while (scale > 28 || m > max96) { m /= 10; scale--; }
                var mb = m.ToByteArray(isUnsigned: true); Array.Resize(ref mb, 12);
                return new decimal(BitConverter.ToInt32(mb, 0), BitConverter.ToInt32(mb, 4), BitConverter.ToInt32(mb, 8), !positive, (byte)Math.Max(0, scale));
            }
            case 0x28:                                            // DATEN
            {
                int len = r.U8();
                return len == 0 ? DBNull.Value : new DateTime((long)r.UIntN(3) * TimeSpan.TicksPerDay);
            }
            case 0x29: case 0x2A: case 0x2B:                      // TIMEN DATETIME2N DATETIMEOFFSETN
            {
                int scale = r.U8();
                int len = r.U8();
                if (len == 0) return DBNull.Value;
                int timeLen = len - (t == 0x29 ? 0 : t == 0x2A ? 3 : 5);
                long ticks = (long)r.UIntN(timeLen) * (long)Math.Pow(10, 7 - scale);
                if (t == 0x29) return new TimeSpan(ticks);
                var d = new DateTime((long)r.UIntN(3) * TimeSpan.TicksPerDay + ticks);
                if (t == 0x2B) { short offset = r.I16(); return DateTime.SpecifyKind(d, DateTimeKind.Utc).AddMinutes(offset); }
                return d;
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (N)(VAR)CHAR, (VAR)BINARY
            {
                int max = r.U16();
                bool isChar = t is 0xA7 or 0xAF or 0xE7 or 0xEF;
                if (isChar) r.Bytes(5); // collation
                byte[] data;
                if (max == 0xFFFF) data = ReadPlp(r);
                else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                if (data == null) return DBNull.Value;
                if (!isChar) return data;
                // Char and text parameters are always decoded with code page 1252. The collation
                // sent with each parameter is skipped above and never used, whereas SQL Server
                // decodes by the parameter's own collation.
                return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
            }
            case 0x23: case 0x63: case 0x22:                      // TEXT NTEXT IMAGE
            {
                r.U32();
                if (t != 0x22) r.Bytes(5);
                int len = r.I32();
                if (len < 0) return DBNull.Value;
                var data = r.Bytes(len);
                return t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
            }
            case 0xF1:                                            // XML
            {
                if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                var data = ReadPlp(r);
                return data == null ? DBNull.Value : Encoding.Unicode.GetString(data);
            }
            default:
                // Parameter types outside this switch, such as sql_variant or table-valued
                // parameters, throw here, though SQL Server accepts them.
                throw new NotSupportedException($"TDS parameter type 0x{t:X2} is not supported by this stand-in");
        }
    }

    static object ReadFixed(PayloadReader r, byte t, int len)
    {
        switch (t)
        {
            case 0x26: return len switch { 1 => (object)r.U8(), 2 => r.I16(), 4 => r.I32(), _ => r.I64() };
            case 0x68: return r.U8() != 0;
            case 0x6D: return len == 4 ? BitConverter.UInt32BitsToSingle(r.U32()) : BitConverter.UInt64BitsToDouble(r.U64());
            case 0x6E:
                if (len == 4) return r.I32() / 10000m;
                long hi = r.I32(); uint lo = r.U32();
                return ((hi << 32) | lo) / 10000m;
            case 0x6F:
                if (len == 4) { int days4 = r.U16(); int mins = r.U16(); return SqlEpoch.AddDays(days4).AddMinutes(mins); }
                int days = r.I32(); long t300 = r.U32();
                return SqlEpoch.AddDays(days).AddTicks((t300 * 100_000 + 1) / 3);
            case 0x24: return new Guid(r.Bytes(16));
        }
        throw new NotSupportedException();
    }

    static byte[] ReadPlp(PayloadReader r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var m = new MemoryStream();
        while (true)
        {
            uint chunk = r.U32();
            if (chunk == 0) break;
            m.Write(r.B, r.Pos, (int)chunk);
            r.Pos += (int)chunk;
        }
        return m.ToArray();
    }
}
