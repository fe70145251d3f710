// Stand-in for SQL Server (not served here): TDS packet framing, a payload reader and a token writer.
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages (several packets) and writes messages split into packets.</summary>
sealed class TdsPackets
{
    readonly Stream _s;
    byte _packetId;
    public int PacketSize = 4096;

    public TdsPackets(Stream s) { _s = s; }

    /// <summary>Returns the message type and its payload, or null when the client has gone away.</summary>
    public (byte Type, byte[] Payload)? ReadMessage()
    {
        var header = new byte[8];
        var body = new MemoryStream();
        byte type = 0;
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            type = header[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            if (len < 8) return null;
            var part = new byte[len - 8];
            if (!ReadExactly(part, part.Length)) return null;
            body.Write(part);
            if ((header[1] & 0x01) != 0) break; // EOM; RESETCONNECTION (0x08) is ignored
        }
        return (type, body.ToArray());
    }

    bool ReadExactly(byte[] buf, int count)
    {
        int got = 0;
        while (got < count)
        {
            int n = _s.Read(buf, got, count - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }

    public void WriteMessage(byte type, byte[] payload)
    {
        int chunk = Math.Max(512, PacketSize) - 8;
        int pos = 0;
        var buf = new byte[chunk + 8];
        do
        {
            int n = Math.Min(chunk, payload.Length - pos);
            bool last = pos + n >= payload.Length;
            buf[0] = type;
            buf[1] = (byte)(last ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(buf.AsSpan(2), (ushort)(n + 8));
            // In this stub every packet on every connection carries this same SPID. SQL Server
            // puts the session's own id there.
            buf[4] = 0; buf[5] = 51; // SPID
            buf[6] = ++_packetId;
            buf[7] = 0;
            Buffer.BlockCopy(payload, pos, buf, 8, n);
            _s.Write(buf, 0, n + 8);
            pos += n;
        } while (pos < payload.Length);
        _s.Flush();
    }
}

/// <summary>Little-endian reader over a request payload.</summary>
sealed class PayloadReader
{
    public readonly byte[] B;
    public int Pos;
    public PayloadReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool AtEnd => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public short I16() => (short)U16();
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public int I32() => (int)U32();
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public long I64() => (long)U64();
    public byte[] Bytes(int n) { var r = B.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public ulong UIntN(int n) { ulong v = 0; for (int i = 0; i < n; i++) v |= (ulong)B[Pos + i] << (8 * i); Pos += n; return v; }
    public string Ucs2(int byteCount) { var s = Encoding.Unicode.GetString(B, Pos, byteCount); Pos += byteCount; return s; }
    public string BVarChar() => Ucs2(U8() * 2);
    public string UsVarChar() => Ucs2(U16() * 2);
}

/// <summary>Builds a response token stream.</summary>
sealed class TokenWriter
{
    readonly MemoryStream _m = new();
    public byte[] ToArray() => _m.ToArray();
    public int Length => (int)_m.Length;

    public void U8(byte v) => _m.WriteByte(v);
    public void U16(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, v); _m.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); _m.Write(b); }
    public void I32(int v) => U32((uint)v);
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); _m.Write(b); }
    public void UIntN(ulong v, int n) { for (int i = 0; i < n; i++) _m.WriteByte((byte)(v >> (8 * i))); }
    public void Bytes(ReadOnlySpan<byte> b) => _m.Write(b);
    public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; U8((byte)s.Length); Ucs2(s); }
    public void UsVarChar(string s) { s ??= ""; if (s.Length > 65535) s = s[..65535]; U16((ushort)s.Length); Ucs2(s); }

    // Tokens whose body starts with a 2-byte length: write the body into a scratch writer first.
    void WithLength(byte token, Action<TokenWriter> body)
    {
        var t = new TokenWriter();
        body(t);
        U8(token);
        U16((ushort)t.Length);
        Bytes(t.ToArray());
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        WithLength(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        WithLength(0xE3, t => { t.U8(type); t.U8((byte)newValue.Length); t.Bytes(newValue); t.U8((byte)oldValue.Length); t.Bytes(oldValue); });

    public void LoginAck(uint tdsVersion, string progName, byte[] progVersion) =>
        WithLength(0xAD, t =>
        {
            t.U8(1); // SQL_TSQL
            t.U8((byte)(tdsVersion >> 24)); t.U8((byte)(tdsVersion >> 16)); t.U8((byte)(tdsVersion >> 8)); t.U8((byte)tdsVersion);
            t.BVarChar(progName);
            t.Bytes(progVersion);
        });

    /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
    public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line) =>
        WithLength(error ? (byte)0xAA : (byte)0xAB, t =>
        {
            t.I32(number); t.U8(state); t.U8(cls);
            t.UsVarChar(text); t.BVarChar(server); t.BVarChar(proc); t.I32(line);
        });

    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); U64((ulong)Math.Max(0, rows));
    }

    public void ReturnStatus(int value) { U8(0x79); I32(value); }
}
