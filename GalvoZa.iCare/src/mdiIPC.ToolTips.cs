/*
 * Supplies the measure tree, tooltip and graphing helpers for the IPC form. It turns measure-tree
 * check boxes into a row filter on the provider detail table and into column and group visibility
 * on the patient detail grid. It builds tooltip title and text for grid headers and cells,
 * reshapes the clinic detail graph table into a chart table shown in a modal dialog, and opens a
 * download address returned by an RPMS query. Patient column visibility and the ID-based tooltip
 * lookups work on a copy of tmp_IPC4IPC5Measures or tmp_IPCMHMeasures, chosen by the IPC version
 * selected in the relevant combo box. CreateToolTipMsg returns its result through the shared
 * fields strToolTipMsg and strToolTipTitle rather than a return value.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;


namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        public void RefreshView()
        {
            // bInitializing is true only while the patient and provider detail calls run, and is
            // false again once both have returned.
            bInitializing = true;

            GetPatientDetailAsync();
            GetProviderDetailAsync();

            bInitializing = false;

        }

        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit dispose; on the finalizer path
            // (disposing false) only the base class cleanup runs. The null-conditional calls let
            // this run even if components or dsIPC were never created.
            if (disposing)
            {
                components?.Dispose();
                dsIPC?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a DataView RowFilter for AsyncIPCProviderDetail from utrProviderMeasureSet, with
        /// one clause per top-level node joined by OR. A node with children contributes only when
        /// at least one child is checked, and a childless node contributes when it is checked
        /// itself. For example, parent key A with children x and y checked, plus a checked leaf B,
        /// gives (CATEGORY = 'A' AND CAT2 IN ('x','y')) OR (CATEGORY = 'B').
        /// </summary>
        private void ApplyPanelFilters() 
        {
            string strFilter = string.Empty;

            //Create the filter
            for (int i = 0; i < utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode catNode = utrProviderMeasureSet.Nodes[i];
                string strCategory = string.Empty;
                string strValue = string.Empty;
                string strFilters = string.Empty;

                // The category comes from the node Key, but the CAT2 values below come from child
                // node Text. Keys must therefore equal CATEGORY values and child texts must equal
                // CAT2 values.
                strCategory = ((Infragistics.Shared.KeyedSubObjectBase)(catNode)).Key;

                if (catNode.HasNodes == true)
                {
                    bool bChecked = false;

                    for (int j = 0; j < catNode.Nodes.Count; j++)
                    {
                        // Only fully checked children count; an indeterminate check state is
                        // treated as unchecked.
                        if (catNode.Nodes[j].CheckedState == CheckState.Checked)
                        {
                            bChecked = true;

                            // A comma goes in only before the second and later values, so the IN
                            // list never starts or ends with one.
                            if (strValue.Length > 0)
                            {
                                strValue += ",";
                            }
                            strValue = strValue + "'" + catNode.Nodes[j].Text + "'";
                        }

                    }

                    // A parent with no checked child adds nothing, whatever the parent node's own
                    // check state.
                    if (bChecked == true)
                    {
                        strFilters = "CATEGORY = '" + strCategory + "' AND CAT2 IN (" + strValue + ")";
                    }
                }
                else
                {
                    if (catNode.CheckedState == CheckState.Checked)
                    {
                        strFilters = "CATEGORY = '" + strCategory + "'";
                    }
                }

                if (strFilters.Length > 0)
                {
                    // Each clause is wrapped in parentheses before joining, so the AND inside a
                    // parent clause binds tighter than the OR between categories.
                    if (strFilter.Length > 0)
                    {
                        strFilter += " OR ";
                    }
                    strFilter = strFilter + "(" + strFilters + ")";
                }
            }


            if (strFilter.Length == 0)
            {
                strFilter = "CATEGORY = ''"; //If no group selections were made, do not show any measures
            }

            // The filter is set on the table's DefaultView, so every consumer of that view sees
            // only matching rows; the rows in the table are not changed.
            dsIPC.Tables["AsyncIPCProviderDetail"].DefaultView.RowFilter = strFilter;

        }
        
        /// <summary>
        /// Shows or hides ugdPatientDetail columns and groups to match utrPatientMeasureSet. For
        /// each tree node it filters the measure table for the selected IPC version and uses each
        /// matching row's ID as a grid column key. A column is hidden unless its node is checked,
        /// and the group keyed by the top-level node key is hidden unless one of its nodes is
        /// checked.
        /// </summary>
        private void ApplyPatientFilters()
        {
            UltraTree tree = utrPatientMeasureSet;


            // The measure table is copied so that the RowFilter set below works on a private view
            // and leaves the DefaultView of the table in dsIPC unchanged; only the two listed
            // version strings select a table.
            DataTable dt = new DataTable();
            string tblName = cboPatIPCVersion.SelectedValue.ToString();

            switch (tblName)
            {
                case "IPC4/IPC5":
                    dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                    break;
                case "IPCMH":
                    dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                    break;
            }

            //Go through all the nodes and show or hide their columns and groups
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                UltraTreeNode node = tree.Nodes[i];
                string strCat1 = string.Empty;
                string strCat2 = string.Empty;
                string strFilter = string.Empty;

                // bool1 is the hidden flag for the node being processed. bool2 turns true once any
                // node in this category is checked and then drives the group's visibility.
                bool bool1 = true;
                bool bool2 = false;

                strCat1 = ((Infragistics.Shared.KeyedSubObjectBase)(node)).Key;

                // For a parent node the group stays visible if any child is checked. For example,
                // children checked, unchecked, unchecked leave the group visible with only the
                // first child's columns shown.
                if (node.HasNodes)
                {
                    for (int v = 0; v < node.Nodes.Count; v++)
                    {
                        // Every child is processed whether checked or not, so unchecking a child
                        // hides again the columns it showed earlier.
                        bool1 = node.Nodes[v].CheckedState != CheckState.Checked;

                        if (bool1 == false)
                        {
                            bool2 = true;
                        }

                        // Unlike ApplyPanelFilters, CAT2 is matched against the child node Key,
                        // not its Text.
                        strCat2 = ((Infragistics.Shared.KeyedSubObjectBase)(node.Nodes[v])).Key;
                        strFilter = "CATEGORY = '" + strCat1 + "' AND CAT2 = '" + strCat2 + "'";

                        // The filter is reassigned for each child, so the foreach below walks only
                        // the measures of that one category and subcategory pair.
                        dt.DefaultView.RowFilter = strFilter;

                        foreach (DataRowView r in dt.DefaultView)
                        {
                            // Rows with an empty ID, or an ID that is not a column key in the
                            // first band, are skipped, so measures missing from the grid layout
                            // have no effect.
                            string dataField = iCareUtilities.RowToValStr(r.Row, "ID");

                            //Hide the columns
                            if (dataField.Length > 0 && ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Columns.IndexOf(dataField) != -1)
                            {
                                ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Columns[dataField].Hidden = bool1;
                            }
                        }
                    }

                    //Hide the group
                    ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Groups[strCat1].Hidden = !bool2;
                }
                else
                {
                    // A childless node stands for its whole category: every measure with that
                    // CATEGORY follows the node's own check state, and so does the group.
                    bool1 = node.CheckedState != CheckState.Checked;

                    if (bool1 == false)
                    {
                        bool2 = true;
                    }

                    strFilter = "CATEGORY = '" + strCat1 + "'";

                    dt.DefaultView.RowFilter = strFilter;

                    foreach (DataRowView r in dt.DefaultView)
                    {
                        string dataField = iCareUtilities.RowToValStr(r.Row, "ID");

                        //Hide the columns
                        if (dataField.Length > 0 && ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Columns.IndexOf(dataField) != -1)
                        {
                            ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Columns[dataField].Hidden = bool1;
                        }
                    }

                    //Hide the group
                    ((UltraGridBase)ugdPatientDetail).DisplayLayout.Bands[0].Groups[strCat1].Hidden = !bool2;

                }
            }
        }


        /// <summary>
        /// Resets the WinForms ToolTip attached to the grid. An empty string as the control's tip
        /// text means no tip is shown for it, and the timing values are set back; a null ToolTip is
        /// ignored.
        /// </summary>
        private void ClearToolTipMsg(System.Windows.Forms.ToolTip tt, UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;

                tt.SetToolTip((Control)ugd, string.Empty);
                tt.AutoPopDelay = 0;
                // InitialDelay and ReshowDelay are in milliseconds, so a tip appears 100 ms after
                // the pointer rests, and after 100 ms when the pointer moves between tips.
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }
        
        /// <summary>
        /// Reshapes the currently visible rows of AsyncIPCClinicDetailGraph into a chart table and
        /// opens one of two modal chart dialogs. bByMeasure only decides which text column comes
        /// first and which dialog class is used. Both dialogs get the same three tables: the chart
        /// data, the distinct CLN_MEAS values and the distinct CLIN_LOC values, each list as
        /// Field/Display pairs.
        /// </summary>
        private void ClinicDetailGraphIt(bool bByMeasure)
        {
            string strClinMeassure = string.Empty;

            // DefaultView.ToTable takes only the rows that pass the view's current filter, in its
            // current sort, so the graph follows what the view shows.
            DataTable dt = dsIPC.Tables["AsyncIPCClinicDetailGraph"].DefaultView.ToTable();

            // arDataColumns records the source names of value columns in source order. The row
            // loop uses it to copy each value into its renamed chart column.
            ArrayList arDataColumns = new ArrayList();

            DataTable dtChartQueryData = new DataTable();

            // The first two chart columns are text: with bByMeasure the clinic location comes
            // first, otherwise the measure name.
            if (bByMeasure)
            {
                dtChartQueryData.Columns.Add("Clinic Location", typeof(string));
                dtChartQueryData.Columns.Add("Measure Name", typeof(string));
            }
            else
            {
                dtChartQueryData.Columns.Add("Measure Name", typeof(string));
                dtChartQueryData.Columns.Add("Clinic Location", typeof(string));
            }

            foreach (DataColumn dc in dt.Columns)
            {

                // Code and label columns are not charted as values; CLN_MEAS and CLIN_LOC are
                // copied into the two text columns later, and HIDE_-prefixed columns are skipped
                // just below.
                if (dc.ColumnName.ToUpper().ToString() == "CLINIC_CODE" || dc.ColumnName.ToUpper().ToString() == "CLN_MEAS" || dc.ColumnName.ToUpper().ToString() == "CLIN_LOC")
                {
                    continue;
                }
                else if (dc.ColumnName.ToUpper().ToString() == "MEDIAN")
                {
                    // Median gets a fixed name and is not added to arDataColumns; its value is
                    // parsed separately after the other value columns of each row.
                    dtChartQueryData.Columns.Add("Median", typeof(decimal));
                }
                else if (dc.ColumnName.ToUpper().ToString().StartsWith("HIDE_") == true)
                {
                    continue;
                }
                else
                {
                    string strColumnName = dc.ColumnName.ToUpper().ToString(); //for later comparision
                    string newColumn = string.Empty;
                    arDataColumns.Add(dc.ColumnName);

                    // Names with an underscore are read as a month plus a suffix, so MAR_X becomes
                    // 'Mar X'. Only the part before the first underscore is matched, and only the
                    // part right after it is kept. Names without an underscore keep their original
                    // casing.
                    if (strColumnName.Contains("_") == true)
                    {
                        string[] splitChars = strColumnName.Split('_');
                        switch (splitChars[0].ToString())
                        {
                            case "JAN":
                                newColumn = "Jan " + splitChars[1];
                                break;
                            case "FEB":
                                newColumn = "Feb " + splitChars[1];
                                break;
                            case "MAR":
                                newColumn = "Mar " + splitChars[1];
                                break;
                            case "APR":
                                newColumn = "Apr " + splitChars[1];
                                break;
                            case "MAY":
                                newColumn = "May " + splitChars[1];
                                break;
                            case "JUN":
                                newColumn = "Jun " + splitChars[1];
                                break;
                            case "JUL":
                                newColumn = "Jul " + splitChars[1];
                                break;
                            case "AUG":
                                newColumn = "Aug " + splitChars[1];
                                break;
                            case "SEP":
                                newColumn = "Sep " + splitChars[1];
                                break;
                            case "OCT":
                                newColumn = "Oct " + splitChars[1];
                                break;
                            case "NOV":
                                newColumn = "Nov " + splitChars[1];
                                break;
                            case "DEC":
                                newColumn = "Dec " + splitChars[1];
                                break;
                        }
                    }
                    else
                    {
                        newColumn = dc.ColumnName.ToString();
                    }
                    dtChartQueryData.Columns.Add(newColumn, typeof(decimal));

                }

            }

            dtChartQueryData.AcceptChanges();

            // Each source row becomes one chart row, holding the value columns listed in
            // arDataColumns, Median and the two text columns.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow newDataRow = dtChartQueryData.NewRow();
                
                foreach (string strDataColumnName in arDataColumns)
                {

                    string columnName = string.Empty;

                    // The same month mapping as above rebuilds the chart column name from the
                    // source name, so the two switches must stay in step for each value to land in
                    // its column.
                    if (strDataColumnName.Contains("_") == true)
                    {
                        string[] splitChars = strDataColumnName.Split('_');
                        switch (splitChars[0].ToString())
                        {
                            case "JAN":
                                columnName = "Jan " + splitChars[1];
                                break;
                            case "FEB":
                                columnName = "Feb " + splitChars[1];
                                break;
                            case "MAR":
                                columnName = "Mar " + splitChars[1];
                                break;
                            case "APR":
                                columnName = "Apr " + splitChars[1];
                                break;
                            case "MAY":
                                columnName = "May " + splitChars[1];
                                break;
                            case "JUN":
                                columnName = "Jun " + splitChars[1];
                                break;
                            case "JUL":
                                columnName = "Jul " + splitChars[1];
                                break;
                            case "AUG":
                                columnName = "Aug " + splitChars[1];
                                break;
                            case "SEP":
                                columnName = "Sep " + splitChars[1];
                                break;
                            case "OCT":
                                columnName = "Oct " + splitChars[1];
                                break;
                            case "NOV":
                                columnName = "Nov " + splitChars[1];
                                break;
                            case "DEC":
                                columnName = "Dec " + splitChars[1];
                                break;
                        }
                    }
                    else
                    {
                        columnName = strDataColumnName;
                    }

                    // Cell text is parsed with % and $ removed, so '45.5%' becomes 45.5. A value
                    // of -1, and text that is empty or not a number, are stored as DBNull instead
                    // of a number.
                    if (decimal.TryParse(iCareUtilities.RowToValStr(dr, strDataColumnName).Replace("%", "").Replace("$", ""), out decimal result))
                    {
                        if (result == -1M)
                        {
                            newDataRow[columnName] = DBNull.Value;
                        }
                        else
                        {
                            newDataRow[columnName] = result;
                        }
                    }
                    else
                    {
                        newDataRow[columnName] = DBNull.Value;
                    }
                }

                // Median follows the same parse and -1 rule as the value columns.
                if (decimal.TryParse(iCareUtilities.RowToValStr(dr, "MEDIAN").Replace("%", "").Replace("$", ""), out decimal result_Median))
                {
                    if (result_Median == -1M)
                    {
                        newDataRow["Median"] = DBNull.Value;
                    }
                    else
                    {
                        newDataRow["Median"] = result_Median;
                    }
                }
                else
                {
                    newDataRow["Median"] = DBNull.Value;
                }


                // Both text columns are filled from CLN_MEAS and CLIN_LOC, whatever their position
                // in the chart table.
                strClinMeassure = iCareUtilities.RowToValStr(dr, "CLN_MEAS");
                newDataRow["Measure Name"] = strClinMeassure;

                strClinMeassure = iCareUtilities.RowToValStr(dr, "CLIN_LOC");
                newDataRow["Clinic Location"] = strClinMeassure;

                dtChartQueryData.Rows.Add(newDataRow);
            }

            dtChartQueryData.AcceptChanges();

            // With no source rows the chart table is empty, and only an information box is shown
            // instead of a chart.
            if (dtChartQueryData == null || dtChartQueryData.Rows.Count == 0)
            {
                MessageBox.Show("No IPC data present", "No IPC data", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // dt_Measure lists each CLN_MEAS value once, in order of first appearance. The
                // ArrayList check keeps duplicates out, which also stops the Field primary key
                // from throwing on a repeated value.
                DataTable dt_Measure = new DataTable();
                dt_Measure.Columns.Add("Field", typeof(string));
                dt_Measure.Columns.Add("Display", typeof(string));

                DataColumn col = dt_Measure.Columns["Field"];
                DataColumn[] cols = new DataColumn[1];
                cols[0] = col;
                dt_Measure.PrimaryKey = cols;

                ArrayList massObjects = new ArrayList();

                foreach (DataRow row in dt.Rows)
                {
                    string strValue = iCareUtilities.RowToValStr(row, "CLN_MEAS");
                    if (massObjects.Contains(strValue) == false)
                    {
                        massObjects.Add(strValue);

                        DataRow newDataRow = dt_Measure.NewRow();

                        newDataRow["Field"] = strValue;
                        newDataRow["Display"] = strValue;

                        dt_Measure.Rows.Add(newDataRow);
                        dt_Measure.AcceptChanges();
                    }
                }

                // Locations are collected the same way from CLIN_LOC, one row per distinct value.
                DataTable dtFormValueMemberDataInformation = new DataTable();
                dtFormValueMemberDataInformation.Columns.Add("Field", typeof(string));
                dtFormValueMemberDataInformation.Columns.Add("Display", typeof(string));

                col = dtFormValueMemberDataInformation.Columns["Field"];
                cols = new DataColumn[1];
                cols[0] = col;
                dtFormValueMemberDataInformation.PrimaryKey = cols;

                ArrayList arLocations = new ArrayList();

                foreach (DataRow row in dt.Rows)
                {
                    string strValue = iCareUtilities.RowToValStr(row, "CLIN_LOC");
                    if (arLocations.Contains(strValue) == false)
                    {
                        arLocations.Add(strValue);

                        DataRow newDataRow = dtFormValueMemberDataInformation.NewRow();

                        newDataRow["Field"] = strValue;
                        newDataRow["Display"] = strValue;

                        dtFormValueMemberDataInformation.Rows.Add(newDataRow);
                        dtFormValueMemberDataInformation.AcceptChanges();
                    }
                }


                // This loop reverses the order of every column from index 2 on, leaving the two
                // text columns first. With [Loc, Meas, a, b, c] the last index is 4: i=2 moves c
                // to 2 giving [Loc, Meas, c, a, b], i=3 moves b to 3 giving [Loc, Meas, c, b, a],
                // and i=4 leaves a last.
                int columnCount = dtChartQueryData.Columns.Count - 1;
                for (int i = 2; i <= columnCount; i++)
                {
                    dtChartQueryData.Columns[columnCount].SetOrdinal(i);
                }


                dtChartQueryData.AcceptChanges();

                if (bByMeasure)
                {
                    // The dialog is shown modally and is disposed by the using block when it
                    // closes; InitializeForm runs only after the header text and all three tables
                    // are set.
                    using (DChartViewIPCClinicDetailByMeas chartView = new DChartViewIPCClinicDetailByMeas())
                    {
                        chartView.HeaderText = "IPC - Clinic Detail";
                        chartView.Text = "Graph It! - " + chartView.HeaderText;
                        chartView.FormDataTable = dtChartQueryData;
                        chartView.MeasureTable = dt_Measure;
                        chartView.FormDataInformationTable = dtFormValueMemberDataInformation;
                        chartView.InitializeForm();

                        chartView.ShowDialog();
                    }
                }
                else
                {
                    // The by-clinic dialog gets the same inputs; only the column order of its data
                    // table differs.
                    using (DChartViewIPCClinicDetailByClinicCode chartView = new DChartViewIPCClinicDetailByClinicCode())
                    {
                        chartView.HeaderText = "IPC - Clinic Detail";
                        chartView.Text = "Graph It! - " + chartView.HeaderText;
                        chartView.FormDataTable = dtChartQueryData;
                        chartView.MeasureTable = dt_Measure;
                        chartView.FormDataInformationTable = dtFormValueMemberDataInformation;
                        chartView.InitializeForm();

                        chartView.ShowDialog();
                    }
                }

            }
        }
        
        /// <summary>
        /// Fills strToolTipTitle and strToolTipMsg for a grid header (bByCell false) or a grid cell
        /// (bByCell true). Both are cleared first, so grids and columns that are not handled leave
        /// them empty. Measure lookups find the row whose ID equals the header key or the cell
        /// row's ID or IPC_MEAS value. A found row gives NAME as the title and TOOLTIP as the
        /// message; when TOOLTIP is empty, the title is dropped and NAME becomes the message.
        /// </summary>
        private void CreateToolTipMsg(bool bByCell, object oObject, UltraGrid ugdSender)
        {

            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

            string strField = string.Empty;
            DataColumn[] cols = new DataColumn[1];

            bool bCol = true;

            Infragistics.Win.UltraWinGrid.ColumnHeader ch = null;
            GroupHeader gh = null;

            //If bByCell false, we are the column or group header of interest
            if (bByCell == false)
            {
                // The header kind is chosen by its runtime type name. Anything that is not a
                // GroupHeader is cast to ColumnHeader, so any other object type throws
                // InvalidCastException.
                switch (oObject.GetType().ToString())
                {
                    case "Infragistics.Win.UltraWinGrid.GroupHeader":
                        gh = (GroupHeader)oObject;
                        bCol = false;
                        break;
                    case "Infragistics.Win.UltraWinGrid.ColumnHeader":
                    default:
                        ch = (Infragistics.Win.UltraWinGrid.ColumnHeader)oObject;
                        bCol = true;
                        break;
                }



                // Header tooltips are built only for ugdPatientDetail; headers of the other grids
                // get empty strings.
                if (ugdSender.Name == "ugdPatientDetail")
                {
                    if (bCol == true)
                    {
                        //Get the field
                        strField = ((Infragistics.Shared.KeyedSubObjectBase)(ch.Column)).Key.ToString();
                    }
                    else
                    {
                        strField = ((Infragistics.Shared.KeyedSubObjectBase)(gh.Group)).Key.ToString();
                    }


                    DataTable dt = new DataTable();



                    //Get the Version
                    if (cboPatIPCVersion.SelectedValue == null)
                    {
                        return;
                    }

                    string tblName = cboPatIPCVersion.SelectedValue.ToString();

                    switch (tblName)
                    {
                        case "IPC4/IPC5":
                            dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                            break;
                        case "IPCMH":
                            dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                            break;
                    }

                    // CaseSensitive makes Rows.Find compare IDs with exact case, so a column or
                    // group key must match the measure ID letter for letter.
                    dt.CaseSensitive = true;

                    if (bCol == true)
                    {
                        // Rows.Find needs a primary key. Setting one on the copy requires the ID
                        // values to be unique and non-null, or DataTable throws; the shared table
                        // in dsIPC keeps its own key settings.
                        DataColumn col = dt.Columns["ID"];
                        cols[0] = col;
                        dt.PrimaryKey = cols;

                        DataRow drfound = dt.Rows.Find(strField);

                        if (drfound != null)
                        {
                            strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                            strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");

                            if (strToolTipMsg.Length == 0)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        else
                        {
                            // A column key that is not a measure ID leaves both the message and
                            // the title empty.
                            strToolTipMsg = "";
                        }
                    }
                    else
                    {
                        DataColumn col = dt.Columns["ID"];
                        cols[0] = col;
                        dt.PrimaryKey = cols;

                        DataRow drfound = dt.Rows.Find(strField);
                        if (drfound != null)
                        {
                            strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                            strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");

                            if (strToolTipMsg.Length == 0)
                            {
                                strToolTipTitle = string.Empty;
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                        }
                    }
                }


            }

            //---------------------------------------------------------------------------
            //OTHERWISE in this function, the cell passed is the cell of interest
            //---------------------------------------------------------------------------
            else
            {
                // In cell mode the grid's Name decides which combo box gives the version and which
                // columns carry tips; grids that are not listed leave both strings empty.
                UltraGridCell strCell = (UltraGridCell)oObject;
                string columnName = ((Infragistics.Shared.KeyedSubObjectBase)(strCell.Column)).Key;

                switch (ugdSender.Name)
                {
                    case "ugdProviderDetail":
                        // In the provider detail grid only the TITLE cell gets a tip, looked up by
                        // the row's ID cell rather than by the column key.
                        if (columnName == "TITLE")
                        {
                            strField = iCareUtilities.UGCToStr(strCell.Row, "ID");

                            DataTable dt = new DataTable();

                            //Get the Version
                            switch (cboPanelIPCVersion.SelectedValue.ToString())
                            {
                                case "IPC4/IPC5":
                                    dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                                    break;
                                case "IPCMH":
                                    dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                                    break;
                            }

                            dt.CaseSensitive = true;

                            DataColumn col = dt.Columns["ID"];
                            cols = new DataColumn[1];
                            cols[0] = col;
                            dt.PrimaryKey = cols;

                            DataRow drfound = dt.Rows.Find(strField);
                            
                            if (drfound != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");

                                if (strToolTipMsg.Length == 0)
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        break;
                    case "ugdProviderAggregated":

                        // IPC_MEAS cells find the measure by their own value, and the listed plain
                        // columns get no tip. Any other column shows the text of its companion
                        // column: a cell in column RATE reads HIDE_RATE from the same row.
                        if (columnName == "IPC_MEAS")
                        {
                            strField = iCareUtilities.UGCToStr(strCell.Row, "IPC_MEAS");

                            DataTable dt = new DataTable();

                            //Get the Version
                            switch (cboPAIPCVersion.SelectedValue.ToString())
                            {
                                case "IPC4/IPC5":
                                    dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                                    break;
                                case "IPCMH":
                                    dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                                    break;
                            }

                            dt.CaseSensitive = true;

                            DataColumn col = dt.Columns["ID"];
                            cols = new DataColumn[1];
                            cols[0] = col;
                            dt.PrimaryKey = cols;

                            DataRow drfound = dt.Rows.Find(strField);

                            if (drfound != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");
                                if (strToolTipMsg.Length == 0)
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        else if (columnName == "PROVIDER" || columnName == "CATEGORY" || columnName == "PERCENT_GOAL")
                        {
                            //Do nothing
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(strCell.Row, "HIDE_" + columnName);
                        }
                        break;
                    case "ugdFacilityAggregated":

                        // Facility aggregated cells follow the same rules as the provider
                        // aggregated grid, using the version from cboFAIPCVersion.
                        if (columnName == "IPC_MEAS")
                        {
                            strField = iCareUtilities.UGCToStr(strCell.Row, "IPC_MEAS");

                            DataTable dt = new DataTable();

                            //Get the Version
                            switch (cboFAIPCVersion.SelectedValue.ToString())
                            {
                                case "IPC4/IPC5":
                                    dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                                    break;
                                case "IPCMH":
                                    dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                                    break;
                            }

                            dt.CaseSensitive = true;

                            DataColumn col = dt.Columns["ID"];
                            cols = new DataColumn[1];
                            cols[0] = col;
                            dt.PrimaryKey = cols;

                            DataRow drfound = dt.Rows.Find(strField);
                            if (drfound != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");
                                if (strToolTipMsg.Length == 0)
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        else if (columnName == "PROVIDER" || columnName == "CATEGORY" || columnName == "PERCENT_GOAL")
                        {
                            //Do nothing
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(strCell.Row, "HIDE_" + columnName);
                        }
                        break;
                    case "ugdTeamAggregated":

                        // Same as the provider and facility grids, except that TEAM takes the
                        // place of PROVIDER as a column without a tip.
                        if (columnName == "IPC_MEAS")
                        {
                            strField = iCareUtilities.UGCToStr(strCell.Row, "IPC_MEAS");

                            DataTable dt = new DataTable();

                            //Get the Version
                            switch (cboTAIPCVersion.SelectedValue.ToString())
                            {
                                case "IPC4/IPC5":
                                    dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
                                    break;
                                case "IPCMH":
                                    dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
                                    break;
                            }

                            dt.CaseSensitive = true;

                            DataColumn col = dt.Columns["ID"];
                            cols = new DataColumn[1];
                            cols[0] = col;
                            dt.PrimaryKey = cols;

                            DataRow drfound = dt.Rows.Find(strField);
                            
                            if (drfound != null)
                            {
                                strToolTipTitle = iCareUtilities.RowToValStr(drfound, "NAME");
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "TOOLTIP");

                                if (strToolTipMsg.Length == 0)
                                {
                                    strToolTipTitle = string.Empty;
                                    strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                                }
                            }
                            else
                            {
                                strToolTipMsg = iCareUtilities.RowToValStr(drfound, "NAME");
                            }
                        }
                        else if(columnName == "TEAM" || columnName == "CATEGORY" || columnName == "PERCENT_GOAL")
                        {
                            //Do nothing
                        }
                        else
                        {
                            strToolTipMsg = iCareUtilities.UGCToStr(strCell.Row, "HIDE_" + columnName);
                        }
                        break;

                }


            }
            //---------------------------------------------------------------------------


        }
        
        /// <summary>
        /// Asks RPMS through the document manager for the portal settings and passes the first
        /// row's PORTAL_IP_DOWNLOAD value to Process.Start. Only the first row is read, and a
        /// missing row or an empty value gives the same message box.
        /// </summary>
        private void DownloadTemplate()
        {
            string strQuery = "BQI GET IPC PORTAL";
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_IPCPortal");

            if (dt.Rows.Count > 0)
            {
                string strPortalIP = iCareUtilities.RowToValStr(dt.Rows[0], "PORTAL_IP_DOWNLOAD");

                if (strPortalIP.Length > 0)
                {
                    Process.Start(strPortalIP);
                }
                else
                {
                    MessageBox.Show("Unable to identify the IPC Data Portal Download Template website address");
                }
            }
            else
            {
                MessageBox.Show("Unable to identify the IPC Data Portal Download Template website address");
            }

            return;

        }
    }
}
