/*
 * Saves, restores and reacts to the choices on the IPC report tabs. Each tab has a version, a
 * report-period and a timeframe combo box. These are written to the RPMS server through "BQI SET
 * IPC PREFS" calls and read back through "BQI GET IPC PREFS", with the values packed as KEY=value
 * pairs joined by the 0x1C separator character. Changing a report period rebinds that tab's
 * timeframe list to a copy of the monthly or weekly range table in dsIPC and picks a default.
 * Changing the IPC version on the panel or patient tab fetches the category list, rebuilds a
 * two-level check-box tree with every measure checked, then starts that tab's async detail load.
 * Several handlers do nothing while bInitializing is set, and the button and toolbar handlers only
 * forward to the save, restore and Get...Async methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;             // added for ADO.NET DataSet Manipulations
using Infragistics.Win.UltraWinGrid;
using Application = System.Windows.Forms.Application;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        #region Team/Provider Tab

        /// <summary>
        /// Rebinds the team tab's timeframe list to the range table matching the chosen report
        /// period, then selects a default timeframe.
        /// </summary>
        private void cboTAReportPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DataTable dt = null;
            string selval;

            // The -1 guard matters because RestoreTeamAgg clears the period selection before
            // choosing the saved one, and that clearing fires this handler too.
            if (!bInitializing && (cboTAReportPeriod.SelectedIndex != -1))
            {
                // Determine report view period

                selval = cboTAReportPeriod.SelectedValue.ToString();
                if (selval == "MONTHLY")
                {
                    // Copy gives the combo its own table, so its list position does not move
                    // together with other controls bound to the shared dsIPC table.
                    dt = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                }
                else if (selval == "WEEKLY")
                {
                    dt = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                }

                // DisplayMember and ValueMember both use DESC, so SelectedValue is the visible
                // description text, which is also what the save methods store as TMFRAME; both are
                // set before DataSource so the list binds with these columns.
                cboTATimeframe.DisplayMember = "DESC";
                cboTATimeframe.ValueMember = "DESC";
                // If the period is neither MONTHLY nor WEEKLY, dt is still null here and the list
                // is emptied.
                cboTATimeframe.DataSource = dt;

                // Monthly lists start on "This Calendar Year"; every other case, including the
                // emptied list, asks for "Last 8 Weeks".
                if (selval == "MONTHLY")
                    cboTATimeframe.SelectedValue = "This Calendar Year";
                else
                    cboTATimeframe.SelectedValue = "Last 8 Weeks";

            }
        }

        /// <summary>
        /// Provider-aggregated counterpart of the team handler above: same rebinding of
        /// cboPATimeframe and the same defaults, with an extra repaint before the default is
        /// chosen.
        /// </summary>
        private void cboPAReportPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = null;
            string selval;

            if (!bInitializing && (cboPAReportPeriod.SelectedIndex != -1))
            {
                // Determine report view period

                selval = cboPAReportPeriod.SelectedValue.ToString();
                if (selval == "MONTHLY")
                {
                    dt = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                }
                else if (selval == "WEEKLY")
                {
                    dt = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                }

                cboPATimeframe.DisplayMember = "DESC";
                cboPATimeframe.ValueMember = "DESC";
                cboPATimeframe.DataSource = dt;

                // Control.Update forces the control to repaint its invalidated area at once
                // instead of waiting for the message loop.
                cboPATimeframe.Update();    // needed to cause immediate refresh ... odd

                if (selval == "MONTHLY")
                    cboPATimeframe.SelectedValue = "This Calendar Year";
                else
                    cboPATimeframe.SelectedValue = "Last 8 Weeks";

            }
        }

        /// <summary>
        /// Rebuilds the provider panel measure tree for the selected version and starts the detail
        /// load. There is no bInitializing guard, so a version must be selected whenever this
        /// fires, because SelectedValue.ToString is called at once.
        /// </summary>
        private void cboPanelIPCVersion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The RPC argument is the command name, a caret, then the selected version value; the
            // rows come back as a table named tmp_IPCDPCategories.
            string argument = "BQI GET IPC CATEGORIES^" + cboPanelIPCVersion.SelectedValue.ToString();

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(argument, "tmp_IPCDPCategories");
            // With CaseSensitive on, string comparisons inside this table, such as key checks,
            // treat upper and lower case as different.
            dt.CaseSensitive = true;    // added 6/5/19

            // Making IEN the primary key requires every IEN in the result to be unique and
            // non-null; a duplicate makes this assignment throw before the tree is touched.
            DataColumn _PrimaryKey = dt.Columns["IEN"];
            dt.PrimaryKey = new DataColumn[] { _PrimaryKey };

            // Clearing first means a version change replaces the tree rather than adding to it.
            utrProviderMeasureSet.Nodes.Clear();

            // First pass builds the tree. CAT1 becomes a top-level node whose key and text are the
            // CAT1 value, CAT2 becomes a child under it, and rows with no CAT1 are ignored.
            // Example: rows (IEN 5, A, none) and (IEN 6, A, B) give node A with DataKey 5 and
            // child B with DataKey 6.
            foreach (DataRowView rowView in dt.DefaultView)
            {
                string _IEN = iCareUtilities.RowToValStr(rowView.Row, "IEN");
                string _Cat1 = iCareUtilities.RowToValStr(rowView.Row, "CAT1");
                string _Cat2 = iCareUtilities.RowToValStr(rowView.Row, "CAT2");

                if (_Cat1.Length > 0)
                {
                    // The key lookup stops a second row with the same CAT1 from adding a duplicate
                    // node.
                    if (utrProviderMeasureSet.Nodes.IndexOf(_Cat1) == -1)
                    {
                        utrProviderMeasureSet.Nodes.Add(_Cat1);
                        utrProviderMeasureSet.Nodes[_Cat1].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Compact;
                    }

                    if (_Cat2.Length > 0)
                    {
                        if (utrProviderMeasureSet.Nodes[_Cat1].Nodes.IndexOf(_Cat2) == -1)
                        {
                            utrProviderMeasureSet.Nodes[_Cat1].Nodes.Add(_Cat2);
                            utrProviderMeasureSet.Nodes[_Cat1].Nodes[_Cat2].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Compact;
                            // The child carries its row's IEN as DataKey; if the same CAT1/CAT2
                            // pair appears again, the first row's IEN is kept.
                            utrProviderMeasureSet.Nodes[_Cat1].Nodes[_Cat2].DataKey = _IEN;
                        }
                    }
                    else
                    {
                        // A row with only CAT1 stores its IEN on the top-level node; when several
                        // such rows share a CAT1, the last one read wins.
                        utrProviderMeasureSet.Nodes[_Cat1].DataKey = _IEN;
                    }
                }

            }

            // Add check boxes to all parent nodes
            for (int idx = 0; idx < utrProviderMeasureSet.Nodes.Count; idx++)
            {
                // Only top-level nodes that gained children switch to check-box style with
                // reserved check-box space; childless top-level nodes and all child nodes keep the
                // compact style set above.
                Infragistics.Win.UltraWinTree.UltraTreeNode node = utrProviderMeasureSet.Nodes[idx];
                if (node.HasNodes)
                {
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    node.Override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
                }

            }
            // Expanding before the check pass shows every category together with its children.
            utrProviderMeasureSet.ExpandAll();

            // Second pass checks the node for every row, so the whole measure set starts selected.
            // For a row with CAT2 it steps down to that child, which the first pass created, so
            // IndexOf finds it.
            foreach (DataRow row in dt.Rows)
            {
                string _Cat1 = iCareUtilities.RowToValStr(row, "CAT1");
                string _Cat2 = iCareUtilities.RowToValStr(row, "CAT2");
                // The lookup uses the CAT1 key given when the node was added; a null result skips
                // the row.
                Infragistics.Win.UltraWinTree.UltraTreeNode _node = utrProviderMeasureSet.GetNodeByKey(_Cat1);

                if (_node != null)
                {
                    if (_Cat2.Length > 0)
                    {
                        int index = _node.Nodes.IndexOf(_Cat2);

                        _node = _node.Nodes[index];
                    }

                    _node.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }

            // The detail load starts only after the tree has been rebuilt and every node checked.
            GetProviderDetailAsync();
        } // cboPanelIPCVersion_SelectedIndexChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Forwards straight to the team aggregated load.
        /// </summary>
        private void GetMeasures()
        {
            GetTeamAggregatedAsync();
        }

        private void cboTATimeframe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bInitializing)
            {
                int index = cboTATimeframe.SelectedIndex;
            }
        }

        private void cboPATimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bInitializing)
            {
                int index = cboPATimeframe.SelectedIndex;
            }
        }

        /// <summary>
        /// Saves the team-aggregated tab's version, view and timeframe to the server. The string
        /// built here looks like "VERSION=IPC4/IPC5", 0x1C, "VIEW=MONTHLY", 0x1C, "TMFRAME=This
        /// Calendar Year", the same layout the restore methods split apart.
        /// </summary>
        private void SaveTeamAggPreferences()
        {

            System.Data.DataTable dt;
            DataRowView rowview;
            string rpccall;
            string s = "";
            string _ReportPeriod = string.Empty;


            // All three combos need a selection. These values are read before the try block, so a
            // missing selection throws straight to the caller and nothing is sent.
            s += "VERSION=" + cboTAIPCVersion.SelectedValue.ToString();
            rowview = (DataRowView)this.cboTAReportPeriod.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            // VIEW comes from the period row's VIEW column and TMFRAME from the timeframe row's
            // DESC column, the same columns the restore loops match on.
            s = s + "VIEW=" + rowview["VIEW"].ToString();
            rowview = (DataRowView)this.cboTATimeframe.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "TMFRAME=" + rowview["DESC"].ToString();

            // Caret-delimited arguments follow the command: the tab code TA, a Y flag, then the
            // pair string.
            rpccall = "BQI SET IPC PREFS^TA^Y^" + s;

            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Team Agg with RPC call: " + rpccall);

                // The reply replaces any earlier tmp_Events table in dsIPC. Removing first is
                // needed because a DataSet refuses a second table with the same name.
                dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_Events");
                if (dsIPC.Tables.Contains("tmp_Events"))
                    dsIPC.Tables.Remove("tmp_Events");
                this.dsIPC.Tables.Add(dt.Copy());

                // A RESULT of 1 in the first row means the save succeeded, and any other value
                // shows the error box. An empty reply throws here, and that exception is rethrown
                // below because it lacks the RPC prefix.
                if ((int)dt.Rows[0]["RESULT"] != 1)
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");

            }
            catch (Exception e)
            {
                // Messages, or inner messages, that start with "RPC Call Failed:" are shown
                // without that prefix; Substring(16) cuts exactly those 16 characters. Any other
                // exception is rethrown with its stack trace kept.
                if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.Message.Substring(16));
                else if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.InnerException.Message.Substring(16));
                else
                    throw;

            }
        }

        /// <summary>
        /// Provider-aggregated save: builds the same three-pair string from the PA combos and sends
        /// it under tab code PA, with the same result check and error handling as the team save.
        /// </summary>
        private void SaveProviderAggPref()
        {
            System.Data.DataTable dt;
            DataRowView rowview;
            string rpccall;
            string s = "";
            string _ReportPeriod = string.Empty;

            s += "VERSION=" + cboPAIPCVersion.SelectedValue.ToString();
            rowview = (DataRowView)this.cboPAReportPeriod.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "VIEW=" + rowview["VIEW"].ToString();
            rowview = (DataRowView)this.cboPATimeframe.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "TMFRAME=" + rowview["DESC"].ToString();

            rpccall = "BQI SET IPC PREFS^PA^Y^" + s;

            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Provider Agg with RPC call: " + rpccall);

                dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_Events");
                if (dsIPC.Tables.Contains("tmp_Events"))
                    dsIPC.Tables.Remove("tmp_Events");
                this.dsIPC.Tables.Add(dt.Copy());

                if ((int)dt.Rows[0]["RESULT"] != 1)
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");

            }
            catch (Exception e)
            {
                if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.Message.Substring(16));
                else if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.InnerException.Message.Substring(16));
                else
                    throw;

            }
        }


        /// <summary>
        /// Reads the provider-aggregated preferences back and reselects the version, period and
        /// timeframe combos, in that order.
        /// </summary>
        private void RestoreProviderAgg()
        {

            string rpccall = "BQI GET IPC PREFS^PA";
            System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserEventIPCProviderAgg");
            string _Prefs = string.Empty;

            // Only a reply of exactly one row is used. Zero or several rows leave the string
            // empty, so nothing matches and the version and period stay cleared.
            if (dt.Rows.Count == 1)
                _Prefs = iCareUtilities.RowToValStr(dt.Rows[0], "PARMS");

            string _IPCVersion = string.Empty;
            string _ReportPeriod = string.Empty;
            string _TimeFrame = string.Empty;

            // Each 0x1C piece must split into exactly two parts at '='. A value containing '=' or
            // a piece without one is skipped, and unknown keys are ignored. For example,
            // "VIEW=WEEKLY" sets _ReportPeriod to WEEKLY.
            foreach (string s in _Prefs.Split('\x001C'))
            {
                string[] t = s.Split('=');

                if (t.Length == 2)
                {
                    switch (t[0].ToString())
                    {
                        case "VERSION":
                            _IPCVersion = t[1].ToString();
                            break;
                        case "VIEW":
                            _ReportPeriod = t[1].ToString();
                            break;
                        case "TMFRAME":
                            _TimeFrame = t[1].ToString();
                            break;
                    }
                }
            }

            // Select the correct version
            cboPAIPCVersion.SelectedIndex = -1;

            // Because the version was cleared first, a saved code that matches no row leaves no
            // version selected instead of the old one. Otherwise the first row whose CODE equals
            // the saved value is chosen.
            for (int idx = 0; idx < cboPAIPCVersion.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboPAIPCVersion.Items[idx])["CODE"].ToString() == _IPCVersion)
                {
                    cboPAIPCVersion.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct period
            cboPAReportPeriod.SelectedIndex = -1;

            // The period is picked before the timeframe because
            // cboPAReportPeriod_SelectedIndexChanged rebinds the timeframe list and sets its
            // default; the timeframe loop then searches the new list.
            for (int idx = 0; idx < cboPAReportPeriod.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboPAReportPeriod.Items[idx])["VIEW"].ToString() == _ReportPeriod)
                {
                    cboPAReportPeriod.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct time period
            for (int idx = 0; idx < cboPATimeframe.Items.Count; idx++)
            {
                // The timeframe is not cleared first, so an unmatched saved value keeps whatever
                // the period handler chose.
                if (((System.Data.DataRowView)this.cboPATimeframe.Items[idx])["DESC"].ToString() == _TimeFrame)
                {
                    cboPATimeframe.SelectedIndex = idx;
                    break;
                }
            }

            // When the selected version is IPC4/IPC5 the period combo is disabled; the null check
            // covers a version that was left cleared.
            if (cboPAIPCVersion.SelectedValue != null && cboPAIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
            {
                cboPAReportPeriod.Enabled = false;
            }
        }

        /// <summary>
        /// Team-aggregated counterpart of RestoreProviderAgg: same parsing of the single PARMS row
        /// and the same version, period, timeframe order, using the TA combos.
        /// </summary>
        private void RestoreTeamAgg()
        {

            string rpccall = "BQI GET IPC PREFS^TA";

            System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserEventIPCTeamAgg");
            string _Prefs = string.Empty;

            if (dt.Rows.Count == 1)
                _Prefs = iCareUtilities.RowToValStr(dt.Rows[0], "PARMS");

            string _IPCVersion = string.Empty;
            string _ReportPeriod = string.Empty;
            string _TimeFrame = string.Empty;

            foreach (string s in _Prefs.Split('\x001C'))
            {
                string[] t = s.Split('=');

                if (t.Length == 2)
                {
                    switch (t[0].ToString())
                    {
                        case "VERSION":
                            _IPCVersion = t[1].ToString();
                            break;
                        case "VIEW":
                            _ReportPeriod = t[1].ToString();
                            break;
                        case "TMFRAME":
                            _TimeFrame = t[1].ToString();
                            break;
                    }
                }
            }

            // Select the correct version
            cboTAIPCVersion.SelectedIndex = -1;

            for (int idx = 0; idx < cboTAIPCVersion.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboTAIPCVersion.Items[idx])["CODE"].ToString() == _IPCVersion)
                {
                    // Setting the index fires cboTAIPCVersion_SelectedIndexChanged, which, outside
                    // initialization, forces the period to MONTHLY and sets its Enabled state; the
                    // period loop below then replaces that choice.
                    cboTAIPCVersion.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct period
            cboTAReportPeriod.SelectedIndex = -1;

            for (int idx = 0; idx < cboTAReportPeriod.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboTAReportPeriod.Items[idx])["VIEW"].ToString() == _ReportPeriod)
                {
                    // Choosing the period fires cboTAReportPeriod_SelectedIndexChanged, which
                    // rebinds cboTATimeframe to the monthly or weekly ranges, so this must happen
                    // before the timeframe loop.
                    cboTAReportPeriod.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct time period
            for (int idx = 0; idx < cboTATimeframe.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboTATimeframe.Items[idx])["DESC"].ToString() == _TimeFrame)
                {
                    cboTATimeframe.SelectedIndex = idx;
                    break;
                }
            }

            // The version handler returns early while bInitializing is set, so this check applies
            // the IPC4/IPC5 lock in that case as well.
            if (cboTAIPCVersion.SelectedValue != null && cboTAIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
            {
                cboTAReportPeriod.Enabled = false;
            }
        }

        #endregion

        #region Clinic Detail Tab

        /// <summary>
        /// Clinic-detail save: same three-pair string from the CD combos, sent under tab code CD,
        /// with the same result check and error handling.
        /// </summary>
        private void SaveClinicDetailPreferences()
        {

            System.Data.DataTable dt;
            DataRowView rowview;
            string rpccall;
            string s = "";
            string _ReportPeriod = string.Empty;

            s += "VERSION=" + cboCDIPCVersion.SelectedValue.ToString();
            rowview = (DataRowView)this.cboCDReportPeriod.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "VIEW=" + rowview["VIEW"].ToString();
            rowview = (DataRowView)this.cboCDTimeframe.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "TMFRAME=" + rowview["DESC"].ToString();

            rpccall = "BQI SET IPC PREFS^CD^Y^" + s;

            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Clinic Detail with RPC call: " + rpccall);

                dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_Events");
                if (dsIPC.Tables.Contains("tmp_Events"))
                    dsIPC.Tables.Remove("tmp_Events");
                this.dsIPC.Tables.Add(dt.Copy());

                if ((int)dt.Rows[0]["RESULT"] != 1)
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");

            }
            catch (Exception e)
            {
                if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.Message.Substring(16));
                else if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.InnerException.Message.Substring(16));
                else
                    throw;

            }
        }

        /// <summary>
        /// Clinic-detail restore: same parsing and the same version, period, timeframe order as the
        /// other restores, using the CD combos.
        /// </summary>
        private void RestoreClinicDetail()
        {
            string rpccall = "BQI GET IPC PREFS^CD";

            // The result table name is the same one the team restore uses; the rows are only read
            // here.
            System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserEventIPCTeamAgg");
            string _Prefs = string.Empty;

            if (dt.Rows.Count == 1)
                _Prefs = iCareUtilities.RowToValStr(dt.Rows[0], "PARMS");

            string _IPCVersion = string.Empty;
            string _ReportPeriod = string.Empty;
            string _TimeFrame = string.Empty;

            foreach (string s in _Prefs.Split('\x001C'))
            {
                string[] t = s.Split('=');

                if (t.Length == 2)
                {
                    switch (t[0].ToString())
                    {
                        case "VERSION":
                            _IPCVersion = t[1].ToString();
                            break;
                        case "VIEW":
                            _ReportPeriod = t[1].ToString();
                            break;
                        case "TMFRAME":
                            _TimeFrame = t[1].ToString();
                            break;
                    }
                }
            }

            // Select the correct version
            cboCDIPCVersion.SelectedIndex = -1;

            for (int idx = 0; idx < cboCDIPCVersion.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboCDIPCVersion.Items[idx])["CODE"].ToString() == _IPCVersion)
                {
                    cboCDIPCVersion.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct period
            cboCDReportPeriod.SelectedIndex = -1;

            for (int idx = 0; idx < cboCDReportPeriod.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboCDReportPeriod.Items[idx])["VIEW"].ToString() == _ReportPeriod)
                {
                    cboCDReportPeriod.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct time period
            for (int idx = 0; idx < cboCDTimeframe.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboCDTimeframe.Items[idx])["DESC"].ToString() == _TimeFrame)
                {
                    cboCDTimeframe.SelectedIndex = idx;
                    break;
                }
            }

            if (cboCDIPCVersion.SelectedValue != null && cboCDIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
            {
                cboCDReportPeriod.Enabled = false;
            }
        } // private void RestoreClinicDetail()

        #endregion

        #region Facility Aggregated Tab

        /// <summary>
        /// Facility-aggregated restore: same parsing and selection order, using the FA combos.
        /// </summary>
        private void RestoreFacilityAgg()
        {

            string rpccall = "BQI GET IPC PREFS^FA";

            System.Data.DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserEventIPCFacilityAgg");
            string _Prefs = string.Empty;

            if (dt.Rows.Count == 1)
                _Prefs = iCareUtilities.RowToValStr(dt.Rows[0], "PARMS");

            string _IPCVersion = string.Empty;
            string _ReportPeriod = string.Empty;
            string _TimeFrame = string.Empty;

            foreach (string s in _Prefs.Split('\x001C'))
            {
                string[] t = s.Split('=');

                if (t.Length == 2)
                {
                    switch (t[0].ToString())
                    {
                        case "VERSION":
                            _IPCVersion = t[1].ToString();
                            break;
                        case "VIEW":
                            _ReportPeriod = t[1].ToString();
                            break;
                        case "TMFRAME":
                            _TimeFrame = t[1].ToString();
                            break;
                    }
                }
            }

            // Select the correct version
            cboFAIPCVersion.SelectedIndex = -1;

            for (int idx = 0; idx < cboFAIPCVersion.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboFAIPCVersion.Items[idx])["CODE"].ToString() == _IPCVersion)
                {
                    cboFAIPCVersion.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct period
            cboFAReportPeriod.SelectedIndex = -1;

            for (int idx = 0; idx < cboFAReportPeriod.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboFAReportPeriod.Items[idx])["VIEW"].ToString() == _ReportPeriod)
                {
                    cboFAReportPeriod.SelectedIndex = idx;
                    break;
                }
            }

            // Select the correct time period
            for (int idx = 0; idx < cboFATimeframe.Items.Count; idx++)
            {
                if (((System.Data.DataRowView)this.cboFATimeframe.Items[idx])["DESC"].ToString() == _TimeFrame)
                {
                    cboFATimeframe.SelectedIndex = idx;
                    break;
                }
            }

            if (cboFAIPCVersion.SelectedValue != null && cboFAIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
            {
                cboFAReportPeriod.Enabled = false;
            }
        }

        /// <summary>
        /// Facility-aggregated save: same three-pair string from the FA combos, sent under tab code
        /// FA.
        /// </summary>
        private void SaveFacilityAggPrefs()
        {

            System.Data.DataTable dt;
            DataRowView rowview;
            string rpccall;
            string s = "";
            string _ReportPeriod = string.Empty;

            s += "VERSION=" + cboFAIPCVersion.SelectedValue.ToString();
            rowview = (DataRowView)this.cboFAReportPeriod.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "VIEW=" + rowview["VIEW"].ToString();
            rowview = (DataRowView)this.cboFATimeframe.SelectedItem;
            if (s.ToString() != "")
                s += '\x001C';
            s = s + "TMFRAME=" + rowview["DESC"].ToString();

            rpccall = "BQI SET IPC PREFS^FA^Y^" + s;

            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Facility Agg with RPC call: " + rpccall);

                dt = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_Events");
                if (dsIPC.Tables.Contains("tmp_Events"))
                    dsIPC.Tables.Remove("tmp_Events");
                this.dsIPC.Tables.Add(dt.Copy());

                if ((int)dt.Rows[0]["RESULT"] != 1)
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");

            }
            catch (Exception e)
            {
                if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.Message.Substring(16));
                else if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                    MessageBox.Show(e.InnerException.Message.Substring(16));
                else
                    throw;

            }
        }

        #endregion

        #region Patient Detail Tab

        /// <summary>
        /// Patient-detail counterpart of cboPanelIPCVersion_SelectedIndexChanged. It builds the
        /// same two-level checked tree in utrPatientMeasureSet from the tmp_IPCPDCategories reply,
        /// then starts GetPatientDetailAsync; a version must be selected when it fires.
        /// </summary>
        private void cboPatIPCVersion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string argument = "BQI GET IPC CATEGORIES^" + cboPatIPCVersion.SelectedValue.ToString();

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(argument, "tmp_IPCPDCategories");
            dt.CaseSensitive = true;    // added 6/5/19

            DataColumn _PrimaryKey = dt.Columns["IEN"];
            // IEN must be unique in the reply, or this primary-key assignment throws.
            dt.PrimaryKey = new DataColumn[] { _PrimaryKey };

            utrPatientMeasureSet.Nodes.Clear();

            foreach (DataRowView rowView in dt.DefaultView)
            {
                string _IEN = iCareUtilities.RowToValStr(rowView.Row, "IEN");
                string _Cat1 = iCareUtilities.RowToValStr(rowView.Row, "CAT1");
                string _Cat2 = iCareUtilities.RowToValStr(rowView.Row, "CAT2");

                if (_Cat1.Length > 0)
                {
                    if (utrPatientMeasureSet.Nodes.IndexOf(_Cat1) == -1)
                    {
                        utrPatientMeasureSet.Nodes.Add(_Cat1);
                        utrPatientMeasureSet.Nodes[_Cat1].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Compact;
                    }

                    if (_Cat2.Length > 0)
                    {
                        if (utrPatientMeasureSet.Nodes[_Cat1].Nodes.IndexOf(_Cat2) == -1)
                        {
                            utrPatientMeasureSet.Nodes[_Cat1].Nodes.Add(_Cat2);
                            utrPatientMeasureSet.Nodes[_Cat1].Nodes[_Cat2].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Compact;
                            // As in the panel tree, the first row for a CAT1/CAT2 pair supplies
                            // the child's DataKey.
                            utrPatientMeasureSet.Nodes[_Cat1].Nodes[_Cat2].DataKey = _IEN;
                        }
                    }
                    else
                    {
                        utrPatientMeasureSet.Nodes[_Cat1].DataKey = _IEN;
                    }
                }

            }

            // Add check boxes to all parent nodes
            for(int idx = 0; idx < utrPatientMeasureSet.Nodes.Count; idx++)
            {
                // Only top-level nodes with children become check-box nodes.
                Infragistics.Win.UltraWinTree.UltraTreeNode node = utrPatientMeasureSet.Nodes[ idx ];
                if (node.HasNodes)
                {
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    node.Override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
                }

            }

            this.utrPatientMeasureSet.ExpandAll();

            // Every row's node is checked, so the patient measure set also starts fully selected.
            foreach (DataRow row in dt.Rows)
            {
                string _Cat1 = iCareUtilities.RowToValStr(row, "CAT1");
                string _Cat2 = iCareUtilities.RowToValStr(row, "CAT2");
                Infragistics.Win.UltraWinTree.UltraTreeNode _node = utrPatientMeasureSet.GetNodeByKey(_Cat1);

                if (_node != null)
                {
                    if (_Cat2.Length > 0)
                    {
                        int index = _node.Nodes.IndexOf(_Cat2);
                        _node = _node.Nodes[index];
                    }

                    _node.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }

            // The load starts only after the tree has been rebuilt and checked.
            GetPatientDetailAsync();
        }

        #endregion

        #region Team/Provider Tab

        /// <summary>
        /// On a team version change, resets the period to monthly and locks or unlocks it depending
        /// on the version code.
        /// </summary>
        private void cboTAIPCVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInitializing)
            {
                return;
            }
            else
            {
                if (cboTAIPCVersion.SelectedIndex != -1)
                {
                    // The version code is read from the CODE column of the selected row.
                    string sTemp = iCareUtilities.RowToValStr(((System.Data.DataRowView)(this.cboTAIPCVersion.SelectedItem)).Row, "CODE");
                    // When this changes the selection, the period handler fires and rebinds the
                    // timeframes to the monthly ranges, defaulting to "This Calendar Year".
                    this.cboTAReportPeriod.SelectedValue = "MONTHLY";
                    // IPC4/IPC5 keeps the period fixed at monthly; any other code lets the user
                    // pick.
                    if (sTemp == "IPC4/IPC5")
                    {
                        cboTAReportPeriod.Enabled = false;
                    }
                    else
                    {
                        cboTAReportPeriod.Enabled = true;
                    }
                }
            }
        }

        #endregion

        #region MDI Tab

        /// <summary>
        /// This handler and the other button handlers below only forward to their tab's load, save
        /// or restore method.
        /// </summary>
        private void ubtnCDGetMeasures_Click(object sender, EventArgs e)
        {
            GetClinicDetailAsync();
        }

        private void ubtnCDPrefSave_Click(object sender, EventArgs e)
        {
            SaveClinicDetailPreferences();
        }

        private void ubtnCDPrefRestore_Click(object sender, EventArgs e)
        {
            RestoreClinicDetail();
        }

        private void ubtnFAGetMeasures_Click(object sender, EventArgs e)
        {
            GetFacilityAggregatedAsync();
        }

        private void ubtnFARestorePrefs_Click(object sender, EventArgs e)
        {
            RestoreFacilityAgg();
        }

        private void ubtnFASavePrefs_Click(object sender, EventArgs e)
        {
            SaveFacilityAggPrefs();
        }

        private void ubtnPAGetMeasures_Click(object sender, EventArgs e)
        {
            GetProviderAggregatedAsync();
        }

        private void ubtnPanelDetailGetMeasures_Click(object sender, EventArgs e)
        {
            GetProviderDetailAsync();
        }

        private void ubtnPARestorePrefs_Click(object sender, EventArgs e)
        {
            RestoreProviderAgg();
        }

        private void ubtnPASavePrefs_Click(object sender, EventArgs e)
        {
            SaveProviderAggPref();
        }

        private void ubtnPatientDetailGetMeasures_Click(object sender, EventArgs e)
        {
            GetPatientDetailAsync();
        }

        private void ubtnTAGetMeasures_Click(object sender, EventArgs e)
        {
            GetTeamAggregatedAsync();
        }

        private void ubtnTAPrefRestore_Click(object sender, EventArgs e)
        {
            RestoreTeamAgg();
        }

        private void ubtnTAPrefSave_Click(object sender, EventArgs e)
        {
            SaveTeamAggPreferences();
        }

        private void ugdTeamAggregated_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {

        }

        /// <summary>
        /// Shows a tooltip for the grid cell under the mouse, or clears it when the mouse is over
        /// anything else.
        /// </summary>
        private void ugdTeamAggregated_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            UltraGrid _grid = (UltraGrid)sender;

            // GetContext walks up from the hovered UI element to the cell that contains it;
            // headers and empty grid areas give null.
            Infragistics.Win.UltraWinGrid.UltraGridCell _Cell = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
            if (_Cell == null)
            {
                // Not a cell - no tooltips to show.
                ClearToolTipMsg(ttpProviderDetail, _grid);
                return;
            }

            // Do actual results for Tool Tip Only
            bool bUseColDataKey = true;
            // This call comes first because the tooltip title and text are read from
            // strToolTipTitle and strToolTipMsg right after it.
            CreateToolTipMsg(bUseColDataKey, _Cell, _grid);

            // The tooltip is created on the first hover and reused afterwards; SetToolTip on the
            // grid replaces the previous text, so one tooltip follows the mouse from cell to cell.
            if (ttpProviderDetail == null) { ttpProviderDetail = new ToolTip(); }
            ttpProviderDetail.ToolTipTitle = this.strToolTipTitle;
            ttpProviderDetail.SetToolTip(_grid, this.strToolTipMsg);
            // 32000 ms keeps the tip up for about 32 seconds, and the 100 ms delays make it appear
            // almost at once when moving between cells.
            ttpProviderDetail.AutoPopDelay = 32000;
            ttpProviderDetail.InitialDelay = 100;
            ttpProviderDetail.ReshowDelay = 100;
        }  // ugdTeamAggregated_MouseEnterElement - Tooltips moved here

        private void ugdTeamAggregated_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {

        }

        /// <summary>
        /// Runs the clinic-detail toolbar command named by the clicked tool's key.
        /// </summary>
        private void utbmClinicDetail_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    // The using block disposes the modal dialog after ShowDialog returns.
                    using (DBackProcProperties dlg = new DBackProcProperties())
                    {
                        dlg.ShowDialog();
                    }
                    break;
                case "By Measure":
                    // true graphs by measure, false graphs by clinic location.
                    ClinicDetailGraphIt(true);
                    break;
                case "By Clinic Location":
                    ClinicDetailGraphIt(false);
                    break;
                case "Glossary":
                    Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>(null);
                    break;
                // Tool keys not listed fall through the switch and do nothing.
                case "Get Measures":
                    GetClinicDetailAsync();
                    break;
            }
        }

        #endregion
    }
}
