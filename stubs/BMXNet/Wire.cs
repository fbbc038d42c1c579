// Stand-in for the RPMS broker client library: the wire level (framing of messages and the table format)
// shared by every session that talks to the stand-in server (stubs/RpmsServer).
//
// A message is a 4-byte big-endian length followed by that many bytes of UTF-8 text.
// Request text: VERB '\n' body.  Answer text: "OK\n" body, or "ERR\n" the server's message.
// A table travels as text: line 1 holds the columns as NAME:TYPE (T text, I Int32, N Decimal, D DateTime)
// joined by tabs; each further line is a row, fields joined by tabs, with \\ \t \n \r escaped by a
// backslash and a null field written as \0. Dates are yyyy-MM-ddTHH:mm:ss.
// The stand-in server (stubs/RpmsServer) frames and reads its messages and data files with the same code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RpmsServer")]

namespace BMXNet
{
    public static class BMXNetLib
    {
        internal const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        internal static void SendString(Stream stream, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            byte[] frame = new byte[body.Length + 4];
            frame[0] = (byte)(body.Length >> 24);
            frame[1] = (byte)(body.Length >> 16);
            frame[2] = (byte)(body.Length >> 8);
            frame[3] = (byte)body.Length;
            Buffer.BlockCopy(body, 0, frame, 4, body.Length);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        internal static string ReceiveString(Stream stream)
        {
            byte[] head = ReadExactly(stream, 4);
            int length = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
            if (length < 0)
            {
                throw new IOException("BMXNetLib.ReceiveString: bad message length from the server.");
            }
            return Encoding.UTF8.GetString(ReadExactly(stream, length));
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n;
                try
                {
                    n = stream.Read(buffer, read, count - read);
                }
                catch (IOException ex)
                {
                    throw new IOException("BMXNetLib.ReceiveString: " + ex.Message, ex);
                }
                catch (ObjectDisposedException ex)
                {
                    throw new IOException("BMXNetLib.ReceiveString: the connection is closed.", ex);
                }
                if (n <= 0)
                {
                    throw new IOException("BMXNetLib.ReceiveString: the server closed the connection.");
                }
                read += n;
            }
            return buffer;
        }

        internal static DataTable ParseTable(string text, string tableName)
        {
            DataTable table = new DataTable(string.IsNullOrEmpty(tableName) ? "Table" : tableName);
            string[] lines = text.Split('\n');
            if (lines.Length == 0 || lines[0].Length == 0)
            {
                throw new FormatException("The server sent a table without columns.");
            }
            foreach (string spec in lines[0].Split('\t'))
            {
                int colon = spec.LastIndexOf(':');
                string name = colon < 0 ? spec : spec.Substring(0, colon);
                string type = colon < 0 ? "T" : spec.Substring(colon + 1);
                table.Columns.Add(name, TypeOf(type));
            }
            table.BeginLoadData();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0 && i == lines.Length - 1)
                {
                    break;
                }
                string[] fields = lines[i].Split('\t');
                object[] values = new object[table.Columns.Count];
                for (int c = 0; c < values.Length; c++)
                {
                    string field = c < fields.Length ? fields[c] : "";
                    values[c] = Decode(field, table.Columns[c].DataType);
                }
                table.LoadDataRow(values, true);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return table;
        }

        internal static Type TypeOf(string code)
        {
            switch (code)
            {
                case "I": return typeof(int);
                case "N": return typeof(decimal);
                case "D": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        internal static object Decode(string field, Type type)
        {
            if (field == "\\0")
            {
                return DBNull.Value;
            }
            string s = Unescape(field);
            if (type == typeof(string))
            {
                return s;
            }
            if (s.Length == 0)
            {
                return DBNull.Value;
            }
            if (type == typeof(int))
            {
                return int.Parse(s, CultureInfo.InvariantCulture);
            }
            if (type == typeof(decimal))
            {
                return decimal.Parse(s, CultureInfo.InvariantCulture);
            }
            return DateTime.ParseExact(s, DateFormat, CultureInfo.InvariantCulture);
        }

        private static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0)
            {
                return s;
            }
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\\' && i + 1 < s.Length)
                {
                    char next = s[++i];
                    sb.Append(next == 't' ? '\t' : next == 'n' ? '\n' : next == 'r' ? '\r' : next);
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
    }
}
