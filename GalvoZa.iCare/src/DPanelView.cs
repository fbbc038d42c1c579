/*
 * Declares the fields of a Windows Forms form built around one PnlDocument, and supplies the
 * form's constructor. Most tab pages pair an Infragistics grid with a grid toolbar, a toolbars
 * manager and four dock areas. The constructor stores a document manager and the panel document,
 * clears the panel's two dirty flags, registers the form with the manager, gives thirteen toolbars
 * managers a black separator draw filter and then calls InitializeForm. Order matters: the
 * draw-filter lines need the controls from InitializeComponent, and registration happens before
 * InitializeForm runs. A few fields hold non-control state (a data set, a binding source, a
 * DPanelSearch and a lock object), all created by field initializers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        #region Constructor and Properties

        /// <summary>
        /// A field initializer creates this, so each form gets its own DMsgBox before any
        /// constructor code runs. Field initializers run even ahead of the base Form constructor.
        /// </summary>
        private DMsgBox dmb = new DMsgBox("");
        /// <summary>
        /// Typed as object, so whoever reads a value kept here must cast it back to its real type.
        /// </summary>
        private object m_oReportOutput;
        /// <summary>
        /// Separate from the public Panel property. The constructor assigns the property and leaves
        /// this field at its default of null.
        /// </summary>
        private PnlDocument m_PnlDocument;
        private string strToolTipMsg;
        private string strToolTipTitle;
        /// <summary>
        /// Set once in the constructor from docMgr and used right away for registration. A null
        /// manager therefore makes the constructor throw NullReferenceException at the
        /// RegisterDPanelView call.
        /// </summary>
        public iCareDocumentManager DocManager { get; set; }
        /// <summary>
        /// Holds the panel document passed to the constructor. Its name matches
        /// System.Windows.Forms.Panel, but type-name lookup ignores non-type members, so field
        /// types such as pnlPatientList still resolve to the Forms type. Expressions such as
        /// Panel.IsLayoutDirty bind to this property instead.
        /// </summary>
        public PnlDocument Panel { get; set; }
        /// <summary>
        /// Public, like ugdAlerts and utbmPanelView, so code outside the form can reach this
        /// control directly rather than through the form's methods.
        /// </summary>
        public UltraLabel lblLabel;
        private string m_strKeyValue;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A private object suitable for lock statements. Because the field is private, code
        /// outside the class cannot take the same lock through it.
        /// </summary>
        private object lockOpenPanel = new object();
        /// <summary>
        /// Created empty by its initializer, so the reference is already non-null when the
        /// constructor body and InitializeForm run, even before any tables are added.
        /// </summary>
        private DataSet m_dsPanelView = new DataSet();
        public UltraGrid ugdAlerts;
        private UltraGrid ugdGPRA;
        private UltraGrid ugdGPRAAgg;
        private string strCurrentToolTipValue;
        private DReportGenCancel m_ReportGenCancel;
        /// <summary>
        /// Starts as an empty string rather than null, so string calls made on it before any
        /// assignment do not throw.
        /// </summary>
        private string m_ShareAccessLevel = String.Empty;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtPatients;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtAlerts;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtGPRA;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtGPRAAgg;
        private Label lblPanelTitle;
        private Label lblPanelDesc;
        private Label lblTotalPatients;
        private Label lblGeneratedDesc;
        private Panel pnlDPanelView_Fill_Panel;
        private Panel pnlPatientList;
        /// <summary>
        /// Created by a field initializer, like the data set, so it exists before
        /// InitializeComponent runs.
        /// </summary>
        private BindingSource m_bs = new BindingSource();
        /// <summary>
        /// One DPanelSearch instance per form, created by a field initializer before any
        /// constructor code.
        /// </summary>
        private DPanelSearch m_PnlSearch = new DPanelSearch();
        /// <summary>
        /// Independent of the DocManager auto-property. The constructor sets only the property, so
        /// this field keeps its default of null there.
        /// </summary>
        private iCareDocumentManager m_DocManager;
        private UltraTabControl utcPanelView;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl utpcPatientList;
        private UltraTabPageControl utpcAlerts;
        private UltraTabPageControl utpcGPRA;
        private UltraTabPageControl utpcGPRAAgg;
        private ImageList imageListPanelView;
        private ImageList imageListAlerts;
        public UltraToolbarsManager utbmPanelView;
        /// <summary>
        /// Dock areas are declared in groups of four edges (Left, Right, Top and Bottom), and each
        /// group sits next to a toolbars manager in this list.
        /// </summary>
        private UltraToolbarsDockArea _DPanelView_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _DPanelView_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _DPanelView_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _DPanelView_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsManager utbmPatientList;
        private UltraToolbarsDockArea _pnlPatientList_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlPatientList_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlPatientList_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlPatientList_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsManager utbmAlerts;
        private UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsManager utbmGPRAAgg;
        private UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Bottom;
        private ToolTip ttpDefinition;
        private UltraButton ubtnCancel;
        private UltraGroupBox ugrpPanelHeader;
        private UltraLabel lblGPRAAggHeader;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmGPRA;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Bottom;
        private UltraLabel lblGPRAHeader;
        private UltraLabel lblFlagHeader;
        private Label lblLastUpdated;
        private Label lblLastUpdatedBy;
        private ToolTip ttpGPRA;
        private ToolTip ttpPanelView;
        /// <summary>
        /// Unlike the plain ToolTip components declared alongside it, an UltraToolTipManager keeps
        /// tooltip information per control. Both kinds exist on this form, so a tip may come from
        /// either mechanism.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmPanelView;
        private ComboBox cboFlagView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcReminders;
        private UltraToolbarsManager utbmReminders;
        private Panel utpcReminders_Fill_Panel;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtReminders;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcRemindersAgg;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdRemindersAgg;
        private UltraToolbarsDockArea _utpcRemindersAgg_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRemindersAgg;
        private UltraToolbarsDockArea _utpcRemindersAgg_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRemindersAgg_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRemindersAgg_Toolbars_Dock_Area_Bottom;
        private UltraLabel ulblRemindersAggHeader;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtRemindersAgg;
        private UltraLabel ulblRemindersHeader;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcMyMeasures;
        private System.Windows.Forms.Panel utpcMyMeasures_Fill_Panel;
        private UltraToolbarsDockArea _utpcMyMeasures_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmMyMeasures;
        private UltraToolbarsDockArea _utpcMyMeasures_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcMyMeasures_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcMyMeasures_Toolbars_Dock_Area_Bottom;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtMyMeasures;
        private UltraLabel ulblMyMeasuresHeader;
        private UltraGrid ugdReminders;
        private UltraGrid ugdMyMeasures;
        private HelpProvider hlpHIVAIDS;
        private ToolTip ttpReminders;
        private UltraButton ubtnProperties;
        private ToolTip ttpRemindersAgg;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcDiagnosticTags;
        private System.Windows.Forms.Panel utpcDiagnosticTags_Fill_Panel;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmDiagnosticTags;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Bottom;
        private UltraGrid ugdDiagnosticTags;
        private GalvoZa.iCare.Controls.ultraGridToolbar ugdtDiagnosticTags;
        /// <summary>
        /// A CheckedListBox tracks checked state separately from selection. CheckedItems returns
        /// the ticked entries, while SelectedItems returns only the highlighted one.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbTags;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcRegister;
        private System.Windows.Forms.Panel utpcRegister_Fill_Panel;
        private UltraToolbarsDockArea _utpcRegister_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRegister;
        private UltraToolbarsDockArea _utpcRegister_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegister_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegister_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcRegister;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcRegisterReminders;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcRegisterMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcRegisterReports;
        private UltraToolbarsManager utbmRegisterReminders;
        private System.Windows.Forms.Panel utpcRegisterReminders_Fill_Panel;
        private UltraToolbarsDockArea _utpcRegisterReminders_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcRegisterReminders_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegisterReminders_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegisterReminders_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel utpcRegisterMain_Fill_Panel;
        private UltraToolbarsDockArea _utpcRegisterMain_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRegisterMain;
        private UltraToolbarsDockArea _utpcRegisterMain_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegisterMain_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegisterMain_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel utpcRegisterReports_Fill_Panel;
        private UltraGrid ugdRegisterReminders;
        private UltraGrid ugdRegisterMain;
        private Controls.ultraGridToolbar ugdtRegisterReminders;
        private ToolTip ttpRegisterReminders;
        private ComboBox cboRegisters;
        private Controls.ultraGridToolbar ugdtRegisterMain;
        /// <summary>
        /// A BackgroundWorker raises DoWork on a thread-pool thread, so work run there must not
        /// touch these controls directly. ProgressChanged and RunWorkerCompleted are raised on the
        /// creating thread when a Windows Forms synchronization context is present, and UI updates
        /// belong there.
        /// </summary>
        private BackgroundWorker bw1;
        private UltraLabel ulblRegisterRemindersHeader;
        private UltraLabel ulblRegisterMainHeader;
        private UltraLabel ulblDiagnosticTagsHeader;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsPanelView;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar uprgPanelView;
        private Controls.TabFormattedTextBox tftFlags;
        private Controls.TabFormattedTextBox tftReminders;
        private Controls.TabFormattedTextBox tftRemindersAgg;
        private Controls.TabFormattedTextBox tftNatlMeasures;
        private Controls.TabFormattedTextBox tftNatlAgg;
        private Controls.TabFormattedTextBox tftDiagTags;
        private Controls.TabFormattedTextBox tftCareMgmtReminders;
        private UltraGrid ugdPatients;
        private Controls.TabFormattedTextBox tftCareMgmt;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcEventTrackingOptions;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcQueuedEvents;
        private System.Windows.Forms.Panel utpcQueuedEvents_Fill_Panel;
        private UltraLabel ulblQueuedEvents;
        private UltraGrid ugdQueuedEvents;
        private Controls.ultraGridToolbar ugdtQueuedEvents;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcTrackedEvents;
        private System.Windows.Forms.Panel utpcTrackedEvents_Fill_Panel;
        private UltraGrid ugdTrackedEvents;
        private UltraLabel ulblTrackedEvents;
        private Controls.ultraGridToolbar ugdtTrackedEvents;
        private UltraToolbarsManager utbmQueuedEvents;
        private UltraToolbarsManager utbmTrackedEvents;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcPlannedEvents;
        private Panel utpcPlannedEvents_Fill_Panel;
        private UltraToolbarsManager utbmPlannedEvents;
        private Controls.ultraGridToolbar ugdtPlannedEvents;
        private UltraGrid ugdPlannedEvents;
        private Controls.TabFormattedTextBox tftbQueuedEvents;
        private Controls.TabFormattedTextBox tftbTrackedEvents;
        private Controls.TabFormattedTextBox tftbPlannedEvents;
        private UltraExpandableGroupBox uegbQueuedHelp;
        private UltraExpandableGroupBoxPanel uegbpQueuedHelp;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private Label lblQueuedHelp;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private UltraExpandableGroupBox uegbTrackedHelp;
        private UltraExpandableGroupBoxPanel uegbpTrackedHelp;
        private Label lblTrackedHelp;
        private UltraExpandableGroupBox uegbPlannedHelp;
        private UltraExpandableGroupBoxPanel uegbpPlannedHelp;
        private Label lblPlannedHelp;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// An Infragistics ValueList holds value and display-text pairs that grid cells can show as
        /// a drop-down. This one has no initializer and stays null until assigned.
        /// </summary>
        private Infragistics.Win.ValueList m_vlEvents;
        private ToolTip ttpGeneratedDesc;
        private Panel pnlQueuedEvents;
        private Panel pnlQueuedEventsGrid;
        private UltraExpandableGroupBox uegbQueuedEventsOptions;
        private UltraExpandableGroupBoxPanel uegbQueuedEventsOptionsPanel;
        private Label lblQueuedFiltersHelp;
        private ComboBox cboQueuedCommunityType;
        private UltraButton ubtnQueuedEventsCreate;
        private UltraButton ubtnQueuedEventsCommunity;
        private UltraButton ubtnEditQueuedCategory;
        private UltraButton ubtnGetQueuedEvents;
        private UltraButton ubtnSaveQueuedPreferences;
        private UltraButton ubtnRestoreQueued;
        private Label lblSaveQueued;
        private ListBox lbQueuedCategory;
        /// <summary>
        /// Radio buttons that share a parent container are made mutually exclusive by Windows
        /// Forms. Checking one of these two unchecks the other only while both keep the same
        /// parent.
        /// </summary>
        private RadioButton radQueuedCommunityByTaxonomy;
        private RadioButton radQueuedCommunitybyName;
        private Label lblQueuedEventsCategory;
        private Label lblQueuedEventsStatus;
        private ComboBox cboQueuedEventsStatus;
        private Label lblQueuedEventsTimeFrame;
        private ComboBox cboQueuedEventsTimeFrame;
        private Label lblQueuedEventsCommunity;
        private ListBox lbQueuedEventsCommunity;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcDefinitionDetails;
        private Controls.ultraGridToolbar ugdtDefinitionDetails;
        private UltraPanel utpcDefinitionDetails_Fill_Panel;
        private UltraToolbarsDockArea _utpcDefinitionDetails_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmDefinitionDetails;
        private UltraToolbarsDockArea _utpcDefinitionDetails_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcDefinitionDetails_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcDefinitionDetails_Toolbars_Dock_Area_Top;
        private ComboBox cboDefinitionDetailsGroup;
        private UltraGrid ugdDefinitionDetails;
        private HelpProvider hlpCMET;
        private HelpProvider hlpNatlMeasures;
        private HelpProvider hlpPanelView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcReferrals;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcConsults;
        private Panel utpcConsults_Fill_Panel;
        private UltraToolbarsDockArea ultraToolbarsDockArea3;
        private UltraToolbarsManager utbmConsults;
        private UltraToolbarsDockArea ultraToolbarsDockArea4;
        private UltraToolbarsDockArea ultraToolbarsDockArea2;
        private UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Panel utpcReferrals_Fill_Panel;
        private Controls.ultraGridToolbar ugdtReferrals;
        private UltraToolbarsDockArea ultraToolbarsDockArea7;
        private UltraToolbarsManager utbmReferrals;
        private UltraToolbarsDockArea ultraToolbarsDockArea8;
        private UltraToolbarsDockArea ultraToolbarsDockArea6;
        private UltraToolbarsDockArea ultraToolbarsDockArea5;
        private UltraGrid ugdConsults;
        private UltraGrid ugdReferrals;
        private Controls.ultraGridToolbar ugdtConsults;
        private Controls.TabFormattedTextBox tftReferrals;
        private Controls.TabFormattedTextBox tftConsults;
        /// <summary>
        /// Explicitly set to null, the same as the default. Nothing in the constructor assigns it,
        /// so any reader must handle null.
        /// </summary>
        private DReportMsgCancel m_drmc = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcOrders;
        private Panel utpcOrders_Fill_Panel;
        private Controls.ultraGridToolbar ugdtOrders;
        private UltraGrid ugdOrders;
        private Controls.TabFormattedTextBox tftOrders;
        private UltraToolbarsManager utbmOrders;
        private UltraToolbarsDockArea _utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top;
        #endregion

        /// <summary>
        /// Both arguments are dereferenced without a check. A null docPnl throws at the first
        /// dirty-flag assignment, and a null docMgr throws at registration; either way the form is
        /// left partly built after InitializeComponent has already run.
        /// </summary>
        public DPanelView(iCareDocumentManager docMgr, PnlDocument docPnl)
        {
            #region 
            // Must come first. The toolbars-manager fields below have no initializers, and the
            // draw-filter lines dereference them, so they depend on this call having assigned
            // them. Moving those lines above it would throw NullReferenceException.
            InitializeComponent();
            DocManager = docMgr;
            Panel = docPnl;
            // Clears the patient-list and layout dirty flags on the document before registration.
            // The view therefore starts with neither marked changed, even if the document was
            // flagged before this form opened.
            Panel.IsPatListDirty = false;
            Panel.IsLayoutDirty = false;
            // Registration passes this form before InitializeForm and the draw filters have run.
            // Anything the manager does with the view during this call sees the controls from
            // InitializeComponent but none of the later setup.
            DocManager.RegisterDPanelView(this, Panel);

            //Set the Draw Filter
            this.utbmAlerts.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            // Together with the Alerts line above, each listed manager gets its own
            // ToolSeparatorDrawFilter built with Color.Black rather than one shared instance.
            // DrawFilter lets an Infragistics control hand selected drawing phases to that object.
            // Thirteen managers are covered; utbmPanelView, utbmRemindersAgg, utbmConsults,
            // utbmReferrals, utbmOrders and utbmDefinitionDetails get no filter here.
            this.utbmDiagnosticTags.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmGPRA.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmGPRAAgg.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmMyMeasures.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmPatientList.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmPlannedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmQueuedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmRegister.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmRegisterMain.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmRegisterReminders.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmReminders.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            this.utbmTrackedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);

            // Called last, after the draw filters and registration. InitializeForm therefore runs
            // with DocManager and Panel set, both dirty flags cleared and the form already known
            // to the manager.
            InitializeForm();
            #endregion
        }
    }
}
