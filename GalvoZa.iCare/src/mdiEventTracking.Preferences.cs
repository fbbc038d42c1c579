/*
 * Restores the planned, queued and tracked event tabs from stored preferences, opens patient
 * records for selected grid rows, and builds a mail merge export window. Each Restore method
 * fetches the user's event tracking preferences through an RPC and keeps the one row whose TYPE
 * matches its tab. It splits that row's PARMS string into KEY=VALUE entries and applies each entry
 * to the tab's combos, radio buttons and list boxes. The dsEventTracking dataset is shared state:
 * lookup tables and the "Selected..." tables are added once and then cleared and refilled on later
 * calls. Within a PARMS string, a COMMTYP entry has to come before COMM, because COMM reads the
 * table name that COMMTYP sets.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for mdiEventTracking.
    /// </summary>
    public partial class mdiEventTracking : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the Planned Events filter panel: the help box state, the community type, the
        /// selected communities or community taxonomies, the selected categories and the time
        /// frame. Keys that are unknown or absent leave their controls as they are, apart from the
        /// community list and radio button, which are reset first.
        /// </summary>
        private void RestorePlannedEventsPreferences()
        {
            // The list and radio button are reset before parsing, so a string with no COMM or
            // COMMTX entry leaves an empty community list with by-name selection.
            lbPlannedEventsCommunity.DataSource = null;
            radPlannedCommunityByName.Checked = true;

            string strParms = String.Empty;
            string strRPS = String.Empty;
            // strCommType is declared outside the loop so that the value set by a COMMTYP entry is
            // still there when a later COMM entry in the same string is handled.
            string strCommType = String.Empty;

            // ********** Get user help preference. **********
            strRPS = "BQI GET USER PREFS";
            // Only the first row of the user preferences table is read; if it has no rows, the
            // help box keeps its current state.
            DataTable tableUserPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPS, "tmp_UserPrefs");
            if (tableUserPrefs.Rows.Count > 0)
            {
                System.Data.DataRow dataRow = tableUserPrefs.Rows[0];
                // The planned help box is expanded only when FOLLOWUP_TIP is exactly "S". Any
                // other value, including an empty one, collapses it.
                uegbPlannedHelp.Expanded = (iCareUtilities.RowToValStr(dataRow,"FOLLOWUP_TIP") == "S");
            }
            

            // ********** Get user events tracking preferences. **********
            strRPS = "BTPW GET CMET PREFS";
            DataTable tableUserEventTrackingPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPS, "tmp_UserEventTrackingPrefs");
            // Preference rows for every tab come back in one table, and the TYPE column tells them
            // apart; 'P' keeps the planned row. ToTable copies the filtered view into a new table,
            // so the filter on the shared DefaultView does not limit what dataTable holds.
            tableUserEventTrackingPrefs.DefaultView.RowFilter = "TYPE = 'P'";
            DataTable dataTable = tableUserEventTrackingPrefs.DefaultView.ToTable();
            // PARMS is read only when exactly one 'P' row exists. With zero or several rows
            // strParms stays empty and no preference is applied.
            if (dataTable.Rows.Count ==1)
                strParms = iCareUtilities.RowToValStr(dataTable.Rows[0], "PARMS");
            // Entries are separated by the 0x1C character. For example, "COMMTYP=A", 0x1C,
            // "TMFRAME=30" gives two entries. An empty strParms splits into one empty string,
            // which the length check below skips.
            foreach(string strParm in strParms.Split(new char[]{(char)0x1C}))
            {
                string[] strParmParts = strParm.Split(new char[]{'='});
                // Only entries that split into exactly one key and one value are used. An entry
                // with no '=' or with a second '=' inside its value is skipped.
                if(strParmParts.Length == 2)
                {
                    switch (strParmParts[0].ToString())
                    {
                        // "A" selects the AllCommunities lookup table, and any other value selects
                        // Communities. That name is later used both as the dsEventTracking table
                        // name and as the name passed to RPMSGetGlobalTable.
                        case "COMMTYP":
                            if (strParmParts[1].ToString() == "A")
                                strCommType = "AllCommunities";
                            else
                                strCommType = "Communities";
                            // The "Initializing" Tag stays on the combo only while this loop
                            // changes SelectedIndex, which raises the combo's selection-change
                            // events. It is set back to null straight after.
                            cboPlannedCommunityType.Tag = "Initializing";
                            // Every item whose bound row has a TABLE value equal to strCommType is
                            // selected in turn, so the last match wins; with no match the
                            // selection does not change.
                            for (int i = 0; i < cboPlannedCommunityType.Items.Count; i++)
                            {
                                if (((System.Data.DataRowView)cboPlannedCommunityType.Items[i])["TABLE"].ToString() == strCommType)
                                    cboPlannedCommunityType.SelectedIndex = i;
                            }
                            cboPlannedCommunityType.Tag = null;
                            break;
                        // The value lists community IDs separated by 0x1D. Matching rows from the
                        // community lookup table are copied into SelectedPlannedCommunity, which
                        // the list box then shows.
                        case "COMM":
                            radPlannedCommunityByName.Checked = true;
                            // The global lookup table is copied into the dataset only once, on
                            // first use; later calls reuse the copy already in dsEventTracking.
                            if (!dsEventTracking.Tables.Contains(strCommType))
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strCommType).Copy());
                            // The selection table is made as an empty Clone of the lookup table,
                            // so it has the same columns and key. If it already exists it is
                            // cleared instead, so IDs from an earlier restore do not remain.
                            if (!dsEventTracking.Tables.Contains("SelectedPlannedCommunity"))
                            {
                                DataTable tableSelectedPlannedCommunity = dsEventTracking.Tables[strCommType].Clone();
                                tableSelectedPlannedCommunity.TableName = "SelectedPlannedCommunity";
                                dsEventTracking.Tables.Add(tableSelectedPlannedCommunity);
                            }
                            else
                                dsEventTracking.Tables["SelectedPlannedCommunity"].Clear();
                            // A trailing or doubled 0x1D separator produces empty IDs, which are
                            // skipped.
                            foreach (string strCommId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommId.ToString() != "")
                                {
                                    // Rows.Find searches by the lookup table's primary key, so the
                                    // copied table must have one. An ID with no matching row is
                                    // dropped without any message.
                                    DataRow drCommunity = dsEventTracking.Tables[strCommType].Rows.Find(strCommId.ToString());
                                    if (drCommunity != null)
                                        dsEventTracking.Tables["SelectedPlannedCommunity"].ImportRow(drCommunity);
                                }
                            }
                            // DisplayMember and ValueMember are set before DataSource, so the list
                            // box binds to Column1 for its text and IEN for its values in a single
                            // step.
                            lbPlannedEventsCommunity.DisplayMember = "Column1";
                            lbPlannedEventsCommunity.ValueMember = "IEN";
                            lbPlannedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedPlannedCommunity"].DefaultView;
                            // Binding a data source can leave the first item selected;
                            // ClearSelected removes that selection so the restored list shows
                            // nothing highlighted.
                            lbPlannedEventsCommunity.ClearSelected();
                            // The create-taxonomy button is enabled only when more than one
                            // community was restored. With zero or one it is left in whatever
                            // state it already had.
                            if (dsEventTracking.Tables["SelectedPlannedCommunity"].Rows.Count > 1)
                                ubtnPlannedCreateTax.Enabled = true;
                            break;
                        case "COMMTX":
                            // Follows the same steps as COMM, but uses the CommunityTaxonomies
                            // lookup and the SelectedPlannedCommunityTaxonomy table. It does not
                            // change the create-taxonomy button.
                            radPlannedCommunityByTaxonomy.Checked = true;
                            if (!dsEventTracking.Tables.Contains("CommunityTaxonomies"))
                            {
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies").Copy());
                                // The sort order applies only to the lookup table's DefaultView.
                                // It does not affect Rows.Find below, which looks rows up by key.
                                dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedPlannedCommunityTaxonomy"))
                            {
                                DataTable tableSelectedPlannedCommunityTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                                tableSelectedPlannedCommunityTaxonomy.TableName = "SelectedPlannedCommunityTaxonomy";
                                dsEventTracking.Tables.Add(tableSelectedPlannedCommunityTaxonomy);
                            }
                            else
                                dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].Clear();
                            foreach (string strCommTaxId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommTaxId.ToString() != "")
                                {
                                    DataRow drCommTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(strCommTaxId.ToString());
                                    if (drCommTaxonomy != null)
                                        dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].ImportRow(drCommTaxonomy);


                                }
                            }
                            // Switching DisplayMember to COMM_TAX_NAME means the same list box now
                            // shows taxonomy names rather than community names.
                            lbPlannedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbPlannedEventsCommunity.ValueMember = "IEN";
                            lbPlannedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedPlannedCommunityTaxonomy"].DefaultView;
                            lbPlannedEventsCommunity.ClearSelected();
                            break;
                        case "CAT":
                            // The category list is unbound before its backing table is cleared and
                            // refilled, and it is bound again at the end of this case.
                            lbPlannedCategory.DataSource = null;
                            if (!dsEventTracking.Tables.Contains("EventsCategory"))
                            {
                                // EventsCategory is copied from the global table once and sorted
                                // by Column1 for display; later calls reuse it.
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory").Copy());
                                dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedPlannedCategory"))
                            {
                                DataTable tableSelectediCareEventCategory = dsEventTracking.Tables["EventsCategory"].Clone();
                                tableSelectediCareEventCategory.TableName = "SelectedPlannedCategory";
                                dsEventTracking.Tables.Add(tableSelectediCareEventCategory);
                            }
                            else
                                dsEventTracking.Tables["SelectedPlannedCategory"].Clear();
                            foreach (string strCategory in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCategory.ToString() != "")
                                {
                                    // Category IDs go through Rows.Find on the EventsCategory key,
                                    // and IDs that are not found are left out of
                                    // SelectedPlannedCategory.
                                    DataRow drCategory = dsEventTracking.Tables["EventsCategory"].Rows.Find(strCategory.ToString());
                                    if (drCategory != null)
                                        dsEventTracking.Tables["SelectedPlannedCategory"].ImportRow(drCategory);


                                }
                            }
                            lbPlannedCategory.DisplayMember = "Column1";
                            lbPlannedCategory.ValueMember = "IEN";
                            lbPlannedCategory.DataSource = dsEventTracking.Tables["SelectedPlannedCategory"].DefaultView;
                            lbPlannedCategory.ClearSelected();
                            break;
                        case "TMFRAME":
                            // The stored time frame is applied through SelectedValue, so it has to
                            // match a value in the combo's bound list.
                            cboPlannedEventsTimeFrame.SelectedValue = strParmParts[1].ToString();
                            break;
                    }
                }
            }
                
        }
        /// <summary>
        /// Restores the Queued Events panel in the same way as the planned one, using the 'Q'
        /// preference row. Unlike the planned panel it reads no help preference, and it also
        /// handles a STATUS key. The community list box shares its backing tables with no other
        /// tab, because its selection tables are named SelectedQueued....
        /// </summary>
        private void RestoreQueuedEventsPreferences()
        {
            lbQueuedEventsCommunity.DataSource = null;
            // ClearSelected is called after the list box is unbound, so no selection from the
            // earlier binding remains.
            lbQueuedEventsCommunity.ClearSelected();
            radQueuedCommunitybyName.Checked = true;
            string strParms = String.Empty;
            string strRPS = String.Empty;
            string strCommType = String.Empty;

            // ********** Get user events tracking preferences. **********
            strRPS = "BTPW GET CMET PREFS";
            DataTable tableUserEventTrackingPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPS, "tmp_UserEventTrackingPrefs");
            // 'Q' picks the queued tab's row out of the shared preferences table. As with the
            // planned tab, exactly one such row is needed before PARMS is read.
            tableUserEventTrackingPrefs.DefaultView.RowFilter = "TYPE = 'Q'";
            DataTable dataTable = tableUserEventTrackingPrefs.DefaultView.ToTable();
            if (dataTable.Rows.Count == 1)
                strParms = iCareUtilities.RowToValStr(dataTable.Rows[0], "PARMS");
            // Entries are separated by 0x1C and split into KEY=VALUE pairs. Only pairs with
            // exactly two parts reach the switch.
            foreach (string strParm in strParms.Split(new char[] { (char)0x1C }))
            {
                string[] strParmParts = strParm.Split(new char[] { '=' });
                if (strParmParts.Length == 2)
                {
                    switch (strParmParts[0].ToString())
                    {
                        case "COMMTYP":
                            // "A" selects AllCommunities and any other value selects Communities.
                            // A later COMM entry uses this name to find its lookup table.
                            if (strParmParts[1].ToString() == "A")
                                strCommType = "AllCommunities";
                            else
                                strCommType = "Communities";
                            // The marker Tag is set only while the loop selects the matching
                            // community type, and cleared once the loop ends.
                            cboQueuedCommunityType.Tag = "Initializing";
                            for (int i = 0; i < cboQueuedCommunityType.Items.Count; i++)
                            {
                                if (((System.Data.DataRowView)cboQueuedCommunityType.Items[i])["TABLE"].ToString() == strCommType)
                                    cboQueuedCommunityType.SelectedIndex = i;
                            }
                            cboQueuedCommunityType.Tag = null;
                            break;
                        case "STATUS":
                            // STATUS is specific to the queued tab; its value is applied through
                            // SelectedValue on the status combo.
                            cboQueuedEventsStatus.SelectedValue = strParmParts[1].ToString();
                            break;
                        case "COMM":
                            radQueuedCommunitybyName.Checked = true;
                            // A COMM entry that comes before any COMMTYP entry would find
                            // strCommType still empty here, so the order of entries in PARMS
                            // matters.
                            if (!dsEventTracking.Tables.Contains(strCommType))
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strCommType).Copy());
                            if (!dsEventTracking.Tables.Contains("SelectedQueuedCommunity"))
                            {
                                // The selection table copies the schema and primary key of the
                                // lookup table but none of its rows. Rows are then imported only
                                // for the IDs listed in the preference.
                                DataTable tableSelectedQueuedCommunity = dsEventTracking.Tables[strCommType].Clone();
                                tableSelectedQueuedCommunity.TableName = "SelectedQueuedCommunity";
                                dsEventTracking.Tables.Add(tableSelectedQueuedCommunity);
                            }
                            else
                                dsEventTracking.Tables["SelectedQueuedCommunity"].Clear();
                            // IDs are separated by 0x1D, and empty pieces from extra separators
                            // are ignored.
                            foreach (string strCommId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommId.ToString() != "")
                                {
                                    DataRow drCommunity = dsEventTracking.Tables[strCommType].Rows.Find(strCommId.ToString());
                                    if (drCommunity != null)
                                        dsEventTracking.Tables["SelectedQueuedCommunity"].ImportRow(drCommunity);
                                }
                            }
                            lbQueuedEventsCommunity.DisplayMember = "Column1";
                            lbQueuedEventsCommunity.ValueMember = "IEN";
                            lbQueuedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedQueuedCommunity"].DefaultView;
                            lbQueuedEventsCommunity.ClearSelected();
                            // The queued create button is enabled only when more than one
                            // community row was imported.
                            if (dsEventTracking.Tables["SelectedQueuedCommunity"].Rows.Count > 1)
                                ubtnQueuedEventsCreate.Enabled = true;
                            break;
                        case "COMMTX":
                            // Restores the taxonomy selection into
                            // SelectedQueuedCommunityTaxonomy. The CommunityTaxonomies lookup it
                            // reads from is the same dataset table the other tabs use.
                            radQueuedCommunityByTaxonomy.Checked = true;
                            if (!dsEventTracking.Tables.Contains("CommunityTaxonomies"))
                            {
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies").Copy());
                                dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedQueuedCommunityTaxonomy"))
                            {
                                DataTable tableSelectedQueuedCommunityTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                                tableSelectedQueuedCommunityTaxonomy.TableName = "SelectedQueuedCommunityTaxonomy";
                                dsEventTracking.Tables.Add(tableSelectedQueuedCommunityTaxonomy);
                            }
                            else
                                dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].Clear();
                            foreach (string strCommTaxId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommTaxId.ToString() != "")
                                {
                                    // Taxonomy IDs that are not found in the lookup table's key
                                    // are skipped.
                                    DataRow drCommTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(strCommTaxId.ToString());
                                    if (drCommTaxonomy != null)
                                        dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].ImportRow(drCommTaxonomy);


                                }
                            }
                            // The list box shows COMM_TAX_NAME and returns IEN as its value, so
                            // code that reads it receives taxonomy IENs.
                            lbQueuedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbQueuedEventsCommunity.ValueMember = "IEN";
                            lbQueuedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedQueuedCommunityTaxonomy"].DefaultView;
                            lbQueuedEventsCommunity.ClearSelected();
                            break;
                        case "CAT":
                            // The category list is unbound and its selection cleared before the
                            // shared EventsCategory table is checked and SelectedQueuedCategory is
                            // rebuilt.
                            lbQueuedCategory.DataSource = null;
                            lbQueuedCategory.ClearSelected();
                            if (!dsEventTracking.Tables.Contains("EventsCategory"))
                            {
                                // The category lookup is loaded only if no other tab or earlier
                                // call has already added it to dsEventTracking.
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory").Copy());
                                dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedQueuedCategory"))
                            {
                                DataTable tableSelectediCareEventCategory = dsEventTracking.Tables["EventsCategory"].Clone();
                                tableSelectediCareEventCategory.TableName = "SelectedQueuedCategory";
                                dsEventTracking.Tables.Add(tableSelectediCareEventCategory);
                            }
                            else
                                dsEventTracking.Tables["SelectedQueuedCategory"].Clear();
                            foreach (string strCategory in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCategory.ToString() != "")
                                {
                                    // Each non-empty category ID is looked up by key, and only
                                    // rows that are found are imported.
                                    DataRow drCategory = dsEventTracking.Tables["EventsCategory"].Rows.Find(strCategory.ToString());
                                    if (drCategory != null)
                                        dsEventTracking.Tables["SelectedQueuedCategory"].ImportRow(drCategory);


                                }
                            }
                            lbQueuedCategory.DisplayMember = "Column1";
                            lbQueuedCategory.ValueMember = "IEN";
                            lbQueuedCategory.DataSource = dsEventTracking.Tables["SelectedQueuedCategory"].DefaultView;
                            lbQueuedCategory.ClearSelected();
                            break;
                        case "TMFRAME":
                            // Sets the queued time frame from the stored value; a value not among
                            // the combo's items is simply passed to SelectedValue.
                            cboQueuedEventsTimeFrame.SelectedValue = strParmParts[1].ToString();
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Restores the Tracked Events panel from the 'T' preference row. It mirrors the planned
        /// version, using the TRACKED_TIP help flag, and it also handles a STATE key.
        /// </summary>
        private void RestoreTrackedEventsPreferences()
        {
            lbTrackedEventsCommunity.DataSource = null;
            radTrackedCommunityByName.Checked = true;
            string strParms = String.Empty;
            string strRPS = String.Empty;
            string strCommType = String.Empty;

            // ********** Get user help preference. **********
            strRPS = "BQI GET USER PREFS";
            // The same user preferences RPC as the planned tab is called again here, each time
            // this method runs.
            DataTable tableUserPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPS, "tmp_UserPrefs");
            if (tableUserPrefs.Rows.Count > 0)
            {
                System.Data.DataRow dataRow = tableUserPrefs.Rows[0];
                // The tracked help box is expanded only when TRACKED_TIP equals "S".
                uegbTrackedHelp.Expanded = (iCareUtilities.RowToValStr(dataRow, "TRACKED_TIP") == "S");
            }

            // ********** Get user events tracking preferences. **********
            strRPS = "BTPW GET CMET PREFS";
            DataTable tableUserEventTrackingPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPS, "tmp_UserEventTrackingPrefs");
            // 'T' keeps the tracked tab's preference row. With zero or several matching rows, no
            // preferences are applied.
            tableUserEventTrackingPrefs.DefaultView.RowFilter = "TYPE = 'T'";
            DataTable dataTable = tableUserEventTrackingPrefs.DefaultView.ToTable();
            if (dataTable.Rows.Count == 1)
                strParms = iCareUtilities.RowToValStr(dataTable.Rows[0], "PARMS");
            foreach (string strParm in strParms.Split(new char[] { (char)0x1C }))
            {
                string[] strParmParts = strParm.Split(new char[] { '=' });
                if (strParmParts.Length == 2)
                {
                    switch (strParmParts[0].ToString())
                    {
                        case "COMMTYP":
                            // Picks AllCommunities when the value is "A", otherwise Communities.
                            // The choice is applied to the tracked community type combo while its
                            // Tag marker is set.
                            if (strParmParts[1].ToString() == "A")
                                strCommType = "AllCommunities";
                            else
                                strCommType = "Communities";
                            cboTrackedCommunityType.Tag = "Initializing";
                            for (int i = 0; i < cboTrackedCommunityType.Items.Count; i++)
                            {
                                if (((System.Data.DataRowView)cboTrackedCommunityType.Items[i])["TABLE"].ToString() == strCommType)
                                    cboTrackedCommunityType.SelectedIndex = i;
                            }
                            cboTrackedCommunityType.Tag = null;
                            break;
                        case "COMM":
                            radTrackedCommunityByName.Checked = true;
                            // The lookup table named by strCommType is added only once;
                            // SelectedTrackedCommunity is then created as its empty clone or
                            // cleared for reuse.
                            if (!dsEventTracking.Tables.Contains(strCommType))
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strCommType).Copy());
                            if (!dsEventTracking.Tables.Contains("SelectedTrackedCommunity"))
                            {
                                DataTable tableSelectedTrackedCommunity = dsEventTracking.Tables[strCommType].Clone();
                                tableSelectedTrackedCommunity.TableName = "SelectedTrackedCommunity";
                                dsEventTracking.Tables.Add(tableSelectedTrackedCommunity);
                            }
                            else
                                dsEventTracking.Tables["SelectedTrackedCommunity"].Clear();
                            foreach (string strCommId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommId.ToString() != "")
                                {
                                    // Missing community IDs are silently left out of the tracked
                                    // selection.
                                    DataRow drCommunity = dsEventTracking.Tables[strCommType].Rows.Find(strCommId.ToString());
                                    if (drCommunity != null)
                                        dsEventTracking.Tables["SelectedTrackedCommunity"].ImportRow(drCommunity);
                                }
                            }
                            lbTrackedEventsCommunity.DisplayMember = "Column1";
                            lbTrackedEventsCommunity.ValueMember = "IEN";
                            lbTrackedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedTrackedCommunity"].DefaultView;
                            lbTrackedEventsCommunity.ClearSelected();
                            // The tracked create button is enabled only when at least two
                            // communities were restored.
                            if (dsEventTracking.Tables["SelectedTrackedCommunity"].Rows.Count > 1)
                                ubtnTrackedEventsCreate.Enabled = true;
                            break;
                        case "COMMTX":
                            // Taxonomy mode rebinds the tracked community list box to
                            // SelectedTrackedCommunityTaxonomy, which shows COMM_TAX_NAME.
                            radTrackedCommunityByTaxonomy.Checked = true;
                            if (!dsEventTracking.Tables.Contains("CommunityTaxonomies"))
                            {
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies").Copy());
                                dsEventTracking.Tables["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedTrackedCommunityTaxonomy"))
                            {
                                DataTable tableSelectedTrackedCommunityTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                                tableSelectedTrackedCommunityTaxonomy.TableName = "SelectedTrackedCommunityTaxonomy";
                                dsEventTracking.Tables.Add(tableSelectedTrackedCommunityTaxonomy);
                            }
                            else
                                dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].Clear();
                            foreach (string strCommTaxId in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCommTaxId.ToString() != "")
                                {
                                    DataRow drCommTaxonomy = dsEventTracking.Tables["CommunityTaxonomies"].Rows.Find(strCommTaxId.ToString());
                                    if (drCommTaxonomy != null)
                                        dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].ImportRow(drCommTaxonomy);


                                }
                            }
                            lbTrackedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbTrackedEventsCommunity.ValueMember = "IEN";
                            lbTrackedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].DefaultView;
                            lbTrackedEventsCommunity.ClearSelected();
                            break;
                        case "CAT":
                            // The tracked category list is unbound, and SelectedTrackedCategory is
                            // rebuilt from the IDs separated by 0x1D.
                            lbTrackedCategory.DataSource = null;
                            if (!dsEventTracking.Tables.Contains("EventsCategory"))
                            {
                                dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory").Copy());
                                dsEventTracking.Tables["EventsCategory"].DefaultView.Sort = "Column1";
                            }
                            if (!dsEventTracking.Tables.Contains("SelectedTrackedCategory"))
                            {
                                DataTable tableSelectediCareEventCategory = dsEventTracking.Tables["EventsCategory"].Clone();
                                tableSelectediCareEventCategory.TableName = "SelectedTrackedCategory";
                                dsEventTracking.Tables.Add(tableSelectediCareEventCategory);
                            }
                            else
                                dsEventTracking.Tables["SelectedTrackedCategory"].Clear();
                            foreach (string strCategory in strParmParts[1].Split(new char[] { (char)0x1D }))
                            {
                                if (strCategory.ToString() != "")
                                {
                                    DataRow drCategory = dsEventTracking.Tables["EventsCategory"].Rows.Find(strCategory.ToString());
                                    if (drCategory != null)
                                        dsEventTracking.Tables["SelectedTrackedCategory"].ImportRow(drCategory);


                                }
                            }
                            lbTrackedCategory.DisplayMember = "Column1";
                            lbTrackedCategory.ValueMember = "IEN";
                            lbTrackedCategory.DataSource = dsEventTracking.Tables["SelectedTrackedCategory"].DefaultView;
                            lbTrackedCategory.ClearSelected();
                            break;
                        case "STATE":
                            // STATE is used only on the tracked tab and is applied to the state
                            // combo through SelectedValue.
                            cboTrackedEventsState.SelectedValue = strParmParts[1].ToString();
                            break;
                        case "TMFRAME":
                            // Sets the tracked time frame from the stored value through
                            // SelectedValue.
                            cboTrackedEventsTimeFrame.SelectedValue = strParmParts[1].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For each selected row in the given grid, brings the patient's window to the front if one
        /// is already open, and otherwise asks the main window to open the patient.
        /// </summary>
        private void OpenPrecedingEvent(Infragistics.Win.UltraWinGrid.UltraGrid ugdSource)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrSelectedEvent in ugdSource.Selected.Rows)
            {
                // HIDE_DFN identifies the patient, and both the lookup of open views and
                // OpenPatient use this number.
                int intDFN = iCareUtilities.UGCToInt(ugrSelectedEvent, "HIDE_DFN");
                String strCategory = iCareUtilities.UGCToStr(ugrSelectedEvent, "CATEGORY");
                DPatientView dppvPatient = iCareDocumentManager.Current.GetPatientViewByDFN(intDFN);
                // A null result means no view is open for this patient yet. Unlike
                // OpenSelectedEventsPatients, this path applies no open-record limit and no
                // sensitive-record check.
                if (dppvPatient == null)
                {
                    // Each of the three grid names passes the same "CMET" and "Tracked Events"
                    // arguments; any other grid name opens nothing.
                    switch (ugdSource.Name)
                    {
                        case "ugdQueuedEvents":
                            iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Tracked Events");
                            break;
                        case "ugdTrackedEvents":
                            iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Tracked Events");
                            break;
                        case "ugdPlannedEvents":
                            iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Tracked Events");
                            break;
                    }
                }
                else
                {
                    // Show, BringToFront, restoring from minimized and Activate together bring an
                    // open window back into view even if it was hidden or minimized.
                    dppvPatient.Show();
                    dppvPatient.BringToFront();
                    if (dppvPatient.WindowState == FormWindowState.Minimized)
                        dppvPatient.WindowState = FormWindowState.Normal;
                    dppvPatient.Activate();
                }
            }
        }
        /// <summary>
        /// Opens a patient record for each selected row in the given grid. Patients that are
        /// already open are brought forward, and new records are limited to ten open at once and
        /// pass through a sensitive-record check. The third argument to OpenPatient is taken from
        /// the source grid's name.
        /// </summary>
        private void OpenSelectedEventsPatients(Infragistics.Win.UltraWinGrid.UltraGrid ugdSource)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrSelectedEvent in ugdSource.Selected.Rows)
            {
                int intDFN = iCareUtilities.UGCToInt(ugrSelectedEvent, "HIDE_DFN");
                DPatientView dppvPatient = iCareDocumentManager.Current.GetPatientViewByDFN(intDFN);
                if (dppvPatient == null)
                {
                    // The count covers every patient view currently open. Once it reaches 10, a
                    // message is shown and break leaves the whole loop, so later selected rows are
                    // not opened and no further messages appear.
                    if (iCareDocumentManager.Current.Patient_views.Count >= 10)
                    {
                        MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
                        break;
                    }
                    else
                    {
                        // Check for Sensitive File.
                        if (!(iCareUtilities.UGCToStr(ugrSelectedEvent, "SENS_FLAG") == "Y") ||
                            iCareUtilities.SensitivePatientCheck(intDFN,
                            iCareUtilities.UGCToStr(ugrSelectedEvent, "PATIENT_NAME"),
                            iCareUtilities.UGCToStr(ugrSelectedEvent, "HRN")))
                        {
                            // Reached when the row's SENS_FLAG is not "Y", in which case the ||
                            // short-circuits and SensitivePatientCheck is not called, or when
                            // SensitivePatientCheck returns true. The grid name then picks the tab
                            // the record opens on: Queued, Tracked or Planned Events.
                            switch (ugdSource.Name)
                            {
                                case "ugdQueuedEvents":
                                    iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Queued Events");
                                    break;
                                case "ugdTrackedEvents":
                                    iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Tracked Events");
                                    break;
                                case "ugdPlannedEvents":
                                    iCareDocumentManager.DiCareMain.OpenPatient(intDFN, "CMET", "Planned Events");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // An already open patient is shown, brought to the front, restored if
                    // minimized and activated. The limit check above does not apply, since no new
                    // view is created.
                    dppvPatient.Show();
                    dppvPatient.BringToFront();
                    if (dppvPatient.WindowState == FormWindowState.Minimized)
                        dppvPatient.WindowState = FormWindowState.Normal;
                    dppvPatient.Activate();
                }
            }
        }

        /// <summary>
        /// Sends the distinct patients of the selected grid rows to the mail merge RPC and shows
        /// the result in a modal DGridView. The window has an Instructions tool and a Mail Merge
        /// menu, and their clicks are routed to ToolBarManager_ToolClick.
        /// </summary>
        private void MailMergeExport(Infragistics.Win.UltraWinGrid.UltraGrid ugd)
        {
            string strGlossaryRPC = "BQI GET MAIL MERGE GLOSSARY";
            string strMMRPC = "";

            // With no rows selected the method stops after a message and makes no RPC call.
            if (ugd.Selected.Rows.Count <= 0)
            {
                MessageBox.Show("Mail Merge Export requires at least 1 patient be selected.");
                return;
            }

            // alPatients gathers each distinct HIDE_DFN string in selection order; the linear scan
            // below keeps duplicates out.
            ArrayList alPatients = new ArrayList();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selRow in ugd.Selected.Rows)
            {
                // PtFound stays true when the DFN is not in the list yet, and is set to false on a
                // match, so only first occurrences are added.
                bool PtFound = true;
                for (int i = 0; i < alPatients.Count; ++i)
                {
                    // For example, rows with DFNs "5", "7", "5" produce the list "5", "7"; the
                    // third row matches the first entry and is skipped.
                    if (alPatients[i].ToString() == iCareUtilities.UGCToStr(selRow, "HIDE_DFN"))
                    {
                        PtFound = false;
                        break;
                    }
                }
                if (PtFound)
                {
                    alPatients.Add(iCareUtilities.UGCToStr(selRow, "HIDE_DFN"));
                }
            }

            
            // The DFNs are joined with character 28 and no separator before the first, so "5" and
            // "7" become "5", char 28, "7".
            string RPCArgString = string.Empty;
            for (int i = 0; i < alPatients.Count; ++i)
            {
                if(RPCArgString == string.Empty)
                    RPCArgString = alPatients[i].ToString();
                else
                    RPCArgString += (char)28 + alPatients[i].ToString();                
            }
            // The joined DFN list follows the fixed "BQI MAIL MERGE LIST^^^" prefix in the RPC
            // string.
            strMMRPC = "BQI MAIL MERGE LIST^^^" + RPCArgString;

            DataTable dtMMDT;
            // A failure whose message, or whose inner exception's message, begins with "RPC Call
            // Failed:" is shown to the user and ends the method. Any other exception is rethrown
            // with throw;, which keeps the original stack trace.
            try
            {
                dtMMDT = iCareDocumentManager.Current.RPMSDataTable(strMMRPC, "tmp_Item");
            }
            catch (Exception ex)
            {
                // "RPC Call Failed:" is 16 characters long, so Substring(16) shows only the text
                // after the prefix.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    // The same prefix stripping is applied when the RPC failure is wrapped as the
                    // inner exception.
                    MessageBox.Show(ex.InnerException.Message.Substring(16));
                    return;
                }
                else
                    throw;
            }

            // The export window is built only when the RPC returned rows; an empty result falls
            // through to the "No Data Available" message.
            if (dtMMDT.Rows.Count > 0)
            {
                DataTable dtMMGlossary;
                string mmGlossaryText = "";
                // The glossary RPC is made only after mail merge data is found. Only the TEXT
                // column of its first row is used, and an empty result leaves the glossary text
                // empty.
                dtMMGlossary = iCareDocumentManager.Current.RPMSDataTable(strGlossaryRPC, "tmp_Item");
                if (dtMMGlossary.Rows.Count > 0)
                {
                    mmGlossaryText = dtMMGlossary.Rows[0]["TEXT"].ToString();
                }
                
                // The window hides its header and underlines and uses the same title for the
                // window and for its Excel print title.
                DGridView ShowForm = new DGridView();
                ShowForm.Text = "Mail Merge Export";
                ShowForm.PreventHeader = true;
                ShowForm.RemoveUnderlines = true;
                ShowForm.PrintExcelTitle = "Mail Merge Export";

                // A new top-level "Mail Merge" popup is added to the main menu manager. The
                // existing "File" popup is looked up by key and cast to PopupMenuTool, so it must
                // already exist and be of that type.
                PopupMenuTool mmtool = new PopupMenuTool("Mail Merge");
                mmtool.SharedProps.Caption = "Mail Merge";
                ShowForm.MainMenuToolBarManager.Tools.Add(mmtool);
                PopupMenuTool mailmerge = (PopupMenuTool)ShowForm.MainMenuToolBarManager.Tools["File"];

                ButtonTool mmFileinstruc = new ButtonTool("Instructions");
                mmFileinstruc.SharedProps.Caption = "Instructions";
                mmFileinstruc.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
                mmFileinstruc.SharedProps.AppearancesSmall.Appearance.Image = imageListAlerts.Images["Envelope.bmp"];
                ShowForm.ToolBarManager.ImageListSmall = imageListAlerts;
                ShowForm.ToolBarManager.ImageTransparentColor = Color.Fuchsia;
                mmFileinstruc.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
                ShowForm.ToolBarManager.Tools.Add(mmFileinstruc);
                // A new instance with the same key is needed for the second manager, because the
                // first one already belongs to ToolBarManager.
                mmFileinstruc = new ButtonTool("Instructions");
                mmFileinstruc.SharedProps.Caption = "Instructions";
                mmFileinstruc.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
                mmFileinstruc.SharedProps.AppearancesSmall.Appearance.Image = imageListAlerts.Images["Envelope.bmp"];
                ShowForm.MainMenuToolBarManager.ImageListSmall = imageListAlerts;
                ShowForm.MainMenuToolBarManager.ImageTransparentColor = Color.Fuchsia;
                mmFileinstruc.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
                ShowForm.MainMenuToolBarManager.Tools.Add(mmFileinstruc);

                // Tools are placed by key: Instructions goes first on the first toolbar and into
                // the Mail Merge popup, and Mail Merge goes first in the File popup. The toolbar
                // placement needs at least one toolbar in ToolBarManager.
                ShowForm.ToolBarManager.Toolbars[0].Tools.InsertTool(0, "Instructions");
                mmtool.Tools.AddTool("Instructions");
                mailmerge.Tools.InsertTool(0, "Mail Merge");

                // Clicks from both managers go to the same handler, so the toolbar button and the
                // menu item behave alike.
                ShowForm.ToolBarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ToolBarManager_ToolClick);
                ShowForm.MainMenuToolBarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ToolBarManager_ToolClick);

                // The glossary text and the result table are assigned before InitializeForm is
                // called.
                ShowForm.GlossaryText = mmGlossaryText; 
                ShowForm.FormDataTable = dtMMDT;
                ShowForm.InitializeForm();

                // ShowDialog blocks until the export window is closed, and the method then returns
                // without showing the message below.
                ShowForm.ShowDialog();
                return;
            }
            // Reached only when the mail merge RPC returned no rows.
            MessageBox.Show("No Data Available","RPMS iCare");
            return;
        }
    }
}
