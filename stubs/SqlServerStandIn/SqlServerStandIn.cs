// Stand-in for SQL Server, which these machines lack. It answers the TDS protocol on 127.0.0.1
// for the SqlClient that Mono ships: pre-login without encryption, login, SQL batches and
// sp_executesql calls with nvarchar and int parameters. Each statement goes to SQLite (Debian's
// Mono.Data.Sqlite), in a database file that is made from the schema script when it is new.
//   mono SqlServerStandIn.exe [PORT] [DATABASE FILE] [SCHEMA SCRIPT]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Answers SqlClient's TDS requests on a loopback port by running each statement on one SQLite
    /// file, which is created from the schema script when the file is new. Start accepts clients on
    /// a background thread and serves each connection on a thread of its own. All connections share
    /// the single SQLite connection, and Execute locks it for each statement. Serve reads one whole
    /// message, builds the whole reply in memory, and then sends it split into packets.
    /// </summary>
    public class TdsServer
    {
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly TcpListener listener;
        private readonly SqliteConnection db;

        public TdsServer(int port, string databaseFile, string schemaScript)
        {
            bool moi = !File.Exists(databaseFile);
            db = new SqliteConnection("Data Source=" + databaseFile);
            db.Open();
            if (moi)
            {
                // SQLite has no IDENTITY: the one thing of the schema it lacks.
                string schema = Regex.Replace(File.ReadAllText(schemaScript),
                    @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                using (SqliteCommand cmd = new SqliteCommand(schema, db))
                    cmd.ExecuteNonQuery();
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        new Thread(() => Serve(c)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // The listener was stopped.
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient c)
        {
            try
            {
                using (c)
                {
                    NetworkStream s = c.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(s, out type)) != null)
                    {
                        MemoryStream answer = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(answer, Encoding.Unicode);
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(w); break;
                            case 0x01: Batch(message, w); break;
                            case 0x03: Rpc(message, w); break;
                            case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;
                            default: return;
                        }
                        WriteMessage(s, answer.ToArray());
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        /// <summary>Reads the packets of one message up to the one marked end of message.</summary>
        private static byte[] ReadMessage(Stream s, out byte type)
        {
            MemoryStream m = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(s, header, 8))
                    return null;
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(s, data, data.Length))
                    return null;
                m.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0)
                    return m.ToArray();
            }
        }

        private static bool ReadFully(Stream s, byte[] buf, int count)
        {
            int read = 0, n;
            while (read < count && (n = s.Read(buf, read, count - read)) > 0)
                read += n;
            return read == count;
        }

        private static void WriteMessage(Stream s, byte[] data)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int len = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + len == data.Length;
                byte[] packet = new byte[len + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((len + 8) >> 8);
                packet[3] = (byte)(len + 8);
                packet[6] = id++;
                Array.Copy(data, offset, packet, 8, len);
                s.Write(packet, 0, packet.Length);
                offset += len;
            } while (offset < data.Length);
        }

        private static void PreLogin(BinaryWriter w)
        {
            // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID and MARS (off).
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8));
                w.Write((byte)offset);
                w.Write((byte)0);
                w.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in options)
                w.Write(o);
        }

        private static void Login(BinaryWriter w)
        {
            // Nothing in the login message is read: every login succeeds and reports the database
            // as fixed, unlike SQL Server, which checks the credentials and the database that was
            // asked for.
            EnvChange(w, 1, BVarChar("DBXiMang"), BVarChar("master"));
            EnvChange(w, 7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
            EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] name = BVarChar("SqlServerStandIn");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + name.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(name);
            w.Write(new byte[] { 11, 0, 0, 0 });
            Done(w, 0xFD, 0, 0, 0);
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private static byte[] BVarChar(string text)
        {
            return new byte[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();
        }

        private static void Done(BinaryWriter w, byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        private void Batch(byte[] message, BinaryWriter w)
        {
            int headers = BitConverter.ToInt32(message, 0);
            string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
            Execute(sql, new Dictionary<string, object>(), w, 0xFD);
        }

        private void Rpc(byte[] message, BinaryWriter w)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            // The procedure name or id is skipped unread, so any RPC runs as sp_executesql would,
            // unlike SQL Server, which runs the procedure that is named.
            r.ReadBytes(r.ReadInt32() - 4);
            ushort nameLength = r.ReadUInt16();
            if (nameLength == 0xFFFF)
                r.ReadUInt16();
            else
                r.ReadBytes(nameLength * 2);
            r.ReadUInt16();
            // sp_executesql: the statement, the parameters' declarations, then their values.
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                args.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The declarations string in args[1] is ignored, so values are neither checked nor
            // converted against the declared types, as SQL Server's sp_executesql would do.
            for (int i = 2; i < args.Count; i++)
                parameters[args[i].Key] = args[i].Value;
            Execute((string)args[0].Value, parameters, w, 0xFF);
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }

        /// <summary>Reads a parameter's type and value: int and other fixed types, or text.</summary>
        private static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: case 0x68:
                    r.ReadByte();
                    byte len = r.ReadByte();
                    if (len == 0)
                        return DBNull.Value;
                    byte[] b = r.ReadBytes(len);
                    return len == 8 ? BitConverter.ToInt64(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : len == 2 ? BitConverter.ToInt16(b, 0) : (object)b[0];
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    ushort max = r.ReadUInt16();
                    r.ReadBytes(5);
                    Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.UTF8;
                    if (max != 0xFFFF)
                    {
                        ushort n = r.ReadUInt16();
                        return n == 0xFFFF ? DBNull.Value : (object)enc.GetString(r.ReadBytes(n));
                    }
                    // A max type comes in chunks.
                    if (r.ReadUInt64() == ulong.MaxValue)
                        return DBNull.Value;
                    MemoryStream m = new MemoryStream();
                    uint chunk;
                    while ((chunk = r.ReadUInt32()) != 0)
                        m.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                    return enc.GetString(m.ToArray());
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        /// <summary>Runs one statement on SQLite and writes its result set or row count.</summary>
        private void Execute(string sql, Dictionary<string, object> parameters, BinaryWriter w, byte doneToken)
        {
            MemoryStream result = new MemoryStream();
            BinaryWriter rw = new BinaryWriter(result, Encoding.Unicode);
            try
            {
                lock (db)
                {
                    using (SqliteCommand cmd = new SqliteCommand(sql, db))
                    {
                        foreach (KeyValuePair<string, object> p in parameters)
                            cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value));
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            long rows = 0;
                            if (reader.FieldCount > 0)
                            {
                                bool[] number = new bool[reader.FieldCount];
                                rw.Write((byte)0x81);
                                rw.Write((ushort)reader.FieldCount);
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    Type t = reader.GetFieldType(i);
                                    // Every integer-like column, including 64-bit ones and
                                    // booleans, goes out as a 4-byte int, and every other column
                                    // as nvarchar text, unlike SQL Server, which sends each column
                                    // in its declared type.
                                    number[i] = t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(bool);
                                    rw.Write(0);
                                    rw.Write((ushort)1);
                                    if (number[i])
                                        rw.Write(new byte[] { 0x26, 4 });
                                    else
                                    {
                                        rw.Write((byte)0xE7);
                                        rw.Write((ushort)8000);
                                        rw.Write(Collation);
                                    }
                                    rw.Write(BVarChar(reader.GetName(i)));
                                }
                                while (reader.Read())
                                {
                                    rows++;
                                    rw.Write((byte)0xD1);
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        object v = reader.GetValue(i);
                                        if (number[i])
                                        {
                                            rw.Write((byte)(v is DBNull ? 0 : 4));
                                            if (!(v is DBNull))
                                                rw.Write(Convert.ToInt32(v));
                                        }
                                        else if (v is DBNull)
                                            rw.Write((ushort)0xFFFF);
                                        else
                                        {
                                            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v));
                                            rw.Write((ushort)text.Length);
                                            rw.Write(text);
                                        }
                                    }
                                }
                            }
                            else
                                rows = reader.RecordsAffected;
                            Done(rw, doneToken, (ushort)(0x10 | (doneToken == 0xFF ? 0x01 : 0)), (ushort)(reader.FieldCount > 0 ? 0xC1 : 0), rows);
                        }
                    }
                }
                w.Write(result.ToArray());
            }
            catch (SqliteException e)
            {
                // Sent as an error token, so SqlClient raises SqlException with this message.
                byte[] text = Encoding.Unicode.GetBytes(e.Message);
                byte[] server = BVarChar("SqlServerStandIn");
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4));
                // Every SQLite error is given number 50000, state 1 and class 16, unlike SQL
                // Server, whose errors carry their own numbers and severities.
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)(text.Length / 2));
                w.Write(text);
                w.Write(server);
                w.Write((byte)0);
                w.Write(1);
                Done(w, doneToken, (ushort)(0x02 | (doneToken == 0xFF ? 0x01 : 0)), 0, 0);
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            string file = args.Length > 1 ? args[1] : "DBXiMang.db";
            string schema = args.Length > 2 ? args[2] : "DBXiMang.sql";
            new TdsServer(port, file, schema).Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", database " + file);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
