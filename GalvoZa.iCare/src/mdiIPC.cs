/*
 * Builds a Windows Forms window whose fields hold grids, grid toolbars, tab pages, expandable tip
 * and filter group boxes, and filter combo boxes for several IPC tabs. The constructor fetches the
 * panel list and the user's saved preferences through iCareDocumentManager.Current.RPMSDataTable.
 * It binds the IPC panels to two combo boxes and restores each group box's expanded state. The
 * whole constructor runs with bInitializing set, so the selection handlers below, which all check
 * that flag first, do nothing while it runs. Afterwards, picking a version resets that tab's
 * report period to MONTHLY, and a report period change rebinds the timeframe list from a range
 * table in dsIPC and selects a default timeframe.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Ado;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    public partial class mdiIPC : Form
    {
        /// <summary>
        /// Guard flag shared by the constructor and every SelectedIndexChanged handler here. It is
        /// true only between the start and end of the constructor, so selection events raised by
        /// data binding during setup are ignored.
        /// </summary>
        private bool bInitializing;

        private DataTableFuture IPCClinicDetailDataTableFuture;
        private DataTableFuture IPCFacilityAggregatedDataTableFuture;
        private DataTableFuture IPCPatientDetailDataTableFuture;
        private DataTableFuture IPCProviderAggregatedDataTableFuture;
        private DataTableFuture IPCProviderDetailDataTableFuture;
        private DataTableFuture IPCTeamAggregatedDataTableFuture;

        public PictureBox pictureIPCLog;
        public PictureBox pictureUpdateAnimClinicDetail;
        public PictureBox pictureUpdateAnimFacilityAggregated;
        public PictureBox pictureUpdateAnimPatientDetail;
        public PictureBox pictureUpdateAnimProviderAggregated;
        public PictureBox pictureUpdateAnimProviderDetail;
        public PictureBox pictureUpdateAnimTeamAggregated;

        public UltraGrid ugdClinicDetail;
        public UltraGrid ugdFacilityAggregated;
        public UltraGrid ugdPatientDetail;
        public UltraGrid ugdProviderAggregated;
        public UltraGrid ugdProviderDetail;
        public ultraGridToolbar ugdtClinicDetail;
        public UltraGrid ugdTeamAggregated;
        public ultraGridToolbar ugdtFacilityAggregated;
        public ultraGridToolbar ugdtPatientDetail;
        public ultraGridToolbar ugdtProviderAggregated;
        public ultraGridToolbar ugdtProviderDetail;
        public ultraGridToolbar ugdtTeamAggregated;

        public UltraTabControl utcIPC;
        private UltraToolbarsDockArea _mdiIPC_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _mdiIPC_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _mdiIPC_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _mdiIPC_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlPatientDetailGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlPatientDetailGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlPatientDetailGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlProviderAggregateGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlProviderAggregateGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlProviderAggregateGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlProviderDetailGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlProviderDetailGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlProviderDetailGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlTeamAggregatedGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlTeamAggregatedGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlTeamAggregatedGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlTeamAggregatedGrid_Toolbars_Dock_Area_Top;

        private ComboBox cboCDIPCVersion;
        private ComboBox cboCDReportPeriod;
        private ComboBox cboCDTimeframe;
        private ComboBox cboFAIPCVersion;
        private ComboBox cboFAReportPeriod;
        private ComboBox cboFATimeframe;
        private ComboBox cboPAIPCVersion;
        private ComboBox cboPanelIPCVersion;
        private ComboBox cboPanelPanel;
        private ComboBox cboPAReportPeriod;
        private ComboBox cboPatientPanel;
        private ComboBox cboPATimeframe;
        private ComboBox cboPatIPCVersion;
        private ComboBox cboTAIPCVersion;
        private ComboBox cboTAReportPeriod;
        private ComboBox cboTATimeframe;
        private CheckBox chkAggregateByMicrosystem;
        private CheckBox chkAggregated;
        private CheckBox chkExpandPatient;
        private CheckBox chkFilterByMicrosystem;
        private IContainer components;
        /// <summary>
        /// Created empty here. The report period handlers read its IPCMonthlyRanges and
        /// IPCWeeklyRanges tables by name, so those tables must be in this set before a report
        /// period changes, or Tables[name] yields null and the Copy call throws.
        /// </summary>
        private DataSet dsIPC = new DataSet();
        private ImageList imageListAlerts;
        private ImageList imageListIPC;
        private Label label8;
        private Label lblCDFilters;
        private Label lblCDIPCVersion;
        private Label lblCDReportPeriod;
        private Label lblCDTimeframe;
        private Label lblClinicDetailTips;
        private Label lblFacilityAggregatedTips;
        private Label lblFAFilters;
        private Label lblFAIPCVersion;
        private Label lblFAReportPeriod;
        private Label lblFATimeframe;
        private Label lblPAIPCVersion;
        private Label lblPanelVersion;
        private Label lblPAReportPeriod;
        private Label lblPatientCategory;
        private Label lblPatientDetailTipsText;
        private Label lblPatientFiltersHelp;
        private Label lblPATimeframe;
        private Label lblPatIPCVersion;
        private Label lblProviderAggregatedTips;
        private Label lblProviderCategory;
        private Label lblProviderDetailTipsText;
        private Label lblProviderFiltersHelp;
        private Label lblTAFilters;
        private Label lblTAIPCVersion;
        private Label lblTAReportPeriod;
        private Label lblTATimeframe;
        private Label lblTeamAggregatedTips;
        private Panel pnlClinicDetail;
        private Panel pnlClinicDetailGrid;
        private Panel pnlFacilityAggregated;
        private Panel pnlFacilityAggregatedGrid;
        private Panel pnlIPC;
        private Panel pnlPatientDetail;
        private Panel pnlPatientDetailGrid;
        private Panel pnlPatientDetailGrid_Fill_Panel;
        private Panel pnlProviderAggregated;
        private Panel pnlProviderAggregateGrid;
        private Panel pnlProviderDetail;
        private Panel pnlProviderDetailGrid;
        private Panel pnlProviderDetailGrid_Fill_Panel;
        private Panel pnlTeamAggregated;
        private Panel pnlTeamAggregatedGrid;
        private TabFormattedTextBox tftbFacilityAggregated;
        private TabFormattedTextBox tftbPatientDetail;
        private TabFormattedTextBox tftbProviderDetail;
        private ToolTip ttpFacilityAggregated;
        private ToolTip ttpPatientDetail;
        private ToolTip ttpProviderAggregated;
        private ToolTip ttpProviderDetail;
        private UltraButton ubtnCDGetMeasures;
        private UltraButton ubtnCDPrefRestore;
        private UltraButton ubtnCDPrefSave;
        private UltraButton ubtnFAGetMeasures;
        private UltraButton ubtnFARestorePrefs;
        private UltraButton ubtnFASavePrefs;
        private UltraButton ubtnPAGetMeasures;
        private UltraButton ubtnPARestorePrefs;
        private UltraButton ubtnPASavePrefs;
        private UltraButton ubtnRestorePatientPreferences;
        private UltraButton ubtnRestoreProviderFilterPreferences;
        private UltraButton ubtnSavePatientPreferences;
        private UltraButton ubtnSaveProviderFilterPreferences;
        private UltraButton ubtnTAGetMeasures;
        private UltraButton ubtnTAPrefRestore;
        private UltraButton ubtnTAPrefSave;
        private UltraExpandableGroupBox uegbClinicDetailFilters;
        private UltraExpandableGroupBox uegbClinicDetailTips;
        private UltraExpandableGroupBox uegbFacilityAggregatedFilters;
        private UltraExpandableGroupBox uegbFacilityAggregatedTips;
        private UltraExpandableGroupBox uegbPatientDetailTips;
        private UltraExpandableGroupBox uegbPatientFilters;
        private UltraExpandableGroupBoxPanel uegbpClinicDetailFilters;
        private UltraExpandableGroupBoxPanel uegbpClinicDetailTips;
        private UltraExpandableGroupBoxPanel uegbpFacilityAggregatedTips;
        private UltraExpandableGroupBoxPanel uegbpPatientDetailTips;
        private UltraExpandableGroupBoxPanel uegbpPatientFilters;
        private UltraExpandableGroupBoxPanel uegbpProviderAggregated;
        private UltraExpandableGroupBoxPanel uegbpProviderAggregatedTips;
        private UltraExpandableGroupBoxPanel uegbpProviderDetailTips;
        private UltraExpandableGroupBoxPanel uegbpProviderFilters;
        private UltraExpandableGroupBox uegbProviderAggregatedFilters;
        private UltraExpandableGroupBox uegbProviderAggregatedTips;
        private UltraExpandableGroupBox uegbProviderDetailTips;
        private UltraExpandableGroupBox uegbProviderFilters;
        private UltraExpandableGroupBoxPanel uegbpTeamAggregatedTips;
        private UltraExpandableGroupBoxPanel uegbpTeamFilters;
        private UltraExpandableGroupBox uegbTeamAggregatedTips;
        private UltraExpandableGroupBox uegbTeamFilters;
        private UltraGroupBox ugbCDUserPrefs;
        private UltraGroupBox ugbFAUserPrefs;
        private UltraGroupBox ugbPanelDetailUserPrefs;
        private UltraGroupBox ugbPatientDetailUserPrefs;
        private UltraGroupBox ugbPAUserPrefs;
        private UltraGroupBox ugbTAUserPrefs;
        private UltraLabel ulblClinicDetalLoadHeader;
        private UltraLabel ulblFacilityAggregated;
        private UltraLabel ulblPatientDetailLoadHeader;
        private UltraLabel ulblProviderAggLoadHeader;
        private UltraLabel ulblProviderDetailLoadHeader;
        private UltraLabel ulblTeamAggLoadHeader;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraToolbarsDockArea ultraToolbarsDockArea5;
        private UltraToolbarsDockArea ultraToolbarsDockArea6;
        private UltraToolbarsDockArea ultraToolbarsDockArea7;
        private UltraToolbarsDockArea ultraToolbarsDockArea8;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsClinicDetail;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsFacilityAggregated;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsPatientDetail;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsProviderAggregated;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsProviderDetail;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsTeamAggregated;

        private UltraToolbarsManager utbmClinicDetail;
        private UltraToolbarsManager utbmFacilityAggregated;
        private UltraToolbarsManager utbmMDIMerge;
        private UltraToolbarsManager utbmPatientDetail;
        private UltraToolbarsManager utbmProviderAggregated;
        private UltraToolbarsManager utbmProviderDetail;
        private UltraToolbarsManager utbmTeamAggregated;

        private UltraTabPageControl utpcClinicDetail;
        private UltraTabPageControl utpcFacilityAggregated;
        private UltraTabPageControl utpcPatientDetail;
        private UltraTabPageControl utpcProviderAggregated;
        private UltraTabPageControl utpcProviderDetail;

        private UltraTabPageControl utpcTeamAggregated;
        private UltraTree utrPatientMeasureSet;
        private UltraTree utrProviderMeasureSet;
        private UltraTabSharedControlsPage utscpIPC;

        private string strToolTipMsg = string.Empty;
        private string strToolTipTitle = string.Empty;

        /// <summary>
        /// Both server queries run inside the constructor and return their tables before the form
        /// is handed back, so creating the form waits on them.
        /// </summary>
        public mdiIPC() {
            InitializeComponent();

            // Raised after InitializeComponent and lowered only as the last step, so every handler
            // raised by the bindings below returns at its bInitializing check.
            bInitializing = true;

            /* ------------------------- PANEL -------------------------------- */

            // Get a list of panels from the database
            string wLaunchQuery = "BQI GET PANEL LIST";
            // The second argument names the returned table. The columns IPC_PANEL, PANEL_NAME and
            // PANEL_IEN are used below, so the result must contain them.
            DataTable wPanelList = iCareDocumentManager.Current.RPMSDataTable(wLaunchQuery, "tmp_PanelList");

            // Filter table to only "ipc" panels
            wPanelList.DefaultView.RowFilter = "IPC_PANEL = 'YES'";
            // Sorting on the view orders the rows that ToTable copies out next, so the combo lists
            // are alphabetical by panel name.
            wPanelList.DefaultView.Sort = "PANEL_NAME";

            // ToTable makes a new table holding only the filtered rows in sorted order. Rows added
            // to it later are not checked against the filter or placed by the sort.
            DataTable wIPCPanelList = wPanelList.DefaultView.ToTable();

            // The count is taken before the blank row is added. Checking afterwards would always
            // see at least one row, so the false branch could never run when no IPC panels exist.
            if (wIPCPanelList.Rows.Count == 0) {
                UpdateAllDetailsTabFilters(false);
            } else {
                UpdateAllDetailsTabFilters(true);
            }

            // Create a blank row to add to the table
            DataRow wRow = wIPCPanelList.NewRow();
            // The blank row is appended after sorting, so it follows the named panels. For
            // example, with panels Alpha and Beta the table holds three rows: Alpha, Beta, then
            // the blank row.
            wRow["PANEL_NAME"] = "";
            // PANEL_IEN is the value member, so choosing the blank entry gives a SelectedValue of
            // 0 rather than a panel number.
            wRow["PANEL_IEN"] = 0;	// Make it 0 for the combobox/data set
            wIPCPanelList.Rows.Add(wRow);	// Add the blank row

            // Create 2 additional copies of the table
            DataTable wIPCPanelList2 = wIPCPanelList.Copy();
            DataTable wIPCPanelList3 = wIPCPanelList.Copy();

            // Populate comboboxes with the list of "ipc panels"
            cboPatientPanel.DisplayMember = "PANEL_NAME";
            // With these members, SelectedValue on cboPatientPanel is the panel's PANEL_IEN and
            // the text shown is PANEL_NAME.
            cboPatientPanel.ValueMember = "PANEL_IEN";
            cboPatientPanel.DataSource = wIPCPanelList2.DefaultView;

            cboPanelPanel.DisplayMember = "PANEL_NAME";
            // Same display and value members as the patient panel combo, over the third copy of
            // the table.
            cboPanelPanel.ValueMember = "PANEL_IEN";
            cboPanelPanel.DataSource = wIPCPanelList3.DefaultView;

            // Retrieve & initialize user's saved preferences
            string wQuery = "BQI GET USER PREFS";
            // Preferences come back as a table, and only its first row is read below.
            DataTable wUserPrefs = iCareDocumentManager.Current.RPMSDataTable(wQuery, "tmp_UserPrefs");

            // With no preference row, each group box keeps the expanded state it was given in
            // InitializeComponent.
            if (wUserPrefs.Rows.Count > 0) {
                DataRow wRow2 = wUserPrefs.Rows[0];
                // Set collapsed/expanded setting for filter and tip panels
                uegbPatientDetailTips.SuspendLayout();
                // A stored value of "S" expands the group box. Any other value collapses it,
                // including an empty or missing field. For example, IPC_PT_TIP = "S" shows the
                // tips and IPC_PT_TIP = "H" hides them. The same rule applies to each pair below.
                uegbPatientDetailTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PT_TIP") == "S" ? true : false;
                uegbPatientDetailTips.ResumeLayout();

                uegbPatientFilters.SuspendLayout();
                // The column prefixes pair up with the group boxes: PT patient detail, PV provider
                // detail, PA provider aggregated, FA facility aggregated, TA team aggregated, CD
                // clinic detail. Each has a TIP and a FILTER flag.
                uegbPatientFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PT_FILTER") == "S" ? true : false;
                uegbPatientFilters.ResumeLayout();

                uegbProviderFilters.SuspendLayout();
                uegbProviderFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PV_FILTER") == "S" ? true : false;
                uegbProviderFilters.ResumeLayout();

                uegbProviderDetailTips.SuspendLayout();
                uegbProviderDetailTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PV_TIP") == "S" ? true : false;
                uegbProviderDetailTips.ResumeLayout();

                uegbProviderAggregatedTips.SuspendLayout();
                uegbProviderAggregatedTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PA_TIP") == "S" ? true : false;
                uegbProviderAggregatedTips.ResumeLayout();

                uegbProviderAggregatedFilters.SuspendLayout();
                uegbProviderAggregatedFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_PA_FILTER") == "S" ? true : false;
                uegbProviderAggregatedFilters.ResumeLayout();

                uegbFacilityAggregatedTips.SuspendLayout();
                uegbFacilityAggregatedTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_FA_TIP") == "S" ? true : false;
                uegbFacilityAggregatedTips.ResumeLayout();

                uegbFacilityAggregatedFilters.SuspendLayout();
                uegbFacilityAggregatedFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_FA_FILTER") == "S" ? true : false;
                uegbFacilityAggregatedFilters.ResumeLayout();

                uegbTeamAggregatedTips.SuspendLayout();
                uegbTeamAggregatedTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_TA_TIP") == "S" ? true : false;
                uegbTeamAggregatedTips.ResumeLayout();

                uegbTeamFilters.SuspendLayout();
                uegbTeamFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_TA_FILTER") == "S" ? true : false;
                uegbTeamFilters.ResumeLayout();

                uegbClinicDetailTips.SuspendLayout();
                uegbClinicDetailTips.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_CD_TIP") == "S" ? true : false;
                uegbClinicDetailTips.ResumeLayout();

                uegbClinicDetailFilters.SuspendLayout();
                uegbClinicDetailFilters.Expanded = iCareUtilities.RowToValStr(wRow2, "IPC_CD_FILTER") == "S" ? true : false;
                uegbClinicDetailFilters.ResumeLayout();
            };

            // Only these four toolbar managers get the black separator draw filter here.
            // utbmClinicDetail, utbmTeamAggregated and utbmMDIMerge keep whatever
            // InitializeComponent gave them.
            utbmPatientDetail.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            utbmProviderDetail.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            utbmProviderAggregated.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            utbmFacilityAggregated.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);

            // From here on the selection handlers respond to changes.
            bInitializing = false;
        }

        #region CD

        /// <summary>
        /// A version choice on the Clinic Detail tab resets its report period and locks or unlocks
        /// that combo according to the version code.
        /// </summary>
        private void cboCDIPCVersion_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                // SelectedIndex is -1 when the list is cleared or nothing is chosen, and
                // SelectedItem would then be null, so the cast below is skipped.
                if (cboCDIPCVersion.SelectedIndex != -1) {
                    // The cast requires the combo to be bound to a DataTable or DataView, whose
                    // items are DataRowView. The code comes from the CODE column, not from the
                    // displayed text.
                    string wVersion = iCareUtilities.RowToValStr(((DataRowView) cboCDIPCVersion.SelectedItem).Row, "CODE");

                    // The period is reset before the enable decision. When the selected index
                    // changes, this raises cboCDReportPeriod_SelectedIndexChanged, which rebinds
                    // the timeframe list to monthly ranges.
                    cboCDReportPeriod.SelectedValue = "MONTHLY";

                    // This is an exact string match. Only the code "IPC4/IPC5" disables the report
                    // period, which leaves it fixed at MONTHLY. Any other code re-enables it.
                    if (wVersion == "IPC4/IPC5") {
                        cboCDReportPeriod.Enabled = false;
                    } else {
                        cboCDReportPeriod.Enabled = true;
                    };
                };
            };
        }

        /// <summary>
        /// Rebuilds the Clinic Detail timeframe list from the range table that matches the chosen
        /// report period, then selects a default timeframe.
        /// </summary>
        private void cboCDReportPeriod_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                if (cboCDReportPeriod.SelectedIndex != -1) {
                    DataTable wTable = null;
                    // SelectedValue is the report period combo's value member, so the comparisons
                    // below test values such as MONTHLY or WEEKLY, not display text.
                    string wReportPeriod = cboCDReportPeriod.SelectedValue.ToString();

                    if (wReportPeriod == "MONTHLY") {
                        // The table is copied so the timeframe combo binds to its own instance.
                        // Other tabs copy the same source table, and none of their selections or
                        // edits reach the others or dsIPC.
                        wTable = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    } else if (wReportPeriod == "WEEKLY") {
                        wTable = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    };

                    // DESC serves as both the display and the value member, so the default below
                    // is chosen by matching the description text.
                    cboCDTimeframe.DisplayMember = "DESC";
                    cboCDTimeframe.ValueMember = "DESC";
                    // If the period is neither MONTHLY nor WEEKLY, wTable is still null here and
                    // the timeframe list is left unbound.
                    cboCDTimeframe.DataSource = wTable;

                    // Monthly defaults to "This Calendar Year". Every other period goes to the
                    // else branch and asks for "Last 8 Weeks", which is matched against DESC in
                    // the rows just bound.
                    if (wReportPeriod == "MONTHLY") {
                        cboCDTimeframe.SelectedValue = "This Calendar Year";
                    } else {
                        cboCDTimeframe.SelectedValue = "Last 8 Weeks";
                    };
                };
            };
        }

        private void cboCDTimeframe_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                if (cboCDTimeframe.SelectedIndex != -1) {
                };
            };
        }

        #endregion

        #region FA

        /*------------------- start Facility Aggregated --------------------*/

        private void cboFAIPCVersion_SelectedIndexChanged(object sender, EventArgs e) {
            // Facility Aggregated version of the Clinic Detail version handler, working on the FA
            // combos with the same guard, reset and lock rules.
            if (!bInitializing) {
                if (cboFAIPCVersion.SelectedIndex != -1) {
                    string wVersion = iCareUtilities.RowToValStr(((DataRowView) cboFAIPCVersion.SelectedItem).Row, "CODE");

                    // The timeframe rebind that follows from this comes from
                    // cboFAReportPeriod_SelectedIndexChanged, not from this method.
                    cboFAReportPeriod.SelectedValue = "MONTHLY";

                    // For "IPC4/IPC5" the FA report period stays MONTHLY and cannot be changed.
                    // For any other code the user can pick again.
                    if (wVersion == "IPC4/IPC5") {
                        cboFAReportPeriod.Enabled = false;
                    } else {
                        cboFAReportPeriod.Enabled = true;
                    };
                };
            };
        }

        /// <summary>
        /// Facility Aggregated version of the Clinic Detail report period handler. It reads the
        /// same IPCMonthlyRanges and IPCWeeklyRanges tables, so those must exist in dsIPC.
        /// </summary>
        private void cboFAReportPeriod_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                if (cboFAReportPeriod.SelectedIndex != -1) {
                    DataTable wTable = null;
                    string wReportPeriod = cboFAReportPeriod.SelectedValue.ToString();

                    if (wReportPeriod == "MONTHLY") {
                        // Each handler takes its own copy, so the FA and CD timeframe combos never
                        // share a table or a binding position.
                        wTable = dsIPC.Tables["IPCMonthlyRanges"].Copy();
                    } else if (wReportPeriod == "WEEKLY") {
                        wTable = dsIPC.Tables["IPCWeeklyRanges"].Copy();
                    };

                    cboFATimeframe.DisplayMember = "DESC";
                    cboFATimeframe.ValueMember = "DESC";
                    // As on the CD tab, any period other than MONTHLY or WEEKLY leaves this null
                    // and the FA timeframe list unbound.
                    cboFATimeframe.DataSource = wTable;

                    if (wReportPeriod == "MONTHLY") {
                        // The defaults are looked up by DESC text. For example, switching to
                        // WEEKLY asks for the row whose DESC is "Last 8 Weeks".
                        cboFATimeframe.SelectedValue = "This Calendar Year";
                    } else {
                        cboFATimeframe.SelectedValue = "Last 8 Weeks";
                    };
                };
            };
        }

        private void cboFATimeframe_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                if (cboFATimeframe.SelectedIndex != -1) {
                };
            };
        }

        #endregion

        #region PA

        /// <summary>
        /// Provider Aggregated version handler, following the same steps as the CD and FA handlers
        /// but on the PA combos.
        /// </summary>
        private void cboPAIPCVersion_SelectedIndexChanged(object sender, EventArgs e) {
            if (!bInitializing) {
                if (cboPAIPCVersion.SelectedIndex != -1) {
                    // Requires cboPAIPCVersion to be bound to rows carrying a CODE column, as on
                    // the other tabs.
                    string wVersion = iCareUtilities.RowToValStr(((DataRowView) cboPAIPCVersion.SelectedItem).Row, "CODE");

                    // Setting MONTHLY raises the PA report period combo's SelectedIndexChanged
                    // event only when its selected index actually changes.
                    cboPAReportPeriod.SelectedValue = "MONTHLY";

                    // Matching "IPC4/IPC5" locks the PA report period at MONTHLY. Any other code
                    // unlocks it.
                    if (wVersion == "IPC4/IPC5") {
                        cboPAReportPeriod.Enabled = false;
                    } else {
                        cboPAReportPeriod.Enabled = true;
                    };
                };
            };
        }
    }
        #endregion
}
