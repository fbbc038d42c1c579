/*
 * Loads the patient snapshot grids and the report-type list from server calls into the shared
 * m_dsPatientView dataset. In RefreshSnapshot, each of six grid sections reloads only when its
 * grid has no DataSource or its Tag is non-null. A reload builds a caret-delimited call string
 * around the patient DFN and fetches a table through DocManager.RPMSDataTable. It then stores the
 * table in the dataset under a fixed name, binds the grid, applies shared formats and selects the
 * first row. The snapshot tab's Tag acts as a one-shot flag: while it is set, group boxes are
 * expanded, grids are resized for non-96 DPI screens and layouts are resumed, and the finally
 * block then clears it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SystemPrinter = System.Drawing.Printing.PrinterSettings;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using System.Data;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Setting a grid's Tag to any non-null value requests a reload of that section on the next
        /// call; a bound grid with a null Tag is left as it is. No exception is caught here, but
        /// the finally block still resumes layout and clears the tab's Tag.
        /// </summary>
        private void RefreshSnapshot()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The tab's Tag gates the layout work. The finally block clears it, so this block
                // runs only on the first refresh after the Tag is set.
                if ((utcPatientView.Tabs["Patient Snapshot"]).Tag != null)
                {
                    Graphics objGraphics = this.CreateGraphics();

                    // Scaling
                    bool shouldScale = objGraphics.DpiX != 96;
                    // Worked numbers: at 120 DPI, xMultiplier is 1.2 and yMultiplier is 0.8, so
                    // widths grow and heights shrink. At 96 DPI shouldScale is false and neither
                    // multiplier is used.
                    float xMultiplier = objGraphics.DpiX / 100;
                    float yMultiplier = 96 / objGraphics.DpiY;

                    // Scale the main split panels first
                    if (shouldScale)
                    {
                        // Splits the snapshot area into two equal columns before the grid widths
                        // below are derived from the panel sizes of that split.
                        splSnapShot.SplitterDistance = splSnapShot.Width / 2;
                    }

                    //// Diagnosis Tag
                    uegbSnapDiagTags.Expanded = true;
                    // Expansion happens whether or not scaling applies; the reproductive factors
                    // box may be collapsed and hidden again further down.
                    uegbFamilyHistory.Expanded = true;
                    uegbReproductiveFactors.Expanded = true;

                    //Update the width and height for the grids
                    if (shouldScale)
                    {
                        // Each width is the column panel's width times xMultiplier, minus the
                        // grid's left offset. For example, a 500-pixel panel at 120 DPI with the
                        // grid at X 10 gives 600 - 10 = 590.
                        ugdSnapDiagTags.Width  = (int)(splSnapShot.Panel1.Size.Width   * xMultiplier)  - ugdSnapDiagTags.Location.X;
                        ugdFamilyHistory.Width = (int)(splSnapShot.Panel1.Size.Width    * xMultiplier)  - ugdFamilyHistory.Location.X;
                        // Each height comes from the split panel that holds the grid, times
                        // yMultiplier, minus the grid's top offset. For example, 300 at 120 DPI
                        // with Y 20 gives 240 - 20 = 220. The diagnosis tags grid only has its
                        // width changed.
                        ugdFamilyHistory.Height  = (int)(splSnapShotLeftColTop.Panel2.Size.Height * yMultiplier) - ugdFamilyHistory.Location.Y;
                        ugdReproductiveFactors.Width  = (int)(splSnapShot.Panel1.Size.Width	      * xMultiplier)  - ugdReproductiveFactors.Location.X;
                        ugdReproductiveFactors.Height = (int)(splSnapShotLeftCol.Panel2.Size.Height * yMultiplier) - ugdReproductiveFactors.Location.Y;
                    }

                    //// Events Due
                    uegbLastMeasurements.Expanded = true;
                    uegbLastRoutineEvents.Expanded = true;
                    uegbCMET.Expanded = true;

                    ////Update the width and height for the grids
                    if (shouldScale)
                    {
                        // The right column follows the same rule using Panel2; the last
                        // measurements grid only has its width changed.
                        ugdLastMeasurements.Width  = (int)(splSnapShot.Panel2.Size.Width * xMultiplier)  - ugdLastMeasurements.Location.X;
                        ugdLastRoutineEvents.Width = (int)(splSnapShot.Panel2.Size.Width * xMultiplier)  - ugdLastRoutineEvents.Location.X;
                        ugdLastRoutineEvents.Height= (int)(splSnapShotRightColTop.Panel2.Size.Height * yMultiplier) - ugdLastRoutineEvents.Location.Y;
                        ugdCMET.Width = (int)(splSnapShot.Panel2.Size.Width		* xMultiplier)  - ugdCMET.Location.X;
                        ugdCMET.Height = (int)(splSnapShotRightCol.Panel2.Size.Height * yMultiplier) - ugdCMET.Location.Y;
                    }
                }

                // The DFN is converted once and appended to most call strings below; the
                // diagnosis-tag calls convert it again with ToString.
                string strDFN = Convert.ToString(Patient.DFN);

                // CMETs
                if (ugdCMET.DataSource == null || ugdCMET.Tag != null)
                {
                    // Three empty caret fields sit between the call name and the DFN.
                    string strBrokerCall = "BTPW GET PATIENT SNAPSHOT^^^" + strDFN;
                    DataTable objDataTable = DocManager.RPMSDataTable(strBrokerCall, "tmp_SnapShotCMET");
                    // A DataSet throws on a second table with the same name, so any earlier copy
                    // is removed before adding.
                    if (m_dsPatientView.Tables.IndexOf("tmp_SnapShotCMET") != -1)
                    {
                        m_dsPatientView.Tables.Remove("tmp_SnapShotCMET");
                    }
                    // This copy of the raw result is removed again below and replaced by the
                    // reshaped table. The HIDE_ columns are added after this copy is made, so the
                    // copy lacks them.
                    m_dsPatientView.Tables.Add(objDataTable.Copy());
                    // These columns receive the FINDINGS, FOLLOW_UPS and NOTIFICATIONS text while
                    // the visible columns of the same names are blanked.
                    objDataTable.Columns.Add("HIDE_FINDINGS");
                    objDataTable.Columns.Add("HIDE_FOLLOW_UPS");
                    objDataTable.Columns.Add("HIDE_NOTIFICATIONS");
                    objDataTable.AcceptChanges();

                    // Clone copies the schema, including the new HIDE_ columns and the table name,
                    // but no rows.
                    DataTable objDataTable2 = objDataTable.Clone();
                    objDataTable2.AcceptChanges();

                    // Each source row becomes one new row. For example, a FINDINGS value "abc"
                    // lands in HIDE_FINDINGS and FINDINGS becomes empty, while other columns are
                    // copied unchanged.
                    foreach (DataRow objRow in objDataTable.Rows)
                    {
                        DataRow objRow2 = objDataTable2.NewRow();
                        foreach (DataColumn col in objDataTable.Columns)
                        {
                            switch (col.ColumnName)
                            {
                                case "FINDINGS":
                                    objRow2["HIDE_" + col.ColumnName.ToString()] = iCareUtilities.RowToValStr(objRow, col.ColumnName);
                                    objRow2[col.ColumnName.ToString()] = "";
                                    break;
                                case "FOLLOW_UPS":
                                    objRow2["HIDE_" + col.ColumnName.ToString()] = iCareUtilities.RowToValStr(objRow, col.ColumnName);
                                    objRow2[col.ColumnName.ToString()] = "";
                                    break;
                                case "NOTIFICATIONS":
                                    objRow2["HIDE_" + col.ColumnName.ToString()] = iCareUtilities.RowToValStr(objRow, col.ColumnName);
                                    objRow2[col.ColumnName.ToString()] = "";
                                    break;
                                // In the source row the HIDE_ columns were just added and hold no
                                // values, and the cases above already filled them in the new row,
                                // so they are skipped.
                                case "HIDE_FINDINGS":
                                    break;
                                case "HIDE_FOLLOW_UPS":
                                    break;
                                case "HIDE_NOTIFICATIONS":
                                    break;
                                default:
                                    // Copies any column that has no HIDE_ twin; only the three
                                    // text columns handled above have one.
                                    if (objDataTable2.Columns.IndexOf("HIDE_" + col.ColumnName.ToString()) == -1)
                                    {
                                        objRow2[col.ColumnName] = objRow[col.ColumnName];
                                    }
                                    break;
                            }
                        }
                        objDataTable2.Rows.Add(objRow2);
                    }

                    objDataTable2.AcceptChanges();

                    // Removes the raw copy added earlier so the reshaped table can be added under
                    // the same name.
                    if (m_dsPatientView.Tables.IndexOf("tmp_SnapShotCMET") != -1)
                    {
                        m_dsPatientView.Tables.Remove("tmp_SnapShotCMET");
                    }

                    m_dsPatientView.Tables.Add(objDataTable2);
                    // The name lookup finds objDataTable2 because Clone kept the source table's
                    // name.
                    ugdCMET.DataSource = m_dsPatientView.Tables["tmp_SnapShotCMET"];
                    iCareUtilities.SetUGDisplayFormats(ugdCMET);
                    ugdCMET.Rows.Band.SortedColumns.Clear();
                    // The bool argument is the descending flag, so rows sort by CATEGORY
                    // ascending, then PROC_DATE ascending, then PROCEDURE descending.
                    ugdCMET.Rows.Band.SortedColumns.Add("CATEGORY", false);
                    ugdCMET.Rows.Band.SortedColumns.Add("PROC_DATE", false);
                    ugdCMET.Rows.Band.SortedColumns.Add("PROCEDURE", true);
                    // Clearing the selection and then activating, selecting and pivoting on row 0
                    // leaves exactly one row chosen. An empty grid is left with no selection.
                    // Every section below repeats this pattern.
                    ugdCMET.Selected.Rows.Clear();
                    if (ugdCMET.Rows.Count > 0)
                    {
                        ugdCMET.Rows[0].Activate();
                        ugdCMET.Rows[0].Selected = true;
                        ugdCMET.SetPivotItem(ugdCMET.Rows[0], false);
                    }

                    iCareUtilities.SetUGGroupByFormat(ugdCMET);
                }

                ////Reproductive Factors
                if (ugdReproductiveFactors.DataSource == null || ugdReproductiveFactors.Tag != null)
                {
                    // Despite its name, true means the factors are shown. It becomes false only
                    // for the two failure messages checked below.
                    bool bln_NotFemale = true;
                    string strReproductiveFacs = "BQI PATIENT REPRODUCTIVE FACS^" + strDFN;
                    DataTable objReproductiveFacsTable = null;

                    objReproductiveFacsTable = DocManager.RPMSDataTable(strReproductiveFacs, "ReproductiveFactors");

                    // The code expects at least one row: Rows[0] throws on an empty result, and
                    // that exception leaves the method through the finally block.
                    DataRow objMessageRow = objReproductiveFacsTable.Rows[0];
                    if (objMessageRow.Table.Columns.Contains("RESULT"))
                    {
                        // RESULT must hold a boxed Int32 for this cast to succeed. A -1 result
                        // with any other message still shows the grid.
                        if ((Int32)objMessageRow["RESULT"] == -1)
                        {
                            if (objMessageRow["MESSAGE"].ToString() == "RPC Failed: Patient is not Female" ||
                                objMessageRow["MESSAGE"].ToString() == "RPC Failed: Patient is less than 10 years of age")
                            {
                                bln_NotFemale = false;
                            }
                        }
                    }

                    if (bln_NotFemale == true)
                    {
                        // Excludes the row whose COLUMN_NAME is DFN; ToTable builds a new table
                        // holding only the rows that pass the filter.
                        objReproductiveFacsTable.DefaultView.RowFilter = "COLUMN_NAME <> 'DFN'";
                        DataTable objReproductiveFacsDTTmp = objReproductiveFacsTable.DefaultView.ToTable();
                        if (m_dsPatientView.Tables.IndexOf("ReproductiveFactors") != -1)
                        {
                            m_dsPatientView.Tables.Remove("ReproductiveFactors");
                        }
                        m_dsPatientView.Tables.Add(objReproductiveFacsDTTmp.Copy());
                        ugdReproductiveFactors.DataSource = m_dsPatientView.Tables["ReproductiveFactors"];
                        iCareUtilities.SetUGDisplayFormats(ugdReproductiveFactors);
                        ugdReproductiveFactors.Selected.Rows.Clear();
                        if (ugdReproductiveFactors.Rows.Count > 0)
                        {
                            ugdReproductiveFactors.Rows[0].Activate();
                            ugdReproductiveFactors.Rows[0].Selected = true;
                            ugdReproductiveFactors.SetPivotItem(ugdReproductiveFactors.Rows[0], false);
                        }

                        iCareUtilities.SetUGGroupByFormat(ugdReproductiveFactors);
                    }
                    else
                    {
                        // The grid and its group box are disabled, hidden and collapsed. No path
                        // in this method makes them enabled or visible again.
                        ugdReproductiveFactors.Enabled = false;
                        uegbReproductiveFactors.Enabled = false;
                        uegbReproductiveFactors.Visible = false;
                        uegbReproductiveFactors.Expanded = false;
                    }
                }

                //Diagnosis Tags
                if (ugdSnapDiagTags.DataSource == null || ugdSnapDiagTags.Tag != null)
                {
                    // A set Tag forces a fresh fetch, replacing any existing table. With a null
                    // Tag, the server is called only when the dataset has no PatDxCats table, and
                    // an existing table is simply rebound.
                    if (ugdSnapDiagTags.Tag != null)
                    {
                        if (m_dsPatientView.Tables.IndexOf("PatDxCats") != -1)
                        {
                            m_dsPatientView.Tables.Remove("PatDxCats");
                        }
                        string strBrokerCall = "BQI PAT DX CAT^" + Patient.DFN.ToString();
                        DataTable objPatDXCatsDT = DocManager.RPMSDataTable(strBrokerCall, "PatDxCats");
                        // Keeps only rows with STATUS A or P. ToTable copies them into a table
                        // that does not carry the filter, so the filter is set again once the
                        // table is in the dataset.
                        objPatDXCatsDT.DefaultView.RowFilter = "STATUS = 'A' OR STATUS = 'P'";
                        DataTable objTable2Copy = objPatDXCatsDT.DefaultView.ToTable();
                        objTable2Copy.Columns.Add("TAG_STATUS");
                        foreach (DataRow objRow in objTable2Copy.Rows)
                        {
                            // TAG_STATUS joins category and status: DIAG_CAT_IEN 12 with STATUS A
                            // gives "12_A". This value drives the cell merging further down.
                            objRow["TAG_STATUS"] = iCareUtilities.RowToValStr(objRow, "DIAG_CAT_IEN") +
                                "_" + iCareUtilities.RowToValStr(objRow, "STATUS");
                        }
                        objTable2Copy.AcceptChanges();
                        m_dsPatientView.Tables.Add(objTable2Copy.Copy());
                        m_dsPatientView.Tables["PatDxCats"].DefaultView.RowFilter = "STATUS = 'A' OR STATUS = 'P'";
                    }
                    else if (m_dsPatientView.Tables.IndexOf("PatDxCats") == -1)
                    {
                        // Same load as the forced branch, minus the removal, because no PatDxCats
                        // table exists on this path.
                        string strBrokerCall = "BQI PAT DX CAT^" + Patient.DFN.ToString();
                        DataTable objPatDXCatsDT = DocManager.RPMSDataTable(strBrokerCall, "PatDxCats");
                        objPatDXCatsDT.DefaultView.RowFilter = "STATUS = 'A' OR STATUS = 'P'";
                        DataTable objTable2Copy = objPatDXCatsDT.DefaultView.ToTable();
                        objTable2Copy.Columns.Add("TAG_STATUS");
                        foreach (DataRow objRow in objTable2Copy.Rows)
                        {
                            objRow["TAG_STATUS"] = iCareUtilities.RowToValStr(objRow, "DIAG_CAT_IEN") +
                               "_" + iCareUtilities.RowToValStr(objRow, "STATUS");
                        }
                        objTable2Copy.AcceptChanges();
                        m_dsPatientView.Tables.Add(objTable2Copy.Copy());
                        m_dsPatientView.Tables["PatDxCats"].DefaultView.RowFilter = "STATUS = 'A' OR STATUS = 'P'";
                    }

                    // Binding to the DefaultView keeps the STATUS filter in effect for the grid.
                    // Clearing Tag means later refreshes skip this section until the Tag is set
                    // again or the DataSource is null.
                    ugdSnapDiagTags.DataSource = m_dsPatientView.Tables["PatDxCats"].DefaultView;
                    ugdSnapDiagTags.Tag = null;
                    iCareUtilities.SetUGDisplayFormats(ugdSnapDiagTags);
                    ugdSnapDiagTags.Rows.Band.SortedColumns.Clear();
                    // The third argument makes DIAG_CAT_IEN an ascending group-by column.
                    ugdSnapDiagTags.Rows.Band.SortedColumns.Add("DIAG_CAT_IEN", false, true);
                    iCareUtilities.SetUGGroupByFormat(ugdSnapDiagTags);
                    ugdSnapDiagTags.Selected.Rows.Clear();
                    if (ugdSnapDiagTags.Rows.Count > 0)
                    {
                        ugdSnapDiagTags.Rows[0].Activate();
                        ugdSnapDiagTags.Rows[0].Selected = true;
                        ugdSnapDiagTags.SetPivotItem(ugdSnapDiagTags.Rows[0], false);
                    }

                    // Do merging here

                    UltraGridColumn gridColTagStatus = ugdSnapDiagTags.Rows.Band.Columns["TAG_STATUS"];
                    // Adjacent TAG_STATUS cells with equal text are merged, so consecutive rows
                    // with the same category and status show as one block.
                    gridColTagStatus.MergedCellContentArea = MergedCellContentArea.VirtualRect;
                    gridColTagStatus.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    gridColTagStatus.MergedCellStyle = MergedCellStyle.Always;
                }

                // Family Hisory
                if (ugdFamilyHistory.DataSource == null || ugdFamilyHistory.Tag != null)
                {
                    string strFamilyHistory = "BQI PATIENT FAMILY HISTORY^" + strDFN;
                    DataTable objFamilyHistoryDT = DocManager.RPMSDataTable(strFamilyHistory, "FamilyHistory");
                    foreach (DataRow objRow in objFamilyHistoryDT.Rows)
                    {
                        string strValue = objRow["FHXRLTN"].ToString();
                        // When FHXRLTN contains character code 28, only the first two parts around
                        // it are kept, and FHXRLDS is appended to each. For example, parts P and Q
                        // with FHXRLDS D become P then D, code 28, then Q, a space and D. Any
                        // later parts are dropped.
                        if (strValue.Contains(((char)28).ToString()))
                        {
                            string[] strVals = strValue.Split(((char)28));
                            objRow["FHXRLTN"] = strVals[0] + objRow["FHXRLDS"]?.ToString() + "" + ((char)28) + strVals[1] + " " + objRow["FHXRLDS"]?.ToString();
                        }
                    }
                    // Marks the rewritten rows as unchanged, so the rows imported below carry no
                    // pending edits.
                    objFamilyHistoryDT.AcceptChanges();

                    // Need to match colums
                    if (m_dsPatientView.Tables.IndexOf("FamilyHistory") != -1)
                    {
                        // An existing table is refilled in place, which keeps the grid's binding.
                        // ImportRow copies values by column name, so fetched columns that the
                        // stored table lacks are not carried over.
                        m_dsPatientView.Tables["FamilyHistory"].Clear();
                        foreach (DataRow objRow in objFamilyHistoryDT.Rows)
                        {
                            m_dsPatientView.Tables["FamilyHistory"].ImportRow(objRow);
                        }
                    }
                    else
                    {
                        // On the first load, the fetched table itself joins the dataset and is
                        // bound to the grid.
                        m_dsPatientView.Tables.Add(objFamilyHistoryDT);
                        ugdFamilyHistory.DataSource = m_dsPatientView.Tables["FamilyHistory"];
                    }

                    iCareUtilities.ConvertLookupColumns(ugdFamilyHistory, "BQI GET VFILE DISPLAY^Family History");
                    iCareUtilities.ConvertCellValuestoColValueListItems(ugdFamilyHistory.Rows.Band.Columns["FHXAGE"]);

                    // Format
                    iCareUtilities.SetUGDisplayFormats(ugdFamilyHistory);

                    // First hide all columns
                    foreach (UltraGridColumn objColumn in ugdFamilyHistory.Rows.Band.Columns)
                    {
                        // Every column starts hidden; the loop below shows only those whose code
                        // is marked S.
                        objColumn.Hidden = true;
                    }

                    // Working on a copy keeps the CaseSensitive setting and primary key off the
                    // shared global table. The key on CODE lets Find look up each grid column key
                    // with exact case; setting it requires CODE values that are unique and
                    // non-null.
                    DataTable objFamilyHistoryNames = iCareUtilities.RPMSGetGlobalTable("FamilyHistoryNames", false).Copy();
                    objFamilyHistoryNames.CaseSensitive = true;
                    DataColumn col = objFamilyHistoryNames.Columns["CODE"];
                    objFamilyHistoryNames.PrimaryKey = new DataColumn[] { col };

                    // then using detailed short list determine which columns are to appear and change column names as needed
                    foreach (UltraGridColumn objColumn in ugdFamilyHistory.DisplayLayout.Bands[0].Columns)
                    {
                        string strColumn = objColumn.Key.ToString();

                        // Is it a single
                        if (iCareUtilities.RowToValStr(objFamilyHistoryNames.Rows.Find(strColumn), "COL_TYPE_VIEW") == "S")
                        {
                            objColumn.Hidden = false;

                            // Ok we have a single; now set header caption
                            String strDisplayName = iCareUtilities.FamilyHistorytoDisplayName(strColumn);
                            // The caption is replaced only when the display name is non-empty and
                            // the header has no image.
                            if (strDisplayName.Length > 0 && objColumn.Header.Appearance.Image == null)
                            {
                                objColumn.Header.Caption = strDisplayName;
                            }
                        }
                    }


                    ugdFamilyHistory.Selected.Rows.Clear();
                    if (ugdFamilyHistory.Rows.Count > 0)
                    {
                        ugdFamilyHistory.Rows[0].Activate();
                        ugdFamilyHistory.Rows[0].Selected = true;
                        ugdFamilyHistory.SetPivotItem(ugdFamilyHistory.Rows[0], false);
                    }

                    iCareUtilities.SetUGGroupByFormat(ugdFamilyHistory);
                    // Clearing Tag ends the forced reload for this grid.
                    ugdFamilyHistory.Tag = null;

                }

                // Last Measurements
                if (ugdLastMeasurements.DataSource == null || ugdLastMeasurements.Tag != null)
                {
                    // Now get Last Measurements
                    string strLastMeasurement = "BQI PATIENT LAST MEASURES^" + strDFN;
                    DataTable objLastMeasurementDT = DocManager.RPMSDataTable(strLastMeasurement, "LastMeasurements");

                    // Refilled in place, as in the Family History section, so the existing binding
                    // stays; the DataSource is set only on first load.
                    if (m_dsPatientView.Tables.IndexOf("LastMeasurements") != -1)
                    {
                        m_dsPatientView.Tables["LastMeasurements"].Clear();
                        foreach (DataRow objRow in objLastMeasurementDT.Rows)
                        {
                            m_dsPatientView.Tables["LastMeasurements"].ImportRow(objRow);
                        }
                    }
                    else
                    {
                        m_dsPatientView.Tables.Add(objLastMeasurementDT);
                        ugdLastMeasurements.DataSource = m_dsPatientView.Tables["LastMeasurements"];
                    }

                    // Format
                    iCareUtilities.SetUGDisplayFormats(ugdLastMeasurements);

                    ugdLastMeasurements.Selected.Rows.Clear();
                    if (ugdLastMeasurements.Rows.Count > 0)
                    {
                        ugdLastMeasurements.Rows[0].Activate();
                        ugdLastMeasurements.Rows[0].Selected = true;
                        ugdLastMeasurements.SetPivotItem(ugdLastMeasurements.Rows[0], false);
                    }

                    iCareUtilities.SetUGGroupByFormat(ugdLastMeasurements);

                    // We want value to sort as a float
                    ugdLastMeasurements.DisplayLayout.Bands[0].Columns["VALUE"].SortComparer = new PCCMeasurementSortComparer();
                }

                //Last Routine Events
                if (ugdLastRoutineEvents.DataSource == null || ugdLastRoutineEvents.Tag != null)
                {
                    // The table is replaced on each reload, as in the CMET section, then sorted by
                    // CATEGORY and LASTROUT, both ascending.
                    string strLastRoutineEvent = "BQI GET PATIENT ROUTINE EVENTS^" + strDFN;
                    DataTable objLastRoutEventsTable = DocManager.RPMSDataTable(strLastRoutineEvent, "PatLastRoutineEvents");
                    if (m_dsPatientView.Tables.IndexOf("PatLastRoutineEvents") != -1)
                    {
                        m_dsPatientView.Tables.Remove("PatLastRoutineEvents");
                    }
                    m_dsPatientView.Tables.Add(objLastRoutEventsTable.Copy());
                    ugdLastRoutineEvents.DataSource = m_dsPatientView.Tables["PatLastRoutineEvents"];
                    iCareUtilities.SetUGDisplayFormats(ugdLastRoutineEvents);
                    ugdLastRoutineEvents.Rows.Band.SortedColumns.Clear();
                    ugdLastRoutineEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                    ugdLastRoutineEvents.Rows.Band.SortedColumns.Add("LASTROUT", false);
                    iCareUtilities.SetUGGroupByFormat(ugdLastRoutineEvents);
                    ugdLastRoutineEvents.Selected.Rows.Clear();
                    if (ugdLastRoutineEvents.Rows.Count > 0)
                    {
                        ugdLastRoutineEvents.Rows[0].Activate();
                        ugdLastRoutineEvents.Rows[0].Selected = true;
                        ugdLastRoutineEvents.SetPivotItem(ugdLastRoutineEvents.Rows[0], false);
                    }
                }
            }

            finally
            {
                // Runs even when a section above throws. Layout is resumed on each container only
                // when the tab Tag was set, matching the sizing block. The Tag is then cleared
                // unconditionally, which disarms the one-time work.
                if ((utcPatientView.Tabs["Patient Snapshot"]).Tag != null)
                {
                    utpcSnapshot.ResumeLayout(true);
                    pnlPatientSnapshot_Fill_Panel.ResumeLayout(true);
                    splSnapShot.ResumeLayout(true);
                    splSnapShotLeftCol.ResumeLayout(true);
                    splSnapShotLeftColTop.ResumeLayout(true);
                    uegbSnapDiagTags.ResumeLayout(true);
                    uegbpSnapDiagTagsPanel.ResumeLayout(true);
                    uegbFamilyHistory.ResumeLayout(true);
                    uegbpFamilyHistoryPanel.ResumeLayout(true);
                    uegbReproductiveFactors.ResumeLayout(true);
                    uegbpReproductiveFactors.ResumeLayout(true);
                    splSnapShotRightCol.ResumeLayout(true);
                    uegbLastMeasurements.ResumeLayout(true);
                    uegbpLastMeasurements.ResumeLayout(true);
                    uegbLastRoutineEvents.ResumeLayout(true);
                    uegbpLastRoutineEventsPanel.ResumeLayout(true);
                }
                (utcPatientView.Tabs["Patient Snapshot"]).Tag = null;
            }

        } // RefreshSnapshot

        /// <summary>
        /// Loads the report list only while the combo has no DataSource; later calls only set the
        /// wait cursor.
        /// </summary>
        private void RefreshSummSupp()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (this.cboGenRptType.DataSource == null)
            {
                string strReportList = "BQI REPORT LIST";
                if (m_dsPatientView.Tables.IndexOf("tmp_ReportTypes") != -1)
                {
                    m_dsPatientView.Tables.Remove("tmp_ReportTypes");
                }
                // The combo binds to the fetched table's view sorted by REPORT_NAME. The dataset
                // receives a separate copy under tmp_ReportTypes.
                DataTable objRpt_List = DocManager.RPMSDataTable(strReportList, "tmp_ReportTypes");
                objRpt_List.DefaultView.Sort = "REPORT_NAME";

                m_dsPatientView.Tables.Add(objRpt_List.Copy());
                // Tag reads "Loading" while the DataSource and selection are changed, and is set
                // back to an empty string afterwards.
                cboGenRptType.Tag = "Loading";
                cboGenRptType.DisplayMember = "REPORT_NAME";
                cboGenRptType.DataSource = objRpt_List.DefaultView;
                // Binding selects the first item in the list; setting -1 afterwards leaves no
                // report chosen.
                cboGenRptType.SelectedIndex = -1;
                cboGenRptType.Tag = "";
            }
        }
    }
}
