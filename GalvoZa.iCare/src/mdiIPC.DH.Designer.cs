namespace GalvoZa.iCare
{
    partial class mdiIPC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugdPatientDetail_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN", -1, null, 17614001, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR", -1, null, 17614001, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG", -1, null, 17614001, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_FLAG", -1, null, 17614001, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_MANUAL", -1, null, 17614001, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DOB", -1, null, 17614001, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PN", -1, null, 17614001, 7, 0, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN", -1, null, 17614001, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPCP", -1, null, 17614001, 6, 0, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LVD", -1, null, 17614002, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LVDPCP", -1, null, 17614002, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAPD", -1, null, 17614002, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdPatientDetail_DisplayLayout_Band0_Column1111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB", 0, null, 17614001, 9, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ugdPatientDetail_DisplayLayout_Band0_Group1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Provider", 17614001);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Expanded", 17614002);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPatientDetail_Column1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel resultCountPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel cancelButtonPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPatientDetail_Column0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ugdtPatientDetail_Column0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ugdtPatientDetail_Column7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPatientDetail_Column3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustsPatientDetail_Column2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.utpcPatientDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlPatientDetail = new System.Windows.Forms.Panel();
            this.pnlPatientDetailGrid = new System.Windows.Forms.Panel();
            this.chkExpandPatient = new System.Windows.Forms.CheckBox();
            this.ulblPatientDetailLoadHeader = new Infragistics.Win.Misc.UltraLabel();
            this.cboPatientPanel = new System.Windows.Forms.ComboBox();
            this.pnlPatientDetailGrid_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdPatientDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tftbPatientDetail = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ustsPatientDetail = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ugdtPatientDetail = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmPatientDetail = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageListIPC = new System.Windows.Forms.ImageList(this.components);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbPatientFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPatientFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbPatientDetailUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnSavePatientPreferences = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRestorePatientPreferences = new Infragistics.Win.Misc.UltraButton();
            this.lblPatIPCVersion = new System.Windows.Forms.Label();
            this.cboPatIPCVersion = new System.Windows.Forms.ComboBox();
            this.utrPatientMeasureSet = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblPatientFiltersHelp = new System.Windows.Forms.Label();
            this.lblPatientCategory = new System.Windows.Forms.Label();
            this.uegbPatientDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPatientDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblPatientDetailTipsText = new System.Windows.Forms.Label();
            this.utpcProviderDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulblProviderDetailLoadHeader = new Infragistics.Win.Misc.UltraLabel();
            this.pnlProviderDetail = new System.Windows.Forms.Panel();
            this.pnlProviderDetailGrid = new System.Windows.Forms.Panel();
            this.chkAggregated = new System.Windows.Forms.CheckBox();
            this.cboPanelPanel = new System.Windows.Forms.ComboBox();
            this.pnlProviderDetailGrid_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdtProviderDetail = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdProviderDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tftbProviderDetail = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ustsProviderDetail = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmProviderDetail = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlProviderDetailGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbProviderFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProviderFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbPanelDetailUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnSaveProviderFilterPreferences = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRestoreProviderFilterPreferences = new Infragistics.Win.Misc.UltraButton();
            this.lblPanelVersion = new System.Windows.Forms.Label();
            this.cboPanelIPCVersion = new System.Windows.Forms.ComboBox();
            this.utrProviderMeasureSet = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblProviderFiltersHelp = new System.Windows.Forms.Label();
            this.lblProviderCategory = new System.Windows.Forms.Label();
            this.uegbProviderDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProviderDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblProviderDetailTipsText = new System.Windows.Forms.Label();
            this.utpcClinicDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlClinicDetail = new System.Windows.Forms.Panel();
            this.pnlClinicDetailGrid = new System.Windows.Forms.Panel();
            this.ulblClinicDetalLoadHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ugdtClinicDetail = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdClinicDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolbarsDockArea7 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmClinicDetail = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraToolbarsDockArea8 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea6 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsClinicDetail = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraToolbarsDockArea5 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbClinicDetailFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpClinicDetailFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbCDUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnCDPrefSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCDPrefRestore = new Infragistics.Win.Misc.UltraButton();
            this.lblCDFilters = new System.Windows.Forms.Label();
            this.ubtnCDGetMeasures = new Infragistics.Win.Misc.UltraButton();
            this.cboCDIPCVersion = new System.Windows.Forms.ComboBox();
            this.cboCDTimeframe = new System.Windows.Forms.ComboBox();
            this.lblCDReportPeriod = new System.Windows.Forms.Label();
            this.cboCDReportPeriod = new System.Windows.Forms.ComboBox();
            this.lblCDTimeframe = new System.Windows.Forms.Label();
            this.lblCDIPCVersion = new System.Windows.Forms.Label();
            this.uegbClinicDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpClinicDetailTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblClinicDetailTips = new System.Windows.Forms.Label();
            this.utpcProviderAggregated = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlProviderAggregated = new System.Windows.Forms.Panel();
            this.pnlProviderAggregateGrid = new System.Windows.Forms.Panel();
            this.pictureIPCLog = new System.Windows.Forms.PictureBox();
            this.chkFilterByMicrosystem = new System.Windows.Forms.CheckBox();
            this.chkAggregateByMicrosystem = new System.Windows.Forms.CheckBox();
            this.ugdProviderAggregated = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmProviderAggregated = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsProviderAggregated = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._pnlProviderAggregateGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbProviderAggregatedFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProviderAggregated = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbPAUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnPASavePrefs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPARestorePrefs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPAGetMeasures = new Infragistics.Win.Misc.UltraButton();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPAReportPeriod = new System.Windows.Forms.Label();
            this.lblPATimeframe = new System.Windows.Forms.Label();
            this.lblPAIPCVersion = new System.Windows.Forms.Label();
            this.cboPATimeframe = new System.Windows.Forms.ComboBox();
            this.cboPAReportPeriod = new System.Windows.Forms.ComboBox();
            this.cboPAIPCVersion = new System.Windows.Forms.ComboBox();
            this.ulblProviderAggLoadHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ugdtProviderAggregated = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.uegbProviderAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProviderAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblProviderAggregatedTips = new System.Windows.Forms.Label();
            this.utpcFacilityAggregated = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulblFacilityAggregated = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFacilityAggregated = new System.Windows.Forms.Panel();
            this.pnlFacilityAggregatedGrid = new System.Windows.Forms.Panel();
            this.tftbFacilityAggregated = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this.ugdtFacilityAggregated = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdFacilityAggregated = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmFacilityAggregated = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsFacilityAggregated = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._pnlFacilityAggregatedGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbFacilityAggregatedFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbFAUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnFASavePrefs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFARestorePrefs = new Infragistics.Win.Misc.UltraButton();
            this.cboFATimeframe = new System.Windows.Forms.ComboBox();
            this.cboFAIPCVersion = new System.Windows.Forms.ComboBox();
            this.cboFAReportPeriod = new System.Windows.Forms.ComboBox();
            this.ubtnFAGetMeasures = new Infragistics.Win.Misc.UltraButton();
            this.lblFAFilters = new System.Windows.Forms.Label();
            this.lblFAReportPeriod = new System.Windows.Forms.Label();
            this.lblFATimeframe = new System.Windows.Forms.Label();
            this.lblFAIPCVersion = new System.Windows.Forms.Label();
            this.uegbFacilityAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpFacilityAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblFacilityAggregatedTips = new System.Windows.Forms.Label();
            this.utpcTeamAggregated = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTeamAggregated = new System.Windows.Forms.Panel();
            this.pnlTeamAggregatedGrid = new System.Windows.Forms.Panel();
            this.ulblTeamAggLoadHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ugdtTeamAggregated = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdTeamAggregated = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlTeamAggregatedGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTeamAggregated = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlTeamAggregatedGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlTeamAggregatedGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsTeamAggregated = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._pnlTeamAggregatedGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbTeamFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpTeamFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugbTAUserPrefs = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnTAPrefSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTAPrefRestore = new Infragistics.Win.Misc.UltraButton();
            this.lblTAFilters = new System.Windows.Forms.Label();
            this.ubtnTAGetMeasures = new Infragistics.Win.Misc.UltraButton();
            this.cboTAIPCVersion = new System.Windows.Forms.ComboBox();
            this.cboTATimeframe = new System.Windows.Forms.ComboBox();
            this.lblTAReportPeriod = new System.Windows.Forms.Label();
            this.cboTAReportPeriod = new System.Windows.Forms.ComboBox();
            this.lblTATimeframe = new System.Windows.Forms.Label();
            this.lblTAIPCVersion = new System.Windows.Forms.Label();
            this.uegbTeamAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpTeamAggregatedTips = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblTeamAggregatedTips = new System.Windows.Forms.Label();
            this.pictureUpdateAnimPatientDetail = new System.Windows.Forms.PictureBox();
            this.imageListAlerts = new System.Windows.Forms.ImageList(this.components);
            this.pnlIPC = new System.Windows.Forms.Panel();
            this.utcIPC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.utscpIPC = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pictureUpdateAnimProviderDetail = new System.Windows.Forms.PictureBox();
            this.pictureUpdateAnimProviderAggregated = new System.Windows.Forms.PictureBox();
            this.pictureUpdateAnimTeamAggregated = new System.Windows.Forms.PictureBox();
            this.pictureUpdateAnimClinicDetail = new System.Windows.Forms.PictureBox();
            this.pictureUpdateAnimFacilityAggregated = new System.Windows.Forms.PictureBox();
            this.ttpPatientDetail = new System.Windows.Forms.ToolTip(this.components);
            this._mdiIPC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._mdiIPC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiIPC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiIPC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ttpProviderDetail = new System.Windows.Forms.ToolTip(this.components);
            this.ttpProviderAggregated = new System.Windows.Forms.ToolTip(this.components);
            this.ttpFacilityAggregated = new System.Windows.Forms.ToolTip(this.components);
            this.utpcPatientDetail.SuspendLayout();
            this.pnlPatientDetail.SuspendLayout();
            this.pnlPatientDetailGrid.SuspendLayout();
            this.pnlPatientDetailGrid_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPatientDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsPatientDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmPatientDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientFilters)).BeginInit();
            this.uegbPatientFilters.SuspendLayout();
            this.uegbpPatientFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPatientDetailUserPrefs)).BeginInit();
            this.ugbPatientDetailUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrPatientMeasureSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientDetailTips)).BeginInit();
            this.uegbPatientDetailTips.SuspendLayout();
            this.uegbpPatientDetailTips.SuspendLayout();
            this.utpcProviderDetail.SuspendLayout();
            this.pnlProviderDetail.SuspendLayout();
            this.pnlProviderDetailGrid.SuspendLayout();
            this.pnlProviderDetailGrid_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProviderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProviderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProviderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderFilters)).BeginInit();
            this.uegbProviderFilters.SuspendLayout();
            this.uegbpProviderFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPanelDetailUserPrefs)).BeginInit();
            this.ugbPanelDetailUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProviderMeasureSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderDetailTips)).BeginInit();
            this.uegbProviderDetailTips.SuspendLayout();
            this.uegbpProviderDetailTips.SuspendLayout();
            this.utpcClinicDetail.SuspendLayout();
            this.pnlClinicDetail.SuspendLayout();
            this.pnlClinicDetailGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdClinicDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmClinicDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsClinicDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbClinicDetailFilters)).BeginInit();
            this.uegbClinicDetailFilters.SuspendLayout();
            this.uegbpClinicDetailFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCDUserPrefs)).BeginInit();
            this.ugbCDUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbClinicDetailTips)).BeginInit();
            this.uegbClinicDetailTips.SuspendLayout();
            this.uegbpClinicDetailTips.SuspendLayout();
            this.utpcProviderAggregated.SuspendLayout();
            this.pnlProviderAggregated.SuspendLayout();
            this.pnlProviderAggregateGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIPCLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProviderAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProviderAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsProviderAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderAggregatedFilters)).BeginInit();
            this.uegbProviderAggregatedFilters.SuspendLayout();
            this.uegbpProviderAggregated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPAUserPrefs)).BeginInit();
            this.ugbPAUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProviderAggregatedTips)).BeginInit();
            this.uegbProviderAggregatedTips.SuspendLayout();
            this.uegbpProviderAggregatedTips.SuspendLayout();
            this.utpcFacilityAggregated.SuspendLayout();
            this.pnlFacilityAggregated.SuspendLayout();
            this.pnlFacilityAggregatedGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdFacilityAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmFacilityAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsFacilityAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbFacilityAggregatedFilters)).BeginInit();
            this.uegbFacilityAggregatedFilters.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFAUserPrefs)).BeginInit();
            this.ugbFAUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbFacilityAggregatedTips)).BeginInit();
            this.uegbFacilityAggregatedTips.SuspendLayout();
            this.uegbpFacilityAggregatedTips.SuspendLayout();
            this.utpcTeamAggregated.SuspendLayout();
            this.pnlTeamAggregated.SuspendLayout();
            this.pnlTeamAggregatedGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdTeamAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTeamAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsTeamAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTeamFilters)).BeginInit();
            this.uegbTeamFilters.SuspendLayout();
            this.uegbpTeamFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTAUserPrefs)).BeginInit();
            this.ugbTAUserPrefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTeamAggregatedTips)).BeginInit();
            this.uegbTeamAggregatedTips.SuspendLayout();
            this.uegbpTeamAggregatedTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimPatientDetail)).BeginInit();
            this.pnlIPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcIPC)).BeginInit();
            this.utcIPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProviderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimProviderAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimTeamAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimClinicDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnimFacilityAggregated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).BeginInit();
            this.SuspendLayout();
            // 
            // utpcPatientDetail
            // 
            this.utpcPatientDetail.Controls.Add(this.pnlPatientDetail);
            this.utpcPatientDetail.Controls.Add(this.uegbPatientDetailTips);
            this.utpcPatientDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPatientDetail.Name = "utpcPatientDetail";
            this.utpcPatientDetail.Size = new System.Drawing.Size(1232, 521);
            // 
            // pnlPatientDetail
            // 
            this.pnlPatientDetail.Controls.Add(this.pnlPatientDetailGrid);
            this.pnlPatientDetail.Controls.Add(this.uegbPatientFilters);
            this.pnlPatientDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatientDetail.Location = new System.Drawing.Point(0, 57);
            this.pnlPatientDetail.Name = "pnlPatientDetail";
            this.pnlPatientDetail.Size = new System.Drawing.Size(1232, 464);
            this.pnlPatientDetail.TabIndex = 1;
            // 
            // pnlPatientDetailGrid
            // 
            this.pnlPatientDetailGrid.Controls.Add(this.chkExpandPatient);
            this.pnlPatientDetailGrid.Controls.Add(this.ulblPatientDetailLoadHeader);
            this.pnlPatientDetailGrid.Controls.Add(this.cboPatientPanel);
            this.pnlPatientDetailGrid.Controls.Add(this.pnlPatientDetailGrid_Fill_Panel);
            this.pnlPatientDetailGrid.Controls.Add(this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left);
            this.pnlPatientDetailGrid.Controls.Add(this._pnlPatientDetailGrid_Toolbars_Dock_Area_Right);
            this.pnlPatientDetailGrid.Controls.Add(this._pnlPatientDetailGrid_Toolbars_Dock_Area_Bottom);
            this.pnlPatientDetailGrid.Controls.Add(this._pnlPatientDetailGrid_Toolbars_Dock_Area_Top);
            this.pnlPatientDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatientDetailGrid.Location = new System.Drawing.Point(210, 0);
            this.pnlPatientDetailGrid.Name = "pnlPatientDetailGrid";
            this.pnlPatientDetailGrid.Size = new System.Drawing.Size(1022, 464);
            this.pnlPatientDetailGrid.TabIndex = 1;
            // 
            // chkExpandPatient
            // 
            this.chkExpandPatient.AutoSize = true;
            this.chkExpandPatient.BackColor = System.Drawing.Color.Transparent;
            this.chkExpandPatient.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExpandPatient.Location = new System.Drawing.Point(300, 15);
            this.chkExpandPatient.Name = "chkExpandPatient";
            this.chkExpandPatient.Size = new System.Drawing.Size(107, 17);
            this.chkExpandPatient.TabIndex = 1;
            this.chkExpandPatient.Text = "Visit/Appt Details";
            this.chkExpandPatient.UseVisualStyleBackColor = false;
            this.chkExpandPatient.CheckedChanged += new System.EventHandler(this.chkExpandPatient_CheckedChanged);
            this.chkExpandPatient.MouseHover += new System.EventHandler(this.chkExpandPatient_MouseHover);
            // 
            // ulblPatientDetailLoadHeader
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ulblPatientDetailLoadHeader.Appearance = appearance6;
            this.ulblPatientDetailLoadHeader.AutoSize = true;
            this.ulblPatientDetailLoadHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulblPatientDetailLoadHeader.Location = new System.Drawing.Point(-10000, -10000);
            this.ulblPatientDetailLoadHeader.Name = "ulblPatientDetailLoadHeader";
            this.ulblPatientDetailLoadHeader.Size = new System.Drawing.Size(8, 0);
            this.ulblPatientDetailLoadHeader.TabIndex = 131;
            // 
            // cboPatientPanel
            // 
            this.cboPatientPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatientPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPatientPanel.Location = new System.Drawing.Point(43, 11);
            this.cboPatientPanel.Name = "cboPatientPanel";
            this.cboPatientPanel.Size = new System.Drawing.Size(178, 21);
            this.cboPatientPanel.TabIndex = 0;
            this.cboPatientPanel.SelectedIndexChanged += new System.EventHandler(this.cboPatientPanel_SelectedIndexChanged);
            this.cboPatientPanel.MouseHover += new System.EventHandler(this.cboPatientPanel_MouseHover);
            // 
            // pnlPatientDetailGrid_Fill_Panel
            // 
            this.pnlPatientDetailGrid_Fill_Panel.Controls.Add(this.ugdPatientDetail);
            this.pnlPatientDetailGrid_Fill_Panel.Controls.Add(this.tftbPatientDetail);
            this.pnlPatientDetailGrid_Fill_Panel.Controls.Add(this.ustsPatientDetail);
            this.pnlPatientDetailGrid_Fill_Panel.Controls.Add(this.ugdtPatientDetail);
            this.pnlPatientDetailGrid_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPatientDetailGrid_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatientDetailGrid_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.pnlPatientDetailGrid_Fill_Panel.Name = "pnlPatientDetailGrid_Fill_Panel";
            this.pnlPatientDetailGrid_Fill_Panel.Size = new System.Drawing.Size(1022, 417);
            this.pnlPatientDetailGrid_Fill_Panel.TabIndex = 0;
            // 
            // ugdPatientDetail
            // 
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdPatientDetail, "Providers");
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPatientDetail.DisplayLayout.Appearance = appearance13;
            ugdPatientDetail_DisplayLayout_Band0_Column1.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column8.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column9.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column10.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column11.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column12.Hidden = true;
            ugdPatientDetail_DisplayLayout_Band0_Column15.Header.Caption = "Patient Name";
            ugdPatientDetail_DisplayLayout_Band0_Column15.Width = 102;
            ugdPatientDetail_DisplayLayout_Band0_Column17.Width = 67;
            ugdPatientDetail_DisplayLayout_Band0_Column18.Header.Caption = "Designated PCP";
            ugdPatientDetail_DisplayLayout_Band0_Column18.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugdPatientDetail_DisplayLayout_Band0_Column18.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugdPatientDetail_DisplayLayout_Band0_Column18.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugdPatientDetail_DisplayLayout_Band0_Column18.Width = 124;
            ugdPatientDetail_DisplayLayout_Band0_Column4.Header.Caption = "Last Visit Date";
            ugdPatientDetail_DisplayLayout_Band0_Column5.Header.Caption = "Last Visit with DPCP";
            ugdPatientDetail_DisplayLayout_Band0_Column5.Width = 108;
            ugdPatientDetail_DisplayLayout_Band0_Column6.Header.Caption = "Next Appt Date";
            ugdPatientDetail_DisplayLayout_Band0_Column1111.Width = 53;
            ugdPatientDetail_DisplayLayout_Band0.Columns.AddRange(new object[] {
            ugdPatientDetail_DisplayLayout_Band0_Column1,
            ugdPatientDetail_DisplayLayout_Band0_Column8,
            ugdPatientDetail_DisplayLayout_Band0_Column9,
            ugdPatientDetail_DisplayLayout_Band0_Column10,
            ugdPatientDetail_DisplayLayout_Band0_Column11,
            ugdPatientDetail_DisplayLayout_Band0_Column12,
            ugdPatientDetail_DisplayLayout_Band0_Column15,
            ugdPatientDetail_DisplayLayout_Band0_Column17,
            ugdPatientDetail_DisplayLayout_Band0_Column18,
            ugdPatientDetail_DisplayLayout_Band0_Column4,
            ugdPatientDetail_DisplayLayout_Band0_Column5,
            ugdPatientDetail_DisplayLayout_Band0_Column6,
            ugdPatientDetail_DisplayLayout_Band0_Column1111});
            ugdPatientDetail_DisplayLayout_Band0.GroupHeaderLines = 3;
            ugdPatientDetail_DisplayLayout_Band0_Group1.Header.Caption = "";
            ugdPatientDetail_DisplayLayout_Band0_Group1.Header.Fixed = true;
            ugdPatientDetail_DisplayLayout_Band0_Group1.Key = "Provider";
            ugdPatientDetail_DisplayLayout_Band0_Group1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Header.Caption = "";
            ultraGridGroup2.Hidden = true;
            ultraGridGroup2.Key = "Expanded";
            ugdPatientDetail_DisplayLayout_Band0.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ugdPatientDetail_DisplayLayout_Band0_Group1,
            ultraGridGroup2});
            this.ugdPatientDetail.DisplayLayout.BandsSerializer.Add(ugdPatientDetail_DisplayLayout_Band0);
            this.ugdPatientDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPatientDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPatientDetail.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPatientDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.ugdPatientDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPatientDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPatientDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.ugdPatientDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPatientDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPatientDetail.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            this.ugdPatientDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdPatientDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdPatientDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdPatientDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPatientDetail.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatientDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPatientDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPatientDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPatientDetail.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPatientDetail.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdPatientDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPatientDetail.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatientDetail.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPatientDetail.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPatientDetail.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ugdPatientDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPatientDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdPatientDetail.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugdPatientDetail.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugdPatientDetail.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdPatientDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatientDetail.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdPatientDetail.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugdPatientDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPatientDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPatientDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPatientDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugdPatientDetail.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPatientDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPatientDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPatientDetail.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdPatientDetail.DisplayLayout.UseFixedHeaders = true;
            this.ugdPatientDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPatientDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPatientDetail.Location = new System.Drawing.Point(0, 3);
            this.ugdPatientDetail.Name = "ugdPatientDetail";
            this.ugdPatientDetail.Size = new System.Drawing.Size(1022, 392);
            this.ugdPatientDetail.TabIndex = 0;
            this.ugdPatientDetail.Text = "ugdProviders";
            this.ugdPatientDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdPatientDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPatientDetail_InitializeRow);
            this.ugdPatientDetail.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdPatientDetail.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdPatientDetail.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPatientDetail_DoubleClickRow);
            this.ugdPatientDetail.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdPatientDetail.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdPatientDetail.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPatientDetail_MouseEnterElement);
            this.ugdPatientDetail.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPatientDetail_MouseLeaveElement);
            this.ugdPatientDetail.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdPatientDetail.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftbPatientDetail
            // 
            appearance15.FontData.BoldAsString = "True";
            this.tftbPatientDetail.Appearance = appearance15;
            this.tftbPatientDetail.AutoSize = true;
            this.tftbPatientDetail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbPatientDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbPatientDetail.Location = new System.Drawing.Point(0, 0);
            this.tftbPatientDetail.Name = "tftbPatientDetail";
            this.tftbPatientDetail.ReadOnly = true;
            this.tftbPatientDetail.Size = new System.Drawing.Size(1022, 3);
            this.tftbPatientDetail.TabIndex = 1;
            this.tftbPatientDetail.TabStop = false;
            this.tftbPatientDetail.Value = "";
            // 
            // ustsPatientDetail
            // 
            this.ustsPatientDetail.Location = new System.Drawing.Point(0, 395);
            this.ustsPatientDetail.Name = "ustsPatientDetail";
            this.ustsPatientDetail.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ustsPatientDetail_Column1.Key = "Status";
            ustsPatientDetail_Column1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustsPatientDetail_Column1.Width = 150;
            resultCountPanel.Key = "Progress";
            cancelButtonPanel.Key = "Cancel";
            cancelButtonPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            cancelButtonPanel.Text = "Cancel";
            cancelButtonPanel.Visible = false;
            cancelButtonPanel.Width = 55;
            ustsPatientDetail_Column0.Key = "Spring";
            ustsPatientDetail_Column0.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ugdtPatientDetail_Column0.Key = "Layout";
            ugdtPatientDetail_Column0.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            appearance9.TextHAlignAsString = "Center";
            ugdtPatientDetail_Column7.Appearance = appearance9;
            ugdtPatientDetail_Column7.Key = "Selected";
            ugdtPatientDetail_Column7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ugdtPatientDetail_Column7.Text = "Total Rows:";
            appearance16.TextHAlignAsString = "Center";
            ustsPatientDetail_Column3.Appearance = appearance16;
            ustsPatientDetail_Column3.Key = "Visible";
            ustsPatientDetail_Column3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustsPatientDetail_Column3.Text = "Visible Rows:";
            appearance17.TextHAlignAsString = "Center";
            ustsPatientDetail_Column2.Appearance = appearance17;
            ustsPatientDetail_Column2.Key = "Total";
            ustsPatientDetail_Column2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustsPatientDetail_Column2.Text = "Selected Rows:";
            this.ustsPatientDetail.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustsPatientDetail_Column1,
            resultCountPanel,
            cancelButtonPanel,
            ustsPatientDetail_Column0,
            ugdtPatientDetail_Column0,
            ugdtPatientDetail_Column7,
            ustsPatientDetail_Column3,
            ustsPatientDetail_Column2});
            this.ustsPatientDetail.Size = new System.Drawing.Size(1022, 22);
            this.ustsPatientDetail.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsPatientDetail.TabIndex = 85;
            this.ustsPatientDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ustsPatientDetail.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            // 
            // ugdtPatientDetail
            // 
            this.ugdtPatientDetail.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPatientDetail.ExcelExportConfHeader = "";
            this.ugdtPatientDetail.ExcelExportDocumentTitle = "";
            this.ugdtPatientDetail.IsAutoPositioning = false;
            this.ugdtPatientDetail.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtPatientDetail.Name = "ugdtPatientDetail";
            this.ugdtPatientDetail.PreventHeader = false;
            this.ugdtPatientDetail.Size = new System.Drawing.Size(175, 22);
            this.ugdtPatientDetail.TabIndex = 8;
            this.ugdtPatientDetail.TabStop = false;
            this.ugdtPatientDetail.ultraGridBinding = this.ugdPatientDetail;
            this.ugdtPatientDetail.UserInitials = "";
            // 
            // _pnlPatientDetailGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.Name = "_pnlPatientDetailGrid_Toolbars_Dock_Area_Left";
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 417);
            this._pnlPatientDetailGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPatientDetail;
            // 
            // utbmPatientDetail
            // 
            this.utbmPatientDetail.DesignerFlags = 1;
            this.utbmPatientDetail.DockWithinContainer = this.pnlPatientDetailGrid;
            this.utbmPatientDetail.ImageListLarge = this.imageListIPC;
            this.utbmPatientDetail.LockToolbars = true;
            this.utbmPatientDetail.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPatientDetail.ShowFullMenusDelay = 500;
            this.utbmPatientDetail.ShowQuickCustomizeButton = false;
            this.utbmPatientDetail.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
