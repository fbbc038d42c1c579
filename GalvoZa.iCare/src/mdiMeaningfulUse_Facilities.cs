using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {
        /// <summary>
        /// Fills the Performance by Division controls using two RPC round trips. The measure list
        /// is fetched first because the MLIST handler looks the saved codes up in it; the saved
        /// settings row is parsed second. Any control not named in the saved string keeps the reset
        /// value set at the top, so a saved string holding only CORE=Y leaves every other checkbox
        /// and radio button unchecked.
        /// </summary>
        private void RestorePerformanceByDivision()
        {
            /// <summary>
            /// Restore the paramters for Performance by Division
            /// </summary>

            // set available choices to default vaules
            this.cbPerformanceByDivisionPrevious.Checked = false;
            this.radPerformanceByDivisionMenuSet.Checked = false;
            this.cbPerformanceByDivisionCore.Checked = false;
            this.cbPerformanceByDivisionMenuSet.Checked = false;
            this.radPerformanceByDivisionMeasures.Checked = false;
            // Clearing the tree here means that a settings string with no MLIST entry leaves the
            // measure tree empty.
            this.utrPerformanceByDivisionMeasures.Nodes.Clear();
            System.Data.DataTable dtMeasures;

            // get list of all available measures
            string rpcGetMeasuresRequest = "BQI GET MU MEASURES^E^" + cbPerformanceByDivisionStage.SelectedValue.ToString();
            // The request built above embeds the stage combo's SelectedValue, so a stage must
            // already be selected; a null SelectedValue makes the ToString call throw before any
            // RPC is sent.
            dtMeasures = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "PerformanceByDivisionMeasures");
            // Renaming ID, TYPE and NAME to CODE, CATEGORY1 and DISPLAY_NAME gives the table the
            // column names that BuildTreeview, the CODE row filter and the save methods expect. If
            // the server table lacks any of the three original columns, the indexer returns null
            // and this line throws.
            dtMeasures.Columns["ID"].ColumnName = "CODE";
            dtMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            // measures only have three levels so the third will be empty
            dtMeasures.Columns.Add("CATEGORY2");
            // Adding CATEGORY2 and CATEGORY3 gives every row the three category columns that
            // BuildTreeview is handed; the existing rows hold no value in either new column.
            dtMeasures.Columns.Add("CATEGORY3");
            // AcceptChanges marks every row as unchanged, so both copies taken below start from
            // committed rows.
            dtMeasures.AcceptChanges();
            // This copy is the lookup table for the MLIST step. Its DefaultView.RowFilter is
            // rewritten for each saved code, while dtMeasures itself stays unfiltered as the
            // source of the keyed copy built there.
            System.Data.DataTable dtAvailablePerfByDivisionMeasures = dtMeasures.Copy();

            // restore current settings
            // get any saved settings
            string parms = "";
            // reset RPC call each time
            rpcGetMeasuresRequest = "";
            rpcGetMeasuresRequest = "BQI GET MU PREFS^APD";

            System.Data.DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "tmp_UserMUPerformanceByDivision");
            // Exactly one row means saved settings exist. Zero rows, or more than one, fall
            // through to the defaults in the else branch.
            if (dtResults.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(dtResults.Rows[0], "PARMS");
                // parse the delimited string into their individual component values
                string[] aParms = parms.Split(new char[] { '\u001C' });
                // Entries are applied in order, so if a key appears twice the later entry decides
                // the control state.
                foreach (string p in aParms)
                {
                    // each parameter is in the form of key=value
                    string[] aLine = p.Split(new char[] { '=' });
                    // Only entries that split into exactly two parts are used. An entry with no
                    // '=' gives one part; this includes the single empty entry that an empty PARMS
                    // string produces. A value that itself contains '=' gives three or more parts.
                    // Both kinds are skipped.
                    if (aLine.Length != 2) { continue; }
                    string key = aLine[0].ToString();
                    // Keys are matched case-sensitively, so an entry such as menuset=Y reaches the
                    // default branch and is ignored.
                    switch (key)
                    {
                        case "PREV":
                            // Only the exact value Y checks the box; N, a lowercase y or any other
                            // value unchecks it. The flag keys below all follow this same rule.
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbPerformanceByDivisionPrevious.Checked = true;
                            }
                            else
                            {
                                this.cbPerformanceByDivisionPrevious.Checked = false;
                            }
                            break;
                        case "MENUSET":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radPerformanceByDivisionMenuSet.Checked = true;
                            }
                            else
                            {
                                this.radPerformanceByDivisionMenuSet.Checked = false;
                            }
                            break;
                        case "CORE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbPerformanceByDivisionCore.Checked = true;
                            }
                            else
                            {
                                this.cbPerformanceByDivisionCore.Checked = false;
                            }
                            break;
                        case "MSM":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbPerformanceByDivisionMenuSet.Checked = true;
                            }
                            else
                            {
                                this.cbPerformanceByDivisionMenuSet.Checked = false;
                            }
                            break;
                        case "MEASURE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radPerformanceByDivisionMeasures.Checked = true;
                            }
                            else
                            {
                                this.radPerformanceByDivisionMeasures.Checked = false;
                            }
                            break;
                        case "REPORT":
                            // Any non-empty REPORT value is assigned to the stage combo's
                            // SelectedValue. An empty value leaves the current stage selection as
                            // it is.
                            if (aLine[1].ToString() != "")
                            {
                                this.cbPerformanceByDivisionStage.SelectedValue = aLine[1].ToString();
                            }
                            break;
                        case "MLIST":
                            // users specified specific measures
                            this.utrPerformanceByDivisionMeasures.SelectedNodes.Clear();
                            // the user had no entries or this is deselect all, build empty tree
                            if (aLine[1].Length == 0) { return; }
                            string[] aMList = aLine[1].Split(new char[] { '\u001D' });
                            // build the tree
                            DataTable dtAvailable = dtMeasures.Copy();
                            // The keyed copy is case-sensitive and uses CODE as its primary key,
                            // so codes that differ only in case stay distinct. A duplicate CODE in
                            // the server list makes the PrimaryKey assignment throw.
                            dtAvailable.CaseSensitive = true;
                            System.Data.DataColumn dcCode = dtAvailable.Columns["CODE"];
                            System.Data.DataColumn[] dcKey = new System.Data.DataColumn[1];
                            dcKey[0] = dcCode;
                            dtAvailable.PrimaryKey = dcKey;
                            dtAvailable.TableName = "Available";
                            // tr0 is never added to the form. It holds the full hierarchy built
                            // from the keyed copy so that saved codes can be found by node key and
                            // copied into the visible tree.
                            Infragistics.Win.UltraWinTree.UltraTree tr0 = new Infragistics.Win.UltraWinTree.UltraTree();
                            //build bind and expand tree
                            iCareUtilities.BuildTreeview(dtAvailable, tr0, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            // The visible tree is cleared again just before copying, so only the
                            // nodes copied in the loop below remain in it.
                            this.utrPerformanceByDivisionMeasures.Nodes.Clear();
                            // iMeasure starts at 0 for each MLIST entry. Each CopyChildNodes call
                            // receives the value returned by the previous call.
                            int iMeasure = 0;
                            foreach (string strM in aMList)
                            {
                                // Single quotes in a code are doubled before the code goes into
                                // the filter expression, so a code O'B becomes the literal 'O''B'
                                // and does not end the string early. The filter is an exact match
                                // on CODE.
                                dtAvailablePerfByDivisionMeasures.DefaultView.RowFilter = "CODE = '" + strM.Replace("'", "''") + "'";
                                System.Data.DataTable dtRow = dtAvailablePerfByDivisionMeasures.DefaultView.ToTable();
                                // A code that is missing from the current measure list, or listed
                                // more than once, yields a row count other than 1 and is skipped
                                // silently, so saved codes that no longer match drop out of the
                                // tree.
                                if (dtRow.Rows.Count == 1)
                                {
                                    System.Data.DataRow dr = dtRow.Rows[0];
                                    // The key is built from the row found in the lookup copy. It
                                    // has to equal the key BuildTreeview gave the node in tr0, or
                                    // GetNodeByKey finds nothing.
                                    string nodeKey = iCareUtilities.NodeKey(dr);
                                    Infragistics.Win.UltraWinTree.UltraTreeNode utn = tr0.GetNodeByKey(nodeKey);
                                    // A null result means no node has that key. Root-level nodes
                                    // are skipped as well, so only nodes below the top level of
                                    // tr0 are passed to CopyChildNodes.
                                    if (utn != null && !utn.IsRootLevelNode)
                                    {
                                        iMeasure = iCareUtilities.CopyChildNodes(utn, this.utrPerformanceByDivisionMeasures, iMeasure);
                                    }
                                }
                            }
                            break;
                        default:
                            // should support the addition of new paramters in future release
                            continue;
                    }
                }
            }
            else
            {
                // no params so use defaults
                this.radPerformanceByDivisionMenuSet.Checked = true;
                // The defaults check the MenuSet radio button, Core and Previous, and leave the
                // MenuSet checkbox unchecked. radPerformanceByDivisionMeasures keeps the false
                // value set at the top.
                this.cbPerformanceByDivisionCore.Checked = true;
                this.cbPerformanceByDivisionMenuSet.Checked = false;
                this.cbPerformanceByDivisionPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Follows the same two-request flow as RestorePerformanceByDivision, with three
        /// differences. The measure request carries no stage value. The saved string may also carry
        /// an ALT key for the Alternate checkbox. No REPORT key is recognised here, so a REPORT
        /// entry falls to the default branch.
        /// </summary>
        private void RestoreCQMByDivision()
        {
            /// <summary>
            /// Restore the settings for CQM by Division
            /// </summary>

            // set values to defaults
            this.cbCQMByDivisionPrevious.Checked = false;
            this.radCQMByDivisionMenuSet.Checked = false;
            this.cbCQMByDivisionCore.Checked = false;
            this.cbCQMByDivisionAlternate.Checked = false;
            this.cbCQMByDivisionMenuSet.Checked = false;
            this.radCQMByDivisionMeasures.Checked = false;
            this.utrCQMByDivisionMeasures.Nodes.Clear();
            System.Data.DataTable dtMeasures;

            // get list of all available measures
            string rpcGetMeasuresRequest = "BQI GET MU CQ MEASURES^E";
            // This request string is fixed, so the measure list does not depend on any combo
            // selection. The column renames below are needed for the same tree-building and CODE
            // lookups as in the other restore methods.
            dtMeasures = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "CQMByDivisionMeasures");
            dtMeasures.Columns["ID"].ColumnName = "CODE";
            dtMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            // measures only have three levels so the third will be empty
            dtMeasures.Columns.Add("CATEGORY2");
            dtMeasures.Columns.Add("CATEGORY3");
            dtMeasures.AcceptChanges();
            // Kept separate from dtMeasures so that the RowFilter changes made for each saved code
            // never touch the table that becomes the keyed tree source.
            System.Data.DataTable dtAvailableCQMByDivisionMeasures = dtMeasures.Copy();

            // restore current settings
            // get any saved settings
            string parms = "";
            // reset RPC call each time
            rpcGetMeasuresRequest = "";
            rpcGetMeasuresRequest = "BQI GET MU PREFS^ACD";

            System.Data.DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "tmp_UserMUCQMByDivision");
            // Exactly one settings row is required. Zero or several rows apply the defaults in the
            // else branch.
            if (dtResults.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(dtResults.Rows[0], "PARMS");
                // parse the delimited string into their individual component values
                string[] aParms = parms.Split(new char[] { '\u001C' });
                foreach (string p in aParms)
                {
                    // each parameter is in the form of key=value
                    string[] aLine = p.Split(new char[] { '=' });
                    // Entries that do not split into exactly two parts on '=' are skipped,
                    // including the lone empty entry produced by an empty PARMS string.
                    if (aLine.Length != 2) { continue; }
                    string key = aLine[0].ToString();
                    switch (key)
                    {
                        case "PREV":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbCQMByDivisionPrevious.Checked = true;
                            }
                            else
                            {
                                this.cbCQMByDivisionPrevious.Checked = false;
                            }
                            break;
                        case "MENUSET":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radCQMByDivisionMenuSet.Checked = true;
                            }
                            else
                            {
                                this.radCQMByDivisionMenuSet.Checked = false;
                            }
                            break;
                        case "CORE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbCQMByDivisionCore.Checked = true;
                            }
                            else
                            {
                                this.cbCQMByDivisionCore.Checked = false;
                            }
                            break;
                        case "ALT":
                            // Y checks cbCQMByDivisionAlternate and any other value unchecks it.
                            // Among the restore methods here, only this one and
                            // RestoreMUProvidersCQ read ALT.
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbCQMByDivisionAlternate.Checked = true;
                            }
                            else
                            {
                                this.cbCQMByDivisionAlternate.Checked = false;
                            }
                            break;
                        case "MSM":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbCQMByDivisionMenuSet.Checked = true;
                            }
                            else
                            {
                                this.cbCQMByDivisionMenuSet.Checked = false;
                            }
                            break;
                        case "MEASURE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radCQMByDivisionMeasures.Checked = true;
                            }
                            else
                            {
                                this.radCQMByDivisionMeasures.Checked = false;
                            }
                            break;
                        case "MLIST":
                            // users specified specific measures
                            this.utrCQMByDivisionMeasures.SelectedNodes.Clear();
                            // the user had no entries or this is deselect all, build empty tree
                            if (aLine[1].Length == 0) { return; }
                            string[] aMList = aLine[1].Split(new char[] { '\u001D' });
                            // build the tree
                            DataTable dtAvailable = dtMeasures.Copy();
                            // Case sensitivity and the CODE primary key work as in
                            // RestorePerformanceByDivision: duplicate codes from the server make
                            // the key assignment throw.
                            dtAvailable.CaseSensitive = true;
                            System.Data.DataColumn dcCode = dtAvailable.Columns["CODE"];
                            System.Data.DataColumn[] dcKey = new System.Data.DataColumn[1];
                            dcKey[0] = dcCode;
                            dtAvailable.PrimaryKey = dcKey;
                            dtAvailable.TableName = "Available";
                            Infragistics.Win.UltraWinTree.UltraTree tr0 = new Infragistics.Win.UltraWinTree.UltraTree();
                            //build bind and expand tree
                            iCareUtilities.BuildTreeview(dtAvailable, tr0, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            this.utrCQMByDivisionMeasures.Nodes.Clear();
                            // The counter starts at 0 and is threaded through every CopyChildNodes
                            // call for this MLIST entry.
                            int iMeasure = 0;
                            foreach (string strM in aMList)
                            {
                                // Doubling the apostrophes keeps a code that contains one inside
                                // the filter's string literal.
                                dtAvailableCQMByDivisionMeasures.DefaultView.RowFilter = "CODE = '" + strM.Replace("'", "''") + "'";
                                System.Data.DataTable dtRow = dtAvailableCQMByDivisionMeasures.DefaultView.ToTable();
                                if (dtRow.Rows.Count == 1)
                                {
                                    System.Data.DataRow dr = dtRow.Rows[0];
                                    string nodeKey = iCareUtilities.NodeKey(dr);
                                    Infragistics.Win.UltraWinTree.UltraTreeNode utn = tr0.GetNodeByKey(nodeKey);
                                    if (utn != null && !utn.IsRootLevelNode)
                                    {
                                        iMeasure = iCareUtilities.CopyChildNodes(utn, this.utrCQMByDivisionMeasures, iMeasure);
                                    }
                                }
                            }
                            break;
                        default:
                            // should support the addition of new paramters in future release
                            continue;
                    }
                }
            }
            else
            {
                // no params so use defaults
                this.radCQMByDivisionMenuSet.Checked = true;
                // The defaults match Performance by Division, with Alternate also left unchecked.
                // radCQMByDivisionMeasures keeps the false value set at the top.
                this.cbCQMByDivisionCore.Checked = true;
                this.cbCQMByDivisionAlternate.Checked = false;
                this.cbCQMByDivisionMenuSet.Checked = false;
                this.cbCQMByDivisionPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Restores the Providers CQ controls using the same measure request string as
        /// RestoreCQMByDivision and the same set of keys, with ALT handled and REPORT not handled.
        /// Only the settings request code, the table names and the controls written differ.
        /// </summary>
        private void RestoreMUProvidersCQ()
        {
            /// <summary>
            /// Restore the paramters for MU Providers Clinical Quality (CQ)
            /// </summary>

            // set all available values to defaults
            this.cbProvidersCQPrevious.Checked = false;
            this.radProvidersCQMenuSet.Checked = false;
            this.cbProvidersCQCore.Checked = false;
            this.cbProvidersCQAlternate.Checked = false;
            this.cbProvidersCQMenuSet.Checked = false;
            this.radProvidersCQMeasures.Checked = false;
            this.utrProvidersCQMeasures.Nodes.Clear();
            System.Data.DataTable dtMeasures;

            // get list of all available measures
            string rpcGetMeasuresRequest = "BQI GET MU CQ MEASURES^E";
            // The request string is the same one used in RestoreCQMByDivision; only the table name
            // passed with it differs.
            dtMeasures = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "ProvidersCQMeasures");
            dtMeasures.Columns["ID"].ColumnName = "CODE";
            dtMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            // measures only have three levels so the third will be empty
            dtMeasures.Columns.Add("CATEGORY2");
            dtMeasures.Columns.Add("CATEGORY3");
            dtMeasures.AcceptChanges();
            // dtAvailableFMListing is the filterable lookup copy for the saved MLIST codes in this
            // method.
            System.Data.DataTable dtAvailableFMListing = dtMeasures.Copy();

            // restore current settings
            // get any saved settings
            string parms = "";
            // reset RPC call each time
            rpcGetMeasuresRequest = "";
            rpcGetMeasuresRequest = "BQI GET MU PREFS^PCQ";

            System.Data.DataTable dtResults = iCareDocumentManager.Current.RPMSDataTable(rpcGetMeasuresRequest, "tmp_UserMUProvidersCQ");
            // A single settings row is parsed key by key; any other row count applies the defaults
            // below.
            if (dtResults.Rows.Count == 1)
            {
                parms = iCareUtilities.RowToValStr(dtResults.Rows[0], "PARMS");
                // parse the delimited string into their individual component values
                string[] aParms = parms.Split(new char[] { '\u001C' });
                foreach (string p in aParms)
                {
                    // each parameter is in the form of key=value
                    string[] aLine = p.Split(new char[] { '=' });
                    if (aLine.Length != 2) { continue; }
                    string key = aLine[0].ToString();
                    switch (key)
                    {
                        case "PREV":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbProvidersCQPrevious.Checked = true;
                            }
                            else
                            {
                                this.cbProvidersCQPrevious.Checked = false;
                            }
                            break;
                        case "MENUSET":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radProvidersCQMenuSet.Checked = true;
                            }
                            else
                            {
                                this.radProvidersCQMenuSet.Checked = false;
                            }
                            break;
                        case "CORE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbProvidersCQCore.Checked = true;
                            }
                            else
                            {
                                this.cbProvidersCQCore.Checked = false;
                            }
                            break;
                        case "ALT":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbProvidersCQAlternate.Checked = true;
                            }
                            else
                            {
                                this.cbProvidersCQAlternate.Checked = false;
                            }
                            break;
                        case "MSM":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.cbProvidersCQMenuSet.Checked = true;
                            }
                            else
                            {
                                this.cbProvidersCQMenuSet.Checked = false;
                            }
                            break;
                        case "MEASURE":
                            if (aLine[1].ToString() == "Y")
                            {
                                this.radProvidersCQMeasures.Checked = true;
                            }
                            else
                            {
                                this.radProvidersCQMeasures.Checked = false;
                            }
                            break;
                        case "MLIST":
                            // users specified specific measures
                            this.utrProvidersCQMeasures.SelectedNodes.Clear();
                            // the user had no entries or this is deselect all, build empty tree
                            if (aLine[1].Length == 0) { return; }
                            // The MLIST value is split into codes in saved order, which is the
                            // order in which CopyChildNodes is called for them.
                            string[] aMList = aLine[1].Split(new char[] { '\u001D' });
                            // build the tree
                            DataTable dtAvailable = dtMeasures.Copy();
                            dtAvailable.CaseSensitive = true;
                            System.Data.DataColumn dcCode = dtAvailable.Columns["CODE"];
                            System.Data.DataColumn[] dcKey = new System.Data.DataColumn[1];
                            dcKey[0] = dcCode;
                            dtAvailable.PrimaryKey = dcKey;
                            dtAvailable.TableName = "Available";
                            // Off-screen tree holding the full hierarchy built from the keyed
                            // copy; saved codes are located in it by node key.
                            Infragistics.Win.UltraWinTree.UltraTree tr0 = new Infragistics.Win.UltraWinTree.UltraTree();
                            //build bind and expand tree
                            iCareUtilities.BuildTreeview(dtAvailable, tr0, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            this.utrProvidersCQMeasures.Nodes.Clear();
                            int iMeasure = 0;
                            foreach (string strM in aMList)
                            {
                                // Exact-match filter with doubled single quotes. A code with zero
                                // or several matches is skipped.
                                dtAvailableFMListing.DefaultView.RowFilter = "CODE = '" + strM.Replace("'", "''") + "'";
                                System.Data.DataTable dtRow = dtAvailableFMListing.DefaultView.ToTable();
                                if (dtRow.Rows.Count == 1)
                                {
                                    System.Data.DataRow dr = dtRow.Rows[0];
                                    string nodeKey = iCareUtilities.NodeKey(dr);
                                    Infragistics.Win.UltraWinTree.UltraTreeNode utn = tr0.GetNodeByKey(nodeKey);
                                    if (utn != null && !utn.IsRootLevelNode)
                                    {
                                        iMeasure = iCareUtilities.CopyChildNodes(utn, this.utrProvidersCQMeasures, iMeasure);
                                    }
                                }
                            }
                            break;
                        default:
                            // should support the addition of new paramters in future release
                            continue;
                    }
                }
            }
            else
            {
                // use default vaules
                this.radProvidersCQMenuSet.Checked = true;
                // The defaults check the MenuSet radio button, Core and Previous, and leave
                // Alternate and the MenuSet checkbox unchecked.
                this.cbProvidersCQCore.Checked = true;
                this.cbProvidersCQAlternate.Checked = false;
                this.cbProvidersCQMenuSet.Checked = false;
                this.cbProvidersCQPrevious.Checked = true;
            }
        }

        private void SaveMUProvidersPerformance()
        {
            /// <summary>
            /// Save the paramters for Providers Performance
            /// </summary>
            DataTable dtRPCResults;
            DataRow dtrResults;
            int iError;
            string rpcPrefsSetupRequest = "";

            StringBuilder sbParms = new StringBuilder();
            if (this.radProvidersPerformanceMenuSet.Checked == true)
            {
                sbParms.Append("MENUSET=Y");
            }
            else
            {
                sbParms.Append("MENUSET=N");
            }
            // Core
            if (this.cbProvidersPerformanceCore.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=N");
            }
            // Menu Set
            if (this.cbProvidersPerformanceMenuSet.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=N");
            }
            // Measures
            if (this.radProvidersPerformanceMeasures.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=N");
            }
            // report stage
            if (this.cbProvidersPerformanceStage.SelectedIndex != -1)
            {
                // Reached only when a stage is selected; SelectedIndex -1 leaves out the REPORT
                // key entirely. SelectedValue is joined by string concatenation, so a null value
                // would write REPORT= with nothing after it.
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("REPORT=" + this.cbProvidersPerformanceStage.SelectedValue);
            }
            // list of measures to use
            if (this.radProvidersPerformanceMeasures.Checked == true)
            {
                // MLIST is written only when the Measures radio button is checked. With the
                // MenuSet radio button checked, the tree contents are not saved.
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                string strList = "MLIST=";
                if (this.utrProvidersPerformanceMeasures.Nodes.Count > 0)
                {
                    // need to save only the first level of the measure list
                    for (int i = 0; i < this.utrProvidersPerformanceMeasures.Nodes.Count; i++)
                    {
                        // Each top-level node's DataKey must hold a DataRow with a CODE column;
                        // any other object makes this cast throw InvalidCastException.
                        DataRow dr = (DataRow)this.utrProvidersPerformanceMeasures.Nodes[i].DataKey;
                        if (strList == "MLIST=")
                        {
                            strList += iCareUtilities.RowToValStr(dr, "CODE");
                        }
                        else
                        {
                            strList += "\u001D" + iCareUtilities.RowToValStr(dr, "CODE");
                        }
                    }
                    sbParms.Append(strList);
                }
            }
            // PREV is the last entry written, whatever the other settings are.
            if (this.cbProvidersPerformancePrevious.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=N");
            }
            rpcPrefsSetupRequest = "BQI SET MU PREFS^P^" + sbParms.ToString();

            try
            {
                // The full request, settings string included, is written to the debug log before
                // the call.
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, Provider Performance with RPC call: " + rpcPrefsSetupRequest);
                dtRPCResults = iCareDocumentManager.Current.RPMSDataTable(rpcPrefsSetupRequest, "tmp_Events");
                // Debug.Assert checks for a single-row reply only in debug builds. In other builds
                // an empty reply throws at Rows[0]. The catch below rethrows that exception,
                // because its message does not start with the RPC prefix.
                System.Diagnostics.Debug.Assert(dtRPCResults.Rows.Count == 1);
                dtrResults = dtRPCResults.Rows[0];
                // RESULT is unboxed directly to int, so the column must hold a boxed Int32. A
                // value of 1 counts as success; any other value shows the error box and the save
                // is not retried.
                iError = (int)dtrResults["RESULT"];
                if (iError != 1)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // error trap for session timeout
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    // The prefix RPC Call Failed: is 16 characters long, so Substring(16) shows
                    // only the text after it, including any leading space. The method then returns
                    // without rethrowing.
                    string parmErrMsg = ex.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                // error trap for connection timeout
                if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    // Handles the same prefix when it appears on the inner exception instead of
                    // the outer one.
                    string parmErrMsg = ex.InnerException.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                else
                {
                    // Any exception whose outer and inner messages both lack the prefix goes up to
                    // the caller with its original stack trace.
                    throw;
                }

            }
        }

        /// <summary>
        /// Builds the Hospital Performance settings string with the same key order and separator
        /// rules as SaveMUProvidersPerformance, but reads the HospitalPerf controls and sends the
        /// string with request code H.
        /// </summary>
        private void SaveMUHospitalPerformance()
        {
            /// <summary>
            /// Save the paramters for MU Hospital Performance Mops
            /// </summary>
            DataTable dtRPCResults;
            DataRow dtrResults;
            int iError;
            string rpcPrefsSetupRequest = "";

            StringBuilder sbParms = new StringBuilder();
            // MENUSET is written first and unconditionally, so every separator check that follows
            // finds text already in the builder.
            if (this.radHospitalPerfMenuSet.Checked == true)
            {
                sbParms.Append("MENUSET=Y");
            }
            else
            {
                sbParms.Append("MENUSET=N");
            }
            // Core
            if (this.cbHospitalPerfCore.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=N");
            }
            // Menu Set
            if (this.cbHospitalPerfMenuSet.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=N");
            }
            // Measures
            if (this.radHospitalPerfMeasures.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=N");
            }
            // report stage
            if (this.cbHospitalPerfStage.SelectedIndex != -1)
            {
                // Reached only when a hospital stage is selected. Otherwise no REPORT entry is
                // written.
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("REPORT=" + this.cbHospitalPerfStage.SelectedValue);
            }
            // list of measures to use
            if (this.radHospitalPerfMeasures.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                string strList = "MLIST=";
                if (this.utrHospitalPerfMeasures.Nodes.Count > 0)
                {
                    // need to save only the first level of the measure list
                    for (int i = 0; i < this.utrHospitalPerfMeasures.Nodes.Count; i++)
                    {
                        // Only top-level nodes are read. Each node's DataKey is cast to DataRow
                        // and its CODE value is appended.
                        DataRow dr = (DataRow)this.utrHospitalPerfMeasures.Nodes[i].DataKey;
                        if (strList == "MLIST=")
                        {
                            strList += iCareUtilities.RowToValStr(dr, "CODE");
                        }
                        else
                        {
                            strList += "\u001D" + iCareUtilities.RowToValStr(dr, "CODE");
                        }
                    }
                    sbParms.Append(strList);
                }
            }
            if (this.cbHospitalPerfPrevious.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=N");
            }
            rpcPrefsSetupRequest = "BQI SET MU PREFS^H^" + sbParms.ToString();

            try
            {
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, Hospital Performance with RPC call: " + rpcPrefsSetupRequest);
                dtRPCResults = iCareDocumentManager.Current.RPMSDataTable(rpcPrefsSetupRequest, "tmp_Events");
                System.Diagnostics.Debug.Assert(dtRPCResults.Rows.Count == 1);
                dtrResults = dtRPCResults.Rows[0];
                // Only a RESULT of 1 counts as success. Any other value shows the error message
                // with this form as its owner.
                iError = (int)dtrResults["RESULT"];
                if (iError != 1)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // error trap for session timeout
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    // Strips the 16-character RPC Call Failed: prefix before showing the message,
                    // then returns without rethrowing.
                    string parmErrMsg = ex.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                // error trap for connection timeout
                if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    string parmErrMsg = ex.InnerException.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                else
                {
                    throw;
                }

            }
        }

        /// <summary>
        /// Builds the CQM by Division settings string and sends it with code ACD, the same code
        /// RestoreCQMByDivision uses when reading. Every key written here (MENUSET, CORE, ALT, MSM,
        /// MEASURE, MLIST and PREV) is one that method recognises. No REPORT key is written.
        /// </summary>
        private void SaveCQMByDivision()
        {
            /// <summary>
            /// Save the paramters for CQM by Division
            /// </summary>
            DataTable dtRPCResults;
            DataRow dtrResults;
            int iError;
            string rpcPrefsSetupRequest = "";

            StringBuilder sbParms = new StringBuilder();
            if (this.radCQMByDivisionMenuSet.Checked == true)
            {
                sbParms.Append("MENUSET=Y");
            }
            else
            {
                sbParms.Append("MENUSET=N");
            }
            // Core
            if (this.cbCQMByDivisionCore.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("CORE=N");
            }
            // Alternate
            if (this.cbCQMByDivisionAlternate.Checked == true)
            {
                // ALT sits between CORE and MSM. The restore methods match entries by key rather
                // than by position.
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("ALT=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("ALT=N");
            }
            // Menu Set
            if (this.cbCQMByDivisionMenuSet.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MSM=N");
            }
            // Measures
            if (this.radCQMByDivisionMeasures.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("MEASURE=N");
            }
            // list of measures to use
            if (this.radCQMByDivisionMeasures.Checked == true)
            {
                // MLIST follows MEASURE directly because no REPORT entry is written between them
                // here.
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                string strList = "MLIST=";
                if (this.utrCQMByDivisionMeasures.Nodes.Count > 0)
                {
                    // need to save only the first level of the measure list
                    for (int i = 0; i < this.utrCQMByDivisionMeasures.Nodes.Count; i++)
                    {
                        DataRow dr = (DataRow)this.utrCQMByDivisionMeasures.Nodes[i].DataKey;
                        if (strList == "MLIST=")
                        {
                            strList += iCareUtilities.RowToValStr(dr, "CODE");
                        }
                        else
                        {
                            strList += "\u001D" + iCareUtilities.RowToValStr(dr, "CODE");
                        }
                    }
                    sbParms.Append(strList);
                }
            }
            if (this.cbCQMByDivisionPrevious.Checked == true)
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=Y");
            }
            else
            {
                if (sbParms.ToString() != "")
                {
                    sbParms.Append('\u001C');
                }
                sbParms.Append("PREV=N");
            }
            rpcPrefsSetupRequest = "BQI SET MU PREFS^ACD^" + sbParms.ToString();

            try
            {
                iCareUtilities.UpdateDebugLogText("Saving User Preferences, MU, CQM By Division with RPC call: " + rpcPrefsSetupRequest);
                dtRPCResults = iCareDocumentManager.Current.RPMSDataTable(rpcPrefsSetupRequest, "tmp_Events");
                System.Diagnostics.Debug.Assert(dtRPCResults.Rows.Count == 1);
                dtrResults = dtRPCResults.Rows[0];
                iError = (int)dtrResults["RESULT"];
                // Any RESULT other than 1 shows the error box; the settings are not resent.
                if (iError != 1)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // error trap for session timeout
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    // Removes the 16-character prefix from the outer message, shows the rest, and
                    // ends the method.
                    string parmErrMsg = ex.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                // error trap for connection timeout
                if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    string parmErrMsg = ex.InnerException.Message.Substring(16);
                    System.Windows.Forms.MessageBox.Show(parmErrMsg);
                    return;
                }
                else
                {
                    // Exceptions without the prefix on either the outer or the inner message are
                    // rethrown unchanged to the caller.
                    throw;
                }

            }
        }
    }
}
