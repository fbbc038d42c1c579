/*
 * Nested types of the mdiIPC form, grouped in three parts. The first part is delegate signatures
 * that each take a single DataTable. The second is three IComparer classes that order UltraGrid
 * cells by the value in a named column, comparing numerically where they can and falling back to a
 * string comparison of the column text. The third is an Excel interop helper. Its constructor
 * launches Excel and asks the user for a workbook, then setData writes string values into named
 * worksheets, and saveExcelDoc saves the workbook in place and quits Excel, so it belongs last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using BMXNet;
using System.Data.Common;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : System.Windows.Forms.Form
    {
        #region delegates

        /// <summary>
        /// Five signatures, one per result table (facility, provider and team aggregates, provider
        /// and patient detail), each receiving that table as its only argument.
        /// </summary>
        private delegate void UpdateAsyncIPCFacilityAggregatedDelegate(DataTable dtFacilityAgg);
        private delegate void UpdateAsyncIPCProviderAggregatedDelegate(DataTable dtProviderAgg);
        private delegate void UpdateAsyncIPCTeamAggregatedDelegate(DataTable dtTeamAgg);
        private delegate void UpdateAsyncIPCProviderDetailDelegate(DataTable dtProviderDtl);
        private delegate void UpdateAsyncIPCPatientDetailDelegate(DataTable dtPatientDtl);

        /// <summary>
        /// A second set of one-DataTable signatures, named per background-worker completion for the
        /// same five tables.
        /// </summary>
        delegate void delFacilityAggregatedbwComplete(DataTable dtTarget);
        delegate void delProviderAggregatedbwComplete(DataTable dtTarget);
        delegate void delTeamAggregatedbwComplete(DataTable dtTarget);
        delegate void delProviderDetailbwComplete(DataTable dtTarget);
        delegate void delPatientDetailbwComplete(DataTable dtTarget);

        #endregion

    /// <summary>
    /// Sorts aggregated-tab columns whose text may carry "$" or "%" by stripping those signs and
    /// comparing the remaining decimal amounts.
    /// </summary>
    public class IPCAggColumnSortComparer : System.Collections.IComparer
        {
            //strColumnName is the name of grid column being sorted
            private string strColumnName = string.Empty;

            public IPCAggColumnSortComparer() //default constructor
            {
                strColumnName = "";
            }

            public IPCAggColumnSortComparer(string ColumnName) //parameterized constructor 
            {
                strColumnName = ColumnName;
            }

            /// <summary>
            /// This comparer is to be used for sorting aggregated tabs
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(object x, object y) {

                //convert the column value strings to numbers
                UltraGridCell TargetCell = (UltraGridCell) x;
                // Both arguments must be UltraGridCell; any other object makes the cast throw.
                UltraGridCell CompareCell = (UltraGridCell) y;

                object objTarGetValue = TargetCell.Row.GetCellValue(TargetCell.Band.Columns[strColumnName]);
                object objCompareValue = CompareCell.Row.GetCellValue(CompareCell.Band.Columns[strColumnName]);

                // Once a sign is stripped the value becomes a string even if it started as another
                // type, so it goes through the parse branch below. For example "$12.50" becomes
                // "12.50" and parses to 12.50.
                if (objTarGetValue.ToString().Contains("$"))
                    objTarGetValue = objTarGetValue.ToString().Replace("$", "");

                if (objCompareValue.ToString().Contains("$"))
                    objCompareValue = objCompareValue.ToString().Replace("$", "");

                if (objTarGetValue.ToString().Contains("%"))
                    objTarGetValue = objTarGetValue.ToString().Replace("%", "");

                if (objCompareValue.ToString().Contains("%"))
                    objCompareValue = objCompareValue.ToString().Replace("%", "");

                // An "N/A" on either side, in any case, switches the whole comparison to the text
                // of both cells, so "N/A" rows are placed by string order against the other cell's
                // text.
                if (objTarGetValue.ToString().ToUpper() == "N/A" || objCompareValue.ToString().ToUpper() == "N/A")
                {
                    return string.Compare(TargetCell.Row.UGCToStr(strColumnName), CompareCell.Row.UGCToStr(strColumnName));
                }

                decimal xAmount, yAmount;

                // Only a value that is still a boxed decimal is used as is; ints, doubles and
                // strings are read through their text.
                if (objTarGetValue.GetType() == typeof(decimal))
                {
                    xAmount = (decimal)objTarGetValue;
                }
                else
                {
                    // Text that does not parse counts as 0, so a blank or "abc" sorts together
                    // with a real zero.
                    if ((decimal.TryParse(objTarGetValue.ToString().Replace("%", ""), out decimal tmp) == true))
                    {
                        xAmount = tmp;
                    }
                    else
                    {
                        xAmount = 0;
                    }           
                }

                if (objCompareValue.GetType() == typeof(decimal))
                {
                    yAmount = (decimal)objCompareValue;
                }
                else
                {
                    if ((decimal.TryParse(objCompareValue.ToString().Replace("%", ""), out decimal tmp) == true))
                    {
                        yAmount = tmp;
                    }
                    else
                    {
                        yAmount = 0;
                    }
                }

                // Returns 1, 0 or -1 for greater, equal or less, giving ascending order by amount.
                if (iCareUtilities.IsNumeric(xAmount) && iCareUtilities.IsNumeric(yAmount))
                {
                    if (xAmount > yAmount)
                        return 1;

                    if (xAmount == yAmount)
                        return 0;

                    else
                        return -1;
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// Sorts columns that mix numbers with Yes/No/N/A flags.
        /// </summary>
        public class IPCColumnSortComparer : System.Collections.IComparer
        {
            //strColumnName is the name of grid column being sorted
            private string strColumnName = string.Empty;

            public IPCColumnSortComparer() //default constructor
            {
                strColumnName = "";
            }

            public IPCColumnSortComparer(string ColumnName) //parameterized constructor 
            {
                strColumnName = ColumnName;
            }

            public int Compare(object x, object y) {
                UltraGridCell TargetCell = (UltraGridCell)x;
                UltraGridCell CompareCell = (UltraGridCell)y;

                object objTarGetValue = TargetCell.Row.GetCellValue(TargetCell.Band.Columns[strColumnName]);
                object objCompareValue = CompareCell.Row.GetCellValue(CompareCell.Band.Columns[strColumnName]);

                // If either cell reads YES, NO or N/A, in any case, both cells are compared as
                // text, so a flag against a number, e.g. "Yes" against "5", is decided by string
                // order.
                if (objTarGetValue.ToString().ToUpper() == "NO" || objCompareValue.ToString().ToUpper() == "NO"
                    || objTarGetValue.ToString().ToUpper() == "YES" || objCompareValue.ToString().ToUpper() == "YES"
                    || objTarGetValue.ToString().ToUpper() == "N/A" || objCompareValue.ToString().ToUpper() == "N/A")
                {
                    return string.Compare(TargetCell.Row.UGCToStr(strColumnName), CompareCell.Row.UGCToStr(strColumnName));
                }

                // Otherwise both values go through the row's UGCToDec conversion and are compared
                // as decimals.
                decimal xAmount = TargetCell.Row.UGCToDec(strColumnName);
                decimal yAmount = CompareCell.Row.UGCToDec(strColumnName);

                if (iCareUtilities.IsNumeric(xAmount) && iCareUtilities.IsNumeric(yAmount))
                {
                    if (xAmount > yAmount)
                        return 1;

                    if (xAmount == yAmount)
                        return 0;

                    else
                        return -1;
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// Sorts columns that hold either whole counts or other text, such as numerator/denominator
        /// pairs.
        /// </summary>
        public class IPCNumDenColumnSortComparer : System.Collections.IComparer
        {
            //strColumnName is the name of grid column being sorted
            private string strColumnName = string.Empty;

            public IPCNumDenColumnSortComparer() //default constructor
            {
                strColumnName = "";
            }

            public IPCNumDenColumnSortComparer(string ColumnName) //parameterized constructor 
            {
                strColumnName = ColumnName;
            }

            public int Compare(object x, object y)
            {
                UltraGridCell TargetCell = (UltraGridCell)x;
                UltraGridCell CompareCell = (UltraGridCell)y;

                object objTarGetValue = TargetCell.Row.GetCellValue(TargetCell.Band.Columns[strColumnName]);
                object objCompareValue = CompareCell.Row.GetCellValue(CompareCell.Band.Columns[strColumnName]);

                // A numeric comparison happens only when both values pass IsInteger. If one fails,
                // both are compared as text, e.g. "9" against "10/20" is decided by string order,
                // not by 9 against 10.
                if (iCareUtilities.IsInteger(objTarGetValue) && iCareUtilities.IsInteger(objCompareValue))
                {
                    if (TargetCell.Row.UGCToInt(strColumnName) > CompareCell.Row.UGCToInt(strColumnName))
                        return 1;

                    if (TargetCell.Row.UGCToInt(strColumnName) == CompareCell.Row.UGCToInt(strColumnName))
                        return 0;

                    else
                        return -1;
                }
                else
                    return string.Compare(TargetCell.Row.UGCToStr(strColumnName), CompareCell.Row.UGCToStr(strColumnName));
            }
        }

        #region Utility Functions
        /// <summary>
        /// Thin wrapper over Excel interop that keeps one application, one workbook and the last
        /// worksheet touched.
        /// </summary>
        internal class ExcelDoc
        {
            Microsoft.Office.Interop.Excel.Application app;
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            /// <summary>
            /// Path chosen in the open dialog; the same file is overwritten by saveExcelDoc.
            /// </summary>
            private string m_strFilename = String.Empty;

            /// <summary>
            /// Construction is not passive: it starts a visible Excel instance and blocks on a file
            /// dialog before returning.
            /// </summary>
            public ExcelDoc()
            {
                openExcelDoc();
            }

            public void openExcelDoc()
            {
                try
                {
                    app = new Microsoft.Office.Interop.Excel.Application();
                    app.Visible = true;

                    object exFilter = null;
                    //filter set to null here, can pass in values like csv(*.csv), xls(*.xls)
                    object exOpenFileName = app.GetOpenFilename(exFilter, null, null, "Find File", false);

                    m_strFilename = exOpenFileName.ToString();
                    // Opens the chosen file writable (ReadOnly false) and editable, so later
                    // setData calls change this workbook.
                    workbook = app.Workbooks.Open(m_strFilename, 0, false, 5, string.Empty, string.Empty,
                    false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, string.Empty, true, false, 0, true, false, false);
                }
                catch (Exception)
                {
                    // Any failure is only written to the console; workbook stays null, so setData
                    // then does nothing and saveExcelDoc only quits Excel if it was started.
                    Console.Write("Exception - Unable to open the selected Excel file");
                }
            }

            /// <summary>
            /// Saves to the opened file and shuts Excel down. Calls made after this one would act
            /// on a closed application, so it must come last.
            /// </summary>
            public void saveExcelDoc()
            {
                try
                {
                    // Each step checks for null so a failed open still lets Excel close.
                    if (workbook != null)
                        workbook.Save();
                    if (app != null)
                        app.Quit();
                }
                catch(Exception)
                {
                    Console.Write("Exception - Unable to save the selected Excel file");
                }
            }

            /// <summary>
            /// Writes strValue as text into the cell at row iRow (1-based) and the column given by
            /// strColumn, such as "B", on the worksheet named strWorksheet. Errors from the
            /// worksheet lookup or the write are not caught here.
            /// </summary>
            public void setData(string strWorksheet, int iRow, string strColumn, string strValue)
            {
                if (workbook != null)
                {
                    // The sheet is looked up again on every call, so writes can alternate between
                    // sheets.
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[strWorksheet];
                    if (worksheet != null)
                        worksheet.Cells[iRow, strColumn] = strValue;
                }
            }
        }

        #endregion
    }
}
