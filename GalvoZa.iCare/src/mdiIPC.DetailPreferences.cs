/*
 * Builds a chart dialog for the provider-aggregated IPC table, rebinds the panel combo on the
 * active IPC tab, and loads and saves per-user category and version preferences for the provider
 * and patient detail tabs. Preferences travel as one string. Entries are split by character 28 and
 * are "name=value" pairs. Category IENs inside the CAT value are split by character 29. The
 * restore methods parse that string, rebuild a two-level category tree from the categories request
 * for the chosen version, and check the saved IENs. The save methods walk the same trees and write
 * the string back in the same shape, so the two sides must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.ComponentModel;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        /// <summary>
        /// Reshapes dsIPC's "AsyncIPCProviderAggregatedGraph" rows into a chart table plus a
        /// Field/Display measure table, then opens DChartViewIPCFacAgg modally. Fixed columns get
        /// friendly names. Every other column becomes a numeric series column with a month-style
        /// caption. If the result has no rows, a message is shown and no dialog opens.
        /// </summary>
        private void ProvidersAggbyMicroGraphIt()
        {
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            // Taking ToTable of the DefaultView means any row filter or sort currently set on the
            // source view decides which rows are charted and in what order.
            dtTemp = dsIPC.Tables["AsyncIPCProviderAggregatedGraph"].DefaultView.ToTable();

            // Holds the original source column names of the series columns. The row loop reads
            // values by these names and recomputes the same captions to find the target column.
            ArrayList alChartSeriesNames = new ArrayList();

            System.Data.DataTable dtTempIPCGraph = new System.Data.DataTable();
            foreach (DataColumn dc in dtTemp.Columns)
            {
                // PROVIDER is dropped entirely. IPC_MEAS, CATEGORY, PERCENT_GOAL and MEDIAN map to
                // fixed columns. Columns starting with HIDE_ are skipped. Every remaining column
                // is treated as a series.
                if (!(dc.ColumnName.ToUpper().ToString() == "PROVIDER"))
                {                    
                   
                    if (dc.ColumnName.ToUpper().ToString() == "IPC_MEAS")
                    {
                        dtTempIPCGraph.Columns.Add("Measure Name", typeof(string));
                    }
                    else if (dc.ColumnName.ToUpper().ToString() == "CATEGORY")
                    {
                        dtTempIPCGraph.Columns.Add("Category", typeof(string));
                    }
                    else if (dc.ColumnName.ToUpper().ToString() == "PERCENT_GOAL")
                    {
                        dtTempIPCGraph.Columns.Add("Goal", typeof(decimal));
                    }
                    else if (dc.ColumnName.ToUpper().ToString() == "MEDIAN")
                    {
                        dtTempIPCGraph.Columns.Add("Median", typeof(decimal));
                    }
                    else if (!dc.ColumnName.ToUpper().ToString().StartsWith("HIDE_"))
                    {
                        string cname = dc.ColumnName.ToUpper().ToString();
                        string cname_desc = string.Empty;
                        alChartSeriesNames.Add(dc.ColumnName);

                        // A name such as "MAR_X" splits on the underscore and its month prefix
                        // becomes a title-cased caption, "Mar X". A name without an underscore
                        // keeps its original spelling as the caption.
                        if (cname.Contains("_"))
                        {
                            string[] strPart = cname.Split('_');
                            string spart0 = strPart[0].ToString();
                            switch (spart0)
                            {
                                case "JAN":
                                    cname_desc = "Jan " + strPart[1];
                                    break;
                                case "FEB":
                                    cname_desc = "Feb " + strPart[1];
                                    break;
                                case "MAR":
                                    cname_desc = "Mar " + strPart[1];
                                    break;
                                case "APR":
                                    cname_desc = "Apr " + strPart[1];
                                    break;
                                case "MAY":
                                    cname_desc = "May " + strPart[1];
                                    break;
                                case "JUN":
                                    cname_desc = "Jun " + strPart[1];
                                    break;
                                case "JUL":
                                    cname_desc = "Jul " + strPart[1];
                                    break;
                                case "AUG":
                                    cname_desc = "Aug " + strPart[1];
                                    break;
                                case "SEP":
                                    cname_desc = "Sep " + strPart[1];
                                    break;
                                case "OCT":
                                    cname_desc = "Oct " + strPart[1];
                                    break;
                                case "NOV":
                                    cname_desc = "Nov " + strPart[1];
                                    break;
                                case "DEC":
                                    cname_desc = "Dec " + strPart[1];
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            cname_desc = dc.ColumnName.ToString();
                        }

                        // Series columns are decimal, so a cell that can't be parsed must be
                        // stored as DBNull rather than as text.
                        dtTempIPCGraph.Columns.Add(cname_desc, typeof(decimal));
                    }
                }      
           
            }
                  
            // The header loop and the row loop each derive captions on their own. Any change to
            // the caption rule must be made in both places, or the drnew[cname_desc] lookups will
            // not find their columns.
            dtTempIPCGraph.AcceptChanges();

            foreach (DataRow dr in dtTemp.Rows)
            {
                DataRow drnew = dtTempIPCGraph.NewRow();                
                decimal d_drnew;
                string str_ipcMeasName;

                    // For each series, the caption is rebuilt from the upper-cased source name,
                    // the same way the header loop did. The value is then read from the source row
                    // by its original name.
                    foreach (string s in alChartSeriesNames)
                    {
                        string cname_desc = string.Empty;

                        if (s.Contains("_"))
                        {
                            string[] strPart = s.ToUpper().Split('_');
                            string spart0 = strPart[0].ToString();
                            switch (spart0)
                            {
                                case "JAN":
                                    cname_desc = "Jan " + strPart[1];
                                    break;
                                case "FEB":
                                    cname_desc = "Feb " + strPart[1];
                                    break;
                                case "MAR":
                                    cname_desc = "Mar " + strPart[1];
                                    break;
                                case "APR":
                                    cname_desc = "Apr " + strPart[1];
                                    break;
                                case "MAY":
                                    cname_desc = "May " + strPart[1];
                                    break;
                                case "JUN":
                                    cname_desc = "Jun " + strPart[1];
                                    break;
                                case "JUL":
                                    cname_desc = "Jul " + strPart[1];
                                    break;
                                case "AUG":
                                    cname_desc = "Aug " + strPart[1];
                                    break;
                                case "SEP":
                                    cname_desc = "Sep " + strPart[1];
                                    break;
                                case "OCT":
                                    cname_desc = "Oct " + strPart[1];
                                    break;
                                case "NOV":
                                    cname_desc = "Nov " + strPart[1];
                                    break;
                                case "DEC":
                                    cname_desc = "Dec " + strPart[1];
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            cname_desc = s;
                        }


                        // "%" and "$" are removed before parsing, so "85%" becomes 85 and "$12.50"
                        // becomes 12.50. Text that still fails to parse becomes DBNull.
                        if (Decimal.TryParse(iCareUtilities.RowToValStr(dr, s).Replace("%", "").Replace("$", ""), out d_drnew))
                        {
                            // A parsed value of exactly -1 is treated as "no value" and stored as
                            // DBNull, so it is not plotted as a real number.
                            if (d_drnew == Decimal.MinusOne)
                            {
                                drnew[cname_desc] = DBNull.Value;
                            }
                            else
                            {
                                drnew[cname_desc] = d_drnew;
                            }
                        }
                        else
                        {
                            drnew[cname_desc] = DBNull.Value;
                        }
                    }
                
                    // Category is copied as text. Median and Goal below go through the same strip,
                    // parse and -1 rules as the series values.
                    drnew["Category"] = iCareUtilities.RowToValStr(dr, "CATEGORY");
                    if (Decimal.TryParse((iCareUtilities.RowToValStr(dr, "MEDIAN").Replace("%", "").Replace("$", "")), out d_drnew))
                    {
                        if (d_drnew == Decimal.MinusOne)
                        {
                            drnew["Median"] = DBNull.Value;
                        }
                        else
                        {
                            drnew["Median"] = d_drnew;
                        }
                    }
                    else
                    {
                        drnew["Median"] = DBNull.Value;
                    }
                    if (Decimal.TryParse((iCareUtilities.RowToValStr(dr, "PERCENT_GOAL").Replace("%", "").Replace("$", "")), out d_drnew))
                    {
                        if (d_drnew == Decimal.MinusOne)
                        {
                            drnew["Goal"] = DBNull.Value;
                        }
                        else
                        {
                            drnew["Goal"] = d_drnew;
                        }
                    }
                    else
                    {
                        drnew["Goal"] = DBNull.Value;
                    }

                    // IPC_MEAS is expected to hold two parts split by character 28. Measure Name
                    // gets the second part. If the separator is absent, Measure Name stays DBNull.
                    str_ipcMeasName = iCareUtilities.RowToValStr(dr, "IPC_MEAS");
                    if (str_ipcMeasName.Contains(Constants.FS))
                    {
                        string[] pair = str_ipcMeasName.Split((char)28);
                        drnew["Measure Name"] = pair[1];
                    }

                    dtTempIPCGraph.Rows.Add(drnew);
            }

            dtTempIPCGraph.AcceptChanges();

              // The emptiness test runs after all rows are copied. With no source rows, the user
              // sees the message and nothing else happens.
              if (dtTempIPCGraph ==null || dtTempIPCGraph.Rows.Count==0)
            {
                MessageBox.Show("No IPC data present", "No IPC data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            else
            {
                //measurement set 
                System.Data.DataTable dtTempIPCMeasures = new System.Data.DataTable();
                // The measure table is keyed on Field, so each first part of IPC_MEAS can appear
                // only once.
                dtTempIPCMeasures.Columns.Add("Field", typeof(string));
                dtTempIPCMeasures.Columns.Add("Display", typeof(string));
                DataColumn[] dcMeasuresKeys = new DataColumn[1];
                dcMeasuresKeys[0] = dtTempIPCMeasures.Columns["Field"];
                dtTempIPCMeasures.PrimaryKey = dcMeasuresKeys;
                ArrayList alMeasureNames = new ArrayList();
                // This walks the source rows again to collect distinct measures. The first row
                // seen for a Field sets its Display text.
                foreach (object p in dtTemp.Rows)
                {
                    string sIPCMeas = iCareUtilities.RowToValStr((DataRow)p, "IPC_MEAS");
                    if (sIPCMeas.Contains(Constants.FS))
                    {
                        System.Data.DataRow drIpcMeasName;
                        string[] pair = sIPCMeas.Split((char)28);
                        // alMeasureNames blocks repeats before Rows.Add. Adding a duplicate Field
                        // to the keyed table would raise a constraint exception.
                        if (!(alMeasureNames.Contains(pair[0])))
                        {
                            alMeasureNames.Add(pair[0]);
                            drIpcMeasName = dtTempIPCMeasures.NewRow();
                            drIpcMeasName["Field"] = pair[0];
                            drIpcMeasName["Display"] = pair[1];
                            dtTempIPCMeasures.Rows.Add(drIpcMeasName);
                            dtTempIPCMeasures.AcceptChanges();
                        }
                    }
                }
                // for rearranging fields in the grid
                int iLastCol = dtTempIPCGraph.Columns.Count - 1;
                // Each pass moves the current last column to position i, which reverses the order
                // of every column from index 3 onward. For columns A,B,C,D,E,F: i=3 gives
                // A,B,C,F,D,E; i=4 gives A,B,C,F,E,D; i=5 leaves that order unchanged. The first
                // three columns stay put.
                for (int i = 3; i <= iLastCol; i++)
                {
                    dtTempIPCGraph.Columns[iLastCol].SetOrdinal(i);
                }
                dtTempIPCGraph.AcceptChanges();
                

                // HeaderText, Text and both tables are assigned before InitializeForm and
                // ShowDialog run. The using block disposes the dialog once the modal call returns.
                using (DChartViewIPCFacAgg dChartViewIPCFacAgg = new DChartViewIPCFacAgg())
                {
                    dChartViewIPCFacAgg.HeaderText = "IPC - Providers Aggregated by Microsystem";
                    dChartViewIPCFacAgg.Text = "Graph It! - " + dChartViewIPCFacAgg.HeaderText;
                    dChartViewIPCFacAgg.FormDataTable = dtTempIPCGraph;
                    dChartViewIPCFacAgg.MeasureTable = dtTempIPCMeasures;               

                    dChartViewIPCFacAgg.InitializeForm();
                    
                    dChartViewIPCFacAgg.ShowDialog();
                }
            }                
        }

        /// <summary>
        /// Reloads the panel combo for whichever IPC tab is selected and keeps the previous
        /// selection where it can. It then starts the asynchronous detail fetch for that tab.
        /// Filter updates are called with false before the reload, and with true only when a
        /// non-zero panel is reselected.
        /// </summary>
        private void RefreshPanelList()
        {
            Cursor.Current = Cursors.WaitCursor;


            string sCurrPanelIEN = "0";
            bool bIPCPatientPanel = true;
            ComboBox cboPanel = cboPatientPanel;
            // Only the tab keyed "Provider Detail" switches to cboPanelPanel and the provider
            // path. Any other tab uses cboPatientPanel and the patient path.
            if (utcIPC.SelectedTab.Key == "Provider Detail")
            {
                bIPCPatientPanel = false;
            }

            if (!bIPCPatientPanel)
            {
                cboPanel = cboPanelPanel;
                UpdatePanelDetailsTabFilters(false);
            }
            else
            {
                UpdatePatDetailsTabFilters(false);
            }
            
            // The selected PANEL_IEN is remembered as a string so it can be matched after
            // rebinding. "0" means nothing is selected, which also covers the blank entry.
            if (cboPanel.SelectedIndex != -1 && cboPanel.SelectedValue.ToString() != "0")
            {
                sCurrPanelIEN = iCareUtilities.RowToValStr(((DataRowView)cboPanel.SelectedItem).Row, "PANEL_IEN");
            }    
            
            
            DataTable dtPanelList;

            string sRPCData = "BQI GET PANEL LIST";

            dtPanelList = iCareDocumentManager.Current.RPMSDataTable(sRPCData, "tmp_PanelList");

            // Only rows whose IPC_PANEL is 'YES' are kept, sorted by PANEL_NAME. ToTable then
            // freezes that filtered, sorted set into a new table.
            dtPanelList.DefaultView.RowFilter = "IPC_PANEL = 'YES'";
            dtPanelList.DefaultView.Sort = "PANEL_NAME";

            DataTable dtPanelList1 = dtPanelList.DefaultView.ToTable();
            // The blank entry with PANEL_IEN 0 is added after the sorted rows are copied out,
            // giving the user an empty choice.
            DataRow drBlank = dtPanelList1.NewRow();
            drBlank["PANEL_NAME"] = "";
            drBlank["PANEL_IEN"] = 0;
            dtPanelList1.Rows.Add(drBlank);
            dtPanelList = dtPanelList1.Copy();

            // bInitializing is raised while DataSource is replaced and the selection is restored,
            // and lowered only at the very end of the method.
            bInitializing = true;

            cboPanel.DisplayMember = "PANEL_NAME";
            cboPanel.ValueMember = "PANEL_IEN";
            cboPanel.DataSource = dtPanelList.DefaultView;

            // This compares the PANEL_IEN strings to find the previous panel. If it is no longer
            // in the list, the loop sets no index.
            for (int y = 0; y < cboPanel.Items.Count; y++)
            {
                if (iCareUtilities.RowToValStr(((DataRowView)cboPanel.Items[y]).Row, "PANEL_IEN") == sCurrPanelIEN)
                {
                    cboPanel.SelectedIndex = y;
                    // Reselecting the blank row ("0") does not reapply the tab filters. Only a
                    // real panel does.
                    if (sCurrPanelIEN != "0")
                    {
                        if (bIPCPatientPanel)
                        {
                            UpdatePatDetailsTabFilters(true);
                        }
                        else
                        {
                            UpdatePanelDetailsTabFilters(true);
                        }
                    }
                    break;
                }
            }
            
            // The detail fetch runs whether or not the earlier panel was found.
            if (bIPCPatientPanel)
            {
                GetPatientDetailAsync();
            }
            else
            {
                GetProviderDetailAsync();
            }

            bInitializing = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads the saved provider-detail preferences (request "BQI GET IPC PREFS^DP"), sets the
        /// version combo, and rebuilds the provider category tree for that version. It then checks
        /// the saved categories and starts the provider detail fetch. Check changes are made with
        /// utrProviderMeasureSet_AfterCheck detached, so restoring does not fire that handler.
        /// </summary>
        private void RestorePanelDetail()
        {
            string sUserPrefs = string.Empty;
            string sRPCData = string.Empty;

            sRPCData = "BQI GET IPC PREFS^DP";

            DataTable pDataTable;

            pDataTable = iCareDocumentManager.Current.RPMSDataTable(sRPCData, "tmp_UserProviderDetailPrefs");

            // PARMS is read only when exactly one row comes back. With zero or several rows the
            // string stays empty, so no version or categories are restored.
            if (pDataTable.Rows.Count == 1)
            {
                sUserPrefs = iCareUtilities.RowToValStr(pDataTable.Rows[0], "PARMS");
            }

            //Categories prefs
            string sVersion = string.Empty;
            string[] arrSelCategories = new string[0];

            // Example string: "CAT=4", then character 29, "9", then character 28, "VERSION=2".
            // This yields categories {"4","9"} and version "2". Unknown names are ignored.
            foreach (string preference in sUserPrefs.Split((char)28))
            {
                string[] nameValue = preference.Split('=');
                // Only entries that split into exactly two parts are used. An entry with no "=" or
                // with more than one "=" is skipped.
                if (nameValue.Length == 2)
                {
                    switch (nameValue[0].ToString())
                    {
                        case "VERSION":
                            {
                                sVersion = nameValue[1].ToString();
                                break;
                            }
                        case "CAT":
                            {
                                // CAT holds category IENs split by character 29. These are matched
                                // later against the IEN key of the categories table.
                                arrSelCategories = nameValue[1].Split((char)29);
                                break;
                            }
                        default:
                            break;
                    }
                }
            }


            // The version combo is set before the categories request, because that request is
            // built from cboPanelIPCVersion.SelectedValue.
            cboPanelIPCVersion.SelectedValue = sVersion;

            // Clears every existing check. For parents, only their children are unchecked. For
            // childless top nodes, the node itself is unchecked. The handler is detached around
            // each change.
            for (int i = 0; i < utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrProviderMeasureSet.Nodes[i];

                if (treeNode.HasNodes)
                {
                    for (int j = 0; j < treeNode.Nodes.Count; j++)
                    {
                        //uncheck child
                        utrProviderMeasureSet.AfterCheck -= new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                        treeNode.Nodes[j].CheckedState = CheckState.Unchecked;
                        utrProviderMeasureSet.AfterCheck += new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                    }
                }
                else
                {
                    //uncheck parent
                    utrProviderMeasureSet.AfterCheck -= new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                    treeNode.CheckedState = CheckState.Unchecked;
                    utrProviderMeasureSet.AfterCheck += new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                }
            }

            // Categories are requested for the selected version. Each row gives an IEN and up to
            // two levels, CAT1 and CAT2.
            sRPCData = "BQI GET IPC CATEGORIES^" + cboPanelIPCVersion.SelectedValue.ToString();
            System.Data.DataTable dt;
            dt = iCareDocumentManager.Current.RPMSDataTable(sRPCData, "tmp_IPCProvDetCategories");
            // Case-sensitive comparison plus the IEN primary key makes Rows.Find below an exact,
            // case-sensitive lookup of each saved IEN.
            dt.CaseSensitive = true;
            DataColumn dcKey = dt.Columns["IEN"];
            DataColumn[] dcKeys = new DataColumn[1];
            dcKeys[0] = dcKey;
            dt.PrimaryKey = dcKeys;

            foreach (DataRowView drv in dt.DefaultView)
            {
                string sIEN = iCareUtilities.RowToValStr(drv.Row, "IEN");
                string sCat1 = iCareUtilities.RowToValStr(drv.Row, "CAT1");
                string sCat2 = iCareUtilities.RowToValStr(drv.Row, "CAT2");

                // Rows with an empty CAT1 add nothing. A CAT1 node is created once, and later rows
                // reuse it. With a CAT2 the IEN goes on the child's DataKey. Without one it goes
                // on the CAT1 node itself.
                if (sCat1.Length > 0)
                {
                    if (utrProviderMeasureSet.Nodes.IndexOf(sCat1) == -1)
                    {
                        utrProviderMeasureSet.Nodes.Add(sCat1);
                        utrProviderMeasureSet.Nodes[sCat1].Override.NodeStyle = NodeStyle.CheckBox;
                    }
                    if (sCat2.Length > 0)
                    {
                        if (utrProviderMeasureSet.Nodes[sCat1].Nodes.IndexOf(sCat2) == -1)
                        {
                            utrProviderMeasureSet.Nodes[sCat1].Nodes.Add(sCat2);
                            utrProviderMeasureSet.Nodes[sCat1].Nodes[sCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            utrProviderMeasureSet.Nodes[sCat1].Nodes[sCat2].DataKey = sIEN;
                        }
                    }
                    else
                    {
                        utrProviderMeasureSet.Nodes[sCat1].DataKey = sIEN;
                    }
                }


            }

            // A top node that has children is switched to standard style with checkbox space
            // reserved. Only leaves then carry a checkbox, and the labels stay aligned.
            for (int i = 0; i < utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrProviderMeasureSet.Nodes[i];
                if (treeNode.HasNodes)
                {
                    treeNode.Override.NodeStyle = NodeStyle.Standard;
                    treeNode.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }
            utrProviderMeasureSet.ExpandAll();

            // The selected-categories table is created once in dsIPC with the categories schema.
            // On later restores it is only emptied.
            if (!dsIPC.Tables.Contains("SelectedIPCProvDetCategory"))
            {
                DataTable dtTempSIPDC = dt.Clone();
                dtTempSIPDC.TableName = "SelectedIPCProvDetCategory";
                dsIPC.Tables.Add(dtTempSIPDC);
            }
            else
            {
                dsIPC.Tables["SelectedIPCProvDetCategory"].Clear();
            }

            // Empty IENs and IENs missing from the current version's categories are skipped. Only
            // rows that are found are imported.
            foreach (String cat in arrSelCategories)
            {
                if (cat.ToString() != "")
                {
                    DataRow dr = dt.Rows.Find(cat.ToString());
                    if (dr != null)
                    {
                        dsIPC.Tables["SelectedIPCProvDetCategory"].ImportRow(dr);
                    }
                }
            }

            // Each selected row locates its CAT1 node by key. If CAT2 is set, the row steps into
            // that child before checking.
            foreach (DataRow dr in dsIPC.Tables["SelectedIPCProvDetCategory"].Rows)
            {
                string sIEN = iCareUtilities.RowToValStr(dr, "CAT1");
                String strKey = iCareUtilities.RowToValStr(dr, "CAT2");
                UltraTreeNode uTN = utrProviderMeasureSet.GetNodeByKey(sIEN);

                if (uTN != (UltraTreeNode)null)
                {
                    if (strKey.Length > 0)
                    {
                        int nodeIndex = uTN.Nodes.IndexOf(strKey);
                        uTN = uTN.Nodes[nodeIndex];
                    }
                    utrProviderMeasureSet.AfterCheck -= new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                    uTN.CheckedState = CheckState.Checked;
                    utrProviderMeasureSet.AfterCheck += new AfterNodeChangedEventHandler(utrProviderMeasureSet_AfterCheck);
                }
            }

            // Runs only after the tree and selection are restored, so the fetch starts from the
            // restored state.
            GetProviderDetailAsync();
        }
        /// <summary>
        /// Restores the patient-detail tab in the same way as the provider version, using "BQI GET
        /// IPC PREFS^PD", cboPatIPCVersion, utrPatientMeasureSet and "SelectedIPCPatDetCategory".
        /// Unlike the provider version, no AfterCheck handler is detached around check changes
        /// here, and no detail fetch is started at the end.
        /// </summary>
        private void RestorePatientDetail()
        {

            string sUserPrefs = "";
            string sRPCData = "";

            sRPCData = "BQI GET IPC PREFS^PD";

            DataTable pDataTable;

            pDataTable = iCareDocumentManager.Current.RPMSDataTable(sRPCData, "tmp_UserPatientDetailPrefs");

            if (pDataTable.Rows.Count == 1)
            {
                sUserPrefs = iCareUtilities.RowToValStr(pDataTable.Rows[0], "PARMS");
            }

            //Categories prefs
            string sVersion = string.Empty;
            string[] arrSelCategories = new string[0];
            // Same parsing as the provider restore: entries split by character 28, a "name=value"
            // shape, and CAT split by character 29.
            foreach (String preference in sUserPrefs.Split((Char)28))
            {
                String[] nameValue = preference.Split('=');
                if (nameValue.Length == 2)
                {
                    switch (nameValue[0].ToString())
                    {
                        case "VERSION":
                            {
                                sVersion = nameValue[1].ToString();
                                break;
                            }
                        case "CAT":
                            {
                                arrSelCategories = nameValue[1].Split((Char)29);
                                break;
                            }
                        default:
                            break;
                    }
                }
            }

            cboPatIPCVersion.SelectedValue = sVersion;
            for (int i = 0; i < utrPatientMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrPatientMeasureSet.Nodes[i];

                if (treeNode.HasNodes)
                {
                    for (int j = 0; j < treeNode.Nodes.Count; j++)
                    {
                        //uncheck child
                        treeNode.Nodes[j].CheckedState = CheckState.Unchecked;
                    }
                }
                else
                {
                    //uncheck parent
                    treeNode.CheckedState = CheckState.Unchecked;
                }
            }


            // The categories request depends on the combo value set just above from the saved
            // VERSION.
            sRPCData = "BQI GET IPC CATEGORIES^" + cboPatIPCVersion.SelectedValue.ToString();
            System.Data.DataTable dt;
            dt = iCareDocumentManager.Current.RPMSDataTable(sRPCData, "tmp_IPCPDCategories");
            dt.CaseSensitive = true;
            DataColumn dcKey = dt.Columns["IEN"];
            DataColumn[] dcKeys = new DataColumn[1];
            dcKeys[0] = dcKey;
            dt.PrimaryKey = dcKeys;

            foreach (DataRowView drv in dt.DefaultView)
            {
                string sIEN = iCareUtilities.RowToValStr(drv.Row, "IEN");
                string sCat1 = iCareUtilities.RowToValStr(drv.Row, "CAT1");
                string sCat2 = iCareUtilities.RowToValStr(drv.Row, "CAT2");

                if (sCat1.Length > 0)
                {
                    if (utrPatientMeasureSet.Nodes.IndexOf(sCat1) == -1)
                    {
                        utrPatientMeasureSet.Nodes.Add(sCat1);
                        utrPatientMeasureSet.Nodes[sCat1].Override.NodeStyle = NodeStyle.CheckBox;
                    }
                    if (sCat2.Length > 0)
                    {
                        if (utrPatientMeasureSet.Nodes[sCat1].Nodes.IndexOf(sCat2) == -1)
                        {
                            utrPatientMeasureSet.Nodes[sCat1].Nodes.Add(sCat2);
                            utrPatientMeasureSet.Nodes[sCat1].Nodes[sCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            utrPatientMeasureSet.Nodes[sCat1].Nodes[sCat2].DataKey = sIEN;
                        }
                    }
                    else
                    {
                        utrPatientMeasureSet.Nodes[sCat1].DataKey = sIEN;
                    }
                }


            }

            for (int i = 0; i < utrPatientMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrPatientMeasureSet.Nodes[i];
                if (treeNode.HasNodes)
                {
                    treeNode.Override.NodeStyle = NodeStyle.Standard;
                    treeNode.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }
            utrPatientMeasureSet.ExpandAll();


            if (!dsIPC.Tables.Contains("SelectedIPCPatDetCategory"))
            {
                DataTable dtTempSIPDC = dt.Clone();
                dtTempSIPDC.TableName = "SelectedIPCPatDetCategory";
                dsIPC.Tables.Add(dtTempSIPDC);
            }
            else
            {
                dsIPC.Tables["SelectedIPCPatDetCategory"].Clear();
            }

            foreach (String cat in arrSelCategories)
            {
                if (cat.ToString() != "")
                {
                    DataRow dr = dt.Rows.Find(cat.ToString());
                    if (dr != null)
                    {
                        dsIPC.Tables["SelectedIPCPatDetCategory"].ImportRow(dr);
                    }
                }
            }



            // Looks up the CAT1 node by key and descends to CAT2 when present. A selected row
            // whose CAT1 node is not found is skipped.
            foreach (DataRow dr in dsIPC.Tables["SelectedIPCPatDetCategory"].Rows)
            {
                string sIEN = iCareUtilities.RowToValStr(dr, "CAT1");
                String strKey = iCareUtilities.RowToValStr(dr, "CAT2");
                UltraTreeNode uTN = utrPatientMeasureSet.GetNodeByKey(sIEN);

                if (uTN != (UltraTreeNode)null)
                {
                    if (strKey.Length > 0)
                    {
                        int nodeIndex = uTN.Nodes.IndexOf(strKey);
                        uTN = uTN.Nodes[nodeIndex];
                    }
                    // Any AfterCheck handler on the patient tree runs for each of these changes.
                    uTN.CheckedState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Saves the patient-detail selection as "BQI SET IPC PREFS^PD^^" plus the preference
        /// string that RestorePatientDetail parses. It then stores the response as dsIPC's
        /// "tmp_Events" and shows an error when RESULT is not 1.
        /// </summary>
        private void SavePatientDetail()
        {
            DataTable dt;
            string sMessage;
            string sMeasPanCat = "";
            string sSingleNodes = string.Empty;

            // Collects the DataKey IENs of checked nodes. For parents, only children are examined
            // and the parent's own state is ignored. A childless top node counts by its own state.
            // Character 29 goes between IENs, never before the first one.
            for (int i = 0; i < utrPatientMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrPatientMeasureSet.Nodes[i];


                if (treeNode.HasNodes)
                {
                    for (int j = 0; j < treeNode.Nodes.Count; j++)
                    {
	                    if (treeNode.Nodes[j].CheckedState == CheckState.Checked)
                        {
                            if (sSingleNodes.Length > 0)
                            {
                                sSingleNodes += (char)29;
                            }
                            sSingleNodes += treeNode.Nodes[j].DataKey.ToString();
                        }
                    }
                }
                else
                {
                    if (treeNode.CheckedState == CheckState.Checked)
                    {
                        //node checked
                        if (sSingleNodes.Length > 0)
                        {
                            sSingleNodes += (char)29;
                        }
                        sSingleNodes += treeNode.DataKey.ToString();
                    }
                }
            }

            // With checked keys 4 and 9 and version "2", the message becomes "BQI SET IPC
            // PREFS^PD^^CAT=4", character 29, "9", character 28, "VERSION=2". With nothing
            // checked, CAT is sent empty.
            sMeasPanCat = "CAT=" + sSingleNodes;
           
            if (sMeasPanCat.ToString() != "")
            {
                sMeasPanCat += (char)28;
            }
            sMeasPanCat = sMeasPanCat + "VERSION=" + cboPatIPCVersion.SelectedValue.ToString();

            sMessage = "BQI SET IPC PREFS^PD^^" + sMeasPanCat;

            // RESULT in the first returned row decides success. Any value other than 1 shows the
            // error message.
            dt = iCareDocumentManager.Current.RPMSDataTable(sMessage, "tmp_Events");
            // The old "tmp_Events" table is removed first, because adding a second table with the
            // same name to dsIPC would throw.
            if (dsIPC.Tables.Contains("tmp_Events"))
            {
                dsIPC.Tables.Remove("tmp_Events");
            }
            dsIPC.Tables.Add(dt.Copy());

          
            // if the store was successful, the result will be a "1" in RESULT.  
            if ((int)(dt.Rows[0]["RESULT"]) != 1)
                MessageBox.Show((IWin32Window)this, "Error: Unable to save user preferences, please try again later.");
        }
        /// <summary>
        /// Provider-detail counterpart of SavePatientDetail. It uses the "DP" code,
        /// utrProviderMeasureSet and cboPanelIPCVersion, and writes the same string shape that
        /// RestorePanelDetail reads back.
        /// </summary>
        private void SaveProviderDetail()
        {
            DataTable dt;
            string sMessage;
            string sMeasPanCat = "";
            string sSingleNodes = string.Empty;

            for (int i = 0; i < utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode treeNode = utrProviderMeasureSet.Nodes[i];


                if (treeNode.HasNodes)
                {
                    for (int j = 0; j < treeNode.Nodes.Count; j++)
                    {
	                    if (treeNode.Nodes[j].CheckedState == CheckState.Checked)
                        {
                            if (sSingleNodes.Length > 0)
                            {
                                sSingleNodes += (char)29;
                            }
                            sSingleNodes += treeNode.Nodes[j].DataKey.ToString();
                        }
                    }
                }
                else
                {
                    if (treeNode.CheckedState == CheckState.Checked)
                    {
                        //node checked
                        if (sSingleNodes.Length > 0)
                        {
                            sSingleNodes += (char)29;
                        }
                        sSingleNodes += treeNode.DataKey.ToString();
                    }
                }
            }

            sMeasPanCat = "CAT=" + sSingleNodes;

            if (sMeasPanCat.ToString() != "")
            {
                sMeasPanCat += (char)28;
            }
            // VERSION comes from cboPanelIPCVersion, so the saved categories are paired with the
            // version whose tree the user is viewing.
            sMeasPanCat = sMeasPanCat + "VERSION=" + cboPanelIPCVersion.SelectedValue.ToString();

            sMessage = "BQI SET IPC PREFS^DP^^" + sMeasPanCat;
            // This shares the "tmp_Events" slot in dsIPC with the patient save, so whichever save
            // ran last leaves its response there.
            dt = iCareDocumentManager.Current.RPMSDataTable(sMessage, "tmp_Events");
            if (dsIPC.Tables.Contains("tmp_Events"))
            {
                dsIPC.Tables.Remove("tmp_Events");
            }
            dsIPC.Tables.Add(dt.Copy());

            // if the store was successful, the result will be a "1" in RESULT.  
            if ((int)(dt.Rows[0]["RESULT"]) != 1)
                MessageBox.Show((IWin32Window)this, "Error: Unable to save user preferences, please try again later.");
        }
    }
}
