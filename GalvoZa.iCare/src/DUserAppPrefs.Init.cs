/*
 * Builds the preferences dialog. The constructor creates the controls, records the wizard flag and
 * an empty DataSet, then calls InitializeForm. InitializeComponent runs seven designer parts, and
 * wires handlers that mark each page dirty when its inputs change.
 */
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DUserAppPrefs' constructors and the designer parts that create its controls.
    /// </summary>
    public partial class DUserAppPrefs
    {
        /// <summary>
        /// Opens the preferences dialog.
        /// </summary>
        public DUserAppPrefs()
            : this(false)
        {
        }

        /// <summary>
        /// Opens the preferences dialog, or with wizard set the first-time setup that walks
        /// through its tabs with Next.
        /// </summary>
        public DUserAppPrefs(bool wizard)
        {
            InitializeComponent();
            // Set after the controls exist and before InitializeForm runs.
            this.WizardMode = wizard;
            // Created before InitializeForm, so it already exists when that method runs.
            this.m_dsUserPrefs = new DataSet();
            InitializeForm();
        }

        /// <summary>
        /// The order is fixed because Part1 creates every control the later parts configure;
        /// running another part first would touch null fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        /// <summary>
        /// Creates every control of the form. The parts that follow set their properties and
        /// place them; Part7 ends the initialization that is begun here.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.utpcLayouts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utbcUserPrefs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ugdCareMgmtGroups = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdCommAlertsMandatory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdCommAlertsRecommended = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdCommAlertsOptional = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdPanelTabs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdPatientTabs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.errDUserAppPrefs = new System.Windows.Forms.ErrorProvider(this.components);
            this.utrProviderMeasureSet = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utpcPanelEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboPrimNumOfVisits = new System.Windows.Forms.ComboBox();
            this.cboBothNumOfVisits = new System.Windows.Forms.ComboBox();
            this.cboDPCPProv = new System.Windows.Forms.ComboBox();
            this.cboIPCReleasesPanelDet = new System.Windows.Forms.ComboBox();
            this.cboChartReviewLocation = new System.Windows.Forms.ComboBox();
            this.cboTelephoneLocation = new System.Windows.Forms.ComboBox();
            this.cboLetterLocation = new System.Windows.Forms.ComboBox();
            this.cboPrimTimeframe = new System.Windows.Forms.ComboBox();
            this.cboBothTimeframe = new System.Windows.Forms.ComboBox();
            this.lstSpecProvTypes = new System.Windows.Forms.ListBox();
            this.cboSplitView = new System.Windows.Forms.ComboBox();
            this.utcIPC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ubtnBack = new Infragistics.Win.Misc.UltraButton();
            this.cboSplitViewTab2 = new System.Windows.Forms.ComboBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.radPanelMinimized = new System.Windows.Forms.RadioButton();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNext = new Infragistics.Win.Misc.UltraButton();
            this.utciCareMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.radMinimized = new System.Windows.Forms.RadioButton();
            this.cboLabTimeframe = new System.Windows.Forms.ComboBox();
            this.cboERTimeframe = new System.Windows.Forms.ComboBox();
            this.cboUnERTimeframe = new System.Windows.Forms.ComboBox();
            this.cboHospTimeframe = new System.Windows.Forms.ComboBox();
            this.cboPanelList = new System.Windows.Forms.ComboBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.cboIPCReleasesTeamAgg = new System.Windows.Forms.ComboBox();
            this.radPanelMaxmimized = new System.Windows.Forms.RadioButton();
            this.utcCMET = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.cbProvDetPanel = new System.Windows.Forms.ComboBox();
            this.cboTAView = new System.Windows.Forms.ComboBox();
            this.radMaximized = new System.Windows.Forms.RadioButton();
            this.utpcIntro = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkProvDetFilters = new System.Windows.Forms.CheckBox();
            this.chkProvDetTips = new System.Windows.Forms.CheckBox();
            this.chkTeamAggFilters = new System.Windows.Forms.CheckBox();
            this.chkTeamAggTips = new System.Windows.Forms.CheckBox();
            this.chkPanelQueuedTips = new System.Windows.Forms.CheckBox();
            this.chkPanelQueuedFilters = new System.Windows.Forms.CheckBox();
            this.chkPrimary = new System.Windows.Forms.CheckBox();
            this.chkBoth = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbPanelQueuedCommunity = new System.Windows.Forms.ListBox();
            this.radPanelQueuedCommunitybyName = new System.Windows.Forms.RadioButton();
            this.radPanelQueuedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.cboCMETTab = new System.Windows.Forms.ComboBox();
            this.cboIPCTab = new System.Windows.Forms.ComboBox();
            this.cboRefsUnschedTimeframe = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboPanelQueuedCommunityType = new System.Windows.Forms.ComboBox();
            this.lbPlannedCommunity = new System.Windows.Forms.ListBox();
            this.radPlannedCommunitybyName = new System.Windows.Forms.RadioButton();
            this.radPlannedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.chkCaseManager = new System.Windows.Forms.CheckBox();
            this.chkNoPatients = new System.Windows.Forms.CheckBox();
            this.cboImmunizationsDefault = new System.Windows.Forms.ComboBox();
            this.cboDiabetesDefault = new System.Windows.Forms.ComboBox();
            this.cboCOPDDefault = new System.Windows.Forms.ComboBox();
            this.cboPlannedEventsDefault = new System.Windows.Forms.ComboBox();
            this.cboTrackedEventsDefault = new System.Windows.Forms.ComboBox();
            this.cboQueuedEventsDefault = new System.Windows.Forms.ComboBox();
            this.cboHIVAIDSDefault = new System.Windows.Forms.ComboBox();
            this.cboAsthmaDefault = new System.Windows.Forms.ComboBox();
            this.cboNatlMeasuresDefault = new System.Windows.Forms.ComboBox();
            this.cboRemindersDefault = new System.Windows.Forms.ComboBox();
            this.cboPatientListDefault = new System.Windows.Forms.ComboBox();
            this.cboDDReferralsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDWaitListsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDSchedApptsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDVisitsDefault = new System.Windows.Forms.ComboBox();
            this.cboSTISTDDefault = new System.Windows.Forms.ComboBox();
            this.cboPainManagementDefault = new System.Windows.Forms.ComboBox();
            this.cboChildhoodImmunDefault = new System.Windows.Forms.ComboBox();
            this.cboOrdersDefault = new System.Windows.Forms.ComboBox();
            this.cboDDOrdersDefault = new System.Windows.Forms.ComboBox();
            this.cboDDNotesDefault = new System.Windows.Forms.ComboBox();
            this.cboCOVIDDefault = new System.Windows.Forms.ComboBox();
            this.cboDDExamsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDMeasurementsDefault = new System.Windows.Forms.ComboBox();
            this.cboVisionDefault = new System.Windows.Forms.ComboBox();
            this.cboPediatricDefault = new System.Windows.Forms.ComboBox();
            this.cboMensHealthDefault = new System.Windows.Forms.ComboBox();
            this.cboHepCDefault = new System.Windows.Forms.ComboBox();
            this.cboConsultsDefault = new System.Windows.Forms.ComboBox();
            this.cboReferralsDefault = new System.Windows.Forms.ComboBox();
            this.cboDMAuditDefault = new System.Windows.Forms.ComboBox();
            this.cboHIVQoCDefault = new System.Windows.Forms.ComboBox();
            this.cboPrenatalDefault = new System.Windows.Forms.ComboBox();
            this.cboDDPatientEducationDefault = new System.Windows.Forms.ComboBox();
            this.cboDDRemindersDefault = new System.Windows.Forms.ComboBox();
            this.cboDDProblemsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDMedicationsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDLabsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDInpatientDefault = new System.Windows.Forms.ComboBox();
            this.cboDDERDefault = new System.Windows.Forms.ComboBox();
            this.cboDDCPTDefault = new System.Windows.Forms.ComboBox();
            this.cboDDAllergiesDefault = new System.Windows.Forms.ComboBox();
            this.cboSuicideManagementDefault = new System.Windows.Forms.ComboBox();
            this.cboPlannedCommunityType = new System.Windows.Forms.ComboBox();
            this.chkDPCP = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCareMgmtGrp = new System.Windows.Forms.Label();
            this.cboDDConsultsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDImmunizationsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDHealthFactorsDefault = new System.Windows.Forms.ComboBox();
            this.cboDDHighRiskDefault = new System.Windows.Forms.ComboBox();
            this.cboDDPOVDefault = new System.Windows.Forms.ComboBox();
            this.lblDefinitionDetailsGrp = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblIPCReleases = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ulblWelcome5 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblWelcome3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbPanelQueuedCategory = new System.Windows.Forms.ListBox();
            this.cboPanelQueuedStatus = new System.Windows.Forms.ComboBox();
            this.cboPanelQueuedTimeFrame = new System.Windows.Forms.ComboBox();
            this.ubtnPanelQueuedCommTax = new Infragistics.Win.Misc.UltraButton();
            this.lblImmunizations = new System.Windows.Forms.Label();
            this.lblDiabetes = new System.Windows.Forms.Label();
            this.lblCOPD = new System.Windows.Forms.Label();
            this.lblLayoutsText = new System.Windows.Forms.Label();
            this.lblPlannedEvents = new System.Windows.Forms.Label();
            this.lblTrackedEvents = new System.Windows.Forms.Label();
            this.lblQueuedEvents = new System.Windows.Forms.Label();
            this.lblHIVAIDS = new System.Windows.Forms.Label();
            this.lblAsthma = new System.Windows.Forms.Label();
            this.lblDefault = new System.Windows.Forms.Label();
            this.lblLayout = new System.Windows.Forms.Label();
            this.lblNatlMeasures = new System.Windows.Forms.Label();
            this.lblReminders = new System.Windows.Forms.Label();
            this.lblPatientList = new System.Windows.Forms.Label();
            this.lblDDConsults = new System.Windows.Forms.Label();
            this.lblDDReferrals = new System.Windows.Forms.Label();
            this.lblDDWaitLists = new System.Windows.Forms.Label();
            this.lblDDSchedAppts = new System.Windows.Forms.Label();
            this.lblDDVisits = new System.Windows.Forms.Label();
            this.lblSTISTD = new System.Windows.Forms.Label();
            this.lblPainManagement = new System.Windows.Forms.Label();
            this.lblChildhoodImmun = new System.Windows.Forms.Label();
            this.lblOrders = new System.Windows.Forms.Label();
            this.lblDDOrders = new System.Windows.Forms.Label();
            this.lblDDNotes = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblDDHealthFactors = new System.Windows.Forms.Label();
            this.lblDDHighRisk = new System.Windows.Forms.Label();
            this.lblCOVID = new System.Windows.Forms.Label();
            this.lblDDExams = new System.Windows.Forms.Label();
            this.lblDDMeasurements = new System.Windows.Forms.Label();
            this.lblDDPOV = new System.Windows.Forms.Label();
            this.lblVision = new System.Windows.Forms.Label();
            this.lblPediatric = new System.Windows.Forms.Label();
            this.lblMensHealth = new System.Windows.Forms.Label();
            this.lblHepC = new System.Windows.Forms.Label();
            this.lblConsults = new System.Windows.Forms.Label();
            this.lblReferrals = new System.Windows.Forms.Label();
            this.lblDMAudit = new System.Windows.Forms.Label();
            this.lblHIVQoC = new System.Windows.Forms.Label();
            this.lblPrenatal = new System.Windows.Forms.Label();
            this.lblDDPatientEducation = new System.Windows.Forms.Label();
            this.lblDDReminders = new System.Windows.Forms.Label();
            this.lblDDProblems = new System.Windows.Forms.Label();
            this.lblDDMedications = new System.Windows.Forms.Label();
            this.lblDDLabs = new System.Windows.Forms.Label();
            this.lblDDInpatient = new System.Windows.Forms.Label();
            this.lblDDER = new System.Windows.Forms.Label();
            this.lblDDCPT = new System.Windows.Forms.Label();
            this.lblDDAllergies = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblSuicideManagement = new System.Windows.Forms.Label();
            this.lblIPCPatientDetailHelp = new System.Windows.Forms.Label();
            this.ubtnRestoreIPCPatDet = new Infragistics.Win.Misc.UltraButton();
            this.lblPatDetCategory = new System.Windows.Forms.Label();
            this.lblPatDetPanel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ubtnRestoreIPCProvDet = new Infragistics.Win.Misc.UltraButton();
            this.lblProvDetCategory = new System.Windows.Forms.Label();
            this.lblProvDetPanel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboTATimeframe = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lbPlannedCategory = new System.Windows.Forms.ListBox();
            this.cboPlannedTimeFrame = new System.Windows.Forms.ComboBox();
            this.lblCareMgmtOptions = new System.Windows.Forms.Label();
            this.lblPanelViewText = new System.Windows.Forms.Label();
            this.lblPanelViewSize = new System.Windows.Forms.Label();
            this.radSplitView = new System.Windows.Forms.RadioButton();
            this.ubtnPlannedCommTax = new Infragistics.Win.Misc.UltraButton();
            this.lblPanelQueuedEventsHelp = new System.Windows.Forms.Label();
            this.ubtnRestorePanelQueued = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditPanelQueuedCategory = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditPanelQueuedCommunity = new Infragistics.Win.Misc.UltraButton();
            this.lblPanelQueuedCategory = new System.Windows.Forms.Label();
            this.lblPanelQueuedStatus = new System.Windows.Forms.Label();
            this.lblPanelQueuedTimeFrame = new System.Windows.Forms.Label();
            this.lblPanelQueuedCommunity = new System.Windows.Forms.Label();
            this.utpcMainView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcPanelView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblChartReviewLocation = new System.Windows.Forms.Label();
            this.lblTelephoneLocation = new System.Windows.Forms.Label();
            this.lblPatientViewText2 = new System.Windows.Forms.Label();
            this.lblLetterLocation = new System.Windows.Forms.Label();
            this.lblPatientViewText = new System.Windows.Forms.Label();
            this.lblPatViewSize = new System.Windows.Forms.Label();
            this.lblPlannedTimeFrame = new System.Windows.Forms.Label();
            this.ubtnEditPlannedCategory = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditPlannedCommunity = new Infragistics.Win.Misc.UltraButton();
            this.lblPlannedCategory = new System.Windows.Forms.Label();
            this.lblPlannedCommunity = new System.Windows.Forms.Label();
            this.ubtnRestorePlanned = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utpcMandatory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcRecommended = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcOptional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imgDUserAppPrefs = new System.Windows.Forms.ImageList(this.components);
            this.utpcDefMyPats = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcPatientViewDefaultTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcMainEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcMainTrackedEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcFollowupEvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkAbnormalLabs = new System.Windows.Forms.CheckBox();
            this.chkERVisit = new System.Windows.Forms.CheckBox();
            this.chkUnERVisit = new System.Windows.Forms.CheckBox();
            this.chkHospVisit = new System.Windows.Forms.CheckBox();
            this.radPanelView = new System.Windows.Forms.RadioButton();
            this.helpPanelList = new System.Windows.Forms.HelpProvider();
            this.utpcStartupView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcFlagSetup = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uceDisplayCommunityAlertsPopup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPlannedTips = new System.Windows.Forms.CheckBox();
            this.chkPlannedFilters = new System.Windows.Forms.CheckBox();
            this.chkQueuedTips = new System.Windows.Forms.CheckBox();
            this.chkQueuedFilters = new System.Windows.Forms.CheckBox();
            this.chkTrackedTips = new System.Windows.Forms.CheckBox();
            this.chkTrackedFilters = new System.Windows.Forms.CheckBox();
            this.radIPC = new System.Windows.Forms.RadioButton();
            this.radCMET = new System.Windows.Forms.RadioButton();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblProviderType = new System.Windows.Forms.Label();
            this.lblNumOfVisits = new System.Windows.Forms.Label();
            this.helpIPC = new System.Windows.Forms.HelpProvider();
            this.helpCMET = new System.Windows.Forms.HelpProvider();
            this.utcCommAlerts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.radCommAlerts = new System.Windows.Forms.RadioButton();
            this.radNationalMeasures = new System.Windows.Forms.RadioButton();
            this.radFlagView = new System.Windows.Forms.RadioButton();
            this.radPanelList = new System.Windows.Forms.RadioButton();
            this.ubtnEditSpecProv = new Infragistics.Win.Misc.UltraButton();
            this.lblPanelName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ulblWelcome2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblWelcome1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblWelcome4 = new Infragistics.Win.Misc.UltraLabel();
            this.upicLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ulblWelcome = new Infragistics.Win.Misc.UltraLabel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.cboAllTimeframe = new System.Windows.Forms.ComboBox();
            this.chkRefsUnsched = new System.Windows.Forms.CheckBox();
            this.ubtnQueuedCommTax = new Infragistics.Win.Misc.UltraButton();
            this.cboQueuedCommunityType = new System.Windows.Forms.ComboBox();
            this.lbQueuedCategory = new System.Windows.Forms.ListBox();
            this.radQueuedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radQueuedCommunitybyName = new System.Windows.Forms.RadioButton();
            this.cboQueuedStatus = new System.Windows.Forms.ComboBox();
            this.cboQueuedTimeFrame = new System.Windows.Forms.ComboBox();
            this.lbQueuedCommunity = new System.Windows.Forms.ListBox();
            this.ubtnTrackedCommTax = new Infragistics.Win.Misc.UltraButton();
            this.cboTrackedCommunityType = new System.Windows.Forms.ComboBox();
            this.cboTrackedTimeFrame = new System.Windows.Forms.ComboBox();
            this.lbTrackedCategory = new System.Windows.Forms.ListBox();
            this.radTrackedCommunityByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radTrackedCommunitybyName = new System.Windows.Forms.RadioButton();
            this.cboTrackedState = new System.Windows.Forms.ComboBox();
            this.lbTrackedCommunity = new System.Windows.Forms.ListBox();
            this.cboIPCReleasesPatDet = new System.Windows.Forms.ComboBox();
            this.utrPatientMeasureSet = new Infragistics.Win.UltraWinTree.UltraTree();
            this.chkPatDetFilters = new System.Windows.Forms.CheckBox();
            this.chkPatDetTips = new System.Windows.Forms.CheckBox();
            this.cbPatDetPanel = new System.Windows.Forms.ComboBox();
            this.chkProvAggFilters = new System.Windows.Forms.CheckBox();
            this.chkProvAggTips = new System.Windows.Forms.CheckBox();
            this.cboIPCReleasesProvAgg = new System.Windows.Forms.ComboBox();
            this.cboPAView = new System.Windows.Forms.ComboBox();
            this.cboPATimeframe = new System.Windows.Forms.ComboBox();
            this.chkFacAggFilters = new System.Windows.Forms.CheckBox();
            this.chkFacAggTips = new System.Windows.Forms.CheckBox();
            this.cboIPCReleasesFacAgg = new System.Windows.Forms.ComboBox();
            this.cboFATimeframe = new System.Windows.Forms.ComboBox();
            this.cboFAView = new System.Windows.Forms.ComboBox();
            this.chkClinicDetailFilters = new System.Windows.Forms.CheckBox();
            this.chkClinicDetailTips = new System.Windows.Forms.CheckBox();
            this.cboIPCReleasesClinicDetail = new System.Windows.Forms.ComboBox();
            this.cboCDTimeframe = new System.Windows.Forms.ComboBox();
            this.cboCDView = new System.Windows.Forms.ComboBox();
            this.utpcMainEvents.SuspendLayout();
            this.utpcMainTrackedEvents.SuspendLayout();
            this.utpcFollowupEvents.SuspendLayout();
            this.utpcPanelEvents.SuspendLayout();
            this.utpcMandatory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsMandatory)).BeginInit();
            this.utpcRecommended.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsRecommended)).BeginInit();
            this.utpcOptional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCommAlertsOptional)).BeginInit();
            this.utpcMainView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utciCareMain)).BeginInit();
            this.utciCareMain.SuspendLayout();
            this.utpcPanelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrPatientMeasureSet)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrProviderMeasureSet)).BeginInit();
            this.ultraTabPageControl11.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.utpcIntro.SuspendLayout();
            this.utpcDefMyPats.SuspendLayout();
            this.utpcFlagSetup.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCommAlerts)).BeginInit();
            this.utcCommAlerts.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisplayCommunityAlertsPopup)).BeginInit();
            this.utpcStartupView.SuspendLayout();
            this.utpcPatientViewDefaultTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPatientTabs)).BeginInit();
            this.ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCareMgmtGroups)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPanelTabs)).BeginInit();
            this.utpcLayouts.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCMET)).BeginInit();
            this.utcCMET.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcIPC)).BeginInit();
            this.utcIPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errDUserAppPrefs)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcUserPrefs)).BeginInit();
            this.utbcUserPrefs.SuspendLayout();
            this.SuspendLayout();
        }

        /// <summary>
        /// Sets up the pages whose controls no other part places: Introduction, Define My
        /// Patients, Flag Setup, Comm Alert Setup, Startup View, the Patient View page and the
        /// CMET queued, tracked and planned event pages.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.Label lblQueuedCategory4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblQueuedStatus4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblQueuedTimeFrame4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblQueuedCommunity4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTrackedCategory4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTrackedState4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTrackedTimeFrame4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTrackedCommunity4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPrimTimeframe4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblBothTimeframe4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblFlagTimeframe4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCommAlertsText4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblStartupText4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblStartupTabs4 = new System.Windows.Forms.Label();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabMandatory = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabRecommended = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabOptional = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // ulblWelcome
            // 
            this.ulblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome.Location = new System.Drawing.Point(7, 20);
            this.ulblWelcome.Name = "ulblWelcome";
            this.ulblWelcome.Size = new System.Drawing.Size(700, 30);
            this.ulblWelcome.TabIndex = 1;
            this.ulblWelcome.Text = "RPMS iCare - User Preferences";
            // 
            // ulblWelcome1
            // 
            this.ulblWelcome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome1.Location = new System.Drawing.Point(7, 64);
            this.ulblWelcome1.Name = "ulblWelcome1";
            this.ulblWelcome1.Size = new System.Drawing.Size(700, 34);
            this.ulblWelcome1.TabIndex = 2;
            this.ulblWelcome1.Text = "This is your first login to iCare. Set up your preferences on the tabs that follow.";
            // 
            // ulblWelcome2
            // 
            this.ulblWelcome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome2.Location = new System.Drawing.Point(7, 110);
            this.ulblWelcome2.Name = "ulblWelcome2";
            this.ulblWelcome2.Size = new System.Drawing.Size(522, 17);
            this.ulblWelcome2.TabIndex = 3;
            this.ulblWelcome2.Text = "1.     Use Next to move through Define My Patients, Flag Setup, Comm Alert Setup and Startup View.";
            // 
            // ulblWelcome4
            // 
            this.ulblWelcome4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblWelcome4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblWelcome4.Location = new System.Drawing.Point(7, 156);
            this.ulblWelcome4.Name = "ulblWelcome4";
            this.ulblWelcome4.Size = new System.Drawing.Size(522, 17);
            this.ulblWelcome4.TabIndex = 4;
            this.ulblWelcome4.Text = "3.     On the Startup View tab, Finish saves your preferences.";
            // 
            // upicLogo
            // 
            this.upicLogo.Location = new System.Drawing.Point(560, 20);
            this.upicLogo.Name = "upicLogo";
            this.upicLogo.Size = new System.Drawing.Size(128, 128);
            this.upicLogo.TabIndex = 5;
            // 
            // chkNoPatients
            // 
            this.chkNoPatients.AutoSize = true;
            this.chkNoPatients.BackColor = System.Drawing.Color.Transparent;
            this.chkNoPatients.Location = new System.Drawing.Point(20, 20);
            this.chkNoPatients.Name = "chkNoPatients";
            this.chkNoPatients.TabIndex = 6;
            this.chkNoPatients.Text = "No provider selected (I do not have My Patients)";
            this.chkNoPatients.CheckedChanged += new System.EventHandler(this.chkNoPatients_CheckedChanged);
            this.chkNoPatients.CheckedChanged += new System.EventHandler(this.DefIsDirty);
            this.utpcDefMyPats.Controls.Add(this.chkNoPatients);
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.BackColor = System.Drawing.Color.Transparent;
            this.lblProvider.Location = new System.Drawing.Point(20, 52);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.TabIndex = 7;
            this.lblProvider.Text = "Provider:";
            this.utpcDefMyPats.Controls.Add(this.lblProvider);
            // 
            // cboDPCPProv
            // 
            this.cboDPCPProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDPCPProv.FormattingEnabled = true;
            this.cboDPCPProv.Location = new System.Drawing.Point(140, 49);
            this.cboDPCPProv.Name = "cboDPCPProv";
            this.cboDPCPProv.Size = new System.Drawing.Size(250, 21);
            this.cboDPCPProv.TabIndex = 8;
            this.cboDPCPProv.DropDown += new System.EventHandler(this.cboDPCPProv_DropDown);
            this.cboDPCPProv.EnabledChanged += new System.EventHandler(this.cboDPCPProv_EnabledChanged);
            this.cboDPCPProv.SelectedIndexChanged += new System.EventHandler(this.cboDPCPProv_SelectedIndexChanged);
            this.cboDPCPProv.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.cboDPCPProv);
            // 
            // lblProviderType
            // 
            this.lblProviderType.AutoSize = true;
            this.lblProviderType.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderType.Location = new System.Drawing.Point(20, 88);
            this.lblProviderType.Name = "lblProviderType";
            this.lblProviderType.TabIndex = 9;
            this.lblProviderType.Text = "Provider Type:";
            this.utpcDefMyPats.Controls.Add(this.lblProviderType);
            // 
            // chkDPCP
            // 
            this.chkDPCP.AutoSize = true;
            this.chkDPCP.BackColor = System.Drawing.Color.Transparent;
            this.chkDPCP.Location = new System.Drawing.Point(140, 86);
            this.chkDPCP.Name = "chkDPCP";
            this.chkDPCP.TabIndex = 10;
            this.chkDPCP.Text = "Designated Primary Care Provider (DPCP)";
            this.chkDPCP.CheckedChanged += new System.EventHandler(this.chkDPCP_CheckedChanged);
            this.chkDPCP.CheckedChanged += new System.EventHandler(this.DefIsDirty);
            this.utpcDefMyPats.Controls.Add(this.chkDPCP);
            // 
            // chkPrimary
            // 
            this.chkPrimary.AutoSize = true;
            this.chkPrimary.BackColor = System.Drawing.Color.Transparent;
            this.chkPrimary.Location = new System.Drawing.Point(140, 116);
            this.chkPrimary.Name = "chkPrimary";
            this.chkPrimary.TabIndex = 11;
            this.chkPrimary.Text = "Primary Provider of visits";
            this.chkPrimary.CheckedChanged += new System.EventHandler(this.chkPrimary_CheckedChanged);
            this.chkPrimary.EnabledChanged += new System.EventHandler(this.chkPrimary_EnabledChanged);
            this.chkPrimary.CheckedChanged += new System.EventHandler(this.DefIsDirty);
            this.utpcDefMyPats.Controls.Add(this.chkPrimary);
            // 
            // lblNumOfVisits
            // 
            this.lblNumOfVisits.AutoSize = true;
            this.lblNumOfVisits.BackColor = System.Drawing.Color.Transparent;
            this.lblNumOfVisits.Location = new System.Drawing.Point(420, 88);
            this.lblNumOfVisits.Name = "lblNumOfVisits";
            this.lblNumOfVisits.TabIndex = 12;
            this.lblNumOfVisits.Text = "Number of Visits:";
            this.utpcDefMyPats.Controls.Add(this.lblNumOfVisits);
            // 
            // cboPrimNumOfVisits
            // 
            this.cboPrimNumOfVisits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrimNumOfVisits.FormattingEnabled = true;
            this.cboPrimNumOfVisits.Location = new System.Drawing.Point(420, 113);
            this.cboPrimNumOfVisits.Name = "cboPrimNumOfVisits";
            this.cboPrimNumOfVisits.Size = new System.Drawing.Size(80, 21);
            this.cboPrimNumOfVisits.TabIndex = 13;
            this.cboPrimNumOfVisits.SelectedIndexChanged += new System.EventHandler(this.DefIsDirty);
            this.cboPrimNumOfVisits.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.cboPrimNumOfVisits);
            lblPrimTimeframe4.AutoSize = true;
            lblPrimTimeframe4.BackColor = System.Drawing.Color.Transparent;
            lblPrimTimeframe4.Location = new System.Drawing.Point(520, 88);
            lblPrimTimeframe4.Text = "Timeframe:";
            this.utpcDefMyPats.Controls.Add(lblPrimTimeframe4);
            // 
            // cboPrimTimeframe
            // 
            this.cboPrimTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrimTimeframe.FormattingEnabled = true;
            this.cboPrimTimeframe.Location = new System.Drawing.Point(520, 113);
            this.cboPrimTimeframe.Name = "cboPrimTimeframe";
            this.cboPrimTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboPrimTimeframe.TabIndex = 14;
            this.cboPrimTimeframe.SelectedIndexChanged += new System.EventHandler(this.DefIsDirty);
            this.cboPrimTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.cboPrimTimeframe);
            // 
            // chkBoth
            // 
            this.chkBoth.AutoSize = true;
            this.chkBoth.BackColor = System.Drawing.Color.Transparent;
            this.chkBoth.Location = new System.Drawing.Point(140, 146);
            this.chkBoth.Name = "chkBoth";
            this.chkBoth.TabIndex = 15;
            this.chkBoth.Text = "Primary or Secondary Provider of visits";
            this.chkBoth.CheckedChanged += new System.EventHandler(this.chkBoth_CheckedChanged);
            this.chkBoth.EnabledChanged += new System.EventHandler(this.chkBoth_EnabledChanged);
            this.chkBoth.CheckedChanged += new System.EventHandler(this.DefIsDirty);
            this.utpcDefMyPats.Controls.Add(this.chkBoth);
            // 
            // cboBothNumOfVisits
            // 
            this.cboBothNumOfVisits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBothNumOfVisits.FormattingEnabled = true;
            this.cboBothNumOfVisits.Location = new System.Drawing.Point(420, 143);
            this.cboBothNumOfVisits.Name = "cboBothNumOfVisits";
            this.cboBothNumOfVisits.Size = new System.Drawing.Size(80, 21);
            this.cboBothNumOfVisits.TabIndex = 16;
            this.cboBothNumOfVisits.SelectedIndexChanged += new System.EventHandler(this.DefIsDirty);
            this.cboBothNumOfVisits.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.cboBothNumOfVisits);
            // 
            // cboBothTimeframe
            // 
            this.cboBothTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBothTimeframe.FormattingEnabled = true;
            this.cboBothTimeframe.Location = new System.Drawing.Point(520, 143);
            this.cboBothTimeframe.Name = "cboBothTimeframe";
            this.cboBothTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboBothTimeframe.TabIndex = 17;
            this.cboBothTimeframe.SelectedIndexChanged += new System.EventHandler(this.DefIsDirty);
            this.cboBothTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.cboBothTimeframe);
            // 
            // chkCaseManager
            // 
            this.chkCaseManager.AutoSize = true;
            this.chkCaseManager.BackColor = System.Drawing.Color.Transparent;
            this.chkCaseManager.Location = new System.Drawing.Point(140, 176);
            this.chkCaseManager.Name = "chkCaseManager";
            this.chkCaseManager.TabIndex = 18;
            this.chkCaseManager.Text = "Specialty Provider";
            this.chkCaseManager.CheckedChanged += new System.EventHandler(this.chkCaseManager_CheckedChanged);
            this.chkCaseManager.CheckedChanged += new System.EventHandler(this.DefIsDirty);
            this.utpcDefMyPats.Controls.Add(this.chkCaseManager);
            // 
            // lstSpecProvTypes
            // 
            this.lstSpecProvTypes.FormattingEnabled = true;
            this.lstSpecProvTypes.Enabled = false;
            this.lstSpecProvTypes.Location = new System.Drawing.Point(160, 200);
            this.lstSpecProvTypes.Name = "lstSpecProvTypes";
            this.lstSpecProvTypes.Size = new System.Drawing.Size(240, 95);
            this.lstSpecProvTypes.TabIndex = 19;
            this.lstSpecProvTypes.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcDefMyPats.Controls.Add(this.lstSpecProvTypes);
            // 
            // ubtnEditSpecProv
            // 
            this.ubtnEditSpecProv.Enabled = false;
            this.ubtnEditSpecProv.Location = new System.Drawing.Point(410, 200);
            this.ubtnEditSpecProv.Name = "ubtnEditSpecProv";
            this.ubtnEditSpecProv.Size = new System.Drawing.Size(75, 23);
            this.ubtnEditSpecProv.TabIndex = 20;
            this.ubtnEditSpecProv.Text = "Edit...";
            this.ubtnEditSpecProv.Click += new System.EventHandler(this.ubtnEditSpecProvTypes_Click);
            this.utpcDefMyPats.Controls.Add(this.ubtnEditSpecProv);
            // 
            // utpcDefMyPats
            // 
            this.utpcDefMyPats.Validating += new System.ComponentModel.CancelEventHandler(this.utpcDefMyPats_Validating);
            lblFlagTimeframe4.AutoSize = true;
            lblFlagTimeframe4.BackColor = System.Drawing.Color.Transparent;
            lblFlagTimeframe4.Location = new System.Drawing.Point(300, 20);
            lblFlagTimeframe4.Text = "Timeframe:";
            this.utpcFlagSetup.Controls.Add(lblFlagTimeframe4);
            // 
            // chkAbnormalLabs
            // 
            this.chkAbnormalLabs.AutoSize = true;
            this.chkAbnormalLabs.BackColor = System.Drawing.Color.Transparent;
            this.chkAbnormalLabs.Location = new System.Drawing.Point(20, 46);
            this.chkAbnormalLabs.Name = "chkAbnormalLabs";
            this.chkAbnormalLabs.TabIndex = 21;
            this.chkAbnormalLabs.Text = "Abnormal Labs";
            this.chkAbnormalLabs.CheckedChanged += new System.EventHandler(this.chkAbnormalLabs_CheckedChanged);
            this.chkAbnormalLabs.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkAbnormalLabs);
            // 
            // cboLabTimeframe
            // 
            this.cboLabTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabTimeframe.FormattingEnabled = true;
            this.cboLabTimeframe.Enabled = false;
            this.cboLabTimeframe.Location = new System.Drawing.Point(300, 44);
            this.cboLabTimeframe.Name = "cboLabTimeframe";
            this.cboLabTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboLabTimeframe.TabIndex = 22;
            this.cboLabTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboLabTimeframe_SelectionChangeCommitted);
            this.cboLabTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboLabTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboLabTimeframe);
            // 
            // chkERVisit
            // 
            this.chkERVisit.AutoSize = true;
            this.chkERVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkERVisit.Location = new System.Drawing.Point(20, 78);
            this.chkERVisit.Name = "chkERVisit";
            this.chkERVisit.TabIndex = 23;
            this.chkERVisit.Text = "Emergency Room Visits";
            this.chkERVisit.CheckedChanged += new System.EventHandler(this.chkERVisit_CheckedChanged);
            this.chkERVisit.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkERVisit);
            // 
            // cboERTimeframe
            // 
            this.cboERTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboERTimeframe.FormattingEnabled = true;
            this.cboERTimeframe.Enabled = false;
            this.cboERTimeframe.Location = new System.Drawing.Point(300, 76);
            this.cboERTimeframe.Name = "cboERTimeframe";
            this.cboERTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboERTimeframe.TabIndex = 24;
            this.cboERTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboERTimeframe_SelectionChangeCommitted);
            this.cboERTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboERTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboERTimeframe);
            // 
            // chkUnERVisit
            // 
            this.chkUnERVisit.AutoSize = true;
            this.chkUnERVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkUnERVisit.Location = new System.Drawing.Point(20, 110);
            this.chkUnERVisit.Name = "chkUnERVisit";
            this.chkUnERVisit.TabIndex = 25;
            this.chkUnERVisit.Text = "Unanticipated ER Returns";
            this.chkUnERVisit.CheckedChanged += new System.EventHandler(this.chkUnERVisit_CheckedChanged);
            this.chkUnERVisit.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkUnERVisit);
            // 
            // cboUnERTimeframe
            // 
            this.cboUnERTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnERTimeframe.FormattingEnabled = true;
            this.cboUnERTimeframe.Enabled = false;
            this.cboUnERTimeframe.Location = new System.Drawing.Point(300, 108);
            this.cboUnERTimeframe.Name = "cboUnERTimeframe";
            this.cboUnERTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboUnERTimeframe.TabIndex = 26;
            this.cboUnERTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboUnERTimeframe_SelectionChangeCommitted);
            this.cboUnERTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboUnERTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboUnERTimeframe);
            // 
            // chkHospVisit
            // 
            this.chkHospVisit.AutoSize = true;
            this.chkHospVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkHospVisit.Location = new System.Drawing.Point(20, 142);
            this.chkHospVisit.Name = "chkHospVisit";
            this.chkHospVisit.TabIndex = 27;
            this.chkHospVisit.Text = "Hospital Admissions";
            this.chkHospVisit.CheckedChanged += new System.EventHandler(this.chkHospVisit_CheckedChanged);
            this.chkHospVisit.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkHospVisit);
            // 
            // cboHospTimeframe
            // 
            this.cboHospTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHospTimeframe.FormattingEnabled = true;
            this.cboHospTimeframe.Enabled = false;
            this.cboHospTimeframe.Location = new System.Drawing.Point(300, 140);
            this.cboHospTimeframe.Name = "cboHospTimeframe";
            this.cboHospTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboHospTimeframe.TabIndex = 28;
            this.cboHospTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboHospTimeframe_SelectionChangeCommitted);
            this.cboHospTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboHospTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboHospTimeframe);
            // 
            // chkRefsUnsched
            // 
            this.chkRefsUnsched.AutoSize = true;
            this.chkRefsUnsched.BackColor = System.Drawing.Color.Transparent;
            this.chkRefsUnsched.Location = new System.Drawing.Point(20, 174);
            this.chkRefsUnsched.Name = "chkRefsUnsched";
            this.chkRefsUnsched.TabIndex = 29;
            this.chkRefsUnsched.Text = "Unscheduled Referrals";
            this.chkRefsUnsched.CheckedChanged += new System.EventHandler(this.chkRefsUnsched_CheckedChanged);
            this.chkRefsUnsched.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkRefsUnsched);
            // 
            // cboRefsUnschedTimeframe
            // 
            this.cboRefsUnschedTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefsUnschedTimeframe.FormattingEnabled = true;
            this.cboRefsUnschedTimeframe.Enabled = false;
            this.cboRefsUnschedTimeframe.Location = new System.Drawing.Point(300, 172);
            this.cboRefsUnschedTimeframe.Name = "cboRefsUnschedTimeframe";
            this.cboRefsUnschedTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboRefsUnschedTimeframe.TabIndex = 30;
            this.cboRefsUnschedTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboRefsUnschedTimeframe_SelectionChangeCommitted);
            this.cboRefsUnschedTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboRefsUnschedTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboRefsUnschedTimeframe);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Location = new System.Drawing.Point(20, 206);
            this.chkAll.Name = "chkAll";
            this.chkAll.TabIndex = 31;
            this.chkAll.Text = "All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.chkAll.CheckedChanged += new System.EventHandler(this.FlagIsDirty);
            this.utpcFlagSetup.Controls.Add(this.chkAll);
            // 
            // cboAllTimeframe
            // 
            this.cboAllTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAllTimeframe.FormattingEnabled = true;
            this.cboAllTimeframe.Enabled = false;
            this.cboAllTimeframe.Location = new System.Drawing.Point(300, 204);
            this.cboAllTimeframe.Name = "cboAllTimeframe";
            this.cboAllTimeframe.Size = new System.Drawing.Size(160, 21);
            this.cboAllTimeframe.TabIndex = 32;
            this.cboAllTimeframe.SelectionChangeCommitted += new System.EventHandler(this.cboAllTimeframe_SelectionChangeCommitted);
            this.cboAllTimeframe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Timeframe_KeyPress);
            this.cboAllTimeframe.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcFlagSetup.Controls.Add(this.cboAllTimeframe);
            // 
            // utpcFlagSetup
            // 
            this.utpcFlagSetup.Validating += new System.ComponentModel.CancelEventHandler(this.utpcFlagSetup_Validating);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1052, 36);
            this.panel2.TabIndex = 0;
            // 
            // uceDisplayCommunityAlertsPopup
            // 
            this.uceDisplayCommunityAlertsPopup.BackColor = System.Drawing.Color.Transparent;
            this.uceDisplayCommunityAlertsPopup.Location = new System.Drawing.Point(12, 8);
            this.uceDisplayCommunityAlertsPopup.Name = "uceDisplayCommunityAlertsPopup";
            this.uceDisplayCommunityAlertsPopup.Size = new System.Drawing.Size(400, 20);
            this.uceDisplayCommunityAlertsPopup.TabIndex = 33;
            this.uceDisplayCommunityAlertsPopup.Text = "Display the Community Alerts pop-up at login";
            this.uceDisplayCommunityAlertsPopup.CheckedChanged += new System.EventHandler(this.CommAlertsIsDirty);
            this.panel2.Controls.Add(this.uceDisplayCommunityAlertsPopup);
            // 
            // utcCommAlerts
            // 
            this.utcCommAlerts.Controls.Add(this.utpcMandatory);
            this.utcCommAlerts.Controls.Add(this.utpcRecommended);
            this.utcCommAlerts.Controls.Add(this.utpcOptional);
            this.utcCommAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcCommAlerts.Location = new System.Drawing.Point(0, 36);
            this.utcCommAlerts.Name = "utcCommAlerts";
            this.utcCommAlerts.Size = new System.Drawing.Size(1052, 597);
            this.utcCommAlerts.TabIndex = 1;
            ultraTabMandatory.Key = "Mandatory";
            ultraTabMandatory.TabPage = this.utpcMandatory;
            ultraTabMandatory.Text = "Mandatory";
            ultraTabRecommended.Key = "Recommended";
            ultraTabRecommended.TabPage = this.utpcRecommended;
            ultraTabRecommended.Text = "Recommended";
            ultraTabOptional.Key = "Optional";
            ultraTabOptional.TabPage = this.utpcOptional;
            ultraTabOptional.Text = "Optional";
            this.utcCommAlerts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabMandatory,
            ultraTabRecommended,
            ultraTabOptional});
            this.ultraTabPageControl2.Controls.Add(this.utcCommAlerts);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            lblStartupText4.AutoSize = true;
            lblStartupText4.BackColor = System.Drawing.Color.Transparent;
            lblStartupText4.Location = new System.Drawing.Point(20, 16);
            lblStartupText4.Text = "Select the view that opens when you start iCare:";
            this.utpcStartupView.Controls.Add(lblStartupText4);
            // 
            // radPanelList
            // 
            this.radPanelList.AutoSize = true;
            this.radPanelList.BackColor = System.Drawing.Color.Transparent;
            this.radPanelList.Location = new System.Drawing.Point(20, 44);
            this.radPanelList.Name = "radPanelList";
            this.radPanelList.TabIndex = 34;
            this.radPanelList.Text = "Panel List";
            this.radPanelList.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radPanelList);
            // 
            // radFlagView
            // 
            this.radFlagView.AutoSize = true;
            this.radFlagView.BackColor = System.Drawing.Color.Transparent;
            this.radFlagView.Location = new System.Drawing.Point(20, 72);
            this.radFlagView.Name = "radFlagView";
            this.radFlagView.TabIndex = 35;
            this.radFlagView.Text = "Flags";
            this.radFlagView.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radFlagView);
            // 
            // radCommAlerts
            // 
            this.radCommAlerts.AutoSize = true;
            this.radCommAlerts.BackColor = System.Drawing.Color.Transparent;
            this.radCommAlerts.Location = new System.Drawing.Point(20, 100);
            this.radCommAlerts.Name = "radCommAlerts";
            this.radCommAlerts.TabIndex = 36;
            this.radCommAlerts.Text = "Community Alerts";
            this.radCommAlerts.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radCommAlerts);
            // 
            // radNationalMeasures
            // 
            this.radNationalMeasures.AutoSize = true;
            this.radNationalMeasures.BackColor = System.Drawing.Color.Transparent;
            this.radNationalMeasures.Location = new System.Drawing.Point(20, 128);
            this.radNationalMeasures.Name = "radNationalMeasures";
            this.radNationalMeasures.TabIndex = 37;
            this.radNationalMeasures.Text = "National Measures";
            this.radNationalMeasures.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radNationalMeasures);
            // 
            // radPanelView
            // 
            this.radPanelView.AutoSize = true;
            this.radPanelView.BackColor = System.Drawing.Color.Transparent;
            this.radPanelView.Location = new System.Drawing.Point(20, 156);
            this.radPanelView.Name = "radPanelView";
            this.radPanelView.TabIndex = 38;
            this.radPanelView.Text = "A Panel";
            this.radPanelView.CheckedChanged += new System.EventHandler(this.radPanelView_CheckedChanged);
            this.utpcStartupView.Controls.Add(this.radPanelView);
            // 
            // radIPC
            // 
            this.radIPC.AutoSize = true;
            this.radIPC.BackColor = System.Drawing.Color.Transparent;
            this.radIPC.Location = new System.Drawing.Point(20, 184);
            this.radIPC.Name = "radIPC";
            this.radIPC.TabIndex = 39;
            this.radIPC.Text = "IPC";
            this.radIPC.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radIPC);
            // 
            // radCMET
            // 
            this.radCMET.AutoSize = true;
            this.radCMET.BackColor = System.Drawing.Color.Transparent;
            this.radCMET.Location = new System.Drawing.Point(20, 212);
            this.radCMET.Name = "radCMET";
            this.radCMET.TabIndex = 40;
            this.radCMET.Text = "CMET";
            this.radCMET.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radCMET);
            // 
            // radSplitView
            // 
            this.radSplitView.AutoSize = true;
            this.radSplitView.BackColor = System.Drawing.Color.Transparent;
            this.radSplitView.Location = new System.Drawing.Point(20, 240);
            this.radSplitView.Name = "radSplitView";
            this.radSplitView.TabIndex = 41;
            this.radSplitView.Text = "Split View";
            this.radSplitView.CheckedChanged += new System.EventHandler(this.StartupIsDirty);
            this.utpcStartupView.Controls.Add(this.radSplitView);
            // 
            // lblPanelName
            // 
            this.lblPanelName.AutoSize = true;
            this.lblPanelName.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelName.Visible = false;
            this.lblPanelName.Location = new System.Drawing.Point(200, 158);
            this.lblPanelName.Name = "lblPanelName";
            this.lblPanelName.TabIndex = 42;
            this.lblPanelName.Text = "Panel:";
            this.utpcStartupView.Controls.Add(this.lblPanelName);
            // 
            // cboPanelList
            // 
            this.cboPanelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPanelList.FormattingEnabled = true;
            this.cboPanelList.Visible = false;
            this.cboPanelList.Location = new System.Drawing.Point(250, 156);
            this.cboPanelList.Name = "cboPanelList";
            this.cboPanelList.Size = new System.Drawing.Size(300, 21);
            this.cboPanelList.TabIndex = 43;
            this.cboPanelList.SelectedIndexChanged += new System.EventHandler(this.StartupIsDirty);
            this.cboPanelList.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcStartupView.Controls.Add(this.cboPanelList);
            lblStartupTabs4.AutoSize = true;
            lblStartupTabs4.BackColor = System.Drawing.Color.Transparent;
            lblStartupTabs4.Location = new System.Drawing.Point(200, 186);
            lblStartupTabs4.Text = "Starting tab:";
            this.utpcStartupView.Controls.Add(lblStartupTabs4);
            // 
            // cboIPCTab
            // 
            this.cboIPCTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIPCTab.FormattingEnabled = true;
            this.cboIPCTab.Location = new System.Drawing.Point(290, 184);
            this.cboIPCTab.Name = "cboIPCTab";
            this.cboIPCTab.Size = new System.Drawing.Size(260, 21);
            this.cboIPCTab.TabIndex = 44;
            this.cboIPCTab.SelectedIndexChanged += new System.EventHandler(this.StartupIsDirty);
            this.cboIPCTab.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcStartupView.Controls.Add(this.cboIPCTab);
            // 
            // cboCMETTab
            // 
            this.cboCMETTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCMETTab.FormattingEnabled = true;
            this.cboCMETTab.Location = new System.Drawing.Point(290, 212);
            this.cboCMETTab.Name = "cboCMETTab";
            this.cboCMETTab.Size = new System.Drawing.Size(260, 21);
            this.cboCMETTab.TabIndex = 45;
            this.cboCMETTab.SelectedIndexChanged += new System.EventHandler(this.StartupIsDirty);
            this.cboCMETTab.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcStartupView.Controls.Add(this.cboCMETTab);
            // 
            // cboSplitView
            // 
            this.cboSplitView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSplitView.FormattingEnabled = true;
            this.cboSplitView.Location = new System.Drawing.Point(290, 240);
            this.cboSplitView.Name = "cboSplitView";
            this.cboSplitView.Size = new System.Drawing.Size(260, 21);
            this.cboSplitView.TabIndex = 46;
            this.cboSplitView.SelectedIndexChanged += new System.EventHandler(this.StartupIsDirty);
            this.cboSplitView.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcStartupView.Controls.Add(this.cboSplitView);
            // 
            // cboSplitViewTab2
            // 
            this.cboSplitViewTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSplitViewTab2.FormattingEnabled = true;
            this.cboSplitViewTab2.Location = new System.Drawing.Point(560, 240);
            this.cboSplitViewTab2.Name = "cboSplitViewTab2";
            this.cboSplitViewTab2.Size = new System.Drawing.Size(260, 21);
            this.cboSplitViewTab2.TabIndex = 47;
            this.cboSplitViewTab2.SelectedIndexChanged += new System.EventHandler(this.StartupIsDirty);
            this.cboSplitViewTab2.Enter += new System.EventHandler(this.SetControlFocus);
            this.utpcStartupView.Controls.Add(this.cboSplitViewTab2);
            // 
            // utpcStartupView
            // 
            this.utpcStartupView.Validating += new System.ComponentModel.CancelEventHandler(this.utpcStartupView_Validating);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblPatientViewText);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblPatViewSize);
            this.utpcPatientViewDefaultTab.Controls.Add(this.radMinimized);
            this.utpcPatientViewDefaultTab.Controls.Add(this.radMaximized);
            this.utpcPatientViewDefaultTab.Controls.Add(this.ugdPatientTabs);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblPatientViewText2);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblLetterLocation);
            this.utpcPatientViewDefaultTab.Controls.Add(this.cboLetterLocation);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblTelephoneLocation);
            this.utpcPatientViewDefaultTab.Controls.Add(this.cboTelephoneLocation);
            this.utpcPatientViewDefaultTab.Controls.Add(this.lblChartReviewLocation);
            this.utpcPatientViewDefaultTab.Controls.Add(this.cboChartReviewLocation);
            lblQueuedCategory4.AutoSize = true;
            lblQueuedCategory4.BackColor = System.Drawing.Color.Transparent;
            lblQueuedCategory4.Location = new System.Drawing.Point(11, 12);
            lblQueuedCategory4.Text = "Category:";
            this.utpcMainEvents.Controls.Add(lblQueuedCategory4);
            // 
            // lbQueuedCategory
            // 
            this.lbQueuedCategory.FormattingEnabled = true;
            this.lbQueuedCategory.Location = new System.Drawing.Point(11, 30);
            this.lbQueuedCategory.Name = "lbQueuedCategory";
            this.lbQueuedCategory.Size = new System.Drawing.Size(200, 69);
            this.lbQueuedCategory.TabIndex = 48;
            this.utpcMainEvents.Controls.Add(this.lbQueuedCategory);
            lblQueuedStatus4.AutoSize = true;
            lblQueuedStatus4.BackColor = System.Drawing.Color.Transparent;
            lblQueuedStatus4.Location = new System.Drawing.Point(263, 12);
            lblQueuedStatus4.Text = "Status:";
            this.utpcMainEvents.Controls.Add(lblQueuedStatus4);
            // 
            // cboQueuedStatus
            // 
            this.cboQueuedStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQueuedStatus.FormattingEnabled = true;
            this.cboQueuedStatus.Location = new System.Drawing.Point(263, 30);
            this.cboQueuedStatus.Name = "cboQueuedStatus";
            this.cboQueuedStatus.Size = new System.Drawing.Size(200, 21);
            this.cboQueuedStatus.TabIndex = 49;
            this.cboQueuedStatus.SelectedIndexChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.cboQueuedStatus);
            lblQueuedTimeFrame4.AutoSize = true;
            lblQueuedTimeFrame4.BackColor = System.Drawing.Color.Transparent;
            lblQueuedTimeFrame4.Location = new System.Drawing.Point(263, 58);
            lblQueuedTimeFrame4.Text = "Timeframe:";
            this.utpcMainEvents.Controls.Add(lblQueuedTimeFrame4);
            // 
            // cboQueuedTimeFrame
            // 
            this.cboQueuedTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQueuedTimeFrame.FormattingEnabled = true;
            this.cboQueuedTimeFrame.Location = new System.Drawing.Point(263, 76);
            this.cboQueuedTimeFrame.Name = "cboQueuedTimeFrame";
            this.cboQueuedTimeFrame.Size = new System.Drawing.Size(200, 21);
            this.cboQueuedTimeFrame.TabIndex = 50;
            this.cboQueuedTimeFrame.SelectedIndexChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.cboQueuedTimeFrame);
            lblQueuedCommunity4.AutoSize = true;
            lblQueuedCommunity4.BackColor = System.Drawing.Color.Transparent;
            lblQueuedCommunity4.Location = new System.Drawing.Point(11, 110);
            lblQueuedCommunity4.Text = "Community:";
            this.utpcMainEvents.Controls.Add(lblQueuedCommunity4);
            // 
            // radQueuedCommunitybyName
            // 
            this.radQueuedCommunitybyName.AutoSize = true;
            this.radQueuedCommunitybyName.BackColor = System.Drawing.Color.Transparent;
            this.radQueuedCommunitybyName.Location = new System.Drawing.Point(11, 128);
            this.radQueuedCommunitybyName.Name = "radQueuedCommunitybyName";
            this.radQueuedCommunitybyName.TabIndex = 51;
            this.radQueuedCommunitybyName.Text = "By Name";
            this.radQueuedCommunitybyName.CheckedChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.radQueuedCommunitybyName);
            // 
            // radQueuedCommunityByTaxonomy
            // 
            this.radQueuedCommunityByTaxonomy.AutoSize = true;
            this.radQueuedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
            this.radQueuedCommunityByTaxonomy.Location = new System.Drawing.Point(100, 128);
            this.radQueuedCommunityByTaxonomy.Name = "radQueuedCommunityByTaxonomy";
            this.radQueuedCommunityByTaxonomy.TabIndex = 52;
            this.radQueuedCommunityByTaxonomy.Text = "By Taxonomy";
            this.radQueuedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.radQueuedCommunityByTaxonomy);
            // 
            // cboQueuedCommunityType
            // 
            this.cboQueuedCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQueuedCommunityType.FormattingEnabled = true;
            this.cboQueuedCommunityType.Location = new System.Drawing.Point(263, 128);
            this.cboQueuedCommunityType.Name = "cboQueuedCommunityType";
            this.cboQueuedCommunityType.Size = new System.Drawing.Size(200, 21);
            this.cboQueuedCommunityType.TabIndex = 53;
            this.cboQueuedCommunityType.SelectedIndexChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.cboQueuedCommunityType);
            // 
            // lbQueuedCommunity
            // 
            this.lbQueuedCommunity.FormattingEnabled = true;
            this.lbQueuedCommunity.Location = new System.Drawing.Point(11, 155);
            this.lbQueuedCommunity.Name = "lbQueuedCommunity";
            this.lbQueuedCommunity.Size = new System.Drawing.Size(200, 69);
            this.lbQueuedCommunity.TabIndex = 54;
            this.utpcMainEvents.Controls.Add(this.lbQueuedCommunity);
            // 
            // ubtnQueuedCommTax
            // 
            this.ubtnQueuedCommTax.Enabled = false;
            this.ubtnQueuedCommTax.Location = new System.Drawing.Point(220, 155);
            this.ubtnQueuedCommTax.Name = "ubtnQueuedCommTax";
            this.ubtnQueuedCommTax.Size = new System.Drawing.Size(67, 37);
            this.ubtnQueuedCommTax.TabIndex = 55;
            this.ubtnQueuedCommTax.Text = "Create Taxonomy";
            this.utpcMainEvents.Controls.Add(this.ubtnQueuedCommTax);
            // 
            // chkQueuedTips
            // 
            this.chkQueuedTips.AutoSize = true;
            this.chkQueuedTips.BackColor = System.Drawing.Color.Transparent;
            this.chkQueuedTips.Location = new System.Drawing.Point(11, 240);
            this.chkQueuedTips.Name = "chkQueuedTips";
            this.chkQueuedTips.TabIndex = 56;
            this.chkQueuedTips.Text = "Hide tool tips";
            this.chkQueuedTips.CheckedChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.chkQueuedTips);
            // 
            // chkQueuedFilters
            // 
            this.chkQueuedFilters.AutoSize = true;
            this.chkQueuedFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkQueuedFilters.Location = new System.Drawing.Point(160, 240);
            this.chkQueuedFilters.Name = "chkQueuedFilters";
            this.chkQueuedFilters.TabIndex = 57;
            this.chkQueuedFilters.Text = "Hide filters";
            this.chkQueuedFilters.CheckedChanged += new System.EventHandler(this.QueuedEventsIsDirty);
            this.utpcMainEvents.Controls.Add(this.chkQueuedFilters);
            lblTrackedCategory4.AutoSize = true;
            lblTrackedCategory4.BackColor = System.Drawing.Color.Transparent;
            lblTrackedCategory4.Location = new System.Drawing.Point(11, 12);
            lblTrackedCategory4.Text = "Category:";
            this.utpcMainTrackedEvents.Controls.Add(lblTrackedCategory4);
            // 
            // lbTrackedCategory
            // 
            this.lbTrackedCategory.FormattingEnabled = true;
            this.lbTrackedCategory.Location = new System.Drawing.Point(11, 30);
            this.lbTrackedCategory.Name = "lbTrackedCategory";
            this.lbTrackedCategory.Size = new System.Drawing.Size(200, 69);
            this.lbTrackedCategory.TabIndex = 58;
            this.utpcMainTrackedEvents.Controls.Add(this.lbTrackedCategory);
            lblTrackedState4.AutoSize = true;
            lblTrackedState4.BackColor = System.Drawing.Color.Transparent;
            lblTrackedState4.Location = new System.Drawing.Point(263, 12);
            lblTrackedState4.Text = "State:";
            this.utpcMainTrackedEvents.Controls.Add(lblTrackedState4);
            // 
            // cboTrackedState
            // 
            this.cboTrackedState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrackedState.FormattingEnabled = true;
            this.cboTrackedState.Location = new System.Drawing.Point(263, 30);
            this.cboTrackedState.Name = "cboTrackedState";
            this.cboTrackedState.Size = new System.Drawing.Size(200, 21);
            this.cboTrackedState.TabIndex = 59;
            this.cboTrackedState.SelectedIndexChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.cboTrackedState);
            lblTrackedTimeFrame4.AutoSize = true;
            lblTrackedTimeFrame4.BackColor = System.Drawing.Color.Transparent;
            lblTrackedTimeFrame4.Location = new System.Drawing.Point(263, 58);
            lblTrackedTimeFrame4.Text = "Timeframe:";
            this.utpcMainTrackedEvents.Controls.Add(lblTrackedTimeFrame4);
            // 
            // cboTrackedTimeFrame
            // 
            this.cboTrackedTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrackedTimeFrame.FormattingEnabled = true;
            this.cboTrackedTimeFrame.Location = new System.Drawing.Point(263, 76);
            this.cboTrackedTimeFrame.Name = "cboTrackedTimeFrame";
            this.cboTrackedTimeFrame.Size = new System.Drawing.Size(200, 21);
            this.cboTrackedTimeFrame.TabIndex = 60;
            this.cboTrackedTimeFrame.SelectedIndexChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.cboTrackedTimeFrame);
            lblTrackedCommunity4.AutoSize = true;
            lblTrackedCommunity4.BackColor = System.Drawing.Color.Transparent;
            lblTrackedCommunity4.Location = new System.Drawing.Point(11, 110);
            lblTrackedCommunity4.Text = "Community:";
            this.utpcMainTrackedEvents.Controls.Add(lblTrackedCommunity4);
            // 
            // radTrackedCommunitybyName
            // 
            this.radTrackedCommunitybyName.AutoSize = true;
            this.radTrackedCommunitybyName.BackColor = System.Drawing.Color.Transparent;
            this.radTrackedCommunitybyName.Location = new System.Drawing.Point(11, 128);
            this.radTrackedCommunitybyName.Name = "radTrackedCommunitybyName";
            this.radTrackedCommunitybyName.TabIndex = 61;
            this.radTrackedCommunitybyName.Text = "By Name";
            this.radTrackedCommunitybyName.CheckedChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.radTrackedCommunitybyName);
            // 
            // radTrackedCommunityByTaxonomy
            // 
            this.radTrackedCommunityByTaxonomy.AutoSize = true;
            this.radTrackedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
            this.radTrackedCommunityByTaxonomy.Location = new System.Drawing.Point(100, 128);
            this.radTrackedCommunityByTaxonomy.Name = "radTrackedCommunityByTaxonomy";
            this.radTrackedCommunityByTaxonomy.TabIndex = 62;
            this.radTrackedCommunityByTaxonomy.Text = "By Taxonomy";
            this.radTrackedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.radTrackedCommunityByTaxonomy);
            // 
            // cboTrackedCommunityType
            // 
            this.cboTrackedCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrackedCommunityType.FormattingEnabled = true;
            this.cboTrackedCommunityType.Location = new System.Drawing.Point(263, 128);
            this.cboTrackedCommunityType.Name = "cboTrackedCommunityType";
            this.cboTrackedCommunityType.Size = new System.Drawing.Size(200, 21);
            this.cboTrackedCommunityType.TabIndex = 63;
            this.cboTrackedCommunityType.SelectedIndexChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.cboTrackedCommunityType);
            // 
            // lbTrackedCommunity
            // 
            this.lbTrackedCommunity.FormattingEnabled = true;
            this.lbTrackedCommunity.Location = new System.Drawing.Point(11, 155);
            this.lbTrackedCommunity.Name = "lbTrackedCommunity";
            this.lbTrackedCommunity.Size = new System.Drawing.Size(200, 69);
            this.lbTrackedCommunity.TabIndex = 64;
            this.utpcMainTrackedEvents.Controls.Add(this.lbTrackedCommunity);
            // 
            // ubtnTrackedCommTax
            // 
            this.ubtnTrackedCommTax.Enabled = false;
            this.ubtnTrackedCommTax.Location = new System.Drawing.Point(220, 155);
            this.ubtnTrackedCommTax.Name = "ubtnTrackedCommTax";
            this.ubtnTrackedCommTax.Size = new System.Drawing.Size(67, 37);
            this.ubtnTrackedCommTax.TabIndex = 65;
            this.ubtnTrackedCommTax.Text = "Create Taxonomy";
            this.utpcMainTrackedEvents.Controls.Add(this.ubtnTrackedCommTax);
            // 
            // chkTrackedTips
            // 
            this.chkTrackedTips.AutoSize = true;
            this.chkTrackedTips.BackColor = System.Drawing.Color.Transparent;
            this.chkTrackedTips.Location = new System.Drawing.Point(11, 240);
            this.chkTrackedTips.Name = "chkTrackedTips";
            this.chkTrackedTips.TabIndex = 66;
            this.chkTrackedTips.Text = "Hide tool tips";
            this.chkTrackedTips.CheckedChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.chkTrackedTips);
            // 
            // chkTrackedFilters
            // 
            this.chkTrackedFilters.AutoSize = true;
            this.chkTrackedFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkTrackedFilters.Location = new System.Drawing.Point(160, 240);
            this.chkTrackedFilters.Name = "chkTrackedFilters";
            this.chkTrackedFilters.TabIndex = 67;
            this.chkTrackedFilters.Text = "Hide filters";
            this.chkTrackedFilters.CheckedChanged += new System.EventHandler(this.TrackedEventsIsDirty);
            this.utpcMainTrackedEvents.Controls.Add(this.chkTrackedFilters);
            this.utpcFollowupEvents.Controls.Add(this.lblPlannedCategory);
            this.utpcFollowupEvents.Controls.Add(this.lbPlannedCategory);
            this.utpcFollowupEvents.Controls.Add(this.ubtnEditPlannedCategory);
            this.utpcFollowupEvents.Controls.Add(this.lblPlannedTimeFrame);
            this.utpcFollowupEvents.Controls.Add(this.cboPlannedTimeFrame);
            this.utpcFollowupEvents.Controls.Add(this.lblPlannedCommunity);
            this.utpcFollowupEvents.Controls.Add(this.radPlannedCommunitybyName);
            this.utpcFollowupEvents.Controls.Add(this.radPlannedCommunityByTaxonomy);
            this.utpcFollowupEvents.Controls.Add(this.cboPlannedCommunityType);
            this.utpcFollowupEvents.Controls.Add(this.lbPlannedCommunity);
            this.utpcFollowupEvents.Controls.Add(this.ubtnEditPlannedCommunity);
            this.utpcFollowupEvents.Controls.Add(this.ubtnPlannedCommTax);
            this.utpcFollowupEvents.Controls.Add(this.ubtnRestorePlanned);
            // 
            // chkPlannedTips
            // 
            this.chkPlannedTips.AutoSize = true;
            this.chkPlannedTips.BackColor = System.Drawing.Color.Transparent;
            this.chkPlannedTips.Location = new System.Drawing.Point(200, 247);
            this.chkPlannedTips.Name = "chkPlannedTips";
            this.chkPlannedTips.TabIndex = 68;
            this.chkPlannedTips.Text = "Hide tool tips";
            this.chkPlannedTips.CheckedChanged += new System.EventHandler(this.PlannedEventsIsDirty);
            this.utpcFollowupEvents.Controls.Add(this.chkPlannedTips);
            // 
            // chkPlannedFilters
            // 
            this.chkPlannedFilters.AutoSize = true;
            this.chkPlannedFilters.BackColor = System.Drawing.Color.Transparent;
            this.chkPlannedFilters.Location = new System.Drawing.Point(320, 247);
            this.chkPlannedFilters.Name = "chkPlannedFilters";
            this.chkPlannedFilters.TabIndex = 69;
            this.chkPlannedFilters.Text = "Hide filters";
            this.chkPlannedFilters.CheckedChanged += new System.EventHandler(this.PlannedEventsIsDirty);
            this.utpcFollowupEvents.Controls.Add(this.chkPlannedFilters);
        }
    }
}
