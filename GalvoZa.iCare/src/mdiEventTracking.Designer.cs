namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNT_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_CMET_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS_COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMUNITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DCAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPCP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDING");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIND_COMM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_EVENTTYPE_IEN", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_SEARCH", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_RESULT", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Batch Process");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Batch Process");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiEventTracking));
            this.utpcQueuedEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlQueuedEvents = new System.Windows.Forms.Panel();
            this.pnlQueuedEventsGrid = new System.Windows.Forms.Panel();
            this.pnlQueuedEventsGrid_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdQueuedEvents = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tftbQueuedEvents = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ugdtQueuedEvents = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmQueuedEvents = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageListProcedure = new System.Windows.Forms.ImageList(this.components);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbQueuedEventsOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbQueuedEventsOptionsPanel = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblQueuedFiltersHelp = new System.Windows.Forms.Label();
            this.cboQueuedCommunityType = new System.Windows.Forms.ComboBox();
            this.ubtnQueuedEventsCreate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnQueuedEventsCommunity = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditQueuedCategory = new Infragistics.Win.Misc.UltraButton();
            this.ubtnGetQueuedEvents = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveQueuedPreferences = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRestoreQueued = new Infragistics.Win.Misc.UltraButton();
            this.lblSaveQueued = new System.Windows.Forms.Label();
            this.lbQueuedCategory = new System.Windows.Forms.ListBox();
            this.radQueuedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radQueuedCommunitybyName = new System.Windows.Forms.RadioButton();
            this.lblQueuedEventsCategory = new System.Windows.Forms.Label();
            this.lblQueuedEventsStatus = new System.Windows.Forms.Label();
            this.cboQueuedEventsStatus = new System.Windows.Forms.ComboBox();
            this.lblQueuedEventsTimeFrame = new System.Windows.Forms.Label();
            this.cboQueuedEventsTimeFrame = new System.Windows.Forms.ComboBox();
            this.lblQueuedEventsCommunity = new System.Windows.Forms.Label();
            this.lbQueuedEventsCommunity = new System.Windows.Forms.ListBox();
            this.ustsQueuedEvents = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.uegbQueuedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpQueuedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblQueuedHelpText = new System.Windows.Forms.Label();
            this.utpcTrackedEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTrackedEvents = new System.Windows.Forms.Panel();
            this.pnlTrackedEventsGrid = new System.Windows.Forms.Panel();
            this.pnlTrackedEventsGrid_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdTrackedEvents = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tftbTrackedEvents = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ugdtTrackedEvents = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTrackedEvents = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlTrackedEventsGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbTrackedEventsOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbTrackedEventsOptionsPanel = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblTrackedFiltersHelp = new System.Windows.Forms.Label();
            this.cboTrackedCommunityType = new System.Windows.Forms.ComboBox();
            this.ubtnTrackedEventsCreate = new Infragistics.Win.Misc.UltraButton();
            this.lblTrackedEventsTimeFrame = new System.Windows.Forms.Label();
            this.cboTrackedEventsTimeFrame = new System.Windows.Forms.ComboBox();
            this.ubtnTrackedEventsCommunity = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditTrackedCategory = new Infragistics.Win.Misc.UltraButton();
            this.ubtnGetTrackedEvents = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveTrackedPreferences = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRestoreTracked = new Infragistics.Win.Misc.UltraButton();
            this.lbTrackedCategory = new System.Windows.Forms.ListBox();
            this.lblSaveTracked = new System.Windows.Forms.Label();
            this.radTrackedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radTrackedCommunityByName = new System.Windows.Forms.RadioButton();
            this.lblTrackedEventsCategory = new System.Windows.Forms.Label();
            this.lblTrackedEventsState = new System.Windows.Forms.Label();
            this.cboTrackedEventsState = new System.Windows.Forms.ComboBox();
            this.lblTrackedEventsCommunity = new System.Windows.Forms.Label();
            this.lbTrackedEventsCommunity = new System.Windows.Forms.ListBox();
            this.ustsTrackedEvents = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.uegbTrackedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpTrackedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblTrackedHelp = new System.Windows.Forms.Label();
            this.utpcPlannedEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlPlannedEvents = new System.Windows.Forms.Panel();
            this.pnlPlannedEventsGrid = new System.Windows.Forms.Panel();
            this.pnlPlannedEventsGrid_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdPlannedEvents = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tftbPlannedEvents = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ugdtPlannedEvents = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmPlannedEvents = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbPlannedEventsOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbPlannedEventsOptionsPanel = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblPlannedFiltersHelp = new System.Windows.Forms.Label();
            this.cboPlannedCommunityType = new System.Windows.Forms.ComboBox();
            this.ubtnPlannedCreateTax = new Infragistics.Win.Misc.UltraButton();
            this.lblPlannedEventsTimeFrame = new System.Windows.Forms.Label();
            this.cboPlannedEventsTimeFrame = new System.Windows.Forms.ComboBox();
            this.ubtnRestorePlanned = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSavePlannedPreferences = new Infragistics.Win.Misc.UltraButton();
            this.ubtnGetPlannedEvents = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPlannedEventsCommunity = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditPlannedCategory = new Infragistics.Win.Misc.UltraButton();
            this.lbPlannedCategory = new System.Windows.Forms.ListBox();
            this.lblSavePlanned = new System.Windows.Forms.Label();
            this.radPlannedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radPlannedCommunityByName = new System.Windows.Forms.RadioButton();
            this.lblPlannedEventsCategory = new System.Windows.Forms.Label();
            this.lblPlannedEventsCommunity = new System.Windows.Forms.Label();
            this.lbPlannedEventsCommunity = new System.Windows.Forms.ListBox();
            this.ustsPlannedEvents = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.uegbPlannedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPlannedHelp = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblPlannedHelp = new System.Windows.Forms.Label();
            this.pictureUpdateAnim = new System.Windows.Forms.PictureBox();
            this.imageListAlerts = new System.Windows.Forms.ImageList(this.components);
            this.panelFlagFill = new System.Windows.Forms.Panel();
            this.utcEvents = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ulblProcedure = new Infragistics.Win.Misc.UltraLabel();
            this.ttpQueuedEvents = new System.Windows.Forms.ToolTip(this.components);
            this._mdiFlags_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._mdiFlags_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.bwQueued = new System.ComponentModel.BackgroundWorker();
            this.bwTracked = new System.ComponentModel.BackgroundWorker();
            this.bwPlanned = new System.ComponentModel.BackgroundWorker();
            this.ttpTrackedEvents = new System.Windows.Forms.ToolTip(this.components);
            this.ttpPlannedEvents = new System.Windows.Forms.ToolTip(this.components);
            this.utpcQueuedEvents.SuspendLayout();
            this.pnlQueuedEvents.SuspendLayout();
            this.pnlQueuedEventsGrid.SuspendLayout();
            this.pnlQueuedEventsGrid_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdQueuedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmQueuedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbQueuedEventsOptions)).BeginInit();
            this.uegbQueuedEventsOptions.SuspendLayout();
            this.uegbQueuedEventsOptionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ustsQueuedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbQueuedHelp)).BeginInit();
            this.uegbQueuedHelp.SuspendLayout();
            this.uegbpQueuedHelp.SuspendLayout();
            this.utpcTrackedEvents.SuspendLayout();
            this.pnlTrackedEvents.SuspendLayout();
            this.pnlTrackedEventsGrid.SuspendLayout();
            this.pnlTrackedEventsGrid_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdTrackedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTrackedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTrackedEventsOptions)).BeginInit();
            this.uegbTrackedEventsOptions.SuspendLayout();
            this.uegbTrackedEventsOptionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ustsTrackedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTrackedHelp)).BeginInit();
            this.uegbTrackedHelp.SuspendLayout();
            this.uegbpTrackedHelp.SuspendLayout();
            this.utpcPlannedEvents.SuspendLayout();
            this.pnlPlannedEvents.SuspendLayout();
            this.pnlPlannedEventsGrid.SuspendLayout();
            this.pnlPlannedEventsGrid_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPlannedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmPlannedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPlannedEventsOptions)).BeginInit();
            this.uegbPlannedEventsOptions.SuspendLayout();
            this.uegbPlannedEventsOptionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ustsPlannedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPlannedHelp)).BeginInit();
            this.uegbPlannedHelp.SuspendLayout();
            this.uegbpPlannedHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).BeginInit();
            this.panelFlagFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcEvents)).BeginInit();
            this.utcEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).BeginInit();
            this.SuspendLayout();
            //  
            // utpcQueuedEvents
            //  
            this.utpcQueuedEvents.Controls.Add(this.pnlQueuedEvents);
            this.utpcQueuedEvents.Controls.Add(this.uegbQueuedHelp);
            this.utpcQueuedEvents.Location = new System.Drawing.Point(2, 21);
            this.utpcQueuedEvents.Name = "utpcQueuedEvents";
            this.utpcQueuedEvents.Size = new System.Drawing.Size(588, 521);
            //  
            // pnlQueuedEvents
            //  
            this.pnlQueuedEvents.Controls.Add(this.pnlQueuedEventsGrid);
            this.pnlQueuedEvents.Controls.Add(this.uegbQueuedEventsOptions);
            this.pnlQueuedEvents.Controls.Add(this.ustsQueuedEvents);
            this.pnlQueuedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQueuedEvents.Location = new System.Drawing.Point(0, 63);
            this.pnlQueuedEvents.Name = "pnlQueuedEvents";
            this.pnlQueuedEvents.Size = new System.Drawing.Size(588, 458);
            this.pnlQueuedEvents.TabIndex = 0;
            //  
            // pnlQueuedEventsGrid
            //  
            this.pnlQueuedEventsGrid.Controls.Add(this.pnlQueuedEventsGrid_Fill_Panel);
            this.pnlQueuedEventsGrid.Controls.Add(this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left);
            this.pnlQueuedEventsGrid.Controls.Add(this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Right);
            this.pnlQueuedEventsGrid.Controls.Add(this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom);
            this.pnlQueuedEventsGrid.Controls.Add(this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Top);
            this.pnlQueuedEventsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQueuedEventsGrid.Location = new System.Drawing.Point(150, 0);
            this.pnlQueuedEventsGrid.Name = "pnlQueuedEventsGrid";
            this.pnlQueuedEventsGrid.Size = new System.Drawing.Size(438, 435);
            this.pnlQueuedEventsGrid.TabIndex = 89;
            //  
            // pnlQueuedEventsGrid_Fill_Panel
            //  
            this.pnlQueuedEventsGrid_Fill_Panel.Controls.Add(this.ugdQueuedEvents);
            this.pnlQueuedEventsGrid_Fill_Panel.Controls.Add(this.tftbQueuedEvents);
            this.pnlQueuedEventsGrid_Fill_Panel.Controls.Add(this.ugdtQueuedEvents);
            this.pnlQueuedEventsGrid_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQueuedEventsGrid_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.pnlQueuedEventsGrid_Fill_Panel.Name = "pnlQueuedEventsGrid_Fill_Panel";
            this.pnlQueuedEventsGrid_Fill_Panel.Size = new System.Drawing.Size(438, 388);
            this.pnlQueuedEventsGrid_Fill_Panel.TabIndex = 0;
            // 
            // ugdQueuedEvents
            // 
            this.ugdQueuedEvents.AllowDrop = true;
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdQueuedEvents, "Queued Events");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdQueuedEvents.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 22;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn13.Header.Caption = "Category";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn13.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn13.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn15.Header.Caption = "Event Date";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn16.Header.Caption = "Patient Name";
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn19.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn25.Header.Caption = "Age";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn2.Header.VisiblePosition = 21;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn41.Header.Caption = "Status";
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn42.Header.Caption = "Status Comments";
            ultraGridColumn42.Header.VisiblePosition = 17;
            ultraGridColumn49.Header.Caption = "Event Name";
            ultraGridColumn49.Header.VisiblePosition = 9;
            ultraGridColumn50.Header.VisiblePosition = 20;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Caption = "Community";
            ultraGridColumn51.Header.VisiblePosition = 7;
            ultraGridColumn52.Header.Caption = "Last Modified Date/Time";
            ultraGridColumn52.Header.VisiblePosition = 18;
            ultraGridColumn53.Header.Caption = "Last Modified By";
            ultraGridColumn53.Header.VisiblePosition = 19;
            ultraGridColumn58.Header.Caption = "Sex";
            ultraGridColumn58.Header.VisiblePosition = 3;
            ultraGridColumn59.Header.Caption = "Result";
            ultraGridColumn59.Header.VisiblePosition = 15;
            ultraGridColumn60.Header.VisiblePosition = 23;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.Caption = "Active DX Tags";
            ultraGridColumn61.Header.VisiblePosition = 8;
            ultraGridColumn62.Header.Caption = "Designated PCP";
            ultraGridColumn62.Header.VisiblePosition = 6;
            ultraGridColumn63.Header.Caption = "Expanded Event";
            ultraGridColumn63.Header.VisiblePosition = 12;
            ultraGridColumn64.Header.Caption = "Expanded Result";
            ultraGridColumn64.Header.VisiblePosition = 16;
            ultraGridColumn65.Header.Caption = "Finding";
            ultraGridColumn65.Header.VisiblePosition = 13;
            ultraGridColumn65.Width = 109;
            ultraGridColumn66.Header.Caption = "Finding Comment";
            ultraGridColumn66.Header.VisiblePosition = 14;
            ultraGridColumn66.Width = 130;
            ultraGridColumn67.Header.VisiblePosition = 24;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 25;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 26;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 27;
            ultraGridColumn113.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn13,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn19,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn2,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn113});
            this.ugdQueuedEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdQueuedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdQueuedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdQueuedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdQueuedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdQueuedEvents.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdQueuedEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdQueuedEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdQueuedEvents.DisplayLayout.Override.CellAppearance = appearance58;
            this.ugdQueuedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdQueuedEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdQueuedEvents.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.ugdQueuedEvents.DisplayLayout.Override.RowAppearance = appearance61;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance62.BackColor = System.Drawing.SystemColors.Highlight;
            appearance62.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectedRowAppearance = appearance62;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdQueuedEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.ugdQueuedEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdQueuedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdQueuedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdQueuedEvents.DisplayLayout.UseFixedHeaders = true;
            this.ugdQueuedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdQueuedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdQueuedEvents.Location = new System.Drawing.Point(0, 3);
            this.ugdQueuedEvents.Name = "ugdQueuedEvents";
            this.ugdQueuedEvents.Size = new System.Drawing.Size(438, 385);
            this.ugdQueuedEvents.TabIndex = 13;
            this.ugdQueuedEvents.Text = "ugdProcedure";
            this.ugdQueuedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdQueuedEvents_InitializeLayout);
            this.ugdQueuedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdQueuedEvents_InitializeRow);
            this.ugdQueuedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdQueuedEvents_AfterSelectChange);
            this.ugdQueuedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdQueuedEvents_BeforeCellActivate);
            this.ugdQueuedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdQueuedEvents_DoubleClickRow);
            this.ugdQueuedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdQueuedEvents_AfterRowFilterChanged);
            this.ugdQueuedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdQueuedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdQueuedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdQueuedEvents_MouseEnterElement);
            this.ugdQueuedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdQueuedEvents_MouseLeaveElement);
            this.ugdQueuedEvents.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdQueuedEvents.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdQueuedEvents.MouseLeave += new System.EventHandler(this.ugdQueuedEvents_MouseLeave);
            // 
            // tftbQueuedEvents
            // 
            appearance64.FontData.BoldAsString = "True";
            this.tftbQueuedEvents.Appearance = appearance64;
            this.tftbQueuedEvents.AutoSize = true;
            this.tftbQueuedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbQueuedEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbQueuedEvents.Location = new System.Drawing.Point(0, 0);
            this.tftbQueuedEvents.Name = "tftbQueuedEvents";
            this.tftbQueuedEvents.ReadOnly = true;
            this.tftbQueuedEvents.Size = new System.Drawing.Size(438, 3);
            this.tftbQueuedEvents.TabIndex = 84;
            this.tftbQueuedEvents.TabStop = false;
            this.tftbQueuedEvents.Value = "";
            // 
            // ugdtQueuedEvents
            // 
            this.ugdtQueuedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtQueuedEvents.ExcelExportConfHeader = "";
            this.ugdtQueuedEvents.ExcelExportDocumentTitle = "";
            this.ugdtQueuedEvents.IsAutoPositioning = false;
            this.ugdtQueuedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtQueuedEvents.Name = "ugdtQueuedEvents";
            this.ugdtQueuedEvents.PreventHeader = false;
            this.ugdtQueuedEvents.Size = new System.Drawing.Size(190, 22);
            this.ugdtQueuedEvents.TabIndex = 8;
            this.ugdtQueuedEvents.TabStop = false;
            this.ugdtQueuedEvents.ultraGridBinding = this.ugdQueuedEvents;
            this.ugdtQueuedEvents.UserInitials = "";
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.BackColor
                = System.Drawing.Color.FromArgb(
                    ((System.Byte)(229)),
                    ((System.Byte)(229)),
                    ((System.Byte)(215)));
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.Name = "_pnlQueuedEventsGrid_Toolbars_Dock_Area_Left";
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 388);
            this._pnlQueuedEventsGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // utbmQueuedEvents
            // 
            this.utbmQueuedEvents.DesignerFlags = 1;
            this.utbmQueuedEvents.DockWithinContainer = this.pnlQueuedEventsGrid;
            this.utbmQueuedEvents.ImageListLarge = this.imageListProcedure;
            this.utbmQueuedEvents.LockToolbars = true;
            this.utbmQueuedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmQueuedEvents.ShowFullMenusDelay = 500;
            this.utbmQueuedEvents.ShowQuickCustomizeButton = false;
            this.utbmQueuedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            labelTool1.InstanceProps.Width = 29;
            controlContainerTool1.ControlName = "ugdtQueuedEvents";
            controlContainerTool1.InstanceProps.Width = 190;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            labelTool1,
            controlContainerTool1});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbGPRA";
            this.utbmQueuedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool2.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool2.ControlName = "ugdtQueuedEvents";
            controlContainerTool2.SharedPropsInternal.Width = 190;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            appearance6.Image = "Copy.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool10.SharedPropsInternal.Caption = "Copy Patient(s)";
            buttonTool10.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool10.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
            buttonTool10.SharedPropsInternal.Visible = false;
            appearance7.Image = "Cut.bmp";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool11.SharedPropsInternal.Caption = "Cut Patient(s)";
            buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            appearance8.Image = "Paste.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool12.SharedPropsInternal.Caption = "Paste Patient(s)";
            buttonTool12.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            popupMenuTool1.SharedPropsInternal.Caption = "CopyGPRAPatients";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15});
            buttonTool17.SharedPropsInternal.Caption = "Track";
            buttonTool17.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Tracked\"  ";
            buttonTool17.SharedPropsInternal.ToolTipTitle = "Track";
            buttonTool18.SharedPropsInternal.Caption = "Don't Track";
            buttonTool18.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Not Tracked\" ";
            buttonTool18.SharedPropsInternal.ToolTipTitle = "Don\'t Track";
            buttonTool19.SharedPropsInternal.Caption = "Pend";
            buttonTool19.SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Pending\"";
            buttonTool19.SharedPropsInternal.ToolTipTitle = "Pend";
            buttonTool20.SharedPropsInternal.Caption = "Batch Process";
            buttonTool20.SharedPropsInternal.ToolTipText = "Batch Process normal results for either Pap Smears, Mammogram Screenings or COVID for the selected rows";
            buttonTool20.SharedPropsInternal.ToolTipTitle = "Batch Process";
            buttonTool21.SharedPropsInternal.Caption = "Create A Panel";
            buttonTool21.SharedPropsInternal.ToolTipText = "Create a panel of the patients based on the selected rows";
            buttonTool21.SharedPropsInternal.ToolTipTitle = "Create A Panel";
            appearance68.Image = "BackgroundWorker.bmp";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
            buttonTool22.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool22.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            buttonTool16.SharedPropsInternal.Caption = "Add Manual Event";
            this.utbmQueuedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            controlContainerTool2,
            labelTool2,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            popupMenuTool1,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool16});
            this.utbmQueuedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmQueuedEvents_ToolClick);
            // 
            // imageListProcedure
            //  
            this.imageListProcedure.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListProcedure.ImageStream")));
            this.imageListProcedure.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListProcedure.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListProcedure.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListProcedure.Images.SetKeyName(2, "Copy.bmp");
            this.imageListProcedure.Images.SetKeyName(3, "Cut.bmp");
            this.imageListProcedure.Images.SetKeyName(4, "Delete.bmp");
            this.imageListProcedure.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListProcedure.Images.SetKeyName(6, "Document.bmp");
            this.imageListProcedure.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListProcedure.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListProcedure.Images.SetKeyName(9, "Find.bmp");
            this.imageListProcedure.Images.SetKeyName(10, "Help.bmp");
            this.imageListProcedure.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListProcedure.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListProcedure.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListProcedure.Images.SetKeyName(14, "Open.bmp");
            this.imageListProcedure.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListProcedure.Images.SetKeyName(16, "Paste.bmp");
            this.imageListProcedure.Images.SetKeyName(17, "Print.bmp");
            this.imageListProcedure.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListProcedure.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListProcedure.Images.SetKeyName(20, "Properties.bmp");
            this.imageListProcedure.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListProcedure.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListProcedure.Images.SetKeyName(23, "Save.bmp");
            this.imageListProcedure.Images.SetKeyName(24, "Search.bmp");
            this.imageListProcedure.Images.SetKeyName(25, "Table.bmp");
            this.imageListProcedure.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListProcedure.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageListProcedure.Images.SetKeyName(28, "user.ico");
            this.imageListProcedure.Images.SetKeyName(29, "search4people.ico");
            this.imageListProcedure.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageListProcedure.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
