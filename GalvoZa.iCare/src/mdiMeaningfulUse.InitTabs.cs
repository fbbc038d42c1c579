/*
 * Restores five meaningful-use report tabs on this form from saved preferences, with one method
 * per tab, each reading data through iCareDocumentManager.Current.RPMSDataTable. Each method
 * fetches a single PARMS string with a BQI GET MU PREFS call, splits it into key=value entries,
 * and sets that tab's checkboxes and radio buttons from them; the three performance tabs also set
 * their stage combo. The performance methods parse the entries twice. The first pass reads only
 * the REPORT stage, falling back to the current reporting period, because the measure list fetched
 * next depends on that stage. The two clinical-quality methods instead fetch one fixed measure
 * list first and parse once. In every method the saved MLIST codes are matched against the measure
 * list through a tree built only for lookup, and the matching nodes are copied into the tab's
 * visible measure tree; when the preference call does not return exactly one row, fixed defaults
 * are set instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

using GalvoZa.iCare;
namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the providers-performance tab from the P preference set. The stages run in this
        /// order: read REPORT into the stage combo, take a stage from the current reporting period
        /// if the combo is still blank, fetch the measures for that stage, then apply the remaining
        /// flags and rebuild the selected-measure tree from MLIST. Nothing is returned; every
        /// result lands on the form's controls.
        /// </summary>
        private void InitMUProvidersPerformance()
        {
            // Inside the preference branch both tables are replaced by the returned measures and
            // their copy; these empty instances only give the variables a value until then.
            DataTable measurescopy = new DataTable();
            DataTable measures = new DataTable();
            String parms = "";
            String rpccall;

            // The P suffix selects this tab's preference set; the other methods pass H, APD, ACD
            // and PCQ.
            rpccall = "BQI GET MU PREFS^P";
            DataTable userprefs = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserMUProvidersPerformance");
            // Exactly one row is required. Zero rows or several rows both go to the defaults in
            // the else branch, and in that case the stage combo and the measure tree are left as
            // they were.
            if (userprefs.Rows.Count == 1)
            {
                // PARMS is one string of entries divided by the 0x1C character, each entry in
                // key=value form; for example REPORT=R1, PREV=Y and MLIST=A1 joined with 0x1C
                // split into three entries here.
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                String[] parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    // An entry with no '=' yields one part, and an entry whose value itself
                    // contains '=' yields three or more, so only plain key=value pairs pass the
                    // length check; for example PREV=Y gives [PREV, Y] while X=a=b is skipped.
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        // This first pass acts only on REPORT; every other key is handled in the
                        // second pass below, once the measures for the chosen stage are known.
                        switch (keyvalue[0].ToString())
                        {
                            case "REPORT":
                                // An empty REPORT value leaves whatever the combo already holds,
                                // which then triggers the fallback below if that value is also
                                // blank.
                                if (keyvalue[1].ToString() != "")
                                {
                                    this.cbProvidersPerformanceStage.SelectedValue = keyvalue[1].ToString();
                                }
                                break;
                        }
                    }
                }

                // The stage must be settled before the measures call because its value is appended
                // to that call; when no saved stage applied, the first row of the
                // current-performance call supplies one.
                if (this.cbProvidersPerformanceStage.SelectedValue.ToString() == "")
                {
                    rpccall = "BQI GET MU CURRENT PERF";
                    DataTable reportperiods = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_ReportingPeriod");

                    string reportname = string.Empty;
                    // With no rows, or a blank REPORT in the first row, the combo stays blank and
                    // the measures call below is sent with an empty stage.
                    if (reportperiods.Rows.Count > 0)
                    {
                        DataRow reportperiodrow = reportperiods.Rows[0];
                        reportname = iCareUtilities.RowToValStr(reportperiodrow, "REPORT");
                        if (reportname != string.Empty)
                        {
                            this.cbProvidersPerformanceStage.SelectedValue = reportname;
                        }
                    }
                }

                // The stage is appended after the E flag; for example a stage value of R1 produces
                // BQI GET MU MEASURES^E^R1.
                rpccall = "BQI GET MU MEASURES^E^" + this.cbProvidersPerformanceStage.SelectedValue.ToString();
                measures = iCareDocumentManager.Current.RPMSDataTable(rpccall, "ProvidersPerformanceMeasures");

                // The returned columns are renamed to the names passed to BuildTreeview below, so
                // the same tree helpers work for every tab; ID becomes the key column CODE.
                measures.Columns["ID"].ColumnName = "CODE";
                measures.Columns["TYPE"].ColumnName = "CATEGORY1";
                measures.Columns["NAME"].ColumnName = "DISPLAY_NAME";

                // The two extra category columns are added with no values, so the table holds all
                // three category columns that BuildTreeview is given.
                measures.Columns.Add("CATEGORY2");
                measures.Columns.Add("CATEGORY3");
                // AcceptChanges commits the table, so the copies taken from it start with no
                // pending row changes.
                measures.AcceptChanges();
                // measurescopy is the table whose default view is re-filtered once per saved code
                // below, which keeps those filter changes off the measures table.
                measurescopy = measures.Copy();

                // PARMS is read again from the same row, so this second pass sees the same entries
                // as the first, now with the measure list available.
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        switch (keyvalue[0].ToString())
                        {
                            // Flag keys map Y to checked and any other value, including a
                            // lowercase y or an empty value, to unchecked, because the comparison
                            // is an exact string match. If a key appears twice, the later entry
                            // wins.
                            case "PREV":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersPerformancePrevious.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersPerformancePrevious.Checked = false;
                                }
                                break;
                            case "CORE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersPerformanceCore.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersPerformanceCore.Checked = false;
                                }
                                break;
                            // MSM drives the menu-set checkbox, while MENUSET below drives the
                            // menu-set radio button; they are separate keys.
                            case "MSM":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersPerformanceMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersPerformanceMenuSet.Checked = false;
                                }
                                break;
                            case "MENUSET":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radProvidersPerformanceMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.radProvidersPerformanceMenuSet.Checked = false;
                                }
                                break;
                            // MENUSET and MEASURE are read as independent keys, and each sets only
                            // its own radio button.
                            case "MEASURE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radProvidersPerformanceMeasures.Checked = true;
                                }
                                else
                                {
                                    this.radProvidersPerformanceMeasures.Checked = false;
                                }
                                break;
                            // MLIST holds the saved measure codes divided by the 0x1D character,
                            // for example A1 and B2 joined by 0x1D.
                            case "MLIST":
                                // The selection is cleared even when the list turns out empty, but
                                // the existing nodes are cleared only when there are codes to
                                // restore.
                                this.utrProvidersPerformanceMeasures.SelectedNodes.Clear();
                                if (keyvalue[1].Length > 0)
                                {
                                    String[] savedcodes = keyvalue[1].Split('\x1D');
                                    // A keyed copy of the measures is built into a tree that is
                                    // not added to the form here; it exists only so each saved
                                    // code can be turned into its tree node by key.
                                    DataTable measuresavailable = measures.Copy();
                                    // CaseSensitive keeps codes that differ only in letter case
                                    // distinct under the primary key. Setting PrimaryKey on CODE
                                    // throws if the measure list holds duplicate codes, so codes
                                    // must be unique.
                                    measuresavailable.CaseSensitive = true;
                                    DataColumn[] keys = new DataColumn[1];
                                    DataColumn key = measuresavailable.Columns["CODE"];
                                    keys[0] = key;
                                    measuresavailable.PrimaryKey = keys;
                                    measuresavailable.TableName = "Available";
                                    UltraTree utrPerformanceByDivisionAvailable = new UltraTree();
                                    // BuildTreeview is given the display, key and three category
                                    // column names; the nodes it creates are what GetNodeByKey
                                    // searches below.
                                    iCareUtilities.BuildTreeview(measuresavailable, utrPerformanceByDivisionAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                                    // The visible tree is emptied before copying, so it ends up
                                    // holding only the restored measures, in the order their codes
                                    // appear in MLIST.
                                    utrProvidersPerformanceMeasures.Nodes.Clear();

                                    // iMeasure is a running count that CopyChildNodes takes and returns,
                                    // so each copied node continues from the last one.
                                    int iMeasure = 0;
                                    foreach (String savedcode in savedcodes)
                                    {
                                        // Single quotes in a code are doubled for the RowFilter
                                        // expression; for example a code X'1 becomes CODE =
                                        // 'X''1'.
                                        measurescopy.DefaultView.RowFilter = "CODE = '" + savedcode.Replace("'", "''") + "'";
                                        DataTable dt = measurescopy.DefaultView.ToTable();
                                        // Only a single match is used. A code missing from the
                                        // list for the chosen stage gives zero rows and is
                                        // dropped, and a code matching several rows is dropped as
                                        // well.
                                        if (dt.Rows.Count == 1)
                                        {
                                            DataRow measurerow = dt.Rows[0];
                                            // The lookup finds a node only when NodeKey produces
                                            // the same key that BuildTreeview gave that measure's
                                            // node.
                                            string nodekey = iCareUtilities.NodeKey(measurerow);
                                            UltraTreeNode correspondingNode = utrPerformanceByDivisionAvailable.GetNodeByKey(nodekey);
                                            // A missing node, or one at the root level of the
                                            // lookup tree, is skipped; only nodes below the root
                                            // are copied into the visible tree.
                                            if (correspondingNode != null && correspondingNode.IsRootLevelNode == false)
                                            {
                                                iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrProvidersPerformanceMeasures, iMeasure);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty MLIST ends the whole method here, so any entries
                                    // after it in PARMS are not applied, and the tree keeps its
                                    // existing nodes.
                                    return;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // These are the defaults when no single preference row exists: menu-set radio on,
                // core and previous checked, menu-set checkbox off.
                this.radProvidersPerformanceMenuSet.Checked = true;
                this.cbProvidersPerformanceCore.Checked = true;
                this.cbProvidersPerformanceMenuSet.Checked = false;
                this.cbProvidersPerformancePrevious.Checked = true;
            }
        }

        /// <summary>
        /// Runs the same steps as InitMUProvidersPerformance against the hospital-performance
        /// controls. It reads the H preference set and puts the H flag on the measures call in
        /// place of E.
        /// </summary>
        private void InitMUHospitalPerformance()
        {
            DataTable measurescopy = new DataTable();
            DataTable measures = new DataTable();
            String parms = "";

            // Preferences come from the H set and go into their own table name, separate from the
            // providers tab.
            String rpccall = "BQI GET MU PREFS^H";
            DataTable userprefs = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserMUHospitalPerformance");
            // A count other than one skips both the saved values and the measures fetch, and only
            // the four default flags below are set.
            if (userprefs.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                // Entries are divided by the 0x1C character as on the providers tab; an entry such
                // as REPORT=R2 sets the hospital stage combo.
                String[] parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        // Only REPORT is acted on in this pass, so the stage is fixed before the
                        // measure list that depends on it is fetched.
                        switch (keyvalue[0].ToString())
                        {
                            case "REPORT":
                                if (keyvalue[1].ToString() != "")
                                {
                                    this.cbHospitalPerfStage.SelectedValue = keyvalue[1].ToString();
                                }
                                break;
                        }
                    }
                }

                // If the stage is still blank after the saved REPORT, the REPORT column from the
                // first row of the current-performance call is used, the same call the other
                // performance tabs make.
                if (this.cbHospitalPerfStage.SelectedValue.ToString() == "")
                {
                    rpccall = "BQI GET MU CURRENT PERF";
                    DataTable reportperiods = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_ReportingPeriod");

                    string reportname = string.Empty;
                    if (reportperiods.Rows.Count > 0)
                    {
                        DataRow reportperiodrow = reportperiods.Rows[0];
                        reportname = iCareUtilities.RowToValStr(reportperiodrow, "REPORT");
                        if (reportname != string.Empty)
                        {
                            this.cbHospitalPerfStage.SelectedValue = reportname;
                        }
                    }
                }
                // Unlike the providers and division tabs, this call carries the H flag; a stage of
                // R2 yields BQI GET MU MEASURES^H^R2.
                rpccall = "BQI GET MU MEASURES^H^" + this.cbHospitalPerfStage.SelectedValue.ToString();
                measures = iCareDocumentManager.Current.RPMSDataTable(rpccall, "HospitalPerformanceMeasures");

                // The columns are renamed to the names the tree helpers are given, matching the
                // other tabs.
                measures.Columns["ID"].ColumnName = "CODE";
                measures.Columns["TYPE"].ColumnName = "CATEGORY1";
                measures.Columns["NAME"].ColumnName = "DISPLAY_NAME";

                measures.Columns.Add("CATEGORY2");
                measures.Columns.Add("CATEGORY3");
                measures.AcceptChanges();
                // This copy is the one filtered per saved code in the MLIST branch.
                measurescopy = measures.Copy();

                // This is the second pass over the same entries; REPORT now matches no case in the
                // switch and is ignored.
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        switch (keyvalue[0].ToString())
                        {
                            // Each flag is set from an exact match on Y, and any other value
                            // clears it.
                            case "PREV":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbHospitalPerfPrevious.Checked = true;
                                }
                                else
                                {
                                    this.cbHospitalPerfPrevious.Checked = false;
                                }
                                break;
                            case "CORE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbHospitalPerfCore.Checked = true;
                                }
                                else
                                {
                                    this.cbHospitalPerfCore.Checked = false;
                                }
                                break;
                            case "MSM":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbHospitalPerfMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.cbHospitalPerfMenuSet.Checked = false;
                                }
                                break;
                            case "MENUSET":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radHospitalPerfMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.radHospitalPerfMenuSet.Checked = false;
                                }
                                break;
                            case "MEASURE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radHospitalPerfMeasures.Checked = true;
                                }
                                else
                                {
                                    this.radHospitalPerfMeasures.Checked = false;
                                }
                                break;
                            // The selection is cleared first; nodes are cleared only once there
                            // are saved codes to restore.
                            case "MLIST":
                                this.utrHospitalPerfMeasures.SelectedNodes.Clear();
                                if (keyvalue[1].Length > 0)
                                {
                                    // Saved codes are split on 0x1D and each is looked up
                                    // separately, so a code with no match does not stop the rest
                                    // from loading.
                                    String[] savedcodes = keyvalue[1].Split('\x1D');
                                    // The lookup tree is rebuilt on each run from the measures for
                                    // the current stage, so codes absent from that list find no
                                    // node.
                                    DataTable measuresavailable = measures.Copy();
                                    measuresavailable.CaseSensitive = true;
                                    DataColumn[] keys = new DataColumn[1];
                                    DataColumn key = measuresavailable.Columns["CODE"];
                                    keys[0] = key;
                                    measuresavailable.PrimaryKey = keys;
                                    measuresavailable.TableName = "Available";
                                    UltraTree utrPerformanceByDivisionAvailable = new UltraTree();
                                    iCareUtilities.BuildTreeview(measuresavailable, utrPerformanceByDivisionAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                                    utrHospitalPerfMeasures.Nodes.Clear();

                                    // iMeasure restarts at zero on every call of this method.
                                    int iMeasure = 0;
                                    foreach (String savedcode in savedcodes)
                                    {
                                        // Quotes in the code are doubled so the filter expression
                                        // stays well formed.
                                        measurescopy.DefaultView.RowFilter = "CODE = '" + savedcode.Replace("'", "''") + "'";
                                        DataTable dt = measurescopy.DefaultView.ToTable();
                                        // Exactly one matching row is required before a node is
                                        // looked up.
                                        if (dt.Rows.Count == 1)
                                        {
                                            DataRow measurerow = dt.Rows[0];
                                            string nodekey = iCareUtilities.NodeKey(measurerow);
                                            // The node found in the lookup tree, not the data row,
                                            // is what gets copied.
                                            UltraTreeNode correspondingNode = utrPerformanceByDivisionAvailable.GetNodeByKey(nodekey);
                                            if (correspondingNode != null && correspondingNode.IsRootLevelNode == false)
                                            {
                                                iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrHospitalPerfMeasures, iMeasure);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Returning on an empty MLIST stops the pass, so entries that
                                    // follow MLIST are left unapplied.
                                    return;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // The hospital defaults match the providers defaults.
                this.radHospitalPerfMenuSet.Checked = true;
                this.cbHospitalPerfCore.Checked = true;
                this.cbHospitalPerfMenuSet.Checked = false;
                this.cbHospitalPerfPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Restores the performance-by-division tab from the APD preference set in the same
        /// two-pass order as the providers tab, including the E flag on the measures call.
        /// </summary>
        private void InitMUPerformanceByDivision()
        {
            DataTable measurescopy = new DataTable();
            DataTable measures = new DataTable();
            String parms = "";
            String rpccall;

            rpccall = "BQI GET MU PREFS^APD";
            DataTable userprefs = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_UserMUPerformanceByDivision");
            // Zero or several preference rows send control to the default flags in the else
            // branch.
            if (userprefs.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                String[] parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        // REPORT is read before anything else because the stage combo value is
                        // needed for the measures call.
                        switch (keyvalue[0].ToString())
                        {
                            case "REPORT":
                                if (keyvalue[1].ToString() != "")
                                {
                                    this.cbPerformanceByDivisionStage.SelectedValue = keyvalue[1].ToString();
                                }
                                break;
                        }
                    }
                }

                // When neither a saved REPORT nor the combo supplies a stage, the
                // current-performance call is asked for one.
                if (this.cbPerformanceByDivisionStage.SelectedValue.ToString() == "")
                {
                    rpccall = "BQI GET MU CURRENT PERF";
                    DataTable reportperiods = iCareDocumentManager.Current.RPMSDataTable(rpccall, "tmp_ReportingPeriod");

                    string reportname = string.Empty;
                    if (reportperiods.Rows.Count > 0)
                    {
                        DataRow reportperiodrow = reportperiods.Rows[0];
                        reportname = iCareUtilities.RowToValStr(reportperiodrow, "REPORT");
                        if (reportname != string.Empty)
                        {
                            this.cbPerformanceByDivisionStage.SelectedValue = reportname;
                        }
                    }
                }

                // The E flag and stage are used as on the providers tab; for a stage of R3 the
                // call is BQI GET MU MEASURES^E^R3.
                rpccall = "BQI GET MU MEASURES^E^" + this.cbPerformanceByDivisionStage.SelectedValue.ToString();
                measures = iCareDocumentManager.Current.RPMSDataTable(rpccall, "PerformanceByDivisionMeasures");

                // The same renaming lets BuildTreeview receive CODE, CATEGORY1 and DISPLAY_NAME.
                measures.Columns["ID"].ColumnName = "CODE";
                measures.Columns["TYPE"].ColumnName = "CATEGORY1";
                measures.Columns["NAME"].ColumnName = "DISPLAY_NAME";

                measures.Columns.Add("CATEGORY2");
                measures.Columns.Add("CATEGORY3");
                measures.AcceptChanges();
                measurescopy = measures.Copy();

                // PARMS is split again, and this time every key except REPORT is acted on.
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                parmentries = parms.Split('\x1C');
                foreach (String parmentry in parmentries)
                {
                    String[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        switch (keyvalue[0].ToString())
                        {
                            // Flag keys set their control to checked only for the exact value Y.
                            case "PREV":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbPerformanceByDivisionPrevious.Checked = true;
                                }
                                else
                                {
                                    this.cbPerformanceByDivisionPrevious.Checked = false;
                                }
                                break;
                            case "CORE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbPerformanceByDivisionCore.Checked = true;
                                }
                                else
                                {
                                    this.cbPerformanceByDivisionCore.Checked = false;
                                }
                                break;
                            case "MSM":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbPerformanceByDivisionMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.cbPerformanceByDivisionMenuSet.Checked = false;
                                }
                                break;
                            case "MENUSET":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radPerformanceByDivisionMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.radPerformanceByDivisionMenuSet.Checked = false;
                                }
                                break;
                            case "MEASURE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radPerformanceByDivisionMeasures.Checked = true;
                                }
                                else
                                {
                                    this.radPerformanceByDivisionMeasures.Checked = false;
                                }
                                break;
                            // MLIST restores the chosen measures into the division measures tree.
                            case "MLIST":
                                this.utrPerformanceByDivisionMeasures.SelectedNodes.Clear();
                                if (keyvalue[1].Length > 0)
                                {
                                    String[] savedcodes = keyvalue[1].Split('\x1D');
                                    // The lookup table copies the measures with CODE as a
                                    // case-sensitive primary key, so codes must be unique.
                                    DataTable measuresavailable = measures.Copy();
                                    measuresavailable.CaseSensitive = true;
                                    DataColumn[] keys = new DataColumn[1];
                                    DataColumn key = measuresavailable.Columns["CODE"];
                                    keys[0] = key;
                                    measuresavailable.PrimaryKey = keys;
                                    measuresavailable.TableName = "Available";
                                    // This is a fresh tree that is not added to the form here; it
                                    // only serves GetNodeByKey below.
                                    UltraTree utrPerformanceByDivisionAvailable = new UltraTree();
                                    iCareUtilities.BuildTreeview(measuresavailable, utrPerformanceByDivisionAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                                    utrPerformanceByDivisionMeasures.Nodes.Clear();

                                    int iMeasure = 0;
                                    foreach (String savedcode in savedcodes)
                                    {
                                        // Each saved code narrows the default view to that code,
                                        // and ToTable then returns just the matching rows.
                                        measurescopy.DefaultView.RowFilter = "CODE = '" + savedcode.Replace("'", "''") + "'";
                                        DataTable dt = measurescopy.DefaultView.ToTable();
                                        if (dt.Rows.Count == 1)
                                        {
                                            DataRow measurerow = dt.Rows[0];
                                            string nodekey = iCareUtilities.NodeKey(measurerow);
                                            UltraTreeNode correspondingNode = utrPerformanceByDivisionAvailable.GetNodeByKey(nodekey);
                                            // Root-level nodes are passed over, so only nested
                                            // nodes go to the visible tree.
                                            if (correspondingNode != null && correspondingNode.IsRootLevelNode == false)
                                            {
                                                iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrPerformanceByDivisionMeasures, iMeasure);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty list returns at once, leaving later entries
                                    // unapplied.
                                    return;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // These defaults for the division tab are identical to those of the other
                // performance tabs.
                this.radPerformanceByDivisionMenuSet.Checked = true;
                this.cbPerformanceByDivisionCore.Checked = true;
                this.cbPerformanceByDivisionMenuSet.Checked = false;
                this.cbPerformanceByDivisionPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Restores the clinical-quality-by-division tab from the ACD preference set. It fetches
        /// one measure list up front with a fixed E flag and no stage, so there is no REPORT pass.
        /// A single parse handles every key, including ALT for the alternate checkbox.
        /// </summary>
        private void InitMUCQMByDivision()
        {
            // load measures available
            String s = "BQI GET MU CQ MEASURES^E";
            // The measures are fetched before the preference call and regardless of its result,
            // because no stage value feeds this call.
            DataTable measures = iCareDocumentManager.Current.RPMSDataTable(s, "CQMByDivisionMeasures");

            // The columns are renamed and extended as on the performance tabs, so the shared tree
            // helpers can read the table.
            measures.Columns["ID"].ColumnName = "CODE";
            measures.Columns["TYPE"].ColumnName = "CATEGORY1";
            measures.Columns["NAME"].ColumnName = "DISPLAY_NAME";

            measures.Columns.Add("CATEGORY2");
            measures.Columns.Add("CATEGORY3");
            measures.AcceptChanges();
            // This copy is used for per-code filtering in the MLIST branch.
            DataTable measurescopy = measures.Copy();

            string parms = "";

            s = "";
            s = "BQI GET MU PREFS^ACD";
            // The ACD preference set is kept under its own table name.
            DataTable userprefs = iCareDocumentManager.Current.RPMSDataTable(s, "tmp_UserMUCQMByDivision");
            // Exactly one row is required; otherwise the five defaults in the else branch are set
            // and the fetched measures go unused.
            if (userprefs.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                // One pass is enough here because nothing in PARMS changes which measures were
                // loaded.
                string[] parmentries = parms.Split('\x1C');
                foreach (string parmentry in parmentries)
                {
                    // Pairs with anything other than two parts are skipped.
                    string[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        // A REPORT key, if present, matches no case and is ignored here.
                        switch (keyvalue[0].ToString())
                        {
                            case "PREV":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbCQMByDivisionPrevious.Checked = true;
                                }
                                else
                                {
                                    this.cbCQMByDivisionPrevious.Checked = false;
                                }
                                break;
                            case "CORE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbCQMByDivisionCore.Checked = true;
                                }
                                else
                                {
                                    this.cbCQMByDivisionCore.Checked = false;
                                }
                                break;
                            // ALT is read only on the two clinical-quality tabs; Y checks the
                            // alternate checkbox and anything else clears it.
                            case "ALT":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbCQMByDivisionAlternate.Checked = true;
                                }
                                else
                                {
                                    this.cbCQMByDivisionAlternate.Checked = false;
                                }
                                break;
                            case "MSM":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbCQMByDivisionMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.cbCQMByDivisionMenuSet.Checked = false;
                                }
                                break;
                            case "MENUSET":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radCQMByDivisionMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.radCQMByDivisionMenuSet.Checked = false;
                                }
                                break;
                            case "MEASURE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radCQMByDivisionMeasures.Checked = true;
                                }
                                else
                                {
                                    this.radCQMByDivisionMeasures.Checked = false;
                                }
                                break;
                            // The position of MLIST within PARMS matters: an empty MLIST returns
                            // at once, so keys that come after it are not applied.
                            case "MLIST":
                                this.utrCQMByDivisionMeasures.SelectedNodes.Clear();
                                if (keyvalue[1].Length > 0)
                                {
                                    // Codes are split on 0x1D and restored in the order they were
                                    // saved.
                                    string[] savedcodes = keyvalue[1].Split('\x1D');
                                    DataTable measuresavailable = measures.Copy();
                                    measuresavailable.CaseSensitive = true;
                                    DataColumn[] keys = new DataColumn[1];
                                    DataColumn key = measuresavailable.Columns["CODE"];
                                    keys[0] = key;
                                    measuresavailable.PrimaryKey = keys;
                                    measuresavailable.TableName = "Available";
                                    // The lookup tree is built from a keyed copy of the measures
                                    // and is not added to the form here.
                                    UltraTree utrCQMByDivisionAvailable = new UltraTree();
                                    iCareUtilities.BuildTreeview(measuresavailable, utrCQMByDivisionAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                                    utrCQMByDivisionMeasures.Nodes.Clear();

                                    int iMeasure = 0;
                                    foreach (string savedcode in savedcodes)
                                    {
                                        // Each code, with its quotes doubled, filters the copy;
                                        // for example A1 yields CODE = 'A1'.
                                        measurescopy.DefaultView.RowFilter = "CODE = '" + savedcode.Replace("'", "''") + "'";
                                        DataTable dt = measurescopy.DefaultView.ToTable();
                                        if (dt.Rows.Count == 1)
                                        {
                                            DataRow measurerow = dt.Rows[0];
                                            string nodekey = iCareUtilities.NodeKey(measurerow);
                                            UltraTreeNode correspondingNode = utrCQMByDivisionAvailable.GetNodeByKey(nodekey);
                                            if (correspondingNode != null && correspondingNode.IsRootLevelNode == false)
                                            {
                                                // Only non-root nodes whose code had exactly one
                                                // matching row reach this copy.
                                                iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrCQMByDivisionMeasures, iMeasure);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // The defaults add the alternate checkbox, cleared, to the four flags set on the
                // performance tabs.
                this.radCQMByDivisionMenuSet.Checked = true;
                this.cbCQMByDivisionCore.Checked = true;
                this.cbCQMByDivisionAlternate.Checked = false;
                this.cbCQMByDivisionMenuSet.Checked = false;
                this.cbCQMByDivisionPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Restores the providers clinical-quality tab from the PCQ preference set in the same
        /// single-pass order as InitMUCQMByDivision: the fixed measure list first, then every key,
        /// including ALT, in one loop.
        /// </summary>
        private void InitMUProvidersCQ()
        {
            // This is the same measure request as on the division clinical-quality tab, with no
            // stage appended.
            string s = "BQI GET MU CQ MEASURES^E";
            DataTable measures = iCareDocumentManager.Current.RPMSDataTable(s, "ProvidersCQMeasures");

            // The column renames give the table the CODE, CATEGORY1 and DISPLAY_NAME names passed
            // to BuildTreeview.
            measures.Columns["ID"].ColumnName = "CODE";
            measures.Columns["TYPE"].ColumnName = "CATEGORY1";
            measures.Columns["NAME"].ColumnName = "DISPLAY_NAME";

            measures.Columns.Add("CATEGORY2");
            measures.Columns.Add("CATEGORY3");
            measures.AcceptChanges();
            DataTable measurescopy = measures.Copy();

            string parms = "";

            s = "";
            s = "BQI GET MU PREFS^PCQ";
            DataTable userprefs = iCareDocumentManager.Current.RPMSDataTable(s, "tmp_UserMUProvidersCQ");
            // With zero or several preference rows, only the defaults below are set.
            if (userprefs.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(userprefs.Rows[0], "PARMS");
                // Entries are divided by 0x1C; for example PREV=N and ALT=Y give two entries that
                // clear Previous and check Alternate.
                string[] parmentries = parms.Split('\x1C');
                foreach (string parmentry in parmentries)
                {
                    string[] keyvalue = parmentry.Split('=');
                    if (keyvalue.Length == 2)
                    {
                        // Keys with no case, such as REPORT, are ignored.
                        switch (keyvalue[0].ToString())
                        {
                            case "PREV":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersCQPrevious.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersCQPrevious.Checked = false;
                                }
                                break;
                            case "CORE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersCQCore.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersCQCore.Checked = false;
                                }
                                break;
                            // ALT maps to the alternate checkbox only on this tab and on the
                            // division clinical-quality tab.
                            case "ALT":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersCQAlternate.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersCQAlternate.Checked = false;
                                }
                                break;
                            case "MSM":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.cbProvidersCQMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.cbProvidersCQMenuSet.Checked = false;
                                }
                                break;
                            case "MENUSET":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radProvidersCQMenuSet.Checked = true;
                                }
                                else
                                {
                                    this.radProvidersCQMenuSet.Checked = false;
                                }
                                break;
                            case "MEASURE":
                                if (keyvalue[1].ToString() == "Y")
                                {
                                    this.radProvidersCQMeasures.Checked = true;
                                }
                                else
                                {
                                    this.radProvidersCQMeasures.Checked = false;
                                }
                                break;
                            case "MLIST":
                                // The selection is cleared before the emptiness check, even when
                                // no codes follow.
                                this.utrProvidersCQMeasures.SelectedNodes.Clear();
                                if (keyvalue[1].Length > 0)
                                {
                                    string[] savedcodes = keyvalue[1].Split('\x1D');
                                    // This is a keyed, case-sensitive copy of the measures;
                                    // setting the key throws if a code repeats.
                                    DataTable measuresavailable = measures.Copy();
                                    measuresavailable.CaseSensitive = true;
                                    DataColumn[] keys = new DataColumn[1];
                                    DataColumn key = measuresavailable.Columns["CODE"];
                                    keys[0] = key;
                                    measuresavailable.PrimaryKey = keys;
                                    measuresavailable.TableName = "Available";
                                    UltraTree utrProvidersCQAvailable = new UltraTree();
                                    iCareUtilities.BuildTreeview(measuresavailable, utrProvidersCQAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                                    // The visible tree is emptied so it holds only the restored
                                    // measures.
                                    utrProvidersCQMeasures.Nodes.Clear();

                                    int iMeasure = 0;
                                    foreach (string savedcode in savedcodes)
                                    {
                                        measurescopy.DefaultView.RowFilter = "CODE = '" + savedcode.Replace("'", "''") + "'";
                                        DataTable dt = measurescopy.DefaultView.ToTable();
                                        // Codes with no match or with more than one match are
                                        // skipped without a message.
                                        if (dt.Rows.Count == 1)
                                        {
                                            DataRow measurerow = dt.Rows[0];
                                            string nodekey = iCareUtilities.NodeKey(measurerow);
                                            // The node is looked up in the lookup tree by the key
                                            // NodeKey builds from the row.
                                            UltraTreeNode correspondingNode = utrProvidersCQAvailable.GetNodeByKey(nodekey);
                                            if (correspondingNode != null && correspondingNode.IsRootLevelNode == false)
                                            {
                                                iMeasure = iCareUtilities.CopyChildNodes(correspondingNode, utrProvidersCQMeasures, iMeasure);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty MLIST ends the method, and later entries are not
                                    // applied.
                                    return;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // The defaults match the division clinical-quality tab: menu-set radio on, core
                // and previous checked, alternate and menu-set checkbox cleared.
                this.radProvidersCQMenuSet.Checked = true;
                this.cbProvidersCQCore.Checked = true;
                this.cbProvidersCQAlternate.Checked = false;
                this.cbProvidersCQMenuSet.Checked = false;
                this.cbProvidersCQPrevious.Checked = true;
            }
        }
    }
}
