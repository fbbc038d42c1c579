// Stand-in for the Infragistics WinForms suite: Infragistics.Documents.Excel (workbook, worksheets, rows,
// cells, cell formats, merged regions), kept in memory and written as a real .xlsx through ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    public enum HorizontalCellAlignment { Default, General, Left, Center, Right, Fill, Justify, CenterAcrossSelection, Distributed }
    public enum VerticalCellAlignment { Default, Top, Center, Bottom, Justify, Distributed }
    public enum ExcelDefaultableBoolean { Default, True, False }

    public class WorkbookColorInfo
    {
        public WorkbookColorInfo(Color color)
        {
            Color = color;
        }

        public Color? Color { get; private set; }
    }

    public class WorkbookFont
    {
        public WorkbookColorInfo ColorInfo { get; set; }
        /// <summary>Font height in twentieths of a point (0 = default).</summary>
        public int Height { get; set; }
        public ExcelDefaultableBoolean Bold { get; set; }
        public ExcelDefaultableBoolean Italic { get; set; }
        public string Name { get; set; }
    }

    /// <summary>The format of a cell or a merged region.</summary>
    public class WorksheetCellFormat
    {
        private readonly WorkbookFont font = new WorkbookFont();

        public WorkbookFont Font { get { return font; } }
        public HorizontalCellAlignment Alignment { get; set; }
        public VerticalCellAlignment VerticalAlignment { get; set; }
        public ExcelDefaultableBoolean WrapText { get; set; }
        public string FormatString { get; set; }

        internal void ApplyTo(IXLStyle style)
        {
            if (font.ColorInfo != null && font.ColorInfo.Color.HasValue)
                style.Font.FontColor = XLColor.FromColor(font.ColorInfo.Color.Value);
            if (font.Height > 0)
                style.Font.FontSize = font.Height / 20.0;
            if (font.Bold == ExcelDefaultableBoolean.True)
                style.Font.Bold = true;
            if (font.Italic == ExcelDefaultableBoolean.True)
                style.Font.Italic = true;
            if (!string.IsNullOrEmpty(font.Name))
                style.Font.FontName = font.Name;
            switch (Alignment)
            {
                case HorizontalCellAlignment.Left: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; break;
                case HorizontalCellAlignment.Center: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; break;
                case HorizontalCellAlignment.Right: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; break;
                case HorizontalCellAlignment.Fill: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Fill; break;
                case HorizontalCellAlignment.Justify: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Justify; break;
                case HorizontalCellAlignment.CenterAcrossSelection: style.Alignment.Horizontal = XLAlignmentHorizontalValues.CenterContinuous; break;
                case HorizontalCellAlignment.Distributed: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Distributed; break;
            }
            switch (VerticalAlignment)
            {
                case VerticalCellAlignment.Top: style.Alignment.Vertical = XLAlignmentVerticalValues.Top; break;
                case VerticalCellAlignment.Center: style.Alignment.Vertical = XLAlignmentVerticalValues.Center; break;
                case VerticalCellAlignment.Bottom: style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom; break;
                case VerticalCellAlignment.Justify: style.Alignment.Vertical = XLAlignmentVerticalValues.Justify; break;
                case VerticalCellAlignment.Distributed: style.Alignment.Vertical = XLAlignmentVerticalValues.Distributed; break;
            }
            if (WrapText == ExcelDefaultableBoolean.True)
                style.Alignment.WrapText = true;
            if (!string.IsNullOrEmpty(FormatString))
            {
                if (FormatString.Any(char.IsLetter) && (FormatString.IndexOfAny(new[] { 'y', 'd', 'h', 'M' }) >= 0))
                    style.DateFormat.Format = FormatString;
                else
                    style.NumberFormat.Format = FormatString;
            }
        }
    }

    public class WorksheetMergedCellsRegion
    {
        private readonly WorksheetCellFormat cellFormat = new WorksheetCellFormat();

        internal WorksheetMergedCellsRegion(Worksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            Worksheet = worksheet;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        internal Worksheet Worksheet { get; private set; }
        internal int FirstRow { get; private set; }
        internal int FirstColumn { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }
        public WorksheetCellFormat CellFormat { get { return cellFormat; } }

        /// <summary>The value of the region (kept in its top left cell).</summary>
        public object Value
        {
            get { return Worksheet.Rows[FirstRow].Cells[FirstColumn].Value; }
            set { Worksheet.Rows[FirstRow].Cells[FirstColumn].Value = value; }
        }

        internal bool Contains(int row, int column)
        {
            return row >= FirstRow && row <= LastRow && column >= FirstColumn && column <= LastColumn;
        }
    }

    public class WorksheetMergedCellsRegionCollection : IEnumerable<WorksheetMergedCellsRegion>
    {
        private readonly List<WorksheetMergedCellsRegion> regions = new List<WorksheetMergedCellsRegion>();
        private readonly Worksheet worksheet;

        internal WorksheetMergedCellsRegionCollection(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public int Count { get { return regions.Count; } }
        public WorksheetMergedCellsRegion this[int index] { get { return regions[index]; } }

        public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            // Only the new region's first and last corner cells are tested against existing
            // regions. A new region that encloses or crosses an existing one without covering
            // those corners is accepted here, whereas Infragistics rejects any overlap with an
            // existing merged region.
            if (regions.Any(r => r.Contains(firstRow, firstColumn) || r.Contains(lastRow, lastColumn)))
                throw new InvalidOperationException("The region overlaps a merged region.");
            WorksheetMergedCellsRegion region = new WorksheetMergedCellsRegion(worksheet, firstRow, firstColumn, lastRow, lastColumn);
            regions.Add(region);
            return region;
        }

        public void Remove(WorksheetMergedCellsRegion region)
        {
            regions.Remove(region);
        }

        internal WorksheetMergedCellsRegion Find(int row, int column)
        {
            return regions.FirstOrDefault(r => r.Contains(row, column));
        }

        public IEnumerator<WorksheetMergedCellsRegion> GetEnumerator() { return regions.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return regions.GetEnumerator(); }
    }

    public class WorksheetCell
    {
        private WorksheetCellFormat cellFormat;

        internal WorksheetCell(WorksheetRow row, int columnIndex)
        {
            Row = row;
            ColumnIndex = columnIndex;
        }

        internal WorksheetRow Row { get; private set; }
        internal Worksheet Worksheet { get { return Row.Worksheet; } }
        internal int RowIndex { get { return Row.Index; } }
        internal int ColumnIndex { get; private set; }
        public object Value { get; set; }

        public WorksheetCellFormat CellFormat
        {
            get { return cellFormat ?? (cellFormat = new WorksheetCellFormat()); }
        }

        internal bool HasFormat { get { return cellFormat != null; } }

        public WorksheetMergedCellsRegion AssociatedMergedCellsRegion
        {
            get { return Worksheet.MergedCellsRegions.Find(RowIndex, ColumnIndex); }
        }
    }

    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
        private readonly WorksheetRow row;

        internal WorksheetCellCollection(WorksheetRow row)
        {
            this.row = row;
        }

        public WorksheetCell this[int index]
        {
            get
            {
                WorksheetCell cell;
                if (!cells.TryGetValue(index, out cell))
                {
                    cell = new WorksheetCell(row, index);
                    cells[index] = cell;
                }
                return cell;
            }
        }

        public IEnumerator<WorksheetCell> GetEnumerator() { return cells.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return cells.Values.GetEnumerator(); }
    }

    public class WorksheetRow
    {
        private readonly WorksheetCellCollection cells;

        internal WorksheetRow(Worksheet worksheet, int index)
        {
            Worksheet = worksheet;
            Index = index;
            cells = new WorksheetCellCollection(this);
        }

        internal Worksheet Worksheet { get; private set; }
        internal int Index { get; private set; }
        public WorksheetCellCollection Cells { get { return cells; } }
        /// <summary>Height in twentieths of a point (0 = default).</summary>
        public int Height { get; set; }
    }

    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
        private readonly Worksheet worksheet;

        internal WorksheetRowCollection(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public WorksheetRow this[int index]
        {
            get
            {
                WorksheetRow row;
                if (!rows.TryGetValue(index, out row))
                {
                    row = new WorksheetRow(worksheet, index);
                    rows[index] = row;
                }
                return row;
            }
        }

        public IEnumerator<WorksheetRow> GetEnumerator() { return rows.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return rows.Values.GetEnumerator(); }
    }

    public class WorksheetColumn
    {
        internal WorksheetColumn(int index)
        {
            Index = index;
        }

        internal int Index { get; private set; }
        /// <summary>Width in 256ths of a character (0 = default).</summary>
        public int Width { get; set; }
        public bool Hidden { get; set; }
    }

    public class WorksheetColumnCollection : IEnumerable<WorksheetColumn>
    {
        private readonly SortedDictionary<int, WorksheetColumn> columns = new SortedDictionary<int, WorksheetColumn>();

        public WorksheetColumn this[int index]
        {
            get
            {
                WorksheetColumn c;
                if (!columns.TryGetValue(index, out c))
                {
                    c = new WorksheetColumn(index);
                    columns[index] = c;
                }
                return c;
            }
        }

        public IEnumerator<WorksheetColumn> GetEnumerator() { return columns.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.Values.GetEnumerator(); }
    }

    public class Worksheet
    {
        private readonly WorksheetRowCollection rows;
        private readonly WorksheetColumnCollection columns = new WorksheetColumnCollection();
        private readonly WorksheetMergedCellsRegionCollection mergedCellsRegions;

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            rows = new WorksheetRowCollection(this);
            mergedCellsRegions = new WorksheetMergedCellsRegionCollection(this);
        }

        internal Workbook Workbook { get; private set; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get { return rows; } }
        public WorksheetColumnCollection Columns { get { return columns; } }
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get { return mergedCellsRegions; } }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count { get { return sheets.Count; } }
        public Worksheet this[int index] { get { return sheets[index]; } }
        public Worksheet this[string name] { get { return sheets.First(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }

        public Worksheet Add(string name)
        {
            if (sheets.Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("A worksheet named '" + name + "' exists already.");
            Worksheet sheet = new Worksheet(workbook, name);
            sheets.Add(sheet);
            return sheet;
        }

        public bool Exists(string name)
        {
            return sheets.Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return sheets.GetEnumerator(); }
    }

    /// <summary>An Excel workbook: worksheets of cells, saved as an .xlsx file.</summary>
    public class Workbook
    {
        private readonly WorksheetCollection worksheets;

        public Workbook()
        {
            worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get { return worksheets; } }

        /// <summary>Saves as .xlsx content under any name (ClosedXML refuses a name such as the program's *.xls).</summary>
        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                Save(stream);
        }

        /// <summary>Saves to the file; the save options (none are used here) may be null.</summary>
        public void Save(string fileName, object saveOptions)
        {
            Save(fileName);
        }

        public void Save(Stream stream)
        {
            using (XLWorkbook xl = ToXL())
                xl.SaveAs(stream);
        }

        private XLWorkbook ToXL()
        {
            XLWorkbook xl = new XLWorkbook();
            if (worksheets.Count == 0)
                worksheets.Add("Sheet1");
            foreach (Worksheet sheet in worksheets)
            {
                IXLWorksheet ws = xl.Worksheets.Add(SheetName(sheet.Name));
                foreach (WorksheetRow row in sheet.Rows)
                {
                    if (row.Height > 0)
                        ws.Row(row.Index + 1).Height = row.Height / 20.0;
                    foreach (WorksheetCell cell in row.Cells)
                    {
                        IXLCell xc = ws.Cell(row.Index + 1, cell.ColumnIndex + 1);
                        SetValue(xc, cell.Value);
                        if (cell.HasFormat)
                            cell.CellFormat.ApplyTo(xc.Style);
                    }
                }
                foreach (WorksheetColumn column in sheet.Columns)
                {
                    IXLColumn xcol = ws.Column(column.Index + 1);
                    if (column.Width > 0)
                        xcol.Width = column.Width / 256.0;
                    if (column.Hidden)
                        xcol.Hide();
                }
                foreach (WorksheetMergedCellsRegion region in sheet.MergedCellsRegions)
                {
                    IXLRange range = ws.Range(region.FirstRow + 1, region.FirstColumn + 1, region.LastRow + 1, region.LastColumn + 1);
                    range.Merge();
                    region.CellFormat.ApplyTo(range.Style);
                }
            }
            return xl;
        }

        private static string SheetName(string name)
        {
            string clean = new string((name ?? "Sheet").Where(c => "[]:*?/\\".IndexOf(c) < 0).ToArray());
            if (clean.Length == 0)
                clean = "Sheet";
            return clean.Length > 31 ? clean.Substring(0, 31) : clean;
        }

        private static void SetValue(IXLCell cell, object value)
        {
            if (value == null || value is DBNull)
                return;
            if (value is DateTime)
                cell.Value = (DateTime)value;
            else if (value is bool)
                cell.Value = (bool)value;
            else if (value is TimeSpan)
                cell.Value = (TimeSpan)value;
            else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal
                || value is sbyte || value is ushort || value is uint || value is ulong)
                cell.Value = Convert.ToDouble(value);
            else
                cell.SetValue(Convert.ToString(value));
        }
    }
}
