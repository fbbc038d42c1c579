/*
 * Sets up the IPC window's report grids and their option controls from the signed-in user's name
 * and from tables fetched through iCareDocumentManager.Current.RPMSDataTable. It first gives each
 * grid its print header, page setup and toolbar, and sends each grid's export, print and copy
 * audit events to handlers on DiCareMain. It then stores the release, view and weekly and monthly
 * range tables in dsIPC, and later sections copy these into their own combo boxes. Each report
 * section reads its saved preferences as a delimited KEY=VALUE string and selects the matching
 * combo entries or tree checkboxes. Handlers are detached around several programmatic selections,
 * and bInitializing stays true until the last line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        #region Private Methods

        /// <summary>
        /// InitializeForm - Specialized IPC routine.
        /// </summary>
        public void InitializeForm()
        {
            // Raised here and lowered only on the final line, so bInitializing reads true during
            // every selection change and event that the steps in between cause.
            bInitializing = true;

            // The display name is split on its comma and only the first letter of each part is
            // kept. The name must contain a comma with at least one character before and after it;
            // otherwise strSplit[1] or Substring(0, 1) throws before any grid is set up.
            string userName = iCareDocumentManager.Current.RemoteSession.User.Name;
            string[] strSplit = userName.Split(',');
            // Example: DOE,JANE gives strSplit[0] = DOE and strSplit[1] = JANE, so strFirstMi = D
            // and strLastMi = J. The initials used below are strLastMi + strFirstMi, which gives
            // JD, and they appear both in the print headers and in each grid's UserInitials.
            string strFirstMi = strSplit[0].Substring(0, 1);
            string strLastMi = strSplit[1].Substring(0, 1);

            // PATIENT DETAIL
            ugdtPatientDetail.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdtPatientDetail.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // The header string is built once, here, so the bracketed timestamp records when the
            // form was initialized, not when the page is printed. The date is formatted with
            // iCareUtilities.DateConfDispFormat(), the second bracket holds the initials, the next
            // line names the report and the full user name, and the two trailing line breaks leave
            // space before the grid body.
            ugdtPatientDetail.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strLastMi + strFirstMi + "]" +
                    "\nIPC Patient Detail for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                    "\n\n";

            // Every grid gets the same page setup: landscape pages, column clipping, and a print
            // preview that opens zoomed to show one whole page.
            ugdtPatientDetail.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdtPatientDetail.PrintDocument.FitWidthToPages = 0;
            ugdtPatientDetail.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Clip;
            ugdtPatientDetail.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.WholePage;

            // PROVIDER DETAIL
            ugdtProviderDetail.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdtProviderDetail.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // Same print setup as the patient grid. Only the first word of the confidentiality
            // line and the report title differ, so a change to the header layout has to be made in
            // each of these blocks.
            ugdtProviderDetail.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL PROVIDER INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strLastMi + strFirstMi + "]" +
                    "\nIPC Provider Detail for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                    "\n\n";

            ugdtProviderDetail.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdtProviderDetail.PrintDocument.FitWidthToPages = 0;
            ugdtProviderDetail.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Clip;
            ugdtProviderDetail.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.WholePage;

            // PROVIDER PROVIDER AGGREGATED
            ugdtProviderAggregated.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdtProviderAggregated.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // The aggregated provider report reuses the PROVIDER wording of the confidentiality
            // line and differs from the detail report only in its title.
            ugdtProviderAggregated.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL PROVIDER INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strLastMi + strFirstMi + "]" +
                    "\nIPC Provider Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                    "\n\n";

            ugdtProviderAggregated.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdtProviderAggregated.PrintDocument.FitWidthToPages = 0;
            ugdtProviderAggregated.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Clip;
            ugdtProviderAggregated.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.WholePage;

            // FACILITY FACILITY AGGREGATED
            ugdtFacilityAggregated.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdtFacilityAggregated.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // Facility and team blocks below follow the same pattern, with FACILITY and TEAM in
            // the header line.
            ugdtFacilityAggregated.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL FACILITY INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strLastMi + strFirstMi + "]" +
                    "\nIPC Facility Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                    "\n\n";

            ugdtFacilityAggregated.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdtFacilityAggregated.PrintDocument.FitWidthToPages = 0;
            ugdtFacilityAggregated.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Clip;
            ugdtFacilityAggregated.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.WholePage;

            // TEAM TEAM AGGREGATED
            ugdtTeamAggregated.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ugdtTeamAggregated.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            ugdtTeamAggregated.PrintDocument.Header.TextCenter =
                "CONFIDENTIAL TEAM INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strLastMi + strFirstMi + "]" +
                    "\nIPC Team Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() +
                    "\n\n";

            ugdtTeamAggregated.PrintDocument.DefaultPageSettings.Landscape = true;
            ugdtTeamAggregated.PrintDocument.FitWidthToPages = 0;
            ugdtTeamAggregated.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.Clip;
            ugdtTeamAggregated.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.WholePage;

            // Modify the toolbar
            ugdtPatientDetail.UserInitials = strLastMi + strFirstMi;
            ugdtPatientDetail.ExcelExportDocumentTitle = "IPC Patient Detail for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            // The toolbar rule is the same for every grid: Refresh, Reset View and Glossary are
            // both shown and enabled, while Mail Merge is both hidden and disabled, so it can't be
            // reached from the toolbar or by shortcut.
            ugdtPatientDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtPatientDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtPatientDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtPatientDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtPatientDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtPatientDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtPatientDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtPatientDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            // Each grid's ToolClick goes to its own handler on this form. The three audit events
            // of all six grids feed the same three DiCareMain handlers, so those handlers receive
            // events from every report grid. Every call to this routine adds one more subscription
            // of each.
            ugdtPatientDetail.ultraToolbarManager.ToolClick += ugdtPatientDetail_ToolClick;
            ugdtPatientDetail.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtPatientDetail.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtPatientDetail.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Modify the toolbar
            ugdtProviderDetail.UserInitials = strLastMi + strFirstMi;
            ugdtProviderDetail.ExcelExportDocumentTitle = "IPC Providers Detail for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtProviderDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtProviderDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtProviderDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtProviderDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtProviderDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtProviderDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtProviderDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtProviderDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtProviderDetail.ultraToolbarManager.ToolClick += ugdtProviderDetail_ToolClick;
            ugdtProviderDetail.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtProviderDetail.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtProviderDetail.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Modify the toolbar
            ugdtProviderAggregated.UserInitials = strLastMi + strFirstMi;
            ugdtProviderAggregated.ExcelExportDocumentTitle = "IPC Provider Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtProviderAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtProviderAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtProviderAggregated.ultraToolbarManager.ToolClick += ugdtProviderAggregated_ToolClick;
            ugdtProviderAggregated.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtProviderAggregated.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtProviderAggregated.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Modify the toolbar
            ugdtFacilityAggregated.UserInitials = strLastMi + strFirstMi;
            ugdtFacilityAggregated.ExcelExportDocumentTitle = "IPC Facility Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtFacilityAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtFacilityAggregated.ultraToolbarManager.ToolClick += ugdtFacilityAggregated_ToolClick;
            ugdtFacilityAggregated.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtFacilityAggregated.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtFacilityAggregated.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Modify the toolbar
            ugdtTeamAggregated.UserInitials = strLastMi + strFirstMi;
            ugdtTeamAggregated.ExcelExportDocumentTitle = "IPC Team Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtTeamAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtTeamAggregated.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtTeamAggregated.ultraToolbarManager.ToolClick += ugdtTeamAggregated_ToolClick;
            ugdtTeamAggregated.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtTeamAggregated.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtTeamAggregated.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Modify the Clinic Detail toolbar
            ugdtClinicDetail.UserInitials = strLastMi + strFirstMi;
            ugdtClinicDetail.ExcelExportDocumentTitle = "IPC Team Aggregated for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            ugdtClinicDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugdtClinicDetail.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugdtClinicDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtClinicDetail.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtClinicDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
            ugdtClinicDetail.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
            ugdtClinicDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            ugdtClinicDetail.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            ugdtClinicDetail.ultraToolbarManager.ToolClick += ugdtClinicDetail_ToolClick;
            ugdtClinicDetail.Do_Export_Audit += iCareDocumentManager.DiCareMain.Notification_OnExportAudit;
            ugdtClinicDetail.Do_Print_Audit += iCareDocumentManager.DiCareMain.Notification_OnPrintAudit;
            ugdtClinicDetail.Do_Copy_Audit += iCareDocumentManager.DiCareMain.Notification_OnCopyAudit;

            // Patient Detail
            if (dsIPC.Tables.Contains("IPCReleases"))
                dsIPC.Tables.Remove("IPCReleases");
            // Copy gives dsIPC a table of its own, because a DataTable can belong to only one
            // DataSet at a time. Removing any earlier IPCReleases first keeps Tables.Add from
            // throwing on a duplicate name when the form is initialized again.
            dsIPC.Tables.Add(iCareUtilities.RPMSGetGlobalTable("IPCReleases", false).Copy());
            // The patient and panel version combos each get a separate copy. Two ComboBoxes bound
            // to one DataView on the same form share a CurrencyManager and would change selection
            // together; a separate copy also lets each list keep its own sort.
            DataTable tblIPCPatDetReleases = dsIPC.Tables["IPCReleases"].Copy();
            DataTable tblIPCPanelDetReleases = dsIPC.Tables["IPCReleases"].Copy();

            // Binding happens only while the combo has no DataSource, so a repeat call keeps the
            // list that is already bound and skips this block.
            if (cboPatIPCVersion.DataSource == null)
            {
                cboPatIPCVersion.DisplayMember = "CODE";
                cboPatIPCVersion.ValueMember = "CODE";
                tblIPCPatDetReleases.DefaultView.Sort = "CODE";
                // The handler is removed while DataSource is assigned, because binding selects the
                // first row and would otherwise raise SelectedIndexChanged for a selection the
                // user never made.
                cboPatIPCVersion.SelectedIndexChanged -= cboPatIPCVersion_SelectedIndexChanged;
                cboPatIPCVersion.DataSource = tblIPCPatDetReleases.DefaultView;
                cboPatIPCVersion.SelectedIndexChanged += cboPatIPCVersion_SelectedIndexChanged;
            }
            // The panel version combo is bound in the same guarded way from its own copy of the
            // releases.
            if (cboPanelIPCVersion.DataSource == null)
            {
                cboPanelIPCVersion.DisplayMember = "CODE";
                cboPanelIPCVersion.ValueMember = "CODE";
                tblIPCPanelDetReleases.DefaultView.Sort = "CODE";
                cboPanelIPCVersion.SelectedIndexChanged -= cboPanelIPCVersion_SelectedIndexChanged;
                cboPanelIPCVersion.DataSource = tblIPCPanelDetReleases.DefaultView;
                cboPanelIPCVersion.SelectedIndexChanged += cboPanelIPCVersion_SelectedIndexChanged;
            }

            // IPCViews is replaced the same remove-then-add way. It later supplies the
            // report-period combos, which display and return its VIEW column.
            if (dsIPC.Tables.Contains("IPCViews"))
                dsIPC.Tables.Remove("IPCViews");
            dsIPC.Tables.Add(iCareUtilities.RPMSGetGlobalTable("IPCViews", false).Copy());

            // The weekly and monthly range tables are fetched again on each call and stored under
            // fixed names. The aggregated and clinic sections later copy one of them into a
            // timeframe combo, depending on whether the saved view is WEEKLY or MONTHLY.
            string action = "BQI GET TIMEFRAMES^IPWRANGE";
            DataTable tblIPWRANGE = iCareDocumentManager.Current.RPMSDataTable(action, "IPCWeeklyRanges");
            if (dsIPC.Tables.Contains("IPCWeeklyRanges"))
                dsIPC.Tables.Remove("IPCWeeklyRanges");
            dsIPC.Tables.Add(tblIPWRANGE);

            action = "BQI GET TIMEFRAMES^IPMRANGE";
            DataTable tblIPMRANGE = iCareDocumentManager.Current.RPMSDataTable(action, "IPCMonthlyRanges");
            if (dsIPC.Tables.Contains("IPCMonthlyRanges"))
                dsIPC.Tables.Remove("IPCMonthlyRanges");
            dsIPC.Tables.Add(tblIPMRANGE);

            // The IPC4/IPC5 and IPCMH measure tables are fetched and stored in dsIPC under their
            // tmp_ names.
            action = "BQI GET IPC MEASURES^IPC4/IPC5";
            DataTable tblIPC4IPC5Measures = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_IPC4IPC5Measures");
            dsIPC.Tables.Add(tblIPC4IPC5Measures);

            action = "BQI GET IPC MEASURES^IPCMH";
            DataTable tblIPCMHMeasures = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_IPCMHMeasures");
            dsIPC.Tables.Add(tblIPCMHMeasures);

            //GetPatientDetailPrefs
            string strPatDetSettings = "";
            // strPatDetSettings starts empty, so if the preference call does not return exactly
            // one row, the parse below sees nothing and every setting keeps its empty default.
            action = "BQI GET IPC PREFS^PD";
            DataTable tblPatDetPrefs = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserPatientDetailPrefs");
            // Zero rows and several rows are both ignored. Only a single row's PARMS value is
            // read.
            if (tblPatDetPrefs.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblPatDetPrefs.Rows[0], "PARMS");
            }

            string strPatDetVersion = string.Empty;
            // null means no CAT key was seen. The ?? further down turns it into an empty array, so
            // nothing is preselected.
            string[] strPatDetVersionCategories = null;
            string strPatDetPanel = string.Empty;

            foreach (string item in strPatDetSettings.Split('\u001C'))
            {
                // An entry counts only if it splits into exactly two parts. An entry with no '='
                // or with '=' inside its value is skipped. An empty PARMS string yields one empty
                // entry, which is skipped the same way. Keys other than the three cases are
                // ignored, and a key that repeats keeps its last value.
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            strPatDetVersion = parms[1].ToString();
                            break;
                        case "PANEL":
                            strPatDetPanel = parms[1].ToString();
                            break;
                        case "CAT":
                            strPatDetVersionCategories = parms[1].Split('\u001D');
                            break;
                    }
                }
            }

            // A saved panel is applied only when it is non-empty. Without one, cboPatientPanel
            // keeps its current selection.
            if (strPatDetPanel.Length > 0)
            {
                cboPatientPanel.SelectedValue = strPatDetPanel;
            }

            // The version is set with the handler detached, so loading the saved value does not
            // run cboPatIPCVersion_SelectedIndexChanged.
            cboPatIPCVersion.SelectedIndexChanged -= cboPatIPCVersion_SelectedIndexChanged;
            cboPatIPCVersion.SelectedValue = strPatDetVersion;
            cboPatIPCVersion.SelectedIndexChanged += cboPatIPCVersion_SelectedIndexChanged;

            // Load Version Categories
            action = "BQI GET IPC CATEGORIES^" + strPatDetVersion;
            // Categories are requested for the saved version string exactly as stored, even when
            // it is empty, so the tree reflects the saved version and not whatever entry the combo
            // ended up showing.
            DataTable tblPatDetIPCCategory = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_IPCPDCategories");
            // CaseSensitive and a primary key on IEN make Rows.Find below an exact, case-sensitive
            // lookup of the saved category ids. The key also requires IEN values to be unique;
            // setting PrimaryKey on a table with duplicate IENs throws.
            tblPatDetIPCCategory.CaseSensitive = true;
            System.Data.DataColumn tblColumn = tblPatDetIPCCategory.Columns["IEN"];
            System.Data.DataColumn[] columnArray = new System.Data.DataColumn[] { tblColumn };
            tblPatDetIPCCategory.PrimaryKey = columnArray;

            // Builds a two-level checkbox tree. Each distinct CAT1 becomes one top node keyed by
            // its text, and each distinct CAT2 under it becomes a child whose DataKey is the row's
            // IEN. A row with no CAT2 stores its IEN on the CAT1 node itself, and rows with an
            // empty CAT1 are dropped.
            foreach (DataRowView drv in tblPatDetIPCCategory.DefaultView)
            {
                string strIEN = iCareUtilities.RowToValStr(drv.Row, "IEN");
                string strCat1 = iCareUtilities.RowToValStr(drv.Row, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drv.Row, "CAT2");
                if (strCat1.Length > 0)
                {
                    // The IndexOf check merges repeated CAT1 values into one node. It also reuses
                    // nodes that are already present when the tree is filled again.
                    if (utrPatientMeasureSet.Nodes.IndexOf(strCat1) == -1)
                    {
                        utrPatientMeasureSet.Nodes.Add(strCat1);
                        utrPatientMeasureSet.Nodes[strCat1].Override.NodeStyle = NodeStyle.CheckBox;
                    }
                    if (strCat2.Length > 0)
                    {
                        // A second row with the same CAT1 and CAT2 pair is skipped, so the first
                        // row's IEN stays on that child.
                        if (utrPatientMeasureSet.Nodes[strCat1].Nodes.IndexOf(strCat2) == -1)
                        {
                            utrPatientMeasureSet.Nodes[strCat1].Nodes.Add(strCat2);
                            utrPatientMeasureSet.Nodes[strCat1].Nodes[strCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            utrPatientMeasureSet.Nodes[strCat1].Nodes[strCat2].DataKey = strIEN;
                        }
                    }
                    else
                    {
                        // For a CAT1-only row this overwrites DataKey every time, so if several
                        // such rows share one CAT1, the last row's IEN wins.
                        utrPatientMeasureSet.Nodes[strCat1].DataKey = strIEN;
                    }
                }
            }

            // Top nodes that received children lose their own checkbox, so only the leaves stay
            // checkable. ReserveCheckBoxSpace keeps the parent text lined up with the checkbox
            // nodes. Example: rows (Alpha, none) and (Beta, One) leave Alpha as a checkable leaf,
            // while Beta becomes a plain header over the checkable One. Only the top level is
            // inspected.
            for (int i = 0; i < utrPatientMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode n = utrPatientMeasureSet.Nodes[i];
                if (n.HasNodes)
                {
                    n.Override.NodeStyle = NodeStyle.Standard;
                    n.Override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
                }
            }
            // Expanding after the style pass makes every child checkbox visible on first display.
            utrPatientMeasureSet.ExpandAll();

            // On a repeat call the selection table is emptied. On the first call it is cloned from
            // the category table, so it has the same columns and IEN key but starts with no rows.
            if (dsIPC.Tables.Contains("SelectedIPCPatDetCategory"))
            {
                dsIPC.Tables["SelectedIPCPatDetCategory"].Clear();
            }
            else
            {
                DataTable tblSelectedCategory = tblPatDetIPCCategory.Clone();
                tblSelectedCategory.TableName = "SelectedIPCPatDetCategory";
                dsIPC.Tables.Add(tblSelectedCategory);
            }

            foreach (string prefId in strPatDetVersionCategories ?? new string[0])
            {
                if (prefId.ToString() != "")
                {
                    DataRow row = tblPatDetIPCCategory.Rows.Find(prefId.ToString());
                    if (row != null)
                    {
                        // ImportRow copies the row into the selection table and leaves
                        // tblPatDetIPCCategory unchanged.
                        dsIPC.Tables["SelectedIPCPatDetCategory"].ImportRow(row);
                    }
                }
            }

            // Each selected row is mapped back to its node. GetNodeByKey finds the CAT1 node, a
            // non-empty CAT2 then moves down to the child with that key, and the check is set on
            // whichever node was reached. A row whose CAT1 node is not found is skipped.
            foreach (DataRow row in dsIPC.Tables["SelectedIPCPatDetCategory"].Rows)
            {
                string strLevel1 = iCareUtilities.RowToValStr(row, "CAT1");
                string strLevel2 = iCareUtilities.RowToValStr(row, "CAT2");
                UltraTreeNode node = utrPatientMeasureSet.GetNodeByKey(strLevel1);
                if (node != null)
                {
                    if (strLevel2.Length > 0)
                    {
                        int level2 = node.Nodes.IndexOf(strLevel2);
                        node = node.Nodes[level2];
                    }
                    node.CheckedState = CheckState.Checked;
                }
            }

            // Provider Detail
            action = "BQI GET IPC PREFS^DP";
            // Provider detail repeats the patient detail steps with the DP preference set,
            // cboPanelPanel, cboPanelIPCVersion and utrProviderMeasureSet. The patient-section
            // variables are reused, and each is reset before the parse so no patient value carries
            // into this one.
            strPatDetSettings = string.Empty;
            DataTable tblProvDetPrefs = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserProviderDetailPrefs");
            if (tblProvDetPrefs.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblProvDetPrefs.Rows[0], "PARMS");
            }

            strPatDetVersion = string.Empty;
            strPatDetVersionCategories = null;

            // Same KEY=VALUE parse as for patient detail, with the same VERSION, PANEL and CAT
            // keys.
            string[] strSettings = strPatDetSettings.Split('\u001C');
            strPatDetPanel = string.Empty;
            foreach (string item in strSettings)
            {
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            strPatDetVersion = parms[1].ToString();
                            break;
                        case "PANEL":
                            strPatDetPanel = parms[1].ToString();
                            break;
                        case "CAT":
                            strPatDetVersionCategories = parms[1].Split('\u001D');
                            break;
                    }
                }
            }

            // The saved panel goes to cboPanelPanel, again only when it is non-empty.
            if (strPatDetPanel.Length > 0)
            {
                cboPanelPanel.SelectedValue = strPatDetPanel;
            }

            // The handler is detached so that loading the saved version does not run
            // cboPanelIPCVersion_SelectedIndexChanged.
            cboPanelIPCVersion.SelectedIndexChanged -= cboPanelIPCVersion_SelectedIndexChanged;
            cboPanelIPCVersion.SelectedValue = strPatDetVersion;
            cboPanelIPCVersion.SelectedIndexChanged += cboPanelIPCVersion_SelectedIndexChanged;

            // Load Version Categories
            action = "BQI GET IPC CATEGORIES^" + strPatDetVersion;
            // Provider categories go into a table separate from the patient one, so the two trees
            // can list categories of different saved versions.
            DataTable tblProvDetIPCCategory = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_IPCProvDetCategories");
            tblProvDetIPCCategory.CaseSensitive = true;
            tblColumn = tblProvDetIPCCategory.Columns["IEN"];
            columnArray = new System.Data.DataColumn[] { tblColumn };
            tblProvDetIPCCategory.PrimaryKey = columnArray;

            foreach (DataRowView drv in tblProvDetIPCCategory.DefaultView)
            {
                string strIEN = iCareUtilities.RowToValStr(drv.Row, "IEN");
                string strCat1 = iCareUtilities.RowToValStr(drv.Row, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drv.Row, "CAT2");
                if (strCat1.Length > 0)
                {
                    if (utrProviderMeasureSet.Nodes.IndexOf(strCat1) == -1)
                    {
                        utrProviderMeasureSet.Nodes.Add(strCat1);
                        utrProviderMeasureSet.Nodes[strCat1].Override.NodeStyle = NodeStyle.CheckBox;
                    }
                    if (strCat2.Length > 0)
                    {
                        if (utrProviderMeasureSet.Nodes[strCat1].Nodes.IndexOf(strCat2) == -1)
                        {
                            utrProviderMeasureSet.Nodes[strCat1].Nodes.Add(strCat2);
                            utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].DataKey = strIEN;
                        }
                    }
                    else
                    {
                        utrProviderMeasureSet.Nodes[strCat1].DataKey = strIEN;
                    }
                }
            }

            // Same leaf-only checkbox pass as for the patient tree.
            for (int i = 0; i < utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode n = utrProviderMeasureSet.Nodes[i];
                if (n.HasNodes)
                {
                    n.Override.NodeStyle = NodeStyle.Standard;
                    n.Override.ReserveCheckBoxSpace = Infragistics.Win.DefaultableBoolean.True;
                }
            }
            utrProviderMeasureSet.ExpandAll();

            // Provider selections are kept in their own table, SelectedIPCProvDetCategory, so the
            // patient and provider selections stay independent in dsIPC.
            if (dsIPC.Tables.Contains("SelectedIPCProvDetCategory"))
            {
                dsIPC.Tables["SelectedIPCProvDetCategory"].Clear();
            }
            else
            {
                DataTable tblSelectedCategory = tblProvDetIPCCategory.Clone();
                tblSelectedCategory.TableName = "SelectedIPCProvDetCategory";
                dsIPC.Tables.Add(tblSelectedCategory);
            }

            // The category list here holds only DP categories, because it was set back to null
            // before the parse.
            foreach (string prefId in strPatDetVersionCategories ?? new string[0])
            {
                if (prefId.ToString() != "")
                {
                    DataRow row = tblProvDetIPCCategory.Rows.Find(prefId.ToString());
                    if (row != null)
                    {
                        dsIPC.Tables["SelectedIPCProvDetCategory"].ImportRow(row);
                    }
                }
            }

            // Checks the provider tree's nodes by the same CAT1-then-CAT2 lookup used for the
            // patient tree.
            foreach (DataRow row in dsIPC.Tables["SelectedIPCProvDetCategory"].Rows)
            {
                string strLevel1 = iCareUtilities.RowToValStr(row, "CAT1");
                string strLevel2 = iCareUtilities.RowToValStr(row, "CAT2");
                UltraTreeNode node = utrProviderMeasureSet.GetNodeByKey(strLevel1);
                if (node != null)
                {
                    if (strLevel2.Length > 0)
                    {
                        int level2 = node.Nodes.IndexOf(strLevel2);
                        node = node.Nodes[level2];
                    }
                    node.CheckedState = CheckState.Checked;
                }
            }

            // Provider Aggregated
            DataTable tblIPCPanelReleases = dsIPC.Tables["IPCReleases"].Copy();
            // Each aggregated section binds its own copies of IPCReleases and IPCViews, and only
            // on the first call. Unlike the detail sections, these version combos are bound with
            // their handlers left attached.
            if (cboPAIPCVersion.DataSource == null)
            {
                cboPAIPCVersion.DisplayMember = "CODE";
                cboPAIPCVersion.ValueMember = "CODE";
                tblIPCPanelReleases.DefaultView.Sort = "CODE";
                cboPAIPCVersion.DataSource = tblIPCPanelReleases.DefaultView;
            }

            // The report-period combo lists the VIEW values, sorted, from its own copy of
            // IPCViews.
            DataTable tblPERPeriod = dsIPC.Tables["IPCViews"].Copy();
            if (cboPAReportPeriod.DataSource == null)
            {
                cboPAReportPeriod.DisplayMember = "VIEW";
                cboPAReportPeriod.ValueMember = "VIEW";
                tblPERPeriod.DefaultView.Sort = "VIEW";
                cboPAReportPeriod.DataSource = tblPERPeriod.DefaultView;
            }

            action = "BQI GET IPC PREFS^PA";
            DataTable tblProvAggPrefs = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserProvAggPrefs");
            if (tblProvAggPrefs.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblProvAggPrefs.Rows[0], "PARMS");
            }

            // paTime receives the VERSION value, paView the VIEW value and paFrame the TMFRAME
            // value. Each stays empty if its key is absent.
            string paTime = string.Empty;
            string paView = string.Empty;
            string paFrame = string.Empty;

            strSettings = strPatDetSettings.Split('\u001C');
            foreach (string item in strSettings)
            {
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            paTime = parms[1].ToString();
                            break;
                        case "VIEW":
                            paView = parms[1].ToString();
                            break;
                        case "TMFRAME":
                            paFrame = parms[1].ToString();
                            break;
                    }
                }
            }

            // Only the reset to -1 runs with the handler detached. The handler is reattached
            // before the search, so selecting the saved version raises
            // cboPAIPCVersion_SelectedIndexChanged while bInitializing is still true.
            cboPAIPCVersion.SelectedIndexChanged -= cboPAIPCVersion_SelectedIndexChanged;
            cboPAIPCVersion.SelectedIndex = -1;
            cboPAIPCVersion.SelectedIndexChanged += cboPAIPCVersion_SelectedIndexChanged;
            // The saved version is matched by scanning the CODE column of the bound rows, not
            // through SelectedValue. With no match, the combo stays at index -1 and shows nothing.
            for (int i = 0; i < cboPAIPCVersion.Items.Count; i++)
            {
                if (((DataRowView)cboPAIPCVersion.Items[i])["CODE"].ToString() == paTime)
                {
                    cboPAIPCVersion.SelectedIndex = i;
                    break;
                }
            }

            // The report period is reset and searched the same way, and a match raises
            // cboPAReportPeriod_SelectedIndexChanged.
            cboPAReportPeriod.SelectedIndexChanged -= cboPAReportPeriod_SelectedIndexChanged;
            cboPAReportPeriod.SelectedIndex = -1;
            cboPAReportPeriod.SelectedIndexChanged += cboPAReportPeriod_SelectedIndexChanged;
            for (int i = 0; i < cboPAReportPeriod.Items.Count; i++)
            {
                if (((DataRowView)cboPAReportPeriod.Items[i])["VIEW"].ToString() == paView)
                {
                    cboPAReportPeriod.SelectedIndex = i;

                    // A matching VIEW also decides the timeframe list. MONTHLY binds a copy of the
                    // monthly ranges and WEEKLY a copy of the weekly ranges. Any other view binds
                    // null, which leaves the timeframe combo with no items.
                    DataTable tbl = null;
                    if (paView == "MONTHLY")
                    {
                        tbl = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    }
                    else if (paView == "WEEKLY")
                    {
                        tbl = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    }

                    // DisplayMember and ValueMember are set to DESC before the DataSource, so the
                    // list shows range descriptions. SelectedIndex = -1 undoes the first-row
                    // selection that binding makes. The table is bound directly, yet its items are
                    // still DataRowView, which the casts below rely on.
                    cboPATimeframe.DisplayMember = "DESC";
                    cboPATimeframe.ValueMember = "DESC";
                    cboPATimeframe.DataSource = tbl;
                    cboPATimeframe.SelectedIndex = -1;
                    break;
                }
            }

            // If no saved VIEW matched, cboPATimeframe keeps whatever list it already had and this
            // loop searches that list for the saved TMFRAME text. On a first call that list is
            // empty, so nothing is selected.
            for (int i = 0; i < cboPATimeframe.Items.Count; i++)
            {
                if (((DataRowView)cboPATimeframe.Items[i])["DESC"].ToString() == paFrame)
                {
                    cboPATimeframe.SelectedIndex = i;
                    break;
                }
            }

            // Convert.ToString turns a null SelectedValue into an empty string, so an unselected
            // version disables nothing. When IPC4/IPC5 is selected, the report-period combo is
            // disabled; nothing in this routine enables it again.
            if (Convert.ToString(cboPAIPCVersion.SelectedValue) == "IPC4/IPC5")
            {
                cboPAReportPeriod.Enabled = false;
            }

            // Facility Aggregated
            DataTable tblIPCFacilityReleases = dsIPC.Tables["IPCReleases"].Copy();
            // Facility aggregated repeats the provider aggregated steps with the cboFA combos and
            // the FA preference set.
            if (cboFAIPCVersion.DataSource == null)
            {
                cboFAIPCVersion.DisplayMember = "CODE";
                cboFAIPCVersion.ValueMember = "CODE";
                tblIPCFacilityReleases.DefaultView.Sort = "CODE";
                cboFAIPCVersion.DataSource = tblIPCFacilityReleases.DefaultView;
            }

            DataTable tblFacilityPeriods = dsIPC.Tables["IPCViews"].Copy();
            if (cboFAReportPeriod.DataSource == null)
            {
                cboFAReportPeriod.DisplayMember = "VIEW";
                cboFAReportPeriod.ValueMember = "VIEW";
                tblFacilityPeriods.DefaultView.Sort = "VIEW";
                cboFAReportPeriod.DataSource = tblFacilityPeriods.DefaultView;
            }

            action = "BQI GET IPC PREFS^FA";
            DataTable tblFacility = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserEventIPCTeamAgg");
            if (tblFacility.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblFacility.Rows[0], "PARMS");
            }

            // These defaults stay empty when a key is absent, which leaves the matching combo
            // unselected.
            string strFAVersion = string.Empty;
            string strFAView = string.Empty;
            string strFATimeframe = string.Empty;

            strSettings = strPatDetSettings.Split('\u001C');

            foreach (string item in strSettings)
            {
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            strFAVersion = parms[1].ToString();
                            break;
                        case "VIEW":
                            strFAView = parms[1].ToString();
                            break;
                        case "TMFRAME":
                            strFATimeframe = parms[1].ToString();
                            break;
                    }
                }
            }

            // The version is reset with its handler detached and then searched with the handler
            // attached, as in the provider aggregated section.
            cboFAIPCVersion.SelectedIndexChanged -= cboFAIPCVersion_SelectedIndexChanged;
            cboFAIPCVersion.SelectedIndex = -1;
            cboFAIPCVersion.SelectedIndexChanged += cboFAIPCVersion_SelectedIndexChanged;
            for (int i = 0; i < cboFAIPCVersion.Items.Count; i++)
            {
                if (((DataRowView)cboFAIPCVersion.Items[i])["CODE"].ToString() == strFAVersion)
                {
                    cboFAIPCVersion.SelectedIndex = i;
                    break;
                }
            }

            cboFAReportPeriod.SelectedIndexChanged -= cboFAReportPeriod_SelectedIndexChanged;
            cboFAReportPeriod.SelectedIndex = -1;
            cboFAReportPeriod.SelectedIndexChanged += cboFAReportPeriod_SelectedIndexChanged;
            // A matching VIEW rebinds cboFATimeframe to a copy of the monthly or weekly ranges, or
            // to null for any other view.
            for (int i = 0; i < cboFAReportPeriod.Items.Count; i++)
            {
                if (((DataRowView)cboFAReportPeriod.Items[i])["VIEW"].ToString() == strFAView)
                {
                    cboFAReportPeriod.SelectedIndex = i;

                    DataTable tbl = null;
                    if (strFAView == "MONTHLY")
                    {
                        tbl = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    }
                    else if (strFAView == "WEEKLY")
                    {
                        tbl = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    }

                    cboFATimeframe.DisplayMember = "DESC";
                    cboFATimeframe.ValueMember = "DESC";
                    cboFATimeframe.DataSource = tbl;
                    cboFATimeframe.SelectedIndex = -1;
                    break;
                }
            }

            // The saved timeframe is matched on DESC text. If nothing matches, the timeframe stays
            // at -1.
            for (int i = 0; i < cboFATimeframe.Items.Count; i++)
            {
                if (((DataRowView)cboFATimeframe.Items[i])["DESC"].ToString() == strFATimeframe)
                {
                    cboFATimeframe.SelectedIndex = i;
                    break;
                }
            }

            // The facility report-period combo is disabled under the same IPC4/IPC5 rule.
            if (Convert.ToString(cboFAIPCVersion.SelectedValue) == "IPC4/IPC5")
            {
                cboFAReportPeriod.Enabled = false;
            }

            // Team Aggregated
            DataTable tblIPCTeamReleases = dsIPC.Tables["IPCReleases"].Copy();
            // Team aggregated follows the same steps with the cboTA combos and the TA preference
            // set.
            if (cboTAIPCVersion.DataSource == null)
            {
                cboTAIPCVersion.DisplayMember = "CODE";
                cboTAIPCVersion.ValueMember = "CODE";
                tblIPCTeamReleases.DefaultView.Sort = "CODE";
                cboTAIPCVersion.DataSource = tblIPCTeamReleases.DefaultView;
            }

            DataTable tblTeamPeriods = dsIPC.Tables["IPCViews"].Copy();
            if (cboTAReportPeriod.DataSource == null)
            {
                cboTAReportPeriod.DisplayMember = "VIEW";
                cboTAReportPeriod.ValueMember = "VIEW";
                tblTeamPeriods.DefaultView.Sort = "VIEW";
                cboTAReportPeriod.DataSource = tblTeamPeriods.DefaultView;
            }

            action = "BQI GET IPC PREFS^TA";
            DataTable tblTeam = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserEventIPCTeamAgg");
            if (tblTeam.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblTeam.Rows[0], "PARMS");
            }

            // The VERSION, VIEW and TMFRAME values for the team section, each empty when its key
            // is absent.
            string strTAVersion = string.Empty;
            string strTAView = string.Empty;
            string strTATimeframe = string.Empty;

            strSettings = strPatDetSettings.Split('\u001C');

            foreach (string item in strSettings)
            {
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            strTAVersion = parms[1].ToString();
                            break;
                        case "VIEW":
                            strTAView = parms[1].ToString();
                            break;
                        case "TMFRAME":
                            strTATimeframe = parms[1].ToString();
                            break;
                    }
                }
            }

            // The version is reset silently, then matched by CODE with the handler attached.
            cboTAIPCVersion.SelectedIndexChanged -= cboTAIPCVersion_SelectedIndexChanged;
            cboTAIPCVersion.SelectedIndex = -1;
            cboTAIPCVersion.SelectedIndexChanged += cboTAIPCVersion_SelectedIndexChanged;
            for (int i = 0; i < cboTAIPCVersion.Items.Count; i++)
            {
                if (((DataRowView)cboTAIPCVersion.Items[i])["CODE"].ToString() == strTAVersion)
                {
                    cboTAIPCVersion.SelectedIndex = i;
                    break;
                }
            }

            cboTAReportPeriod.SelectedIndexChanged -= cboTAReportPeriod_SelectedIndexChanged;
            cboTAReportPeriod.SelectedIndex = -1;
            cboTAReportPeriod.SelectedIndexChanged += cboTAReportPeriod_SelectedIndexChanged;
            for (int i = 0; i < cboTAReportPeriod.Items.Count; i++)
            {
                // A matching VIEW selects the period and rebinds cboTATimeframe to a copy of the
                // monthly or weekly ranges, or to null for any other view.
                if (((DataRowView)cboTAReportPeriod.Items[i])["VIEW"].ToString() == strTAView)
                {
                    cboTAReportPeriod.SelectedIndex = i;

                    DataTable tbl = null;
                    if (strTAView == "MONTHLY")
                    {
                        tbl = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    }
                    else if (strTAView == "WEEKLY")
                    {
                        tbl = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    }

                    cboTATimeframe.DisplayMember = "DESC";
                    cboTATimeframe.ValueMember = "DESC";
                    cboTATimeframe.DataSource = tbl;
                    cboTATimeframe.SelectedIndex = -1;
                    break;
                }
            }

            // The saved team timeframe is matched on DESC text. If nothing matches, the timeframe
            // stays at -1.
            for (int i = 0; i < cboTATimeframe.Items.Count; i++)
            {
                if (((DataRowView)cboTATimeframe.Items[i])["DESC"].ToString() == strTATimeframe)
                {
                    cboTATimeframe.SelectedIndex = i;
                    break;
                }
            }

            // The team report-period combo is disabled under the same IPC4/IPC5 rule.
            if (Convert.ToString(cboTAIPCVersion.SelectedValue) == "IPC4/IPC5")
            {
                cboTAReportPeriod.Enabled = false;
            }

            // Clinic Detail
            DataTable tblIPCClinicReleases = dsIPC.Tables["IPCReleases"].Copy();
            // The filter drops the IPC4/IPC5 release, and ToTable copies the remaining rows into a
            // new table. The clinic version combo therefore never lists IPC4/IPC5, and the new
            // table's own DefaultView can be sorted without carrying the filter.
            tblIPCClinicReleases.DefaultView.RowFilter = "CODE <> 'IPC4/IPC5'";
            DataTable tblIPCClinicReleasesNo45 = tblIPCClinicReleases.DefaultView.ToTable();
            if (cboCDIPCVersion.DataSource == null)
            {
                cboCDIPCVersion.DisplayMember = "CODE";
                cboCDIPCVersion.ValueMember = "CODE";
                tblIPCClinicReleasesNo45.DefaultView.Sort = "CODE";
                cboCDIPCVersion.DataSource = tblIPCClinicReleasesNo45.DefaultView;
            }

            DataTable tblClinicPeriods = dsIPC.Tables["IPCViews"].Copy();
            if (cboCDReportPeriod.DataSource == null)
            {
                cboCDReportPeriod.DisplayMember = "VIEW";
                cboCDReportPeriod.ValueMember = "VIEW";
                tblClinicPeriods.DefaultView.Sort = "VIEW";
                cboCDReportPeriod.DataSource = tblClinicPeriods.DefaultView;
            }

            action = "BQI GET IPC PREFS^CD";
            // Clinic detail preferences use the CD set and the same VERSION, VIEW and TMFRAME keys
            // as the aggregated sections.
            DataTable tblClinic = iCareDocumentManager.Current.RPMSDataTable(action, "tmp_UserEventIPCClinicDetail");
            if (tblClinic.Rows.Count == 1)
            {
                strPatDetSettings = iCareUtilities.RowToValStr(tblClinic.Rows[0], "PARMS");
            }

            string strCDVersion = string.Empty;
            string strCDView = string.Empty;
            string strCDTimeframe = string.Empty;

            strSettings = strPatDetSettings.Split('\u001C');

            foreach (string item in strSettings)
            {
                string[] parms = item.Split('=');
                if (parms.Length == 2)
                {
                    switch (parms[0].ToString())
                    {
                        case "VERSION":
                            strCDVersion = parms[1].ToString();
                            break;
                        case "VIEW":
                            strCDView = parms[1].ToString();
                            break;
                        case "TMFRAME":
                            strCDTimeframe = parms[1].ToString();
                            break;
                    }
                }
            }

            // A saved IPC4/IPC5 version finds no entry in the filtered list, so the clinic version
            // combo stays unselected in that case.
            cboCDIPCVersion.SelectedIndexChanged -= cboCDIPCVersion_SelectedIndexChanged;
            cboCDIPCVersion.SelectedIndex = -1;
            cboCDIPCVersion.SelectedIndexChanged += cboCDIPCVersion_SelectedIndexChanged;
            for (int i = 0; i < cboCDIPCVersion.Items.Count; i++)
            {
                if (((DataRowView)cboCDIPCVersion.Items[i])["CODE"].ToString() == strCDVersion)
                {
                    cboCDIPCVersion.SelectedIndex = i;
                    break;
                }
            }

            cboCDReportPeriod.SelectedIndexChanged -= cboCDReportPeriod_SelectedIndexChanged;
            cboCDReportPeriod.SelectedIndex = -1;
            cboCDReportPeriod.SelectedIndexChanged += cboCDReportPeriod_SelectedIndexChanged;
            for (int i = 0; i < cboTAReportPeriod.Items.Count; i++)
            {
                if (((DataRowView)cboCDReportPeriod.Items[i])["VIEW"].ToString() == strCDView)
                {
                    // As in the other sections, the matched VIEW picks the monthly or weekly
                    // ranges for cboCDTimeframe, and any other view binds null.
                    cboCDReportPeriod.SelectedIndex = i;

                    DataTable tbl = null;
                    if (strCDView == "MONTHLY")
                    {
                        tbl = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    }
                    else if (strCDView == "WEEKLY")
                    {
                        tbl = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    }

                    cboCDTimeframe.DisplayMember = "DESC";
                    cboCDTimeframe.ValueMember = "DESC";
                    cboCDTimeframe.DataSource = tbl;
                    cboCDTimeframe.SelectedIndex = -1;
                    break;
                }
            }

            // The saved clinic timeframe is matched on DESC text. If nothing matches, the
            // timeframe stays at -1.
            for (int i = 0; i < cboCDTimeframe.Items.Count; i++)
            {
                if (((DataRowView)cboCDTimeframe.Items[i])["DESC"].ToString() == strCDTimeframe)
                {
                    cboCDTimeframe.SelectedIndex = i;
                    break;
                }
            }

            if (Convert.ToString(cboCDIPCVersion.SelectedValue) == "IPC4/IPC5")
            {
                cboCDReportPeriod.Enabled = false;
            }

            // Cleared only after every section has loaded. If any step above throws, the routine
            // exits with bInitializing still true.
            bInitializing = false;
        }

        #endregion
    }
}
