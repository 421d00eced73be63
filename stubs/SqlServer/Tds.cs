// Stand-in for Microsoft SQL Server: the TDS 7.x side (prelogin, login, SQL batch, RPC
// sp_executesql, transaction manager requests) of one client connection.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one client connection in the TDS format. Run reads each whole message through ReadMessage
/// and answers it by type with a token stream that TokenWriter builds. SendPacket then splits that
/// stream into packets no larger than the size Login settles on. SQL text from a batch or from
/// sp_executesql goes to Engine, and its results become result sets and DONE tokens. TdsReader
/// decodes RPC parameters, and transaction requests become BEGIN, COMMIT and ROLLBACK on the same
/// Engine, which the session disposes when the connection ends.
/// </summary>
public sealed class TdsSession
{
    private readonly TcpClient _client;
    private readonly NetworkStream _stream;
    private readonly Engine _engine;
    private int _packetSize = 4096;
    private uint _tdsVersion = 0x74000004;
    private long _transactionId;

    public TdsSession(TcpClient client, string dbFile)
    {
        _client = client;
        _stream = client.GetStream();
        _engine = new Engine(dbFile);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, body) = ReadMessage();
                if (body == null) break;
                var w = new TokenWriter();
                switch (type)
                {
                    case 0x12: SendPacket(PreloginResponse()); continue;
                    case 0x10: Login(body, w); break;
                    case 0x01: RunBatch(Encoding.Unicode.GetString(body, SkipHeaders(body), body.Length - SkipHeaders(body)), null, w, false); break;
                    case 0x03: Rpc(body, w); break;
                    case 0x0E: TransactionRequest(body, w); break;
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                    default: w.Error(-1, $"TDS packet type {type} is not supported by the stand-in."); w.Done(0xFD, 0x02, 0, 0); break;
                }
                SendPacket(w.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally { _engine.Dispose(); _client.Close(); }
    }

