/*
 * Stand-in for the ERP's SQL Server, which is not available here: a TDS 7.4 server on the loopback
 * that Mono's SqlClient logs in to (any login; no encryption). It runs each SQL batch, and each
 * sp_executesql call with its parameters bound, unchanged on the SQLite database, and answers with
 * typed columns (bigint, float, nvarchar), the rows, done counts, and SQLite's errors as SQL errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace ErpStandIn
{
    /// <summary>
    /// Serves each client on its own thread and builds a whole reply in memory before sending it.
    /// Unlike SQL Server, it never reads the LOGIN7 message, so it ignores credentials, the
    /// requested database and the packet size. All clients share one SQLite connection under a
    /// lock, so a transaction begun by one client takes in the other clients' statements rather
    /// than staying in its session.
    /// </summary>
    public class TdsServer
    {
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly SqliteConnection db;

        public TdsServer(SqliteConnection db)
        {
            this.db = db;
        }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        var reply = new BinaryWriter(new MemoryStream());
                        switch (type)
                        {
                            case 0x12: Prelogin(reply); break;
                            case 0x10: Login(reply); break;
                            case 0x01: Run(reply, Text(message, HeadersLength(message), message.Length), null, false); break;
                            case 0x03: Rpc(reply, message); break;
                            // Acknowledges an attention at once; each batch has already run to its
                            // end before the next message is read, so nothing is cancelled,
                            // whereas SQL Server stops the running request.
                            case 0x06: Done(reply, 0xFD, 0x20, 0); break;
                            default: throw new IOException("Unsupported TDS message " + type);
                        }
                        Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                byte[] data = ReadExactly(stream, (header[2] << 8 | header[3]) - 8);
                message.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                {
                    return null;
                }
            }
            return buffer;
        }

        private static void Send(Stream stream, byte[] data)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + length == data.Length;
                int total = length + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(total >> 8), (byte)total, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, length);
                offset += length;
            }
            while (offset < data.Length);
        }

        private static void Prelogin(BinaryWriter w)
        {
            // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID and MARS, then their data.
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 3, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(tokens[i]);
                w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options)
            {
                w.Write(option);
            }
        }

        private static void Login(BinaryWriter w)
        {
            // Always reports master and 4096-byte packets, where SQL Server switches to the
            // requested database and can agree to the client's packet size.
            EnvChange(w, 1, BVarChar("ERP"), BVarChar("master"));
            EnvChange(w, 7, Concat(new[] { (byte)Collation.Length }, Collation), new byte[] { 0 });
            EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] name = BVarChar("ErpStandIn");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + name.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(name);
            w.Write(new byte[] { 11, 0, 0, 0 });
            Done(w, 0xFD, 0, 0);
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private void Rpc(BinaryWriter w, byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message, HeadersLength(message), message.Length - HeadersLength(message)), Encoding.Unicode);
            ushort nameLength = r.ReadUInt16();
            if (nameLength == 0xFFFF ? r.ReadUInt16() != 10 : new string(r.ReadChars(nameLength)) != "sp_executesql")
            {
                Error(w, "Only sp_executesql is supported", true);
                return;
            }
            r.ReadUInt16();
            var values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = new string(r.ReadChars(r.ReadByte()));
                r.ReadByte();
                values.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
            }
            // The second value, the parameter declaration, is dropped and the rest are bound by
            // name without SQL Server's declaration and type checks; for values @stmt, @params,
            // @id=5 only @id=5 is bound.
            Run(w, (string)values[0].Value, values.GetRange(Math.Min(2, values.Count), Math.Max(0, values.Count - 2)), true);
        }

        private static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    ushort maxLength = r.ReadUInt16();
                    r.ReadBytes(5);
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                    if (maxLength == 0xFFFF)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue)
                        {
                            return DBNull.Value;
                        }
                        var text = new MemoryStream();
                        for (int chunk; (chunk = r.ReadInt32()) != 0;)
                        {
                            text.Write(r.ReadBytes(chunk), 0, chunk);
                        }
                        return encoding.GetString(text.ToArray());
                    }
                    ushort length = r.ReadUInt16();
                    return length == 0xFFFF ? (object)DBNull.Value : encoding.GetString(r.ReadBytes(length));
                case 0x26: case 0x6D: case 0x68:
                    r.ReadByte();
                    byte size = r.ReadByte();
                    if (size == 0)
                    {
                        return DBNull.Value;
                    }
                    if (type == 0x6D)
                    {
                        return size == 4 ? r.ReadSingle() : r.ReadDouble();
                    }
                    byte[] bytes = Concat(r.ReadBytes(size), new byte[8 - size]);
                    return BitConverter.ToInt64(bytes, 0);
                default:
                    throw new NotSupportedException("Unsupported parameter type " + type);
            }
        }

        private void Run(BinaryWriter w, string sql, List<KeyValuePair<string, object>> parameters, bool rpc)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            var reply = new BinaryWriter(new MemoryStream());
            try
            {
                lock (db)
                using (var command = new SqliteCommand(sql, db))
                {
                    foreach (var parameter in parameters ?? new List<KeyValuePair<string, object>>())
                    {
                        command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                    }
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                ResultSet(reply, reader, done);
                            }
                        }
                        while (reader.NextResult());
                        if (reader.RecordsAffected >= 0)
                        {
                            Done(reply, done, 0x11, reader.RecordsAffected);
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is SqliteException || ex is NotSupportedException || ex is ArgumentException)
            {
                Error(w, ex.Message, rpc);
                return;
            }
            // Reaching here means the batch succeeded; on an error the buffered rows were dropped
            // and only the error was sent, whereas SQL Server sends the rows produced before the
            // error.
            w.Write(((MemoryStream)reply.BaseStream).ToArray());
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                Done(w, 0xFE, 0, 0);
            }
            else
            {
                Done(w, 0xFD, 0, 0);
            }
        }

        private static void ResultSet(BinaryWriter w, SqliteDataReader reader, byte done)
        {
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            var types = new byte[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = ColumnType(reader.GetDataTypeName(i), rows, i);
                w.Write(0);
                w.Write((ushort)0x0001);
                w.Write(types[i]);
                if (types[i] == 0xE7)
                {
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                else
                {
                    w.Write((byte)8);
                }
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    WriteValue(w, types[i], row[i]);
                }
            }
            Done(w, done, 0x11, rows.Count);
        }

        /// <summary>
        /// Types a column by its values, unlike SQL Server's declared types: any value other than
        /// long, int or double gives nvarchar, otherwise any double gives float, else bigint, and
        /// only a column with no non-null value uses its declaration; e.g. 1, NULL, 2.5 give float
        /// and an empty INTEGER column gives bigint.
        /// </summary>
        private static byte ColumnType(string declared, List<object[]> rows, int column)
        {
            bool seen = false, real = false;
            foreach (object[] row in rows)
            {
                object value = row[column];
                if (value is DBNull)
                {
                    continue;
                }
                if (!(value is long || value is int || value is double))
                {
                    return 0xE7;
                }
                seen = true;
                real |= value is double;
            }
            if (!seen)
            {
                declared = (declared ?? "").ToUpperInvariant();
                return declared.Contains("INT") ? (byte)0x26 : declared.Contains("REAL") ? (byte)0x6D : (byte)0xE7;
            }
            return real ? (byte)0x6D : (byte)0x26;
        }

        private static void WriteValue(BinaryWriter w, byte type, object value)
        {
            if (type == 0xE7)
            {
                if (value is DBNull)
                {
                    w.Write((ushort)0xFFFF);
                    return;
                }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ushort)Math.Min(text.Length, 8000));
                w.Write(text, 0, Math.Min(text.Length, 8000));
            }
            else if (value is DBNull)
            {
                w.Write((byte)0);
            }
            else
            {
                w.Write((byte)8);
                if (type == 0x6D)
                {
                    w.Write(Convert.ToDouble(value));
                }
                else
                {
                    w.Write(Convert.ToInt64(value));
                }
            }
        }

        private static void Error(BinaryWriter w, string message, bool rpc)
        {
            // SQL Server's messages stand on one line; SQLite's may not.
            message = message.Replace("\r", "").Replace("\n", ": ");
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = BVarChar("ErpStandIn");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(text);
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
            Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0);
        }

        private static void Done(BinaryWriter w, byte token, ushort status, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write((ushort)0xC1);
            w.Write(count);
        }

        private static int HeadersLength(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private static string Text(byte[] data, int start, int end)
        {
            return Encoding.Unicode.GetString(data, start, end - start);
        }

        private static byte[] BVarChar(string value)
        {
            return Concat(new[] { (byte)value.Length }, Encoding.Unicode.GetBytes(value));
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            var all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
