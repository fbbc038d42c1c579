/*
 * Partial form logic for the IPC views. TeamAggGraphIt reshapes the stored team-aggregated graph
 * table into a chart table plus two key/display lookup tables, then shows one of two modal chart
 * dialogs. UpdateAsyncIPCClinicDetail stores copies of a clinic detail result in dsIPC, binds and
 * formats the clinic grid, and saves that formatted layout as "DesignTime". The "Reset View"
 * branch of ugdtClinicDetail_ToolClick reloads that saved layout. The two ToolClick handlers route
 * toolbar keys to reset, refresh or glossary actions, and UpdateAllDetailsTabFilters turns a group
 * of filter controls on or off together.
 */
namespace GalvoZa.iCare
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;

    public partial class mdiIPC : Form
    {
        /// <summary>
        /// Builds the chart data from the current DefaultView of "AsyncIPCTeamAggregatedGraph", so
        /// any sort or filter on that view carries into the chart. bByMeasure decides whether Team
        /// or Measure Name is the first column, and which dialog opens.
        /// </summary>
        private void TeamAggGraphIt(bool bByMeasure)
        {
            string colName = string.Empty;
            System.Data.DataTable dtAsyncIPCTeamAggregated = new System.Data.DataTable();
            dtAsyncIPCTeamAggregated = dsIPC.Tables["AsyncIPCTeamAggregatedGraph"].DefaultView.ToTable();
            // Holds the original source names of the month/value columns, so the row loop can read
            // the same columns back by their source names.
            ArrayList alChartableColumns = new ArrayList();

            // Create new Form's DataTable
            System.Data.DataTable dtFormData = new System.Data.DataTable();
            // Puts the grouping column first: Team then Measure Name when charting by measure, the
            // reverse when charting by team.
            if (bByMeasure)
            {
                dtFormData.Columns.Add("Team", typeof(System.String));
                dtFormData.Columns.Add("Measure Name", typeof(System.String));
            }
            else
            {
                dtFormData.Columns.Add("Measure Name", typeof(System.String));
                dtFormData.Columns.Add("Team", typeof(System.String));
            }
            foreach (System.Data.DataColumn dc in dtAsyncIPCTeamAggregated.Columns)
            {
                // TEAM and IPC_MEAS are skipped here because they are already covered by the two
                // string columns added above; their values are split apart later in the row loop.
                if (dc.ColumnName.ToUpper() != "TEAM" && dc.ColumnName.ToUpper() != "IPC_MEAS")
                {
                    if (dc.ColumnName.ToUpper() == "CATEGORY")
                    {
                        dtFormData.Columns.Add("Category", typeof(System.String));
                    }
                    else if (dc.ColumnName.ToUpper() == "PERCENT_GOAL")
                    {
                        dtFormData.Columns.Add("Goal", typeof(System.Decimal));
                    }
                    else if (dc.ColumnName.ToUpper() == "MEDIAN")
                    {
                        dtFormData.Columns.Add("Median", typeof(System.Decimal));
                    }
                    else
                    {
                        // Columns prefixed HIDE_ are left out of the chart table and out of
                        // alChartableColumns, so the row loop never reads them.
                        if (!dc.ColumnName.ToUpper().StartsWith("HIDE_"))
                        {
                            colName = dc.ColumnName.ToUpper();
                            string colNameToAdd = string.Empty;
                            alChartableColumns.Add(dc.ColumnName);
                            // Builds a readable header from a name such as "MAR_X", which becomes
                            // "Mar X". The part after the first underscore is kept as it appears
                            // in the upper-cased name.
                            if (colName.Contains("_"))
                            {
                                string[] MonthArray = colName.Split('_');
                                switch (MonthArray[0])
                                {
                                    case "JAN":
                                        colNameToAdd = "Jan " + MonthArray[1];
                                        break;
                                    case "FEB":
                                        colNameToAdd = "Feb " + MonthArray[1];
                                        break;
                                    case "MAR":
                                        colNameToAdd = "Mar " + MonthArray[1];
                                        break;
                                    case "APR":
                                        colNameToAdd = "Apr " + MonthArray[1];
                                        break;
                                    case "MAY":
                                        colNameToAdd = "May " + MonthArray[1];
                                        break;
                                    case "JUN":
                                        colNameToAdd = "Jun " + MonthArray[1];
                                        break;
                                    case "JUL":
                                        colNameToAdd = "Jul " + MonthArray[1];
                                        break;
                                    case "AUG":
                                        colNameToAdd = "Aug " + MonthArray[1];
                                        break;
                                    case "SEP":
                                        colNameToAdd = "Sep " + MonthArray[1];
                                        break;
                                    case "OCT":
                                        colNameToAdd = "Oct " + MonthArray[1];
                                        break;
                                    case "NOV":
                                        colNameToAdd = "Nov " + MonthArray[1];
                                        break;
                                    case "DEC":
                                        colNameToAdd = "Dec " + MonthArray[1];
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Names without an underscore keep their original casing as the
                                // header, and the row loop uses the same name unchanged.
                                colNameToAdd = dc.ColumnName.ToString();
                            }
                            
                            // Every chartable column is decimal, so the row loop must store either
                            // a parsed decimal or DBNull in it.
                            dtFormData.Columns.Add(colNameToAdd, typeof(System.Decimal));
                        }
                    }
                }
            }

            dtFormData.AcceptChanges();

            // Fills one chart row per source row. Measure and team values are reduced to their
            // display parts, and numeric text is parsed into decimals.
            foreach (System.Data.DataRow dr in dtAsyncIPCTeamAggregated.Rows)
            {
                System.Data.DataRow drNew = dtFormData.NewRow();

                foreach (string columnName in alChartableColumns)
                {
                    string newColumnName = String.Empty;

                    // This must produce the same header as the column-building loop, or the
                    // indexer below throws for an unknown column. The source names are
                    // upper-cased here, as in that loop, so any month prefix casing matches.
                    if (columnName.Contains("_"))
                    {
                        string[] MonthArray = columnName.ToUpper().Split('_');

                        switch (MonthArray[0])
                        {
                            case "JAN":
                                newColumnName = "Jan " + MonthArray[1];
                                break;
                            case "FEB":
                                newColumnName = "Feb " + MonthArray[1];
                                break;
                            case "MAR":
                                newColumnName = "Mar " + MonthArray[1];
                                break;
                            case "APR":
                                newColumnName = "Apr " + MonthArray[1];
                                break;
                            case "MAY":
                                newColumnName = "May " + MonthArray[1];
                                break;
                            case "JUN":
                                newColumnName = "Jun " + MonthArray[1];
                                break;
                            case "JUL":
                                newColumnName = "Jul " + MonthArray[1];
                                break;
                            case "AUG":
                                newColumnName = "Aug " + MonthArray[1];
                                break;
                            case "SEP":
                                newColumnName = "Sep " + MonthArray[1];
                                break;
                            case "OCT":
                                newColumnName = "Oct " + MonthArray[1];
                                break;
                            case "NOV":
                                newColumnName = "Nov " + MonthArray[1];
                                break;
                            case "DEC":
                                newColumnName = "Dec " + MonthArray[1];
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        newColumnName = columnName;
                    }

                    // RowToValStr text has "%" and "$" removed before parsing, so "85.5%" becomes
                    // 85.5. The value -1 and any text that does not parse are both stored as
                    // DBNull, which leaves a gap in the chart instead of a point.
                    if (decimal.TryParse(iCare.iCareUtilities.RowToValStr(dr, columnName).Replace("%", "").Replace("$", ""), out decimal x))
                    {
                        if (x == -1)
                        {
                            drNew[newColumnName] = DBNull.Value;
                        }
                        else
                        {
                            drNew[newColumnName] = x;
                        }
                    }
                    else
                    {
                        drNew[newColumnName] = DBNull.Value;
                    }
                }

                // Handle category
                drNew["Category"] = iCare.iCareUtilities.RowToValStr(dr, "CATEGORY");

                // Goal uses the same rule as the month columns: strip "%" and "$", treat -1 as no
                // value, and store unparsable text as DBNull.
                if (decimal.TryParse(iCare.iCareUtilities.RowToValStr(dr, "PERCENT_GOAL").Replace("%", "").Replace("$", ""), out decimal dGoal))
                {
                    if (dGoal == -1)
                    {
                        drNew["Goal"] = DBNull.Value;
                    }
                    else
                    {
                        drNew["Goal"] = dGoal;
                    }
                }
                else
                {
                    drNew["Goal"] = DBNull.Value;
                }

                // Median follows the same parse rule as Goal.
                if (decimal.TryParse(iCare.iCareUtilities.RowToValStr(dr, "MEDIAN").Replace("%", "").Replace("$", ""), out decimal dMedian))
                {
                    if (dMedian == -1)
                    {
                        drNew["Median"] = DBNull.Value;
                    }
                    else
                    {
                        drNew["Median"] = dMedian;
                    }
                }
                else
                {
                    drNew["Median"] = DBNull.Value;
                }

                string strMeasName = iCare.iCareUtilities.RowToValStr(dr, "IPC_MEAS");
                if (strMeasName.Contains("\u001C"))
                {
                    string[] strArray = strMeasName.Split('\u001C');
                    drNew["Measure Name"] = strArray[1];
                }

                // TEAM uses the same key/display layout, and only the display part goes into the
                // chart row.
                string strTeam = iCare.iCareUtilities.RowToValStr(dr, "TEAM");
                if (strTeam.Contains("\u001C"))
                {
                    string[] strArray = strTeam.Split('\u001C');
                    drNew["Team"] = strArray[1];
                }

                dtFormData.Rows.Add(drNew);
            }

            dtFormData.AcceptChanges();

            // An empty source view yields no rows, and the user gets a message instead of an empty
            // chart.
            if (dtFormData == null || dtFormData.Rows.Count == 0)
            {
                MessageBox.Show("No IPC data present", "No IPC data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // Lookup of measure key to display text. Field is the primary key, so adding a
            // duplicate key would throw; listMeasure prevents that.
            System.Data.DataTable dtMeas = new System.Data.DataTable();
            dtMeas.Columns.Add("Field", typeof(System.String));
            dtMeas.Columns.Add("Display", typeof(System.String));
            System.Data.DataColumn[] keyMeasureColumn = new System.Data.DataColumn[1];
            keyMeasureColumn[0] = dtMeas.Columns["Field"];
            dtMeas.PrimaryKey = keyMeasureColumn;

            // listMeasure tracks keys already added, so only the first row with a given key
            // supplies its display text.
            ArrayList listMeasure = new ArrayList();
            foreach (System.Data.DataRow dr in dtAsyncIPCTeamAggregated.Rows)
            {
                string strMeasName = iCare.iCareUtilities.RowToValStr(dr, "IPC_MEAS");
                if (strMeasName.Contains("\u001C"))
                {
                    string[] strArray = strMeasName.Split('\u001C');
                    if (!listMeasure.Contains(strArray[0]))
                    {
                        listMeasure.Add(strArray[0]);
                        System.Data.DataRow drNew = dtMeas.NewRow();
                        drNew["Field"] = strArray[0];
                        drNew["Display"] = strArray[1];
                        dtMeas.Rows.Add(drNew);
                        dtMeas.AcceptChanges();
                    }
                }
            }

            // Team lookup of key to display text, built the same way as dtMeas and keyed on Field
            // so each team appears once.
            System.Data.DataTable dtFormDataInformation = new System.Data.DataTable();
            dtFormDataInformation.Columns.Add("Field", typeof(System.String));
            dtFormDataInformation.Columns.Add("Display", typeof(System.String));
            System.Data.DataColumn[] keyFormDataInformationColumn = new System.Data.DataColumn[1];
            keyFormDataInformationColumn[0] = dtFormDataInformation.Columns["Field"];
            dtFormDataInformation.PrimaryKey = keyFormDataInformationColumn;

            ArrayList listTeam = new ArrayList();
            foreach (System.Data.DataRow row in dtAsyncIPCTeamAggregated.Rows)
            {
                string strTeamName = iCare.iCareUtilities.RowToValStr(row, "TEAM");
                if (strTeamName.Contains("\u001C"))
                {
                    string[] strArray = strTeamName.Split('\u001C');
                    if (!listTeam.Contains(strArray[0]))
                    {
                        listTeam.Add(strArray[0]);
                        System.Data.DataRow newRow = dtFormDataInformation.NewRow();
                        newRow["Field"] = strArray[0];
                        newRow["Display"] = strArray[1];
                        dtFormDataInformation.Rows.Add(newRow);
                        dtFormDataInformation.AcceptChanges();
                    }
                }
            }

            // Re-Order datatable so that each month is in order
            int endColumn = dtFormData.Columns.Count - 1;
            // Each pass moves the current last column to ordinal i, which reverses the order of
            // the columns from ordinal 4 onward. With seven columns A to G, i=4 gives A B C D G E
            // F, i=5 gives A B C D G F E, and i=6 changes nothing. The first four columns keep
            // their places.
            int startColumn = 4;
            for (int i = startColumn; i <= endColumn; i++)
            {
                dtFormData.Columns[endColumn].SetOrdinal(i);
            }

            dtFormData.AcceptChanges();

            if (bByMeasure)
            {
                // The three tables and the header are assigned before InitializeForm, and
                // InitializeForm runs before ShowDialog. ShowDialog blocks until the dialog
                // closes, and the using block then disposes it.
                using (DChartViewIPCTeamAggByMeas dChartViewIpcTeamAggByMeas = new DChartViewIPCTeamAggByMeas())
                {
                    dChartViewIpcTeamAggByMeas.HeaderText = "IPC - Team Aggregated";
                    dChartViewIpcTeamAggByMeas.Text = "Graph It! - " + dChartViewIpcTeamAggByMeas.HeaderText;
                    dChartViewIpcTeamAggByMeas.FormDataTable = dtFormData;
                    dChartViewIpcTeamAggByMeas.MeasureTable = dtMeas;
                    dChartViewIpcTeamAggByMeas.FormDataInformationTable = dtFormDataInformation;
                    dChartViewIpcTeamAggByMeas.InitializeForm();
                    dChartViewIpcTeamAggByMeas.ShowDialog();
                }
            }
            else
            {
                // Same setup as the by-measure branch, but it opens the by-team chart dialog with
                // the same three tables.
                using (DChartViewIPCTeamAggByTeam dChartViewIpcTeamAggByTeam = new DChartViewIPCTeamAggByTeam())
                {
                    dChartViewIpcTeamAggByTeam.HeaderText = "IPC - Team Aggregated";
                    dChartViewIpcTeamAggByTeam.Text = "Graph It! - " + dChartViewIpcTeamAggByTeam.HeaderText;
                    dChartViewIpcTeamAggByTeam.FormDataTable = dtFormData;
                    dChartViewIpcTeamAggByTeam.MeasureTable = dtMeas;
                    dChartViewIpcTeamAggByTeam.FormDataInformationTable = dtFormDataInformation;
                    dChartViewIpcTeamAggByTeam.InitializeForm();
                    dChartViewIpcTeamAggByTeam.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handles the clinic detail grid toolbar by tool key. Keys not listed are ignored.
        /// </summary>
        private void ugdtClinicDetail_ToolClick(
          object sender,
          Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    // "DesignTime" is the layout saved at the end of UpdateAsyncIPCClinicDetail.
                    // Until clinic data has loaded once it does not exist, and Reset View then
                    // does nothing.
                    if (ugdClinicDetail.Layouts.Exists("DesignTime"))
                    {
                        ugdClinicDetail.DisplayLayout.Load(ugdClinicDetail.Layouts["DesignTime"], PropertyCategories.All);
                        // Loading a layout can change which rows show, so the status bar counts
                        // are refreshed.
                        iCareUtilities.UpdateStatusBarRowCounts(ugdClinicDetail, ustsClinicDetail);
                        return;
                    }
                    return;
                case "Refresh":
                    // Refresh starts a new asynchronous load of the clinic detail.
                    GetClinicDetailAsync();
                    return;
                case "Glossary":
                    Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Same key routing as the clinic detail handler, applied to the team aggregated grid, its
        /// status bar and its refresh call.
        /// </summary>
        private void ugdtTeamAggregated_ToolClick(
          object sender,
          Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    // Reset View only acts if a "DesignTime" layout has already been saved for
                    // this grid.
                    if (ugdTeamAggregated.Layouts.Exists("DesignTime"))
                    {
                        ugdTeamAggregated.DisplayLayout.Load(ugdTeamAggregated.Layouts["DesignTime"], PropertyCategories.All);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdTeamAggregated, ustsTeamAggregated);
                        return;
                    }
                    return;
                case "Refresh":
                    GetTeamAggregatedAsync();
                    return;
                case "Glossary":
                    Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Enables or disables the patient and provider version combos, measure-set trees and
        /// preference save/restore buttons together, so they cannot be left in mixed states.
        /// </summary>
        private void UpdateAllDetailsTabFilters(bool blnEnable)
        {
            cboPatIPCVersion.Enabled = blnEnable;
            utrPatientMeasureSet.Enabled = blnEnable;
            ubtnSavePatientPreferences.Enabled = blnEnable;
            ubtnRestorePatientPreferences.Enabled = blnEnable;
            cboPanelIPCVersion.Enabled = blnEnable;
            utrProviderMeasureSet.Enabled = blnEnable;
            ubtnSaveProviderFilterPreferences.Enabled = blnEnable;
            ubtnRestoreProviderFilterPreferences.Enabled = blnEnable;
        }

        /// <summary>
        /// Expects dtTable to be named "AsyncIPCClinicDetail". The plain copy keeps dtTable's name,
        /// and the grid binding below looks that name up in dsIPC.
        /// </summary>
        private void UpdateAsyncIPCClinicDetail(System.Data.DataTable dtTable)
        {
            // Existing tables are removed first because a DataSet cannot hold two tables with the
            // same name, and Add would throw on a second load.
            if (dsIPC.Tables.Contains("AsyncIPCClinicDetailGraph"))
            {
                dsIPC.Tables.Remove("AsyncIPCClinicDetailGraph");
            }

            // The graph copy is renamed before it is added, so it can sit beside the grid copy.
            // Because both are copies, later changes to dtTable do not reach either one.
            System.Data.DataTable dtGraphTable = dtTable.Copy();
            dtGraphTable.TableName = "AsyncIPCClinicDetailGraph";
            dsIPC.Tables.Add(dtGraphTable);

            if (dsIPC.Tables.Contains("AsyncIPCClinicDetail"))
            {
                dsIPC.Tables.Remove("AsyncIPCClinicDetail");
            }
            dsIPC.Tables.Add(dtTable.Copy());

            // The grid binds to the table's DefaultView. Setting Tag to "Loaded" marks that the
            // grid now has data.
            ugdClinicDetail.DataSource = dsIPC.Tables["AsyncIPCClinicDetail"].DefaultView;
            ugdClinicDetail.Tag = "Loaded";

            iCareUtilities.SetUGDisplayFormats(ugdClinicDetail);

            foreach (UltraGridColumn ugc in ugdClinicDetail.Rows.Band.Columns)
            {
                // HIDE_ columns and MEDIAN are kept in the data but hidden from the grid.
                if (ugc.Key.ToString().Contains("HIDE_") || ugc.Key == "MEDIAN")
                {
                    ugc.Hidden = true;
                    continue;
                }

                // Every column except the three key columns gets the custom sort comparer. Those
                // whose key does not start with a digit (per IsInteger) also become right-aligned
                // month columns.
                if (ugc.Key != "CLN_MEAS" && ugc.Key != "CLIN_LOC" && ugc.Key != "CLINIC_CODE")
                {
                    if (!iCareUtilities.IsInteger(ugc.Key.Substring(0, 1)))
                    {
                        ugc.CellAppearance.TextHAlign = HAlign.Right; 
                        // The key must contain "_" and have at least three characters before it,
                        // otherwise Split or Substring fails. For example, "MAR_X" gets the
                        // caption "Mar X".
                        string[] arrMonthYr = ugc.Key.Split('_');
                        string MonthAbbr = arrMonthYr[0].ToString().Substring(0, 1) + arrMonthYr[0].ToString().Substring(1, 2).ToLower();
                        ugc.Header.Caption = MonthAbbr + " " + arrMonthYr[1];
                    }
                    ugc.SortComparer = new IPCAggColumnSortComparer(ugc.Key);
                }
            }

            // This block assumes CLIN_LOC exists whenever CLINIC_CODE does.
            if (dsIPC.Tables["AsyncIPCClinicDetail"].Columns.IndexOf("CLINIC_CODE") != -1)
            {
                // The value list is cleared before it is rebuilt from the cell values by
                // ConvertCellValuestoColValueListItems.
                ugdClinicDetail.Rows.Band.Columns["CLINIC_CODE"].ValueList = (ValueList)null;
                iCareUtilities.ConvertCellValuestoColValueListItems(ugdClinicDetail.Rows.Band.Columns["CLINIC_CODE"]);
                // Any earlier sort is cleared so the grid is sorted only by clinic code, ascending
                // (false means not descending). Merged cells then appear only while that sort is
                // active.
                ugdClinicDetail.Rows.Band.SortedColumns.Clear();
                ugdClinicDetail.Rows.Band.SortedColumns.Add("CLINIC_CODE", false);
                ugdClinicDetail.Rows.Band.Columns["CLINIC_CODE"].MergedCellStyle = MergedCellStyle.OnlyWhenSorted;
                ugdClinicDetail.Rows.Band.Columns["CLINIC_CODE"].Header.Caption = "Clinic Code";

                // CLIN_LOC cells are never merged, so each location stays on its own row even
                // under a shared clinic code.
                ugdClinicDetail.Rows.Band.Columns["CLIN_LOC"].MergedCellStyle = MergedCellStyle.Never;
            }

            // CLN_MEAS is expected in every result. Its value list is rebuilt from the cells just
            // as for CLINIC_CODE.
            ugdClinicDetail.Rows.Band.Columns["CLN_MEAS"].ValueList = (ValueList)null;
            iCareUtilities.ConvertCellValuestoColValueListItems(ugdClinicDetail.Rows.Band.Columns["CLN_MEAS"]);

            // Hides the loading text, picture and toolbar animation now that the data is bound.
            ulblClinicDetalLoadHeader.Text = "";
            pictureUpdateAnimClinicDetail.Visible = false;
            this.utbmClinicDetail.Tools["UpdatingAnimation"].SharedProps.Visible = false;

            // After clearing the old selection, the first row is activated, selected and set as
            // the selection pivot, so the view opens on row 0 and shift-click ranges start there.
            ugdClinicDetail.Selected.Rows.Clear();
            if (ugdClinicDetail.Rows.Count > 0)
            {
                ugdClinicDetail.ActiveRow = (UltraGridRow)null;
                ugdClinicDetail.Rows[0].Activated = true;
                ugdClinicDetail.Rows[0].Selected = true;
                ((ISelectionManager)ugdClinicDetail).SetPivotItem(ugdClinicDetail.Rows[0], false);
            }

            iCareUtilities.UpdateStatusBarRowCounts(ugdClinicDetail, ustsClinicDetail);

            // Hidden columns are skipped when auto-sizing. Visible columns are sized to the rows
            // currently on screen.
            foreach (UltraGridColumn current in ugdClinicDetail.DisplayLayout.Bands[0].Columns)
            {
                if (!current.Hidden)
                    current.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            }

            iCareUtilities.SetUGGroupByFormat(ugdClinicDetail);

            // The saved layout is replaced, not kept, so Reset View restores the formatting
            // applied above for the current columns.
            if (ugdClinicDetail.Layouts.Exists("DesignTime"))
                ugdClinicDetail.Layouts.Remove(ugdClinicDetail.Layouts[("DesignTime")]);
            ugdClinicDetail.Layouts.Add("DesignTime");
            ugdClinicDetail.Layouts["DesignTime"].Load(ugdClinicDetail.DisplayLayout, PropertyCategories.All);

            // Grid toolbar tools are enabled only after the data and layout are ready.
            string[] arrAccessToolsClinicDetail = { "ugtb", "By Measure", "By Clinic Location" };
            foreach (string sTool in arrAccessToolsClinicDetail)
            {
                this.utbmClinicDetail.Tools[sTool].SharedProps.Enabled = true;
            }

            // The matching tools on the merged main toolbar are enabled in the same way.
            string[] arrAccessToolsMain = { "By Measure", "By Clinic Location", "Refresh", "Reset View" };
            foreach (string sTool in arrAccessToolsMain)
            {
                this.utbmMDIMerge.Tools[sTool].SharedProps.Enabled = true;
            }

            this.ubtnCDGetMeasures.Enabled = true;

            // The loading flag is cleared last, after binding, formatting and tool enabling are
            // all done.
            IPCClinicDetailLoading = false;
        }
    }
}
