/*
 * Builds IPC output from tables in the form's dsIPC dataset and from RPMS queries.
 * ExportToTemplate fills an Excel template for a month and provider chosen in a dialog. The two
 * graph methods reshape an aggregated graph table into a chart table, build key/display lookup
 * tables and open a chart dialog. Both graph methods follow the same steps: copy the source view,
 * turn month columns like "MAR_YY" into headers like "Mar YY", parse values to decimals, collect
 * distinct ids, reverse the trailing columns, then show the dialog. Six handlers pass finished
 * asynchronous DataTable results to their update methods on the UI thread.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using GalvoZa.ClinicalReporting.Structures;
using GalvoZa.BMXNet.Ado;
using System.Diagnostics;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Information Portal - Connector - Main Menu
    /// </summary>
    public partial  class mdiIPC : Form
    {
        /// <summary>
        /// Fills an Excel template with numerator and denominator values for one reporting month
        /// and one provider choice made in a dialog. It returns silently when the dialog is
        /// cancelled, when either choice is empty, or when the export query returns no rows. The
        /// workbook is saved only when at least one value was written to a mapped cell.
        /// </summary>
        private void ExportToTemplate()
        {
            // Set as soon as any cell is written; it gates the save at the end, so a run where no
            // measure matched a spreadsheet mapping writes no file.
            bool bDataFilled = false;

            // The months the server can export; this table supplies the month choices offered by
            // the dialog.
            DataTable dtReportMonths = iCareDocumentManager.Current.RPMSDataTable("BQI GET IPC DATES", "tmp_Months");
            DataTable dtProviderList;
           
            // With no months the dialog would have nothing to offer, so the user is told and the
            // export stops before the dialog opens.
            if (dtReportMonths.Rows.Count == 0)
            {
                MessageBox.Show("The export cannot proceed.  No reportable months available.  Please retry when the IPC export data is available.");
                return;
            }

            // Takes the provider list from the table behind the PROVIDER column's drop-down in the
            // provider aggregated grid; the casts require that value list to be an UltraDropDown
            // whose DataSource is a DataView.
            dtProviderList = ((System.Data.DataView)((UltraDropDown)ugdProviderAggregated.DisplayLayout.Bands[0].Columns["PROVIDER"].ValueList).DataSource).Table;
            // The filter is set on the source table's DefaultView and stays set after this method;
            // ToTable then copies only the matching rows, so providers without an IEN never reach
            // the dialog.
            dtProviderList.DefaultView.RowFilter = "IEN IS NOT NULL";
            dtProviderList = dtProviderList.DefaultView.ToTable();
            // Keying on IEN lets rows be looked up by IEN; setting the key throws if two copied
            // rows share an IEN value.
            dtProviderList.PrimaryKey = new DataColumn[] { dtProviderList.Columns["IEN"] }; 

            // The using block disposes the dialog on every exit path, including the early returns
            // inside it.
            using (DIpcExport diExp = new DIpcExport(dtReportMonths, dtProviderList))
            {
                if (diExp.ShowDialog() == DialogResult.Cancel) return;

                // TemplateRow is passed unchanged to every setData call below, so all values of
                // this run share that row argument.
                int intTemplate = diExp.TemplateRow;
                string strMonth = diExp.ReportingMonth;
                string strProvider = diExp.ProviderParam;

                // An empty month or provider leaves nothing to query, so the method ends without
                // telling the user.
                if (strMonth.Length == 0 || strProvider.Length == 0)
                {
                    return;
                }
                //Load the atatched spreadsheet with the selected data.
                DataTable dtExportData = iCareDocumentManager.Current.RPMSDataTable("BQI GET IPC PROV MON EXPORT^" + strMonth + "^" + strProvider, "tmp_ExportData");

                //Loop through the resulting data returned
                if (dtExportData.Rows.Count > 0)
                {
                    // Any failure while reading rows, filling cells or saving is caught and shown
                    // with its message and stack trace instead of propagating.
                    try
                    {
                        // One workbook object gathers every value in the loop; nothing is written
                        // out until saveExcelDoc.
                        ExcelDoc excWookBook = new ExcelDoc();
                        for (int i = 0; i < dtExportData.Rows.Count; i++)
                        {
                            DataRow drMonthData = dtExportData.Rows[i];
                            // IPC_MEAS holds fields separated by the \x1C character; only the part
                            // before the first separator is kept as the measure id, and a value
                            // without a separator is used whole.
                            string strIpcMeas = iCareUtilities.RowToValStr(drMonthData, "IPC_MEAS").Split('\x001C')[0];
                            // A fresh copy is taken for each row, so setting CaseSensitive and the
                            // primary key never changes the shared tmp_IPC4IPC5Measures table.
                            // CaseSensitive makes ids that differ only in letter case count as
                            // different keys.
                            DataTable dtMeasures = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                            dtMeasures.CaseSensitive = true;
                            dtMeasures.PrimaryKey = new DataColumn[] { dtMeasures.Columns["ID"] }; 

                            // Find returns null when the id is not in the mapping table; the three
                            // cell strings then stay empty and this row writes nothing.
                            DataRow drMeasToSpreadsheet = dtMeasures.Rows.Find(strIpcMeas);
                            string strMeasCell = string.Empty;
                            string strDenomCell = string.Empty;
                            string strExportTab = string.Empty;
                            if (drMeasToSpreadsheet != null)
                            {
                                // The mapping row names the numerator column, the denominator
                                // column and the worksheet tab used for this measure.
                                strMeasCell = iCareUtilities.RowToValStr(drMeasToSpreadsheet, "EXCEL_NUM_COL");
                                strDenomCell = iCareUtilities.RowToValStr(drMeasToSpreadsheet, "EXCEL_DEN_COL");
                                strExportTab = iCareUtilities.RowToValStr(drMeasToSpreadsheet, "EXCEL_SHEET");
                            }
                           
                            // Numerator and denominator are passed through as the raw strings from
                            // the export row, without any parsing.
                            string strNum = iCareUtilities.RowToValStr(drMonthData, "NUMERATOR");
                            string strDen = iCareUtilities.RowToValStr(drMonthData, "DENOMINATOR");
                            // Each value is written only when its target column is mapped, so a
                            // measure that maps only a denominator still fills that one cell. Both
                            // values go to the same sheet and template row.
                            if (strDenomCell.Length > 0)
                            {
                                excWookBook.setData(strExportTab, intTemplate, strDenomCell, strDen);
                                bDataFilled = true;
                            }

                            if (strMeasCell.Length > 0)
                            {
                                excWookBook.setData(strExportTab, intTemplate, strMeasCell, strNum);
                                bDataFilled = true;
                            }
                        }

                        if (bDataFilled)
                        {
                            //Only save if we have at least one match with values.
                            excWookBook.saveExcelDoc();
                        }
                        // Returns after a completed pass whether or not anything was saved; no
                        // message is shown when no cell matched.
                        return;

                    }
                    catch (Exception objEx)
                    {
                        // After showing the exception the method returns; nothing further is
                        // attempted.
                        MessageBox.Show("Exception " + objEx.Message + " Stack Trace: " + objEx.StackTrace);
                        return;
                    }
                }

            }

        }

        /// <summary>
        /// Turns the facility aggregated graph table into a chart dataset and opens the facility
        /// chart dialog. Month columns get readable headers and decimal values. CATEGORY, MEDIAN
        /// and PERCENT_GOAL become Category, Median and Goal. FACILITY and every HIDE_ column are
        /// dropped. A distinct measure table drives the chart's filter. When the source has no
        /// rows, a message is shown instead of the chart.
        /// </summary>
        private void FacilityAggGraphIt()
        {
            string strProvider = string.Empty;
            DataTable dtAsyncIPCFacilityAggregatedGraph = new DataTable();

            // ToTable copies the rows the current DefaultView exposes, honouring any filter or
            // sort set on it, so the later steps never modify the dataset's own table.
            dtAsyncIPCFacilityAggregatedGraph = dsIPC.Tables["AsyncIPCFacilityAggregatedGraph"].DefaultView.ToTable();

            // Original names of the month columns in source order; the row pass reads values by
            // these names and rebuilds each header from them.
            ArrayList alMonthColumns = new ArrayList();
            DataTable tblFormData = new DataTable();
           
            //Create a columnar dataset of detail to send to the Chart
            foreach (DataColumn columnAspx in dtAsyncIPCFacilityAggregatedGraph.Columns)
            {
                // Output columns are created in the order the source columns are met, so the chart
                // table's column order follows the source; the empty branch deliberately drops
                // FACILITY.
                if (columnAspx.ColumnName.ToUpper().ToString() == "FACILITY")
                {
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "IPC_MEAS")
                {
                    tblFormData.Columns.Add("Measure Name", System.Type.GetType("System.String"));
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "CATEGORY")
                {
                    tblFormData.Columns.Add("Category", System.Type.GetType("System.String"));
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "MEDIAN")
                {
                    // Median and Goal are typed decimal to match the parsed values stored in the
                    // row pass.
                    tblFormData.Columns.Add("Median", System.Type.GetType("System.Decimal"));
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "PERCENT_GOAL")
                {
                    tblFormData.Columns.Add("Goal", System.Type.GetType("System.Decimal"));
                }
                else if (!columnAspx.ColumnName.ToUpper().ToString().StartsWith("HIDE_"))
                {
                    // Every remaining column is treated as a month column. A name like "mar_YY" is
                    // upper-cased to "MAR_YY" and split on '_'; the three-letter part is mapped,
                    // giving "Mar YY". A name without '_' becomes the header unchanged. Only the
                    // text between the first and second '_' is kept as the year part.
                    string strMonthYear = columnAspx.ColumnName.ToUpper().ToString();
                    string strMonthString = string.Empty;
                    alMonthColumns.Add(columnAspx.ColumnName);
                    if (strMonthYear.Contains("_"))
                    {
                        string[] strYr = strMonthYear.Split('_');
                        // Only these twelve prefixes produce a header. The row pass must derive
                        // the same header string for the same column, or storing its value will
                        // not find the column.
                        switch (strYr[0].ToString())
                        {
                            case "JAN":
                                strMonthString = "Jan " + strYr[1];
                                break;
                            case "FEB":
                                strMonthString = "Feb " + strYr[1];
                                break;
                            case "MAR":
                                strMonthString = "Mar " + strYr[1];
                                break;
                            case "APR":
                                strMonthString = "Apr " + strYr[1];
                                break;
                            case "MAY":
                                strMonthString = "May " + strYr[1];
                                break;
                            case "JUN":
                                strMonthString = "Jun " + strYr[1];
                                break;
                            case "JUL":
                                strMonthString = "Jul " + strYr[1];
                                break;
                            case "AUG":
                                strMonthString = "Aug " + strYr[1];
                                break;
                            case "SEP":
                                strMonthString = "Sep " + strYr[1];
                                break;
                            case "OCT":
                                strMonthString = "Oct " + strYr[1];
                                break;
                            case "NOV":
                                strMonthString = "Nov " + strYr[1];
                                break;
                            case "DEC":
                                strMonthString = "Dec " + strYr[1];
                                break;
                        }
                    }
                    else
                    {
                        strMonthString = columnAspx.ColumnName.ToString();
                    }

                    // Month columns are decimal so the chart can plot them; cells whose value
                    // could not be used hold DBNull.
                    tblFormData.Columns.Add(strMonthString, System.Type.GetType("System.Decimal"));
                }
            }

            tblFormData.AcceptChanges();

            foreach (DataRow rowAspx in dtAsyncIPCFacilityAggregatedGraph.Rows)
            {
                // One output row is built per source row, in source order. Month cells, Category,
                // Median, Goal and Measure Name are filled before the row is added.
                DataRow dr = tblFormData.NewRow();

                // Each month value is read from the source by its original name and stored under
                // the header rebuilt with the same mapping as in the column pass.
                foreach (string strCol in alMonthColumns)
                {
                    string strMonthString = string.Empty;
                    if (strCol.Contains("_"))
                    {
                        // Upper-casing here matches the column pass, which also upper-cased before
                        // splitting. The year text therefore has the same casing in both passes,
                        // and "mar_YY" lands in "Mar YY" both times.
                        string[] strYr = strCol.ToUpper().Split('_');

                        switch (strYr[0].ToString())
                        {
                            case "JAN":
                                strMonthString = "Jan " + strYr[1];
                                break;
                            case "FEB":
                                strMonthString = "Feb " + strYr[1];
                                break;
                            case "MAR":
                                strMonthString = "Mar " + strYr[1];
                                break;
                            case "APR":
                                strMonthString = "Apr " + strYr[1];
                                break;
                            case "MAY":
                                strMonthString = "May " + strYr[1];
                                break;
                            case "JUN":
                                strMonthString = "Jun " + strYr[1];
                                break;
                            case "JUL":
                                strMonthString = "Jul " + strYr[1];
                                break;
                            case "AUG":
                                strMonthString = "Aug " + strYr[1];
                                break;
                            case "SEP":
                                strMonthString = "Sep " + strYr[1];
                                break;
                            case "OCT":
                                strMonthString = "Oct " + strYr[1];
                                break;
                            case "NOV":
                                strMonthString = "Nov " + strYr[1];
                                break;
                            case "DEC":
                                strMonthString = "Dec " + strYr[1];
                                break;
                        }
                    }
                    else
                    {
                        strMonthString = strCol;
                    }

                    decimal result;
                    // Percent and dollar signs are removed before parsing, so "45.5%" becomes
                    // 45.5. Text that still fails to parse and the value -1 are both stored as
                    // DBNull rather than as a number. TryParse uses the current culture.
                    if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, strCol).Replace("%", "").Replace("$", ""), out result))
                    {
                        if (result == -1)
                            dr[strMonthString] = System.DBNull.Value;
                        else
                            dr[strMonthString] = result;
                    }
                    else
                    {
                        dr[strMonthString] = System.DBNull.Value;
                    }
                }

                // Category is copied as text; Median and Goal follow the same strip, parse and -1
                // rule as the month values.
                dr["Category"] = iCareUtilities.RowToValStr(rowAspx, "CATEGORY");
                decimal dec;
                if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, "MEDIAN").Replace("%", "").Replace("$", ""), out dec))
                {
                    if (dec == -1)
                        dr["Median"] = System.DBNull.Value;
                    else
                        dr["Median"] = dec;
                }
                else
                {
                    dr["Median"] = System.DBNull.Value;
                }

                if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, "PERCENT_GOAL").Replace("%", "").Replace("$", ""), out dec))
                {
                    if (dec == -1)
                        dr["Goal"] = System.DBNull.Value;
                    else
                        dr["Goal"] = dec;
                }
                else
                {
                    dr["Goal"] = System.DBNull.Value;
                }
               
                // Measure Name takes the text after the first \x1C separator in IPC_MEAS; when
                // there is no separator the column is left null.
                string indiMeas = iCareUtilities.RowToValStr(rowAspx, "IPC_MEAS");
                if (indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    dr["Measure Name"] = strIpcVal[1];
                }

                tblFormData.Rows.Add(dr);
            }

            tblFormData.AcceptChanges();

            // Because one output row is added per source row, this fires when the graph table had
            // no rows; the dialog is then never opened.
            if (tblFormData == null || tblFormData.Rows.Count == 0)
            {
                MessageBox.Show("No IPC data present", "No IPC data", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            //Create a table that contains all distinct measures selected on the form so that we can use it for the charting filter
            DataTable tblMeasures = new DataTable();
            tblMeasures.Columns.Add("Field", System.Type.GetType("System.String"));
            tblMeasures.Columns.Add("Display", System.Type.GetType("System.String"));

            // Field is the key, so each measure id appears only once. alMeasures guards the insert
            // because adding a row with a duplicate key would throw a ConstraintException.
            tblMeasures.PrimaryKey = new DataColumn[] { tblMeasures.Columns["Field"] };      //Create primary key

            ArrayList alMeasures = new ArrayList();

            foreach (DataRow rowMeasure in dtAsyncIPCFacilityAggregatedGraph.Rows)
            {
                // Only rows whose IPC_MEAS contains the separator contribute. The id before it
                // becomes Field and the name after it becomes Display; the first occurrence of an
                // id wins.
                string indiMeas = iCareUtilities.RowToValStr(rowMeasure, "IPC_MEAS");
                if (indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    if (!alMeasures.Contains(strIpcVal[0]))
                    {
                        alMeasures.Add(strIpcVal[0]);
                        //Add a summary node and set the key and display values
                        DataRow drMeasures = tblMeasures.NewRow();
                        drMeasures["Field"] = strIpcVal[0];
                        drMeasures["Display"] = strIpcVal[1];
                        tblMeasures.Rows.Add(drMeasures);
                        tblMeasures.AcceptChanges();
                    }
                }
            }



            //reorder the columns to match the UG
            int intLastCol = tblFormData.Columns.Count - 1;
            // Moves the last column into each position from index 3 onward, which reverses the
            // order of columns 3 to the end. For [a,b,c,m1,m2,m3], i=3 gives [a,b,c,m3,m1,m2] and
            // i=4 gives [a,b,c,m3,m2,m1]. At i=5 the last column is moved onto itself. Columns 0
            // to 2 keep the order set by the column pass.
            for (int i = 3; i <= intLastCol; i++)
            {
                tblFormData.Columns[intLastCol].SetOrdinal(i);
            }

            tblFormData.AcceptChanges();

            // Both tables are set before InitializeForm is called. ShowDialog blocks until the
            // user closes the chart, and using disposes the dialog afterwards.
            using (DChartViewIPCFacAgg diDetail = new DChartViewIPCFacAgg())
            {
                diDetail.HeaderText = "IPC - Facility Aggregated";
                diDetail.Text = "Graph It! - " + diDetail.HeaderText;
                diDetail.FormDataTable = tblFormData;
                diDetail.MeasureTable = tblMeasures;
                diDetail.InitializeForm();
                diDetail.ShowDialog();
            }
        }

        /// <summary>
        /// Completion handler for the clinic detail request. A cancelled future is ignored;
        /// otherwise the result table is handed to UpdateAsyncIPCClinicDetail on the form's thread.
        /// </summary>
        private void IPCClinicDetailDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                // When the event arrives on a worker thread, Invoke runs the update synchronously
                // on the form's thread. The return stops the same update from also running
                // directly on the worker thread.
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCTeamAggregatedDelegate d = new UpdateAsyncIPCTeamAggregatedDelegate(UpdateAsyncIPCClinicDetail);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCClinicDetail(e.Future.Result);
            }
        }

        /// <summary>
        /// The same cancel check and thread hand-off as the clinic handler, applied to the facility
        /// aggregated result.
        /// </summary>
        private void IPCFacilityAggregatedDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCFacilityAggregatedDelegate d = new UpdateAsyncIPCFacilityAggregatedDelegate(UpdateAsyncIPCFacilityAggregated);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCFacilityAggregated(e.Future.Result);
            }
        }

        /// <summary>
        /// The same cancel check and thread hand-off, applied to the patient detail result.
        /// </summary>
        private void IPCPatientDetailDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCPatientDetailDelegate d = new UpdateAsyncIPCPatientDetailDelegate(UpdateAsyncIPCPatientDetail);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCPatientDetail(e.Future.Result);
            }
        }

        /// <summary>
        /// The same cancel check and thread hand-off, applied to the provider aggregated result.
        /// </summary>
        private void IPCProviderAggregatedDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCProviderAggregatedDelegate d = new UpdateAsyncIPCProviderAggregatedDelegate(UpdateAsyncIPCProviderAggregated);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCProviderAggregated(e.Future.Result);
            }
        }

        /// <summary>
        /// The same cancel check and thread hand-off, applied to the provider detail result.
        /// </summary>
        private void IPCProviderDetailDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCProviderDetailDelegate d = new UpdateAsyncIPCProviderDetailDelegate(UpdateAsyncIPCProviderDetail);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCProviderDetail(e.Future.Result);
            }
        }

        /// <summary>
        /// The same cancel check and thread hand-off, applied to the team aggregated result.
        /// </summary>
        private void IPCTeamAggregatedDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncIPCTeamAggregatedDelegate d = new UpdateAsyncIPCTeamAggregatedDelegate(UpdateAsyncIPCTeamAggregated);
                    this.Invoke(d, new object[] { e.Future.Result });
                    return;
                }

                UpdateAsyncIPCTeamAggregated(e.Future.Result);
            }
        }

        /// <summary>
        /// Builds the provider aggregated chart dataset and opens one of two chart dialogs.
        /// bByMeasure chooses the order of the first two columns (Provider first when true) and
        /// which dialog is shown. Besides the measure lookup table, it also builds a distinct
        /// provider table and hands it to the dialog.
        /// </summary>
        private void ProviderAggGraphIt(bool bByMeasure)
        {
            string strProvider = string.Empty;
            DataTable dtAsyncIPCProviderAggregatedGraph = new DataTable();

            dtAsyncIPCProviderAggregatedGraph = dsIPC.Tables["AsyncIPCProviderAggregatedGraph"].DefaultView.ToTable();

            ArrayList alMonthColumns = new ArrayList();
            DataTable tblFormData = new DataTable();
            // These two text columns are added before any source column, so they always sit at
            // indexes 0 and 1.
            if (bByMeasure)
            {
                tblFormData.Columns.Add("Provider", System.Type.GetType("System.String"));
                tblFormData.Columns.Add("Measure Name", System.Type.GetType("System.String"));
            }
            else
            {
                tblFormData.Columns.Add("Measure Name", System.Type.GetType("System.String"));
                tblFormData.Columns.Add("Provider", System.Type.GetType("System.String"));
            }
            //Create a columnar dataset of detail to send to the Chart
            foreach (DataColumn columnAspx in dtAsyncIPCProviderAggregatedGraph.Columns)
            {
                // PROVIDER and IPC_MEAS are not copied as-is; their display parts are filled into
                // the two columns added above.
                if ((columnAspx.ColumnName.ToUpper().ToString() == "PROVIDER") || (columnAspx.ColumnName.ToUpper().ToString() == "IPC_MEAS"))
                {
                   
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "CATEGORY")
                {
                    tblFormData.Columns.Add("Category", System.Type.GetType("System.String"));
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "PERCENT_GOAL")
                {
                    tblFormData.Columns.Add("Goal", System.Type.GetType("System.Decimal"));
                }
                else if (columnAspx.ColumnName.ToUpper().ToString() == "MEDIAN")
                {
                    tblFormData.Columns.Add("Median", System.Type.GetType("System.Decimal"));
                }
                else if (!columnAspx.ColumnName.ToUpper().ToString().StartsWith("HIDE_"))
                {
                    // Month columns are recognised and named exactly as in FacilityAggGraphIt: any
                    // other non-HIDE_ column is mapped by its three-letter prefix, and a name
                    // without '_' is kept unchanged.
                    string strMonthYear = columnAspx.ColumnName.ToUpper().ToString();
                    string strMonthString = string.Empty;
                    alMonthColumns.Add(columnAspx.ColumnName);
                    if (strMonthYear.Contains("_"))
                    {
                        string[] strYr = strMonthYear.Split('_');
                        switch (strYr[0].ToString())
                        {
                            case "JAN":
                                strMonthString = "Jan " + strYr[1];
                                break;
                            case "FEB":
                                strMonthString = "Feb " + strYr[1];
                                break;
                            case "MAR":
                                strMonthString = "Mar " + strYr[1];
                                break;
                            case "APR":
                                strMonthString = "Apr " + strYr[1];
                                break;
                            case "MAY":
                                strMonthString = "May " + strYr[1];
                                break;
                            case "JUN":
                                strMonthString = "Jun " + strYr[1];
                                break;
                            case "JUL":
                                strMonthString = "Jul " + strYr[1];
                                break;
                            case "AUG":
                                strMonthString = "Aug " + strYr[1];
                                break;
                            case "SEP":
                                strMonthString = "Sep " + strYr[1];
                                break;
                            case "OCT":
                                strMonthString = "Oct " + strYr[1];
                                break;
                            case "NOV":
                                strMonthString = "Nov " + strYr[1];
                                break;
                            case "DEC":
                                strMonthString = "Dec " + strYr[1];
                                break;
                        }
                    }
                    else
                    {
                        strMonthString = columnAspx.ColumnName.ToString();
                    }

                    tblFormData.Columns.Add(strMonthString, System.Type.GetType("System.Decimal"));
                }
            }

            tblFormData.AcceptChanges();

            foreach (DataRow rowAspx in dtAsyncIPCProviderAggregatedGraph.Rows)
            {
                DataRow dr = tblFormData.NewRow();

                // Headers are rebuilt from the original names with the same upper-cased mapping,
                // so each value reaches the column created for it.
                foreach (string strCol in alMonthColumns)
                {
                    string strMonthString = string.Empty;
                    if (strCol.Contains("_"))
                    {
                        string[] strYr = strCol.ToUpper().Split('_');

                        switch (strYr[0].ToString())
                        {
                            case "JAN":
                                strMonthString = "Jan " + strYr[1];
                                break;
                            case "FEB":
                                strMonthString = "Feb " + strYr[1];
                                break;
                            case "MAR":
                                strMonthString = "Mar " + strYr[1];
                                break;
                            case "APR":
                                strMonthString = "Apr " + strYr[1];
                                break;
                            case "MAY":
                                strMonthString = "May " + strYr[1];
                                break;
                            case "JUN":
                                strMonthString = "Jun " + strYr[1];
                                break;
                            case "JUL":
                                strMonthString = "Jul " + strYr[1];
                                break;
                            case "AUG":
                                strMonthString = "Aug " + strYr[1];
                                break;
                            case "SEP":
                                strMonthString = "Sep " + strYr[1];
                                break;
                            case "OCT":
                                strMonthString = "Oct " + strYr[1];
                                break;
                            case "NOV":
                                strMonthString = "Nov " + strYr[1];
                                break;
                            case "DEC":
                                strMonthString = "Dec " + strYr[1];
                                break;
                        }
                    }
                    else
                    {
                        strMonthString = strCol;
                    }
                    
                    decimal result;
                    // The same rule applies as in the facility graph: % and $ are stripped, and an
                    // unparseable value or -1 becomes DBNull.
                    if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, strCol).Replace("%", "").Replace("$", ""), out result))
                    {
                        if (result == -1)
                            dr[strMonthString] = System.DBNull.Value;
                        else
                            dr[strMonthString] = result;
                    }
                    else
                    {
                        dr[strMonthString] = System.DBNull.Value;
                    }
                }

              
                // Goal and Median follow the same strip and parse rule as the month values.
                dr["Category"] = iCareUtilities.RowToValStr(rowAspx, "CATEGORY");
                decimal dec;
                if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, "PERCENT_GOAL").Replace("%", "").Replace("$", ""), out dec))
                {
                    if (dec == -1)
                        dr["Goal"] = System.DBNull.Value;
                    else
                        dr["Goal"] = dec;
                }
                else
                {
                    dr["Goal"] = System.DBNull.Value;
                }

                if (Decimal.TryParse(iCareUtilities.RowToValStr(rowAspx, "MEDIAN").Replace("%", "").Replace("$", ""), out dec))
                {
                    if (dec == -1)
                        dr["Median"] = System.DBNull.Value;
                    else
                        dr["Median"] = dec;
                }
                else
                {
                    dr["Median"] = System.DBNull.Value;
                }

                // IPC_MEAS and PROVIDER each carry an id and a display name separated by \x1C. The
                // row keeps only the display name and leaves the column null when there is no
                // separator.
                string indiMeas = iCareUtilities.RowToValStr(rowAspx, "IPC_MEAS");
                if(indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    dr["Measure Name"] = strIpcVal[1];
                }
                indiMeas = iCareUtilities.RowToValStr(rowAspx, "PROVIDER");
                if (indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    dr["Provider"] = strIpcVal[1];
                }
                tblFormData.Rows.Add(dr);
            }

            tblFormData.AcceptChanges();

            // Fires when the graph table had no rows, since every source row adds one output row.
            if (tblFormData == null || tblFormData.Rows.Count == 0)
            {
                MessageBox.Show("No IPC data present", "No IPC data", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            //Create a table that contains all distinct measures selected on the form so that we can use it for the charting filter
            DataTable tblMeasures = new DataTable();
            tblMeasures.Columns.Add("Field", System.Type.GetType("System.String"));
            tblMeasures.Columns.Add("Display", System.Type.GetType("System.String"));

            tblMeasures.PrimaryKey = new DataColumn[] { tblMeasures.Columns["Field"] };      //Create primary key

            ArrayList alMeasures = new ArrayList();
            
            // Distinct measures are collected by id exactly as in the facility graph, with the
            // first occurrence supplying the display name.
            foreach (DataRow rowMeasure in dtAsyncIPCProviderAggregatedGraph.Rows)
            {
                string indiMeas = iCareUtilities.RowToValStr(rowMeasure, "IPC_MEAS");
                if (indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    if (!alMeasures.Contains(strIpcVal[0]))
                    {
                        alMeasures.Add(strIpcVal[0]);
                        //Add a summary node and set the key and display values
                        DataRow drMeasures = tblMeasures.NewRow();
                        drMeasures["Field"] = strIpcVal[0];
                        drMeasures["Display"] = strIpcVal[1];
                        tblMeasures.Rows.Add(drMeasures);
                        tblMeasures.AcceptChanges();
                    }
                }
            }

            //Create a table that contains all distinct providers selected on the form so that we can use it for the charting filter
            DataTable tblFormDataInformation = new DataTable();
            // The provider lookup uses the same Field/Display layout as the measure table: the id
            // before the separator is the key and the name after it is the display. The dialog
            // receives it as FormDataInformationTable.
            tblFormDataInformation.Columns.Add("Field", System.Type.GetType("System.String"));
            tblFormDataInformation.Columns.Add("Display", System.Type.GetType("System.String"));

            tblFormDataInformation.PrimaryKey = new DataColumn[] { tblFormDataInformation.Columns["Field"] };      //Create primary key

            ArrayList alFormDataInformation = new ArrayList();

            foreach (DataRow rowMeasure in dtAsyncIPCProviderAggregatedGraph.Rows)
            {
                string indiMeas = iCareUtilities.RowToValStr(rowMeasure, "PROVIDER");
                if (indiMeas.Contains('\x001C'))
                {
                    string[] strIpcVal = indiMeas.Split('\x001C');
                    // The list check keeps one row per provider id and prevents a duplicate
                    // primary key from throwing on insert.
                    if (!alFormDataInformation.Contains(strIpcVal[0]))
                    {
                        alFormDataInformation.Add(strIpcVal[0]);
                        //Add a summary node and set the key and display values
                        DataRow drFormDataInformation = tblFormDataInformation.NewRow();
                        drFormDataInformation["Field"] = strIpcVal[0];
                        drFormDataInformation["Display"] = strIpcVal[1];
                        tblFormDataInformation.Rows.Add(drFormDataInformation);
                        tblFormDataInformation.AcceptChanges();
                    }
                }
            }
           
            //reorder the columns to match the UG
            int intLastCol = tblFormData.Columns.Count - 1;
            // Starts at 4 because Provider, Measure Name and the first two columns added from the
            // source keep their places. From index 4 on, the order is reversed, e.g.
            // [p,m,x,y,c1,c2] becomes [p,m,x,y,c2,c1].
            for (int i = 4; i <= intLastCol; i++)
            {
                tblFormData.Columns[intLastCol].SetOrdinal(i);
            }

            tblFormData.AcceptChanges();

            // Both dialogs receive the same three tables and the same header; only the dialog type
            // differs.
            if (bByMeasure)
            {
                //Display the data in a chart
                using (DChartViewIPCProvAggByMeas diProvAgg = new DChartViewIPCProvAggByMeas())
                {
                    diProvAgg.HeaderText = "IPC - Provider Aggregated";
                    diProvAgg.Text = "Graph It! - " + diProvAgg.HeaderText;
                    diProvAgg.FormDataTable = tblFormData;
                    diProvAgg.MeasureTable = tblMeasures;
                    diProvAgg.FormDataInformationTable = tblFormDataInformation;
                    diProvAgg.InitializeForm();
                    diProvAgg.ShowDialog();
                }
            }
            else
            {
                //Display the data in a chart
                using (DChartViewIPCProvAggByProv diProvAgg = new DChartViewIPCProvAggByProv())
                {
                    diProvAgg.HeaderText = "IPC - Provider Aggregated";
                    diProvAgg.Text = "Graph It! - " + diProvAgg.HeaderText;
                    diProvAgg.FormDataTable = tblFormData;
                    diProvAgg.MeasureTable = tblMeasures;
                    diProvAgg.FormDataInformationTable = tblFormDataInformation;
                    diProvAgg.InitializeForm();
                    diProvAgg.ShowDialog();
                }
            }
        }
    }
}
