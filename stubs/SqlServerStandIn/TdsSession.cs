// SQL Server stand-in for BelraTro (not part of the program): one client connection, speaking
// TDS 7.4 as Mono's System.Data.SqlClient sends it, with the SQL run by TSql in SQLite.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>
/// Serves one client connection. ReadMessage joins packets into one message and Run dispatches
/// prelogin, login, SQL batches and RPCs. Each handler writes tokens into the shared reply buffer,
/// which Send then splits into reply packets of the size agreed at login. Login opens the SQLite
/// connection that TSql uses for every later request, so batches and RPCs need a login first.
/// </summary>
sealed class TdsSession
{
    const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
    // LCID 0x0409 with case, accent-kana-width flags and sort id 52: SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string connectionString;
    SqliteConnection? db;
    int packetSize = 4096;
    readonly MemoryStream reply = new();

    public TdsSession(TcpClient client, string connectionString)
    {
        this.client = client;
        stream = client.GetStream();
        this.connectionString = connectionString;
    }

    public void Run()
    {
        try
        {
            while (ReadMessage() is var (type, data) && data != null)
            {
                switch (type)
                {
                    case PreLogin: WritePreLogin(); break;
                    case Login7: Login(data); break;
                    case SqlBatch: Answer(false, () => TSql.Execute(db!, Encoding.Unicode.GetString(data.AsSpan(SkipHeaders(data))), new Dictionary<string, object?>())); break;
                    case Rpc: Answer(true, () => Call(data)); break;
                    default: throw new NotSupportedException($"TDS message type {type} is not supported.");
                }
                Send();
            }
        }
        catch (IOException) { }
        catch (Exception e)
        {
            // Only this connection ends.
            Console.Error.WriteLine(e);
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (byte Type, byte[]? Data) ReadMessage()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type;
        do
        {
            if (!ReadFully(header)) return (0, null);
            type = header[0];
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadFully(body)) return (0, null);
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (type, message.ToArray());
    }

    bool ReadFully(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    void Send()
    {
        var payload = reply.ToArray();
        reply.SetLength(0);
        int chunk = packetSize - 8, offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(chunk, payload.Length - offset);
            var packet = new byte[8 + length];
            packet[0] = Reply;
            packet[1] = (byte)(offset + length == payload.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(4), 52);
            packet[6] = packetId++;
            Array.Copy(payload, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < payload.Length);
    }

    void WritePreLogin()
    {
        // VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT ok, MARS off.
        (byte Option, byte[] Value)[] options = { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
        int offset = options.Length * 5 + 1;
        foreach (var (option, value) in options)
        {
            reply.WriteByte(option);
            WriteUInt16BigEndian((ushort)offset);
            WriteUInt16BigEndian((ushort)value.Length);
            offset += value.Length;
        }
        reply.WriteByte(0xFF);
        foreach (var (_, value) in options) reply.Write(value);
    }

    void Login(byte[] data)
    {
        packetSize = Math.Max(512, (int)BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(8)));
        string database = Encoding.Unicode.GetString(data, BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(68)), 2 * BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(70)));
        // No user name or password is read, so every login succeeds, and every connection opens
        // the same connectionString whatever database it names; SQL Server checks the credentials
        // and either switches to the named database or refuses the login.
        db = TSql.Open(connectionString);

        WriteEnvChange(1, BVarChar(database.Length > 0 ? database : "master"), BVarChar("master"));
        WriteEnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        WriteEnvChange(4, BVarChar(packetSize.ToString(CultureInfo.InvariantCulture)), BVarChar("4096"));
        var name = BVarChar("SQLite stand-in");
        reply.WriteByte(0xAD);
        WriteUInt16((ushort)(1 + 4 + name.Length + 4));
        reply.WriteByte(1);
        reply.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        reply.Write(name);
        reply.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        WriteDone(0xFD, 0, 0, 0);
    }

