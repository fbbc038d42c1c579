/*
 * Loads saved event-tracking preferences into two parallel sets of controls, and writes four
 * groups of IPC display preferences back to the server through RPC calls. The two Init methods
 * fetch one preference table and pick the row for their TYPE. They split its PARMS string on \x1C
 * into KEY=value pairs and apply each pair to combos and list boxes, resolving multi-valued lists
 * split on \x1D against lookup tables cached in m_dsUserPrefs. Each Save method builds a
 * \x1C-joined parameter string from the current selections, sends it, caches the reply in
 * m_dsUserPrefs and checks RESULT. It then sends the hide-tips and hide-filters flags only when
 * they differ from the m_bOrig baselines. m_dsUserPrefs starts null and must be assigned before
 * these methods run, because each of them can add or look up tables in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BMXNet;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel.Design;
using iCareCore.Logging;

namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls filled by InitQueuedEvents: the status, timeframe and community-type combos,
        /// the by-name and by-taxonomy radio pair, list boxes bound to the selected communities and
        /// categories, and a button that is enabled when more than one community is selected.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnQueuedCommTax;
        private ComboBox cboQueuedCommunityType;
        private ListBox lbQueuedCategory;
        private RadioButton radQueuedCommunityByTaxonomy;
        private RadioButton radQueuedCommunitybyName;
        private ComboBox cboQueuedStatus;
        private ComboBox cboQueuedTimeFrame;
        private ListBox lbQueuedCommunity;
        /// <summary>
        /// Tracked counterparts filled by InitTrackedEvents; the state combo takes the place of the
        /// queued status combo.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnTrackedCommTax;
        private ComboBox cboTrackedCommunityType;
        private ComboBox cboTrackedTimeFrame;
        private ListBox lbTrackedCategory;
        private RadioButton radTrackedCommunityByTaxonomy;
        private RadioButton radTrackedCommunitybyName;
        private ComboBox cboTrackedState;
        private ListBox lbTrackedCommunity;
        /// <summary>
        /// IPC controls read by the four Save methods. Each screen has a release combo plus tips
        /// and filters checkboxes; patient detail adds the measure-set tree and panel combo, and
        /// the other three add view and timeframe combos.
        /// </summary>
        private ComboBox cboIPCReleasesPatDet;
        private Infragistics.Win.UltraWinTree.UltraTree utrPatientMeasureSet;
        private CheckBox chkPatDetFilters;
        private CheckBox chkPatDetTips;
        private ComboBox cbPatDetPanel;
        private CheckBox chkProvAggFilters;
        private CheckBox chkProvAggTips;
        private ComboBox cboIPCReleasesProvAgg;
        private ComboBox cboPAView;
        private ComboBox cboPATimeframe;
        private CheckBox chkFacAggFilters;
        private CheckBox chkFacAggTips;
        private ComboBox cboIPCReleasesFacAgg;
        private ComboBox cboFATimeframe;
        private ComboBox cboFAView;
        private CheckBox chkClinicDetailFilters;
        private CheckBox chkClinicDetailTips;
        private ComboBox cboIPCReleasesClinicDetail;
        private ComboBox cboCDTimeframe;
        private ComboBox cboCDView;

        /// <summary>
        /// Baseline hide flags, one pair per IPC screen. A Save method sends tips and filters only
        /// when a checkbox differs from its baseline. All start false, so an unchecked box counts
        /// as unchanged unless a baseline is set to true.
        /// </summary>
        private bool m_bOrigIPCClinicDetailHideFilters = false;
        private bool m_bOrigIPCClinicDetailHideTips = false;
        private bool m_bOrigIPCFacAggHideFilters = false;
        private bool m_bOrigIPCFacAggHideTips = false;
        private bool m_bOrigIPCPatDetHideFilters = false;
        private bool m_bOrigIPCPatDetHideTips = false;
        private bool m_bOrigIPCProvAggHideFilters = false;
        private bool m_bOrigIPCProvAggHideTips = false;

        /// <summary>
        /// Shared DataSet holding the cached global lookup tables, the selection tables bound to
        /// the list boxes, and the last RPC replies (tmp_Events, tmp_UserPrefs). Tables are found
        /// by name. Every Add is guarded by an IndexOf check or preceded by a Remove, because
        /// adding a second table with the same name throws.
        /// </summary>
        System.Data.DataSet m_dsUserPrefs = null;

        /// <summary>
        /// Binds the lookup combos once and rebuilds the community-type list on every call. It then
        /// fetches the saved preferences and applies the queued row's KEY=value pairs in the order
        /// they appear. A repeat call keeps the existing combo bindings but empties and refills the
        /// queued selection tables that the parms name.
        /// </summary>
        private void InitQueuedEvents()
        {
            // The null DataSource check makes this binding one-time, so later calls keep the
            // current list and selection unless a STATUS parm overrides it.
            if (cboQueuedStatus.DataSource == null)
            {
                // Copy gives the combo a table of its own, so sorting that table's DefaultView
                // leaves the global table's view unchanged.
                System.Data.DataTable dtStatusSource = iCareUtilities.RPMSGetGlobalTable(
                    "EventsStatus", false).Copy();
                dtStatusSource.DefaultView.Sort = "Column1";
                cboQueuedStatus.DisplayMember = "Column1";
                // CODE is the value member so that a STATUS parm, which holds a code, is matched
                // through SelectedValue while Column1 is what the user sees.
                cboQueuedStatus.ValueMember = "CODE";
                cboQueuedStatus.DataSource = dtStatusSource.DefaultView;
            }

            if (cboQueuedTimeFrame.DataSource == null)
            {
                // Adds the timeframe table to the shared DataSet only when it is absent; the combo
                // below binds to a separate copy of the same global table.
                if (m_dsUserPrefs.Tables.IndexOf("EventTrackingTimeframes") == -1)
                {
                    m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                        "EventTrackingTimeframes", false).Copy());
                }

                System.Data.DataTable dtStatusSource = iCareUtilities.RPMSGetGlobalTable(
                    "EventTrackingTimeframes", false).Copy();
                cboQueuedTimeFrame.DisplayMember = "REL_TF_DESC";
                cboQueuedTimeFrame.ValueMember = "REL_TF_CODE";
                cboQueuedTimeFrame.DataSource = dtStatusSource.DefaultView;
            }

            // By-name is the default; a COMMTX parm later in the string switches the radio to
            // taxonomy.
            radQueuedCommunitybyName.Checked = true;

            // Two rows are built in code. Their TABLE values are the names of the global community
            // tables that the COMM case loads, so the selected row names the table to use. Row 0
            // is "With At Least One Patient" (Communities), and row 1 is "All" (AllCommunities).
            System.Data.DataTable dtCommunityTypes = new System.Data.DataTable("CommunityTypes");
            dtCommunityTypes.Columns.Add("TABLE");
            dtCommunityTypes.Columns.Add("DESC");
            dtCommunityTypes.AcceptChanges();

            System.Data.DataRow drInsert = dtCommunityTypes.NewRow();
            drInsert["DESC"] = "With At Least One Patient";
            drInsert["TABLE"] = "Communities";
            dtCommunityTypes.Rows.Add(drInsert);

            drInsert = dtCommunityTypes.NewRow();
            drInsert["DESC"] = "All";
            drInsert["TABLE"] = "AllCommunities";
            dtCommunityTypes.Rows.Add(drInsert);

            // Binding a DataSource raises selection-change events. Tag holds the "Initializing"
            // marker while that happens, so any handler reading Tag sees the setup marker; the
            // marker is cleared right after.
            cboQueuedCommunityType.Tag = "Initializing";
            cboQueuedCommunityType.DisplayMember = "DESC";
            cboQueuedCommunityType.ValueMember = "TABLE";
            cboQueuedCommunityType.DataSource = dtCommunityTypes;
            cboQueuedCommunityType.Tag = null;

            // Default table used when no COMMTYP parm is present, or when COMM comes before
            // COMMTYP.
            string strCommunityTable = "Communities";
            string strParms = "", strRPC = "";
            strRPC = "BTPW GET CMET PREFS";
            // One RPC returns the rows for both event panels, and the TYPE column tells them
            // apart; InitTrackedEvents repeats this call with its own filter.
            System.Data.DataTable dtPrefs = iCareDocumentManager.Current.RPMSDataTable(
                strRPC, "tmp_UserEventTrackingPrefs");
            dtPrefs.DefaultView.RowFilter = "TYPE = 'Q'";

            // ToTable turns the filtered view into rows. Only exactly one queued row is used. Zero
            // rows or duplicates leave strParms empty, so nothing below is applied and the
            // controls keep the defaults set above.
            System.Data.DataTable dtPrefsFiltered = dtPrefs.DefaultView.ToTable();
            if (dtPrefsFiltered.Rows.Count == 1)
            {
                strParms = iCareUtilities.RowToValStr(dtPrefsFiltered.Rows[0], "PARMS");
            }

            // Each pair is separated by \x1C and written as KEY=value. An empty strParms splits
            // into one empty element, which the Length check below skips.
            string[] arrParms = strParms.Split(new char[] { '\x1C' });
            foreach (string strParm in arrParms)
            {
                string[] arrParm = strParm.Split(new char[] { '=' });
                // An element without '=' splits into one part, and a value containing '=' splits
                // into three or more. Either way the whole element is skipped: "STATUS=A=B" gives
                // three parts and is ignored.
                if (arrParm.Length == 2)
                {
                    string strParam = arrParm[0].ToString();
                    switch (strParam)
                    {
                        // "A" selects AllCommunities, and any other value selects Communities.
                        // Only a later COMM case reads strCommunityTable, so COMMTYP must come
                        // before COMM in the string; otherwise the IENs are looked up in
                        // Communities.
                        case "COMMTYP":
                            if (arrParm[1].ToString() == "A")
                            {
                                strCommunityTable = "AllCommunities";
                            }
                            else
                            {
                                strCommunityTable = "Communities";
                            }
                            cboQueuedCommunityType.Tag = "Initializing";
                            // Each item is a DataRowView over dtCommunityTypes. The row whose
                            // TABLE matches is selected; the TABLE values are distinct, so at most
                            // one index is chosen.
                            for (int iItems = 0; iItems < cboQueuedCommunityType.Items.Count; iItems++)
                            {
                                if (((System.Data.DataRowView)cboQueuedCommunityType.Items[iItems])
                                    ["TABLE"].ToString() == strCommunityTable)
                                {
                                    cboQueuedCommunityType.SelectedIndex = iItems;
                                }
                            }
                            cboQueuedCommunityType.Tag = null;
                            break;
                        case "STATUS":
                            // SelectedValue is matched against the CODE column bound above.
                            cboQueuedStatus.SelectedValue = arrParm[1].ToString();
                            break;
                        case "COMM":
                            radQueuedCommunitybyName.Checked = true;
                            // Caches the chosen community table the first time it is needed.
                            // Rows.Find below works by primary key, and Copy and Clone carry the
                            // key over from the global table.
                            if (m_dsUserPrefs.Tables.IndexOf(strCommunityTable) == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    strCommunityTable, false).Copy());
                            }
                            // The selection table is created once, as an empty Clone of whichever
                            // community table is current at that moment. Later calls reuse it, and
                            // Rows.Clear empties it so that only this parm's IENs remain.
                            if (m_dsUserPrefs.Tables.IndexOf("SelectedQueuedCommunities") == -1)
                            {
                                System.Data.DataTable dtNewCommunity =
                                    m_dsUserPrefs.Tables[strCommunityTable].Clone();
                                dtNewCommunity.TableName = "SelectedQueuedCommunities";
                                m_dsUserPrefs.Tables.Add(dtNewCommunity);
                            }
                            m_dsUserPrefs.Tables["SelectedQueuedCommunities"].Rows.Clear();
                            // The IEN list is split on \x1D. Empty pieces from doubled or trailing
                            // separators are skipped, and IENs that are not found in the table are
                            // dropped. "12\x1D\x1D40" imports rows 12 and 40 if both exist.
                            // ImportRow copies each row into the selection table.
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables[strCommunityTable
                                        ].Rows.Find(strCommIEN.ToString());
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedQueuedCommunities"
                                            ].ImportRow(dr);
                                }
                            }
                            // The list box binds to the selection table's DefaultView. Binding
                            // selects the first item, and ClearSelected leaves nothing
                            // highlighted.
                            lbQueuedCommunity.DisplayMember = "Column1";
                            lbQueuedCommunity.ValueMember = "IEN";
                            lbQueuedCommunity.DataSource = m_dsUserPrefs.Tables[
                                "SelectedQueuedCommunities"].DefaultView;
                            lbQueuedCommunity.ClearSelected();

                            // Enabled only when more than one community row was resolved. This
                            // method never disables the button, so it keeps any earlier enabled
                            // state.
                            if (m_dsUserPrefs.Tables["SelectedQueuedCommunities"].Rows.Count > 1)
                            {
                                ubtnQueuedCommTax.Enabled = true;
                            }
                            break;
                        case "COMMTX":
                            // Same pattern as COMM, but against CommunityTaxonomies. The
                            // COMM_TAX_NAME sort is applied only when this method first caches the
                            // table.
                            radQueuedCommunityByTaxonomy.Checked = true;
                            if (m_dsUserPrefs.Tables.IndexOf("CommunityTaxonomies") == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    "CommunityTaxonomies", false).Copy());
                                m_dsUserPrefs.Tables["CommunityTaxonomies"
                                    ].DefaultView.Sort = "COMM_TAX_NAME";
                            }

                            // The taxonomy selection table is cloned from the cached taxonomy
                            // table on first use, and emptied with Clear on later calls so old
                            // picks do not carry over.
                            if (m_dsUserPrefs.Tables.IndexOf("SelectedQueuedCommunityTaxonomy"
                                ) == -1)
                            {
                                System.Data.DataTable dtNewCommTaxonomy = m_dsUserPrefs.Tables[
                                    "CommunityTaxonomies"].Clone();
                                dtNewCommTaxonomy.TableName = "SelectedQueuedCommunityTaxonomy";
                                m_dsUserPrefs.Tables.Add(dtNewCommTaxonomy);
                            }
                            else
                            {
                                m_dsUserPrefs.Tables["SelectedQueuedCommunityTaxonomy"].Clear();
                            }
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables[
                                        "CommunityTaxonomies"].Rows.Find(strCommIEN.ToString());
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedQueuedCommunityTaxonomy"
                                            ].ImportRow(dr);
                                }
                            }
                            // Rebinding the same list box replaces any binding from an earlier
                            // COMM parm, so whichever of COMM and COMMTX comes last decides what
                            // the list shows.
                            lbQueuedCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbQueuedCommunity.ValueMember = "IEN";
                            lbQueuedCommunity.DataSource = m_dsUserPrefs.Tables[
                                "SelectedQueuedCommunityTaxonomy"].DefaultView;
                            lbQueuedCommunity.ClearSelected();
                            break;
                        case "CAT":
                            // Categories come from EventsCategory, sorted by Column1 when first
                            // cached, and their IENs are resolved the same way as communities.
                            if (m_dsUserPrefs.Tables.IndexOf("EventsCategory") == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    "EventsCategory", false).Copy());
                                m_dsUserPrefs.Tables["EventsCategory"].DefaultView.Sort =
                                    "Column1";
                            }
                            // Created as a schema-only Clone on first use and cleared on later
                            // calls, so only this parm's categories end up bound.
                            if (m_dsUserPrefs.Tables.IndexOf("SelectedQueuedCategory") == -1)
                            {
                                System.Data.DataTable dtNewCategory = m_dsUserPrefs.Tables[
                                    "EventsCategory"].Clone();
                                dtNewCategory.TableName = "SelectedQueuedCategory";
                                m_dsUserPrefs.Tables.Add(dtNewCategory);
                            }
                            else
                            {
                                m_dsUserPrefs.Tables["SelectedQueuedCategory"].Clear();
                            }
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables["EventsCategory"
                                        ].Rows.Find(strCommIEN.ToString());
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedQueuedCategory"].ImportRow(
                                            dr);
                                }
                            }
                            // The bound view shows Column1 with IEN as the value, and
                            // ClearSelected removes the automatic first-item selection.
                            lbQueuedCategory.DisplayMember = "Column1";
                            lbQueuedCategory.ValueMember = "IEN";
                            lbQueuedCategory.DataSource = m_dsUserPrefs.Tables[
                                "SelectedQueuedCategory"].DefaultView;
                            lbQueuedCategory.ClearSelected();
                            break;
                        case "TMFRAME":
                            // Timeframe is matched against REL_TF_CODE, the value member bound
                            // above.
                            cboQueuedTimeFrame.SelectedValue = arrParm[1].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors InitQueuedEvents for the row whose TYPE is 'T', writing to the tracked controls
        /// and to the tracked selection tables. The differences are a STATE parm instead of STATUS
        /// and a state combo bound to EventsState. It shares the cached community, taxonomy and
        /// category tables with the queued panel but keeps its own selection tables.
        /// </summary>
        private void InitTrackedEvents()
        {
            // One-time binding; the CODE values are what a STATE parm is matched against.
            if (cboTrackedState.DataSource == null)
            {
                System.Data.DataTable dtStatusSource = iCareUtilities.RPMSGetGlobalTable(
                    "EventsState", false).Copy();
                dtStatusSource.DefaultView.Sort = "Column1";
                cboTrackedState.DisplayMember = "Column1";
                cboTrackedState.ValueMember = "CODE";
                cboTrackedState.DataSource = dtStatusSource.DefaultView;
            }

            // The timeframe table is cached in the shared DataSet if it is missing, while the
            // combo binds to its own copy.
            if (cboTrackedTimeFrame.DataSource == null)
            {
                if (m_dsUserPrefs.Tables.IndexOf("EventTrackingTimeframes") == -1)
                {
                    m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                        "EventTrackingTimeframes", false).Copy());
                }

                System.Data.DataTable dtStatusSource = iCareUtilities.RPMSGetGlobalTable(
                    "EventTrackingTimeframes", false).Copy();
                cboTrackedTimeFrame.DisplayMember = "REL_TF_DESC";
                cboTrackedTimeFrame.ValueMember = "REL_TF_CODE";
                cboTrackedTimeFrame.DataSource = dtStatusSource.DefaultView;
            }
            // By-name is the default until a COMMTX parm switches it.
            radTrackedCommunitybyName.Checked = true;

            System.Data.DataTable dtCommunityTypes = new System.Data.DataTable("CommunityTypes");
            dtCommunityTypes.Columns.Add("TABLE");
            dtCommunityTypes.Columns.Add("DESC");
            dtCommunityTypes.AcceptChanges();

            System.Data.DataRow drInsert = dtCommunityTypes.NewRow();
            drInsert["DESC"] = "With At Least One Patient";
            drInsert["TABLE"] = "Communities";
            dtCommunityTypes.Rows.Add(drInsert);

            drInsert = dtCommunityTypes.NewRow();
            drInsert["DESC"] = "All";
            drInsert["TABLE"] = "AllCommunities";
            dtCommunityTypes.Rows.Add(drInsert);

            // The "Initializing" marker in Tag surrounds the binding so that selection events
            // raised here can be told apart from user changes.
            cboTrackedCommunityType.Tag = "Initializing";
            cboTrackedCommunityType.DisplayMember = "DESC";
            cboTrackedCommunityType.ValueMember = "TABLE";
            cboTrackedCommunityType.DataSource = dtCommunityTypes;
            cboTrackedCommunityType.Tag = null;

            string strCommunityTable = "Communities";
            string strParms = "", strRPC = "";
            strRPC = "BTPW GET CMET PREFS";
            System.Data.DataTable dtPrefs = iCareDocumentManager.Current.RPMSDataTable(
                strRPC, "tmp_UserEventTrackingPrefs");
            // Same RPC as the queued panel, filtered to the tracked row.
            dtPrefs.DefaultView.RowFilter = "TYPE = 'T'";

            System.Data.DataTable dtPrefsFiltered = dtPrefs.DefaultView.ToTable();
            // Exactly one tracked row is required; otherwise strParms stays empty and no parm is
            // applied.
            if (dtPrefsFiltered.Rows.Count == 1)
            {
                strParms = iCareUtilities.RowToValStr(dtPrefsFiltered.Rows[0], "PARMS");
            }

            string[] arrParms = strParms.Split(new char[] { '\x1C' });
            foreach (string strParm in arrParms)
            {
                string[] arrParm = strParm.Split(new char[] { '=' });
                if (arrParm.Length == 2)
                {
                    string strParam = arrParm[0].ToString();
                    switch (strParam)
                    {
                        // As in the queued panel, COMMTYP has to come before COMM for the chosen
                        // table to be used when the IENs are resolved.
                        case "COMMTYP":
                            if (arrParm[1].ToString() == "A")
                            {
                                strCommunityTable = "AllCommunities";
                            }
                            else
                            {
                                strCommunityTable = "Communities";
                            }
                            cboTrackedCommunityType.Tag = "Initializing";
                            for (int iItems = 0; iItems < cboTrackedCommunityType.Items.Count; iItems++)
                            {
                                if (((System.Data.DataRowView)cboTrackedCommunityType.Items[iItems])
                                    ["TABLE"].ToString() == strCommunityTable)
                                {
                                    cboTrackedCommunityType.SelectedIndex = iItems;
                                }
                            }
                            cboTrackedCommunityType.Tag = null;
                            break;
                        // Tracked selections go into SelectedTrackedCommunities, separate from the
                        // queued selection table. Both panels read the same cached community
                        // table, so whichever method runs first loads it.
                        case "COMM":
                            radTrackedCommunitybyName.Checked = true;
                            if (m_dsUserPrefs.Tables.IndexOf(strCommunityTable) == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    strCommunityTable, false).Copy());
                            }
                            if (m_dsUserPrefs.Tables.IndexOf("SelectedTrackedCommunities") == -1)
                            {
                                System.Data.DataTable dtNewCommunity =
                                    m_dsUserPrefs.Tables[strCommunityTable].Clone();
                                dtNewCommunity.TableName = "SelectedTrackedCommunities";
                                m_dsUserPrefs.Tables.Add(dtNewCommunity);
                            }
                            m_dsUserPrefs.Tables["SelectedTrackedCommunities"].Rows.Clear();
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables[strCommunityTable
                                        ].Rows.Find(strCommIEN.ToString());
                                    // Rows whose IEN is not in the cached community table are
                                    // skipped silently.
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedTrackedCommunities"
                                            ].ImportRow(dr);
                                }
                            }
                            lbTrackedCommunity.DisplayMember = "Column1";
                            lbTrackedCommunity.ValueMember = "IEN";
                            lbTrackedCommunity.DataSource = m_dsUserPrefs.Tables[
                                "SelectedTrackedCommunities"].DefaultView;
                            lbTrackedCommunity.ClearSelected();

                            // Enabled only when more than one community row resolved; it is not
                            // disabled here.
                            if (m_dsUserPrefs.Tables["SelectedTrackedCommunities"].Rows.Count > 1)
                            {
                                ubtnTrackedCommTax.Enabled = true;
                            }
                            break;
                        // Shares the CommunityTaxonomies cache with the queued panel. The sort is
                        // set only by whichever method loads the table first.
                        case "COMMTX":
                            radTrackedCommunityByTaxonomy.Checked = true;
                            if (m_dsUserPrefs.Tables.IndexOf("CommunityTaxonomies") == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    "CommunityTaxonomies", false).Copy());
                                m_dsUserPrefs.Tables["CommunityTaxonomies"
                                    ].DefaultView.Sort = "COMM_TAX_NAME";
                            }

                            if (m_dsUserPrefs.Tables.IndexOf("SelectedTrackedCommunityTaxonomy"
                                ) == -1)
                            {
                                System.Data.DataTable dtNewCommTaxonomy = m_dsUserPrefs.Tables[
                                    "CommunityTaxonomies"].Clone();
                                dtNewCommTaxonomy.TableName = "SelectedTrackedCommunityTaxonomy";
                                m_dsUserPrefs.Tables.Add(dtNewCommTaxonomy);
                            }
                            else
                            {
                                m_dsUserPrefs.Tables["SelectedTrackedCommunityTaxonomy"].Clear();
                            }
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables[
                                        "CommunityTaxonomies"].Rows.Find(strCommIEN.ToString());
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedTrackedCommunityTaxonomy"
                                            ].ImportRow(dr);
                                }
                            }
                            // Binding the taxonomy selection replaces any community binding from
                            // an earlier COMM parm in the same string.
                            lbTrackedCommunity.DisplayMember = "COMM_TAX_NAME";
                            lbTrackedCommunity.ValueMember = "IEN";
                            lbTrackedCommunity.DataSource = m_dsUserPrefs.Tables[
                                "SelectedTrackedCommunityTaxonomy"].DefaultView;
                            lbTrackedCommunity.ClearSelected();
                            break;
                        // Shares the EventsCategory cache with the queued panel; the selected rows
                        // go into SelectedTrackedCategory.
                        case "CAT":
                            if (m_dsUserPrefs.Tables.IndexOf("EventsCategory") == -1)
                            {
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(
                                    "EventsCategory", false).Copy());
                                m_dsUserPrefs.Tables["EventsCategory"].DefaultView.Sort =
                                    "Column1";
                            }
                            if (m_dsUserPrefs.Tables.IndexOf(
                                "SelectedTrackedCategory") == -1)
                            {
                                System.Data.DataTable dtNewCategory = m_dsUserPrefs.Tables[
                                    "EventsCategory"].Clone();
                                dtNewCategory.TableName = "SelectedTrackedCategory";
                                m_dsUserPrefs.Tables.Add(dtNewCategory);
                            }
                            else
                            {
                                m_dsUserPrefs.Tables["SelectedTrackedCategory"].Clear();
                            }
                            foreach (string strCommIEN in arrParm[1].Split(new char[] { '\x1D' }))
                            {
                                if (strCommIEN.ToString() != "")
                                {
                                    System.Data.DataRow dr = m_dsUserPrefs.Tables["EventsCategory"
                                        ].Rows.Find(strCommIEN.ToString());
                                    if (dr != null)
                                        m_dsUserPrefs.Tables["SelectedTrackedCategory"].ImportRow(
                                            dr);
                                }
                            }
                            lbTrackedCategory.DisplayMember = "Column1";
                            lbTrackedCategory.ValueMember = "IEN";
                            lbTrackedCategory.DataSource = m_dsUserPrefs.Tables[
                                "SelectedTrackedCategory"].DefaultView;
                            lbTrackedCategory.ClearSelected();
                            break;
                        // STATE is matched against the CODE column of the EventsState binding.
                        case "STATE":
                            cboTrackedState.SelectedValue = arrParm[1].ToString();
                            break;
                        case "TMFRAME":
                            // Timeframe is matched against REL_TF_CODE.
                            cboTrackedTimeFrame.SelectedValue = arrParm[1].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves in two steps. First it sends VERSION, VIEW and TMFRAME in one call, with the reply
        /// cached as tmp_Events. Then it sends the tips and filters flags in a second call, only
        /// when they changed. A "RPC Call Failed:" exception in the first step ends the method
        /// before the second step.
        /// </summary>
        private void SaveIPCClinicDetail()
        {
            System.Data.DataRowView drv;
            System.Data.DataTable dtUpdate;
            string strRPC;
            string strParms = "";

            // SelectedValue must be non-null; with no release selected, ToString throws before any
            // RPC is sent.
            strParms = "VERSION=" + cboIPCReleasesClinicDetail.SelectedValue.ToString();

            // SelectedItem is cast to DataRowView, so the combo must be bound to a DataTable or
            // DataView that has a VIEW column.
            drv = (System.Data.DataRowView)cboCDView.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            strParms = strParms + "VIEW=" + drv["VIEW"].ToString();

            drv = (System.Data.DataRowView)cboCDTimeframe.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            // The timeframe is sent from the DESC column of the selected row rather than a code.
            strParms = strParms + "TMFRAME=" + drv["DESC"].ToString();

            // The RPC name and its arguments are separated by carets. For release R1, view V and
            // timeframe "Past Year", the call is "BQI SET IPC
            // PREFS^CD^Y^VERSION=R1\x1CVIEW=V\x1CTMFRAME=Past Year".
            strRPC = "BQI SET IPC PREFS^CD^Y^" + strParms;
            try
            {
                iCareCore.Logging.LogService.LogInfo(
                    "Saving User Preferences, IPC, Clinic Detail with RPC call: " + strRPC);
                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Events");
                // The old reply is removed first, because the DataSet cannot hold two tables named
                // tmp_Events. A copy belongs to no DataSet, so Add accepts it whatever owns the
                // returned table.
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());
                // RESULT must unbox as an int, and 1 means success. Any other value shows a
                // message, but the method still goes on to the flags step. An empty reply throws
                // here, and since that message lacks the prefix, it is rethrown.
                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, " +
                        "please try again later.");
                }
            }
            catch (Exception ex)
            {
                // "RPC Call Failed:" is 16 characters long, so Substring(16) shows only the text
                // after it. The outer message is checked first, then the inner one. On a match the
                // method returns; any other exception is rethrown by throw with its stack kept.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message!=null && 
                    ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.InnerException.Message.Substring(16));
                    return;
                }
                else
                    throw;
            }

            // Save user filter and tips preferences
            string strHideTips = "S";
            // "H" is sent for a checked box and "S" for an unchecked one.
            string strHideFilters = "S";

            if (chkClinicDetailTips.Checked)
                strHideTips = "H";

            if (chkClinicDetailFilters.Checked)
                strHideFilters = "H";

            // Only execute if user made changes
            if (chkClinicDetailTips.Checked != m_bOrigIPCClinicDetailHideTips ||
                chkClinicDetailFilters.Checked != m_bOrigIPCClinicDetailHideFilters)
            {
                // Both flags are sent together even if only one changed. With tips checked,
                // filters unchecked and both baselines false, the call is "BQI SET USER
                // PREFS^CD^ICDTIP=H\x1CICDFIL=S". This call is outside the try block, so its
                // exceptions reach the caller.
                strRPC = "BQI SET USER PREFS^CD^";
                strRPC = strRPC + "ICDTIP=" + strHideTips + "\x001C";
                strRPC = strRPC + "ICDFIL=" + strHideFilters;

                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC,"tmp_UserPrefs");
                // Replaces the previous tmp_UserPrefs reply in the DataSet, for the same
                // unique-name reason as tmp_Events.
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());

                // A RESULT other than 1 only shows a message; the baselines are not changed here.
                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Same two-step save as SaveIPCClinicDetail, but for the FA screen. It reads the cboFA and
        /// chkFacAgg controls and uses the IFATIP and IFAFIL keys for the flags.
        /// </summary>
        private void SaveIPCFacilityAgg()
        {
            System.Data.DataRowView drv;
            System.Data.DataTable dtUpdate;
            string strRPC;
            string strParms = "";

            // Throws before any call if no release is selected, because SelectedValue is then
            // null.
            strParms = "VERSION=" + cboIPCReleasesFacAgg.SelectedValue.ToString();

            drv = (System.Data.DataRowView)cboFAView.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            strParms = strParms + "VIEW=" + drv["VIEW"].ToString();

            // The selected timeframe row's DESC text is sent as TMFRAME.
            drv = (System.Data.DataRowView)cboFATimeframe.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            strParms = strParms + "TMFRAME=" + drv["DESC"].ToString();

            // For example, "BQI SET IPC PREFS^FA^Y^VERSION=R1\x1CVIEW=V\x1CTMFRAME=Past Year".
            strRPC = "BQI SET IPC PREFS^FA^Y^" + strParms;
            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Facility Agg with RPC call: " + strRPC);
                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC,"tmp_Events");
                // Removed before Add, because the DataSet rejects a second table named tmp_Events.
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());
                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, " +
                        "please try again later.");
                }
            }
            catch (Exception ex)
            {
                // The 16-character "RPC Call Failed:" prefix is stripped before display, and
                // returning here skips the flags step. Other exceptions are rethrown.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null &&
                    ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.InnerException.Message.Substring(16));
                    return;
                }
                else
                    throw;
            }

            // Save user filter and tips preferences
            string strHideTips = "S";
            // "S" stays unless the matching checkbox is checked.
            string strHideFilters = "S";

            if (chkFacAggTips.Checked)
                strHideTips = "H";

            if (chkFacAggFilters.Checked)
                strHideFilters = "H";

            // Only execute if user made changes
            if (chkFacAggTips.Checked != m_bOrigIPCFacAggHideTips ||
                chkFacAggFilters.Checked != m_bOrigIPCFacAggHideFilters)
            {
                // Sent only when a flag differs from its baseline, for example "BQI SET USER
                // PREFS^FA^IFATIP=S\x1CIFAFIL=H" for filters checked alone. Failures here are not
                // caught.
                strRPC = "BQI SET USER PREFS^FA^";
                strRPC = strRPC + "IFATIP=" + strHideTips + "\x001C";
                strRPC = strRPC + "IFAFIL=" + strHideFilters;

                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC,"tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());

                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Builds CAT from the checked measure-set tree nodes, adds PANEL when a panel beyond the
        /// first item is chosen, and appends VERSION. The flags step differs from the other
        /// screens: it is sent under IP with the IPTTIP and IPTFIL keys, while the IPC call uses
        /// PD.
        /// </summary>
        private void SaveIPCPatientDetail()
        {
            System.Data.DataRowView drv;
            System.Data.DataTable dtUpdate;
            string strRPC;
            string strParms = "";

            string strSelectedMeasureSets = string.Empty;
            // Only two levels are visited. A top-level node with children adds only its checked
            // children, and its own check state is ignored. A childless top-level node adds itself
            // when checked. Deeper nodes are never read.
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.utrPatientMeasureSet.Nodes)
            {
                if (node.HasNodes)
                {
                    for (int i = 0; i < node.Nodes.Count; i++)
                    {
                        if (node.Nodes[i].CheckedState == CheckState.Checked)
                        {
                            // Keys are joined with \x1D and no leading separator. Checked children
                            // with keys A and B plus a checked leaf C give "A\x1DB\x1DC". If
                            // nothing is checked, "CAT=" is still sent with an empty value.
                            if (strSelectedMeasureSets.Length > 0)
                                strSelectedMeasureSets += "\x1D";

                            // DataKey must be set on every checked node, since ToString on a null
                            // key throws.
                            strSelectedMeasureSets += node.Nodes[i].DataKey.ToString();
                        }
                    }
                }
                else
                {
                    if (node.CheckedState == CheckState.Checked)
                    {
                        if (strSelectedMeasureSets.Length > 0)
                            strSelectedMeasureSets += "\x1D";

                        strSelectedMeasureSets += node.DataKey.ToString();
                    }
                }
            }

            strParms = "CAT=" + strSelectedMeasureSets;

            // SelectedIndex > 0 skips both the first item and no selection (-1), so PANEL is sent
            // only for later items, taken from their PANEL_IEN column.
            if (this.cbPatDetPanel.SelectedIndex > 0)
            {
                drv = (System.Data.DataRowView)this.cbPatDetPanel.SelectedItem;
                if (strParms.ToString() != "")
                    strParms += "\x001C";
                strParms = strParms + "PANEL=" + drv["PANEL_IEN"].ToString();
            }
            if (strParms.ToString() != "")
                strParms += "\x001C";
            // The final order is CAT, optional PANEL, then VERSION, for example
            // "CAT=A\x1DB\x1CPANEL=5\x1CVERSION=R1".
            strParms = strParms + "VERSION=" + cboIPCReleasesPatDet.SelectedValue.ToString();

            // The caret-separated RPC arguments use the PD screen code.
            strRPC = "BQI SET IPC PREFS^PD^Y^" + strParms;
            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, "
                    + "Patient Detail with RPC call: " + strRPC);
                // The reply replaces any cached tmp_Events table, removed first so that the name
                // stays unique.
                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());
                // A RESULT other than 1 shows a message but does not stop the flags step.
                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, " +
                        "please try again later.");
                }
            }
            catch (Exception ex)
            {
                // A message starting with the 16-character prefix is shown without it, and the
                // method returns before saving the flags.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null &&
                    ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.InnerException.Message.Substring(16));
                    return;
                }
                else
                    throw;
            }

            // Save user filter and tips preferences
            string strHideTips = "S";
            // Checked boxes map to "H" and unchecked boxes to "S".
            string strHideFilters = "S";

            if (chkPatDetTips.Checked)
                strHideTips = "H";

            if (chkPatDetFilters.Checked)
                strHideFilters = "H";

            // Only execute if user made changes
            if (chkPatDetTips.Checked != m_bOrigIPCPatDetHideTips ||
                chkPatDetFilters.Checked != m_bOrigIPCPatDetHideFilters)
            {
                // For example, "BQI SET USER PREFS^IP^IPTTIP=H\x1CIPTFIL=H" when both boxes are
                // checked against false baselines. Failures here propagate to the caller.
                strRPC = "BQI SET USER PREFS^IP^";
                strRPC = strRPC + "IPTTIP=" + strHideTips + "\x001C";
                strRPC = strRPC + "IPTFIL=" + strHideFilters;

                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());

                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Same two-step save as SaveIPCClinicDetail, but for the PA screen. It reads the cboPA and
        /// chkProvAgg controls and uses the IPATIP and IPAFIL keys for the flags.
        /// </summary>
        private void SaveIPCProviderAgg()
        {
            System.Data.DataRowView drv;
            System.Data.DataTable dtUpdate;
            string strRPC;
            string strParms = "";

            // The release combo must have a selection, or ToString on the null SelectedValue
            // throws.
            strParms = "VERSION=" + cboIPCReleasesProvAgg.SelectedValue.ToString();

            drv = (System.Data.DataRowView)cboPAView.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            strParms = strParms + "VIEW=" + drv["VIEW"].ToString();

            // TMFRAME carries the selected row's DESC text.
            drv = (System.Data.DataRowView)cboPATimeframe.SelectedItem;
            if (strParms.ToString() != "")
                strParms += "\x001C";
            strParms = strParms + "TMFRAME=" + drv["DESC"].ToString();

            // For example, "BQI SET IPC PREFS^PA^Y^VERSION=R1\x1CVIEW=V\x1CTMFRAME=Past Year".
            strRPC = "BQI SET IPC PREFS^PA^Y^" + strParms;
            try
            {
                iCareCore.Logging.LogService.LogInfo("Saving User Preferences, IPC, Provider Agg with RPC call: " + strRPC);
                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_Events");
                // The old reply is removed first, because table names in the DataSet must be
                // unique.
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());
                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // The "RPC Call Failed:" prefix (16 characters) is stripped for display, and
                // returning skips the flags step. Other exceptions are rethrown unchanged.
                if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null &&
                    ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.InnerException.Message.Substring(16));
                    return;
                }
                else
                    throw;
            }

            // Save user filter and tips preferences
            string strHideTips = "S";
            // Each flag defaults to "S" and becomes "H" when its checkbox is checked.
            string strHideFilters = "S";

            if (chkProvAggTips.Checked)
                strHideTips = "H";

            if (chkProvAggFilters.Checked)
                strHideFilters = "H";

            // Only execute if user made changes
            if (chkProvAggTips.Checked != m_bOrigIPCProvAggHideTips ||
                chkProvAggFilters.Checked != m_bOrigIPCProvAggHideFilters)
            {
                // Sent only when a checkbox differs from its baseline, and both flags always go
                // together. Exceptions from this call are not caught here.
                strRPC = "BQI SET USER PREFS^PA^";
                strRPC = strRPC + "IPATIP=" + strHideTips + "\x001C";
                strRPC = strRPC + "IPAFIL=" + strHideFilters;

                dtUpdate = iCareDocumentManager.Current.RPMSDataTable(strRPC,"tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtUpdate.Copy());

                if ((int)dtUpdate.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }
    }
}
