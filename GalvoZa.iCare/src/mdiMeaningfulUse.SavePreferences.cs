/*
 * Builds, saves and edits meaningful-use report preferences for several report tabs of this form,
 * and shows or hides measures in their result grids. The Edit methods each fetch a measure list
 * from the RPMS server, rename its columns to the shape the add/remove dialog takes, and, when the
 * user confirms, rebuild a tab's tree view from the dialog's selection. The Save methods later
 * read the CODE value of each top-level node in those trees into an MLIST entry. They pack it with
 * the tab's check box and radio button states into one delimited string and send it in a single
 * BQI SET MU PREFS call. The Set...Groups methods query the server again on every call, filter the
 * measures by group, and toggle grid rows or column groups whose key contains a matching measure
 * ID. Shared state is the dsMeaningfulUse data set, the tree views, the grids and the stage combo
 * boxes, whose selected value must be set before any method that reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using System.Resources;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinChart;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using dllBMX;
using dllBMXWIN;

namespace GalvoZa.iCare {
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form {
        #region CONTROL METHODS/EVENTS
        //***************************************************
        /// <summary>
        /// Performance by Division - Only Save performane by division tab parameter values
        /// </summary>
        //***************************************************
        private void SavePerformanceByDivision() {
            // Reads the Performance by Division tab controls, writes each as a KEY=Y or KEY=N
            // pair, adds the stage and measure list when they apply, and sends the result in one
            // RPC. A RESULT other than 1, or an RPC failure, is reported to the user and nothing
            // is retried.
            DataTable dtResponse;
            DataRow drResponse;
            int iReturn;
            string strRPMSParameter;

            // Pairs are joined with character 28, and MLIST codes with character 29. For example,
            // with the menu set option, core and previous checked and the rest unchecked, the text
            // is MENUSET=Y, CORE=Y, MSM=N, MEASURE=N, then REPORT when a stage is chosen, then
            // PREV=Y, each pair after the first preceded by character 28.
            string rpmsParam = "";

            // OPTION--------
            if (radPerformanceByDivisionMenuSet.Checked) {
                rpmsParam += "MENUSET=Y";
            } else {
                rpmsParam += "MENUSET=N";
            }
            // MEASURES--------
            if (cbPerformanceByDivisionCore.Checked) {
                // MENUSET is always written first, so this test is true here and on every later
                // key, and each later key gets its leading separator.
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "CORE=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "CORE=N";
            }
            if (cbPerformanceByDivisionMenuSet.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MSM=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MSM=N";
            }
            // SUB OPTION--------
            if (radPerformanceByDivisionMeasures.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MEASURE=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MEASURE=N";
            }

            // STAGE--------
            if (cbPerformanceByDivisionStage.SelectedIndex != -1) {
                // Written only when a stage is selected. If SelectedValue is null, the ?. yields
                // an empty value and the pair goes out as just REPORT=.
                rpmsParam += ((char)28) + "REPORT=" + cbPerformanceByDivisionStage.SelectedValue?.ToString();
            }
            // MEASURES LIST--------
            if (radPerformanceByDivisionMeasures.Checked) {
                // The measure list is sent only under the measures sub option. Only the tree's
                // top-level nodes are read, in display order, and their children are not included.
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                string strMeasuresList = "MLIST=";
                if (utrPerformanceByDivisionMeasures.Nodes.Count > 0) {
                    for (int i = 0; i < utrPerformanceByDivisionMeasures.Nodes.Count; i++) {
                        // Each node's DataKey must be a DataRow with a CODE column, the name
                        // EditPerformanceByDivisionMeasures gives the server's ID column. Any
                        // other DataKey makes this cast throw.
                        DataRow dRow = (DataRow)utrPerformanceByDivisionMeasures.Nodes[i].DataKey;
                        // The bare prefix marks the first code, which goes in without a separator.
                        // For codes A, B and C the result is MLIST=A, then character 29 and B,
                        // then character 29 and C.
                        if (strMeasuresList == "MLIST=") {
                            strMeasuresList += iCareUtilities.RowToValStr(dRow, "CODE");
                        } else {
                            strMeasuresList += ((char)29) + iCareUtilities.RowToValStr(dRow, "CODE");
                        }
                    }
                    // Appended only when the tree has at least one node.
                    rpmsParam += strMeasuresList;
                }
            }
            // PREVIOUS--------
            if (cbPerformanceByDivisionPrevious.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=N";
            }

            // Save the now concatenated string of all parameters
            strRPMSParameter = "BQI SET MU PREFS^APD^" + rpmsParam;
            // The request is the RPC name, a tab code (APD here) and the parameter string, joined
            // by carets. The full text is written to the debug log before the call, so a failed
            // save can be matched to what was sent.
            try {
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, Performance By Division with RPC call: " + strRPMSParameter);
                // The reply is read as a table. Its first row must carry an integer RESULT column.
                dtResponse = iCareDocumentManager.Current.RPMSDataTable(strRPMSParameter, "tmp_Events");
                // The assert runs only in debug builds. In a release build an empty reply makes
                // Rows[0] throw an exception whose message lacks the RPC prefix, so the catch
                // below rethrows it.
                Debug.Assert(dtResponse.Rows.Count == 1);	// should only ever return one value
                drResponse = dtResponse.Rows[0];
                // The unboxing cast needs RESULT to hold an int, or it throws and that exception
                // is rethrown. 1 means saved, and any other value only shows a message.
                iReturn = (int)drResponse["RESULT"];
                if (iReturn != 1) {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex) {
                // "RPC Call Failed:" is 16 characters, so Substring(16) drops exactly the prefix.
                // "RPC Call Failed: timeout" is shown as " timeout", with its leading space.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.Message.Substring(16);
                    MessageBox.Show(msg);
                } else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.InnerException.Message.Substring(16);
                    MessageBox.Show(msg);
                } else {
                    // A bare throw keeps the original stack trace for any error that is not an RPC
                    // failure.
                    throw;
                }
            }
        }
        //***************************************************
        /// <summary>
        /// Providers CQ - Only Save Providers CQ tab paramter values
        /// </summary>
        //***************************************************
        private void SaveMUProvidersCQ() {
            // Same packing and save path as SavePerformanceByDivision, with an extra ALT pair, no
            // REPORT pair and the tab code PCQ.
            DataTable dtResponse;
            DataRow drResponse;
            int iReturn;
            string strRPMSParameter;

            string rpmsParam = "";

            // OPTION--------
            if (radProvidersCQMenuSet.Checked) {
                rpmsParam += "MENUSET=Y";
            } else {
                rpmsParam += "MENUSET=N";
            }
            // MEASURES--------
            if (cbProvidersCQCore.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "CORE=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "CORE=N";
            }
            // ALT is written between CORE and MSM, so the pairs here go MENUSET, CORE, ALT, MSM,
            // MEASURE, optional MLIST, PREV.
            if (cbProvidersCQAlternate.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "ALT=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "ALT=N";
            }
            if (cbProvidersCQMenuSet.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MSM=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MSM=N";
            }
            // SUB OPTION--------
            if (radProvidersCQMeasures.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MEASURE=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "MEASURE=N";
            }

            // MEASURES LIST--------
            if (radProvidersCQMeasures.Checked) {
                // As on the other tabs, MLIST is sent only under the measures sub option and takes
                // only top-level nodes. Their DataKey rows must have the CODE column that the edit
                // step produces.
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                string strMeasuresList = "MLIST=";
                if (utrProvidersCQMeasures.Nodes.Count > 0) {
                    for (int i = 0; i < utrProvidersCQMeasures.Nodes.Count; i++) {
                        DataRow dRow = (DataRow)utrProvidersCQMeasures.Nodes[i].DataKey;
                        if (strMeasuresList == "MLIST=") {
                            strMeasuresList += iCareUtilities.RowToValStr(dRow, "CODE");
                        } else {
                            strMeasuresList += ((char)29) + iCareUtilities.RowToValStr(dRow, "CODE");
                        }
                    }
                    rpmsParam += strMeasuresList;
                }
            }
            // PREVIOUS--------
            if (cbProvidersCQPrevious.Checked) {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=N";
            }

            // Save the now concatenated string of all parameters
            strRPMSParameter = "BQI SET MU PREFS^PCQ^" + rpmsParam;
            // The tab code PCQ sends these pairs to the provider preferences. Reply and error
            // handling match the division save.
            try {
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, Provider CQM with RPC call: " + strRPMSParameter);
                dtResponse = iCareDocumentManager.Current.RPMSDataTable(strRPMSParameter, "tmp_Events");
                Debug.Assert(dtResponse.Rows.Count == 1);	// should only ever return one value
                drResponse = dtResponse.Rows[0];
                iReturn = (int)drResponse["RESULT"];
                if (iReturn != 1) {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex) {
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.Message.Substring(16);
                    MessageBox.Show(msg);
                } else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.InnerException.Message.Substring(16);
                    MessageBox.Show(msg);
                } else {
                    throw;
                }
            }
        }
        //***************************************************
        /// <summary>
        /// Hospital CQM - Only save Hospital CQM paramter values
        /// </summary>
        //***************************************************
        private void SaveMUHospitalCQM() {
            // The Hospital CQM tab has no option or sub option controls. Only the measure list and
            // the previous flag are sent, and the list is sent whenever the tree has nodes.
            DataTable dtResponse;
            DataRow drResponse;
            int iReturn;
            string strRPMSParameter;

            string rpmsParam = "";

            // MEASURES LIST--------
            if (rpmsParam.ToString() != "") rpmsParam += (char)28;
            string strMeasuresList = "MLIST=";
            // With no nodes, rpmsParam stays empty, so PREV gets no leading separator and the
            // string is just PREV=Y or PREV=N. With codes A and B it becomes MLIST=A, character
            // 29, B, character 28, PREV=Y.
            if (utrHospitalCQMeasures.Nodes.Count > 0) {
                for (int i = 0; i < utrHospitalCQMeasures.Nodes.Count; i++) {
                    DataRow dRow = (DataRow)utrHospitalCQMeasures.Nodes[i].DataKey;
                    if (strMeasuresList == "MLIST=") {
                        strMeasuresList += iCareUtilities.RowToValStr(dRow, "CODE");
                    } else {
                        strMeasuresList += ((char)29) + iCareUtilities.RowToValStr(dRow, "CODE");
                    }
                }
                rpmsParam += strMeasuresList;
            }
            // PREVIOUS--------
            if (cbHospitalCQPrevious.Checked) {
                // This is the only key whose separator depends on the test, because it depends on
                // whether MLIST was written.
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=Y";
            } else {
                if (rpmsParam.ToString() != "") rpmsParam += (char)28;
                rpmsParam += "PREV=N";
            }

            // Save the now concatenated string of all parameters
            strRPMSParameter = "BQI SET MU PREFS^HCQ^" + rpmsParam;
            // Sent with the tab code HCQ. Reply and error handling match the other two save
            // methods.
            try {
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, Hospital CQM with RPC call: " + strRPMSParameter);
                dtResponse = iCareDocumentManager.Current.RPMSDataTable(strRPMSParameter, "tmp_Events");
                Debug.Assert(dtResponse.Rows.Count == 1);	// should only ever return one value
                drResponse = dtResponse.Rows[0];
                iReturn = (int)drResponse["RESULT"];
                if (iReturn != 1) {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex) {
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.Message.Substring(16);
                    MessageBox.Show(msg);
                } else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:")) {
                    string msg = ex.InnerException.Message.Substring(16);
                    MessageBox.Show(msg);
                } else {
                    throw;
                }
            }
        }
        //***************************************************
        /// <summary>
        /// DMA show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Menu Set</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetHospitalGroups(string strGroup, bool bVisible) {
            // Fetches the hospital measures for the chosen stage on every call, so each show or
            // hide costs a server round trip. SelectedValue must not be null, or ToString throws
            // before any query.
            string strRPMSQuery = "BQI GET MU MEASURES^H^" + cbHospitalPerfStage.SelectedValue.ToString();
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "HospitalMeasures");

            // strGroup is placed in single quotes and compared with the raw SET column. The edit
            // methods show that column holds codes such as C and M, which are only turned into
            // Core and Menu Set in their own copies of the table.
            strFilter = "SET = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            // ToTable copies only the rows that pass the filter, so the loop below sees just that
            // group's measures.
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            // Each filtered measure is checked against every grid row. A row is toggled when its
            // HIDE_ID cell contains the measure ID anywhere, so one HIDE_ID can carry several IDs.
            foreach (DataRow dr in dtFilter.Rows) {
                foreach (UltraGridRow row in ugdHospital.Rows) {
                    string x = iCareUtilities.UGCToStr(row, "HIDE_ID");
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        // Only matching rows change. Rows of other groups keep whatever visibility
                        // earlier calls left them with.
                        row.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// CQM show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Alternate</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetProvidersGroups(string strGroup, bool bVisible) {
            // Works like SetHospitalGroups, but queries the E measure list for the providers
            // stage. It hides or shows column groups of the providers grid instead of rows.
            string strRPMSQuery = "BQI GET MU MEASURES^E^" + cbProvidersPerformanceStage.SelectedValue.ToString();
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "ProvidersMeasures");

            strFilter = "SET = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            foreach (DataRow dr in dtFilter.Rows) {
                // Groups are taken from the band of the grid's root rows. A group is toggled when
                // its Key contains the measure ID as a substring.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grouprow in ugdProviders.Rows.Band.Groups) {
                    string x = grouprow.Key.ToString();
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        grouprow.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// CQM show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Alternate</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetProvidersCQGroups(string strGroup, bool bVisible) {
            // The CQ measure list takes no stage argument and is filtered on its TYPE column
            // rather than SET. Column groups of the providers CQ grid whose Key contains a
            // matching ID are toggled.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^E";
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "ProvidersCQMeasures");

            strFilter = "TYPE = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            foreach (DataRow dr in dtFilter.Rows) {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grouprow in ugdProvidersCQ.Rows.Band.Groups) {
                    string x = grouprow.Key.ToString();
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        grouprow.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// DMA show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Menu Set</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetPerformanceByDivisionGroups(string strGroup, bool bVisible) {
            // Uses the division stage combo box, which must have a selected value, and toggles
            // column groups of the division grid whose Key contains a matching ID.
            string strRPMSQuery = "BQI GET MU MEASURES^E^" + cbPerformanceByDivisionStage.SelectedValue.ToString();
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "PerformanceByDivisionMeasures");

            strFilter = "SET = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            foreach (DataRow dr in dtFilter.Rows) {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grouprow in ugdPerformanceByDivision.Rows.Band.Groups) {
                    string x = grouprow.Key.ToString();
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        grouprow.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// CQM show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Alternate</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetCQMByDivisionGroups(string strGroup, bool bVisible) {
            // Same E CQ query and TYPE filter as SetProvidersCQGroups, applied to the column
            // groups of the CQM by division grid.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^E";
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "CQMByDivisionMeasures");

            strFilter = "TYPE = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            foreach (DataRow dr in dtFilter.Rows) {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grouprow in ugdCQMByDivision.Rows.Band.Groups) {
                    string x = grouprow.Key.ToString();
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        grouprow.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// Hospital CQ show/hide measures
        /// </summary>
        /// <param name="strGroup">strGroup = Core or Alternate</param>
        /// <param name="bVisible">bVisible = visibility True, False</param>
        //***************************************************
        public void SetHospitalCQGroups(string strGroup, bool bVisible) {
            // Uses the hospital (H) CQ measure list, filtered on TYPE, and toggles column groups
            // of the hospital CQ grid.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^H";
            string strFilter = "";

            DataTable MeasuresTable = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "HospitalCQReportsMeasures");

            strFilter = "TYPE = '" + strGroup + "'";
            MeasuresTable.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = MeasuresTable.DefaultView.ToTable();

            foreach (DataRow dr in dtFilter.Rows) {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grouprow in ugdHospitalCQ.Rows.Band.Groups) {
                    string x = grouprow.Key.ToString();
                    if (x.Contains(iCareUtilities.RowToValStr(dr, "ID"))) {
                        grouprow.Hidden = !bVisible;
                    }
                }
            }
        }
        //***************************************************
        /// <summary>
        /// CQ - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditProvidersCQReportsMeasures() {
            // Fetches the E CQ measure list, lets the user pick measures in the add/remove dialog,
            // and on OK replaces the contents of the providers CQ reports tree with the picked
            // nodes.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^E";
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            // The dialog reads CODE, CATEGORY1 and DISPLAY_NAME. CODE is also the column the save
            // methods read back from each tree node's DataKey row, so these names must stay in
            // step with both.
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();
            // The current tree is passed along with the measure table, so the dialog opens with
            // the tab's existing selection.
            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrProvidersCQReportsMeasures, null);

            // On cancel the method returns before touching the data set or the tree, so the
            // earlier selection is kept.
            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // DataSet.Tables.Add throws on a duplicate table name, so any table left by an earlier
            // edit is removed first.
            if (dsMeaningfulUse.Tables.IndexOf("SelectedProvidersCQReportsMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedProvidersCQReportsMeasures");
            }

            // Clone copies only the schema, so the stored table has the renamed columns but no
            // rows.
            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedProvidersCQReportsMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedProvidersCQReportsMeasures"].Rows.Clear();
            // The tree is emptied and rebuilt only from the dialog's selection, so measures the
            // user removed do not survive.
            this.utrProvidersCQReportsMeasures.Nodes.Clear();
            // k is a running position threaded through CopyChildNodes. The returned value is
            // incremented so the next parent starts after the last one copied.
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrProvidersCQReportsMeasures, k);
                k++;
            }

            // The dialog is disposed only after its selected nodes have been copied out, because
            // they are read from it.
            frmDValTreeAddRemoveTemplate.Dispose();
        }
        //***************************************************
        /// <summary>
        /// CQ - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditHospitalCQMeasures() {
            // Same flow as EditProvidersCQReportsMeasures, using the hospital (H) CQ list and the
            // hospital CQ tree. Its stored table is SelectedHospitalCQMeasures.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^H";
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();
            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrHospitalCQMeasures, null);

            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            if (dsMeaningfulUse.Tables.IndexOf("SelectedHospitalCQMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedHospitalCQMeasures");
            }

            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedHospitalCQMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedHospitalCQMeasures"].Rows.Clear();
            this.utrHospitalCQMeasures.Nodes.Clear();
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrHospitalCQMeasures, k);
                k++;
            }

            frmDValTreeAddRemoveTemplate.Dispose();
        }
        //***************************************************
        /// <summary>
        /// DMA - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditHospitalMeasures() {
            // Uses the H measure list for the hospital stage, which needs a selected value, and
            // maps its SET column to CATEGORY1 rather than TYPE.
            string strRPMSQuery = "BQI GET MU MEASURES^H^" + cbHospitalPerfStage.SelectedValue.ToString();
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["SET"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();

            // loop through and replace its values for C or M with something more descriptive
            foreach (DataRow dr in dtMUMeasures.Rows) {
                // Category codes C and M become Core and Menu Set for display in the dialog. Any
                // other value is left unchanged.
                switch (iCareUtilities.RowToValStr(dr, "CATEGORY1")) {
                    case "C": dr["CATEGORY1"] = "Core"; break;
                    case "M": dr["CATEGORY1"] = "Menu Set"; break;
                    default: break;
                }
            }
            // Commits the category edits so every row is Unchanged before the table is handed to
            // the dialog.
            dtMUMeasures.AcceptChanges();
            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrHospitalPerfMeasures, null);

            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            if (dsMeaningfulUse.Tables.IndexOf("SelectedHospitalMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedHospitalMeasures");
            }

            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedHospitalMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedHospitalMeasures"].Rows.Clear();
            this.utrHospitalPerfMeasures.Nodes.Clear();
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrHospitalPerfMeasures, k);
                k++;
            }

            frmDValTreeAddRemoveTemplate.Dispose();
        }
        //***************************************************
        /// <summary>
        /// CQ - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditProvidersMeasures() {
            // Same flow as EditHospitalMeasures, but with the E list for the providers stage and
            // the providers performance tree. Its stored table is SelectedProvidersMeasures.
            string strRPMSQuery = "BQI GET MU MEASURES^E^" + cbProvidersPerformanceStage.SelectedValue.ToString();
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["SET"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();

            // loop through and replace its values for C or M with something more descriptive
            foreach (DataRow dr in dtMUMeasures.Rows) {
                switch (iCareUtilities.RowToValStr(dr, "CATEGORY1")) {
                    case "C": dr["CATEGORY1"] = "Core"; break;
                    case "M": dr["CATEGORY1"] = "Menu Set"; break;
                    default: break;
                }
            }
            dtMUMeasures.AcceptChanges();

            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrProvidersPerformanceMeasures, null);

            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            if (dsMeaningfulUse.Tables.IndexOf("SelectedProvidersMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedProvidersMeasures");
            }

            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedProvidersMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedProvidersMeasures"].Rows.Clear();
            this.utrProvidersPerformanceMeasures.Nodes.Clear();
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrProvidersPerformanceMeasures, k);
                k++;
            }

            frmDValTreeAddRemoveTemplate.Dispose();
        }
        //***************************************************
        /// <summary>
        /// DMA - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditPerformanceByDivisionMeasures() {
            // Same flow as EditProvidersMeasures, using the division stage and the division
            // measures tree. That tree is what SavePerformanceByDivision reads for its MLIST.
            string strRPMSQuery = "BQI GET MU MEASURES^E^" + cbPerformanceByDivisionStage.SelectedValue.ToString();
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["SET"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();

            // loop through and replace its values for C or M with something more descriptive
            foreach (DataRow dr in dtMUMeasures.Rows) {
                switch (iCareUtilities.RowToValStr(dr, "CATEGORY1")) {
                    case "C": dr["CATEGORY1"] = "Core"; break;
                    case "M": dr["CATEGORY1"] = "Menu Set"; break;
                    default: break;
                }
            }
            dtMUMeasures.AcceptChanges();

            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrPerformanceByDivisionMeasures, null);

            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // This uses the SelectedProvidersMeasures name, so it replaces whatever table
            // EditProvidersMeasures last stored there, and the reverse.
            if (dsMeaningfulUse.Tables.IndexOf("SelectedProvidersMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedProvidersMeasures");
            }

            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedProvidersMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedProvidersMeasures"].Rows.Clear();
            this.utrPerformanceByDivisionMeasures.Nodes.Clear();
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrPerformanceByDivisionMeasures, k);
                k++;
            }

            frmDValTreeAddRemoveTemplate.Dispose();
        }
        //***************************************************
        /// <summary>
        /// CQ - Edit measures Button Event
        /// </summary>
        //***************************************************
        public void EditCQMByDivisionMeasures() {
            // Same flow as EditProvidersCQReportsMeasures, with the E CQ list, the CQM by division
            // tree and its own SelectedCQMByDivisionMeasures table.
            string strRPMSQuery = "BQI GET MU CQ MEASURES^E";
            DataTable dtMUMeasures = iCareDocumentManager.Current.RPMSDataTable(strRPMSQuery, "MU Measures");
            dtMUMeasures.Columns["ID"].ColumnName = "CODE";
            dtMUMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMUMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtMUMeasures.AcceptChanges();

            DValTreeAddRemove frmDValTreeAddRemoveTemplate = new DValTreeAddRemove(dtMUMeasures, this.utrCQMByDivisionMeasures, null);

            if (frmDValTreeAddRemoveTemplate.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            if (dsMeaningfulUse.Tables.IndexOf("SelectedCQMByDivisionMeasures") != -1) {
                dsMeaningfulUse.Tables.Remove("SelectedCQMByDivisionMeasures");
            }

            DataTable tblFromPopup = dtMUMeasures.Clone();
            tblFromPopup.TableName = "SelectedCQMByDivisionMeasures";
            dsMeaningfulUse.Tables.Add(tblFromPopup);

            // Remove all applicable nodes from tree view
            dsMeaningfulUse.Tables["SelectedCQMByDivisionMeasures"].Rows.Clear();
            this.utrCQMByDivisionMeasures.Nodes.Clear();
            int k = 0;
            foreach (UltraTreeNode rowParent in frmDValTreeAddRemoveTemplate.SelectedTreeNode.Nodes) {
                // Copy each selected node and its children nodes to the
                // Treeview that was the initial source for the Column Selection popup
                k = iCareUtilities.CopyChildNodes(rowParent, this.utrCQMByDivisionMeasures, k);
                k++;
            }

            frmDValTreeAddRemoveTemplate.Dispose();
        }
        #endregion
    }
}
