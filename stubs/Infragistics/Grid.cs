// Stand-in for the Infragistics WinForms suite: the grid controls of Infragistics.Win.UltraWinGrid
// (UltraGridBase, UltraGrid, UltraDropDown, UltraCombo, the grid's UI elements and event manager).
// The grid binds a DataTable/DataView/DataSet (or any list), keeps its own model of bands, columns, rows,
// sort, filters, selection and active row, and shows it in a DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Turns the grid's events on and off.</summary>
    public class GridEventManager
    {
        private readonly HashSet<GridEventIds> disabled = new HashSet<GridEventIds>();

        /// <summary>
        /// Only some events check this manager in this stub: InitializeRow, BeforeEnterEditMode,
        /// BeforeCellActivate, AfterSelectChange, AfterCellUpdate, CellChange, AfterEnterEditMode
        /// and BeforePerformAction. Disabling any other id changes nothing here, while the
        /// library's manager can turn off each event it names.
        /// </summary>
        public void SetEnabled(GridEventIds eventId, bool enabled)
        {
            if (enabled)
                disabled.Remove(eventId);
            else
                disabled.Add(eventId);
        }

        internal bool IsEnabled(GridEventIds eventId)
        {
            return !disabled.Contains(eventId);
        }
    }

    /// <summary>The DataGridView the grid shows its rows in.</summary>
    internal class GridView : DataGridView
    {
        public GridView()
        {
            DoubleBuffered = true;
        }

        /// <summary>Whether a mouse or key action of the user is being handled (only these change the grid's selection and active row).</summary>
        public bool InUserAction
        {
            get { return userAction > 0; }
        }

        private int userAction;

        /// <summary>Raised when the outermost mouse or key action of the user has been handled.</summary>
        public event EventHandler UserActionEnded;

        private void Begin()
        {
            userAction++;
        }

        private void End()
        {
            userAction--;
            if (userAction == 0)
                UserActionEnded?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Begin();
            try { base.OnMouseDown(e); }
            finally { End(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Begin();
            try { base.OnMouseUp(e); }
            finally { End(); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Begin();
            try { base.OnMouseMove(e); }
            finally { End(); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Begin();
            try { base.OnKeyDown(e); }
            finally { End(); }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Begin();
            try { return base.ProcessCmdKey(ref msg, keyData); }
            finally { End(); }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            Begin();
            try { return base.ProcessDataGridViewKey(e); }
            finally { End(); }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            UltraGridBase grid = Parent as UltraGridBase;
            if (grid != null && (keyData & Keys.KeyCode) == Keys.Tab && grid.DisplayLayout.TabNavigation == TabNavigation.NextControl && !IsCurrentCellInEditMode)
                return grid.SelectNextFromGrid((keyData & Keys.Shift) == 0);
            Begin();
            try { return base.ProcessDialogKey(keyData); }
            finally { End(); }
        }
    }

    /// <summary>The element of the whole grid; hit testing asks the DataGridView what is under a point.</summary>
    public class UltraGridUIElement : UIElement
    {
        private readonly UltraGridBase grid;

        internal UltraGridUIElement(UltraGridBase grid)
            : base(null)
        {
            this.grid = grid;
            Control = grid;
        }

        public override UIElement ElementFromPoint(Point point)
        {
            Rect = grid.ClientRectangle;
            ChildElements.Clear();
            if (!Rect.Contains(point))
                return null;
            return grid.ElementAt(this, point) ?? this;
        }
    }

    public class DataAreaUIElement : UIElement
    {
        public DataAreaUIElement(UIElement parent) : base(parent) { }
    }

    public class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent) : base(parent) { }
    }

    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent) : base(parent) { }
    }

    public class MergedCellUIElement : UIElement
    {
        public MergedCellUIElement(UIElement parent) : base(parent) { }
    }

    public class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent) : base(parent) { }
    }

    public class BandHeadersUIElement : UIElement
    {
        public BandHeadersUIElement(UIElement parent) : base(parent) { }
    }

    public class RowSelectorUIElement : UIElement
    {
        public RowSelectorUIElement(UIElement parent) : base(parent) { }
    }

    public class FixedHeaderIndicatorUIElement : UIElement
    {
        public FixedHeaderIndicatorUIElement(UIElement parent) : base(parent) { }
    }

    public class FilterDropDownButtonUIElement : UIElement
    {
        public FilterDropDownButtonUIElement(UIElement parent) : base(parent) { }
    }

    public class FilterCellUIElement : UIElement
    {
        public FilterCellUIElement(UIElement parent) : base(parent) { }
    }

    public class CaptionAreaUIElement : UIElement
    {
        public CaptionAreaUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>The common part of the grid, the drop down and the combo.</summary>
    [DefaultEvent("InitializeLayout")]
    public class UltraGridBase : Control, ISupportInitialize
    {
        internal readonly GridView view;
        private UltraGridLayout displayLayout;
        private readonly RowsCollection rows;
        private readonly Selected selected;
        private readonly LayoutsCollection layouts;
        private readonly GridEventManager eventManager = new GridEventManager();
        private readonly UltraGridUIElement rootElement;

        private object dataSource;
        private string dataMember = string.Empty;
        private IList boundList;
        private IBindingList bindingList;
        private CurrencyManager currency;
        private readonly Dictionary<object, UltraGridRow> rowByKey = new Dictionary<object, UltraGridRow>();
        private List<UltraGridRow> displayed = new List<UltraGridRow>();
        private List<UltraGridColumn> shownColumns = new List<UltraGridColumn>();

        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private UltraGridCell activationCancelledCell;

        private int syncing;
        private int initializing;
        private bool listDirty;
        private bool syncScheduled;
        private bool inSelectChange;
        private readonly HashSet<UltraGridRow> rowsInInitialize = new HashSet<UltraGridRow>();
        private UIElement lastEntered;

        public UltraGridBase()
        {
            rows = new RowsCollection(this);
            selected = new Selected(this);
            layouts = new LayoutsCollection(this);
            displayLayout = new UltraGridLayout(this);
            rootElement = new UltraGridUIElement(this);
            UpdateMode = UpdateMode.OnRowChange;

            view = new GridView();
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = true;
            view.AllowUserToResizeRows = false;
            view.AllowUserToOrderColumns = true;
            view.RowHeadersWidth = 24;
            // The view always selects whole rows, so this stub has no cell or column selection,
            // unlike the library's grid, which can also select single cells and whole columns.
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.MultiSelect = true;
            view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            view.BackgroundColor = SystemColors.Window;
            view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.CellPainting += View_CellPainting;
            view.SelectionChanged += View_SelectionChanged;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellClick += View_CellClick;
            view.CellContentClick += View_CellContentClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.MouseMove += View_MouseMoveOverElements;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.EditingControlShowing += View_EditingControlShowing;
            view.UserDeletingRow += View_UserDeletingRow;
            view.UserActionEnded += View_UserActionEnded;
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.MouseEnter += (s, e) => OnMouseEnter(e);
            view.MouseLeave += View_MouseLeave;
            view.MouseHover += (s, e) => OnMouseHover(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
            view.GiveFeedback += (s, e) => OnGiveFeedback(e);
            view.QueryContinueDrag += (s, e) => OnQueryContinueDrag(e);
            Controls.Add(view);
            Size = new Size(300, 150);
        }

        // ------------------------------------------------------------------ properties

        public UltraGridLayout DisplayLayout
        {
            get { return displayLayout; }
        }

        public RowsCollection Rows
        {
            get { return rows; }
        }

        public Selected Selected
        {
            get { return selected; }
        }

        public LayoutsCollection Layouts
        {
            get { return layouts; }
        }

        public GridEventManager EventManager
        {
            get { return eventManager; }
        }

        /// <summary>
        /// UpdateMode is read only when the active row changes, where any mode but OnUpdate commits
        /// the row. So a mode such as OnCellChange does not commit on leaving a cell here, as it
        /// does in the library.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public ImageList ImageList { get; set; }
        /// <summary>
        /// Stored only. Nothing in this stub reads it, so the grid looks the same whatever is set,
        /// while the library's grid draws with or without the system's visual themes by this
        /// setting.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>The rows shown: not hidden and not filtered out, in sorted order.</summary>
        internal List<UltraGridRow> DisplayedRows
        {
            get { return displayed; }
        }

        internal UIElement RootElement
        {
            get { return rootElement; }
        }

        internal string EditingText
        {
            get
            {
                Control ec = view.EditingControl;
                return ec != null ? ec.Text : view.CurrentCell is DataGridViewCheckBoxCell check ? check.EditedFormattedValue.ToString() : null;
            }
        }

        public new bool Focused
        {
            get { return ContainsFocus; }
        }

        // ------------------------------------------------------------------ data binding

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { SetDataBinding(value, dataMember, false); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { SetDataBinding(dataSource, value, false); }
        }

        /// <summary>Binds the list: columns by field name, InitializeLayout, then InitializeRow for each row.</summary>
        private void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            if (initDepth > 0)
            {
                // Inside the designer's BeginInit/EndInit the binding waits for EndInit, when the events are wired.
                this.dataSource = dataSource;
                this.dataMember = dataMember ?? string.Empty;
                bindingDeferred = true;
                return;
            }
            if (bindingList != null)
                bindingList.ListChanged -= BindingList_ListChanged;
            if (currency != null)
                currency.PositionChanged -= Currency_PositionChanged;
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            boundList = null;
            bindingList = null;

            if (dataSource != null)
            {
                DataSet ds = dataSource as DataSet;
                if (ds != null && string.IsNullOrEmpty(this.dataMember) && ds.Tables.Count > 0)
                    boundList = ds.Tables[0].DefaultView;
                else
                    boundList = ListBindingHelper.GetList(dataSource, this.dataMember) as IList;
                if (boundList == null)
                {
                    IEnumerable en = ListBindingHelper.GetList(dataSource, this.dataMember) as IEnumerable;
                    boundList = en == null ? new ArrayList() : new ArrayList(en.Cast<object>().ToArray());
                }
                bindingList = boundList as IBindingList;
                if (bindingList != null)
                    bindingList.ListChanged += BindingList_ListChanged;
            }
            currency = dataSource is ICurrencyManagerProvider ? ((ICurrencyManagerProvider)dataSource).CurrencyManager : null;
            if (currency != null)
                currency.PositionChanged += Currency_PositionChanged;

            UltraGridBand band = displayLayout.EnsureBand0();
            PropertyDescriptorCollection props = boundList == null ? new PropertyDescriptorCollection(new PropertyDescriptor[0]) :
                ListBindingHelper.GetListItemProperties(boundList);
            DataView dv = boundList as DataView;
            if (dv != null && dv.Table != null && !string.IsNullOrEmpty(dv.Table.TableName) && !band.IsBound && band.Key == "Band 0")
                band.Key = dv.Table.TableName;
            band.IsBound = boundList != null;

            foreach (UltraGridColumn c in band.Columns.ToList())
                c.Property = null;
            foreach (PropertyDescriptor pd in props)
            {
                // Properties holding lists, other than byte arrays, become neither a column nor a
                // child band. This stub shows only the first band's rows, where the library's grid
                // shows such child lists, for example a DataSet relation, as child bands under
                // each row.
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[]))
                    continue;
                UltraGridColumn column = band.Columns.Find(pd.Name);
                if (column == null)
                {
                    column = new UltraGridColumn(pd.Name);
                    column.Hidden = hideNewColumns;
                    band.Columns.AddColumn(column);
                }
                column.Property = pd;
            }
            if (boundList != null)
            {
                foreach (UltraGridColumn c in band.Columns.ToList())
                {
                    if (c.Property == null && !c.IsUnbound)
                        band.Columns.RemoveInternal(c);
                }
            }

            rowByKey.Clear();
            rows.List.Clear();
            // The rows of the list left go too, before InitializeRow handlers size columns over the displayed rows.
            displayed.Clear();
            selected.Rows.SetFromView(new UltraGridRow[0]);
            activeRow = null;
            activeCell = null;

            initializing++;
            try
            {
                OnInitializeLayout(new InitializeLayoutEventArgs(displayLayout));
            }
            finally
            {
                initializing--;
            }
            RebuildRows();
            // As with a currency manager at position 0, the first row of the list becomes the active row.
            if (activeRow == null)
                activeRow = rows.List.FirstOrDefault(r => r.ListIndex == 0);
        }

        /// <summary>The binding source's current row becomes the active row, as its position follows the active row.</summary>
        private void Currency_PositionChanged(object sender, EventArgs e)
        {
            UltraGridRow row = rows.List.FirstOrDefault(r => r.ListIndex == currency.Position);
            if (row == null || row == activeRow)
                return;
            activeRow = row;
            activeCell = null;
            ScheduleSync();
        }

        private static object KeyOf(object item)
        {
            DataRowView drv = item as DataRowView;
            return drv != null ? (object)drv.Row : item;
        }

        /// <summary>Makes the rows again from the bound list: rows already known keep their identity; new ones get InitializeRow.</summary>
        private void RebuildRows()
        {
            listDirty = false;
            List<UltraGridRow> newRows = new List<UltraGridRow>();
            List<UltraGridRow> created = new List<UltraGridRow>();
            UltraGridBand band = displayLayout.EnsureBand0();
            Dictionary<object, UltraGridRow> keep = new Dictionary<object, UltraGridRow>();
            if (boundList != null)
            {
                for (int i = 0; i < boundList.Count; i++)
                {
                    object item = boundList[i];
                    object key = KeyOf(item) ?? i;
                    UltraGridRow row;
                    if (!rowByKey.TryGetValue(key, out row) || row.Band != band || keep.ContainsKey(key))
                    {
                        row = new UltraGridRow(band, item, i);
                        created.Add(row);
                    }
                    row.ListObject = item;
                    row.ListIndex = i;
                    keep[key] = row;
                    newRows.Add(row);
                }
            }
            rowByKey.Clear();
            foreach (KeyValuePair<object, UltraGridRow> kv in keep)
                rowByKey[kv.Key] = kv.Value;
            rows.List.Clear();
            rows.List.AddRange(newRows);

            HashSet<UltraGridRow> present = new HashSet<UltraGridRow>(newRows);
            selected.Rows.RemoveMissing(present);
            if (activeRow != null && !present.Contains(activeRow))
            {
                activeRow = null;
                activeCell = null;
            }

            // The rows are shown while InitializeRow runs, so a column auto-sized there measures them.
            UpdateDisplayed();
            initializing++;
            try
            {
                foreach (UltraGridRow row in created)
                    FireInitializeRow(row, false);
            }
            finally
            {
                initializing--;
            }
            SortRows();
            UpdateDisplayed();
            ScheduleSync();
        }

        private void BindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (initializing > 0)
            {
                if (e.ListChangedType != ListChangedType.ItemChanged)
                    listDirty = true;
                ScheduleSync();
                return;
            }
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && boundList != null && e.NewIndex < boundList.Count)
                    {
                        UltraGridRow row;
                        if (rowByKey.TryGetValue(KeyOf(boundList[e.NewIndex]) ?? e.NewIndex, out row))
                        {
                            FireInitializeRow(row, true);
                            row.Invalidate();
                            return;
                        }
                    }
                    RebuildRows();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    SetDataBinding(dataSource, dataMember, false);
                    break;
                default:
                    RebuildRows();
                    break;
            }
        }

        internal void FireInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (!eventManager.IsEnabled(GridEventIds.InitializeRow) || rowsInInitialize.Contains(row))
                return;
            rowsInInitialize.Add(row);
            initializing++;
            try
            {
                OnInitializeRow(new InitializeRowEventArgs(row, reInitialize));
            }
            finally
            {
                initializing--;
                rowsInInitialize.Remove(row);
            }
            if (initializing == 0 && listDirty)
                RebuildRows();
        }

        // ------------------------------------------------------------------ sort, filter, visibility

        /// <summary>Orders the rows by the band's sorted columns (stable; a column's SortComparer compares cells).</summary>
        private void SortRows()
        {
            UltraGridBand band = displayLayout.EnsureBand0();
            List<UltraGridColumn> sortCols = band.SortedColumns.ToList();
            List<UltraGridRow> list = rows.List.OrderBy(r => r.ListIndex).ToList();
            if (sortCols.Count > 0)
            {
                Comparison<UltraGridRow> cmp = (x, y) =>
                {
                    foreach (UltraGridColumn c in sortCols)
                    {
                        int r = c.SortComparer != null ? c.SortComparer.Compare(x.Cells[c], y.Cells[c]) : CompareValues(x.GetCellValue(c), y.GetCellValue(c));
                        if (band.SortedColumns.IsDescending(c))
                            r = -r;
                        if (r != 0)
                            return r;
                    }
                    return x.ListIndex.CompareTo(y.ListIndex);
                };
                list.Sort(cmp);
            }
            rows.List.Clear();
            rows.List.AddRange(list);
        }

        internal static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a is DBNull;
            bool bNull = b == null || b is DBNull;
            if (aNull || bNull)
                return aNull == bNull ? 0 : (aNull ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                if (a is string)
                    return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private void UpdateDisplayed()
        {
            displayed = rows.List.Where(r => !r.Hidden && rows.ColumnFilters.RowPasses(r)).ToList();
        }

        internal void SortChanged(UltraGridBand band)
        {
            SortRows();
            UpdateDisplayed();
            ScheduleSync();
        }

        internal void FiltersChanged(ColumnFilter filter)
        {
            UpdateDisplayed();
            ScheduleSync();
        }

        internal void RowsVisibilityChanged()
        {
            UpdateDisplayed();
            ScheduleSync();
        }

        internal void LayoutChanged()
        {
            ScheduleSync();
        }

        internal void InvalidateRow(UltraGridRow row)
        {
            int i = displayed.IndexOf(row);
            if (i >= 0 && i < view.RowCount && syncScheduled == false)
                view.InvalidateRow(i);
        }

        // ------------------------------------------------------------------ showing the model in the view

        private void ScheduleSync()
        {
            if (syncScheduled)
                return;
            syncScheduled = true;
            if (IsHandleCreated && !IsDisposed)
            {
                try
                {
                    BeginInvoke((MethodInvoker)SyncView);
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            syncScheduled = true;
            SyncView();
        }

        /// <summary>Shows the current columns, rows, sort glyphs, selection and active cell in the view.</summary>
        internal void SyncView()
        {
            if (listDirty && initializing == 0)
                RebuildRows();
            syncScheduled = false;
            syncing++;
            try
            {
                UltraGridBand band = displayLayout.EnsureBand0();
                UltraGridOverride ov = displayLayout.Override;
                List<UltraGridColumn> cols = band.Columns.OrderedVisible();
                bool rebuildColumns = cols.Count != view.Columns.Count;
                for (int i = 0; !rebuildColumns && i < cols.Count; i++)
                {
                    DataGridViewColumn dc = view.Columns[i];
                    if (dc.Tag != cols[i] || dc.GetType() != ViewColumnType(cols[i]))
                        rebuildColumns = true;
                }
                if (rebuildColumns)
                {
                    view.RowCount = 0;
                    view.Columns.Clear();
                    foreach (UltraGridColumn c in cols)
                    {
                        DataGridViewColumn dc = (DataGridViewColumn)Activator.CreateInstance(ViewColumnType(c));
                        dc.Tag = c;
                        dc.Name = c.Key;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        view.Columns.Add(dc);
                    }
                }
                shownColumns = cols;

                bool allowUpdate = (band.OverrideOrNull != null && band.Override.AllowUpdate != DefaultableBoolean.Default ? band.Override.AllowUpdate : ov.AllowUpdate) != DefaultableBoolean.False;
                view.ReadOnly = !allowUpdate;
                CellClickAction click = ov.CellClickAction;
                view.EditMode = click == CellClickAction.RowSelect || click == CellClickAction.CellSelect || click == CellClickAction.ActivateOnly
                    ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnKeystrokeOrF2;
                view.AllowUserToDeleteRows = ov.AllowDelete != DefaultableBoolean.False;
                view.AllowUserToOrderColumns = ov.AllowColMoving != AllowColMoving.NotAllowed;
                view.AllowUserToResizeColumns = ov.AllowColSizing != AllowColSizing.None;
                view.RowHeadersVisible = ov.RowSelectors != DefaultableBoolean.False;
                view.ColumnHeadersVisible = band.ColHeadersVisible;
                SelectType rowSelect = ov.SelectTypeRow;
                view.MultiSelect = rowSelect != SelectType.Single && rowSelect != SelectType.SingleAutoDrag && rowSelect != SelectType.None;
                view.DefaultCellStyle.WrapMode = ov.CellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
                view.AutoSizeRowsMode = ov.CellMultiLine == DefaultableBoolean.True ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
                if (displayLayout.Appearance.BackColor != Color.Empty)
                    view.BackgroundColor = displayLayout.Appearance.BackColor;
                view.ColumnHeadersDefaultCellStyle.WrapMode = ov.WrapHeaderText == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;

                AutoFitStyle fit = displayLayout.AutoFitStyle;
                for (int i = 0; i < cols.Count; i++)
                {
                    UltraGridColumn c = cols[i];
                    DataGridViewColumn dc = view.Columns[i];
                    dc.HeaderText = c.Header.Caption;
                    dc.ToolTipText = c.Header.ToolTipText ?? string.Empty;
                    dc.DisplayIndex = i;
                    dc.Frozen = false;
                    dc.ReadOnly = c.CellActivation != Activation.AllowEdit || (c.Property != null && c.Property.IsReadOnly);
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    if (fit == AutoFitStyle.ResizeAllColumns)
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        // The view allows fill weights up to 65535 in all.
                        dc.FillWeight = Math.Max(1f, Math.Min(c.Width > 0 ? c.Width : 100, 60000f / cols.Count));
                    }
                    else if (fit == AutoFitStyle.ExtendLastColumn && i == cols.Count - 1)
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    else
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        if (c.Width > 0)
                            dc.Width = c.Width;
                    }
                    if (c.Header.HasAppearance)
                        c.Header.Appearance.ApplyTo(dc.HeaderCell.Style, Font);
                    else if (ov.HasHeaderAppearance)
                        ov.HeaderAppearance.ApplyTo(dc.HeaderCell.Style, Font);
                    SortIndicator si = band.SortedColumns.IndicatorOf(c);
                    dc.HeaderCell.SortGlyphDirection = si == SortIndicator.Ascending ? SortOrder.Ascending : si == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                    DataGridViewComboBoxColumn combo = dc as DataGridViewComboBoxColumn;
                    if (combo != null)
                    {
                        combo.Items.Clear();
                        IValueList vl = c.ValueList;
                        for (int k = 0; k < vl.ItemCount; k++)
                        {
                            string text = vl.GetText(k);
                            if (!combo.Items.Contains(text))
                                combo.Items.Add(text);
                        }
                        combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }
                }

                if (cols.Count == 0)
                {
                    view.RowCount = 0;
                }
                else
                {
                    if (view.RowCount != displayed.Count)
                    {
                        view.RowCount = 0;
                        view.RowCount = displayed.Count;
                    }
                }

                ApplyCurrentCellToView();
                ApplySelectionToView();
                view.Invalidate();
            }
            finally
            {
                syncing--;
            }
        }

        private Type ViewColumnType(UltraGridColumn c)
        {
            Type t = c.DataType;
            if (c.Style == ColumnStyle.CheckBox || t == typeof(bool) || t == typeof(bool?))
                return typeof(DataGridViewCheckBoxColumn);
            if (c.ValueList != null && c.CellActivation == Activation.AllowEdit && c.Style != ColumnStyle.Edit)
                return typeof(DataGridViewComboBoxColumn);
            return typeof(DataGridViewTextBoxColumn);
        }

        private void ApplySelectionToView()
        {
            view.ClearSelection();
            foreach (UltraGridRow r in selected.Rows)
            {
                int i = displayed.IndexOf(r);
                if (i >= 0 && i < view.RowCount)
                    view.Rows[i].Selected = true;
            }
        }

        private void ApplyCurrentCellToView()
        {
            if (activeRow == null || view.Columns.Count == 0)
                return;
            int r = displayed.IndexOf(activeRow);
            if (r < 0 || r >= view.RowCount)
                return;
            int c = activeCell == null ? -1 : shownColumns.IndexOf(activeCell.Column);
            if (c < 0)
            {
                c = view.CurrentCell != null && view.CurrentCell.ColumnIndex < view.Columns.Count ? view.CurrentCell.ColumnIndex : 0;
            }
            if (view.CurrentCell != null && view.CurrentCell.RowIndex == r && view.CurrentCell.ColumnIndex == c)
                return;
            try
            {
                view.CurrentCell = view.Rows[r].Cells[c];
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void SyncNow()
        {
            if (syncScheduled || listDirty)
                SyncView();
        }

        private UltraGridRow RowAt(int rowIndex)
        {
            return rowIndex >= 0 && rowIndex < displayed.Count ? displayed[rowIndex] : null;
        }

        private UltraGridColumn ColumnAt(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < shownColumns.Count ? shownColumns[columnIndex] : null;
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            UltraGridRow row = RowAt(rowIndex);
            UltraGridColumn col = ColumnAt(columnIndex);
            return row == null || col == null ? null : row.Cells[col];
        }

        // ------------------------------------------------------------------ view events

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object v = cell.Value;
                bool b;
                e.Value = v is bool ? (bool)v : (v != null && !(v is DBNull) && bool.TryParse(v.ToString(), out b) && b);
            }
            else if (MergesWithRowAbove(cell, e.RowIndex))
            {
                // Merging is shown only by leaving the lower cells' text empty, and each cell
                // keeps its own border, where the library draws one merged cell across the equal
                // rows.
                e.Value = string.Empty;
            }
            else
            {
                string text = cell.FormatValue(cell.Value);
                if (text.Length == 0 && ValueListItemOf(cell) != null && !HasVisiblePixel(CellImage(cell)))
                    text = cell.Value.ToString(); // a value-list item shown by an image it lacks, or a blank one, shows its value
                DataGridViewComboBoxColumn combo = view.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
                if (combo != null && !combo.Items.Contains(text))
                    combo.Items.Add(text);
                e.Value = text;
            }
        }

        /// <summary>Whether the cell's column merges equal cells and the cell above holds the same value (or text).</summary>
        private bool MergesWithRowAbove(UltraGridCell cell, int rowIndex)
        {
            UltraGridColumn column = cell.Column;
            MergedCellStyle style = column.MergedCellStyle != MergedCellStyle.Default ? column.MergedCellStyle : displayLayout.Override.MergedCellStyle;
            if (rowIndex <= 0 || style == MergedCellStyle.Default || style == MergedCellStyle.Never)
                return false;
            if (style == MergedCellStyle.OnlyWhenSorted && column.Band.SortedColumns.IndicatorOf(column) == SortIndicator.None)
                return false;
            UltraGridRow above = RowAt(rowIndex - 1);
            if (above == null)
                return false;
            if (column.MergedCellEvaluationType == MergedCellEvaluationType.MergeSameText)
                return above.Cells[column].Text == cell.Text;
            return CompareValues(above.GetCellValue(column), cell.Value) == 0;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            object value = ParseInput(cell, e.Value);
            cell.SetValue(value, false);
        }

        /// <summary>Turns what the user typed or picked into a value of the column's type (value list texts into data values).</summary>
        private static object ParseInput(UltraGridCell cell, object input)
        {
            if (input is bool)
                return cell.Column.DataType == typeof(string) ? (object)input.ToString() : input;
            string text = input == null ? string.Empty : input.ToString();
            IValueList vl = cell.ValueListResolved;
            if (vl != null)
            {
                for (int i = 0; i < vl.ItemCount; i++)
                {
                    if (vl.GetText(i) == text)
                        return vl.GetValue(i);
                }
            }
            Type t = Nullable.GetUnderlyingType(cell.Column.DataType) ?? cell.Column.DataType;
            if (text.Length == 0)
                return t == typeof(string) ? (object)string.Empty : DBNull.Value;
            if (t == typeof(string) || t == typeof(object))
                return text;
            try
            {
                return Convert.ChangeType(text, t, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return text;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            UltraGridOverride ov = displayLayout.Override;
            if (ov.HasRowAppearance)
                ov.RowAppearance.ApplyTo(e.CellStyle, Font);
            if (ov.HasRowAlternateAppearance && e.RowIndex % 2 == 1)
                ov.RowAlternateAppearance.ApplyTo(e.CellStyle, Font);
            if (ov.HasCellAppearance)
                ov.CellAppearance.ApplyTo(e.CellStyle, Font);
            if (cell.Row.HasAppearance)
                cell.Row.Appearance.ApplyTo(e.CellStyle, Font);
            if (cell.Column.HasCellAppearance)
                cell.Column.CellAppearance.ApplyTo(e.CellStyle, Font);
            if (cell.HasAppearance)
                cell.Appearance.ApplyTo(e.CellStyle, Font);
            if (ov.HasSelectedRowAppearance)
            {
                AppearanceBase sel = ov.SelectedRowAppearance;
                if (!sel.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = sel.BackColor;
                if (!sel.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = sel.ForeColor;
            }
            if (cell.Activation == Activation.Disabled)
                e.CellStyle.ForeColor = SystemColors.GrayText;
            Image image = CellImage(cell);
            if (image != null && CellImageAlign(cell) != HAlign.Right)
                e.CellStyle.Padding = new Padding(image.Width + 3, 0, 0, 0);
        }

        /// <summary>The image a cell shows: its own, its row's or its column's (an Image, or an index or key of the grid's ImageList).</summary>
        private Image CellImage(UltraGridCell cell)
        {
            object image = null;
            ValueListItem item;
            if (cell.HasAppearance && cell.Appearance.Image != null)
                image = cell.Appearance.Image;
            else if (cell.Row.HasAppearance && cell.Row.Appearance.Image != null)
                image = cell.Row.Appearance.Image;
            else if (cell.Column.HasCellAppearance && cell.Column.CellAppearance.Image != null)
                image = cell.Column.CellAppearance.Image;
            else if ((item = ValueListItemOf(cell)) != null)
                image = item.Appearance.Image;
            Image asImage = image as Image;
            if (asImage != null || image == null || ImageList == null)
                return asImage;
            if (image is int && (int)image >= 0 && (int)image < ImageList.Images.Count)
                return ImageList.Images[(int)image];
            if (image is string && ImageList.Images.ContainsKey((string)image))
                return ImageList.Images[(string)image];
            return null;
        }

        /// <summary>Whether the image has a pixel that is not transparent (the forms' image lists are blank placeholders:
        /// their pictures are not in the sources).</summary>
        private static bool HasVisiblePixel(Image image)
        {
            Bitmap bitmap = image as Bitmap;
            if (bitmap == null)
                return image != null;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).A != 0)
                        return true;
            return false;
        }

        /// <summary>The item of the cell's value list that holds its value (its image is drawn in the cell).</summary>
        private static ValueListItem ValueListItemOf(UltraGridCell cell)
        {
            ValueList vl = cell.ValueListResolved as ValueList;
            return vl == null ? null : vl.FindByDataValue(cell.Value);
        }

        private static HAlign CellImageAlign(UltraGridCell cell)
        {
            if (cell.HasAppearance && cell.Appearance.ImageHAlign != HAlign.Default)
                return cell.Appearance.ImageHAlign;
            ValueListItem item = ValueListItemOf(cell);
            if (item != null && item.Appearance.Image != null)
                return item.Appearance.ImageHAlign;
            if (cell.Column.HasCellAppearance)
                return cell.Column.CellAppearance.ImageHAlign;
            return HAlign.Default;
        }

        /// <summary>Whether the column offers the filter list (its own setting, else the layout's).</summary>
        private bool FilteringAllowed(UltraGridColumn column)
        {
            DefaultableBoolean allow = column.AllowRowFiltering != DefaultableBoolean.Default ? column.AllowRowFiltering : displayLayout.Override.AllowRowFiltering;
            return allow == DefaultableBoolean.True;
        }

        /// <summary>The filter button at the left of a column header.</summary>
        private static Rectangle FilterGlyphRect(Rectangle header)
        {
            return new Rectangle(header.Left + 2, header.Top + (header.Height - 10) / 2, 10, 10);
        }

        /// <summary>Paints a header that offers the filter list: background, the filter button, the caption after it and the sort arrow.</summary>
        private void PaintFilterGlyph(DataGridViewCellPaintingEventArgs e, UltraGridColumn column)
        {
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle b = e.CellBounds;
            SortIndicator sort = column.Band.SortedColumns.IndicatorOf(column);
            int arrowSpace = sort == SortIndicator.None ? 0 : 14;
            Rectangle textRect = new Rectangle(b.Left + 15, b.Top, Math.Max(0, b.Width - 19 - arrowSpace), b.Height);
            Font font = e.CellStyle.Font ?? Font;
            System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save(); // no Region is made (and left to the finalizer) on every header paint
            e.Graphics.IntersectClip(textRect); // a narrow column's caption stays in its header
            TextRenderer.DrawText(e.Graphics, column.Header.Caption, font, textRect, e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Graphics.Restore(state);
            if (sort != SortIndicator.None)
            {
                int x = b.Right - 12;
                int y = b.Top + b.Height / 2;
                Point[] arrow = sort == SortIndicator.Ascending
                    ? new[] { new Point(x, y + 3), new Point(x + 8, y + 3), new Point(x + 4, y - 3) }
                    : new[] { new Point(x, y - 3), new Point(x + 8, y - 3), new Point(x + 4, y + 3) };
                e.Graphics.FillPolygon(Brushes.DimGray, arrow);
            }
            Rectangle r = FilterGlyphRect(b);
            bool active = rows.ColumnFilters.Count > 0 && rows.ColumnFilters.Any(f => f.Column == column && f.FilterConditions.Count > 0);
            Point[] triangle = { new Point(r.Left, r.Top + 2), new Point(r.Right, r.Top + 2), new Point(r.Left + r.Width / 2, r.Bottom - 1) };
            using (Brush brush = new SolidBrush(active ? Color.RoyalBlue : Color.DimGray))
                e.Graphics.FillPolygon(brush, triangle);
            e.Handled = true;
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                UltraGridColumn column = ColumnAt(e.ColumnIndex);
                if (column != null && FilteringAllowed(column))
                    PaintFilterGlyph(e, column);
                return;
            }
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            Image image = CellImage(cell);
            bool strikeout = e.CellStyle.Font != null && e.CellStyle.Font.Strikeout;
            if (image == null && !strikeout)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            if (image != null)
                e.Graphics.DrawImage(image, CellImageRect(cell, image, e.CellBounds));
            if (strikeout)
            {
                // libgdiplus draws no strikeout line of a font: the line goes through the cell's text here.
                int w = Math.Min(TextRenderer.MeasureText(Convert.ToString(e.FormattedValue), e.CellStyle.Font, Size.Empty, TextFormatFlags.NoPadding).Width, e.CellBounds.Width - 4);
                string align = e.CellStyle.Alignment.ToString();
                int x = align.EndsWith("Right") ? e.CellBounds.Right - 2 - w : align.EndsWith("Center") ? e.CellBounds.Left + (e.CellBounds.Width - w) / 2 : e.CellBounds.Left + e.CellStyle.Padding.Left + 2;
                int y = e.CellBounds.Top + e.CellBounds.Height / 2;
                using (Pen pen = new Pen((e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
                    e.Graphics.DrawLine(pen, x, y, Math.Min(x + w, e.CellBounds.Right - 2), y);
            }
            e.Handled = true;
        }

        /// <summary>Where a cell's image is drawn within the cell's bounds.</summary>
        private static Rectangle CellImageRect(UltraGridCell cell, Image image, Rectangle b)
        {
            int w = Math.Max(0, Math.Min(image.Width, b.Width - 2));
            int h = Math.Max(0, Math.Min(image.Height, b.Height - 2));
            HAlign align = CellImageAlign(cell);
            int x = align == HAlign.Center ? b.Left + (b.Width - w) / 2 : align == HAlign.Right ? b.Right - w - 2 : b.Left + 2;
            return new Rectangle(x, b.Top + (b.Height - h) / 2, w, h);
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing > 0)
                return;
            if (!view.InUserAction)
            {
                ScheduleSync();
                return;
            }
            HashSet<UltraGridRow> now = new HashSet<UltraGridRow>();
            foreach (DataGridViewRow vr in view.SelectedRows)
            {
                UltraGridRow r = RowAt(vr.Index);
                if (r != null)
                    now.Add(r);
            }
            foreach (DataGridViewCell vc in view.SelectedCells)
            {
                UltraGridRow r = RowAt(vc.RowIndex);
                if (r != null && view.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    now.Add(r);
            }
            List<UltraGridRow> ordered = selected.Rows.Where(now.Contains).ToList();
            ordered.AddRange(displayed.Where(r => now.Contains(r) && !ordered.Contains(r)));
            if (ordered.SequenceEqual(selected.Rows))
                return;
            selected.Rows.SetFromView(ordered);
            selectionChangedByUser = true;
        }

        private bool selectionChangedByUser;

        /// <summary>One AfterSelectChange per click or key, however many steps the view took to change its selection.</summary>
        private void View_UserActionEnded(object sender, EventArgs e)
        {
            if (!selectionChangedByUser)
                return;
            selectionChangedByUser = false;
            RaiseAfterSelectChange();
        }

        internal void SelectionChangedByCode()
        {
            ScheduleSync();
            RaiseAfterSelectChange();
        }

        private void RaiseAfterSelectChange()
        {
            if (inSelectChange || initializing > 0)
                return;
            inSelectChange = true;
            try
            {
                // The event always names UltraGridRow as the changed type, since only rows are
                // selected in this stub. The library names cells or columns when those are what
                // changed.
                OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            }
            finally
            {
                inSelectChange = false;
            }
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0 || view.CurrentCell == null)
                return;
            if (!view.InUserAction)
            {
                ScheduleSync();
                return;
            }
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell == null)
                return;
            syncing++;
            try
            {
                if (cell.Row != activeRow)
                    SetActiveRow(cell.Row, false);
                if (activeRow == cell.Row)
                    SetActiveCell(cell, false);
            }
            finally
            {
                syncing--;
            }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridRow row = RowAt(e.RowIndex);
            if (row != null)
                OnDoubleClickRow(new DoubleClickRowEventArgs(row));
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            // A column edited by a combo editor with buttons: the click is on its button (the cell is its Context).
            UltraWinEditors.UltraComboEditor editor = cell.Column.EditorComponent as UltraWinEditors.UltraComboEditor;
            // In this stub a click anywhere in such a cell raises the first right button's click,
            // while in the library only a click on the button itself does.
            if (editor != null && editor.ButtonsRight.Count > 0 && cell.Activation == Activation.AllowEdit)
            {
                editor.OnEditorButtonClick(editor.ButtonsRight[0], cell);
                return;
            }
            CellClickAction action = ClickActionOf(cell.Column);
            if ((action == CellClickAction.Edit || action == CellClickAction.EditAndSelectText) && !view.ReadOnly && !view.IsCurrentCellInEditMode
                && view.CurrentCell != null && view.CurrentCell.RowIndex == e.RowIndex && view.CurrentCell.ColumnIndex == e.ColumnIndex)
                view.BeginEdit(action == CellClickAction.EditAndSelectText);
        }

        /// <summary>What a click on a cell of the column does: the column's setting, else the band's, else the layout's (Edit when none is set).</summary>
        private CellClickAction ClickActionOf(UltraGridColumn column)
        {
            if (column.CellClickAction != CellClickAction.Default)
                return column.CellClickAction;
            UltraGridOverride bandOverride = column.Band == null ? null : column.Band.OverrideOrNull;
            if (bandOverride != null && bandOverride.CellClickAction != CellClickAction.Default)
                return bandOverride.CellClickAction;
            CellClickAction action = displayLayout.Override.CellClickAction;
            return action == CellClickAction.Default ? CellClickAction.Edit : action;
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !view.ReadOnly && !view.Columns[e.ColumnIndex].ReadOnly && cell.Activation == Activation.AllowEdit)
            {
                if (view.EditMode == DataGridViewEditMode.EditProgrammatically)
                {
                    object v = cell.Value;
                    bool current = v is bool ? (bool)v : (v != null && !(v is DBNull) && string.Equals(v.ToString(), "True", StringComparison.OrdinalIgnoreCase));
                    cell.SetValue(cell.Column.DataType == typeof(string) ? (object)(!current).ToString() : !current, false);
                    OnCellChange(new CellEventArgs(cell));
                }
                else
                {
                    // As the user clicks: the cell's Text is the new state, its Value the old one until committed.
                    OnCellChange(new CellEventArgs(cell));
                    view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            if (cell.Column.Style == ColumnStyle.Button || cell.Column.Style == ColumnStyle.EditButton)
                OnClickCellButton(new CellEventArgs(cell));
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridColumn col = ColumnAt(e.ColumnIndex);
            if (col == null)
                return;
            if (FilteringAllowed(col) && (e.Button == MouseButtons.Right || (e.Button == MouseButtons.Left && FilterGlyphRect(new Rectangle(0, 0, view.Columns[e.ColumnIndex].Width, view.ColumnHeadersHeight)).Contains(e.Location))))
            {
                ShowFilterMenu(col, Cursor.Position);
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            HeaderClickAction action = displayLayout.Override.HeaderClickAction;
            UltraGridBand band = col.Band;
            if (band.OverrideOrNull != null && band.Override.HeaderClickAction != HeaderClickAction.Default)
                action = band.Override.HeaderClickAction;
            // Select makes a header click do nothing here, since this stub has no column
            // selection, while the library's grid selects the clicked column.
            if (action == HeaderClickAction.Select)
                return;
            bool desc = band.SortedColumns.IndicatorOf(col) == SortIndicator.Ascending;
            if (action != HeaderClickAction.SortMulti || (ModifierKeys & Keys.Control) == 0)
                band.SortedColumns.ClearSilently();
            band.SortedColumns.AddSilently(col, desc);
            SortChanged(band);
            OnAfterSortChange(new BandEventArgs(band));
        }

        private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing > 0)
                return;
            UltraGridColumn col = e.Column.Tag as UltraGridColumn;
            if (col == null)
                return;
            BeforeColPosChangedEventArgs before = new BeforeColPosChangedEventArgs();
            OnBeforeColPosChanged(before);
            if (before.Cancel)
            {
                ScheduleSync();
                return;
            }
            List<UltraGridColumn> orderedShown = view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => (UltraGridColumn)c.Tag).ToList();
            List<UltraGridColumn> all = col.Band.Columns.Ordered();
            List<UltraGridColumn> hidden = all.Where(c => !orderedShown.Contains(c)).ToList();
            int pos = 0;
            foreach (UltraGridColumn c in orderedShown.Concat(hidden))
                c.Header.VisiblePositionInternal = pos++;
            BeginInvoke((MethodInvoker)delegate
            {
                OnAfterColPosChanged(new AfterColPosChangedEventArgs());
            });
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing > 0)
                return;
            UltraGridColumn col = e.Column.Tag as UltraGridColumn;
            if (col == null || displayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
                return;
            syncing++;
            try
            {
                col.Width = e.Column.Width;
            }
            finally
            {
                syncing--;
            }
            OnAfterColPosChanged(new AfterColPosChangedEventArgs());
        }

        /// <summary>Raises MouseLeaveElement and MouseEnterElement when the pointer passes onto another cell, header or cell image.</summary>
        private void View_MouseMoveOverElements(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
            UIElement element = ElementFor(rootElement, hit.RowIndex, hit.ColumnIndex, e.Location);
            if (SameElement(element, lastEntered))
                return;
            if (lastEntered != null)
                OnMouseLeaveElement(new UIElementEventArgs(lastEntered));
            lastEntered = element;
            if (element != null)
            {
                var before = ToolTipsSet();
                OnMouseEnterElement(new UIElementEventArgs(element));
                var (tip, text) = ToolTipsSet().Except(before).LastOrDefault();
                tip?.Show(text, this, PointToClient(Cursor.Position + new Size(0, 20)), tip.AutoPopDelay);
            }
        }

        /// <summary>
        /// The tooltips hooked to the grid, with their texts: one that a MouseEnterElement handler sets is shown
        /// here, since Mono's ToolTip shows by itself only on the active form, which an MDI child (the Panel List) never is.
        /// </summary>
        private List<(ToolTip, string)> ToolTipsSet()
        {
            object key = typeof(Control).GetField("MouseEnterEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null);
            IEnumerable<ToolTip> tips = (key == null ? null : Events[key])?.GetInvocationList().Select(d => d.Target).OfType<ToolTip>() ?? Enumerable.Empty<ToolTip>();
            return tips.Select(t => (t, t.GetToolTip(this))).Where(t => t.Item2.Length > 0).ToList();
        }

        private static bool SameElement(UIElement a, UIElement b)
        {
            if (a == null || b == null)
                return a == b;
            return a.GetType() == b.GetType() && object.Equals(a.GetContext(), b.GetContext());
        }

        private void View_MouseLeave(object sender, EventArgs e)
        {
            if (lastEntered != null)
            {
                UIElement left = lastEntered;
                lastEntered = null;
                OnMouseLeaveElement(new UIElementEventArgs(left));
            }
            OnMouseLeave(e);
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.Activation != Activation.AllowEdit || cell == activationCancelledCell)
            {
                e.Cancel = true;
                return;
            }
            if (eventManager.IsEnabled(GridEventIds.BeforeEnterEditMode))
            {
                CancelEventArgs before = new CancelEventArgs();
                OnBeforeEnterEditMode(before);
                if (before.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (cell.Column.ValueList != null && view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                CancelableCellEventArgs drop = new CancelableCellEventArgs(cell);
                OnBeforeCellListDropDown(drop);
                if (drop.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            BeginInvoke((MethodInvoker)delegate { OnAfterEnterEditMode(EventArgs.Empty); });
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty || view.CurrentCell == null)
                return;
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (view.CurrentCell is DataGridViewCheckBoxCell || view.CurrentCell is DataGridViewComboBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (cell != null)
                OnCellChange(new CellEventArgs(cell));
        }

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null || view.CurrentCell == null)
                return;
            UltraGridColumn col = ColumnAt(view.CurrentCell.ColumnIndex);
            tb.MaxLength = col != null && col.MaxLength > 0 ? col.MaxLength : 32767;
            tb.TextChanged -= EditingTextChanged;
            tb.TextChanged += EditingTextChanged;
        }

        private void EditingTextChanged(object sender, EventArgs e)
        {
            if (view.CurrentCell == null || !view.IsCurrentCellInEditMode)
                return;
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell != null)
                OnCellChange(new CellEventArgs(cell));
        }

        private void View_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (syncing > 0)
                return;
            DeleteSelectedRows(true);
        }

        // ------------------------------------------------------------------ hit testing

        internal UIElement ElementAt(UIElement root, Point point)
        {
            SyncNow();
            Point p = view.PointToClient(PointToScreen(point));
            DataGridView.HitTestInfo hit = view.HitTest(p.X, p.Y);
            UIElement element = ElementFor(root, hit.RowIndex, hit.ColumnIndex, p);
            if (element != null)
                return element;
            Rectangle client = view.ClientRectangle;
            if (view.Controls.OfType<VScrollBar>().Any(s => s.Visible && s.Bounds.Contains(p)))
                return new VerticalScrollbarUIElement(new DataAreaUIElement(root) { Rect = client }) { Rect = client };
            if (view.Controls.OfType<HScrollBar>().Any(s => s.Visible && s.Bounds.Contains(p)))
                return new HorizontalScrollbarUIElement(new DataAreaUIElement(root) { Rect = client }) { Rect = client };
            return new DataAreaUIElement(root) { Rect = client };
        }

        /// <summary>The element for a view cell: a data cell, a column header or a row selector.</summary>
        private UIElement ElementFor(UIElement root, int rowIndex, int columnIndex, Point viewPoint)
        {
            Rectangle rect;
            if (rowIndex >= 0 && columnIndex >= 0)
            {
                UltraGridCell cell = CellAt(rowIndex, columnIndex);
                if (cell == null)
                    return null;
                rect = view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
                DataAreaUIElement area = new DataAreaUIElement(root) { Rect = view.ClientRectangle };
                RowUIElement rowEl = new RowUIElement(area) { Rect = view.GetRowDisplayRectangle(rowIndex, false) };
                rowEl.AddContext(cell.Row);
                CellUIElement cellEl = new CellUIElement(rowEl) { Rect = rect };
                cellEl.AddContext(cell);
                cellEl.AddContext(cell.Column);
                Image image = CellImage(cell);
                if (image != null)
                {
                    Rectangle imageRect = CellImageRect(cell, image, view.GetCellDisplayRectangle(columnIndex, rowIndex, false));
                    if (imageRect.Contains(viewPoint))
                        return new ImageUIElement(cellEl, image) { Rect = imageRect };
                }
                return cellEl;
            }
            if (rowIndex == -1 && columnIndex >= 0)
            {
                UltraGridColumn col = ColumnAt(columnIndex);
                if (col == null)
                    return null;
                rect = view.GetCellDisplayRectangle(columnIndex, -1, false);
                BandHeadersUIElement headers = new BandHeadersUIElement(root) { Rect = rect };
                headers.AddContext(col.Band);
                HeaderUIElement headerEl = new HeaderUIElement(headers) { Rect = rect };
                headerEl.AddContext(col.Header);
                headerEl.AddContext(col);
                Rectangle glyph = FilterGlyphRect(rect);
                if (FilteringAllowed(col) && glyph.Contains(viewPoint))
                    return new FilterDropDownButtonUIElement(headerEl) { Rect = glyph };
                return headerEl;
            }
            if (rowIndex >= 0 && columnIndex == -1)
            {
                UltraGridRow row = RowAt(rowIndex);
                if (row == null)
                    return null;
                RowUIElement rowEl = new RowUIElement(new DataAreaUIElement(root) { Rect = view.ClientRectangle }) { Rect = view.GetRowDisplayRectangle(rowIndex, false) };
                rowEl.AddContext(row);
                return new RowSelectorUIElement(rowEl) { Rect = view.GetCellDisplayRectangle(-1, rowIndex, false) };
            }
            return null;
        }

        // ------------------------------------------------------------------ active row and cell

        public UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set { SetActiveRow(value, true); }
        }

        public UltraGridCell ActiveCell
        {
            get { return activeCell; }
            set { SetActiveCell(value, true); }
        }

        private void SetActiveRow(UltraGridRow row, bool fromCode)
        {
            if (row == activeRow)
                return;
            if (activeRow != null)
            {
                CancelEventArgs deactivate = new CancelEventArgs();
                OnBeforeRowDeactivate(deactivate);
                if (deactivate.Cancel)
                {
                    if (!fromCode)
                        ScheduleSync();
                    return;
                }
                if (activeRow.DataChanged && UpdateMode != UpdateMode.OnUpdate)
                    activeRow.Update();
            }
            if (row != null)
                OnBeforeRowActivate(new RowEventArgs(row));
            activeRow = row;
            if (row != null && currency != null)
                currency.Position = row.ListIndex;
            if (activeCell != null && activeCell.Row != row)
                activeCell = null;
            activationCancelledCell = null;
            if (fromCode)
                ScheduleSync();
            OnAfterRowActivate(EventArgs.Empty);
        }

        private void SetActiveCell(UltraGridCell cell, bool fromCode)
        {
            if (cell == activeCell)
                return;
            if (cell != null)
            {
                CancelableCellEventArgs before = new CancelableCellEventArgs(cell);
                OnBeforeCellActivate(before);
                if (before.Cancel)
                {
                    activationCancelledCell = cell;
                    if (fromCode)
                        return;
                }
                else
                {
                    activationCancelledCell = null;
                }
                if (cell.Row != activeRow)
                {
                    SetActiveRow(cell.Row, fromCode);
                    if (activeRow != cell.Row)
                        return;
                }
            }
            activeCell = cell;
            if (fromCode)
                ScheduleSync();
        }

        internal bool IsEditingCell(UltraGridCell cell)
        {
            if (!view.IsCurrentCellInEditMode || view.CurrentCell == null)
                return false;
            return CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex) == cell;
        }

        internal int FirstDisplayedIndex
        {
            get { return view.FirstDisplayedScrollingRowIndex < 0 ? 0 : view.FirstDisplayedScrollingRowIndex; }
            set
            {
                SyncNow();
                if (value >= 0 && value < view.RowCount)
                    view.FirstDisplayedScrollingRowIndex = value;
            }
        }

        internal void ScrollRowIntoView(UltraGridRow row)
        {
            SyncNow();
            int i = displayed.IndexOf(row);
            if (i < 0 || i >= view.RowCount)
                return;
            int shownRows = view.DisplayedRowCount(false);
            int first = view.FirstDisplayedScrollingRowIndex;
            if (i < first || i >= first + Math.Max(shownRows, 1))
                view.FirstDisplayedScrollingRowIndex = i;
        }

        // ------------------------------------------------------------------ actions

        public UltraGridRow GetRow(ChildRow child)
        {
            if (displayed.Count == 0)
                return null;
            return child == ChildRow.First ? displayed[0] : displayed[displayed.Count - 1];
        }

        public UltraGridRow GetRowFromPrintRow(UltraGridRow printRow)
        {
            return printRow.Grid == this ? printRow : displayed.FirstOrDefault(r => r.ListObject == printRow.ListObject);
        }

        /// <summary>Whether the program's InitializeRow hides the row's copy in a print or export layout.</summary>
        internal bool HiddenInLayout(UltraGridRow row, UltraGridLayout layout)
        {
            UltraGridRow copy = new UltraGridRow(layout.Bands[0], row.ListObject, row.ListIndex);
            FireInitializeRow(copy, false);
            return copy.Hidden;
        }

        /// <summary>Performs a keyboard action: moving the active cell or row, entering or leaving edit mode.</summary>
        public bool PerformAction(UltraGridAction action)
        {
            return PerformAction(action, false, false);
        }

        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            BeforeUltraGridPerformActionEventArgs before = new BeforeUltraGridPerformActionEventArgs(action);
            OnBeforePerformAction(before);
            if (before.Cancel)
                return false;
            SyncNow();
            int row = activeRow == null ? -1 : displayed.IndexOf(activeRow);
            int col = activeCell == null ? (view.CurrentCell == null ? 0 : view.CurrentCell.ColumnIndex) : shownColumns.IndexOf(activeCell.Column);
            int page = Math.Max(1, view.DisplayedRowCount(false));
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    ActivateViewCell(row, col);
                    return view.CurrentCell != null && view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                    return view.EndEdit();
                case UltraGridAction.ScrollCellIntoView:
                    if (activeRow != null)
                        ScrollRowIntoView(activeRow);
                    return true;
                case UltraGridAction.NextRow:
                case UltraGridAction.BelowRow:
                case UltraGridAction.BelowCell:
                    return MoveTo(row + 1, col);
                case UltraGridAction.PrevRow:
                case UltraGridAction.AboveCell:
                    return MoveTo(row - 1, col);
                case UltraGridAction.PageDownCell:
                // SelectRowsPageDown only moves the active cell a page down in this stub. The
                // library also adds the rows passed over to the selection.
                case UltraGridAction.SelectRowsPageDown:
                    return MoveTo(Math.Min(row + page, displayed.Count - 1), col);
                case UltraGridAction.PageUpCell:
                    return MoveTo(Math.Max(row - page, 0), col);
                case UltraGridAction.FirstCellInBand:
                    return MoveTo(0, 0);
                case UltraGridAction.LastCellInBand:
                    return MoveTo(displayed.Count - 1, shownColumns.Count - 1);
                case UltraGridAction.FirstCellInRow:
                    return MoveTo(row, 0);
                case UltraGridAction.LastCellInRow:
                    return MoveTo(row, shownColumns.Count - 1);
                case UltraGridAction.PrevCell:
                case UltraGridAction.PrevCellByTab:
                    return col > 0 ? MoveTo(row, col - 1) : MoveTo(row - 1, shownColumns.Count - 1);
                // Actions not handled above, such as NextCell or NextCellByTab, do nothing and
                // return false in this stub, while the library's grid carries them out.
                default:
                    return false;
            }
        }

        private bool MoveTo(int row, int col)
        {
            if (row < 0 || row >= displayed.Count || col < 0 || col >= shownColumns.Count)
                return false;
            view.EndEdit();
            ActiveCell = displayed[row].Cells[shownColumns[col]];
            SyncNow();
            return activeRow == displayed[row];
        }

        private void ActivateViewCell(int row, int col)
        {
            if (row < 0 || col < 0 || row >= view.RowCount || col >= view.Columns.Count)
                return;
            if (view.CurrentCell == null || view.CurrentCell.RowIndex != row || view.CurrentCell.ColumnIndex != col)
                view.CurrentCell = view.Rows[row].Cells[col];
        }

        internal bool SelectNextFromGrid(bool forward)
        {
            Control parent = Parent;
            while (parent != null && !(parent is ContainerControl))
                parent = parent.Parent;
            return parent != null && parent.SelectNextControl(this, forward, true, true, true);
        }

        /// <summary>Commits the edit in progress and the active row's changes to the bound list.</summary>
        public void UpdateData()
        {
            view.EndEdit();
            if (activeRow != null)
                activeRow.Update();
            foreach (UltraGridRow r in rows.List.Where(r => r.DataChanged).ToList())
                r.Update();
        }

        public bool DeleteSelectedRows()
        {
            return DeleteSelectedRows(true);
        }

        public bool DeleteSelectedRows(bool displayPrompt)
        {
            UltraGridRow[] toDelete = selected.Rows.Count > 0 ? selected.Rows.ToArray() : (activeRow != null ? new[] { activeRow } : new UltraGridRow[0]);
            if (toDelete.Length == 0)
                return false;
            return DeleteRows(toDelete, displayPrompt);
        }

        internal bool DeleteRows(UltraGridRow[] toDelete, bool displayPrompt)
        {
            BeforeRowsDeletedEventArgs before = new BeforeRowsDeletedEventArgs(toDelete, displayPrompt);
            OnBeforeRowsDeleted(before);
            if (before.Cancel)
                return false;
            if (before.DisplayPromptMsg)
            {
                string msg = "You have selected " + toDelete.Length + " row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.";
                if (MessageBox.Show(this, msg, "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
            }
            initializing++;
            try
            {
                foreach (UltraGridRow r in toDelete)
                {
                    DataRowView drv = r.ListObject as DataRowView;
                    if (drv != null)
                        drv.Delete();
                    else if (boundList != null && !boundList.IsFixedSize && !boundList.IsReadOnly)
                        boundList.Remove(r.ListObject);
                }
            }
            finally
            {
                initializing--;
            }
            RebuildRows();
            OnAfterRowsDeleted(EventArgs.Empty);
            return true;
        }

        internal UltraGridRow AddNewRow(UltraGridBand band)
        {
            BeforeRowInsertEventArgs before = new BeforeRowInsertEventArgs(band);
            OnBeforeRowInsert(before);
            if (before.Cancel)
                return null;
            if (bindingList == null || !bindingList.AllowNew)
                throw new InvalidOperationException("The grid's data source does not allow new rows.");
            object item;
            initializing++;
            try
            {
                item = bindingList.AddNew();
                IEditableObject editable = item as IEditableObject;
                if (editable != null)
                    editable.EndEdit();
            }
            finally
            {
                initializing--;
            }
            RebuildRows();
            UltraGridRow row;
            if (!rowByKey.TryGetValue(KeyOf(item), out row))
                return null;
            OnAfterRowInsert(new RowEventArgs(row));
            ActiveRow = row;
            return row;
        }

        internal void OnRowUpdated(UltraGridRow row)
        {
            OnAfterRowUpdate(new RowEventArgs(row));
        }

        internal void OnCellUpdated(UltraGridCell cell)
        {
            cell.Row.Invalidate();
            OnAfterCellUpdate(new CellEventArgs(cell));
        }

        internal void AutoSizeRow(UltraGridRow row)
        {
            int i = displayed.IndexOf(row);
            if (i >= 0 && i < view.RowCount)
                view.AutoResizeRow(i);
        }

        public void ResetDisplayLayout()
        {
            displayLayout = new UltraGridLayout(this);
            SetDataBinding(dataSource, dataMember, false);
        }

        public override void Refresh()
        {
            SyncNow();
            base.Refresh();
        }

        private int initDepth;
        private bool bindingDeferred;

        void ISupportInitialize.BeginInit()
        {
            initDepth++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initDepth > 0)
                initDepth--;
            if (initDepth == 0 && bindingDeferred)
            {
                bindingDeferred = false;
                SetDataBinding(dataSource, dataMember, false);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            view.Font = Font;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            view.DefaultCellStyle.ForeColor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
        }

        // ------------------------------------------------------------------ events

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler ClickCellButton;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event BeforeCustomRowFilterDialogEventHandler BeforeCustomRowFilterDialog;
        public event BeforeRowFilterDropDownEventHandler BeforeRowFilterDropDown;
        public event BandEventHandler AfterSortChange;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event BeforeColPosChangedEventHandler BeforeColPosChanged;
        public event RowEventHandler AfterRowInsert;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event CancelEventHandler BeforeRowDeactivate;
        public event RowEventHandler BeforeRowActivate;
        public event EventHandler AfterRowActivate;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event RowEventHandler AfterRowUpdate;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event BeforeUltraGridPerformActionEventHandler BeforePerformAction;
        public event InitializePrintEventHandler InitializePrint;
        public event RowSelectedEventHandler RowSelected;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { if (InitializeLayout != null) InitializeLayout(this, e); }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { if (InitializeRow != null) InitializeRow(this, e); }
        protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e) { if (BeforeCellActivate != null && eventManager.IsEnabled(GridEventIds.BeforeCellActivate)) BeforeCellActivate(this, e); }
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { if (DoubleClickRow != null) DoubleClickRow(this, e); }
        protected virtual void OnClickCellButton(CellEventArgs e) { if (ClickCellButton != null) ClickCellButton(this, e); }
        protected virtual void OnMouseEnterElement(UIElementEventArgs e) { if (MouseEnterElement != null) MouseEnterElement(this, e); }
        protected virtual void OnMouseLeaveElement(UIElementEventArgs e) { if (MouseLeaveElement != null) MouseLeaveElement(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { if (AfterSelectChange != null && eventManager.IsEnabled(GridEventIds.AfterSelectChange)) AfterSelectChange(this, e); }
        protected virtual void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e) { if (AfterRowFilterChanged != null) AfterRowFilterChanged(this, e); }
        protected virtual void OnBeforeCustomRowFilterDialog(BeforeCustomRowFilterDialogEventArgs e) { if (BeforeCustomRowFilterDialog != null) BeforeCustomRowFilterDialog(this, e); }
        protected virtual void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e) { if (BeforeRowFilterDropDown != null) BeforeRowFilterDropDown(this, e); }
        protected virtual void OnAfterSortChange(BandEventArgs e) { if (AfterSortChange != null) AfterSortChange(this, e); }
        protected virtual void OnAfterColPosChanged(AfterColPosChangedEventArgs e) { if (AfterColPosChanged != null) AfterColPosChanged(this, e); }
        protected virtual void OnBeforeColPosChanged(BeforeColPosChangedEventArgs e) { if (BeforeColPosChanged != null) BeforeColPosChanged(this, e); }
        protected virtual void OnAfterRowInsert(RowEventArgs e) { if (AfterRowInsert != null) AfterRowInsert(this, e); }
        protected virtual void OnBeforeRowInsert(BeforeRowInsertEventArgs e) { if (BeforeRowInsert != null) BeforeRowInsert(this, e); }
        protected virtual void OnAfterCellUpdate(CellEventArgs e) { if (AfterCellUpdate != null && eventManager.IsEnabled(GridEventIds.AfterCellUpdate)) AfterCellUpdate(this, e); }
        protected virtual void OnCellChange(CellEventArgs e) { if (CellChange != null && eventManager.IsEnabled(GridEventIds.CellChange)) CellChange(this, e); }
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { if (BeforeRowsDeleted != null) BeforeRowsDeleted(this, e); }
        protected virtual void OnAfterRowsDeleted(EventArgs e) { if (AfterRowsDeleted != null) AfterRowsDeleted(this, e); }
        protected virtual void OnBeforeRowDeactivate(CancelEventArgs e) { if (BeforeRowDeactivate != null) BeforeRowDeactivate(this, e); }
        protected virtual void OnBeforeRowActivate(RowEventArgs e) { if (BeforeRowActivate != null) BeforeRowActivate(this, e); }
        protected virtual void OnAfterRowActivate(EventArgs e) { if (AfterRowActivate != null) AfterRowActivate(this, e); }
        protected virtual void OnBeforeEnterEditMode(CancelEventArgs e) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, e); }
        protected virtual void OnAfterEnterEditMode(EventArgs e) { if (AfterEnterEditMode != null && eventManager.IsEnabled(GridEventIds.AfterEnterEditMode)) AfterEnterEditMode(this, e); }
        protected virtual void OnAfterRowUpdate(RowEventArgs e) { if (AfterRowUpdate != null) AfterRowUpdate(this, e); }
        protected virtual void OnBeforeCellListDropDown(CancelableCellEventArgs e) { if (BeforeCellListDropDown != null) BeforeCellListDropDown(this, e); }
        protected virtual void OnBeforePerformAction(BeforeUltraGridPerformActionEventArgs e) { if (BeforePerformAction != null && eventManager.IsEnabled(GridEventIds.BeforePerformAction)) BeforePerformAction(this, e); }
        protected virtual void OnRowSelected(RowSelectedEventArgs e) { if (RowSelected != null) RowSelected(this, e); }

        internal void RaiseInitializePrint(CancelablePrintEventArgs e)
        {
            if (InitializePrint != null)
                InitializePrint(this, e);
        }

        internal void RaiseRowSelected(UltraGridRow row)
        {
            OnRowSelected(new RowSelectedEventArgs(row, row == null ? null : row.Band));
        }

        /// <summary>Opens a filter list for a column (the values shown in it, plus "(All)"), as a header right-click menu.</summary>
        internal void ShowFilterMenu(UltraGridColumn column, Point screenPoint)
        {
            ValueList list = new ValueList();
            list.ValueListItems.Add("(All)", "(All)");
            list.ValueListItems.Add("(Custom)", "(Custom)");
            foreach (string text in rows.List.Select(r => r.Cells[column].Text).Distinct().OrderBy(t => t))
                list.ValueListItems.Add(text, text);
            BeforeRowFilterDropDownEventArgs before = new BeforeRowFilterDropDownEventArgs(column, rows, list);
            OnBeforeRowFilterDropDown(before);
            if (before.Cancel)
                return;
            // The filter list opens as a context menu at the pointer in this stub, not as the
            // drop-down list under the header that the library shows.
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ValueListItem item in list.ValueListItems)
            {
                ValueListItem picked = item;
                menu.Items.Add(item.DisplayText, null, delegate
                {
                    string value = picked.DataValue == null ? string.Empty : picked.DataValue.ToString();
                    ColumnFilter filter = rows.ColumnFilters[column];
                    if (value == "(Custom)")
                    {
                        // This dialog takes a single operator and value, and applying it replaces
                        // all of the column's conditions, while the library's custom filter dialog
                        // can combine several conditions.
                        using (CustomRowFiltersDialog dialog = new CustomRowFiltersDialog())
                        {
                            BeforeCustomRowFilterDialogEventArgs custom = new BeforeCustomRowFilterDialogEventArgs(column, rows, dialog);
                            OnBeforeCustomRowFilterDialog(custom);
                            if (custom.Cancel || dialog.ShowDialog(FindForm()) != DialogResult.OK)
                                return;
                            filter.FilterConditions.Clear();
                            filter.FilterConditions.Add(dialog.Operator, dialog.Value);
                        }
                    }
                    else
                    {
                        filter.FilterConditions.Clear();
                        if (value != "(All)")
                            filter.FilterConditions.Add(FilterComparisionOperator.Equals, picked.DisplayText);
                    }
                    view.Invalidate();
                    OnAfterRowFilterChanged(new AfterRowFilterChangedEventArgs(column, rows));
                });
            }
            menu.Show(screenPoint);
        }
    }

    /// <summary>Asks the user for one filter condition (an operator and a value) on a column.</summary>
    public class CustomRowFiltersDialog : Form
    {
        private readonly ComboBox operators = new ComboBox();
        private readonly TextBox value = new TextBox();

        public CustomRowFiltersDialog()
        {
            Text = "Custom Filter";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 90);
            operators.DropDownStyle = ComboBoxStyle.DropDownList;
            operators.Bounds = new Rectangle(10, 10, 150, 21);
            foreach (FilterComparisionOperator op in Enum.GetValues(typeof(FilterComparisionOperator)))
                operators.Items.Add(op);
            operators.SelectedItem = FilterComparisionOperator.Equals;
            value.Bounds = new Rectangle(170, 10, 180, 21);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(190, 55, 75, 23) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(275, 55, 75, 23) };
            Controls.AddRange(new Control[] { operators, value, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        internal FilterComparisionOperator Operator
        {
            get { return (FilterComparisionOperator)operators.SelectedItem; }
        }

        internal string Value
        {
            get { return value.Text; }
        }
    }

    /// <summary>The grid control.</summary>
    public class UltraGrid : UltraGridBase, ISelectionManager
    {
        public void SetPivotItem(ISelectableItem item, bool isRangeSelect)
        {
            PivotItem = item;
        }

        internal ISelectableItem PivotItem { get; private set; }
    }

    /// <summary>A drop down list of rows that a column can use as its value list.</summary>
    public class UltraDropDown : UltraGridBase, IValueList
    {
        public UltraDropDown()
        {
            Visible = false;
        }

        /// <summary>The drop down itself is never shown on its form; columns show its rows as their list.</summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && ShowsItself);
        }

        internal virtual bool ShowsItself
        {
            get { return false; }
        }

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }

        private UltraGridColumn MemberColumn(string member)
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            if (!string.IsNullOrEmpty(member) && band.Columns.Exists(member))
                return band.Columns[member];
            return band.Columns.Count > 0 ? band.Columns[0] : null;
        }

        public int ItemCount
        {
            get { return Rows.Count; }
        }

        public object GetValue(int index)
        {
            UltraGridColumn c = MemberColumn(ValueMember);
            return c == null ? null : Rows[index].GetCellValue(c);
        }

        public string GetText(int index)
        {
            UltraGridColumn c = MemberColumn(DisplayMember ?? ValueMember);
            return c == null ? string.Empty : Rows[index].Cells[c].Text;
        }

        public string GetText(object dataValue, ref int index)
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                object v = GetValue(i);
                if (object.Equals(v, dataValue) || (v != null && dataValue != null && v.ToString() == dataValue.ToString()))
                {
                    index = i;
                    return GetText(i);
                }
            }
            index = -1;
            return null;
        }

        public bool ShouldDisplayText
        {
            get { return true; }
        }
    }

    /// <summary>A combo box whose list is a grid of rows.</summary>
    public class UltraCombo : UltraDropDown
    {
        private readonly ComboBox box = new ComboBox();
        private UltraGridRow selectedRow;

        /// <summary>Shows the rows' display texts in a drop down list; picking one selects that row.</summary>
        public UltraCombo()
        {
            // The grid view is hidden and a plain combo box shows one display text per row. So the
            // drop-down has no columns, unlike the library's combo, which drops down a grid of its
            // rows with their shown columns.
            view.Visible = false;
            box.Dock = DockStyle.Fill;
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.DropDown += Box_DropDown;
            box.SelectionChangeCommitted += (s, e) => SelectedRow = box.SelectedIndex >= 0 && box.SelectedIndex < Rows.Count ? Rows[box.SelectedIndex] : null;
            Controls.Add(box);
            Visible = true;
        }

        internal override bool ShowsItself
        {
            get { return true; }
        }

        public event CancelEventHandler BeforeDropDown;

        private void Box_DropDown(object sender, EventArgs e)
        {
            CancelEventArgs before = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, before);
            if (before.Cancel)
            {
                BeginInvoke((MethodInvoker)delegate { box.DroppedDown = false; });
                return;
            }
            FillBox();
        }

        private void FillBox()
        {
            box.BeginUpdate();
            box.Items.Clear();
            for (int i = 0; i < Rows.Count; i++)
                box.Items.Add(GetText(i));
            box.SelectedIndex = selectedRow == null ? -1 : Rows.IndexOf(selectedRow);
            box.EndUpdate();
        }

        internal UltraGridRow SelectedRow
        {
            get { return selectedRow; }
            set
            {
                if (selectedRow == value)
                    return;
                selectedRow = value;
                ActiveRow = value;
                FillBox();
                RaiseRowSelected(value);
            }
        }

        /// <summary>The value member of the selected row.</summary>
        public object Value
        {
            get { return selectedRow == null ? null : GetValue(Rows.IndexOf(selectedRow)); }
            set
            {
                int index = -1;
                GetText(value, ref index);
                SelectedRow = index >= 0 ? Rows[index] : null;
            }
        }

        public override string Text
        {
            get { return selectedRow == null ? string.Empty : GetText(Rows.IndexOf(selectedRow)); }
            set
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (GetText(i) == value)
                    {
                        SelectedRow = Rows[i];
                        return;
                    }
                }
                SelectedRow = null;
            }
        }
    }
}
