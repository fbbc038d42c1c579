// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel; Excel itself cannot be had here), written
// from what the program calls: a workbook opened from a file the user picks, cells written by row and column
// letter, kept in memory with ClosedXML and written back to a real .xlsx on Save/SaveAs, or when the application
// quits (where Excel would ask to save the changes).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; }

        /// <summary>
        /// Asks the user for a file and returns its path, or false when the dialog is cancelled.
        /// </summary>
        public object GetOpenFilename(object FileFilter = null, object FilterIndex = null, object Title = null,
            object ButtonText = null, object MultiSelect = null)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = FileFilter as string ?? "Excel Workbook (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                if (Title is string title)
                {
                    dialog.Title = title;
                }
                dialog.Multiselect = MultiSelect is bool multi && multi;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                return dialog.FileName;
            }
        }

        public void Quit()
        {
            foreach (Workbook workbook in Workbooks.Items)
            {
                if (workbook.Modified && !workbook.ReadOnly)
                {
                    workbook.Save();
                }
            }
            Workbooks.Items.Clear();
        }
    }

    public class Workbooks
    {
        internal List<Workbook> Items { get; } = new List<Workbook>();

        public int Count => Items.Count;

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var workbook = new Workbook(Filename, ReadOnly is bool readOnly && readOnly);
            Items.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook _book;

        internal Workbook(string fileName, bool readOnly)
        {
            _book = new XLWorkbook(fileName);
            FullName = fileName;
            ReadOnly = readOnly;
            Worksheets = new Sheets(this);
        }

        public string FullName { get; private set; }

        public bool ReadOnly { get; }

        public bool Modified { get; internal set; }

        public Sheets Worksheets { get; }

        internal XLWorkbook Book => _book;

        public void Save()
        {
            _book.SaveAs(FullName);
            Modified = false;
        }

        public void SaveAs(string Filename)
        {
            _book.SaveAs(Filename);
            FullName = Filename;
            Modified = false;
        }
    }

    public class Sheets
    {
        private readonly Workbook _workbook;

        internal Sheets(Workbook workbook)
        {
            _workbook = workbook;
        }

        public int Count => _workbook.Book.Worksheets.Count;

        /// <summary>
        /// The sheet of that name (a string) or position (1-based int); null when there is none.
        /// </summary>
        public Worksheet this[object index]
        {
            get
            {
                IXLWorksheet sheet;
                if (index is int position)
                {
                    if (position < 1 || position > _workbook.Book.Worksheets.Count)
                    {
                        return null;
                    }
                    sheet = _workbook.Book.Worksheet(position);
                }
                else if (!_workbook.Book.TryGetWorksheet(Convert.ToString(index), out sheet))
                {
                    return null;
                }
                return new Worksheet(_workbook, sheet);
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            Cells = new Range(workbook, sheet);
            Name = sheet.Name;
        }

        public string Name { get; }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly Workbook _workbook;
        private readonly IXLWorksheet _sheet;

        internal Range(Workbook workbook, IXLWorksheet sheet)
        {
            _workbook = workbook;
            _sheet = sheet;
        }

        /// <summary>
        /// The value of one cell: row is 1-based, column a 1-based number or a letter ("B").
        /// </summary>
        public object this[object row, object column]
        {
            get
            {
                return GetCell(row, column).Value;
            }
            set
            {
                IXLCell cell = GetCell(row, column);
                if (value == null)
                {
                    cell.Clear(XLClearOptions.Contents);
                }
                else
                {
                    cell.Value = value;
                }
                _workbook.Modified = true;
            }
        }

        private IXLCell GetCell(object row, object column)
        {
            int rowNumber = Convert.ToInt32(row);
            if (column is string letters)
            {
                return _sheet.Cell(rowNumber, letters);
            }
            return _sheet.Cell(rowNumber, Convert.ToInt32(column));
        }
    }
}
