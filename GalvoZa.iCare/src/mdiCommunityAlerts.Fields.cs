/*
 * Declares the controls of the community alerts MDI child form. A tab control holds the Alerts,
 * Details and History pages, each with its own grid, grid toolbar, status bar and toolbar manager.
 * The form also has the History filter combos and one status text box shared by all tabs. The
 * constructor builds these controls; the data arrives later through InitializeForm and the
 * asynchronous loaders of this class.
 */
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class mdiCommunityAlerts : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar dock areas, four per host (the form, the reports grid panel and the Alerts
        /// page), one for each edge.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCommunityAlertsReportsGrid_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcAlerts_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcAlerts_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcAlerts_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _utpcAlerts_Toolbars_Dock_Area_Top;
        /// <summary>
        /// History filters. The timeframe list is bound in InitializeForm to the
        /// RelCommAlertTimeframes global table. The index of the aggregate box picks Community (any
        /// index but 1) or Location (index 1) for history loads, column visibility and the graph
        /// tools.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHistoryAggregatedBy;
        private System.Windows.Forms.ComboBox cboHistoryTimeframe;
        private System.Windows.Forms.ImageList imageListAlerts;
        private System.Windows.Forms.ImageList imageListCommunityAlerts;
        private System.Windows.Forms.ImageList imageListIPC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPatientDetailTipsText;
        private System.Windows.Forms.Label lblPATimeframe;
        private System.Windows.Forms.Panel panelFlagFill;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox pictureUpdateAnim;
        private System.Windows.Forms.Panel pnlCommunityAlertsReportsGrid;
        /// <summary>
        /// A single status line shared by the three tabs. Every loader and result handler
        /// overwrites it with progress, failure or 'current as of' text.
        /// </summary>
        private GalvoZa.iCare.Controls.TabFormattedTextBox tftbCommunityAlerts;
        /// <summary>
        /// Tool tip for the grids. It is set to the hovered cell's text or header's caption and
        /// cleared when the mouse leaves a cell or header.
        /// </summary>
        private System.Windows.Forms.ToolTip ttpCommAlerts;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCommunityAlertsReportsFilters;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbPatientDetailTips;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpPatientDetailTips;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpProviderAggregated;
        /// <summary>
        /// The alerts grid, its toolbar and its status bar are public and reachable from outside
        /// the form; the Details and History counterparts are private.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid ugdCommunityAlerts;
        /// <summary>
        /// Each grid's Tag reads "Loaded" after binding and "Refresh" once its data is stale,
        /// cleared or failed to load.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCommunityDetails;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCommunityHistory;
        public GalvoZa.iCare.Controls.ultraGridToolbar ugtbCommunityAlerts;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbCommunityDetails;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbCommunityHistory;
        private Infragistics.Win.Misc.UltraLabel ulblCommunityAlertsHeader;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea5;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea6;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea7;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea8;
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsCommunityAlerts;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsCommunityDetails;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsCommunityHistory;
        /// <summary>
        /// Each tab's manager holds an UpdatingAnimation tool that is visible while that tab's load
        /// runs, and a Refresh tool that is disabled meanwhile.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmCommunityAlerts;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmCommunityDetails;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmCommunityHistory;
        /// <summary>
        /// Carries the tools shown in the main window menu. Its By Community and By Location tools
        /// are toggled together with those of the History tab.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMDIMerge;
        /// <summary>
        /// The tab keys Alerts, Details and History decide which grid, toolbar and loader the
        /// shared actions use.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcCommunityAlerts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcAlerts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcReports;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage utscpCommunityAlerts;

        public mdiCommunityAlerts()
        {
            InitializeComponent();
        }
    }
}
