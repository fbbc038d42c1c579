// Stand-in for the Infragistics WinForms suite: the grid's rows, cells, filters and selection in
// Infragistics.Win.UltraWinGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A row of the grid: one item of the bound list.</summary>
    public class UltraGridRow : ISelectableItem, IUIElementContextProvider
    {
        private readonly CellsCollection cells;
        private readonly Dictionary<UltraGridColumn, object> unboundValues = new Dictionary<UltraGridColumn, object>();
        private AppearanceBase appearance;
        private bool hidden;

        internal UltraGridRow(UltraGridBand band, object listObject, int listIndex)
        {
            Band = band;
            ListObject = listObject;
            ListIndex = listIndex;
            cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public object ListObject { get; internal set; }
        internal int ListIndex { get; set; }
        public CellsCollection Cells { get { return cells; } }
        public object Tag { get; set; }
        public int Height { get; set; }
        internal bool DataChanged { get; set; }

        internal UltraGridBase Grid { get { return Band.Grid; } }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Invalidate(); }
        }

        internal bool HasAppearance { get { return appearance != null; } }

        /// <summary>Index of the row in the grid's rows (sorted order).</summary>
        public int Index
        {
            get { return Grid == null ? -1 : Grid.Rows.IndexOf(this); }
        }

        /// <summary>Index of the row among the rows shown.</summary>
        public int VisibleIndex
        {
            get { return Grid == null ? -1 : Grid.DisplayedRows.IndexOf(this); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set
            {
                if (hidden == value)
                    return;
                hidden = value;
                if (Grid != null)
                    Grid.RowsVisibilityChanged();
            }
        }

        /// <summary>Whether the band's column filters leave the row out.</summary>
        public bool IsFilteredOut
        {
            get { return Grid != null && !Grid.Rows.ColumnFilters.RowPasses(this); }
        }

        public bool Selected
        {
            get { return Grid != null && Grid.Selected.Rows.Contains(this); }
            set
            {
                if (Grid == null || value == Selected)
                    return;
                if (value)
                    Grid.Selected.Rows.Add(this);
                else
                    Grid.Selected.Rows.Remove(this);
            }
        }

        public bool Activated
        {
            get { return Grid != null && Grid.ActiveRow == this; }
            set
            {
                if (value)
                    Activate();
                else if (Activated)
                    Grid.ActiveRow = null;
            }
        }

        /// <summary>Makes this the grid's active row; false when an event cancelled it.</summary>
        public bool Activate()
        {
            if (Grid == null)
                return false;
            Grid.ActiveRow = this;
            return Grid.ActiveRow == this;
        }

        public object GetCellValue(UltraGridColumn column)
        {
            column = Band.Columns.Resolve(column);
            if (column.Property != null)
                return ListObject == null ? null : column.Property.GetValue(ListObject);
            object v;
            return unboundValues.TryGetValue(column, out v) ? v : null;
        }

        public object GetCellValue(string columnKey)
        {
            return GetCellValue(Band.Columns[columnKey]);
        }

        public string GetCellText(UltraGridColumn column)
        {
            return Cells[column].Text;
        }

        internal void SetCellValue(UltraGridColumn column, object value)
        {
            column = Band.Columns.Resolve(column);
            if (column.Property != null)
            {
                if (ListObject == null)
                    return;
                if (value == null && column.Property.PropertyType.IsValueType && ListObject is DataRowView)
                    value = DBNull.Value;
                column.Property.SetValue(ListObject, value);
                IEditableObject editable = ListObject as IEditableObject;
                if (editable != null && Grid != null && Grid.UpdateMode != UpdateMode.OnUpdate)
                    editable.EndEdit();
            }
            else
            {
                unboundValues[column] = value;
            }
            DataChanged = true;
        }

        /// <summary>The next or previous row shown (null at either end).</summary>
        public UltraGridRow GetSibling(SiblingRow sibling)
        {
            if (Grid == null)
                return null;
            List<UltraGridRow> shown = Grid.DisplayedRows;
            int i = shown.IndexOf(this);
            switch (sibling)
            {
                case SiblingRow.First:
                    return shown.Count > 0 ? shown[0] : null;
                case SiblingRow.Last:
                    return shown.Count > 0 ? shown[shown.Count - 1] : null;
                case SiblingRow.Next:
                    return i >= 0 && i + 1 < shown.Count ? shown[i + 1] : null;
                default:
                    return i > 0 ? shown[i - 1] : null;
            }
        }

        /// <summary>Deletes the row from the bound list (asks the user first).</summary>
        public bool Delete()
        {
            return Delete(true);
        }

        public bool Delete(bool displayPrompt)
        {
            if (Grid == null)
                return false;
            return Grid.DeleteRows(new[] { this }, displayPrompt);
        }

        public void PerformAutoSize()
        {
            if (Grid != null)
                Grid.AutoSizeRow(this);
        }

        /// <summary>Commits the pending edit of the row to the bound list.</summary>
        public bool Update()
        {
            IEditableObject editable = ListObject as IEditableObject;
            if (editable != null)
                editable.EndEdit();
            DataChanged = false;
            if (Grid != null)
                Grid.OnRowUpdated(this);
            // Always returns true in this stub, even when nothing was committed. In Infragistics,
            // Update returns false when the update fails or is cancelled.
            return true;
        }

        public void RefreshSortPosition()
        {
            if (Grid != null)
                Grid.SortChanged(Band);
        }

        public void Refresh()
        {
            Invalidate();
        }

        internal void Invalidate()
        {
            if (Grid != null)
                Grid.InvalidateRow(this);
        }

        object IUIElementContextProvider.GetRelatedContext(Type type)
        {
            if (type.IsInstanceOfType(Band))
                return Band;
            return null;
        }

        public override string ToString()
        {
            return ListObject == null ? base.ToString() : ListObject.ToString();
        }
    }

    /// <summary>The value of one column in one row.</summary>
    public class UltraGridCell : ISelectableItem, IUIElementContextProvider
    {
        private AppearanceBase appearance;
        private Activation? activation;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Row.Band; } }
        public object Tag { get; set; }
        public ColumnStyle Style { get; set; }
        /// <summary>
        /// Here this is only a flag: setting it never adds the cell to a grid selection. In
        /// Infragistics, a cell's Selected stays in step with the grid's Selected.Cells collection.
        /// </summary>
        public bool Selected { get; set; }
        internal Infragistics.Win.IValueList ValueList { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Row.Invalidate(); }
        }

        internal bool HasAppearance { get { return appearance != null; } }

        public Activation Activation
        {
            get { return activation ?? Column.CellActivation; }
            set { activation = value; }
        }

        public object Value
        {
            get { return Row.GetCellValue(Column); }
            set { SetValue(value, false); }
        }

        /// <summary>Sets the value in the bound list, raising CellChange and AfterCellUpdate.</summary>
        public bool SetValue(object value, bool storeInUndoStatck)
        {
            UltraGridBase grid = Row.Grid;
            Row.SetCellValue(Column, value);
            if (grid != null)
                grid.OnCellUpdated(this);
            return true;
        }

        /// <summary>
        /// This stub ignores suppressErrorMessagePrompt. In Infragistics, the flag keeps the grid
        /// from showing its error message when the value is not valid.
        /// </summary>
        public bool SetValue(object value, bool storeInUndoStack, bool suppressErrorMessagePrompt)
        {
            return SetValue(value, storeInUndoStack);
        }

        /// <summary>The value list the cell shows its value with (its own, else its column's).</summary>
        public Infragistics.Win.IValueList ValueListResolved
        {
            get { return ValueList ?? Column.ValueList; }
        }

        public Infragistics.Win.EmbeddableEditorBase EditorResolved
        {
            get
            {
                Type t = Column.DataType;
                if (t == typeof(bool) || t == typeof(bool?) || Style == ColumnStyle.CheckBox || Column.Style == ColumnStyle.CheckBox)
                    return new CheckEditor();
                if (t == typeof(DateTime) || t == typeof(DateTime?))
                    return new DateTimeEditor();
                return new EditorWithText();
            }
        }

        /// <summary>The text shown: the value list's text, the formatted value or the null text.</summary>
        public string Text
        {
            get
            {
                if (Row.Grid != null && Row.Grid.IsEditingCell(this))
                    return Row.Grid.EditingText ?? FormatValue(Value);
                return FormatValue(Value);
            }
        }

        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return Column.NullText ?? string.Empty;
            Infragistics.Win.IValueList vl = ValueListResolved;
            if (vl != null && vl.ShouldDisplayText)
            {
                int index = -1;
                string text = vl.GetText(value, ref index);
                if (text != null)
                    return text;
            }
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(Column.Format))
            {
                try
                {
                    return f.ToString(Column.Format, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Makes this the grid's active cell; false when an event cancelled it.</summary>
        public bool Activate()
        {
            UltraGridBase grid = Row.Grid;
            if (grid == null)
                return false;
            grid.ActiveCell = this;
            return grid.ActiveCell == this;
        }

        object IUIElementContextProvider.GetRelatedContext(Type type)
        {
            if (type.IsInstanceOfType(Row))
                return Row;
            if (type.IsInstanceOfType(Column))
                return Column;
            if (type.IsInstanceOfType(Column.Header))
                return Column.Header;
            if (type.IsInstanceOfType(Band))
                return Band;
            return null;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count { get { return row.Band.Columns.Count; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                column = row.Band.Columns.Resolve(column);
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new UltraGridCell(row, column);
                    cells[column] = cell;
                }
                return cell;
            }
        }

        public UltraGridCell this[string key]
        {
            get { return this[row.Band.Columns[key]]; }
        }

        public UltraGridCell this[int index]
        {
            get { return this[row.Band.Columns[index]]; }
        }

        public bool Exists(string key)
        {
            return row.Band.Columns.Exists(key);
        }

        public int IndexOf(string key)
        {
            return row.Band.Columns.IndexOf(key);
        }

        public int IndexOf(UltraGridCell cell)
        {
            return row.Band.Columns.IndexOf(cell.Column);
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn c in row.Band.Columns)
                yield return this[c];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The grid's rows of band 0, in sorted order; filtered and hidden rows stay in it.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>, IList
    {
        private readonly UltraGridBase grid;
        private readonly ColumnFiltersCollection columnFilters;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();

        internal RowsCollection(UltraGridBase grid)
        {
            this.grid = grid;
            columnFilters = new ColumnFiltersCollection(grid);
        }

        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }
        public ColumnFiltersCollection ColumnFilters { get { return columnFilters; } }

        /// <summary>Number of rows shown (not hidden, not filtered out).</summary>
        public int VisibleRowCount { get { return grid.DisplayedRows.Count; } }

        public int FilteredInRowCount { get { return List.Count(r => columnFilters.RowPasses(r)); } }

        public UltraGridRow[] GetFilteredInNonGroupByRows()
        {
            return List.Where(r => columnFilters.RowPasses(r)).ToArray();
        }

        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            return List.FirstOrDefault(r => r.ListIndex == listIndex);
        }

        public int IndexOf(UltraGridRow row)
        {
            return List.IndexOf(row);
        }

        public bool Contains(UltraGridRow row)
        {
            return List.Contains(row);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }

        object IList.this[int index] { get { return List[index]; } set { throw new NotSupportedException(); } }
        bool IList.IsReadOnly { get { return true; } }
        bool IList.IsFixedSize { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return List.Contains(value as UltraGridRow); }
        int IList.IndexOf(object value) { return List.IndexOf(value as UltraGridRow); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)List).CopyTo(array, index); }
    }

    /// <summary>One condition of a column filter.</summary>
    public class FilterCondition
    {
        internal FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        internal UltraGridColumn Column { get; set; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        internal object CompareValue { get; set; }

        /// <summary>Whether the row's value in the column meets the condition.</summary>
        internal bool MeetsCriteria(UltraGridRow row)
        {
            object value = row.GetCellValue(Column);
            string text = row.Cells[Column].Text ?? string.Empty;
            string compareText = CompareValue == null || CompareValue is DBNull ? string.Empty : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            int cmp = Compare(value, text, CompareValue, compareText);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return cmp == 0;
                case FilterComparisionOperator.NotEquals: return cmp != 0;
                case FilterComparisionOperator.LessThan: return cmp < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return cmp <= 0;
                case FilterComparisionOperator.GreaterThan: return cmp > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return cmp >= 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(compareText, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Contains: return text.IndexOf(compareText, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.Like: return LikeMatch(text, compareText);
                default: return true;
            }
        }

        private int Compare(object value, string text, object compareValue, string compareText)
        {
            if (Column.RowFilterComparer != null)
                return Column.RowFilterComparer.Compare(value, compareValue);
            bool valueEmpty = value == null || value is DBNull;
            bool compareEmpty = compareValue == null || compareValue is DBNull || (compareValue is string && (string)compareValue == string.Empty);
            if (valueEmpty || compareEmpty)
                return valueEmpty && compareEmpty ? 0 : (valueEmpty ? -1 : 1);
            if (value.GetType() == compareValue.GetType() && value is IComparable)
                return ((IComparable)value).CompareTo(compareValue);
            if (value is IComparable && !(value is string))
            {
                try
                {
                    object converted = Convert.ChangeType(compareValue, value.GetType(), CultureInfo.CurrentCulture);
                    return ((IComparable)value).CompareTo(converted);
                }
                catch (Exception)
                {
                }
            }
            if (string.Equals(Convert.ToString(value, CultureInfo.CurrentCulture), compareText, StringComparison.CurrentCultureIgnoreCase))
                return 0;
            return string.Compare(text, compareText, StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool LikeMatch(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly List<FilterCondition> conditions = new List<FilterCondition>();
        private readonly ColumnFilter filter;

        internal FilterConditionsCollection(ColumnFilter filter)
        {
            this.filter = filter;
        }

        public int Count { get { return conditions.Count; } }
        public FilterCondition this[int index] { get { return conditions[index]; } }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            return Add(new FilterCondition(comparisionOperator, compareValue));
        }

        private FilterCondition Add(FilterCondition condition)
        {
            condition.Column = filter.Column;
            conditions.Add(condition);
            filter.Changed();
            return condition;
        }

        public void Remove(FilterCondition condition)
        {
            conditions.Remove(condition);
            filter.Changed();
        }

        public void Clear()
        {
            conditions.Clear();
            filter.Changed();
        }

        public IEnumerator<FilterCondition> GetEnumerator() { return conditions.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return conditions.GetEnumerator(); }
    }

    /// <summary>The filter on one column: its conditions joined by And or Or.</summary>
    public class ColumnFilter
    {
        private readonly FilterConditionsCollection conditions;
        private FilterLogicalOperator logicalOperator;

        internal ColumnFilter(UltraGridColumn column, ColumnFiltersCollection owner)
        {
            Column = column;
            Owner = owner;
            conditions = new FilterConditionsCollection(this);
        }

        internal ColumnFiltersCollection Owner { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public FilterConditionsCollection FilterConditions { get { return conditions; } }

        public FilterLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set { logicalOperator = value; Changed(); }
        }

        internal bool RowPasses(UltraGridRow row)
        {
            if (conditions.Count == 0)
                return true;
            if (logicalOperator == FilterLogicalOperator.Or)
                return conditions.Any(c => c.MeetsCriteria(row));
            return conditions.All(c => c.MeetsCriteria(row));
        }

        internal void Changed()
        {
            Owner.FilterChanged(this);
        }
    }

    /// <summary>The column filters of the grid's rows.</summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBase grid;
        private readonly Dictionary<UltraGridColumn, ColumnFilter> filters = new Dictionary<UltraGridColumn, ColumnFilter>();

        internal ColumnFiltersCollection(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public int Count { get { return filters.Count; } }

        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                ColumnFilter f;
                if (!filters.TryGetValue(column, out f))
                {
                    f = new ColumnFilter(column, this);
                    filters[column] = f;
                }
                return f;
            }
        }

        public ColumnFilter this[string columnKey]
        {
            get { return this[grid.DisplayLayout.Bands[0].Columns[columnKey]]; }
        }

        public int IndexOf(ColumnFilter filter)
        {
            return filters.Values.ToList().IndexOf(filter);
        }

        public int IndexOf(string columnKey)
        {
            return filters.Keys.ToList().FindIndex(c => string.Equals(c.Key, columnKey, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Removes every condition of every column.</summary>
        public void ClearAllFilters()
        {
            bool any = filters.Values.Any(f => f.FilterConditions.Count > 0);
            filters.Clear();
            if (any)
                grid.FiltersChanged(null);
        }

        internal bool RowPasses(UltraGridRow row)
        {
            foreach (ColumnFilter f in filters.Values)
            {
                if (f.Column.Band != row.Band || !row.Band.Columns.Contains(f.Column))
                    continue;
                if (!f.RowPasses(row))
                    return false;
            }
            return true;
        }

        internal void FilterChanged(ColumnFilter filter)
        {
            grid.FiltersChanged(filter);
        }

        public IEnumerator<ColumnFilter> GetEnumerator() { return filters.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return filters.Values.GetEnumerator(); }
    }

    /// <summary>The selected rows of the grid, in the order they were selected.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, ICollection
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }

        public bool Contains(UltraGridRow row)
        {
            return rows.Contains(row);
        }

        public int IndexOf(UltraGridRow row)
        {
            return rows.IndexOf(row);
        }

        public void Add(UltraGridRow row)
        {
            if (row == null || rows.Contains(row))
                return;
            rows.Add(row);
            grid.SelectionChangedByCode();
        }

        public void AddRange(UltraGridRow[] newRows)
        {
            bool changed = false;
            foreach (UltraGridRow r in newRows)
            {
                if (r != null && !rows.Contains(r))
                {
                    rows.Add(r);
                    changed = true;
                }
            }
            if (changed)
                grid.SelectionChangedByCode();
        }

        /// <summary>
        /// This stub ignores both flags. Rows keep the order they were given in, and
        /// SelectionChangedByCode is still called whenever a row is added. In Infragistics,
        /// ensureRowsOrdered puts the added rows in grid order, and fireSelectionChangeEvent set to
        /// false suppresses the selection change events.
        /// </summary>
        public void AddRange(UltraGridRow[] newRows, bool ensureRowsOrdered, bool fireSelectionChangeEvent)
        {
            AddRange(newRows);
        }

        public void Remove(UltraGridRow row)
        {
            if (rows.Remove(row))
                grid.SelectionChangedByCode();
        }

        public void Clear()
        {
            if (rows.Count == 0)
                return;
            rows.Clear();
            grid.SelectionChangedByCode();
        }

        public UltraGridRow[] All
        {
            get { return rows.ToArray(); }
        }

        internal void SetFromView(IEnumerable<UltraGridRow> newRows)
        {
            rows.Clear();
            rows.AddRange(newRows);
        }

        internal void RemoveMissing(ICollection<UltraGridRow> present)
        {
            rows.RemoveAll(r => !present.Contains(r));
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)rows).CopyTo(array, index); }
    }

    /// <summary>What is selected in the grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; private set; }
    }
}
