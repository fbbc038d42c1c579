/*
 * Loads a user's saved preferences into the option controls of DUserAppPrefs and answers edits of
 * those controls by setting the dirty flag of the section concerned. Saved filters arrive as a
 * PARMS string of NAME=VALUE pairs, which the Init methods split and apply. Selected categories,
 * communities and taxonomies are held as tables inside m_dsUserPrefs. FillSelectedList fills them,
 * and ListBoxIENs reads them back when an edit dialog opens. The Planned and Panel Queued tabs
 * share one set of helpers that take the tab's controls as arguments, so each handler pair differs
 * only in the controls it passes. A non-null Tag on a community type combo, and handlers detached
 * around binding, mark changes made by code so they neither empty lists nor count as user edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DUserAppPrefs' loading of the planned and panel queued event filters, the layouts and the
    /// IPC team view, and the handlers its designer parts wire.
    /// </summary>
    public partial class DUserAppPrefs
    {
        #region Loading

        /// <summary>
        /// Fills the CMET Planned Events filters from the user's saved 'P' preferences.
        /// </summary>
        private void InitPlannedEvents()
        {
            // Binds only on the first call and later calls reuse the binding. The combo works on
            // its own copy of the global table, so its view and position are not shared with other
            // controls bound to that table.
            if (cboPlannedTimeFrame.DataSource == null)
            {
                DataTable dtTimeframes = iCareUtilities.RPMSGetGlobalTable("EventTrackingTimeframes", false).Copy();
                cboPlannedTimeFrame.DisplayMember = "REL_TF_DESC";
                cboPlannedTimeFrame.ValueMember = "REL_TF_CODE";
                cboPlannedTimeFrame.DataSource = dtTimeframes.DefaultView;
            }
            // Planned events have no status filter, so null is passed where the panel queued tab
            // passes its status combo.
            InitEventFilters("P", "Planned", null, cboPlannedTimeFrame, cboPlannedCommunityType,
                radPlannedCommunitybyName, radPlannedCommunityByTaxonomy, lbPlannedCategory, lbPlannedCommunity,
                ubtnPlannedCommTax);
        }

        /// <summary>
        /// Fills the CMET Panel Queued Events filters from the user's saved 'PQ' preferences.
        /// </summary>
        private void InitPanelQueuedEvents()
        {
            if (cboPanelQueuedStatus.DataSource == null)
            {
                DataTable dtStatus = iCareUtilities.RPMSGetGlobalTable("EventsStatus", false).Copy();
                // Statuses are listed in order of their display text, Column1.
                dtStatus.DefaultView.Sort = "Column1";
                cboPanelQueuedStatus.DisplayMember = "Column1";
                cboPanelQueuedStatus.ValueMember = "CODE";
                cboPanelQueuedStatus.DataSource = dtStatus.DefaultView;
            }
            if (cboPanelQueuedTimeFrame.DataSource == null)
            {
                // Each timeframe combo gets its own copy. Two combos bound to one table in the
                // same binding context would share a current position and move together.
                DataTable dtTimeframes = iCareUtilities.RPMSGetGlobalTable("EventTrackingTimeframes", false).Copy();
                cboPanelQueuedTimeFrame.DisplayMember = "REL_TF_DESC";
                cboPanelQueuedTimeFrame.ValueMember = "REL_TF_CODE";
                cboPanelQueuedTimeFrame.DataSource = dtTimeframes.DefaultView;
            }
            InitEventFilters("PQ", "PanelQueued", cboPanelQueuedStatus, cboPanelQueuedTimeFrame, cboPanelQueuedCommunityType,
                radPanelQueuedCommunitybyName, radPanelQueuedCommunityByTaxonomy, lbPanelQueuedCategory, lbPanelQueuedCommunity,
                ubtnPanelQueuedCommTax);
        }

        /// <summary>
        /// Reads the CMET preference row of one type and sets the filter controls from its
        /// NAME=VALUE pairs (joined by '\x1C', lists by '\x1D'), the same way InitQueuedEvents
        /// does. The selected categories and communities are kept in m_dsUserPrefs under
        /// "Selected" + strPrefix + "Category", "...Community" and "...CommunityTaxonomy".
        /// </summary>
        private void InitEventFilters(string strType, string strPrefix, ComboBox cboStatus, ComboBox cboTimeFrame,
            ComboBox cboCommunityType, RadioButton radByName, RadioButton radByTaxonomy, ListBox lbCategory,
            ListBox lbCommunity, Infragistics.Win.Misc.UltraButton ubtnCommTax)
        {
            // These defaults stay when the saved string holds no community pair: communities by
            // name and the first community type.
            radByName.Checked = true;
            // The non-null Tag makes CommunityTypeChanged ignore the SelectedIndexChanged raised
            // by binding. The community list is therefore not emptied and the tab is not marked
            // dirty.
            cboCommunityType.Tag = "Initializing";
            cboCommunityType.DisplayMember = "DESC";
            cboCommunityType.ValueMember = "TABLE";
            cboCommunityType.DataSource = CreateCommunityTypesTable();
            cboCommunityType.Tag = null;

            DataTable dtPrefs = iCareDocumentManager.Current.RPMSDataTable("BTPW GET CMET PREFS", "tmp_UserEventTrackingPrefs");
            // Only a single row of the requested type is used. With none or more than one,
            // strParms stays empty, its split yields one item with no '=', and every control keeps
            // the defaults set above.
            dtPrefs.DefaultView.RowFilter = "TYPE = '" + strType + "'";
            DataTable dtPrefsFiltered = dtPrefs.DefaultView.ToTable();
            string strParms = string.Empty;
            if (dtPrefsFiltered.Rows.Count == 1)
            {
                strParms = iCareUtilities.RowToValStr(dtPrefsFiltered.Rows[0], "PARMS");
            }

            // COMM pairs read the table chosen by a COMMTYP pair earlier in the string. If no
            // COMMTYP pair comes first, the Communities table is used.
            string strCommunityTable = "Communities";
            foreach (string strParm in strParms.Split(new char[] { '\x1C' }))
            {
                // A pair whose value itself holds '=' splits into more than two parts and is
                // skipped like a malformed one. For example, COMMTYP=A splits into COMMTYP and A,
                // which selects the AllCommunities row.
                string[] arrParm = strParm.Split(new char[] { '=' });
                if (arrParm.Length != 2)
                {
                    continue;
                }
                switch (arrParm[0])
                {
                    case "COMMTYP":
                        strCommunityTable = arrParm[1] == "A" ? "AllCommunities" : "Communities";
                        cboCommunityType.Tag = "Initializing";
                        // There is no break, but the table names in CreateCommunityTypesTable are
                        // distinct, so at most one row matches.
                        for (int i = 0; i < cboCommunityType.Items.Count; i++)
                        {
                            if (((DataRowView)cboCommunityType.Items[i])["TABLE"].ToString() == strCommunityTable)
                            {
                                cboCommunityType.SelectedIndex = i;
                            }
                        }
                        cboCommunityType.Tag = null;
                        break;
                    case "STATUS":
                        // Only the panel queued tab has a status combo; a STATUS pair for planned
                        // events is ignored.
                        if (cboStatus != null)
                        {
                            cboStatus.SelectedValue = arrParm[1];
                        }
                        break;
                    case "TMFRAME":
                        cboTimeFrame.SelectedValue = arrParm[1];
                        break;
                    case "COMM":
                        // The option is set before the list is filled, because a change of option
                        // runs CommunityModeChanged, which empties the list.
                        radByName.Checked = true;
                        FillSelectedList(strCommunityTable, "Selected" + strPrefix + "Community", arrParm[1], lbCommunity, "Column1");
                        // Building a taxonomy needs at least two listed communities; IENs dropped
                        // by FillSelectedList do not count.
                        ubtnCommTax.Enabled = lbCommunity.Items.Count > 1;
                        break;
                    case "COMMTX":
                        // As with COMM, the taxonomy option is checked first so that emptying the
                        // list on the switch happens before it is filled.
                        radByTaxonomy.Checked = true;
                        FillSelectedList("CommunityTaxonomies", "Selected" + strPrefix + "CommunityTaxonomy", arrParm[1], lbCommunity, "COMM_TAX_NAME");
                        break;
                    case "CAT":
                        // Categories and communities by name are shown by Column1; taxonomies use
                        // COMM_TAX_NAME.
                        FillSelectedList("EventsCategory", "Selected" + strPrefix + "Category", arrParm[1], lbCategory, "Column1");
                        break;
                }
            }
        }

        /// <summary>
        /// The two community sources a filter can choose from: TABLE names the global table.
        /// </summary>
        private static DataTable CreateCommunityTypesTable()
        {
            DataTable dtCommunityTypes = new DataTable("CommunityTypes");
            // Row order matters: the first row, Communities, is the default that
            // RestoreEventFilters selects at index 0.
            dtCommunityTypes.Columns.Add("TABLE");
            dtCommunityTypes.Columns.Add("DESC");
            dtCommunityTypes.Rows.Add("Communities", "With At Least One Patient");
            dtCommunityTypes.Rows.Add("AllCommunities", "All");
            // AcceptChanges leaves the added rows in the unchanged state, so the table reports no
            // pending changes.
            dtCommunityTypes.AcceptChanges();
            return dtCommunityTypes;
        }

        /// <summary>
        /// Puts the rows of a global table whose IENs are listed (joined by '\x1D') into a
        /// selection table of m_dsUserPrefs and shows it in the list box. IENs the table no
        /// longer holds are dropped.
        /// </summary>
        private void FillSelectedList(string strSourceTable, string strSelectedTable, string strIENs, ListBox lbTarget, string strDisplayMember)
        {
            // Each source table is copied into m_dsUserPrefs once and reused by later calls. Only
            // CreateCommunityTaxonomy replaces the CommunityTaxonomies copy.
            if (m_dsUserPrefs.Tables.IndexOf(strSourceTable) == -1)
            {
                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strSourceTable, false).Copy());
            }
            // A DataSet cannot hold two tables with the same name, so the previous selection for
            // this list is dropped before the new one is added.
            if (m_dsUserPrefs.Tables.IndexOf(strSelectedTable) != -1)
            {
                m_dsUserPrefs.Tables.Remove(strSelectedTable);
            }
            // Clone copies the columns and constraints but no rows, so the imported rows fit the
            // source schema.
            DataTable dtSelected = m_dsUserPrefs.Tables[strSourceTable].Clone();
            dtSelected.TableName = strSelectedTable;
            m_dsUserPrefs.Tables.Add(dtSelected);
            // Rows.Find looks each item up by the source table's primary key. For example,
            // '12\x1D\x1D7' gives 12, an empty item and 7. The empty item is skipped, and if the
            // table has no row 7, only row 12 is listed. An empty strIENs gives an empty list.
            foreach (string strIEN in strIENs.Split(new char[] { '\x1D' }))
            {
                if (strIEN != string.Empty)
                {
                    DataRow dr = m_dsUserPrefs.Tables[strSourceTable].Rows.Find(strIEN);
                    if (dr != null)
                    {
                        dtSelected.ImportRow(dr);
                    }
                }
            }
            lbTarget.DisplayMember = strDisplayMember;
            lbTarget.ValueMember = "IEN";
            // The list binds to the view of the selection table, so each item is a DataRowView,
            // which ListBoxIENs relies on.
            lbTarget.DataSource = dtSelected.DefaultView;
            // Binding selects the first item; clearing shows the list with no highlighted row.
            lbTarget.ClearSelected();
        }

        /// <summary>
        /// Fills each layout combo of the Layouts tab with the user's templates of the layout type
        /// in its Tag, after a "(none)" entry, and selects the user's default template.
        /// </summary>
        private void InitLayoutsView()
        {
            // One call fetches every layout of the current user; each combo then takes the rows of
            // its own type.
            DataTable dtLayouts = iCareDocumentManager.Current.RPMSDataTable(
                "BQI GET LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz, "tmp_UserLayouts");
            foreach (ComboBox cboLayout in m_lcbLayoutComboBoxes)
            {
                // Combos with no Tag have no layout type and are left as they are.
                if (cboLayout.Tag == null)
                {
                    continue;
                }
                string strType = cboLayout.Tag.ToString();
                // The clone keeps the fetched columns, and the loop adds any of the four used
                // below that the result lacks, so an empty or partial result still binds.
                DataTable dtTemplates = dtLayouts.Clone();
                foreach (string strColumn in new string[] { "TYPE", "TEMPL_IEN", "TEMPLATE_NAME", "DEFAULT" })
                {
                    if (!dtTemplates.Columns.Contains(strColumn))
                    {
                        dtTemplates.Columns.Add(strColumn);
                    }
                }
                // The (none) row sits at index 0 with an empty TEMPL_IEN. It stays selected when
                // no template is marked default.
                DataRow drNone = dtTemplates.NewRow();
                drNone["TYPE"] = strType;
                drNone["TEMPLATE_NAME"] = "(none)";
                dtTemplates.Rows.Add(drNone);
                int iDefault = 0;
                foreach (DataRow dr in dtLayouts.Rows)
                {
                    // Rows with an empty TEMPL_IEN are skipped, so only real templates follow
                    // (none).
                    if (iCareUtilities.RowToValStr(dr, "TYPE") == strType &&
                        iCareUtilities.RowToValStr(dr, "TEMPL_IEN") != string.Empty)
                    {
                        dtTemplates.ImportRow(dr);
                        if (iCareUtilities.RowToValStr(dr, "DEFAULT") == "Y")
                        {
                            // The index counts the (none) row: with templates A then B, and B
                            // marked Y, the index is 2. If several templates are marked Y, the
                            // last one wins.
                            iDefault = dtTemplates.Rows.Count - 1;
                        }
                    }
                }
                // The handler is detached while the combo is rebound and its default selected, so
                // loading does not mark the layouts dirty. It is attached again afterwards.
                cboLayout.SelectedIndexChanged -= new EventHandler(this.cboDefault_SelectedIndexChanged);
                cboLayout.Items.Clear();
                cboLayout.DisplayMember = "TEMPLATE_NAME";
                cboLayout.ValueMember = "TEMPL_IEN";
                cboLayout.DataSource = dtTemplates;
                cboLayout.SelectedIndex = iDefault;
                cboLayout.SelectedIndexChanged += new EventHandler(this.cboDefault_SelectedIndexChanged);
            }
            // Loading leaves the Layouts tab clean until the user picks another template.
            IsLayoutsDirty = false;
        }

        /// <summary>
        /// Sets the IPC Team Aggregated controls from the user's saved 'TA' preferences: release,
        /// view (which picks the timeframes) and timeframe.
        /// </summary>
        private void InitIPCTeamAgg()
        {
            // Only a single returned row is read; otherwise the version, view and timeframe all
            // stay empty.
            DataTable dtTeamAggRows = iCareDocumentManager.Current.RPMSDataTable("BQI GET IPC PREFS^TA", "tmp_UserEventIPCTeamAgg");
            string strPrefs = string.Empty;
            if (dtTeamAggRows.Rows.Count == 1)
            {
                strPrefs = iCareUtilities.RowToValStr(dtTeamAggRows.Rows[0], "PARMS");
            }

            string strVersion = string.Empty;
            string strView = string.Empty;
            string strTimeframe = string.Empty;
            // The pairs have the same NAME=VALUE form as the CMET filters. Pairs with an extra '='
            // or an unknown name are ignored.
            foreach (string strKeyValue in strPrefs.Split(iCareUtilities.FS))
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0])
                    {
                        case "VERSION":
                            strVersion = strValue[1];
                            break;
                        case "VIEW":
                            strView = strValue[1];
                            break;
                        case "TMFRAME":
                            strTimeframe = strValue[1];
                            break;
                    }
                }
            }

            // The release handler is detached so that restoring the saved release does not mark
            // the team view dirty.
            this.cboIPCReleasesTeamAgg.SelectedIndexChanged -= new EventHandler(this.cboIPCReleasesTeamAgg_SelectedIndexChanged);
            // Clearing first means a saved release missing from the list leaves no release
            // selected, rather than an earlier one.
            this.cboIPCReleasesTeamAgg.SelectedIndex = -1;
            for (int i = 0; i < this.cboIPCReleasesTeamAgg.Items.Count; i++)
            {
                if (((DataRowView)this.cboIPCReleasesTeamAgg.Items[i])["CODE"].ToString() == strVersion)
                {
                    this.cboIPCReleasesTeamAgg.SelectedIndex = i;
                    break;
                }
            }
            this.cboIPCReleasesTeamAgg.SelectedIndexChanged += new EventHandler(this.cboIPCReleasesTeamAgg_SelectedIndexChanged);

            // Selecting the view binds the matching timeframes, which are then searched.
            this.cboTAView.SelectedIndex = -1;
            for (int i = 0; i < this.cboTAView.Items.Count; i++)
            {
                if (((DataRowView)this.cboTAView.Items[i])["VIEW"].ToString() == strView)
                {
                    this.cboTAView.SelectedIndex = i;
                    break;
                }
            }
            // The timeframe search runs after the view, because the view's handler has just
            // rebound this combo. If the saved timeframe is not found, the default chosen by
            // BindIPCTimeframes stays selected.
            for (int i = 0; i < this.cboTATimeframe.Items.Count; i++)
            {
                if (((DataRowView)this.cboTATimeframe.Items[i])["DESC"].ToString() == strTimeframe)
                {
                    this.cboTATimeframe.SelectedIndex = i;
                    break;
                }
            }
        }

        #endregion

        #region Layouts, Patient View and Panel View handlers

        /// <summary>
        /// Wired to each layout combo and detached by InitLayoutsView while it binds, so only a
        /// choice made by the user marks the layouts dirty.
        /// </summary>
        private void cboDefault_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsLayoutsDirty = true;
        }

        /// <summary>
        /// Each location combo only records that the patient view settings have changed; nothing is
        /// saved here.
        /// </summary>
        private void cboLetterLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsPatientViewDirty = true;
        }

        private void cboTelephoneLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsPatientViewDirty = true;
        }

        private void cboChartReviewLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsPatientViewDirty = true;
        }

        /// <summary>
        /// The panel view tabs follow the same rules as the patient view tabs: a hidden tab cannot
        /// be the starting tab, only one tab starts, and the starting tab is always shown.
        /// </summary>
        private void ugdPanelTabs_CellChange(object sender, CellEventArgs e)
        {
            // Any edit marks the panel view dirty, even one that the rules below adjust.
            this.IsPanelViewDirty = true;
            // Tabs are tracked in alPanelViewSelectedTabs by their IEN as a string.
            string strIEN = e.Cell.Row.Cells["IEN"].Value.ToString();

            if (e.Cell.Column.Key == "SHOW_HIDE")
            {
                // Text is read rather than Value, because the edit is not yet committed to the
                // cell's value while CellChange runs.
                if (e.Cell.Text == "False")
                {
                    // Hiding a tab removes it from the shown list. If it was the starting tab, no
                    // starting tab remains until the user picks another.
                    this.alPanelViewSelectedTabs.Remove(strIEN);
                    if (e.Cell.Row.Cells["STARTUP"].Value.ToString() == "True")
                    {
                        e.Cell.Row.Cells["STARTUP"].Value = false;
                        this.blnPanelViewStartingTabSelected = false;
                    }
                }
                else if (!this.alPanelViewSelectedTabs.Contains(strIEN))
                {
                    // The Contains test keeps each IEN listed once.
                    this.alPanelViewSelectedTabs.Add(strIEN);
                }
            }

            if (e.Cell.Column.Key == "STARTUP")
            {
                if (e.Cell.Text == "True")
                {
                    // The tab that started before is unticked with this handler detached, so
                    // that change is not handled as an edit of its own.
                    this.ugdPanelTabs.CellChange -= new CellEventHandler(this.ugdPanelTabs_CellChange);
                    foreach (UltraGridRow ugr in this.ugdPanelTabs.Rows)
                    {
                        if (ugr != e.Cell.Row && iCareUtilities.UGCToStr(ugr, "STARTUP") == "True")
                        {
                            ugr.Cells["STARTUP"].Value = false;
                        }
                    }
                    // A starting tab must be shown, so ticking STARTUP on a hidden tab also ticks
                    // SHOW_HIDE.
                    if (e.Cell.Row.Cells["SHOW_HIDE"].Value.ToString() != "True")
                    {
                        e.Cell.Row.Cells["SHOW_HIDE"].Value = true;
                    }
                    this.ugdPanelTabs.CellChange += new CellEventHandler(this.ugdPanelTabs_CellChange);
                    // The starting tab counts as shown; the Contains test keeps its IEN from being
                    // added twice.
                    if (!this.alPanelViewSelectedTabs.Contains(strIEN))
                    {
                        this.alPanelViewSelectedTabs.Add(strIEN);
                    }
                    this.blnPanelViewStartingTabSelected = true;
                    this.blnPanelViewStartingTabForcedSet = false;
                }
                else
                {
                    // Unticking the starting tab leaves none selected; no other tab is ticked in
                    // its place.
                    this.blnPanelViewStartingTabSelected = false;
                }
            }
        }

        /// <summary>
        /// Tabs that may not be deselected (DESELECT "NO") cannot be hidden.
        /// </summary>
        private void ugdPanelTabs_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The rule is applied as each row is initialized, so it holds for every row the grid
            // binds. Other rows keep their default activation.
            if (iCareUtilities.UGCToStr(e.Row, "DESELECT") == "NO")
            {
                e.Row.Cells["SHOW_HIDE"].Activation = Activation.NoEdit;
            }
        }

        private void DUserAppPrefs_KeyUp(object sender, KeyEventArgs e)
        {
            // Print Screen is audited because patient settings may be on screen.
            if (e.KeyValue == (int)Keys.PrintScreen)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, User Preferences ", "");
            }
        }

        #endregion

        #region CMET Planned and Panel Queued handlers

        private void ubtnEditPlannedCategory_Click(object sender, EventArgs e)
        {
            EditCategories(lbPlannedCategory, "SelectedPlannedCategory");
            IsPlannedEventsDirty = true;
        }

        private void ubtnEditPanelQueuedCategory_Click(object sender, EventArgs e)
        {
            EditCategories(lbPanelQueuedCategory, "SelectedPanelQueuedCategory");
            IsPanelQueuedEventsDirty = true;
        }

        private void ubtnEditPlannedCommunity_Click(object sender, EventArgs e)
        {
            // Only a confirmed edit marks the tab dirty. The taxonomy button is enabled again only
            // for a list of at least two communities by name.
            if (EditCommunities(radPlannedCommunitybyName, cboPlannedCommunityType, lbPlannedCommunity, "Planned"))
            {
                ubtnPlannedCommTax.Enabled = radPlannedCommunitybyName.Checked && lbPlannedCommunity.Items.Count > 1;
                IsPlannedEventsDirty = true;
            }
        }

        private void ubtnEditPanelQueuedCommunity_Click(object sender, EventArgs e)
        {
            if (EditCommunities(radPanelQueuedCommunitybyName, cboPanelQueuedCommunityType, lbPanelQueuedCommunity, "PanelQueued"))
            {
                ubtnPanelQueuedCommTax.Enabled = radPanelQueuedCommunitybyName.Checked && lbPanelQueuedCommunity.Items.Count > 1;
                IsPanelQueuedEventsDirty = true;
            }
        }

        private void radPlannedCommunitybyName_CheckedChanged(object sender, EventArgs e)
        {
            // Both option handlers pass the by-name button. The two options are exclusive and a
            // switch raises CheckedChanged on both, so the second call clears a list that is
            // already empty.
            CommunityModeChanged(radPlannedCommunitybyName, cboPlannedCommunityType, lbPlannedCommunity, ubtnPlannedCommTax);
            IsPlannedEventsDirty = true;
        }

        private void radPlannedCommunityByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged(radPlannedCommunitybyName, cboPlannedCommunityType, lbPlannedCommunity, ubtnPlannedCommTax);
            IsPlannedEventsDirty = true;
        }

        private void radPanelQueuedCommunitybyName_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged(radPanelQueuedCommunitybyName, cboPanelQueuedCommunityType, lbPanelQueuedCommunity, ubtnPanelQueuedCommTax);
            IsPanelQueuedEventsDirty = true;
        }

        private void radPanelQueuedCommunityByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged(radPanelQueuedCommunitybyName, cboPanelQueuedCommunityType, lbPanelQueuedCommunity, ubtnPanelQueuedCommTax);
            IsPanelQueuedEventsDirty = true;
        }

        private void cboPlannedCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made by code while the Tag is set return false and leave the tab clean.
            if (CommunityTypeChanged(cboPlannedCommunityType, lbPlannedCommunity, ubtnPlannedCommTax))
            {
                IsPlannedEventsDirty = true;
            }
        }

        private void cboPanelQueuedCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommunityTypeChanged(cboPanelQueuedCommunityType, lbPanelQueuedCommunity, ubtnPanelQueuedCommTax))
            {
                IsPanelQueuedEventsDirty = true;
            }
        }

        private void ubtnPlannedCommTax_Click(object sender, EventArgs e)
        {
            CreateCommunityTaxonomy(lbPlannedCommunity, radPlannedCommunityByTaxonomy, "SelectedPlannedCommunityTaxonomy");
            IsPlannedEventsDirty = true;
        }

        private void ubtnPanelQueuedCommTax_Click(object sender, EventArgs e)
        {
            CreateCommunityTaxonomy(lbPanelQueuedCommunity, radPanelQueuedCommunityByTaxonomy, "SelectedPanelQueuedCommunityTaxonomy");
            IsPanelQueuedEventsDirty = true;
        }

        /// <summary>
        /// Restores the system default Planned Events filter: no category or community, the first
        /// timeframe, communities by name, tool tips and filters shown.
        /// </summary>
        private void ubtnRestorePlanned_Click(object sender, EventArgs e)
        {
            RestoreEventFilters(null, cboPlannedTimeFrame, radPlannedCommunitybyName, cboPlannedCommunityType,
                lbPlannedCategory, lbPlannedCommunity, ubtnPlannedCommTax, chkPlannedTips, chkPlannedFilters);
            IsPlannedEventsDirty = true;
        }

        private void ubtnRestorePanelQueued_Click(object sender, EventArgs e)
        {
            RestoreEventFilters(cboPanelQueuedStatus, cboPanelQueuedTimeFrame, radPanelQueuedCommunitybyName, cboPanelQueuedCommunityType,
                lbPanelQueuedCategory, lbPanelQueuedCommunity, ubtnPanelQueuedCommTax, chkPanelQueuedTips, chkPanelQueuedFilters);
            IsPanelQueuedEventsDirty = true;
        }

        private void RestoreEventFilters(ComboBox cboStatus, ComboBox cboTimeFrame, RadioButton radByName, ComboBox cboCommunityType,
            ListBox lbCategory, ListBox lbCommunity, Infragistics.Win.Misc.UltraButton ubtnCommTax, CheckBox chkTips, CheckBox chkFilters)
        {
            // Planned events pass null for the status combo.
            if (cboStatus != null)
            {
                // Index 0 is the default; an empty combo gets -1 instead of an index that does not
                // exist.
                cboStatus.SelectedIndex = cboStatus.Items.Count > 0 ? 0 : -1;
            }
            cboTimeFrame.SelectedIndex = cboTimeFrame.Items.Count > 0 ? 0 : -1;
            // Checking by name also re-enables the community type combo through
            // CommunityModeChanged.
            radByName.Checked = true;
            // The Tag guard keeps CommunityTypeChanged from handling this reset; the list is
            // emptied below in any case.
            cboCommunityType.Tag = "Initializing";
            cboCommunityType.SelectedIndex = cboCommunityType.Items.Count > 0 ? 0 : -1;
            cboCommunityType.Tag = null;
            // DataSource is cleared first, because a bound ListBox does not allow its Items to be
            // changed.
            lbCategory.DataSource = null;
            lbCategory.Items.Clear();
            lbCommunity.DataSource = null;
            lbCommunity.Items.Clear();
            // With no communities listed, there is nothing to build a taxonomy from.
            ubtnCommTax.Enabled = false;
            chkTips.Checked = false;
            chkFilters.Checked = false;
        }

        /// <summary>
        /// Lets the user pick event categories; the picks replace the list box's contents.
        /// </summary>
        private void EditCategories(ListBox lbCategory, string strSelectedTable)
        {
            // The current IENs are passed so the dialog opens with them already chosen.
            string[] arrSelected = ListBoxIENs(lbCategory);
            using (DValAddRemove editForm = new DValAddRemove("EventsCategory", arrSelected))
            {
                // On cancel, the list and its selection table stay as they were.
                if (editForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The picks are joined with '\x1D' into the same form a saved CAT value has, so
                // one routine fills the list from both.
                FillSelectedList("EventsCategory", strSelectedTable, string.Join("\x1D", editForm.SelectedArray), lbCategory, "Column1");
            }
        }

        /// <summary>
        /// Lets the user pick communities, or community taxonomies when filtering by taxonomy.
        /// Returns false when the user cancels.
        /// </summary>
        private bool EditCommunities(RadioButton radByName, ComboBox cboCommunityType, ListBox lbCommunity, string strPrefix)
        {
            // The listed IENs preselect the dialog. They are community or taxonomy IENs according
            // to the option, since CommunityModeChanged empties the list on each switch. True is
            // returned after any confirmed dialog, whether or not the picks changed.
            string[] arrSelected = ListBoxIENs(lbCommunity);
            if (radByName.Checked)
            {
                // By name, the dialog gets the current table and the whole community types table,
                // so the user can switch between the two community sources inside it.
                string strTable = ((DataRowView)cboCommunityType.SelectedItem)["TABLE"].ToString();
                DataTable dtTypes = (DataTable)cboCommunityType.DataSource;
                using (DValAddRemove editForm = new DValAddRemove(strTable, dtTypes, arrSelected))
                {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    // When the user switched sources in the dialog, the combo is moved to match.
                    // The Tag makes CommunityTypeChanged ignore this move, so the list is not
                    // emptied just before it is refilled.
                    if (strTable != editForm.TableName)
                    {
                        strTable = editForm.TableName;
                        cboCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < cboCommunityType.Items.Count; i++)
                        {
                            if (((DataRowView)cboCommunityType.Items[i])["TABLE"].ToString() == strTable)
                            {
                                cboCommunityType.SelectedIndex = i;
                            }
                        }
                        cboCommunityType.Tag = null;
                    }
                    // The selection table has one name for both community sources, and
                    // FillSelectedList replaces it whichever table the rows come from.
                    FillSelectedList(strTable, "Selected" + strPrefix + "Community", string.Join("\x1D", editForm.SelectedArray), lbCommunity, "Column1");
                }
            }
            else
            {
                using (DValAddRemove editForm = new DValAddRemove("CommunityTaxonomies", arrSelected))
                {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    FillSelectedList("CommunityTaxonomies", "Selected" + strPrefix + "CommunityTaxonomy", string.Join("\x1D", editForm.SelectedArray), lbCommunity, "COMM_TAX_NAME");
                }
            }
            return true;
        }

        private static string[] ListBoxIENs(ListBox lbSource)
        {
            // Each item is a DataRowView bound by FillSelectedList; an emptied list gives an empty
            // array.
            string[] arrIENs = new string[lbSource.Items.Count];
            for (int i = 0; i < lbSource.Items.Count; i++)
            {
                arrIENs[i] = ((DataRowView)lbSource.Items[i]).Row["IEN"].ToString();
            }
            return arrIENs;
        }

        /// <summary>
        /// Switching between communities and taxonomies empties the list, whose IENs belong to the
        /// other kind; the community type only applies to communities by name.
        /// </summary>
        private void CommunityModeChanged(RadioButton radByName, ComboBox cboCommunityType, ListBox lbCommunity, Infragistics.Win.Misc.UltraButton ubtnCommTax)
        {
            cboCommunityType.Enabled = radByName.Checked;
            // DataSource is cleared before Items, because a bound list cannot be cleared. The
            // taxonomy button stays off until a new list of communities is chosen.
            lbCommunity.DataSource = null;
            lbCommunity.Items.Clear();
            ubtnCommTax.Enabled = false;
        }

        /// <summary>
        /// A change of community type made by the user empties the list of communities, which
        /// came from the other table. Returns false for a change made while loading.
        /// </summary>
        private bool CommunityTypeChanged(ComboBox cboCommunityType, ListBox lbCommunity, Infragistics.Win.Misc.UltraButton ubtnCommTax)
        {
            // Any Tag value, such as Initializing or Synchronizing, marks a change made by code.
            if (cboCommunityType.Tag != null)
            {
                return false;
            }
            lbCommunity.DataSource = null;
            lbCommunity.Items.Clear();
            ubtnCommTax.Enabled = false;
            return true;
        }

        /// <summary>
        /// Creates a community taxonomy from the listed communities through the generic edit
        /// form, then filters by that taxonomy instead of the list.
        /// </summary>
        private void CreateCommunityTaxonomy(ListBox lbCommunity, RadioButton radByTaxonomy, string strSelectedTable)
        {
            // Either key is enough. Without both, the user is told and nothing changes.
            if (Authorization.AuthService.CurrentUserHasEditorKey == false && Authorization.AuthService.CurrentUserHasPackageManagerKey == false)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                    "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            using (DGenEditForm editTaxForm = new DGenEditForm())
            {
                editTaxForm.Text = "Create/Update Community Taxonomy";
                editTaxForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                editTaxForm.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
                editTaxForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
                editTaxForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
                // FormDataTable is cleared and InitializeForm runs after the calls are set, so the
                // form builds a new single record from the field definitions. Row 0 exists only
                // after that.
                editTaxForm.GenEditControl.FormDataTable = null;
                editTaxForm.GenEditControl.InitializeForm();
                // The new taxonomy is prefilled with the listed community IENs, joined as in saved
                // values.
                editTaxForm.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = string.Join("\x1D", ListBoxIENs(lbCommunity));

                // Only Cancel stops here; any other result is taken as a saved taxonomy.
                if (editTaxForm.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }

                string strTaxName = iCareUtilities.RowToValStr(editTaxForm.GenEditControl.FormDataTable.Rows[0], "AMQQTNAR");
                // The copy cached by FillSelectedList is replaced, with true passed where other
                // loads pass false, so the search below looks in the table as it is returned now.
                if (m_dsUserPrefs.Tables.IndexOf("CommunityTaxonomies") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("CommunityTaxonomies");
                }
                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", true).Copy());
                string strTaxIEN = string.Empty;
                // The first taxonomy with that name is taken. If none matches, strTaxIEN stays
                // empty and the list is left empty.
                foreach (DataRow dr in m_dsUserPrefs.Tables["CommunityTaxonomies"].Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "COMM_TAX_NAME") == strTaxName)
                    {
                        strTaxIEN = iCareUtilities.RowToValStr(dr, "IEN");
                        break;
                    }
                }
                // Checking the taxonomy option empties the list; it then shows the new taxonomy.
                radByTaxonomy.Checked = true;
                FillSelectedList("CommunityTaxonomies", strSelectedTable, strTaxIEN, lbCommunity, "COMM_TAX_NAME");
                MessageBox.Show("Community Taxonomy, " + strTaxName + ", saved.\nThe filter now uses the taxonomy rather than a list of communities.",
                    "Community Taxonomy");
            }
        }

        #endregion

        #region IPC handlers

        private void IPCFacilityAggIsDirty(object sender, EventArgs e)
        {
            this.IsIPCFacilityAggDirty = true;
        }

        /// <summary>
        /// A new release has its own measures, so the measure tree is rebuilt for it with every
        /// measure checked.
        /// </summary>
        private void cboIPCReleasesPatDet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the release selection raises this event too; with nothing selected, there
            // is no release to build the tree for.
            if (cboIPCReleasesPatDet.SelectedIndex == -1)
            {
                return;
            }
            UpdateIPCPatientDetail();
            this.IsIPCPatientDetailDirty = true;
        }

        private void cboIPCReleasesPanelDet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the provider detail for the chosen release through UpdateIPCProviderDetail,
            // as the patient detail handler does for its tree.
            if (cboIPCReleasesPanelDet.SelectedIndex == -1)
            {
                return;
            }
            UpdateIPCProviderDetail();
            this.IsIPCProviderDetailDirty = true;
        }

        private void cboIPCReleasesClinicDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These releases need no rebuild here; a change only marks its view dirty.
            this.IsIPCClinicDetailDirty = true;
        }

        private void cboIPCReleasesProvAgg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsIPCProviderAggDirty = true;
        }

        private void cboIPCReleasesTeamAgg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsIPCTeamAggDirty = true;
        }

        private void cboIPCReleasesFacAgg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsIPCFacilityAggDirty = true;
        }

        private void cboPAView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each aggregate view rebinds its own timeframe combo to match before marking its view
            // dirty.
            BindIPCTimeframes(cboPAView, cboPATimeframe);
            this.IsIPCProviderAggDirty = true;
        }

        private void cboFAView_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindIPCTimeframes(cboFAView, cboFATimeframe);
            this.IsIPCFacilityAggDirty = true;
        }

        private void cboTAView_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindIPCTimeframes(cboTAView, cboTATimeframe);
            this.IsIPCTeamAggDirty = true;
        }

        private void cboCDView_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindIPCTimeframes(cboCDView, cboCDTimeframe);
            this.IsIPCClinicDetailDirty = true;
        }

        /// <summary>
        /// A MONTHLY view offers the month-end timeframes and a WEEKLY view the weekly ones, each
        /// combo on its own copy; the default is "This Calendar Year" or "Last 8 Weeks".
        /// </summary>
        private void BindIPCTimeframes(ComboBox cboView, ComboBox cboTimeframe)
        {
            // A cleared selection or an unbound combo returns early and leaves the timeframes as
            // they are.
            if (cboView.SelectedIndex == -1 || cboView.SelectedValue == null)
            {
                return;
            }
            string strView = cboView.SelectedValue.ToString();
            DataTable dtTimeframes;
            if (strView == "MONTHLY")
            {
                // A copy per call gives each timeframe combo its own table, so its position is not
                // shared with the other combos.
                dtTimeframes = m_dsUserPrefs.Tables["tmp_IPCMonthlyTimeframes"].Copy();
            }
            else if (strView == "WEEKLY")
            {
                dtTimeframes = m_dsUserPrefs.Tables["tmp_IPCWeeklyTimeframes"].Copy();
            }
            else
            {
                // Any other view leaves the timeframe combo unchanged.
                return;
            }
            cboTimeframe.DisplayMember = "DESC";
            // DESC serves as both text and value. This lets InitIPCTeamAgg match saved timeframes
            // by their description and lets the default be set by its text.
            cboTimeframe.ValueMember = "DESC";
            cboTimeframe.DataSource = dtTimeframes;
            cboTimeframe.SelectedValue = strView == "MONTHLY" ? "This Calendar Year" : "Last 8 Weeks";
        }

        /// <summary>
        /// Restores the system default patient detail: every measure of the release checked,
        /// tool tips and filters shown.
        /// </summary>
        private void ubtnRestoreIPCPatDet_Click(object sender, EventArgs e)
        {
            // With no release selected there are no measures to reset; only the check boxes
            // change.
            if (cboIPCReleasesPatDet.SelectedIndex != -1)
            {
                UpdateIPCPatientDetail();
            }
            chkPatDetTips.Checked = false;
            chkPatDetFilters.Checked = false;
            this.IsIPCPatientDetailDirty = true;
        }

        private void ubtnRestoreIPCProvDet_Click(object sender, EventArgs e)
        {
            // As for patient detail, the provider measures are rebuilt only when a release is
            // selected.
            if (cboIPCReleasesPanelDet.SelectedIndex != -1)
            {
                UpdateIPCProviderDetail();
            }
            chkProvDetTips.Checked = false;
            chkProvDetFilters.Checked = false;
            this.IsIPCProviderDetailDirty = true;
        }

        #endregion
    }
}
