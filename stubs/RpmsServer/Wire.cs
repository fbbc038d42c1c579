// Stand-in RPMS server: the wire level, the same as the broker client stand-in's (stubs/BMXNet/Wire.cs).
// A message is a 4-byte big-endian length and that many bytes of UTF-8 text. Request: VERB '\n' body;
// answer: "OK\n" body or "ERR\n" message. Tables: line 1 the columns as NAME:TYPE (T, I, N, D) joined
// by tabs, then one line per row, fields joined by tabs (\\ \t \n \r escaped, null as \0).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace RpmsServer
{
    internal static class Wire
    {
        public const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        public static void Send(Stream stream, string text)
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

        /// <summary>The next message, or null when the client has gone.</summary>
        public static string Receive(Stream stream)
        {
            byte[] head = Read(stream, 4);
            if (head == null)
            {
                return null;
            }
            int length = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
            byte[] body = Read(stream, length);
            return body == null ? null : Encoding.UTF8.GetString(body);
        }

        private static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }

        public static string WriteTable(DataTable table)
        {
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < table.Columns.Count; c++)
            {
                if (c > 0)
                {
                    sb.Append('\t');
                }
                sb.Append(table.Columns[c].ColumnName).Append(':').Append(TypeCode(table.Columns[c].DataType));
            }
            foreach (DataRow row in table.Rows)
            {
                sb.Append('\n');
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    if (c > 0)
                    {
                        sb.Append('\t');
                    }
                    sb.Append(Format(row[c]));
                }
            }
            return sb.ToString();
        }

        public static string TypeCode(Type type)
        {
            if (type == typeof(int)) return "I";
            if (type == typeof(decimal)) return "N";
            if (type == typeof(DateTime)) return "D";
            return "T";
        }

        public static Type TypeOf(string code)
        {
            switch (code)
            {
                case "I": return typeof(int);
                case "N": return typeof(decimal);
                case "D": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        public static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "\\0";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (value is IFormattable)
            {
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            return Escape(value.ToString());
        }

        public static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        public static string Unescape(string s)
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

        public static object Parse(string field, Type type)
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
    }
}
