// Stand-in for the Infragistics WinForms suite: Infragistics.Win.UltraWinDataSource (a component that holds
// designer-made columns and rows and serves them to a grid as a list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        private Type dataType = typeof(string);
        private DefaultableBoolean readOnly;

        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        internal UltraDataBand Band { get; set; }

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value ?? typeof(string); if (Band != null) Band.Owner.ColumnChanged(this); }
        }

        public DefaultableBoolean ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (Band != null) Band.Owner.ColumnChanged(this); }
        }

    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();
        private readonly UltraDataBand band;

        internal UltraDataColumnsCollection(UltraDataBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }
        public UltraDataColumn this[int index] { get { return columns[index]; } }
        public UltraDataColumn this[string key] { get { return columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn c = new UltraDataColumn(key);
            c.DataType = dataType;
            Add(c);
            return c;
        }

        private void Add(UltraDataColumn column)
        {
            column.Band = band;
            columns.Add(column);
            band.Owner.ColumnAdded(column);
        }

        public void AddRange(object[] newColumns)
        {
            foreach (object o in newColumns)
            {
                UltraDataColumn c = o as UltraDataColumn;
                if (c != null)
                    Add(c);
            }
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner)
        {
            Owner = owner;
            Columns = new UltraDataColumnsCollection(this);
        }

        internal UltraDataSource Owner { get; private set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public string Key { get; set; } = "Band 0";
    }

    /// <summary>A row given as pairs of column key and value.</summary>
    public class UltraDataRow
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public UltraDataRow()
        {
        }

        public UltraDataRow(object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                values[Convert.ToString(keysAndValues[i])] = keysAndValues[i + 1];
        }

        internal DataRow Row { get; set; }

        internal object ValueOf(string key)
        {
            object v;
            return values.TryGetValue(key, out v) ? v : null;
        }

        internal IEnumerable<KeyValuePair<string, object>> Values { get { return values; } }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly List<UltraDataRow> rows = new List<UltraDataRow>();
        private readonly UltraDataSource owner;

        internal UltraDataRowsCollection(UltraDataSource owner)
        {
            this.owner = owner;
        }

        public int Count { get { return rows.Count; } }
        public UltraDataRow this[int index] { get { return rows[index]; } }

        public UltraDataRow Add()
        {
            UltraDataRow row = new UltraDataRow();
            Add(row);
            return row;
        }

        /// <summary>
        /// This stub reads the array as alternating column key and value, and drops an odd last
        /// element. Infragistics takes the array as the cell values in column order.
        /// </summary>
        public UltraDataRow Add(object[] keysAndValues)
        {
            UltraDataRow row = new UltraDataRow(keysAndValues);
            Add(row);
            return row;
        }

        private void Add(UltraDataRow row)
        {
            rows.Add(row);
            owner.RowAdded(row);
        }

        public void AddRange(object[] newRows)
        {
            foreach (object o in newRows)
            {
                UltraDataRow r = o as UltraDataRow;
                if (r != null)
                    Add(r);
            }
        }

        public void Clear()
        {
            rows.Clear();
            owner.RowsCleared();
        }

        public IEnumerator<UltraDataRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
    }

    /// <summary>Holds columns and rows and hands them to a bound grid as a table.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable table = new DataTable("Band 0");

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraDataSource()
        {
            Band = new UltraDataBand(this);
            Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            return table.DefaultView;
        }

        internal void ColumnAdded(UltraDataColumn column)
        {
            if (!table.Columns.Contains(column.Key))
                table.Columns.Add(column.Key, column.DataType);
            ColumnChanged(column);
            foreach (UltraDataRow row in Rows)
            {
                if (row.Row != null)
                    row.Row[column.Key] = ToColumnValue(column.DataType, row.ValueOf(column.Key));
            }
        }

        internal void ColumnChanged(UltraDataColumn column)
        {
            DataColumn dc = table.Columns[column.Key];
            if (dc == null)
                return;
            if (dc.DataType != column.DataType && table.Rows.Count == 0)
                dc.DataType = column.DataType;
            dc.ReadOnly = column.ReadOnly == DefaultableBoolean.True;
        }

        internal void RowAdded(UltraDataRow row)
        {
            DataRow dr = table.NewRow();
            foreach (KeyValuePair<string, object> kv in row.Values)
            {
                if (table.Columns.Contains(kv.Key))
                    dr[kv.Key] = ToColumnValue(table.Columns[kv.Key].DataType, kv.Value);
            }
            table.Rows.Add(dr);
            row.Row = dr;
        }

        internal void RowsCleared()
        {
            table.Rows.Clear();
        }

        private static object ToColumnValue(Type type, object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            if (type.IsInstanceOfType(value))
                return value;
            try
            {
                return Convert.ChangeType(value, type);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }
    }
}