    void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        reply.WriteByte(0xE3);
        WriteUInt16((ushort)(1 + newValue.Length + oldValue.Length));
        reply.WriteByte(type);
        reply.Write(newValue);
        reply.Write(oldValue);
    }

    static int SkipHeaders(byte[] data) => (int)BinaryPrimitives.ReadUInt32LittleEndian(data);

    /// <summary>An RPC: sp_executesql (procedure id 10) or a stored procedure by name.</summary>
    (List<ResultSet>, int) Call(byte[] data)
    {
        int pos = SkipHeaders(data);
        ushort nameLength = ReadUInt16(data, ref pos);
        string procedure;
        if (nameLength == 0xFFFF)
        {
            ushort id = ReadUInt16(data, ref pos);
            procedure = id == 10 ? "sp_executesql" : throw new NotSupportedException($"RPC procedure id {id} is not supported.");
        }
        else
        {
            procedure = Encoding.Unicode.GetString(data, pos, 2 * nameLength);
            pos += 2 * nameLength;
        }
        pos += 2; // option flags
        var values = new List<(string Name, object? Value)>();
        while (pos < data.Length)
        {
            int length = data[pos++];
            string name = Encoding.Unicode.GetString(data, pos, 2 * length);
            pos += 2 * length + 1; // name and status flags
            values.Add((name, ReadValue(data, ref pos)));
        }
        if (procedure != "sp_executesql")
            return TSql.ExecuteProcedure(db!, procedure, values.ToDictionary(v => v.Name, v => v.Value));
        return TSql.Execute(db!, (string)values[0].Value!, values.Skip(2).ToDictionary(v => v.Name, v => v.Value));
    }

    static object? ReadValue(byte[] data, ref int pos)
    {
        byte type = data[pos++];
        switch (type)
        {
            case 0xE7: // NVARCHAR
            {
                pos += 2 + 5; // max length, collation
                ushort length = ReadUInt16(data, ref pos);
                if (length == 0xFFFF) return null;
                pos += length;
                return Encoding.Unicode.GetString(data, pos - length, length);
            }
            case 0x26: // INTN, as ints are sent
            {
                int length = data[pos + 1];
                pos += 2 + length;
                return length == 0 ? null : BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos - 4));
            }
            case 0x6C: // NUMERICN, as decimals are sent
            {
                byte scale = data[pos + 2];
                int length = data[pos + 3];
                int start = pos + 4;
                pos = start + length;
                if (length == 0) return null;
                var magnitude = new int[3];
                for (int i = 0; i < 3 && 4 * i + 4 < length; i++)
                    magnitude[i] = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(start + 1 + 4 * i));
                return new decimal(magnitude[0], magnitude[1], magnitude[2], data[start] == 0, scale);
            }
            case 0x6F: // DATETIMN: days since 1900-01-01 and 1/300 seconds
            {
                int length = data[pos + 1];
                pos += 2 + length;
                if (length == 0) return null;
                int days = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos - 8));
                uint ticks = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(pos - 4));
                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            }
            default:
                // A parameter of any other type ends as an error reply through Answer's catch,
                // where SQL Server would accept it.
                throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        }
    }

    void Answer(bool rpc, Func<(List<ResultSet> Results, int Affected)> execute)
    {
        byte inner = rpc ? (byte)0xFF : (byte)0xFD, last = rpc ? (byte)0xFE : (byte)0xFD;
        try
        {
            var (results, affected) = execute();
            foreach (var set in results)
            {
                WriteResultSet(set);
                WriteDone(inner, DoneMore | DoneCount, 0xC1, set.Rows.Count);
            }
            if (affected >= 0)
                WriteDone(inner, DoneMore | DoneCount, 0xC5, affected);
            if (rpc) WriteReturnStatus();
            WriteDone(last, 0, 0, 0);
        }
        catch (Exception e)
        {
            // Whatever was written for this request is dropped; the error is sent in its place.
            reply.SetLength(0);
            var message = Regex.Replace(e.Message.Split('\n')[0], @"^SQLite Error \d+: '(.*)'\.$", "$1");
            var text = Encoding.Unicode.GetBytes(message);
            reply.WriteByte(0xAA);
            WriteUInt16((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
            WriteInt32(50000);
            reply.WriteByte(1); // state
            reply.WriteByte(16); // class
            WriteUInt16((ushort)(text.Length / 2));
            reply.Write(text);
            reply.WriteByte(0); // server name
            reply.WriteByte(0); // procedure name
            WriteInt32(1); // line
            if (rpc) WriteReturnStatus();
            WriteDone(last, DoneError, 0, 0);
        }
    }

    void WriteReturnStatus()
    {
        reply.WriteByte(0x79);
        WriteInt32(0);
    }

    /// <summary>Column types follow SQLite's values: integer, real, else text.</summary>
    void WriteResultSet(ResultSet set)
    {
        var types = Enumerable.Range(0, set.Columns.Count).Select(i =>
        {
            var values = set.Rows.Select(r => r[i]).Where(v => v != null).ToList();
            // A column whose values are all null is described as text, and integers always as
            // 8-byte values, whereas SQL Server describes each column by its declared type.
            return values.Count > 0 && values.All(v => v is long) ? 0x26 : values.Count > 0 && values.All(v => v is long or double) ? 0x6D : 0xE7;
        }).ToArray();

        reply.WriteByte(0x81);
        WriteUInt16((ushort)set.Columns.Count);
        for (int i = 0; i < set.Columns.Count; i++)
        {
            WriteInt32(0); // user type
            WriteUInt16(0x0001); // nullable
            reply.WriteByte((byte)types[i]);
            if (types[i] == 0xE7)
            {
                WriteUInt16(8000);
                reply.Write(Collation);
            }
            else
                reply.WriteByte(8);
            reply.Write(BVarChar(set.Columns[i]));
        }
        foreach (var row in set.Rows)
        {
            reply.WriteByte(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                if (types[i] == 0xE7)
                {
                    if (row[i] == null) { WriteUInt16(0xFFFF); continue; }
                    var text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture)!);
                    WriteUInt16((ushort)text.Length);
                    reply.Write(text);
                }
                else if (row[i] == null)
                    reply.WriteByte(0);
                else
                {
                    reply.WriteByte(8);
                    var bytes = new byte[8];
                    if (types[i] == 0x26) BinaryPrimitives.WriteInt64LittleEndian(bytes, (long)row[i]!);
                    else BinaryPrimitives.WriteDoubleLittleEndian(bytes, Convert.ToDouble(row[i]));
                    reply.Write(bytes);
                }
            }
        }
    }

    void WriteDone(byte token, ushort status, ushort command, long count)
    {
        reply.WriteByte(token);
        WriteUInt16(status);
        WriteUInt16(command);
        var bytes = new byte[8];
        BinaryPrimitives.WriteInt64LittleEndian(bytes, count);
        reply.Write(bytes);
    }

    static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static ushort ReadUInt16(byte[] data, ref int pos)
    {
        pos += 2;
        return BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(pos - 2));
    }

    void WriteUInt16(ushort value) => reply.Write(BitConverter.GetBytes(value));

    void WriteInt32(int value) => reply.Write(BitConverter.GetBytes(value));

    void WriteUInt16BigEndian(ushort value)
    {
        reply.WriteByte((byte)(value >> 8));
        reply.WriteByte((byte)value);
    }
}
