// Stand-in RPMS server: the site's data, one table per text file under data/ (sub folders allowed; the
// table's name is its path without ".txt", e.g. "users" or "tables/TABS"). Line 1 holds the column names,
// each optionally typed as NAME:I (Int32), NAME:N (Decimal), NAME:D (DateTime, yyyy-MM-ddTHH:mm:ss);
// the other lines are rows. Fields are joined by tabs, with \\ \t \n \r escaped and \0 for no value.
// Changed tables are written back when the server was started with a data folder. The site's rows are dated
// DAYS_AGO days before today, or in a date column as days from today with the time, as FileMan takes them
// (T-8@14:05, T+2); a row saved through iCare also keeps its date (DATE), from which its DAYS_AGO is
// counted, so that it does not move when the day turns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using BMXNet;

namespace RpmsServer
{
    internal sealed class DataStore
    {
        private readonly Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private readonly string _saveFolder;

        /// <summary>Loads the tables of dataFolder when given (seeding it from defaultFolder when it holds no
        /// data yet) and saves changes there; without a data folder the defaults load and changes stay in memory.</summary>
        public DataStore(string defaultFolder, string dataFolder)
        {
            string loadFolder = defaultFolder;
            if (!string.IsNullOrEmpty(dataFolder))
            {
                if (!File.Exists(Path.Combine(dataFolder, "users.txt")))
                {
                    Copy(defaultFolder, dataFolder);
                }
                loadFolder = dataFolder;
                _saveFolder = dataFolder;
            }
            foreach (string file in Directory.GetFiles(loadFolder, "*.txt", SearchOption.AllDirectories))
            {
                string name = file.Substring(loadFolder.Length).TrimStart('/', '\\');
                name = name.Substring(0, name.Length - 4).Replace('\\', '/');
                _tables[name] = Load(file, name);
            }
        }

        private static void Copy(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*.txt", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, file.Substring(from.Length).TrimStart('/', '\\'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        public bool Has(string name)
        {
            return _tables.ContainsKey(name);
        }

        /// <summary>The stored table itself (changes to it are kept in memory; call Save to write them).</summary>
        public DataTable Table(string name)
        {
            DataTable table;
            if (!_tables.TryGetValue(name, out table))
            {
                throw new InvalidOperationException("The site data has no table " + name + ".");
            }
            if (table.Columns.Contains("DATE") && table.Columns.Contains("DAYS_AGO"))
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row["DATE"] == DBNull.Value)
                    {
                        continue;
                    }
                    int daysAgo = (DateTime.Today - ((DateTime)row["DATE"]).Date).Days;
                    if (!row["DAYS_AGO"].Equals(daysAgo))
                    {
                        row["DAYS_AGO"] = daysAgo;
                    }
                }
            }
            return table;
        }

        public void Save(string name)
        {
            if (_saveFolder == null)
            {
                return;
            }
            DataTable table = Table(name);
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < table.Columns.Count; c++)
            {
                DataColumn column = table.Columns[c];
                sb.Append(c > 0 ? "\t" : "").Append(column.ColumnName);
                if (column.DataType != typeof(string))
                {
                    sb.Append(':').Append(Wire.TypeCode(column.DataType));
                }
            }
            sb.Append('\n');
            foreach (DataRow row in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    sb.Append(c > 0 ? "\t" : "").Append(Wire.Format(row[c]));
                }
                sb.Append('\n');
            }
            string path = Path.Combine(_saveFolder, name + ".txt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        private static DataTable Load(string file, string name)
        {
            string[] lines = File.ReadAllText(file, Encoding.UTF8).Replace("\r\n", "\n").Split('\n');
            DataTable table = new DataTable(name);
            foreach (string spec in lines[0].Split('\t'))
            {
                int colon = spec.LastIndexOf(':');
                bool typed = colon > 0 && colon == spec.Length - 2;
                table.Columns.Add(typed ? spec.Substring(0, colon) : spec, typed ? BMXNetLib.TypeOf(spec.Substring(colon + 1)) : typeof(string));
            }
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0 || lines[i].StartsWith("#"))
                {
                    continue;
                }
                string[] fields = lines[i].Split('\t');
                DataRow row = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    string field = c < fields.Length ? fields[c] : "";
                    string[] day = table.Columns[c].DataType == typeof(DateTime) && field.StartsWith("T") ? field.Substring(1).Split('@') : null;
                    row[c] = day == null ? BMXNetLib.Decode(field, table.Columns[c].DataType)
                        : DateTime.Today.AddDays(int.Parse(day[0], CultureInfo.InvariantCulture)).Add(day.Length > 1 ? TimeSpan.Parse(day[1], CultureInfo.InvariantCulture) : TimeSpan.Zero);
                }
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }
    }
}
