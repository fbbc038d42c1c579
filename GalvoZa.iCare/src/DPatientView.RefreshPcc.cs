/*
 * Refreshes four patient-view tabs: family history, national performance measures, orders and PCC
 * visit data. Each method sends a caret-delimited command to RPMS through
 * DocManager.RPMSDataTable, stores a copy of the result in the shared m_dsPatientView dataset
 * under a fixed table name, and binds a grid to that table or a copy of it. The family history,
 * measures and orders methods reload only when their grid is unbound or its Tag is non-null, so a
 * non-null Tag works as a "needs refresh" flag. Several grids hide every column, then show only
 * those named in a configured order list, in that order, and save the result as a "DesignTime"
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Reloads only when needed. With Tag set, it drops the cached PatFamHistTab table and
        /// fetches it again. With no Tag but the table already cached, it skips the server call and
        /// only rebuilds the grid from the cache.
        /// </summary>
        private void RefreshFamilyHistoryTab()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An unbound grid means the first visit. A non-null Tag means another part of the
                // form has asked for fresh data.
                if ((this.ugdFamilyHistoryTab.DataSource == null) || (this.ugdFamilyHistoryTab.Tag != null))
                {
                    // dmb is a form field shared with RefreshGPRA. The finally block disposes it
                    // on every exit.
                    this.dmb = new DMsgBox("Opening Patient Family History Data\n\nPlease wait...");
                    this.dmb.Show();
                    this.dmb.Refresh();
                    this.dmb.Update();

                    // Repaints the form before the blocking server call, so the wait box and the
                    // form do not appear frozen half-drawn.
                    this.Update();

                    string str;
                    if (this.ugdFamilyHistoryTab.Tag != null)
                    {
                        // The old table must be removed first because DataSet.Tables.Add throws a
                        // DuplicateNameException when a table with the same name is already
                        // present.
                        if (this.m_dsPatientView.Tables.IndexOf("PatFamHistTab") != -1)
                        {
                            this.m_dsPatientView.Tables.Remove("PatFamHistTab");
                        }

                        str = "BQI GET FAM HIST DISPLAY^" + this.Patient.DFN;
                        DataTable ptFHTab = this.DocManager.RPMSDataTable(str, "PatFamHistTab");

                        // Marks every fetched row Unchanged. Copy keeps row states, so the cached
                        // table starts with no pending changes.
                        ptFHTab.AcceptChanges();
                        
                        // Copy gives a new table that belongs to no DataSet, so it can be added
                        // here whatever owns the fetched table.
                        this.m_dsPatientView.Tables.Add(ptFHTab.Copy());
                    }
                    else if (this.m_dsPatientView.Tables.IndexOf("PatFamHistTab") == -1)
                    {
                        str = "BQI GET FAM HIST DISPLAY^" + this.Patient.DFN;

                        DataTable dt = this.DocManager.RPMSDataTable(str, "PatFamHistTab");

                         dt.AcceptChanges();

                        this.m_dsPatientView.Tables.Add(dt.Copy());
                    }



                    // Field definitions for the relation V-file. Setting CODE as primary key is
                    // required for the Rows.Find call below, and CaseSensitive makes that lookup
                    // match column codes exactly.
                    DataTable dtVFileInfo = iCareDocumentManager.Current.RPMSDataTable("BQI GET VFILE DISPLAY^Family History Relations^O", "Field Def");

                    dtVFileInfo.CaseSensitive = true;
                    DataColumn pk = dtVFileInfo.Columns["CODE"];
                    dtVFileInfo.PrimaryKey = new DataColumn[] { pk };

                    // The cached table and the definitions are passed in before the grid binds
                    // anything.
                    iCareUtilities.TransformFamilyHistoryTabData(this.m_dsPatientView.Tables["PatFamHistTab"], dtVFileInfo, "Family History Relations", "FHRIEN");

                    // The grid binds to a copy, so sorting or editing in the grid does not touch
                    // the cached table used by later rebuilds.
                    this.ugdFamilyHistoryTab.DataSource = this.m_dsPatientView.Tables["PatFamHistTab"].Copy();
                    // Clearing the flag makes later calls skip the reload until something sets Tag
                    // again.
                    this.ugdFamilyHistoryTab.Tag = null;

                    iCareUtilities.ConvertLookupColumns(this.ugdFamilyHistoryTab, "BQI GET VFILE DISPLAY^Family History Relations^O", false);

                    // Every column is hidden first. Only columns named in the order list are shown
                    // again, so any unlisted column stays hidden.
                    foreach (UltraGridColumn ugc in ugdFamilyHistoryTab.Rows.Band.Columns)
                    {
                        ugc.Hidden = true;
                    }

                    // Empty entries and names the band lacks are skipped without using a position.
                    // For example, "REL,,X,DESC" with no X column puts REL at position 0 and DESC
                    // at position 1.
                    string[] astrColumnOrder = iCareUtilities.FamilyHistoryTabColumnOrder("V").Split(',');

                    int intVisPos = 0;
                    foreach (string A in astrColumnOrder)
                    {
                        if (A.Length > 0 && ugdFamilyHistoryTab.Rows.Band.Columns.Exists(A))
                        {
                            UltraGridColumn ugc1 = ugdFamilyHistoryTab.Rows.Band.Columns[A];
                            ugc1.Hidden = false;
                            string colDispName = iCareUtilities.FamilyHistoryTabCodetoDisplayName(A);
                            // A definition row whose VFILE_NAME is the relations file turns on
                            // cell merging, so runs of equal values in that column display as one
                            // cell.
                            DataRow dr = dtVFileInfo.Rows.Find(A);
                            if (dr != null)
                            {
                                if (iCareUtilities.RowToValStr(dr, "VFILE_NAME") == "Family History Relations")
                                {
                                    ugc1.MergedCellStyle = MergedCellStyle.Always;
                                    ugc1.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
                                    ugc1.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                                }
                            }
                            // An empty display name keeps the grid's default caption.
                            if (colDispName.Length > 0)
                            {
                                ugc1.Header.Caption = colDispName;
                            }
                            ugc1.Header.VisiblePosition = intVisPos++;
                        }
                    }

                    // Clears any sort, so rows display in the order the data supplies.
                    this.ugdFamilyHistoryTab.Rows.Band.ResetSortedColumns();

                    iCareUtilities.SetUGDisplayFormats(ugdFamilyHistoryTab);
                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdFamilyHistoryTab, this.ustsFamilyHistoryTab);

                    // The snapshot is replaced on each rebuild, so "DesignTime" always holds the
                    // layout just built. The remove runs first so only one layout exists under
                    // that key.
                    if (this.ugdFamilyHistoryTab.Layouts.Exists("DesignTime"))
                    {
                        this.ugdFamilyHistoryTab.Layouts.Remove(this.ugdFamilyHistoryTab.Layouts["DesignTime"]);
                    }
                    this.ugdFamilyHistoryTab.Layouts.Add("DesignTime");
                    this.ugdFamilyHistoryTab.Layouts["DesignTime"].Load(this.ugdFamilyHistoryTab.DisplayLayout, PropertyCategories.All);
                }
            }
            finally
            {
                if (this.dmb != null)
                {
                    this.dmb.Dispose();
                }
            }
        }

        /// <summary>
        /// Finds the current GPRA year from the last-run table and fetches this patient's measures
        /// for that year. Deceased patients get a message instead of data. A server error whose
        /// message, or inner message, starts with "Patient's Nat" is shown to the user, and the
        /// method returns with the grid unchanged.
        /// </summary>
        private void RefreshGPRA()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if ((this.ugdPatientGPRA.DataSource == null) || (this.ugdPatientGPRA.Tag != null))
                {
                    string strTmp = "BQI GET LAST GPRA RUN";
                    DataTable dtTmp = this.DocManager.RPMSDataTable(strTmp, "tmp_GPRALastRun");
                    // Reads the first row, so the last-run table must contain at least one row,
                    // otherwise indexing Rows[0] throws.
                    string strCurrGPRAYear = iCareUtilities.RowToValStr(dtTmp.Rows[0], "CURRENT_GPRA_YEAR");

                    strTmp = "BQI GET PATIENT GPRA DETAIL^" + this.Patient.DFN + "^" +strCurrGPRAYear;

                    // This check comes before the wait box is shown. Grid and Tag stay unchanged,
                    // so every later visit shows the message again.
                    if (this.blnDeceased)
                    {
                        MessageBox.Show(this, "This patient is deceased.  Natl Measures data not available.");
                        iCareUtilities.UpdateStatusBarRowCounts(this.ugdPatientGPRA, this.ustsPatientGPRA);
                        return;
                    }

                    this.dmb = new DMsgBox("Opening Patient National Performance Measures Data\n\nPlease wait...");
                    this.dmb.Show();
                    this.dmb.Refresh();
                    this.dmb.Update();
                    this.Update();
                    this.Refresh();
                    DataTable table = null;
                    try
                    {
                        // The fetch has its own try block so that only this call's known
                        // patient-level error is turned into a message.
                        table = this.DocManager.RPMSDataTable(strTmp, "tmp_PatGPRA");
                    }
                    catch (Exception exception)
                    {
                        if (exception.Message != null && exception.Message.StartsWith("Patient's Nat"))
                        {
                            MessageBox.Show(exception.Message);
                            return;
                        }
                        else if (exception.InnerException != null && exception.InnerException.Message != null && exception.InnerException.Message.StartsWith("Patient's Nat"))
                        {
                            MessageBox.Show(exception.InnerException.Message);
                            return;
                        }
                        else
                        {
                            // Any other error is rethrown with its stack intact. The outer finally
                            // still disposes the wait box.
                            throw;
                        }
                    }
                    if (this.m_dsPatientView.Tables.IndexOf("tmp_PatGPRA") != -1)
                    {
                        this.m_dsPatientView.Tables.Remove("tmp_PatGPRA");                        
                    }
                    this.m_dsPatientView.Tables.Add(table.Copy());

                    // Unlike the family history tab, this grid binds the cached table itself, not
                    // a copy.
                    this.ugdPatientGPRA.DataSource = this.m_dsPatientView.Tables["tmp_PatGPRA"];
                    this.ugdPatientGPRA.Tag = null;
                    iCareUtilities.UpdateStatusBarRowCounts(ugdPatientGPRA, ustsPatientGPRA);
                    iCareUtilities.SetUGDisplayFormats(ugdPatientGPRA);
                    this.ugdPatientGPRA.DisplayLayout.Bands[0].ResetSortedColumns();
                    // Sorts ascending by CATEGORY, then CLIN_GROUP, then TEXT. The false argument
                    // means not descending.
                    this.ugdPatientGPRA.DisplayLayout.Bands[0].SortedColumns.Add("CATEGORY", false);
                    this.ugdPatientGPRA.DisplayLayout.Bands[0].SortedColumns.Add("CLIN_GROUP", false);
                    this.ugdPatientGPRA.DisplayLayout.Bands[0].SortedColumns.Add("TEXT", false);
                    // The snapshot is taken only once, so later refreshes keep the layout from the
                    // first load.
                    if (!this.ugdPatientGPRA.Layouts.Exists("DesignTime"))
                    {
                        this.ugdPatientGPRA.Layouts.Add("DesignTime");
                        this.ugdPatientGPRA.Layouts["DesignTime"].Load(this.ugdPatientGPRA.DisplayLayout, PropertyCategories.All);
                    }
                    string strLastUpdate = "{Not Available}";
                    // The timestamp comes from the first result row's LAST_UPDATE value. With no
                    // rows, the "{Not Available}" placeholder is shown.
                    if (table != null && table.Rows.Count > 0)
                    {
                        strLastUpdate = ((DateTime)iCareUtilities.RowToValDT(table.Rows[0], "LAST_UPDATE")).ToString(iCareUtilities.DateTimeDispFormat());
                    }
                    this.lblGPRAHeader.Text = "";
                    this.tftNatlMeasures.Text = "Patient National Performance Measures data from CRS " + strCurrGPRAYear + " current as of: " + strLastUpdate;                    
                }
            }
            finally
            {
                if (this.dmb != null)
                {
                    this.dmb.Dispose();
                }
            }
        }

        /// <summary>
        /// The first call fills the timeframe combo from the global OrdersTimeframes table and
        /// selects T-12M. The orders grid then loads when it is unbound or flagged through Tag,
        /// using the selected timeframe.
        /// </summary>
        private void RefreshOrders()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.cboOrdersTimeframe.DataSource == null)
            {
                // The global table is cached in the dataset once and reused on later calls.
                if (m_dsPatientView.Tables.IndexOf("OrdersTimeframes") == -1)
                {
                    m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("OrdersTimeframes", false).Copy());
                }

                this.cboOrdersTimeframe.Refresh();
                this.cboOrdersTimeframe.DisplayMember = "DESC";
                this.cboOrdersTimeframe.ValueMember = "CODE";
                // The combo binds a copy's view, so selecting in it leaves the cached table alone.
                DataTable table = m_dsPatientView.Tables["OrdersTimeframes"].Copy();
                this.cboOrdersTimeframe.DataSource = table.DefaultView;
                // Selects the entry whose CODE is T-12M. If none exists, the combo keeps the
                // selection binding gave it.
                for (int i = 0; i < this.cboOrdersTimeframe.Items.Count; i++)
                {
                    if (((DataRowView)this.cboOrdersTimeframe.Items[i])["CODE"].ToString() == "T-12M")
                    {
                        this.cboOrdersTimeframe.SelectedIndex = i;
                        break;
                    }
                }
            }
            if ((this.ugdOrders.DataSource == null) || (this.ugdOrders.Tag != null))
            {
                // "ALL" is sent as an empty timeframe field. For patient 123, T-12M gives "BQI
                // PATIENT ORDERS^123^T-12M", and ALL gives "BQI PATIENT ORDERS^123^".
                string strTimeframe = cboOrdersTimeframe.SelectedValue.ToString();
                if (strTimeframe == "ALL") strTimeframe = "";
                string strDFN = this.Patient.DFN.ToString();
                string strCmd = "BQI PATIENT ORDERS^" + strDFN + "^" + strTimeframe;
                DataTable dtOrders = this.DocManager.RPMSDataTable(strCmd, "tmp_Orders");
                // Same remove-then-add step as the other tabs, which avoids the duplicate-name
                // exception.
                if (m_dsPatientView.Tables.IndexOf("tmp_Orders") != -1)
                {
                    m_dsPatientView.Tables.Remove("tmp_Orders");                        
                }
                m_dsPatientView.Tables.Add(dtOrders.Copy());

                this.ugdOrders.DataSource = m_dsPatientView.Tables["tmp_Orders"];
                iCareUtilities.UpdateStatusBarRowCounts(ugdOrders, ustsOrders);
                iCareUtilities.SetUGDisplayFormats(ugdOrders);
                // Each row is sized to its content, so multi-line order text shows in full.
                foreach (UltraGridRow row in this.ugdOrders.Rows)
                {
                    row.PerformAutoSize();
                }
                this.ugdOrders.DisplayLayout.Bands[0].ResetSortedColumns();
                // Sorts by WHEN descending, because true means descending.
                this.ugdOrders.DisplayLayout.Bands[0].SortedColumns.Add("WHEN", true);
                if (!this.ugdOrders.Layouts.Exists("DesignTime"))
                {
                    this.ugdOrders.Layouts.Add("DesignTime");
                    this.ugdOrders.Layouts["DesignTime"].Load(this.ugdOrders.DisplayLayout, PropertyCategories.All);
                }
            }
        }

        /// <summary>
        /// Runs in two phases. When the type combo is unbound, it only fills the type and timeframe
        /// combos and returns. Later calls build a command from the selected category, timeframe
        /// and optional filter tree, then fetch, cache and bind. The finally block restores the
        /// cursor on every exit, including the early returns.
        /// </summary>
        private void RefreshPCCView()
        {
            try
            {
                this.Update();
                Cursor.Current = Cursors.WaitCursor;
                string strCategory;
                // Setup phase; no data is fetched on this call.
                if (cboType.DataSource == null)
                {
                    cboType.DisplayMember = "Column1";
                    cboType.ValueMember = "IEN";

                    DataTable dtVFiles = iCareUtilities.RPMSGetGlobalTable("VFiles", false).Copy();
                    // A blank entry with IEN "0" lets the user pick no category. Selecting it
                    // clears the grid below. An empty string sorts first, so this entry heads the
                    // list.
                    DataRow dr = dtVFiles.NewRow();
                    dr["Column1"] = "";
                    dr["IEN"] = "0";
                    dtVFiles.Rows.Add(dr);
                    dtVFiles.DefaultView.Sort = "Column1";

                    cboType.DataSource = dtVFiles.DefaultView;

                    if (cboTimeframe.DataSource == null)
                    {
                        if (m_dsPatientView.Tables.IndexOf("RelPastTimeframes") == -1)
                        {
                            m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelPastTimeframes", false).Copy());
                        }

                        cboTimeframe.DisplayMember = "REL_TF_DESC";
                        cboTimeframe.ValueMember = "REL_TF_CODE";

                        DataTable dtTimeframes = m_dsPatientView.Tables["RelPastTimeframes"].Copy();

                        // Removes T-1M and T-36M from the copy only; the cached table keeps them.
                        // Each loop breaks right after removing, because going on enumerating a
                        // collection that has just changed would throw.
                        foreach (DataRow drTimeframes in dtTimeframes.Rows)
                        {
                            if (drTimeframes["REL_TF_CODE"].ToString() == "T-1M")
                            {
                                dtTimeframes.Rows.Remove(drTimeframes);
                                break;
                            }
                        }

                        foreach (DataRow drTimeframes in dtTimeframes.Rows)
                        {
                            if (drTimeframes["REL_TF_CODE"].ToString() == "T-36M")
                            {
                                dtTimeframes.Rows.Remove(drTimeframes);
                                break;
                            }
                        }

                        cboTimeframe.DataSource = dtTimeframes.DefaultView;

                        // default to Last Year timeframe:
                        for (int i = 0; i < this.cboTimeframe.Items.Count; i++)
                        {
                            // Selects the T-12M entry when it is present.
                            if (((DataRowView)this.cboTimeframe.Items[i])["REL_TF_CODE"].ToString() == "T-12M")
                            {
                                this.cboTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    // Returns without loading data, so a later call is needed to fill the grid.
                    return;
                }
                // The selected item is a DataRowView from the type combo's DataView. Column1 holds
                // the category text that the switch below matches.
                DataRowView drvCategory = (DataRowView)cboType.SelectedItem;
                strCategory = drvCategory["Column1"].ToString();
                if (string.IsNullOrEmpty(strCategory))
                {
                    ugdPCC.DataSource = null;
                    ugdPCC.Update();
                    return;
                }
                // With no timeframe chosen, the method returns and leaves the grid as it was.
                if ((cboTimeframe.DataSource == null) || (cboTimeframe.SelectedIndex == -1))
                {
                    return;
                }

                string strTimeframe = cboTimeframe.SelectedValue.ToString();
                if (strTimeframe == "ALL") strTimeframe = "";
                string strDFN = this.Patient.DFN.ToString();
                string pcc = "";
                // Hidden for every category; only the Medication case shows it again.
                tftbPCC.Visible = false;
                if (strCategory != null)
                {
                    // Maps category text to a server command. A category with no case leaves pcc
                    // empty, and the grid is then cleared further down.
                    switch (strCategory)
                    {
                        case "CPT":
                            pcc = "BQI PATIENT CPTS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "POV":
                            pcc = "BQI PATIENT POVS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Lab":
                            pcc = "BQI PATIENT LABS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Exams":
                            pcc = "BQI PATIENT EXAMS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Radiology":
                            pcc = "BQI PATIENT RADIOLOGY^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Skin Test":
                            pcc = "BQI PATIENT SKIN TESTS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Elder Care":
                            pcc = "BQI PATIENT ELDER CARE^" + strDFN + "^" + strTimeframe;
                            break;

                        // Medication first fetches last-update details and lists them in tftbPCC,
                        // one line per row as "ACTION On: date by provider". Then pcc is replaced
                        // with the medication list command.
                        case "Medication":
                            pcc = "BQI GET VFILE INFO^" + strDFN + "^MEDICATION";
                            DataTable dtMedicationLastUpdated = this.DocManager.RPMSDataTable(pcc, "MedicationLastUpdated");
                            if (this.m_dsPatientView.Tables.IndexOf("MedicationLastUpdated") != -1)
                            {
                                this.m_dsPatientView.Tables.Remove("MedicationLastUpdated");
                            }
                            // This table is added as is, not copied, after any older one is
                            // removed.
                            this.m_dsPatientView.Tables.Add(dtMedicationLastUpdated);

                            this.tftbPCC.Text = string.Empty;
                            foreach (DataRow dataRow in dtMedicationLastUpdated.Rows)
                            {
                                // Puts a newline only between entries, so the text has no leading
                                // blank line.
                                if (this.tftbPCC.Text.ToString().Length > 0)
                                {
                                    this.tftbPCC.Text += "\n";
                                }
                                this.tftbPCC.Text = this.tftbPCC.Text + iCareUtilities.RowToValStr(dataRow, "ACTION") + " On: " + ((DateTime)iCareUtilities.RowToValDT(dataRow, "DATE")).ToShortDateString() + " by " + iCareUtilities.RowToValStr(dataRow, "ENCOUNTER_PROVIDER");
                            }

                            this.tftbPCC.Visible = true;
                            pcc = "BQI PATIENT MEDICATIONS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Procedures":
                            pcc = "BQI PATIENT PROCEDURES^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Measurement":
                            pcc = "BQI PATIENT MEASUREMENTS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Immunizations":
                            pcc = "BQI PATIENT IMMUNIZATIONS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Health Factors":
                            pcc = "BQI PATIENT HEALTH FACTORS^" + strDFN + "^" + strTimeframe;
                            break;

                        case "Patient Education":
                            pcc = "BQI PATIENT EDUCATION^" + strDFN + "^" + strTimeframe;
                            break;
                    }
                }
                // Filters are built only when the category row's FILTER is "Y" and the tree has
                // nodes.
                if (drvCategory["FILTER"].ToString() == "Y")
                {
                    if (this.utrPCCFilters.GetNodeCount(true) > 0)
                    {
                        string strFilters = string.Empty;
                        string strRootEntry = string.Empty;
                        string strGroups = string.Empty;
                        // A checked root with children adds just its key. An unchecked root adds
                        // key, \x19 and "CGRP=" followed by its checked child keys joined by \x18.
                        // A checked leaf root adds its key. Roots are joined by \x1d after "REG=".
                        // For example, B unchecked with checked children b1 and b2 gives
                        // "REG=B\x19CGRP=b1\x18b2".
                        foreach (UltraTreeNode node in this.utrPCCFilters.Nodes)
                        {
                            if (node.IsRootLevelNode)
                            {
                                strRootEntry = string.Empty;
                                strGroups = string.Empty;
                                if (node.HasNodes)
                                {
                                    if (node.CheckedState == CheckState.Checked)
                                    {
                                        strRootEntry = node.Key;
                                    }
                                    else
                                    {
                                        foreach (UltraTreeNode childNode in node.Nodes)
                                        {
                                            if (childNode.CheckedState == CheckState.Checked)
                                            {
                                                // A non-empty strRootEntry means an earlier checked
                                                // child has already started the group list, so this
                                                // child is only appended.
                                                if (strRootEntry.Length > 0)
                                                {
                                                    strGroups = strGroups + '\x0018' + childNode.Key;
                                                }
                                                else
                                                {
                                                    strRootEntry = node.Key;
                                                    strGroups = "CGRP=" + childNode.Key;
                                                }
                                            }
                                        }
                                        // The group list is attached only if at least one child
                                        // was checked. Otherwise strRootEntry stays empty and the
                                        // root is left out.
                                        if (strGroups.Length > 0)
                                        {
                                            strRootEntry = strRootEntry + '\x0019' + strGroups;
                                        }
                                    }
                                }
                                else if (node.CheckedState == CheckState.Checked)
                                {
                                    strRootEntry = node.Key;
                                }
                                if (strRootEntry.Length > 0)
                                {
                                    if (strFilters.Length > 0)
                                    {
                                        strFilters = strFilters + '\x001d' + strRootEntry;
                                    }
                                    else
                                    {
                                        strFilters = "REG=" + strRootEntry;
                                    }
                                }
                            }
                        }
                        // The caret is appended even when nothing is checked. For example, "BQI
                        // PATIENT LABS^123^T-12M" becomes "BQI PATIENT LABS^123^T-12M^", and with
                        // a filter "...^T-12M^REG=A".
                        pcc = pcc + "^";
                        if (strFilters.Length > 0)
                        {
                            pcc = pcc + strFilters;
                        }
                    }
                }
                if ((strCategory == "") || (pcc == ""))
                {
                    ugdPCC.DataSource = null;
                    ugdPCC.Update();
                    return;
                }
                DataTable table = this.DocManager.RPMSDataTable(pcc, "tmp_PtPCC");
                // The fetched table is passed to UpdateTableValues before it is copied into the
                // cache.
                iCareUtilities.UpdateTableValues(table);

                if (this.m_dsPatientView.Tables.IndexOf("tmp_PtPCC") != -1)
                {
                    this.m_dsPatientView.Tables.Remove("tmp_PtPCC");
                }
                this.m_dsPatientView.Tables.Add(table.Copy());
                // For Lab, the grid binds the cached table's DefaultView filtered to
                // PANEL_FLAG='N', so rows with any other flag stay in the cache but are not shown.
                if (strCategory == "Lab")
                {
                    this.m_dsPatientView.Tables["tmp_PtPCC"].DefaultView.RowFilter = "PANEL_FLAG='N'";
                    this.ugdPCC.DataSource = m_dsPatientView.Tables["tmp_PtPCC"].DefaultView;
                }
                else
                {
                    this.ugdPCC.DataSource = this.m_dsPatientView.Tables["tmp_PtPCC"];
                }

                foreach (UltraGridColumn ugc in ugdPCC.Rows.Band.Columns)
                {
                    ugc.Hidden = true;
                }
                // Column order, captions and widths all come from per-category settings keyed by
                // the column's internal name. Columns not in the list stay hidden.
                string[] astrColumnOrder = iCareUtilities.PCCColumnOrder(strCategory, "V").Split(',');
                int intVisPos = 0;
                foreach (string A in astrColumnOrder)
                {
                    if (A.Length > 0 && this.ugdPCC.Rows.Band.Columns.Exists(A))
                    {
                        UltraGridColumn ugc1 = ugdPCC.Rows.Band.Columns[A];
                        ugc1.Hidden = false;
                        string colDispName = iCareUtilities.PCCInternaltoDisplayName(strCategory, A);
                        int colDispSize = iCareUtilities.PCCColumnSize(strCategory, A);
                        if (colDispName.Length > 0)
                        {
                            ugc1.Header.Caption = colDispName;
                        }
                        ugc1.Header.VisiblePosition = intVisPos++;
                        ugc1.Width = colDispSize;
                    }
                }

                              

                this.ugdPCC.Rows.Band.ResetSortedColumns();
                // The sort names and directions are parallel lists split on \x1d. intSortPos
                // advances for every non-empty name, even one the band lacks, so directions stay
                // matched to names. The direction list needs at least as many entries as there are
                // non-empty names.
                string[] astrSortOrder = iCareUtilities.PCCSortOrder(strCategory).Split('\x001d');
                string[] astrSortDirection = iCareUtilities.PCCSortDirection(strCategory).Split('\x001d');
                int intSortPos = 0;
                foreach (string A in astrSortOrder)
                {
                    if (A.Length > 0)
                    {
                        if (this.ugdPCC.Rows.Band.Columns.Exists(A))
                        {
                            bool blnDescending = false;
                            // Any direction other than "A" means descending. For example, names
                            // "DATE\x1dNAME" with directions "D\x1dA" sort DATE descending, then
                            // NAME ascending.
                            if (astrSortDirection[intSortPos] != "A")
                            {
                                blnDescending = true;
                            }
                            this.ugdPCC.Rows.Band.SortedColumns.Add(A, blnDescending);
                        }
                        intSortPos++;
                    }
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdPCC, ustsPCC);
                iCareUtilities.SetUGDisplayFormats(ugdPCC);
                // Measurement values get a custom comparer for the VALUE column. Setting
                // ugdLastMeasurements.Tag uses the same "needs refresh" flag the other grids use.
                if (strCategory == "Measurement")
                {
                    this.ugdPCC.DisplayLayout.Bands[0].Columns["VALUE"].SortComparer = new PCCMeasurementSortComparer();
                    this.ugdLastMeasurements.Tag = "Refresh";
                }

                // The snapshot is replaced on every load, so it matches the current category's
                // columns.
                if (this.ugdPCC.Layouts.Exists("DesignTime"))
                {
                    this.ugdPCC.Layouts.Remove(this.ugdPCC.Layouts["DesignTime"]);
                }
                this.ugdPCC.Layouts.Add("DesignTime");
                this.ugdPCC.Layouts["DesignTime"].Load(this.ugdPCC.DisplayLayout, PropertyCategories.All);
            }
            finally
            {
                // Runs on every exit, including the early returns in the setup phase and the
                // category checks.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
