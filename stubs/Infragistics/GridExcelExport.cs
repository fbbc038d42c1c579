// Stand-in for the Infragistics WinForms suite: Infragistics.Win.UltraWinGrid.ExcelExport (exports a grid's shown
// columns and rows into an Infragistics.Documents.Excel worksheet, saved as a real .xlsx).
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class InitializeColumnEventArgs : EventArgs
    {
        public InitializeColumnEventArgs(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }
        public string ExcelFormatStr { get; set; }
    }

    public class HeaderCellExportingEventArgs : CancelEventArgs
    {
        public HeaderCellExportingEventArgs(HeaderBase gridHeader)
        {
            GridHeader = gridHeader;
        }

        public HeaderBase GridHeader { get; private set; }
    }

    public class CellExportedEventArgs : EventArgs
    {
        public CellExportedEventArgs(UltraGridRow gridRow, UltraGridColumn gridColumn, Worksheet worksheet, int rowIndex, int columnIndex)
        {
            GridRow = gridRow;
            GridColumn = gridColumn;
            CurrentWorksheet = worksheet;
            CurrentRowIndex = rowIndex;
            CurrentColumnIndex = columnIndex;
        }

        public UltraGridRow GridRow { get; private set; }
        public UltraGridColumn GridColumn { get; private set; }
        public Worksheet CurrentWorksheet { get; private set; }
        public int CurrentRowIndex { get; private set; }
        public int CurrentColumnIndex { get; private set; }
    }

    public delegate void InitializeColumnEventHandler(object sender, InitializeColumnEventArgs e);
    public delegate void HeaderCellExportingEventHandler(object sender, HeaderCellExportingEventArgs e);
    public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);

    /// <summary>Writes a grid into a worksheet: a header row of captions, then one row per shown grid row.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter()
        {
        }

        public UltraGridExcelExporter(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event InitializeColumnEventHandler InitializeColumn;
        public event HeaderCellExportingEventHandler HeaderCellExporting;
        public event CellExportedEventHandler CellExported;

        public Workbook Export(UltraGrid grid, string fileName)
        {
            Workbook workbook = new Workbook();
            Export(grid, workbook.Worksheets.Add("Sheet1"), 0, 0);
            workbook.Save(fileName);
            return workbook;
        }

        public Workbook Export(UltraGrid grid, Workbook workbook)
        {
            Worksheet sheet = workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1");
            return Export(grid, sheet, 0, 0);
        }

        public Workbook Export(UltraGrid grid, Worksheet worksheet)
        {
            return Export(grid, worksheet, 0, 0);
        }

        /// <summary>Exports the grid's shown columns and rows starting at the given row and column of the worksheet.</summary>
        public Workbook Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            if (grid == null)
                throw new ArgumentNullException("grid");
            if (worksheet == null)
                throw new ArgumentNullException("worksheet");

            // Only the first band is exported in this stub, with no child bands, group-by rows or
            // summaries, unlike Infragistics, which exports the grid's whole row hierarchy.
            UltraGridLayout exportLayout = new UltraGridLayout();
            exportLayout.Load(grid.DisplayLayout, PropertyCategories.All);
            exportLayout.IsExportLayout = true;
            UltraGridBand band = exportLayout.Bands[0];
            UltraGridColumn[] columns = band.Columns.OrderedVisible().ToArray();

            string[] formats = new string[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                InitializeColumnEventArgs init = new InitializeColumnEventArgs(columns[i]);
                InitializeColumn?.Invoke(this, init);
                formats[i] = init.ExcelFormatStr ?? ExcelFormatFor(columns[i].Format);
                worksheet.Columns[startColumn + i].Width = Math.Max(8, (columns[i].Width > 0 ? columns[i].Width : 80) / 7) * 256;
            }

            int rowIndex = startRow;
            for (int i = 0; i < columns.Length; i++)
            {
                HeaderCellExportingEventArgs header = new HeaderCellExportingEventArgs(columns[i].Header);
                HeaderCellExporting?.Invoke(this, header);
                if (header.Cancel)
                    continue;
                WorksheetCell cell = worksheet.Rows[rowIndex].Cells[startColumn + i];
                cell.Value = columns[i].Header.Caption;
                // Headers are only made bold in this stub, and the grid's header and cell
                // appearances are not carried over, unlike Infragistics, which exports them.
                cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
            }
            rowIndex++;

            foreach (UltraGridRow row in grid.DisplayedRows.Where(r => !grid.HiddenInLayout(r, exportLayout)).ToList())
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    UltraGridColumn column = columns[i];
                    WorksheetCell cell = worksheet.Rows[rowIndex].Cells[startColumn + i];
                    cell.Value = ExportValue(row, column);
                    if (!string.IsNullOrEmpty(formats[i]))
                        cell.CellFormat.FormatString = formats[i];
                    CellExported?.Invoke(this, new CellExportedEventArgs(row, column, worksheet, rowIndex, startColumn + i));
                }
                rowIndex++;
            }
            return worksheet.Workbook;
        }

        /// <summary>The value written for a cell: a value list's text, else the value itself (dates and numbers stay typed).</summary>
        private static object ExportValue(UltraGridRow row, UltraGridColumn column)
        {
            object value = row.GetCellValue(column);
            if (value == null || value is DBNull)
                return null;
            UltraGridCell cell = row.Cells[column];
            IValueList vl = cell.ValueListResolved;
            if (vl != null && vl.ShouldDisplayText)
                return cell.Text;
            if (value is string || value is DateTime || value is bool || value is TimeSpan || value.GetType().IsPrimitive || value is decimal)
                return value;
            return cell.Text;
        }

        private static string ExcelFormatFor(string frameworkFormat)
        {
            if (string.IsNullOrEmpty(frameworkFormat))
                return null;
            switch (frameworkFormat)
            {
                case "d": return "m/d/yyyy";
                case "g": return "m/d/yyyy h:mm AM/PM";
                case "G": return "m/d/yyyy h:mm:ss AM/PM";
                case "t": return "h:mm AM/PM";
                default: return frameworkFormat.Contains("/") || frameworkFormat.Contains("yy") ? frameworkFormat.Replace("tt", "AM/PM") : frameworkFormat;
            }
        }
    }
}