    private (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        byte type = 0;
        while (true)
        {
            if (!ReadExactly(header, 8)) return (0, null);
            type = header[0];
            int length = (header[2] << 8) | header[3];
            var data = new byte[length - 8];
            if (!ReadExactly(data, data.Length)) return (0, null);
            body.Write(data);
            if ((header[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    private bool ReadExactly(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = _stream.Read(buffer, read, count - read);
            if (n <= 0) return false;
            read += n;
        }
        return true;
    }

    private void SendPacket(byte[] data)
    {
        int max = _packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int chunk = Math.Min(max, data.Length - offset);
            var packet = new byte[chunk + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + chunk >= data.Length ? 0x01 : 0x00);
            packet[2] = (byte)((chunk + 8) >> 8);
            packet[3] = (byte)(chunk + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, chunk);
            _stream.Write(packet);
            offset += chunk;
        } while (offset < data.Length);
    }

    private static byte[] PreloginResponse()
    {
        // VERSION 11.0, ENCRYPTION = not supported, INSTOPT, THREADID, MARS off.
        byte[][] values = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        var ms = new MemoryStream();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            ms.WriteByte((byte)i);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(values[i].Length >> 8)); ms.WriteByte((byte)values[i].Length);
            offset += values[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var v in values) ms.Write(v);
        return ms.ToArray();
    }

    /// <summary>
    /// Login never reads the user name or password, so every login succeeds in this stub, whereas
    /// SQL Server checks the credentials and refuses a failed login.
    /// </summary>
    private void Login(byte[] b, TokenWriter w)
    {
        _tdsVersion = BitConverter.ToUInt32(b, 4);
        int requested = BitConverter.ToInt32(b, 8);
        if (requested >= 512 && requested <= 32767) _packetSize = requested;
        string database = Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, 68), BitConverter.ToUInt16(b, 70) * 2);
        if (database.Length == 0) database = "master";
        w.EnvChange(1, database, "master");
        w.EnvChangeBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        // LOGINACK: interface, TDS version (big endian), program name, program version.
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Byte(0xAD); w.UShort((ushort)(1 + 4 + 1 + name.Length + 4)); w.Byte(1);
        w.Byte((byte)(_tdsVersion >> 24)); w.Byte((byte)(_tdsVersion >> 16)); w.Byte((byte)(_tdsVersion >> 8)); w.Byte((byte)_tdsVersion);
        w.Byte((byte)(name.Length / 2)); w.Bytes(name); w.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });
        w.EnvChange(4, _packetSize.ToString(), "4096");
        if ((b[27] & 0x10) != 0) w.Byte(0xAE).Byte(0xFF); // empty FEATUREEXTACK
        w.Done(0xFD, 0, 0, 0);
    }

    private static int SkipHeaders(byte[] b) => b.Length >= 4 && BitConverter.ToInt32(b, 0) < b.Length && BitConverter.ToInt32(b, 0) >= 4 ? BitConverter.ToInt32(b, 0) : 0;

    private void RunBatch(string sql, Dictionary<string, object> parameters, TokenWriter w, bool inProc)
    {
        foreach (var result in _engine.Execute(sql, parameters))
        {
            if (result.Error != null)
            {
                w.Error(result.ErrorNumber, result.Error);
                w.Done(inProc ? (byte)0xFF : (byte)0xFD, 0x02 | 0x01, 0, 0);
                break;
            }
            if (result.Columns != null) w.ResultSet(result.Columns, result.Rows);
            w.Done(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (result.HasCount ? 0x10 : 0)), (ushort)(result.Columns != null ? 0xC1 : 0xC5), result.Count);
        }
        if (!inProc) w.Done(0xFD, 0, 0, 0);
    }

    private void Rpc(byte[] b, TokenWriter w)
    {
        var r = new TdsReader(b, SkipHeaders(b));
        int nameLength = r.UShort();
        string procName = nameLength == 0xFFFF ? "#" + r.UShort() : r.Chars(nameLength);
        r.UShort(); // option flags
        var values = new List<(string, object)>();
        while (!r.End && r.Peek() != 0xFF && r.Peek() != 0xFE)
        {
            string name = r.Chars(r.Byte());
            r.Byte(); // status
            values.Add((name.ToLowerInvariant(), r.TypedValue()));
        }
        // Only sp_executesql runs in this stub, and every other procedure name gets error 2812,
        // whereas SQL Server runs its other system procedures and the user's stored procedures.
        if (procName == "#10" || procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var parameters = new Dictionary<string, object>();
            // The parameter declaration string in values[1] is skipped, so values are bound by
            // name without checking them against it, whereas SQL Server uses that declaration to
            // type each parameter and rejects undeclared ones.
            for (int i = 2; i < values.Count; i++) parameters[values[i].Item1] = values[i].Item2;
            RunBatch(values[0].Item2 as string ?? "", parameters, w, true);
        }
        else
        {
            w.Error(2812, $"Could not find stored procedure '{procName}'.");
            w.Done(0xFF, 0x02, 0, 0);
        }
        w.Byte(0x79).Int(0);
        w.Done(0xFE, 0, 0, 0);
    }

    private void TransactionRequest(byte[] b, TokenWriter w)
    {
        int type = BitConverter.ToUInt16(b, SkipHeaders(b));
        string error = null;
        var descriptor = BitConverter.GetBytes(_transactionId);
        try
        {
            switch (type)
            {
                case 5:
                    _engine.Run("BEGIN");
                    descriptor = BitConverter.GetBytes(++_transactionId);
                    w.EnvChangeBytes(8, descriptor, Array.Empty<byte>());
                    break;
                case 7: _engine.Run("COMMIT"); w.EnvChangeBytes(9, Array.Empty<byte>(), descriptor); break;
                case 8: _engine.Run("ROLLBACK"); w.EnvChangeBytes(10, Array.Empty<byte>(), descriptor); break;
                // Only begin, commit and rollback are handled here, and any other transaction
                // manager request gets an error, whereas SQL Server also serves the other requests
                // of that kind, such as save points.
                default: error = $"Transaction request {type} is not supported by the stand-in."; break;
            }
        }
        catch (Exception ex) { error = ex.Message; }
        if (error != null) w.Error(3902, error);
        w.Done(0xFD, (ushort)(error != null ? 0x02 : 0), 0, 0);
    }
}

