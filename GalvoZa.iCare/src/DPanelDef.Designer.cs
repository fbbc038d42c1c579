using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Enumerations;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare {
    public partial class DPanelDef : Form, IPanelDefHost, ISetError {

        #region Override

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPanelDef));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.utpcDefinition2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubtnEditCategories = new Infragistics.Win.Misc.UltraButton();
            this.ilstPanelDef = new System.Windows.Forms.ImageList(this.components);
            this.lblCategory = new System.Windows.Forms.Label();
            this.upbCategory = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblCategoryValue = new System.Windows.Forms.Label();
            this.chkIPC = new System.Windows.Forms.CheckBox();
            this.splDefinition = new System.Windows.Forms.SplitContainer();
            this.uegbSearchOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpSearchOptions = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkFilters2 = new System.Windows.Forms.CheckBox();
            this.radAdHoc2 = new System.Windows.Forms.RadioButton();
            this.radEHRPersonalList = new System.Windows.Forms.RadioButton();
            this.radRegister2 = new System.Windows.Forms.RadioButton();
            this.radQMan2 = new System.Windows.Forms.RadioButton();
            this.radERVisits = new System.Windows.Forms.RadioButton();
            this.radInpatient = new System.Windows.Forms.RadioButton();
            this.radReminders = new System.Windows.Forms.RadioButton();
            this.radSchedAppts2 = new System.Windows.Forms.RadioButton();
            this.radPatsAssignedTo2 = new System.Windows.Forms.RadioButton();
            this.radMyPatients2 = new System.Windows.Forms.RadioButton();
            this.radManual2 = new System.Windows.Forms.RadioButton();
            this.splParameters = new System.Windows.Forms.SplitContainer();
            this.uegbParameters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpParameters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.pnlMyPatients = new System.Windows.Forms.Panel();
            this.lblDef4 = new System.Windows.Forms.Label();
            this.lblDef3 = new System.Windows.Forms.Label();
            this.lblDef2 = new System.Windows.Forms.Label();
            this.lblDef1 = new System.Windows.Forms.Label();
            this.lblMyPatsDesc2 = new System.Windows.Forms.Label();
            this.ubtnUserPrefs2 = new Infragistics.Win.Misc.UltraButton();
            this.pnlPatsAssignedTo2 = new System.Windows.Forms.Panel();
            this.lblReq = new System.Windows.Forms.Label();
            this.cboPatsAssignedToTeam = new System.Windows.Forms.ComboBox();
            this.lblTeamSelected = new System.Windows.Forms.Label();
            this.lstSelectedTeamProvs = new System.Windows.Forms.ListBox();
            this.lblReq2 = new System.Windows.Forms.Label();
            this.ubtnEditPatsAssignedProvs = new Infragistics.Win.Misc.UltraButton();
            this.lstPatsAssignedProvs = new System.Windows.Forms.ListBox();
            this.radPatsAssignedToTeam = new System.Windows.Forms.RadioButton();
            this.radPatsAssignedToProviders = new System.Windows.Forms.RadioButton();
            this.radPatsNotAssigned = new System.Windows.Forms.RadioButton();
            this.lblReqSpecProvTypes = new System.Windows.Forms.Label();
            this.lblSpecProvType = new System.Windows.Forms.Label();
            this.ubtnEditSpecProv = new Infragistics.Win.Misc.UltraButton();
            this.lstSpecProvTypes = new System.Windows.Forms.ListBox();
            this.lblPatsAssignedToProv = new System.Windows.Forms.Label();
            this.lblSelectTypeMsg2 = new System.Windows.Forms.Label();
            this.lblReqBothTmframe2 = new System.Windows.Forms.Label();
            this.lblReqPrimTmframe2 = new System.Windows.Forms.Label();
            this.lblReqBothNum2 = new System.Windows.Forms.Label();
            this.lblReqPrimNum2 = new System.Windows.Forms.Label();
            this.cboPrimTimeframe2 = new System.Windows.Forms.ComboBox();
            this.cboBothNumOfVisits2 = new System.Windows.Forms.ComboBox();
            this.cboPatsAssignedProv2 = new System.Windows.Forms.ComboBox();
            this.cboBothTimeframe2 = new System.Windows.Forms.ComboBox();
            this.cboPrimNumOfVisits2 = new System.Windows.Forms.ComboBox();
            this.lblNumOfVisits2 = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.chkCaseManager2 = new System.Windows.Forms.CheckBox();
            this.chkBoth2 = new System.Windows.Forms.CheckBox();
            this.chkDPCP2 = new System.Windows.Forms.CheckBox();
            this.chkPrimary2 = new System.Windows.Forms.CheckBox();
            this.pnlSchedAppts2 = new System.Windows.Forms.Panel();
            this.ugbApptRange2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radApptRangeByDate = new System.Windows.Forms.RadioButton();
            this.cboApptTmframe = new System.Windows.Forms.ComboBox();
            this.radApptRangeByTmframe = new System.Windows.Forms.RadioButton();
            this.udtApptDtTo2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtApptDtFrom2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblApptDtTo2 = new System.Windows.Forms.Label();
            this.ugbApptLocations = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnApptStatusEdit = new Infragistics.Win.Misc.UltraButton();
            this.radByClinic2 = new System.Windows.Forms.RadioButton();
            this.lstSchedApptStatuses = new System.Windows.Forms.ListBox();
            this.lblApptStatus = new System.Windows.Forms.Label();
            this.radByStopCode2 = new System.Windows.Forms.RadioButton();
            this.lstSchedApptsParams2 = new System.Windows.Forms.ListBox();
            this.ubtnSchedEdit2 = new Infragistics.Win.Misc.UltraButton();
            this.lblSelectLocationMsg = new System.Windows.Forms.Label();
            this.pnlEHRPersonalList = new System.Windows.Forms.Panel();
            this.ubtnEditEHRPersonalList = new Infragistics.Win.Misc.UltraButton();
            this.lstEHRPersonalLists = new System.Windows.Forms.ListBox();
            this.lblEHRPersonalList = new System.Windows.Forms.Label();
            this.pnlRegister2 = new System.Windows.Forms.Panel();
            this.lstRegisterStatus2 = new System.Windows.Forms.ListBox();
            this.ubtnRegisterStatusEdit2 = new Infragistics.Win.Misc.UltraButton();
            this.lblRegisterStatus2 = new System.Windows.Forms.Label();
            this.cboRegister2 = new System.Windows.Forms.ComboBox();
            this.cboSubRegister2 = new System.Windows.Forms.ComboBox();
            this.lblSubRegister2 = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.pnlQMan2 = new System.Windows.Forms.Panel();
            this.ucboQMan = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblQMan = new System.Windows.Forms.Label();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.chkInpatientCurrent = new System.Windows.Forms.CheckBox();
            this.ugbInpatientDischargeRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radInpatientDischargeByDate = new System.Windows.Forms.RadioButton();
            this.cboInpatientDischargeTimeframe = new System.Windows.Forms.ComboBox();
            this.radInpatientDischargeByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtInpatientDischargeDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtInpatientDischargeDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInpatientDischargeTo = new System.Windows.Forms.Label();
            this.ugbInpatientAdmitRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radInpatientAdmitByDate = new System.Windows.Forms.RadioButton();
            this.cboInpatientAdmitTimeframe = new System.Windows.Forms.ComboBox();
            this.radInpatientAdmitByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtInpatientAdmitDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtInpatientAdmitDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInpatientAdmitTo = new System.Windows.Forms.Label();
            this.ugbInpatientOther = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblNurse = new System.Windows.Forms.Label();
            this.lstNurses = new System.Windows.Forms.ListBox();
            this.ubtnEditNurses = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditSpecialty = new Infragistics.Win.Misc.UltraButton();
            this.lstSpecialties = new System.Windows.Forms.ListBox();
            this.lblSpecialty = new System.Windows.Forms.Label();
            this.lblAttending = new System.Windows.Forms.Label();
            this.ubtnEditWard = new Infragistics.Win.Misc.UltraButton();
            this.lstWards = new System.Windows.Forms.ListBox();
            this.lblWard = new System.Windows.Forms.Label();
            this.lstAttendings = new System.Windows.Forms.ListBox();
            this.ubtnEditAttending = new Infragistics.Win.Misc.UltraButton();
            this.lblAdmitType = new System.Windows.Forms.Label();
            this.ubtnEditDisposition = new Infragistics.Win.Misc.UltraButton();
            this.lstDispositionTypes = new System.Windows.Forms.ListBox();
            this.lblDispositionType = new System.Windows.Forms.Label();
            this.lstAdmitTypes = new System.Windows.Forms.ListBox();
            this.ubtnEditAdmitType = new Infragistics.Win.Misc.UltraButton();
            this.pnlER = new System.Windows.Forms.Panel();
            this.chkERCurrent = new System.Windows.Forms.CheckBox();
            this.ugbERDischargeRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radERDischargeRangeByDate = new System.Windows.Forms.RadioButton();
            this.cboERDischargeRangeTimeframe = new System.Windows.Forms.ComboBox();
            this.radERDischargeRangeByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtERDischargeRangeDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtERDischargeRangeDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblERDischargeTo = new System.Windows.Forms.Label();
            this.ugbERAdmitRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radERAdmitRangeByDate = new System.Windows.Forms.RadioButton();
            this.cboERAdmitTimeframe = new System.Windows.Forms.ComboBox();
            this.radERAdmitRangeByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtERAdmitRangeDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtERAdmitDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblERAdmitTo = new System.Windows.Forms.Label();
            this.ugbEROther = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnEditDischargeAcuities = new Infragistics.Win.Misc.UltraButton();
            this.lstDischargeAcuities = new System.Windows.Forms.ListBox();
            this.lblDischargeAcuity = new System.Windows.Forms.Label();
            this.lblERVisitType = new System.Windows.Forms.Label();
            this.ubtnEditDischargeType = new Infragistics.Win.Misc.UltraButton();
            this.lstDischargeTypes = new System.Windows.Forms.ListBox();
            this.lblERDischargeType = new System.Windows.Forms.Label();
            this.lstVisitTypes = new System.Windows.Forms.ListBox();
            this.ubtnEditVisitType = new Infragistics.Win.Misc.UltraButton();
            this.pnlReminders = new System.Windows.Forms.Panel();
            this.ugbRemindersRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radRemindersByDate = new System.Windows.Forms.RadioButton();
            this.radRemindersByTimeframe = new System.Windows.Forms.RadioButton();
            this.udtRemindersDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtRemindersDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblRemindersTo = new System.Windows.Forms.Label();
            this.cboRemindersTimeframe = new System.Windows.Forms.ComboBox();
            this.cboRemindersMinNumOfVisits = new System.Windows.Forms.ComboBox();
            this.lblReminderProvider = new System.Windows.Forms.Label();
            this.cboRemindersProvider = new System.Windows.Forms.ComboBox();
            this.uegbFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbOtherFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpOtherFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbCRS = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbConsults = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbReferrals = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbWaitlistFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpWaitlistFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbNotesFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpNotesFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbOrdersFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpOrders = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbReminders = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpReminder = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbPOVFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPOV = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbProblemFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpProblemFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbPCCFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPCC = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbPatientEd = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPatientEd = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbMedications = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpMedications = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbMeasurements = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpMeasurements = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbLabs = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpLabs = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbImmunizations = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpImmunizations = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbHealthFactors = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpHealthFactors = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbExams = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpExams = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbCPT = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpCPT = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbPatientFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPatientFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbTribes = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbBeneficiary = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpBeneficiary = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbRace = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpRace = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbEthnicity = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpEthnicity = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbAllergies = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpAllergies = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbHighRisk = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpHighRisk = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbDxTag = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpDxTag = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbCommunity = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpCommunity = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbDemo = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpDemo = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbHRN = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbCategory = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpCategory = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.pnlPatientFilters = new System.Windows.Forms.Panel();
            this.cboByBirthMonth = new System.Windows.Forms.ComboBox();
            this.radByBirthMonth = new System.Windows.Forms.RadioButton();
            this.cboPrefLanguage = new System.Windows.Forms.ComboBox();
            this.lblPrefLanguage = new System.Windows.Forms.Label();
            this.cboPrefCommMethod = new System.Windows.Forms.ComboBox();
            this.lblPrefCommMethod = new System.Windows.Forms.Label();
            this.udtDOBTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDOBFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDOB = new System.Windows.Forms.Label();
            this.lblDOBTo = new System.Windows.Forms.Label();
            this.radByDOB = new System.Windows.Forms.RadioButton();
            this.radByAge = new System.Windows.Forms.RadioButton();
            this.txtAgeTo2 = new System.Windows.Forms.TextBox();
            this.lblAgeTo2 = new System.Windows.Forms.Label();
            this.txtAgeFrom2 = new System.Windows.Forms.TextBox();
            this.cboAgeQual2 = new System.Windows.Forms.ComboBox();
            this.cboAgeFromType2 = new System.Windows.Forms.ComboBox();
            this.cboAgeToType2 = new System.Windows.Forms.ComboBox();
            this.cboGender2 = new System.Windows.Forms.ComboBox();
            this.lblGender2 = new System.Windows.Forms.Label();
            this.lblAge2 = new System.Windows.Forms.Label();
            this.lblGeneratedDesc2 = new System.Windows.Forms.Label();
            this.lblPanelName2 = new System.Windows.Forms.Label();
            this.txtPanelName2 = new System.Windows.Forms.TextBox();
            this.txtPanelDesc2 = new System.Windows.Forms.TextBox();
            this.lblPanelDesc2 = new System.Windows.Forms.Label();
            this.utpcLayouts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcSharing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcAutoRefresh = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcDefinition_New = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcReminders = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcGPRA = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcMyMeasures = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mnuContext = new System.Windows.Forms.ContextMenu();
            this.mnuContextEdit = new System.Windows.Forms.MenuItem();
            this.mnuContextRemove = new System.Windows.Forms.MenuItem();
            this.mnuSeparator = new System.Windows.Forms.MenuItem();
            this.mnuContextFind = new System.Windows.Forms.MenuItem();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.utcPanelDef = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.utscpPanelDef = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ttpMyPatsDesc = new System.Windows.Forms.ToolTip(this.components);
            this.ttpGeneratedDesc = new System.Windows.Forms.ToolTip(this.components);
            this.ttpAgeHelp = new System.Windows.Forms.ToolTip(this.components);
            this.errDPanelDef = new System.Windows.Forms.ErrorProvider(this.components);
            this.hlpPanelDef = new System.Windows.Forms.HelpProvider();
            this.ttpShareLayouts = new System.Windows.Forms.ToolTip(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ttpCategory = new System.Windows.Forms.ToolTip(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.utpcDefinition2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splDefinition)).BeginInit();
            this.splDefinition.Panel1.SuspendLayout();
            this.splDefinition.Panel2.SuspendLayout();
            this.splDefinition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbSearchOptions)).BeginInit();
            this.uegbSearchOptions.SuspendLayout();
            this.uegbpSearchOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splParameters)).BeginInit();
            this.splParameters.Panel1.SuspendLayout();
            this.splParameters.Panel2.SuspendLayout();
            this.splParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbParameters)).BeginInit();
            this.uegbParameters.SuspendLayout();
            this.uegbpParameters.SuspendLayout();
            this.pnlMyPatients.SuspendLayout();
            this.pnlPatsAssignedTo2.SuspendLayout();
            this.pnlSchedAppts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbApptRange2)).BeginInit();
            this.ugbApptRange2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtApptDtTo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtApptDtFrom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbApptLocations)).BeginInit();
            this.ugbApptLocations.SuspendLayout();
            this.pnlEHRPersonalList.SuspendLayout();
            this.pnlRegister2.SuspendLayout();
            this.pnlQMan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucboQMan)).BeginInit();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientDischargeRange)).BeginInit();
            this.ugbInpatientDischargeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientDischargeDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientAdmitRange)).BeginInit();
            this.ugbInpatientAdmitRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtInpatientAdmitDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInpatientOther)).BeginInit();
            this.ugbInpatientOther.SuspendLayout();
            this.pnlER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbERDischargeRange)).BeginInit();
            this.ugbERDischargeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtERDischargeRangeDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtERDischargeRangeDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbERAdmitRange)).BeginInit();
            this.ugbERAdmitRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtERAdmitRangeDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtERAdmitDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEROther)).BeginInit();
            this.ugbEROther.SuspendLayout();
            this.pnlReminders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRemindersRange)).BeginInit();
            this.ugbRemindersRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemindersDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtRemindersDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbFilters)).BeginInit();
            this.uegbFilters.SuspendLayout();
            this.uegbpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbOtherFilters)).BeginInit();
            this.uegbOtherFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCRS)).BeginInit();
            this.uegbCRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbConsults)).BeginInit();
            this.uegbConsults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbReferrals)).BeginInit();
            this.uegbReferrals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbWaitlistFilters)).BeginInit();
            this.uegbWaitlistFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbNotesFilters)).BeginInit();
            this.uegbNotesFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbOrdersFilters)).BeginInit();
            this.uegbOrdersFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).BeginInit();
            this.uegbVisitFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbReminders)).BeginInit();
            this.uegbReminders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPOVFilters)).BeginInit();
            this.uegbPOVFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbProblemFilters)).BeginInit();
            this.uegbProblemFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPCCFilters)).BeginInit();
            this.uegbPCCFilters.SuspendLayout();
            this.uegbpPCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientEd)).BeginInit();
            this.uegbPatientEd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMedications)).BeginInit();
            this.uegbMedications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMeasurements)).BeginInit();
            this.uegbMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbLabs)).BeginInit();
            this.uegbLabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbImmunizations)).BeginInit();
            this.uegbImmunizations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHealthFactors)).BeginInit();
            this.uegbHealthFactors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbExams)).BeginInit();
            this.uegbExams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCPT)).BeginInit();
            this.uegbCPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPatientFilters)).BeginInit();
            this.uegbPatientFilters.SuspendLayout();
            this.uegbpPatientFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbTribes)).BeginInit();
            this.uegbTribes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbBeneficiary)).BeginInit();
            this.uegbBeneficiary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRace)).BeginInit();
            this.uegbRace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbEthnicity)).BeginInit();
            this.uegbEthnicity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAllergies)).BeginInit();
            this.uegbAllergies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHighRisk)).BeginInit();
            this.uegbHighRisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbDxTag)).BeginInit();
            this.uegbDxTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCommunity)).BeginInit();
            this.uegbCommunity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbDemo)).BeginInit();
            this.uegbDemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbHRN)).BeginInit();
            this.uegbHRN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCategory)).BeginInit();
            this.uegbCategory.SuspendLayout();
            this.pnlPatientFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtDOBTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDOBFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcPanelDef)).BeginInit();
            this.utcPanelDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errDPanelDef)).BeginInit();
            this.SuspendLayout();
            // 
            // utpcDefinition2
            // 
            this.utpcDefinition2.Controls.Add(this.ubtnEditCategories);
            this.utpcDefinition2.Controls.Add(this.lblCategory);
            this.utpcDefinition2.Controls.Add(this.upbCategory);
            this.utpcDefinition2.Controls.Add(this.lblCategoryValue);
            this.utpcDefinition2.Controls.Add(this.chkIPC);
            this.utpcDefinition2.Controls.Add(this.splDefinition);
            this.utpcDefinition2.Controls.Add(this.lblGeneratedDesc2);
            this.utpcDefinition2.Controls.Add(this.lblPanelName2);
            this.utpcDefinition2.Controls.Add(this.txtPanelName2);
            this.utpcDefinition2.Controls.Add(this.txtPanelDesc2);
            this.utpcDefinition2.Controls.Add(this.lblPanelDesc2);
            this.utpcDefinition2.Location = new System.Drawing.Point(2, 21);
            this.utpcDefinition2.Name = "utpcDefinition2";
            this.utpcDefinition2.Size = new System.Drawing.Size(1075, 670);
            // 
            // ubtnEditCategories
            // 
            appearance2.Image = "ChooseColor.bmp";
            this.ubtnEditCategories.Appearance = appearance2;
            this.ubtnEditCategories.AutoSize = true;
            this.ubtnEditCategories.ImageList = this.ilstPanelDef;
            this.ubtnEditCategories.Location = new System.Drawing.Point(425, 1);
            this.ubtnEditCategories.Name = "ubtnEditCategories";
            this.ubtnEditCategories.Size = new System.Drawing.Size(26, 26);
            this.ubtnEditCategories.TabIndex = 3;
            this.ubtnEditCategories.Click += new System.EventHandler(this.ubtnEditCategories_Click);
            // 
            // ilstPanelDef
            // 
            this.ilstPanelDef.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstPanelDef.ImageStream")));
            this.ilstPanelDef.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ilstPanelDef.Images.SetKeyName(0, "Flag_red.bmp");
            this.ilstPanelDef.Images.SetKeyName(1, "AddTable.bmp");
            this.ilstPanelDef.Images.SetKeyName(2, "RestrictedPermission_document.bmp");
            this.ilstPanelDef.Images.SetKeyName(3, "Breakpoint.bmp");
            this.ilstPanelDef.Images.SetKeyName(4, "ChooseColor.bmp");
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(355, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(61, 13);
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "Category:";
            // 
            // upbCategory
            // 
            this.upbCategory.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbCategory.Location = new System.Drawing.Point(456, 3);
            this.upbCategory.Name = "upbCategory";
            this.upbCategory.Size = new System.Drawing.Size(21, 22);
            this.upbCategory.TabIndex = 4;
            // 
            // lblCategoryValue
            // 
            this.lblCategoryValue.AutoEllipsis = true;
            this.lblCategoryValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCategoryValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoryValue.Location = new System.Drawing.Point(482, 4);
            this.lblCategoryValue.Name = "lblCategoryValue";
            this.lblCategoryValue.Size = new System.Drawing.Size(148, 22);
            this.lblCategoryValue.TabIndex = 5;
            this.lblCategoryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkIPC
            // 
            this.chkIPC.AutoSize = true;
            this.chkIPC.BackColor = System.Drawing.Color.Transparent;
            this.chkIPC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIPC.Location = new System.Drawing.Point(638, 8);
            this.chkIPC.Name = "chkIPC";
            this.chkIPC.Size = new System.Drawing.Size(150, 17);
            this.chkIPC.TabIndex = 5;
            this.chkIPC.Text = "Designate IPC Panel?";
            this.chkIPC.UseVisualStyleBackColor = false;
            this.chkIPC.CheckedChanged += new System.EventHandler(this.chkIPC_CheckedChanged);
            // 
            // splDefinition
            // 
            this.splDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splDefinition.BackColor = System.Drawing.Color.Transparent;
            this.splDefinition.Location = new System.Drawing.Point(0, 58);
            this.splDefinition.Name = "splDefinition";
            // 
            // splDefinition.Panel1
            // 
            this.splDefinition.Panel1.Controls.Add(this.uegbSearchOptions);
            // 
            // splDefinition.Panel2
            // 
            this.splDefinition.Panel2.AutoScroll = true;
            this.splDefinition.Panel2.Controls.Add(this.splParameters);
            this.splDefinition.Size = new System.Drawing.Size(1075, 611);
            this.splDefinition.SplitterDistance = 184;
            this.splDefinition.TabIndex = 6;
            // 
            // uegbSearchOptions
            // 
            this.uegbSearchOptions.Controls.Add(this.uegbpSearchOptions);
            this.uegbSearchOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbSearchOptions.ExpandedSize = new System.Drawing.Size(184, 380);
            this.uegbSearchOptions.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.uegbSearchOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbSearchOptions.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.uegbSearchOptions.Location = new System.Drawing.Point(0, 0);
            this.uegbSearchOptions.Name = "uegbSearchOptions";
            this.uegbSearchOptions.Size = new System.Drawing.Size(184, 380);
            this.uegbSearchOptions.TabIndex = 0;
            this.uegbSearchOptions.Text = "Population Search Options";
            this.uegbSearchOptions.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            this.uegbSearchOptions.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbSearchOptions_ExpandedStateChanging);
            // 
            // uegbpSearchOptions
            // 
            this.uegbpSearchOptions.AutoSize = true;
            this.uegbpSearchOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpSearchOptions.Controls.Add(this.chkFilters2);
            this.uegbpSearchOptions.Controls.Add(this.radAdHoc2);
            this.uegbpSearchOptions.Controls.Add(this.radEHRPersonalList);
            this.uegbpSearchOptions.Controls.Add(this.radRegister2);
            this.uegbpSearchOptions.Controls.Add(this.radQMan2);
            this.uegbpSearchOptions.Controls.Add(this.radERVisits);
            this.uegbpSearchOptions.Controls.Add(this.radInpatient);
            this.uegbpSearchOptions.Controls.Add(this.radReminders);
            this.uegbpSearchOptions.Controls.Add(this.radSchedAppts2);
            this.uegbpSearchOptions.Controls.Add(this.radPatsAssignedTo2);
            this.uegbpSearchOptions.Controls.Add(this.radMyPatients2);
            this.uegbpSearchOptions.Controls.Add(this.radManual2);
            this.uegbpSearchOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpSearchOptions.Location = new System.Drawing.Point(3, 16);
            this.uegbpSearchOptions.Name = "uegbpSearchOptions";
            this.uegbpSearchOptions.Size = new System.Drawing.Size(178, 361);
            this.uegbpSearchOptions.TabIndex = 0;
            // 
            // chkFilters2
            // 
            this.chkFilters2.BackColor = System.Drawing.Color.Transparent;
            this.chkFilters2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFilters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkFilters2.Location = new System.Drawing.Point(0, 323);
            this.chkFilters2.Name = "chkFilters2";
            this.chkFilters2.Size = new System.Drawing.Size(178, 39);
            this.chkFilters2.TabIndex = 14;
            this.chkFilters2.Text = "Apply Additional Filters?";
            this.chkFilters2.UseVisualStyleBackColor = false;
            this.chkFilters2.Visible = false;
            this.chkFilters2.CheckedChanged += new System.EventHandler(this.chkFilters2_CheckedChanged);
            // 
            // radAdHoc2
            // 
            this.radAdHoc2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radAdHoc2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radAdHoc2.Location = new System.Drawing.Point(0, 297);
            this.radAdHoc2.Name = "radAdHoc2";
            this.radAdHoc2.Size = new System.Drawing.Size(178, 26);
            this.radAdHoc2.TabIndex = 13;
            this.radAdHoc2.Text = "Ad Hoc Search";
            this.radAdHoc2.CheckedChanged += new System.EventHandler(this.radAdHoc2_CheckedChanged);
            // 
            // radEHRPersonalList
            // 
            this.radEHRPersonalList.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radEHRPersonalList.Dock = System.Windows.Forms.DockStyle.Top;
            this.radEHRPersonalList.Location = new System.Drawing.Point(0, 271);
            this.radEHRPersonalList.Name = "radEHRPersonalList";
            this.radEHRPersonalList.Size = new System.Drawing.Size(178, 26);
            this.radEHRPersonalList.TabIndex = 12;
            this.radEHRPersonalList.Text = "EHR Personal List";
            this.radEHRPersonalList.CheckedChanged += new System.EventHandler(this.radEHRPersonalList_CheckedChanged);
            // 
            // radRegister2
            // 
            this.radRegister2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radRegister2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radRegister2.Location = new System.Drawing.Point(0, 245);
            this.radRegister2.Name = "radRegister2";
            this.radRegister2.Size = new System.Drawing.Size(178, 26);
            this.radRegister2.TabIndex = 11;
            this.radRegister2.Text = "RPMS Register";
            this.radRegister2.CheckedChanged += new System.EventHandler(this.radRegister2_CheckedChanged);
            // 
            // radQMan2
            // 
            this.radQMan2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radQMan2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radQMan2.Location = new System.Drawing.Point(0, 219);
            this.radQMan2.Name = "radQMan2";
            this.radQMan2.Size = new System.Drawing.Size(178, 26);
            this.radQMan2.TabIndex = 10;
            this.radQMan2.Text = "QMan Template";
            this.radQMan2.CheckedChanged += new System.EventHandler(this.radQMan2_CheckedChanged);
            // 
            // radERVisits
            // 
            this.radERVisits.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radERVisits.Dock = System.Windows.Forms.DockStyle.Top;
            this.radERVisits.Location = new System.Drawing.Point(0, 193);
            this.radERVisits.Name = "radERVisits";
            this.radERVisits.Size = new System.Drawing.Size(178, 26);
            this.radERVisits.TabIndex = 9;
            this.radERVisits.Text = "ER Visits";
            this.radERVisits.CheckedChanged += new System.EventHandler(this.radERVisits_CheckedChanged);
            // 
            // radInpatient
            // 
            this.radInpatient.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radInpatient.Dock = System.Windows.Forms.DockStyle.Top;
            this.radInpatient.Location = new System.Drawing.Point(0, 167);
            this.radInpatient.Name = "radInpatient";
            this.radInpatient.Size = new System.Drawing.Size(178, 26);
            this.radInpatient.TabIndex = 8;
            this.radInpatient.Text = "Inpatient Visits";
            this.radInpatient.CheckedChanged += new System.EventHandler(this.radInpatient_CheckedChanged);
            // 
            // radReminders
            // 
            this.radReminders.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radReminders.Dock = System.Windows.Forms.DockStyle.Top;
            this.radReminders.Location = new System.Drawing.Point(0, 141);
            this.radReminders.Name = "radReminders";
            this.radReminders.Size = new System.Drawing.Size(178, 26);
            this.radReminders.TabIndex = 7;
            this.radReminders.Text = "Reminders";
            this.radReminders.Visible = false;
            this.radReminders.CheckedChanged += new System.EventHandler(this.radReminders_CheckedChanged);
            // 
            // radSchedAppts2
            // 
            this.radSchedAppts2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radSchedAppts2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radSchedAppts2.Location = new System.Drawing.Point(0, 115);
            this.radSchedAppts2.Name = "radSchedAppts2";
            this.radSchedAppts2.Size = new System.Drawing.Size(178, 26);
            this.radSchedAppts2.TabIndex = 6;
            this.radSchedAppts2.Text = "Scheduled Appts";
            this.radSchedAppts2.CheckedChanged += new System.EventHandler(this.radSchedAppts2_CheckedChanged);
            // 
            // radPatsAssignedTo2
            // 
            this.radPatsAssignedTo2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radPatsAssignedTo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPatsAssignedTo2.Location = new System.Drawing.Point(0, 89);
            this.radPatsAssignedTo2.Name = "radPatsAssignedTo2";
            this.radPatsAssignedTo2.Size = new System.Drawing.Size(178, 26);
            this.radPatsAssignedTo2.TabIndex = 5;
            this.radPatsAssignedTo2.Text = "Patients Assigned to";
            this.radPatsAssignedTo2.CheckedChanged += new System.EventHandler(this.radPatsAssignedTo2_CheckedChanged);
            // 
            // radMyPatients2
            // 
            this.radMyPatients2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radMyPatients2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radMyPatients2.Location = new System.Drawing.Point(0, 63);
            this.radMyPatients2.Name = "radMyPatients2";
            this.radMyPatients2.Size = new System.Drawing.Size(178, 26);
            this.radMyPatients2.TabIndex = 4;
            this.radMyPatients2.Text = "My Patients";
            this.radMyPatients2.CheckedChanged += new System.EventHandler(this.radMyPatients2_CheckedChanged);
            // 
            // radManual2
            // 
            this.radManual2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radManual2.Checked = true;
            this.radManual2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radManual2.Location = new System.Drawing.Point(0, 0);
            this.radManual2.Name = "radManual2";
            this.radManual2.Size = new System.Drawing.Size(178, 63);
            this.radManual2.TabIndex = 3;
            this.radManual2.TabStop = true;
            this.radManual2.Text = "No Predefined Population Search - Add Patients manually";
            this.radManual2.CheckedChanged += new System.EventHandler(this.radManual2_CheckedChanged);
            // 
            // splParameters
            // 
            this.splParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splParameters.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splParameters.Location = new System.Drawing.Point(0, 0);
            this.splParameters.Name = "splParameters";
            this.splParameters.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splParameters.Panel1
            // 
            this.splParameters.Panel1.Controls.Add(this.uegbParameters);
            // 
            // splParameters.Panel2
            // 
            this.splParameters.Panel2.Controls.Add(this.uegbFilters);
            this.splParameters.Size = new System.Drawing.Size(887, 611);
            this.splParameters.SplitterDistance = 25;
            this.splParameters.TabIndex = 1;
            // 
            // uegbParameters
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(232)))), ((int)(((byte)(244)))));
            this.uegbParameters.Appearance = appearance3;
            this.uegbParameters.Controls.Add(this.uegbpParameters);
            this.uegbParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbParameters.Enabled = false;
            this.uegbParameters.Expanded = false;
            this.uegbParameters.ExpandedSize = new System.Drawing.Size(887, 26);
            this.uegbParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbParameters.Location = new System.Drawing.Point(0, 0);
            this.uegbParameters.Name = "uegbParameters";
            this.uegbParameters.Size = new System.Drawing.Size(887, 26);
            this.uegbParameters.TabIndex = 11;
            this.uegbParameters.Text = "Parameters - n/a";
            this.uegbParameters.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            this.uegbParameters.ExpandedStateChanged += new System.EventHandler(this.uegbParameters_ExpandedStateChanged);
            this.uegbParameters.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbParameters_ExpandedStateChanging);
            // 
            // uegbpParameters
            // 
            this.uegbpParameters.AutoScroll = true;
            this.uegbpParameters.AutoSize = true;
            this.uegbpParameters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpParameters.Controls.Add(this.pnlMyPatients);
            this.uegbpParameters.Controls.Add(this.pnlPatsAssignedTo2);
            this.uegbpParameters.Controls.Add(this.pnlSchedAppts2);
            this.uegbpParameters.Controls.Add(this.pnlEHRPersonalList);
            this.uegbpParameters.Controls.Add(this.pnlRegister2);
            this.uegbpParameters.Controls.Add(this.pnlQMan2);
            this.uegbpParameters.Controls.Add(this.pnlInpatient);
            this.uegbpParameters.Controls.Add(this.pnlER);
            this.uegbpParameters.Controls.Add(this.pnlReminders);
            this.uegbpParameters.Location = new System.Drawing.Point(-10001, -9997);
            this.uegbpParameters.Name = "uegbpParameters";
            this.uegbpParameters.Size = new System.Drawing.Size(0, 1435);
            this.uegbpParameters.TabIndex = 0;
            this.uegbpParameters.Visible = false;
            // 
            // pnlMyPatients
            // 
            this.pnlMyPatients.Controls.Add(this.lblDef4);
            this.pnlMyPatients.Controls.Add(this.lblDef3);
            this.pnlMyPatients.Controls.Add(this.lblDef2);
            this.pnlMyPatients.Controls.Add(this.lblDef1);
            this.pnlMyPatients.Controls.Add(this.lblMyPatsDesc2);
            this.pnlMyPatients.Controls.Add(this.ubtnUserPrefs2);
            this.pnlMyPatients.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMyPatients.Location = new System.Drawing.Point(0, 1324);
            this.pnlMyPatients.Name = "pnlMyPatients";
            this.pnlMyPatients.Size = new System.Drawing.Size(0, 111);
            this.pnlMyPatients.TabIndex = 0;
            // 
            // lblDef4
            // 
            this.lblDef4.AutoEllipsis = true;
            this.lblDef4.AutoSize = true;
            this.lblDef4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDef4.Location = new System.Drawing.Point(4, 70);
            this.lblDef4.Name = "lblDef4";
            this.lblDef4.Size = new System.Drawing.Size(0, 13);
            this.lblDef4.TabIndex = 5;
            // 
            // lblDef3
            // 
            this.lblDef3.AutoEllipsis = true;
            this.lblDef3.AutoSize = true;
            this.lblDef3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDef3.Location = new System.Drawing.Point(4, 54);
            this.lblDef3.Name = "lblDef3";
            this.lblDef3.Size = new System.Drawing.Size(0, 13);
            this.lblDef3.TabIndex = 4;
            // 
            // lblDef2
            // 
            this.lblDef2.AutoEllipsis = true;
            this.lblDef2.AutoSize = true;
            this.lblDef2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDef2.Location = new System.Drawing.Point(4, 38);
            this.lblDef2.Name = "lblDef2";
            this.lblDef2.Size = new System.Drawing.Size(0, 13);
            this.lblDef2.TabIndex = 3;
            // 
            // lblDef1
            // 
            this.lblDef1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDef1.Location = new System.Drawing.Point(4, 22);
            this.lblDef1.Name = "lblDef1";
            this.lblDef1.Size = new System.Drawing.Size(748, 89);
            this.lblDef1.TabIndex = 2;
            // 
            // lblMyPatsDesc2
            // 
            this.lblMyPatsDesc2.AutoSize = true;
            this.lblMyPatsDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMyPatsDesc2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMyPatsDesc2.Location = new System.Drawing.Point(4, 4);
            this.lblMyPatsDesc2.Name = "lblMyPatsDesc2";
            this.lblMyPatsDesc2.Size = new System.Drawing.Size(220, 13);
            this.lblMyPatsDesc2.TabIndex = 0;
            this.lblMyPatsDesc2.Text = "Please update with Tools > User Preferences";
            // 
            // ubtnUserPrefs2
            // 
            this.ubtnUserPrefs2.Location = new System.Drawing.Point(417, 3);
            this.ubtnUserPrefs2.Name = "ubtnUserPrefs2";
            this.ubtnUserPrefs2.Size = new System.Drawing.Size(189, 24);
            this.ubtnUserPrefs2.TabIndex = 1;
            this.ubtnUserPrefs2.Text = "Update My Patients Definition";
            this.ubtnUserPrefs2.Visible = false;
            // 
            // pnlPatsAssignedTo2
            // 
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReq);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboPatsAssignedToTeam);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblTeamSelected);
            this.pnlPatsAssignedTo2.Controls.Add(this.lstSelectedTeamProvs);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReq2);
            this.pnlPatsAssignedTo2.Controls.Add(this.ubtnEditPatsAssignedProvs);
            this.pnlPatsAssignedTo2.Controls.Add(this.lstPatsAssignedProvs);
            this.pnlPatsAssignedTo2.Controls.Add(this.radPatsAssignedToTeam);
            this.pnlPatsAssignedTo2.Controls.Add(this.radPatsAssignedToProviders);
            this.pnlPatsAssignedTo2.Controls.Add(this.radPatsNotAssigned);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReqSpecProvTypes);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblSpecProvType);
            this.pnlPatsAssignedTo2.Controls.Add(this.ubtnEditSpecProv);
            this.pnlPatsAssignedTo2.Controls.Add(this.lstSpecProvTypes);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblPatsAssignedToProv);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblSelectTypeMsg2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReqBothTmframe2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReqPrimTmframe2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReqBothNum2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblReqPrimNum2);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboPrimTimeframe2);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboBothNumOfVisits2);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboPatsAssignedProv2);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboBothTimeframe2);
            this.pnlPatsAssignedTo2.Controls.Add(this.cboPrimNumOfVisits2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblNumOfVisits2);
            this.pnlPatsAssignedTo2.Controls.Add(this.lblType2);
            this.pnlPatsAssignedTo2.Controls.Add(this.chkCaseManager2);
            this.pnlPatsAssignedTo2.Controls.Add(this.chkBoth2);
            this.pnlPatsAssignedTo2.Controls.Add(this.chkDPCP2);
            this.pnlPatsAssignedTo2.Controls.Add(this.chkPrimary2);
            this.pnlPatsAssignedTo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPatsAssignedTo2.Location = new System.Drawing.Point(0, 1016);
            this.pnlPatsAssignedTo2.Name = "pnlPatsAssignedTo2";
            this.pnlPatsAssignedTo2.Size = new System.Drawing.Size(0, 308);
            this.pnlPatsAssignedTo2.TabIndex = 1;
            this.pnlPatsAssignedTo2.TabStop = true;
            // 
            // lblReq
            // 
            this.lblReq.BackColor = System.Drawing.Color.Transparent;
            this.lblReq.Enabled = false;
            this.lblReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReq.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblReq.Location = new System.Drawing.Point(237, 195);
            this.lblReq.Name = "lblReq";
            this.lblReq.Size = new System.Drawing.Size(10, 18);
            this.lblReq.TabIndex = 62;
            this.lblReq.Text = "*";
            // 
            // cboPatsAssignedToTeam
            // 
            this.cboPatsAssignedToTeam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPatsAssignedToTeam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPatsAssignedToTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPatsAssignedToTeam.Enabled = false;
            this.cboPatsAssignedToTeam.Location = new System.Drawing.Point(91, 192);
            this.cboPatsAssignedToTeam.Name = "cboPatsAssignedToTeam";
            this.cboPatsAssignedToTeam.Size = new System.Drawing.Size(144, 21);
            this.cboPatsAssignedToTeam.TabIndex = 61;
            this.cboPatsAssignedToTeam.DropDown += new System.EventHandler(this.cboPatsAssignedToTeam_DropDown);
            this.cboPatsAssignedToTeam.SelectedIndexChanged += new System.EventHandler(this.cboPatsAssignedToTeam_SelectedIndexChanged);
            this.cboPatsAssignedToTeam.Enter += new System.EventHandler(this.cboPatsAssignedToTeam_Enter);
            this.cboPatsAssignedToTeam.Leave += new System.EventHandler(this.cboPatsAssignedToTeam_Leave);
            // 
            // lblTeamSelected
            // 
            this.lblTeamSelected.AutoSize = true;
            this.lblTeamSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamSelected.Enabled = false;
            this.lblTeamSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamSelected.Location = new System.Drawing.Point(253, 193);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
