/*
 * Starts Excel through COM, shows it, lets the user pick a file in Excel's own open dialog, and
 * opens that workbook. The constructor runs this step, so the workbook is ready before any setData
 * call. Errors are only written to the console and leave the fields null, which setData and
 * saveExcelDoc check.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace GalvoZa.iCare
{
    class ExcelDoc
    {
        private Microsoft.Office.Interop.Excel.Application app = null;
        private string m_strFilename = string.Empty;
        private Microsoft.Office.Interop.Excel.Workbook workbook = null;
        private Microsoft.Office.Interop.Excel.Worksheet worksheet = null;

        public ExcelDoc()
        {
            openExcelDoc();
        }

        public void openExcelDoc()
        {
            try
            {
                // Builds the COM object from a fixed class id and casts it to the Excel
                // Application interface.
                Type appType = Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
                app = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(appType);

                app.Visible = true;
                object file = app.GetOpenFilename(null, null, null, "Find File", false);

                m_strFilename = file.ToString();

                workbook = app.Workbooks.Open(m_strFilename,
                    0, false, 5, string.Empty, string.Empty, false, XlPlatform.xlWindows, string.Empty,
                    true, false, 0, true, false, false);
            }
            catch
            {
                System.Console.Write("Exception - Unable to open the selected Excel file");
            }
            finally
            {
            }
        }

        public void setData(string strWorksheet, int iRow, string strColumn, string strValue)
        {
            if (workbook != null)
            {
                // Point at the data worksheet
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[strWorksheet];

                if (worksheet != null)
                {
                    // The column is passed as text, so setData("Data", 3, "B", "x") writes cell B3
                    // of sheet "Data".
                    worksheet.Cells[iRow, strColumn] = strValue;
                }
            }
        }

        public void saveExcelDoc()
        {
            try
            {
                if (workbook != null)
                {
                    // Saving must come before Quit, because Quit closes the Excel instance holding
                    // the workbook.
                    workbook.Save();
                }
                if (app != null)
                {
                    app.Quit();
                }
            }
            catch
            {
                System.Console.Write("Exception - Unable to save the selected Excel file");
            }
            finally
            {
            }
        }
    }
}