/// <summary>Reads values from a request body.</summary>
public sealed class TdsReader
{
    private readonly byte[] _b;
    private int _p;
    public TdsReader(byte[] b, int p) { _b = b; _p = p; }
    public bool End => _p >= _b.Length;
    public byte Peek() => _b[_p];
    public byte Byte() => _b[_p++];
    public ushort UShort() { var v = BitConverter.ToUInt16(_b, _p); _p += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(_b, _p); _p += 4; return v; }
    public byte[] Take(int n) { var v = new byte[n]; Array.Copy(_b, _p, v, 0, n); _p += n; return v; }
    public string Chars(int n) => Encoding.Unicode.GetString(Take(n * 2));

    public object TypedValue()
    {
        byte t = Byte();
        switch (t)
        {
            case 0x1F: return null;
            case 0x30: return (long)Byte();
            case 0x32: return Byte() != 0;
            case 0x34: return (long)BitConverter.ToInt16(Take(2));
            case 0x38: return (long)Int();
            case 0x7F: return BitConverter.ToInt64(Take(8));
            case 0x3E: return BitConverter.ToDouble(Take(8));
            case 0x3B: return (double)BitConverter.ToSingle(Take(4));
            case 0x3D: return FromDateTime(Take(8));
            case 0x3C: return FromMoney(Take(8));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                Byte();
                int n = Byte();
                if (n == 0) return null;
                var v = Take(n);
                return t switch
                {
                    0x26 => n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v) : n == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v),
                    0x68 => v[0] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x6E => FromMoney(v),
                    0x6F => FromDateTime(v),
                    _ => new Guid(v).ToString(),
                };
            }
            case 0x6A: case 0x6C:
            {
                Byte(); Byte(); int scale = Byte();
                int n = Byte();
                if (n == 0) return null;
                var v = Take(n);
                var digits = new System.Numerics.BigInteger(v.AsSpan(1), isUnsigned: true);
                double d = (double)digits / Math.Pow(10, scale);
                return v[0] == 1 ? d : -d;
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
            {
                int scale = t == 0x28 ? 0 : Byte();
                int n = Byte();
                if (n == 0) return null;
                var v = Take(n);
                int timeLength = t == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long units = 0;
                for (int i = timeLength - 1; i >= 0; i--) units = units * 256 + v[i];
                int days = v[timeLength] | v[timeLength + 1] << 8 | v[timeLength + 2] << 16;
                var result = new DateTime(1, 1, 1).AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - scale));
                return t == 0x29 ? result.TimeOfDay.ToString() : result;
            }
            case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
            {
                int max = UShort();
                if (t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF) Take(5);
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(Take(8));
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int chunk = Int(); chunk != 0; chunk = Int()) ms.Write(Take(chunk));
                    data = ms.ToArray();
                }
                else
                {
                    int n = UShort();
                    if (n == 0xFFFF) return null;
                    data = Take(n);
                }
                return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(data) : t is 0xA7 or 0xAF ? Encoding.Latin1.GetString(data) : data;
            }
            case 0x22: case 0x23: case 0x63:
            {
                Int();
                if (t != 0x22) Take(5);
                int n = Int();
                if (n == -1) return null;
                var data = Take(n);
                return t == 0x63 ? Encoding.Unicode.GetString(data) : t == 0x23 ? Encoding.Latin1.GetString(data) : data;
            }
            default: throw new NotSupportedException($"Parameter type 0x{t:X2} is not supported by the stand-in.");
        }
    }

    private static DateTime FromDateTime(byte[] v) =>
        new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0));

    private static double FromMoney(byte[] v) =>
        (v.Length == 4 ? BitConverter.ToInt32(v, 0) : ((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000.0;
}

/// <summary>Builds the token stream of a response.</summary>
public sealed class TokenWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private readonly MemoryStream _ms = new();

    public byte[] ToArray() => _ms.ToArray();
    public TokenWriter Byte(byte v) { _ms.WriteByte(v); return this; }
    public TokenWriter Bytes(byte[] v) { _ms.Write(v); return this; }
    public TokenWriter UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public TokenWriter Int(int v) => Bytes(BitConverter.GetBytes(v));
    public TokenWriter BVarChar(string s) { Byte((byte)s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3).UShort((ushort)(3 + 2 * (newValue.Length + oldValue.Length))).Byte(type).BVarChar(newValue).BVarChar(oldValue);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3).UShort((ushort)(3 + newValue.Length + oldValue.Length)).Byte(type)
            .Byte((byte)newValue.Length).Bytes(newValue).Byte((byte)oldValue.Length).Bytes(oldValue);
    }

    public void Done(byte token, ushort status, ushort command, long count)
    {
        Byte(token).UShort(status).UShort(command).Bytes(BitConverter.GetBytes(count));
    }

    public void Error(int number, string message)
    {
        var server = "standin";
        Byte(0xAA).UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        Int(number).Byte(1).Byte(16).UShort((ushort)message.Length).Bytes(Encoding.Unicode.GetBytes(message));
        BVarChar(server).Byte(0).Int(1);
    }

    public void ResultSet(List<Column> columns, List<object[]> rows)
    {
        Byte(0x81).UShort((ushort)columns.Count);
        foreach (var c in columns)
        {
            Int(0).UShort(0x0009).Byte(c.Type);
            switch (c.Type)
            {
                case 0xE7: UShort((ushort)c.Length).Bytes(Collation); break;
                case 0xA5: UShort((ushort)c.Length); break;
                default: Byte((byte)c.Length); break;
            }
            BVarChar(c.Name);
        }
        foreach (var row in rows)
        {
            Byte(0xD1);
            for (int i = 0; i < columns.Count; i++) Value(columns[i], row[i]);
        }
    }

    private void Value(Column c, object v)
    {
        if (c.Type == 0xE7 || c.Type == 0xA5)
        {
            byte[] data = v == null ? null : c.Type == 0xE7 ? Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)) : (byte[])v;
            if (c.Length != 0xFFFF)
            {
                if (data == null) UShort(0xFFFF); else UShort((ushort)data.Length).Bytes(data);
                return;
            }
            if (data == null) { Bytes(BitConverter.GetBytes(ulong.MaxValue)); return; }
            Bytes(BitConverter.GetBytes((ulong)data.Length));
            if (data.Length > 0) Int(data.Length).Bytes(data);
            Int(0);
            return;
        }
        if (v == null) { Byte(0); return; }
        switch (c.Type)
        {
            case 0x26:
                long l = (long)v;
                Byte((byte)c.Length);
                Bytes(c.Length == 8 ? BitConverter.GetBytes(l) : c.Length == 4 ? BitConverter.GetBytes((int)l) : c.Length == 2 ? BitConverter.GetBytes((short)l) : new[] { (byte)l });
                break;
            case 0x24: Byte(16).Bytes(((Guid)v).ToByteArray()); break;
            case 0x68: Byte(1).Byte((bool)v ? (byte)1 : (byte)0); break;
            case 0x6D: Byte(8).Bytes(BitConverter.GetBytes((double)v)); break;
            case 0x6E:
                long money = (long)Math.Round((double)v * 10000);
                Byte(8).Int((int)(money >> 32)).Int((int)money);
                break;
            case 0x6F:
                var d = (DateTime)v;
                Byte(8).Int((d.Date - new DateTime(1900, 1, 1)).Days).Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                break;
        }
    }
}

/// <summary>A result column: TDS type (INTN, BITN, FLTN, MONEYN, DATETIMN, GUID, NVARCHAR, BIGVARBINARY) and length.</summary>
public sealed class Column
{
    public string Name;
    public byte Type;
    public int Length;
}
