// Stand-in for the Infragistics WinForms suite: the grid's layout model in Infragistics.Win.UltraWinGrid
// (layout, override, bands, columns, headers, groups, sorted columns, layouts collection, scroll regions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The settings a grid shows its bands with; a grid's DisplayLayout or a saved copy of one.</summary>
    public class UltraGridLayout : KeyedSubObjectBase
    {
        private readonly BandsCollection bands;
        private UltraGridOverride overrideSettings = new UltraGridOverride();
        private readonly ValueListsCollection valueLists = new ValueListsCollection();
        private readonly ColScrollRegionsCollection colScrollRegions = new ColScrollRegionsCollection();
        private readonly RowScrollRegionsCollection rowScrollRegions;
        private readonly GroupByBox groupByBox = new GroupByBox();
        private AppearanceBase appearance;
        private AppearanceBase captionAppearance;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout()
        {
            bands = new BandsCollection(this);
            rowScrollRegions = new RowScrollRegionsCollection(this);
            ViewStyleBand = ViewStyleBand.Vertical;
        }

        internal UltraGridLayout(UltraGridBase grid)
            : this()
        {
            Grid = grid;
        }

        public UltraGridBase Grid { get; internal set; }

        public UltraGridOverride Override
        {
            get { return overrideSettings; }
            set { overrideSettings = value ?? new UltraGridOverride(); Changed(); }
        }

        public GroupByBox GroupByBox { get { return groupByBox; } }
        public BandsCollection Bands { get { return bands; } }
        public BandsCollection BandsSerializer { get { return bands; } }
        public ValueListsCollection ValueLists { get { return valueLists; } }
        public ColScrollRegionsCollection ColScrollRegions { get { return colScrollRegions; } }
        public RowScrollRegionsCollection RowScrollRegions { get { return rowScrollRegions; } }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Changed(); }
        }

        public AppearanceBase CaptionAppearance
        {
            get { return captionAppearance ?? (captionAppearance = new Appearance()); }
            set { captionAppearance = value; }
        }

        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public bool IsPrintLayout { get; internal set; }
        public bool IsExportLayout { get; internal set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set { autoFitStyle = value; Changed(); }
        }

        /// <summary>The element of the whole grid, for hit testing.</summary>
        public UIElement UIElement
        {
            get { return Grid == null ? null : Grid.RootElement; }
        }

        public void ResetAutoFitStyle()
        {
            AutoFitStyle = AutoFitStyle.None;
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            foreach (UltraGridBand band in bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    if (sizeHiddenColumns || !column.Hidden)
                        column.PerformAutoResize(autoSizeType, true);
                }
            }
        }

        public void Load(UltraGridLayout source)
        {
            Load(source, PropertyCategories.All);
        }

        /// <summary>Copies the column settings, sorting and general settings of another layout onto this one.</summary>
        public void Load(UltraGridLayout source, PropertyCategories categories)
        {
            if (source == null || source == this)
                return;
            bool createMissing = Grid == null;
            if ((categories & PropertyCategories.General) != 0)
            {
                autoFitStyle = source.autoFitStyle;
                overrideSettings = source.overrideSettings.Clone();
                ViewStyleBand = source.ViewStyleBand;
            }
            for (int b = 0; b < source.bands.Count; b++)
            {
                UltraGridBand from = source.bands[b];
                UltraGridBand to = b < bands.Count ? bands[b] : null;
                if (to == null)
                {
                    if (!createMissing)
                        break;
                    to = new UltraGridBand(from.Key, -1);
                    bands.Add(to);
                }
                to.CopyFrom(from, categories, createMissing);
            }
            if ((categories & PropertyCategories.ValueLists) != 0 && createMissing)
            {
                valueLists.Clear();
                foreach (ValueList vl in source.valueLists)
                    valueLists.Add(vl);
            }
            if (Grid != null && bands.Count > 0)
                Grid.SortChanged(bands.At(0));
            Changed();
        }

        internal void Changed()
        {
            if (Grid != null)
                Grid.LayoutChanged();
        }

        internal UltraGridBand EnsureBand0()
        {
            if (bands.Count == 0)
                bands.Add(new UltraGridBand("Band 0", -1));
            return bands.At(0);
        }
    }

    /// <summary>Settings that apply to every band unless the band or column says otherwise.</summary>
    public class UltraGridOverride
    {
        private AppearanceBase activeCellAppearance, activeRowAppearance, cardAreaAppearance, cellAppearance, dataErrorCellAppearance,
            groupByRowAppearance, headerAppearance, rowAlternateAppearance, rowAppearance, selectedRowAppearance,
            templateAddRowAppearance;

        public AppearanceBase ActiveCellAppearance { get { return Get(ref activeCellAppearance); } set { activeCellAppearance = value; } }
        public AppearanceBase ActiveRowAppearance { get { return Get(ref activeRowAppearance); } set { activeRowAppearance = value; } }
        public AppearanceBase CardAreaAppearance { get { return Get(ref cardAreaAppearance); } set { cardAreaAppearance = value; } }
        public AppearanceBase CellAppearance { get { return Get(ref cellAppearance); } set { cellAppearance = value; } }
        public AppearanceBase DataErrorCellAppearance { get { return Get(ref dataErrorCellAppearance); } set { dataErrorCellAppearance = value; } }
        public AppearanceBase GroupByRowAppearance { get { return Get(ref groupByRowAppearance); } set { groupByRowAppearance = value; } }
        public AppearanceBase HeaderAppearance { get { return Get(ref headerAppearance); } set { headerAppearance = value; } }
        public AppearanceBase RowAlternateAppearance { get { return Get(ref rowAlternateAppearance); } set { rowAlternateAppearance = value; } }
        public AppearanceBase RowAppearance { get { return Get(ref rowAppearance); } set { rowAppearance = value; } }
        public AppearanceBase SelectedRowAppearance { get { return Get(ref selectedRowAppearance); } set { selectedRowAppearance = value; } }
        public AppearanceBase TemplateAddRowAppearance { get { return Get(ref templateAddRowAppearance); } set { templateAddRowAppearance = value; } }

        internal bool HasRowAppearance { get { return rowAppearance != null; } }
        internal bool HasRowAlternateAppearance { get { return rowAlternateAppearance != null; } }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }
        internal bool HasSelectedRowAppearance { get { return selectedRowAppearance != null; } }
        internal bool HasHeaderAppearance { get { return headerAppearance != null; } }

        private static AppearanceBase Get(ref AppearanceBase a)
        {
            return a ?? (a = new Appearance());
        }

        public CellClickAction CellClickAction { get; set; }
        public RowSizing RowSizing { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public int CellPadding { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public GroupByRowInitialExpansionState GroupByRowInitialExpansionState { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public TipStyle TipStyleHeader { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public FixedRowSortOrder FixedRowSortOrder { get; set; }
        public AllowHeaderEditing AllowEditingBandHeaders { get; set; }
        public AllowHeaderEditing AllowEditingColumnHeaders { get; set; }
        public AllowHeaderEditing AllowEditingGroupHeaders { get; set; }
        public DefaultableBoolean AllowGroupCollapsing { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public RowFilterAction RowFilterAction { get; set; }

        internal UltraGridOverride Clone()
        {
            return (UltraGridOverride)MemberwiseClone();
        }
    }

    public class GroupByBox
    {
        private AppearanceBase appearance, bandLabelAppearance, promptAppearance;

        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public AppearanceBase BandLabelAppearance { get { return bandLabelAppearance ?? (bandLabelAppearance = new Appearance()); } set { bandLabelAppearance = value; } }
        public AppearanceBase PromptAppearance { get { return promptAppearance ?? (promptAppearance = new Appearance()); } set { promptAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// Hidden starts out true in this stub, unlike the Infragistics grid, where the group-by
        /// box shows by default and Hidden starts out false.
        /// </summary>
        public bool Hidden { get; set; } = true;
    }

    public class ColScrollRegion
    {
        public ColScrollRegion(int width)
        {
            Width = width;
        }

        public int Width { get; set; }
    }

    public class ColScrollRegionsCollection : IEnumerable<ColScrollRegion>
    {
        private readonly List<ColScrollRegion> regions = new List<ColScrollRegion>();

        public int Count { get { return regions.Count; } }
        public ColScrollRegion this[int index] { get { return regions[index]; } }

        public void Add(ColScrollRegion region)
        {
            regions.Add(region);
        }

        public IEnumerator<ColScrollRegion> GetEnumerator() { return regions.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return regions.GetEnumerator(); }
    }

    /// <summary>The vertical scroll position of the grid's rows.</summary>
    public class RowScrollRegion
    {
        private readonly UltraGridLayout layout;

        internal RowScrollRegion(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        /// <summary>Index of the first row shown.</summary>
        public int ScrollPosition
        {
            get { return layout.Grid == null ? 0 : layout.Grid.FirstDisplayedIndex; }
            set { if (layout.Grid != null) layout.Grid.FirstDisplayedIndex = value; }
        }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            if (layout.Grid != null)
                layout.Grid.ScrollRowIntoView(row);
        }
    }

    public class RowScrollRegionsCollection : IEnumerable<RowScrollRegion>
    {
        private readonly List<RowScrollRegion> regions = new List<RowScrollRegion>();

        internal RowScrollRegionsCollection(UltraGridLayout layout)
        {
            regions.Add(new RowScrollRegion(layout));
        }

        public int Count { get { return regions.Count; } }
        public RowScrollRegion this[int index] { get { return regions[index]; } }
        public IEnumerator<RowScrollRegion> GetEnumerator() { return regions.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return regions.GetEnumerator(); }
    }

    /// <summary>The saved layouts of a grid, by key.</summary>
    public class LayoutsCollection : IEnumerable<UltraGridLayout>
    {
        private readonly List<UltraGridLayout> layouts = new List<UltraGridLayout>();

        internal LayoutsCollection(UltraGridBase grid)
        {
            Grid = grid;
        }

        public UltraGridBase Grid { get; private set; }
        public int Count { get { return layouts.Count; } }
        public UltraGridLayout this[int index] { get { return layouts[index]; } }

        public UltraGridLayout this[string key]
        {
            get
            {
                UltraGridLayout l = Find(key);
                if (l == null)
                    throw new ArgumentException("No layout with key '" + key + "'.");
                return l;
            }
        }

        private UltraGridLayout Find(string key)
        {
            return layouts.FirstOrDefault(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public UltraGridLayout Add(string key)
        {
            if (Exists(key))
                throw new ArgumentException("A layout with key '" + key + "' exists already.");
            UltraGridLayout layout = new UltraGridLayout();
            layout.Key = key;
            layouts.Add(layout);
            return layout;
        }

        public void Remove(UltraGridLayout layout)
        {
            layouts.Remove(layout);
        }

        public void Remove(string key)
        {
            UltraGridLayout l = Find(key);
            if (l != null)
                layouts.Remove(l);
        }

        public void Clear()
        {
            layouts.Clear();
        }

        public IEnumerator<UltraGridLayout> GetEnumerator() { return layouts.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return layouts.GetEnumerator(); }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public int Count { get { return bands.Count; } }

        /// <summary>The band at the index; band 0 exists from the start (empty until the grid is bound).</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0)
                    layout.EnsureBand0();
                return bands[index];
            }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand band = bands.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
                if (band == null)
                    throw new ArgumentException("No band with key '" + key + "'.");
                return band;
            }
        }

        public bool Exists(string key)
        {
            return bands.Any(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Add(object band)
        {
            Add((UltraGridBand)band);
        }

        /// <summary>Adds a band (the designer's band 0 replaces an empty one).</summary>
        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            if (bands.Count == 1 && bands[0].Columns.Count == 0 && !bands[0].IsBound)
                bands[0] = band;
            else
                bands.Add(band);
            band.Index = bands.IndexOf(band);
            layout.Changed();
        }

        internal void Clear()
        {
            bands.Clear();
        }

        internal UltraGridBand At(int index)
        {
            return bands[index];
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bands.GetEnumerator(); }
    }

    public class BandHeader
    {
        private AppearanceBase appearance;
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public string Caption { get; set; }
    }

    /// <summary>A band: the columns and settings of the rows of one table.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        private readonly ColumnsCollection columns;
        private readonly SortedColumnsCollection sortedColumns;
        private readonly GroupsCollection groups;
        private UltraGridOverride overrideSettings;
        private readonly BandHeader header = new BandHeader();

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            columns = new ColumnsCollection(this);
            sortedColumns = new SortedColumnsCollection(this);
            groups = new GroupsCollection(this);
            ColHeadersVisible = true;
            ColHeaderLines = 1;
            GroupHeaderLines = 1;
            GroupHeadersVisible = true;
        }

        public int Index { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get { return columns; } }
        public SortedColumnsCollection SortedColumns { get { return sortedColumns; } }
        public GroupsCollection Groups { get { return groups; } }
        public BandHeader Header { get { return header; } }
        public int ColHeaderLines { get; set; }
        public bool GroupHeadersVisible { get; set; }
        public int GroupHeaderLines { get; set; }
        public bool ColHeadersVisible { get; set; }
        public bool Hidden { get; set; }
        internal bool IsBound { get; set; }

        public UltraGridOverride Override
        {
            get { return overrideSettings ?? (overrideSettings = new UltraGridOverride()); }
            set { overrideSettings = value; }
        }

        internal UltraGridOverride OverrideOrNull { get { return overrideSettings; } }

        internal UltraGridBase Grid { get { return Layout == null ? null : Layout.Grid; } }

        /// <summary>Adds a new row to the bound list and returns it, made the active row.</summary>
        public UltraGridRow AddNew()
        {
            if (Grid == null)
                throw new InvalidOperationException("The band belongs to no grid.");
            return Grid.AddNewRow(this);
        }

        public void ResetSortedColumns()
        {
            sortedColumns.Clear();
        }

        internal void Changed()
        {
            if (Layout != null)
                Layout.Changed();
        }

        internal void SortChanged()
        {
            if (Grid != null)
                Grid.SortChanged(this);
        }

        internal void CopyFrom(UltraGridBand from, PropertyCategories categories, bool createMissing)
        {
            if ((categories & PropertyCategories.Columns) != 0)
            {
                foreach (UltraGridColumn src in from.Columns)
                {
                    UltraGridColumn dst = columns.Exists(src.Key) ? columns[src.Key] : null;
                    if (dst == null)
                    {
                        if (!createMissing)
                            continue;
                        dst = columns.Add(src.Key);
                        dst.IsBound = src.IsBound;
                    }
                    dst.CopySettingsFrom(src);
                }
            }
            if ((categories & PropertyCategories.SortedColumns) != 0)
            {
                sortedColumns.ClearSilently();
                foreach (UltraGridColumn src in from.SortedColumns)
                {
                    if (columns.Exists(src.Key))
                        sortedColumns.AddSilently(columns[src.Key], src.SortIndicator == SortIndicator.Descending);
                }
            }
            if (overrideSettings != null || from.overrideSettings != null)
                overrideSettings = from.overrideSettings == null ? null : from.overrideSettings.Clone();
        }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>Enumerates the columns of a band.</summary>
    public class ColumnEnumerator : IEnumerator<UltraGridColumn>
    {
        private readonly IList<UltraGridColumn> list;
        private int index = -1;

        internal ColumnEnumerator(IList<UltraGridColumn> list)
        {
            this.list = list;
        }

        public UltraGridColumn Current { get { return list[index]; } }
        object IEnumerator.Current { get { return list[index]; } }

        public bool MoveNext()
        {
            index++;
            return index < list.Count;
        }

        public void Reset()
        {
            index = -1;
        }

        public void Dispose()
        {
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }
        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null)
                    throw new ArgumentException("Key not found: '" + key + "'\r\nParameter name: key");
                return c;
            }
        }

        public UltraGridColumn this[UltraGridColumn column]
        {
            get { return this[column.Key]; }
        }

        public object[] All
        {
            get { return columns.Cast<object>().ToArray(); }
        }

        internal UltraGridColumn Find(string key)
        {
            if (key == null)
                return null;
            foreach (UltraGridColumn c in columns)
            {
                if (string.Equals(c.Key, key, StringComparison.Ordinal))
                    return c;
            }
            foreach (UltraGridColumn c in columns)
            {
                if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
                    return c;
            }
            return null;
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>This band's column for a column of a copied layout (same key); the column itself when it is this band's.</summary>
        internal UltraGridColumn Resolve(UltraGridColumn column)
        {
            if (column.Band == Band)
                return column;
            return Find(column.Key) ?? column;
        }

        public bool Contains(UltraGridColumn column)
        {
            return columns.Contains(column);
        }

        public bool Contains(string key)
        {
            return Exists(key);
        }

        public int IndexOf(string key)
        {
            UltraGridColumn c = Find(key);
            return c == null ? -1 : columns.IndexOf(c);
        }

        public int IndexOf(UltraGridColumn column)
        {
            return columns.IndexOf(column);
        }

        /// <summary>Adds an unbound column (its values are kept by the rows).</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(key, key);
        }

        public UltraGridColumn Add(string key, string caption)
        {
            if (Exists(key))
                throw new ArgumentException("A column with key '" + key + "' exists already.");
            UltraGridColumn c = new UltraGridColumn(key);
            c.Header.Caption = caption;
            c.IsUnbound = true;
            AddColumn(c);
            Band.Changed();
            return c;
        }

        public UltraGridColumn Add()
        {
            return Add("Column " + columns.Count);
        }

        /// <summary>Adds a column made beforehand (a designer column, matched by key to the data when bound).</summary>
        public UltraGridColumn Add(UltraGridColumn column)
        {
            AddRange(new object[] { column });
            return column;
        }

        /// <summary>Adds the designer's columns (matched by key to the data when the grid is bound).</summary>
        public void AddRange(object[] newColumns)
        {
            foreach (object o in newColumns)
            {
                UltraGridColumn c = o as UltraGridColumn;
                if (c == null || Exists(c.Key))
                    continue;
                AddColumn(c);
            }
            foreach (UltraGridColumn c in newColumns.OfType<UltraGridColumn>().Where(c => c.InitialSortIndicator != SortIndicator.None).OrderBy(c => c.InitialSortIndex))
                Band.SortedColumns.AddSilently(c, c.InitialSortIndicator == SortIndicator.Descending);
            Band.Changed();
        }

        internal void AddColumn(UltraGridColumn c)
        {
            c.Band = Band;
            Band.Groups.LinkColumn(c);
            if (c.Header.VisiblePositionSet == false)
                c.Header.VisiblePositionInternal = columns.Count;
            columns.Add(c);
        }

        public void Remove(UltraGridColumn column)
        {
            columns.Remove(column);
            Band.SortedColumns.RemoveSilently(column);
            Band.Changed();
        }

        public void Remove(string key)
        {
            UltraGridColumn c = Find(key);
            if (c != null)
                Remove(c);
        }

        internal void RemoveInternal(UltraGridColumn column)
        {
            columns.Remove(column);
            Band.SortedColumns.RemoveSilently(column);
        }

        /// <summary>The columns left to right (by visible position, then by index).</summary>
        internal List<UltraGridColumn> Ordered()
        {
            return columns.Select((c, i) => new { c, i }).OrderBy(x => x.c.Header.VisiblePositionInternal).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>The columns shown, left to right.</summary>
        internal List<UltraGridColumn> OrderedVisible()
        {
            return Ordered().Where(c => !c.Hidden && (c.Group == null || !c.Group.Hidden)).ToList();
        }

        /// <summary>Puts the column at the position and numbers the columns again from 0.</summary>
        internal void MoveTo(UltraGridColumn column, int position)
        {
            List<UltraGridColumn> ordered = Ordered();
            ordered.Remove(column);
            ordered.Insert(Math.Min(Math.Max(position, 0), ordered.Count), column);
            for (int i = 0; i < ordered.Count; i++)
                ordered[i].Header.VisiblePositionInternal = i;
        }

        public ColumnEnumerator GetEnumerator()
        {
            return new ColumnEnumerator(columns);
        }

        IEnumerator<UltraGridColumn> IEnumerable<UltraGridColumn>.GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    /// <summary>A header: of a column or of a group.</summary>
    public abstract class HeaderBase : ISelectableItem
    {
        private AppearanceBase appearance;

        public abstract string Caption { get; set; }
        public virtual UltraGridColumn Column { get { return null; } }
        public virtual UltraGridGroup Group { get { return null; } }
        public abstract int VisiblePosition { get; set; }
        public bool Fixed { get; set; }
        public string ToolTipText { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        internal bool HasAppearance { get { return appearance != null; } }

        internal void CopyCommon(HeaderBase src)
        {
            appearance = src.appearance;
            Fixed = src.Fixed;
            ToolTipText = src.ToolTipText;
            TextOrientation = src.TextOrientation;
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class ColumnHeader : HeaderBase
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public override UltraGridColumn Column { get { return column; } }
        public override UltraGridGroup Group { get { return column.Group; } }
        public UltraGridBand Band { get { return column.Band; } }

        public override string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Changed(); }
        }

        internal bool VisiblePositionSet { get; private set; }

        internal int VisiblePositionInternal
        {
            get { return visiblePosition; }
            set { visiblePosition = value; }
        }

        /// <summary>Place of the column among the band's columns (left to right).</summary>
        public override int VisiblePosition
        {
            get { return visiblePosition; }
            set
            {
                VisiblePositionSet = true;
                if (column.Band != null)
                    column.Band.Columns.MoveTo(column, value);
                else
                    visiblePosition = value;
                column.Changed();
            }
        }

        /// <summary>Place of the column among the band's columns not hidden, those of a hidden group too.</summary>
        public int VisiblePositionWithinBand
        {
            get { return column.Band == null ? visiblePosition : column.Band.Columns.Ordered().Where(c => !c.Hidden).ToList().IndexOf(column); }
        }

        internal void CopyFrom(ColumnHeader src)
        {
            caption = src.caption;
            visiblePosition = src.visiblePosition;
            VisiblePositionSet = src.VisiblePositionSet;
            CopyCommon(src);
        }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public RowLayoutSizing AllowCellSizing { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    /// <summary>A column of a band: a field of the bound list, or an unbound column.</summary>
    public class UltraGridColumn : KeyedSubObjectBase, ISelectableItem
    {
        private readonly ColumnHeader header;
        private AppearanceBase cellAppearance, mergedCellAppearance;
        private bool hidden;
        private int width;
        private IValueList valueList;
        private string format;
        private readonly RowLayoutColumnInfo rowLayoutColumnInfo = new RowLayoutColumnInfo();

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
            CellActivation = Activation.AllowEdit;
        }

        /// <summary>A designer column; an index of 0 or more marks a column the designer added beside the data (kept when the data lacks it).</summary>
        public UltraGridColumn(string key, int index)
            : this(key)
        {
            if (index >= 0)
                IsUnbound = true;
        }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key, index)
        {
            this.valueList = valueList as IValueList;
            InitialSortIndex = sortIndex;
            InitialSortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        /// <summary>A designer column placed in the group with the given id, at a position within the group.</summary>
        public UltraGridColumn(string key, int index, object valueList, int groupId, int visiblePositionInGroup, int level)
            : this(key, index)
        {
            this.valueList = valueList as IValueList;
            GroupId = groupId;
            header.VisiblePositionInternal = visiblePositionInGroup;
        }

        public UltraGridColumn(string key, int index, object valueList, int groupId, int visiblePositionInGroup, int level, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key, index, valueList, groupId, visiblePositionInGroup, level)
        {
            InitialSortIndex = sortIndex;
            InitialSortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        internal int GroupId { get; private set; }
        internal int InitialSortIndex { get; private set; }
        internal SortIndicator InitialSortIndicator { get; private set; }
        internal bool IsUnbound { get; set; }
        internal PropertyDescriptor Property { get; set; }

        public UltraGridBand Band { get; internal set; }
        public UltraGridLayout Layout { get { return Band == null ? null : Band.Layout; } }
        public ColumnHeader Header { get { return header; } }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public bool IsBound { get { return Property != null; } internal set { } }

        public bool Hidden
        {
            get { return hidden; }
            set { if (hidden != value) { hidden = value; Changed(); } }
        }

        public int Width
        {
            get { return width; }
            set { if (width != value) { width = value; Changed(); } }
        }

        public IValueList ValueList
        {
            get { return valueList; }
            set { valueList = value; Changed(); }
        }

        public string Format
        {
            get { return format; }
            set { format = value; Changed(); }
        }

        public AppearanceBase CellAppearance
        {
            get { return cellAppearance ?? (cellAppearance = new Appearance()); }
            set { cellAppearance = value; }
        }

        internal bool HasCellAppearance { get { return cellAppearance != null; } }

        public AppearanceBase MergedCellAppearance
        {
            get { return mergedCellAppearance ?? (mergedCellAppearance = new Appearance()); }
            set { mergedCellAppearance = value; }
        }

        public Type DataType
        {
            get
            {
                if (Property != null)
                    return Property.PropertyType;
                return dataType ?? typeof(string);
            }
            set { dataType = value; }
        }
        private Type dataType;

        public Activation CellActivation { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public MergedCellEvaluationType MergedCellEvaluationType { get; set; }
        public IComparer SortComparer { get; set; }
        public IComparer RowFilterComparer { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public ColumnStyle Style { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get { return rowLayoutColumnInfo; } }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public UltraGridGroup Group { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AutoEditMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public int MaxLength { get; set; }
        public object EditorComponent { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public GroupByMode GroupByMode { get; set; }
        public string NullText { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public bool VertScrollBar { get; set; }
        public bool Selected { get; set; }

        /// <summary>The sort direction of the column in its band (None when it is not sorted).</summary>
        public SortIndicator SortIndicator
        {
            get
            {
                if (Band == null)
                    return InitialSortIndicator;
                return Band.SortedColumns.IndicatorOf(this);
            }
            set
            {
                if (Band == null)
                {
                    InitialSortIndicator = value;
                    return;
                }
                Band.SortedColumns.SetIndicator(this, value);
            }
        }

        internal void Changed()
        {
            if (Band != null)
                Band.Changed();
        }

        public void PerformAutoResize()
        {
            PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        public void PerformAutoResize(PerformAutoSizeType autoSizeType)
        {
            PerformAutoResize(autoSizeType, true);
        }

        public void PerformAutoResize(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            Width = CalculateAutoResizeWidth(autoSizeType, includeHeader);
        }

        /// <summary>The width that shows the header (when asked) and the text of the rows.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            UltraGridBase grid = Band == null ? null : Band.Grid;
            Font font = grid == null ? System.Windows.Forms.Control.DefaultFont : grid.Font;
            Font cellFont = HasCellAppearance && cellAppearance.HasFontData ? cellAppearance.FontData.ToFont(font) : font;
            int w = 20;
            if (includeHeader)
                w = Math.Max(w, System.Windows.Forms.TextRenderer.MeasureText(Header.Caption ?? string.Empty, font).Width + 16);
            if (grid != null)
            {
                IEnumerable<UltraGridRow> rows = autoSizeType == PerformAutoSizeType.VisibleRows ? grid.DisplayedRows : grid.Rows.Cast<UltraGridRow>();
                if (autoSizeType != PerformAutoSizeType.None)
                {
                    foreach (UltraGridRow row in rows)
                        w = Math.Max(w, System.Windows.Forms.TextRenderer.MeasureText(row.Cells[this].Text ?? string.Empty, cellFont).Width + 8);
                }
            }
            if (MaxWidth > 0)
                w = Math.Min(w, MaxWidth);
            if (MinWidth > 0)
                w = Math.Max(w, MinWidth);
            return w;
        }

        internal void CopySettingsFrom(UltraGridColumn src)
        {
            if (Layout == null || Layout.Grid == null)
                Property = src.Property;
            header.CopyFrom(src.header);
            hidden = src.hidden;
            width = src.width;
            format = src.format;
            valueList = src.valueList;
            cellAppearance = src.cellAppearance;
            CellActivation = src.CellActivation;
            SortComparer = src.SortComparer;
            RowFilterComparer = src.RowFilterComparer;
            Style = src.Style;
            MinWidth = src.MinWidth;
            MaxWidth = src.MaxWidth;
            NullText = src.NullText;
            CellClickAction = src.CellClickAction;
            AllowRowFiltering = src.AllowRowFiltering;
            Tag = src.Tag;
        }

        public override string ToString()
        {
            return Key;
        }
    }

    public class GroupHeader : HeaderBase
    {
        private readonly UltraGridGroup group;
        private string caption;

        internal GroupHeader(UltraGridGroup group)
        {
            this.group = group;
        }

        public override UltraGridGroup Group { get { return group; } }

        public override string Caption
        {
            get { return caption ?? group.Key; }
            set { caption = value; }
        }

        private int? visiblePosition;

        /// <summary>Place of the group among the band's groups: its order there unless one is set.</summary>
        public override int VisiblePosition
        {
            get { return visiblePosition ?? (group.Band != null ? group.Band.Groups.IndexOf(group) : 0); }
            set { visiblePosition = value; }
        }
    }

    public class RowLayoutGroupInfo
    {
        public int LabelSpan { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    /// <summary>A caption over a set of columns.</summary>
    public class UltraGridGroup : KeyedSubObjectBase
    {
        private readonly GroupColumnsCollection columns;
        private readonly GroupHeader header;
        private bool hidden;

        public UltraGridGroup()
            : this(null, 0)
        {
        }

        public UltraGridGroup(string key, int id)
        {
            Key = key;
            Id = id;
            columns = new GroupColumnsCollection(this);
            header = new GroupHeader(this);
            RowLayoutGroupInfo = new RowLayoutGroupInfo();
        }

        internal int Id { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public GroupColumnsCollection Columns { get { return columns; } }
        public GroupHeader Header { get { return header; } }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get; private set; }
        public int Width { get; set; }

        /// <summary>A hidden group hides its columns.</summary>
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (Band != null) Band.Changed(); }
        }
    }

    public class GroupColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridGroup group;

        internal GroupColumnsCollection(UltraGridGroup group)
        {
            this.group = group;
        }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }
        public UltraGridColumn this[string key] { get { return columns.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public void Add(UltraGridColumn column)
        {
            Add(column, columns.Count);
        }

        public void Add(UltraGridColumn column, int visiblePosition)
        {
            if (column.Group != null && column.Group != group)
                column.Group.Columns.Remove(column);
            column.Group = group;
            if (!columns.Contains(column))
                columns.Insert(Math.Min(Math.Max(visiblePosition, 0), columns.Count), column);
            if (group.Band != null)
                group.Band.Changed();
        }

        /// <summary>
        /// The level argument is ignored in this stub, so the column goes into the group as with
        /// the two-argument overload. In Infragistics, the level picks the row of a multi-level
        /// group the column sits on.
        /// </summary>
        public void Add(UltraGridColumn column, int visiblePosition, int level)
        {
            Add(column, visiblePosition);
        }

        public void Remove(UltraGridColumn column)
        {
            if (columns.Remove(column))
                column.Group = null;
        }

        public bool Exists(string key)
        {
            return columns.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        private readonly List<UltraGridGroup> groups = new List<UltraGridGroup>();
        private readonly UltraGridBand band;

        internal GroupsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return groups.Count; } }
        public UltraGridGroup this[int index] { get { return groups[index]; } }

        public UltraGridGroup this[string key]
        {
            get
            {
                UltraGridGroup g = groups.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (g == null)
                    throw new ArgumentException("No group with key '" + key + "'.");
                return g;
            }
        }

        public bool Exists(string key)
        {
            return groups.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int IndexOf(string key)
        {
            return groups.FindIndex(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int IndexOf(UltraGridGroup group)
        {
            return groups.IndexOf(group);
        }

        public UltraGridGroup Add(string key)
        {
            return Add(key, key);
        }

        public UltraGridGroup Add(string key, string caption)
        {
            UltraGridGroup g = new UltraGridGroup(key, groups.Count);
            g.Header.Caption = caption;
            Add(g);
            return g;
        }

        public void Add(UltraGridGroup group)
        {
            group.Band = band;
            groups.Add(group);
            foreach (UltraGridColumn c in band.Columns)
                LinkColumn(c);
            band.Changed();
        }

        /// <summary>Puts a designer column into the group its group id names.</summary>
        internal void LinkColumn(UltraGridColumn column)
        {
            if (column.GroupId == 0 || column.Group != null)
                return;
            UltraGridGroup g = groups.FirstOrDefault(x => x.Id == column.GroupId);
            if (g != null)
                g.Columns.Add(column, column.Header.VisiblePositionInternal);
        }

        public void AddRange(UltraGridGroup[] newGroups)
        {
            foreach (UltraGridGroup g in newGroups)
                Add(g);
        }

        public void Remove(UltraGridGroup group)
        {
            groups.Remove(group);
            foreach (UltraGridColumn c in group.Columns.ToList())
                group.Columns.Remove(c);
            band.Changed();
        }

        public void Remove(string key)
        {
            if (Exists(key))
                Remove(this[key]);
        }

        public void Remove(int index)
        {
            Remove(groups[index]);
        }

        public void Clear()
        {
            foreach (UltraGridGroup g in groups.ToList())
                Remove(g);
        }

        public IEnumerator<UltraGridGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groups.GetEnumerator(); }
    }

    /// <summary>The columns a band is sorted by, in order, each with its direction.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly Dictionary<UltraGridColumn, bool> descending = new Dictionary<UltraGridColumn, bool>();
        private readonly UltraGridBand band;

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public bool Exists(string key)
        {
            return columns.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int Add(string key, bool descending)
        {
            return Add(band.Columns[key], descending, false);
        }

        public int Add(string key, bool descending, bool groupBy)
        {
            return Add(band.Columns[key], descending, groupBy);
        }

        public int Add(UltraGridColumn column, bool descending)
        {
            return Add(column, descending, false);
        }

        /// <summary>
        /// The groupBy argument is ignored in this stub, so the column is only added as a sort
        /// column. In Infragistics, true also makes it a group-by column that the band's rows are
        /// grouped by.
        /// </summary>
        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            AddSilently(column, descending);
            band.SortChanged();
            return columns.IndexOf(column);
        }

        public void Remove(UltraGridColumn column)
        {
            RemoveSilently(column);
            band.SortChanged();
        }

        public void Clear()
        {
            ClearSilently();
            band.SortChanged();
        }

        /// <summary>Sorts the rows again by the current sort columns.</summary>
        public void RefreshSort(bool regroup)
        {
            // The regroup argument is ignored in this stub, so this only reports a sort change to
            // the grid. In Infragistics, regroup asks for the group-by rows to be built again as
            // well.
            band.SortChanged();
        }

        internal void AddSilently(UltraGridColumn column, bool desc)
        {
            if (!columns.Contains(column))
                columns.Add(column);
            descending[column] = desc;
        }

        internal void RemoveSilently(UltraGridColumn column)
        {
            columns.Remove(column);
            descending.Remove(column);
        }

        internal void ClearSilently()
        {
            columns.Clear();
            descending.Clear();
        }

        internal bool IsDescending(UltraGridColumn column)
        {
            bool d;
            return descending.TryGetValue(column, out d) && d;
        }

        internal SortIndicator IndicatorOf(UltraGridColumn column)
        {
            if (!columns.Contains(column))
                return SortIndicator.None;
            return IsDescending(column) ? SortIndicator.Descending : SortIndicator.Ascending;
        }

        internal void SetIndicator(UltraGridColumn column, SortIndicator indicator)
        {
            if (indicator == SortIndicator.Ascending || indicator == SortIndicator.Descending)
                AddSilently(column, indicator == SortIndicator.Descending);
            else
                RemoveSilently(column);
            band.SortChanged();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }
}
