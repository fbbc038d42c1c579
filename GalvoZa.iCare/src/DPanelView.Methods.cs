using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.BMXNet.Ado;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        #region State

        /// <summary>
        /// Set when the user chose to repopulate the panel in the background: the view closes and
        /// the document manager sends the repopulation when it does.
        /// </summary>
        public bool AsyncRepopOnExit { get; set; }

        /// <summary>
        /// Whether a background repopulation keeps the patients added or removed by hand.
        /// </summary>
        public bool AsyncRepopKeepManual { get; set; }

        /// <summary>
        /// The user's access to a panel owned by someone else: "R" read only, "E" edit; empty for
        /// the user's own panel. A read-only view never took the panel lock.
        /// </summary>
        public string ShareAccessLevel { get; set; } = string.Empty;

        /// <summary>
        /// True while a change of the main tab is being processed; closing waits for it.
        /// </summary>
        private bool TabChangeProcessing { get; set; }

        /// <summary>
        /// The status bar that counts the rows of the flag grid.
        /// </summary>
        public UltraStatusBar FlagStatusBar
        {
            get { return ustsPanelView; }
        }

        /// <summary>
        /// The wait box shown while a register report runs; closed when the report returns.
        /// </summary>
        private DReportGenCancel ReportGenCancelForm
        {
            get { return m_ReportGenCancel; }
            set { m_ReportGenCancel = value; }
        }

        #endregion

        #region Window, menus and toolbars

        /// <summary>
        /// Title of the window: the panel's name, marked when it is read only or has unsaved
        /// changes.
        /// </summary>
        private void UpdateWindowTitle()
        {
            string strTitle = "Panel: " + Panel.PanelName;
            if (ShareAccessLevel == "R")
            {
                strTitle += " (Read Only)";
            }
            if (Panel.IsPatListDirty)
            {
                strTitle += " *";
            }
            Text = strTitle;
        }

        /// <summary>
        /// Opens on the first tab the user has not hidden, when the selected one is hidden.
        /// </summary>
        private void SetDefaultTab()
        {
            if (utcPanelView.SelectedTab != null && utcPanelView.SelectedTab.Visible)
            {
                return;
            }
            foreach (UltraTab t in utcPanelView.Tabs)
            {
                if (t.Visible)
                {
                    utcPanelView.SelectedTab = t;
                    break;
                }
            }
        }

        private void SetToolEnabled(string strKey, bool bEnabled)
        {
            if (utbmPanelView.Tools.Exists(strKey))
            {
                utbmPanelView.Tools[strKey].SharedProps.Enabled = bEnabled;
            }
        }

        /// <summary>
        /// Enables the main menu's grid tools for the tab that is shown: printing, export, the
        /// patient tools (not on the aggregate tabs), the glossary, find and reset view.
        /// </summary>
        private void UpdateTabRelatedMenuOptions(bool bPrint, bool bExport, bool bPatientTools, bool bGlossary, bool bFind, bool bResetView, PanelViewTabs pvtTab)
        {
            SetToolEnabled("Print", bPrint);
            SetToolEnabled("Print Preview", bPrint);
            SetToolEnabled("Page Setup", bPrint);
            SetToolEnabled("GridPrint", bPrint);
            SetToolEnabled("GridExcelExport", bExport);
            SetToolEnabled("GridCopy", bExport);
            SetToolEnabled("Copy Patient(s)", bPatientTools);
            SetToolEnabled("Open Patient", bPatientTools && pvtTab == PanelViewTabs.Patient);
            SetToolEnabled("Mail Merge", bPatientTools);
            SetToolEnabled("Note Process", bPatientTools);
            SetToolEnabled("Glossary", bGlossary);
            SetToolEnabled("GridSearch", bFind);
            SetToolEnabled("Reset View", bResetView);
            bool bCanEdit = ShareAccessLevel != "R";
            SetToolEnabled("Add Patient", bCanEdit && bPatientTools);
            SetToolEnabled("Remove Patient", bCanEdit && bPatientTools);
            SetToolEnabled("Cut Patient(s)", bCanEdit && pvtTab == PanelViewTabs.Patient);
            SetToolEnabled("Paste Patient(s)", bCanEdit && pvtTab == PanelViewTabs.Patient);
        }

        /// <summary>
        /// The grid toolbar of the tab shown, or null for a tab without a grid.
        /// </summary>
        private ultraGridToolbar GetActiveugtb()
        {
            if (utcPanelView.SelectedTab == null)
            {
                return null;
            }
            switch (utcPanelView.SelectedTab.Key)
            {
                case "Patient List":
                    return ugdtPatients;
                case "Alerts":
                    return ugdtAlerts;
                case "GPRA":
                    return ugdtGPRA;
                case "GPRA Agg":
                    return ugdtGPRAAgg;
                case "My Measures":
                    return ugdtMyMeasures;
                case "Consults":
                    return ugdtConsults;
                case "Orders":
                    return ugdtOrders;
                case "Referrals":
                    return ugdtReferrals;
                case "Reminders":
                    return ugdtReminders;
                case "Reminders Agg":
                    return ugdtRemindersAgg;
                case "Diagnostic Tags":
                    return ugdtDiagnosticTags;
                case "Definition Details":
                    return ugdtDefinitionDetails;
                case "Registers":
                    if (utcRegister.SelectedTab != null && utcRegister.SelectedTab.Key == "Reminders")
                    {
                        return ugdtRegisterReminders;
                    }
                    return ugdtRegisterMain;
                case "CMET":
                    if (utcEventTrackingOptions.SelectedTab == null)
                    {
                        return ugdtQueuedEvents;
                    }
                    switch (utcEventTrackingOptions.SelectedTab.Key)
                    {
                        case "Tracked Events":
                            return ugdtTrackedEvents;
                        case "Planned Events":
                            return ugdtPlannedEvents;
                        default:
                            return ugdtQueuedEvents;
                    }
            }
            return null;
        }

        /// <summary>
        /// Sets up a tab's print/export toolbar: the confidential print header, the export title,
        /// which of Find, Reset View, Refresh and Glossary it shows, and its clicks and audit
        /// events.
        /// </summary>
        private void InitUltraGridToolbar(ultraGridToolbar ugdt, string strHeaderText, string strExcelTitle, bool bShowFind, bool bShowReset, bool bShowRefresh, bool bShowGlossary)
        {
            string[] sName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new char[] { ',' });
            string sFirst = sName[0].Substring(0, 1);
            string sMiddle = sName.Length > 1 && sName[1].Length > 0 ? sName[1].Substring(0, 1) : string.Empty;

            ugdt.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            ugdt.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdt.PrintDocument.FitWidthToPages = 0;
            ugdt.PrintDocument.Header.TextCenter = strHeaderText;
            ugdt.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdt.UserInitials = sMiddle + sFirst;
            ugdt.ExcelExportDocumentTitle = strExcelTitle;

            if (bShowFind)
            {
                ugdt.Width = 96;
            }
            else
            {
                ugdt.ultraToolbarManager.Tools["Find"].SharedProps.Enabled = false;
                ugdt.ultraToolbarManager.Tools["Find"].SharedProps.Visible = false;
                ugdt.Width = 73;
            }
            if (bShowGlossary)
            {
                ugdt.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                ugdt.Width += 23;
            }
            if (bShowReset)
            {
                ugdt.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
                ugdt.Width += 23;
            }
            if (bShowRefresh)
            {
                ugdt.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
                ugdt.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
                ugdt.Width += 23;
            }
            ugdt.MoveToDefaultPos();

            // InitializeForm can run more than once for a view, so the handlers are taken off
            // before they are added.
            ugdt.ultraToolbarManager.ToolClick -= ugdt_ToolClick;
            ugdt.ultraToolbarManager.ToolClick += ugdt_ToolClick;
            ugdt.Do_Export_Audit -= iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdt.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdt.Do_Print_Audit -= iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdt.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
        }

        /// <summary>
        /// The grid toolbars' Refresh, Reset View and Glossary act as the main menu's Refresh
        /// Tab, Reset View and Glossary.
        /// </summary>
        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strMainKey;
            switch (e.Tool.Key)
            {
                case "Refresh":
                    strMainKey = "Refresh Tab";
                    break;
                case "Reset View":
                case "Glossary":
                    strMainKey = e.Tool.Key;
                    break;
                default:
                    return;
            }
            if (utbmPanelView.Tools.Exists(strMainKey))
            {
                utbmPanelView_ToolClick(utbmPanelView, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(utbmPanelView.Tools[strMainKey], null));
            }
        }

        /// <summary>
        /// Empties a grid's tooltip; the short delays keep the next tip quick to appear.
        /// </summary>
        private void ClearToolTipMsg(ToolTip tt, UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;
                tt.SetToolTip(ugd, string.Empty);
                tt.AutoPopDelay = 0;
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Whether the user has chosen flags to show: only then do the grids show the flag column.
        /// </summary>
        private bool ShowFlagIndicator()
        {
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET FLAG PREFS", "tmp_UserFlagPrefs");
            foreach (DataRow dr in dt.Rows)
            {
                if (iCareUtilities.RowToValStr(dr, "PARMS") != "")
                {
                    return true;
                }
            }
            return false;
        }

        private void DisplayiCareHelpByTopic(string strType)
        {
            switch (strType)
            {
                case "CMET":
                    Help.ShowHelp(this, hlpCMET.HelpNamespace, "");
                    break;
                case "HIV/AIDS Management":
                    Help.ShowHelp(this, hlpHIVAIDS.HelpNamespace, "intro.htm");
                    break;
                case "National Measures":
                    Help.ShowHelp(this, hlpNatlMeasures.HelpNamespace, "Natl_Measures_Window_no.htm");
                    break;
                case "iCare":
                case "Panel View":
                    Help.ShowHelp(this, hlpPanelView.HelpNamespace, "");
                    break;
            }
        }

        /// <summary>
        /// Help for the tab shown: the CMET and national measures tabs have their own files.
        /// </summary>
        private void ShowPanelViewHelp()
        {
            string strKey = utcPanelView.SelectedTab == null ? string.Empty : utcPanelView.SelectedTab.Key;
            switch (strKey)
            {
                case "CMET":
                    DisplayiCareHelpByTopic("CMET");
                    break;
                case "GPRA":
                case "GPRA Agg":
                    DisplayiCareHelpByTopic("National Measures");
                    break;
                default:
                    DisplayiCareHelpByTopic("Panel View");
                    break;
            }
        }

        #endregion

        #region Layouts

        /// <summary>
        /// The layout a grid shows: the register and definition details grids take theirs from
        /// the combo's choice. Unknown for grids whose layout is not saved.
        /// </summary>
        private ViewLayoutType LayoutTypeOfGrid(UltraGrid ugd)
        {
            if (ugd == ugdPatients) return ViewLayoutType.PatientList;
            if (ugd == ugdGPRA) return ViewLayoutType.GPRA;
            if (ugd == ugdReminders) return ViewLayoutType.Reminders;
            if (ugd == ugdOrders) return ViewLayoutType.Orders;
            if (ugd == ugdConsults) return ViewLayoutType.Consults;
            if (ugd == ugdReferrals) return ViewLayoutType.Referrals;
            if (ugd == ugdQueuedEvents) return ViewLayoutType.CMETQueuedEvents;
            if (ugd == ugdTrackedEvents) return ViewLayoutType.CMETTrackedEvents;
            if (ugd == ugdPlannedEvents) return ViewLayoutType.CMETPlannedEvents;
            if (ugd == ugdRegisterMain && cboRegisters.SelectedItem != null)
            {
                return ((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString().TitleToViewLayoutType();
            }
            if (ugd == ugdDefinitionDetails && cboDefinitionDetailsGroup.SelectedItem != null)
            {
                return ((DataRowView)cboDefinitionDetailsGroup.SelectedItem)["IEN"].ToString().MnemonicToViewLayoutType();
            }
            return ViewLayoutType.Unknown;
        }

        /// <summary>
        /// Marks the panel's dirty flag that belongs to a layout type.
        /// </summary>
        private void SetPanelLayoutDirty(ViewLayoutType vType)
        {
            switch (vType)
            {
                case ViewLayoutType.PatientList:
                    Panel.IsLayoutDirty = true;
                    break;
                case ViewLayoutType.GPRA:
                    Panel.IsGPRALayoutDirty = true;
                    break;
                case ViewLayoutType.Reminders:
                    Panel.IsRemindersLayoutDirty = true;
                    break;
                case ViewLayoutType.Orders:
                    Panel.IsOrdersLayoutDirty = true;
                    break;
                case ViewLayoutType.Consults:
                    Panel.IsConsultsLayoutDirty = true;
                    break;
                case ViewLayoutType.Referrals:
                    Panel.IsReferralsLayoutDirty = true;
                    break;
                case ViewLayoutType.CMETQueuedEvents:
                    Panel.IsCMETQueuedEventsLayoutDirty = true;
                    break;
                case ViewLayoutType.CMETTrackedEvents:
                    Panel.IsCMETTrackedEventsLayoutDirty = true;
                    break;
                case ViewLayoutType.CMETPlannedEvents:
                    Panel.IsCMETPlannedEventsLayoutDirty = true;
                    break;
            }
        }

        /// <summary>
        /// Takes the grid's visible column order (indicator columns left out) into the layout the
        /// grid shows. An order that differs from the saved one marks the layout edited.
        /// </summary>
        private void UpdateColOrder(UltraGrid ugd)
        {
            if (ugd.DisplayLayout.Bands.Count == 0)
            {
                return;
            }

            var visible = new System.Collections.Generic.List<UltraGridColumn>();
            foreach (UltraGridColumn c in ugd.DisplayLayout.Bands[0].Columns)
            {
                if (!c.Hidden && c.Key != "FLAG_INDICATOR" && c.Key != "TICKLER_INDICATOR")
                {
                    visible.Add(c);
                }
            }
            visible.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
            string strOrder = string.Join("\u001D", visible.ConvertAll(c => c.Key).ToArray());

            if (ugd == ugdMyMeasures)
            {
                if (Panel.MyMeasuresColumnOrder != strOrder)
                {
                    Panel.MyMeasuresColumnOrder = strOrder;
                    Panel.IsMeasuresLayoutDirty = true;
                }
                return;
            }

            ViewLayoutType vType = LayoutTypeOfGrid(ugd);
            PnlLayout layout = vType == ViewLayoutType.Unknown ? null : FindLayout(vType);
            if (layout == null || strOrder.Length == 0)
            {
                return;
            }
            if ((layout.ColumnOrder ?? string.Empty) != strOrder)
            {
                layout.ColumnOrder = strOrder;
                layout.IsLayoutDirty = true;
                SetPanelLayoutDirty(vType);
                iCareUtilities.UpdateStatusBarLayout(vType, Panel, ustsPanelView);
            }
        }

        /// <summary>
        /// Takes the grid's sort columns and directions ("A" or "D") into the layout the grid
        /// shows, marking it edited when they differ from the saved ones.
        /// </summary>
        private void UpdateSortOrder(UltraGrid ugd)
        {
            if (ugd.DisplayLayout.Bands.Count == 0)
            {
                return;
            }

            string strSort = string.Empty;
            string strDir = string.Empty;
            foreach (UltraGridColumn c in ugd.DisplayLayout.Bands[0].SortedColumns)
            {
                if (strSort.Length > 0)
                {
                    strSort += "\u001D";
                    strDir += "\u001D";
                }
                strSort += c.Key;
                strDir += c.SortIndicator == SortIndicator.Descending ? "D" : "A";
            }

            if (ugd == ugdMyMeasures)
            {
                if (Panel.MyMeasuresSortOrder != strSort || Panel.MyMeasuresSortDir != strDir)
                {
                    Panel.MyMeasuresSortOrder = strSort;
                    Panel.MyMeasuresSortDir = strDir;
                    Panel.IsMeasuresLayoutDirty = true;
                }
                return;
            }

            ViewLayoutType vType = LayoutTypeOfGrid(ugd);
            PnlLayout layout = vType == ViewLayoutType.Unknown ? null : FindLayout(vType);
            if (layout == null)
            {
                return;
            }
            if ((layout.SortOrder ?? string.Empty).Trim('\u001D') != strSort || (layout.SortDir ?? string.Empty).Trim('\u001D') != strDir)
            {
                layout.SortOrder = strSort;
                layout.SortDir = strDir;
                layout.IsLayoutDirty = true;
                SetPanelLayoutDirty(vType);
                iCareUtilities.UpdateStatusBarLayout(vType, Panel, ustsPanelView);
            }
        }

        /// <summary>
        /// Builds CareMgmtGroups in m_dsPanelView once: the registers the user may see, sorted by
        /// their name, for the Registers combo and the glossary menu.
        /// </summary>
        private void _initCareMgtmGroupsTable()
        {
            if (m_dsPanelView.Tables.IndexOf("CareMgmtGroups") != -1)
            {
                return;
            }

            DataTable dtRegs = iCareUtilities.RPMSGetGlobalTable("CareMgmtGroups", false).Copy();
            DataTable dtUserVisible = iCareUtilities.RPMSGetGlobalTable("UserVisibleCareMgmtGroups", false);
            if (dtUserVisible.Columns.IndexOf("IEN") != -1)
            {
                for (int i = dtRegs.Rows.Count - 1; i >= 0; i--)
                {
                    string strIEN = iCareUtilities.RowToValStr(dtRegs.Rows[i], "IEN");
                    if (dtUserVisible.Select("IEN = '" + strIEN.Replace("'", "''") + "'").Length == 0)
                    {
                        dtRegs.Rows.RemoveAt(i);
                    }
                }
            }
            dtRegs.TableName = "CareMgmtGroups";
            dtRegs.DefaultView.Sort = "LAYOUT";
            m_dsPanelView.Tables.Add(dtRegs);
        }

        #endregion

        #region Patients of the panel

        /// <summary>
        /// Whether the panel holds patients added or removed by hand, in the view or on the
        /// server.
        /// </summary>
        private bool ManualPatientsExist()
        {
            if (Panel.PatientList != null && Panel.PatientList.Columns.IndexOf("HIDE_MANUAL") != -1)
            {
                foreach (DataRow dr in Panel.PatientList.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string strManual = iCareUtilities.RowToValStr(dr, "HIDE_MANUAL");
                    if (strManual == "A" || strManual == "R")
                    {
                        return true;
                    }
                }
            }
            return iCareUtilities.ManualPatientsExist(Panel.Owner.ToString(), Panel.PanelIEN.ToString());
        }

        /// <summary>
        /// Refuses a change of the patient list when the panel is shared read only.
        /// </summary>
        private bool CheckPanelEditable()
        {
            if (ShareAccessLevel == "R")
            {
                MessageBox.Show(this, "This panel is shared with you as read only.  Its patients cannot be changed.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The DFN of a grid row: the CMET grids keep it in HIDE_DFN.
        /// </summary>
        private static string RowDFN(UltraGridRow row)
        {
            if (row.Band.Columns.Exists("DFN"))
            {
                return iCareUtilities.UGCToStr(row, "DFN");
            }
            if (row.Band.Columns.Exists("HIDE_DFN"))
            {
                return iCareUtilities.UGCToStr(row, "HIDE_DFN");
            }
            return string.Empty;
        }

        /// <summary>
        /// The selected rows of a grid as a table with the grid's columns.
        /// </summary>
        private static DataTable SelectedRowsToTable(Infragistics.Win.UltraWinGrid.Selected ugSelected)
        {
            DataTable dt = new DataTable("SelectedPatients");
            if (ugSelected.Rows.Count == 0)
            {
                return dt;
            }
            UltraGridBand band = ugSelected.Rows[0].Band;
            foreach (UltraGridColumn c in band.Columns)
            {
                if (!dt.Columns.Contains(c.Key))
                {
                    dt.Columns.Add(c.Key, c.DataType ?? typeof(string));
                }
            }
            foreach (UltraGridRow row in ugSelected.Rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    object oValue = row.Cells[col.ColumnName].Value;
                    dr[col.ColumnName] = oValue ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Adds patients to the panel: the patient search opens in panel mode and each choice is
        /// added at once (ProcessPatientsSelectedForAdd).
        /// </summary>
        public void AddSelectedPatients()
        {
            AddSelectedPatients(false);
        }

        /// <summary>
        /// As AddSelectedPatients(); with bSaveOnClose the additions are saved when the search
        /// closes (a mapped registries panel just created).
        /// </summary>
        public void AddSelectedPatients(bool bSaveOnClose)
        {
            if (!CheckPanelEditable())
            {
                return;
            }

            using (DSelectPatient dlg = new DSelectPatient(string.Empty, this))
            {
                dlg.Text = "Add Patient(s) to " + Panel.PanelName;
                dlg.ShowDialog(this);
            }

            if (bSaveOnClose && Panel.IsPatListDirty)
            {
                SavePatientListNow();
            }
            UpdateWindowTitle();
        }

        /// <summary>
        /// Adds patients from another tab. The other tabs show server data, so the additions are
        /// saved before the caller refreshes that tab.
        /// </summary>
        private void AddSelectedPatients(UltraGrid ugd)
        {
            AddSelectedPatients(false);
            if (Panel.IsPatListDirty)
            {
                SavePatientListNow();
            }
        }

        /// <summary>
        /// Saves the patient list and refreshes the panel's header and the main window.
        /// </summary>
        private void SavePatientListNow()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Panel.Save(true, false, false, false);
                RefreshLastPopulated();
                RefreshViewDisplay();
                iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the patients chosen in the patient search. A patient removed earlier is restored, a
        /// patient already in the panel is skipped (the user is told), the others are fetched
        /// with the panel's columns and marked added by hand ("A").
        /// </summary>
        public void ProcessPatientsSelectedForAdd(ArrayList alDFNs)
        {
            if (alDFNs == null || alDFNs.Count == 0 || !CheckPanelEditable())
            {
                return;
            }
            if (Panel.PatientList == null)
            {
                MessageBox.Show(this, "The patient list of this panel is still loading.  Please try again when it is shown.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strDFNList = string.Empty;
                int intDuplicates = 0;
                int intAdded = 0;

                foreach (object oDFN in alDFNs)
                {
                    string strDFN = oDFN.ToString();
                    DataRow drExisting = Panel.PatientList.Rows.Find(strDFN);
                    if (drExisting == null)
                    {
                        strDFNList += (strDFNList.Length == 0 ? "" : "\u001C") + strDFN;
                    }
                    else if (iCareUtilities.RowToValStr(drExisting, "HIDE_MANUAL") == "R")
                    {
                        MarkPatientRow(drExisting, "A");
                        intAdded++;
                    }
                    else
                    {
                        intDuplicates++;
                    }
                }

                if (strDFNList.Length > 0)
                {
                    string strQuery = "BQI GET PATIENT LIST BY DFN^" + Panel.Owner + "^" + Panel.PanelIEN + "^" + strDFNList;
                    DataTable dtNew = DocManager.RPMSDataTable(strQuery, "Patient");
                    foreach (DataRow row in dtNew.Rows)
                    {
                        if (Panel.PatientList.Rows.Find(iCareUtilities.RowToValStr(row, "DFN")) != null)
                        {
                            continue;
                        }
                        DataRow drNew = Panel.PatientList.NewRow();
                        foreach (DataColumn col in Panel.PatientList.Columns)
                        {
                            if (dtNew.Columns.IndexOf(col.ColumnName) != -1 && row[col.ColumnName] != DBNull.Value)
                            {
                                drNew[col.ColumnName] = row[col.ColumnName];
                            }
                        }
                        Panel.PatientList.Rows.Add(drNew);
                        MarkPatientRow(drNew, "A");
                        intAdded++;
                    }
                }

                if (intAdded > 0)
                {
                    Panel.IsPatListDirty = true;
                    ResetNonPatientListTabs();
                    SelectPatientRows(alDFNs);
                    Panel.TotalPatients = ugdPatients.Rows.Count;
                    lblTotalPatients.Text = "Total Patients = " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);
                    UpdateWindowTitle();
                }

                if (intDuplicates > 0)
                {
                    MessageBox.Show(this, intDuplicates == 1
                        ? "The selected patient already exists in this panel and was not added again."
                        : intDuplicates + " of the selected patients already exist in this panel and were not added again.",
                        "Duplicate patient", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks a patient row added ("A") or removed ("R") by hand, with the date when the list
        /// has the column for it.
        /// </summary>
        private void MarkPatientRow(DataRow dr, string strMark)
        {
            dr.BeginEdit();
            if (dr.Table.Columns.IndexOf("MFLG") != -1)
            {
                dr["MFLG"] = strMark;
            }
            if (strMark == "A" && dr.Table.Columns.IndexOf("PADD") != -1)
            {
                dr["PADD"] = iCareUtilities.GetServerDateTime();
            }
            dr["HIDE_MANUAL"] = strMark;
            dr.EndEdit();
        }

        /// <summary>
        /// Selects the patient list rows of the given DFNs; the last one becomes the active row.
        /// </summary>
        private void SelectPatientRows(ArrayList alDFNs)
        {
            ugdPatients.Selected.Rows.Clear();
            UltraGridRow ugrLast = null;
            foreach (UltraGridRow ugr in ugdPatients.Rows)
            {
                if (alDFNs.Contains(RowDFN(ugr)) || alDFNs.Contains(iCareUtilities.UGCToInt(ugr, "DFN")))
                {
                    ugr.Selected = true;
                    ugrLast = ugr;
                }
            }
            if (ugrLast != null)
            {
                ugrLast.Activated = true;
                ((ISelectionManager)ugdPatients).SetPivotItem(ugrLast, false);
            }
        }

        /// <summary>
        /// Removes the patients selected in a grid from the panel. With bConfirm the user is asked
        /// first (Cut does not ask). Patients added in this session are dropped; the others are
        /// marked removed ("R") and hidden until the panel is saved. From a tab other than the
        /// patient list the removal is saved at once, as that tab shows the server's data.
        /// </summary>
        private void RemoveSelectedPatients(bool bConfirm, UltraGrid ugd)
        {
            if (!CheckPanelEditable())
            {
                return;
            }

            ArrayList alDFNs = new ArrayList();
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                string strDFN = RowDFN(ugr);
                if (strDFN.Length > 0 && !alDFNs.Contains(strDFN))
                {
                    alDFNs.Add(strDFN);
                }
            }

            if (alDFNs.Count == 0)
            {
                MessageBox.Show(this, "No patients have been selected.  Please select the patient(s) to remove and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Panel.PatientList == null)
            {
                return;
            }

            if (bConfirm && MessageBox.Show(this, "Remove the " + alDFNs.Count.ToString(iCareUtilities.IntegerDispFormat()) + " selected patient(s) from this panel?",
                    "Remove Patient(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (string strDFN in alDFNs)
            {
                DataRow dr = Panel.PatientList.Rows.Find(strDFN);
                if (dr == null)
                {
                    continue;
                }
                if (dr.RowState == DataRowState.Added)
                {
                    dr.Delete();
                }
                else
                {
                    MarkPatientRow(dr, "R");
                }
            }

            Panel.IsPatListDirty = true;
            ResetNonPatientListTabs();
            Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";
            Panel.TotalPatients = ugdPatients.Rows.Count;
            lblTotalPatients.Text = "Total Patients = " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);

            if (ugd != ugdPatients)
            {
                SavePatientListNow();
            }
            UpdateWindowTitle();
        }

        /// <summary>
        /// Puts the DFNs of the selected patients on the clipboard under "PatientDFNList", the
        /// format PastePatientsFromClipboard reads.
        /// </summary>
        private void CopySelectedPatientsToClipboard(UltraGrid ugd)
        {
            ArrayList alDFNs = new ArrayList();
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                string strDFN = RowDFN(ugr);
                if (strDFN.Length > 0 && !alDFNs.Contains(strDFN))
                {
                    alDFNs.Add(strDFN);
                }
            }

            if (alDFNs.Count == 0)
            {
                MessageBox.Show(this, "No patients have been selected.  Please select the patient(s) to copy and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataObject objData = new DataObject();
            objData.SetData("PatientDFNList", false, alDFNs);
            Clipboard.SetDataObject(objData, false);
        }

        /// <summary>
        /// Opens the records of the selected patients (at most ten records open at once), bringing
        /// forward those already open and checking sensitive patients first.
        /// </summary>
        private void OpenSelectedPatients(UltraGrid ugd)
        {
            if (ugd.Selected.Rows.Count == 0)
            {
                MessageBox.Show(this, "No patients have been selected.  Please select a patient and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ArrayList alOpened = new ArrayList();
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                string strDFN = RowDFN(ugr);
                int intDFN;
                if (!int.TryParse(strDFN, out intDFN) || alOpened.Contains(intDFN))
                {
                    continue;
                }
                alOpened.Add(intDFN);

                DPatientView dpvPatient = iCareDocumentManager.Current.GetPatientViewByDFN(intDFN);
                if (dpvPatient != null)
                {
                    dpvPatient.Show();
                    if (dpvPatient.WindowState == FormWindowState.Minimized)
                    {
                        dpvPatient.WindowState = FormWindowState.Normal;
                    }
                    dpvPatient.BringToFront();
                    dpvPatient.Activate();
                    continue;
                }

                if (iCareDocumentManager.Current.Patient_views.Count >= 10)
                {
                    MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
                    break;
                }

                string strName = ugr.Band.Columns.Exists("PN") ? iCareUtilities.UGCToStr(ugr, "PN") : (ugr.Band.Columns.Exists("PATIENT_NAME") ? iCareUtilities.UGCToStr(ugr, "PATIENT_NAME") : string.Empty);
                string strHRN = ugr.Band.Columns.Exists("HRN") ? iCareUtilities.UGCToStr(ugr, "HRN") : string.Empty;
                bool bSensitive = ugr.Band.Columns.Exists("SENS_FLAG") && iCareUtilities.UGCToStr(ugr, "SENS_FLAG") == "Y";
                if (!bSensitive || iCareUtilities.SensitivePatientCheck(intDFN, strName, strHRN))
                {
                    iCareDocumentManager.DiCareMain.OpenPatient(intDFN);
                }
            }
        }

        /// <summary>
        /// Sets the flag column of a patient in the patient list after a flag of that patient was
        /// hidden or shown elsewhere.
        /// </summary>
        public void UpdateFlagIndbyDFN(string strDFN, bool blnPatHasFlag)
        {
            if (Panel.PatientList == null || Panel.PatientList.Columns.IndexOf("FLAG_INDICATOR") == -1)
            {
                return;
            }
            DataRow dr = Panel.PatientList.Rows.Find(strDFN);
            if (dr == null || dr.RowState == DataRowState.Deleted)
            {
                return;
            }
            string strNew = blnPatHasFlag ? "Y" : "";
            if (iCareUtilities.RowToValStr(dr, "FLAG_INDICATOR") != strNew)
            {
                // The change is accepted at once: it is the server's flag state, not an edit of
                // the panel that would have to be saved.
                bool bAccept = dr.RowState == DataRowState.Unchanged;
                dr["FLAG_INDICATOR"] = strNew;
                if (bAccept)
                {
                    dr.AcceptChanges();
                }
            }
        }

        #endregion

        #region Panel

        /// <summary>
        /// Opens the panel definition on the given tab ("Sharing" for Share Panel). After a save
        /// the view shows the panel again, or closes when the repopulation runs in the background.
        /// </summary>
        private void ModifyOpenPanel(string strInitTab)
        {
            if (ShareAccessLevel == "R")
            {
                MessageBox.Show(this, "This panel is shared with you as read only.  Its definition cannot be changed.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (DPanelDef dpd = new DPanelDef(Panel, strInitTab, true))
            {
                if (dpd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                if (AsyncRepopOnExit)
                {
                    iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    Close();
                    return;
                }

                Panel = dpd.Panel;
            }

            RefreshLastPopulated();
            ResetNonPatientListTabs();
            if (ugdPatients.Layouts.Exists("DesignTime"))
            {
                ugdPatients.Layouts.Remove(ugdPatients.Layouts["DesignTime"]);
            }
            // The list the definition dialog saved lacks the layout columns: it is loaded again.
            Panel.PatientList = null;
            RefreshView();
            iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Shows the panel's properties: its definition, owner, creation and last population.
        /// </summary>
        private void PanelProperties()
        {
            string strProps = "Panel: " + Panel.PanelName + "\n";
            if (Panel.PanelDesc.Length > 0)
            {
                strProps += "Description: " + Panel.PanelDesc + "\n";
            }
            strProps += "\n" + Panel.PanelGeneratedDesc;
            strProps += "\nCreated by: " + Panel.OwnerName;
            if (Panel.DTCreated != DateTime.MinValue)
            {
                strProps += "\nCreated: " + Panel.DTCreated.ToString(iCareUtilities.DateTimeDispFormat());
            }
            strProps += "\nLast populated: " + (Panel.DTLastPopulated == DateTime.MinValue ? "{Not Available}" : Panel.DTLastPopulated.ToString(iCareUtilities.DateTimeDispFormat()));
            if (!string.IsNullOrEmpty(Panel.LastPopulatedBy))
            {
                strProps += " by " + Panel.LastPopulatedBy;
            }
            strProps += "\nTotal patients: " + Panel.TotalPatients.ToString(iCareUtilities.IntegerDispFormat());
            MessageBox.Show(this, strProps, "Panel Properties", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The find window of the view; it hides when closed and keeps its settings.
        /// </summary>
        private DPanelSearch m_dpsPanelSearch;

        /// <summary>
        /// Finds a patient in the grid shown. With bShowDialog the find window opens on that grid;
        /// otherwise the text of the search box is looked for from the active row on.
        /// </summary>
        private void PanelQuickSearch(bool bShowDialog)
        {
            ultraGridToolbar ugtb = GetActiveugtb();
            if (ugtb == null || ugtb.ultraGridBinding == null)
            {
                return;
            }

            if (m_dpsPanelSearch == null || m_dpsPanelSearch.IsDisposed)
            {
                m_dpsPanelSearch = new DPanelSearch();
                m_dpsPanelSearch.Owner = this;
            }
            m_dpsPanelSearch.SearchGrid = ugtb.ultraGridBinding;

            if (bShowDialog)
            {
                m_dpsPanelSearch.ShowMe();
                return;
            }

            string strSearch = ((Infragistics.Win.UltraWinToolbars.TextBoxTool)utbmPanelView.Tools["txtPatientSearch"]).Text;
            if (string.IsNullOrEmpty(strSearch))
            {
                MessageBox.Show(this, "Please enter search text, before clicking the Find button.", "RPMS iCare");
                return;
            }

            m_dpsPanelSearch.SearchInfo.strSearchString = strSearch;
            m_dpsPanelSearch.SearchInfo.searchDirection = SearchDirectionEnum.All;
            if (!m_dpsPanelSearch.QuietSearch())
            {
                MessageBox.Show(this, "'" + strSearch + "' was not found in this list.", "Datagrid Search Results");
                return;
            }
            UltraGrid ugd = ugtb.ultraGridBinding;
            if (ugd.ActiveRow != null)
            {
                ugd.Selected.Rows.Clear();
                ugd.ActiveRow.Selected = true;
                ((ISelectionManager)ugd).SetPivotItem(ugd.ActiveRow, false);
            }
        }

        /// <summary>
        /// Notes for the selected patients (a batch of TIU notes).
        /// </summary>
        private void NoteProcess(UltraGrid ugd)
        {
            PatientNotificationProcessing.NoteProcess(ugd);
        }

        #endregion

        #region Flags

        /// <summary>
        /// Hides ("Clear") or shows ("Show") the selected flags on the server and in the grid.
        /// Flags that do not offer that action are skipped.
        /// </summary>
        private void ActUponSelectedFlag(string strAction)
        {
            if (ugdAlerts.Selected.Rows.Count == 0)
            {
                MessageBox.Show(this, "No flags have been selected.  Please select a flag and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string strWanted = strAction == "Clear" ? "H" : "S";
            int intSkipped = 0;
            foreach (UltraGridRow ugr in ugdAlerts.Selected.Rows)
            {
                string strFlagAction = iCareUtilities.UGCToStr(ugr, "FLAG_ACTION");
                if (strFlagAction != strWanted)
                {
                    intSkipped++;
                    continue;
                }
                string strFlagDefIEN = iCareUtilities.UGCToStr(ugr, "FLAG_DEF_IEN");
                string strFlagIEN = iCareUtilities.UGCToStr(ugr, "FLAG_IEN");
                string strDFN = iCareUtilities.UGCToStr(ugr, "DFN");
                string strCommand = "BQI UPDATE FLAGS^" + strFlagDefIEN + "^" + strFlagIEN + "^" + strDFN + "^" + strFlagAction;
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strCommand, "FlagAction");
                if (dt.Rows.Count > 0 && iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1)
                {
                    // Every open view and window with this flag follows, this one included.
                    iCareDocumentManager.Current.RefreshSessionFlags(strFlagDefIEN, strFlagIEN, strDFN, strAction);
                }
                else
                {
                    intSkipped++;
                }
            }

            SetPanelFlagFilter();
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmAlerts);
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsPanelView);
            if (intSkipped > 0)
            {
                MessageBox.Show(this, intSkipped + " of the selected flags could not be " + (strAction == "Clear" ? "hidden." : "shown."), "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Diagnostic tags and registers

        /// <summary>
        /// Patients (DFN, PATIENT_NAME) of the selected rows, each once.
        /// </summary>
        private static DataTable SelectedPatientsTable(Infragistics.Win.UltraWinGrid.Selected ugSelected)
        {
            DataTable dt = new DataTable("Patients");
            dt.Columns.Add("DFN");
            dt.Columns.Add("PATIENT_NAME");
            foreach (UltraGridRow ugr in ugSelected.Rows)
            {
                string strDFN = RowDFN(ugr);
                if (strDFN.Length == 0 || dt.Select("DFN = '" + strDFN.Replace("'", "''") + "'").Length > 0)
                {
                    continue;
                }
                string strName = ugr.Band.Columns.Exists("PATIENT_NAME") ? iCareUtilities.UGCToStr(ugr, "PATIENT_NAME") : (ugr.Band.Columns.Exists("PN") ? iCareUtilities.UGCToStr(ugr, "PN") : string.Empty);
                dt.Rows.Add(strDFN, strName);
            }
            return dt;
        }

        /// <summary>
        /// Sets the status of the selected diagnostic tag rows (A accept, N not accept, P
        /// propose). All rows must hold the same tag, and rows already in that status are left
        /// out. The patients are locked for the tag while the reason is asked for.
        /// </summary>
        private void UpdateDxTag(Infragistics.Win.UltraWinGrid.Selected ugSelected, string strNewStatus)
        {
            UpdateTagOfSelected(ugSelected, strNewStatus, ugdDiagnosticTags, "DIAG_CAT_IEN", "STATUS");
        }

        /// <summary>
        /// As UpdateDxTag, for the tag column of the register grid.
        /// </summary>
        private void UpdateCareMgmtDxTag(Infragistics.Win.UltraWinGrid.Selected ugSelected, string strNewStatus)
        {
            UpdateTagOfSelected(ugSelected, strNewStatus, ugdRegisterMain, "TAG_IEN", "TAG_STATUS");
        }

        private void UpdateTagOfSelected(Infragistics.Win.UltraWinGrid.Selected ugSelected, string strNewStatus, UltraGrid ugd, string strTagColumn, string strStatusColumn)
        {
            if (ugSelected.Rows.Count == 0)
            {
                MessageBox.Show("Operation Cancelled - No diagnostic tag is selected");
                return;
            }

            string strTagIEN = string.Empty;
            string strTagName = string.Empty;
            string strCurrentStatus = string.Empty;
            DataTable dtPatients = new DataTable("Patients");
            dtPatients.Columns.Add("DFN");
            dtPatients.Columns.Add("PATIENT_NAME");

            foreach (UltraGridRow ugr in ugSelected.Rows)
            {
                string strRowTag = iCareUtilities.UGCToStr(ugr, strTagColumn);
                if (strTagIEN.Length == 0)
                {
                    strTagIEN = strRowTag;
                    strTagName = ugr.Cells[strTagColumn].Text;
                    strCurrentStatus = iCareUtilities.UGCToStr(ugr, strStatusColumn);
                }
                else if (strRowTag != strTagIEN)
                {
                    MessageBox.Show("Operation Cancelled - Select rows of only one diagnostic tag at a time");
                    return;
                }
                if (iCareUtilities.UGCToStr(ugr, strStatusColumn) == strNewStatus)
                {
                    continue;
                }
                string strDFN = RowDFN(ugr);
                string strName = ugr.Band.Columns.Exists("PATIENT_NAME") ? iCareUtilities.UGCToStr(ugr, "PATIENT_NAME") : iCareUtilities.UGCToStr(ugr, "PN");
                dtPatients.Rows.Add(strDFN, strName);
            }

            if (strTagIEN.Length == 0)
            {
                MessageBox.Show("Operation Cancelled - The selected rows hold no diagnostic tag");
                return;
            }
            if (dtPatients.Rows.Count == 0)
            {
                MessageBox.Show("Operation Cancelled - Diagnostic tag is already in the selected status");
                return;
            }

            ArrayList alLocked = new ArrayList();
            try
            {
                foreach (DataRow dr in dtPatients.Select())
                {
                    string strDFN = iCareUtilities.RowToValStr(dr, "DFN");
                    if (iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY DX TAG", strDFN, strTagName, string.Empty))
                    {
                        alLocked.Add(strDFN);
                    }
                    else
                    {
                        dtPatients.Rows.Remove(dr);
                    }
                }
                if (dtPatients.Rows.Count == 0)
                {
                    return;
                }

                using (DTagReason dlgTagReason = new DTagReason(dtPatients, strTagIEN, strNewStatus, dtPatients.Rows.Count == 1 ? strCurrentStatus : string.Empty))
                {
                    if (dlgTagReason.ShowDialog(this) == DialogResult.OK)
                    {
                        ugd.Tag = "Refresh";
                        if (ugd == ugdDiagnosticTags)
                        {
                            RefreshDiagnosticTags();
                        }
                        else
                        {
                            RefreshRegisterMain();
                        }
                    }
                }
            }
            finally
            {
                foreach (string strDFN in alLocked)
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY DX TAG", strDFN, strTagName, string.Empty);
                }
            }
        }

        /// <summary>
        /// Adds a diagnostic tag to the selected patients by hand.
        /// </summary>
        private void AddDxTag(Infragistics.Win.UltraWinGrid.Selected ugSelected)
        {
            AddTagToSelected(ugSelected, ugdDiagnosticTags);
        }

        /// <summary>
        /// Adds a diagnostic tag to the patients selected in the register grid.
        /// </summary>
        private void AddCareMgmtDxTag(Infragistics.Win.UltraWinGrid.Selected ugSelected)
        {
            AddTagToSelected(ugSelected, ugdRegisterMain);
        }

        private void AddTagToSelected(Infragistics.Win.UltraWinGrid.Selected ugSelected, UltraGrid ugd)
        {
            DataTable dtPatients = SelectedPatientsTable(ugSelected);
            if (dtPatients.Rows.Count == 0)
            {
                MessageBox.Show("Operation Cancelled - No patient is selected");
                return;
            }

            using (DTagReason dlgTagReason = new DTagReason(dtPatients))
            {
                if (dlgTagReason.ShowDialog(this) == DialogResult.OK)
                {
                    ugd.Tag = "Refresh";
                    if (ugd == ugdDiagnosticTags)
                    {
                        RefreshDiagnosticTags();
                    }
                    else
                    {
                        RefreshRegisterMain();
                    }
                }
            }
        }

        /// <summary>
        /// Batch edit of one register field for the selected register patients.
        /// </summary>
        private void UpdateRegData(Infragistics.Win.UltraWinGrid.Selected ugSelected, string strRegister, string strLayout)
        {
            if (ugSelected.Rows.Count == 0)
            {
                MessageBox.Show("Operation Cancelled - No patient is selected");
                return;
            }
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            DataTable dtPatients = SelectedRowsToTable(ugSelected);
            using (DRegBatchEdit dlg = new DRegBatchEdit(dtPatients, strRegister))
            {
                dlg.Text = "Batch Update " + strLayout + " Data";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ugdRegisterMain.Tag = "Refresh";
                    RefreshRegisterMain();
                }
            }
        }

        /// <summary>
        /// Creates a register (or picks one) for the selected patients and adds them to it.
        /// </summary>
        private void CreateRegister(UltraGrid ugd)
        {
            if (ugd.Selected.Rows.Count == 0)
            {
                MessageBox.Show(this, "No patients have been selected.  Please select the patient(s) for the register and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (DCreateRegister dlg = new DCreateRegister(SelectedRowsToTable(ugd.Selected)))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sets the designated provider of a role for every selected patient: the provider and
        /// role are asked for once, then sent for each patient, each locked while it is changed.
        /// </summary>
        private void UpdateProvider(Infragistics.Win.UltraWinGrid.Selected ugSelected)
        {
            if (!AuthService.CurrentUserHasDSPMEditorKey)
            {
                MessageBox.Show("This option requires the DSPM Editor (BQIZDSPM) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            DataTable dtPatients = SelectedPatientsTable(ugSelected);
            if (dtPatients.Rows.Count == 0)
            {
                MessageBox.Show(this, "No patients have been selected.  Please select a patient and try again.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string strProvider;
            string strRole;
            using (DGenEditForm frmEdit = new DGenEditForm())
            {
                frmEdit.Text = "Update Designated Provider - " + dtPatients.Rows.Count.ToString(iCareUtilities.IntegerDispFormat()) + " patient(s)";
                frmEdit.GenEditControl.FormEditMode = DGenEdit.FormEditModes.ReportParameterEntry;
                frmEdit.GenEditControl.ExternalRPCText.FormType = "Designated Provider";
                frmEdit.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Designated Provider^O";
                frmEdit.GenEditControl.InitializeForm();
                if (frmEdit.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                DataTable dtValues = frmEdit.GenEditControl.FormDataTable;
                if (dtValues == null || dtValues.Rows.Count == 0)
                {
                    return;
                }
                strProvider = iCareUtilities.RowToValStr(dtValues.Rows[0], "BQIPROV");
                strRole = iCareUtilities.RowToValStr(dtValues.Rows[0], "BQIPROLE");
            }
            if (strRole.Length == 0)
            {
                MessageBox.Show(this, "A provider role must be chosen.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string strFailed = string.Empty;
            foreach (DataRow dr in dtPatients.Rows)
            {
                string strDFN = iCareUtilities.RowToValStr(dr, "DFN");
                if (!iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK RECORD BY TYPE", strDFN, "Designated Provider", string.Empty))
                {
                    strFailed += "\n" + iCareUtilities.RowToValStr(dr, "PATIENT_NAME");
                    continue;
                }
                try
                {
                    string strRPC = "BQI UPDATE DESIGNATED PROVIDER^" + strDFN + "^" + (strProvider.Length == 0 ? "@" : strProvider) + "^" + strRole;
                    DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UpdateProvider");
                    if (dtResult.Rows.Count == 0 || iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1")
                    {
                        strFailed += "\n" + iCareUtilities.RowToValStr(dr, "PATIENT_NAME");
                    }
                }
                catch (GalvoZa.BMXNet.BMXNetException ex)
                {
                    // The server refused the change (a role it does not know, say).
                    strFailed += "\n" + iCareUtilities.RowToValStr(dr, "PATIENT_NAME") + " -- " + ex.Message;
                }
                finally
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK RECORD BY TYPE", strDFN, "Designated Provider", string.Empty);
                }
            }

            if (strFailed.Length > 0)
            {
                MessageBox.Show(this, "The designated provider could not be updated for:" + strFailed, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            ResetNonPatientListTabs();
            Panel.PatientList = null;
            RefreshView();
        }

        /// <summary>
        /// Runs a register report for the selected patients (DFNs joined by FS) while a box offers
        /// to cancel it; the result shows as text (DISPLAY_TYPE "T") or as a grid.
        /// </summary>
        private void DisplayReport(string strDFNs, DataRow drReport)
        {
            string strRPC = iCareUtilities.RowToValStr(drReport, "RPC");
            string strReportName = iCareUtilities.RowToValStr(drReport, "REPORT_NAME");
            if (strRPC.Length == 0)
            {
                return;
            }
            string strDefinition = iCareUtilities.RowToValStr(drReport, "DEFINITION");
            if (strDefinition.Length > 0)
            {
                // The report's parameters are asked for; each value follows in the dialog's column
                // order, with "{DFN}" standing for the selected patients.
                using (DGenEditForm frmEdit = new DGenEditForm())
                {
                    frmEdit.Text = strReportName;
                    frmEdit.GenEditControl.FormEditMode = DGenEdit.FormEditModes.ReportParameterEntry;
                    frmEdit.GenEditControl.ExternalRPCText.FormType = strReportName;
                    frmEdit.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^" + strReportName + "^P";
                    frmEdit.GenEditControl.InitializeForm();
                    if (frmEdit.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    DataTable dtParamResult = frmEdit.GenEditControl.FormDataTable;
                    foreach (DataColumn dc in dtParamResult.Columns)
                    {
                        if (dc.ColumnName == "VALIDATED" || dc.ColumnName == "MODIFIED")
                        {
                            continue;
                        }
                        string strValue = iCareUtilities.RowToValStr(dtParamResult.Rows[0], dc.ColumnName);
                        if (dc.ColumnName == "DFN" && strValue == "{DFN}")
                        {
                            strValue = strDFNs;
                        }
                        strRPC += "^" + strValue;
                    }
                }
            }
            else if (iCareUtilities.RowToValStr(drReport, "NO_PARAMETER") != "1")
            {
                strRPC += "^" + strDFNs;
            }

            bool bReturned = false;
            DataSet dsReport = new DataSet();
            ReportGenCancelForm = new DReportGenCancel("Generating report:  " + strReportName + "\n\nPlease wait...", "RPMS iCare");
            try
            {
                DataTableFuture future = DocManager.RemoteSession.AsyncTableFromCommand(strRPC, dsReport, "tmp_Report");
                future.Returned += delegate { bReturned = true; };
                future.Returned += ReportFuture_Returned;
                if (!bReturned && ReportGenCancelForm.ShowDialog(this) == DialogResult.Cancel && !bReturned)
                {
                    future.Cancel();
                    return;
                }

                DataTable dtResult = future.Result;
                if (dtResult == null || dtResult.Rows.Count == 0)
                {
                    MessageBox.Show("No Data Available", "RPMS iCare");
                    return;
                }

                if (iCareUtilities.RowToValStr(drReport, "DISPLAY_TYPE") == "T" && dtResult.Columns.IndexOf("REPORT_TEXT") != -1)
                {
                    string strText = string.Empty;
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        strText += iCareUtilities.RowToValStr(dr, "REPORT_TEXT");
                    }
                    using (DTextView frmTextView = new DTextView("RPMS iCare - " + strReportName, strText, false))
                    {
                        frmTextView.AuditCategory = "P";
                        frmTextView.AuditDescription = "iCare, Panel View, Display Report ";
                        frmTextView.AuditDetail = strDFNs.Replace("\u001C", ",");
                        frmTextView.ShowDialog(this);
                    }
                }
                else
                {
                    using (DGridView dGridView = new DGridView())
                    {
                        dGridView.Text = "RPMS iCare - " + strReportName;
                        dGridView.PrintExcelTitle = strReportName;
                        dGridView.FormDataTable = dtResult;
                        dGridView.InitializeForm();
                        dGridView.ShowDialog(this);
                    }
                }
            }
            finally
            {
                if (ReportGenCancelForm != null)
                {
                    ReportGenCancelForm.Dispose();
                    ReportGenCancelForm = null;
                }
            }
        }

        #endregion
    }
}
