// Stand-in RPMS server: the writing side of the table format. Framing, and reading tables and data
// files, are the broker client stand-in's (stubs/BMXNet/Wire.cs, BMXNetLib), which describes the format.
using System;
using System.Data;
using System.Globalization;
using System.Text;
using BMXNet;

namespace RpmsServer
{
    internal static class Wire
    {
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

        public static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "\\0";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(BMXNetLib.DateFormat, CultureInfo.InvariantCulture);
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
    }
}
