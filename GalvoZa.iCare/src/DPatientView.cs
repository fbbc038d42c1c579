/*
 * Declares the state and the user-interface components of a Windows Forms window, DPatientView,
 * built mostly from Infragistics controls. The fields fall into repeated groups: tab pages hosting
 * grids, grid toolbars, toolbar managers with their dock areas, status bars, tooltips and
 * expandable group boxes. Split containers and three tab controls hold these groups. A few fields
 * hold plain state rather than controls: a flag, a message-box object, print counters, a string
 * array and tooltip text. There are no methods here, so nothing is assigned; every field starts at
 * its C# default until code assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;
using Excel = Infragistics.Documents.Excel;

using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Starts false. Nothing in these declarations sets it, so anything reading it before it is
        /// assigned sees false.
        /// </summary>
        private bool blnDeceased;
        /// <summary>
        /// A reference field, so it is null until an instance is assigned. Any use before then
        /// throws a NullReferenceException.
        /// </summary>
        private DMsgBox dmb;
        /// <summary>
        /// All three counters share one declaration and start at 0. Because they are instance
        /// fields, each DPatientView window keeps its own counts, so two open windows do not share
        /// them.
        /// </summary>
        private int intCheckPrint, intCurrentPage, linesPrinted;
        /// <summary>
        /// Null until assigned. Code must assign the array before it reads Length or indexes into
        /// it.
        /// </summary>
        private string[] lines;
        /// <summary>
        /// These tooltip strings start null rather than empty. A check written as a comparison with
        /// an empty string will not match them until they are assigned.
        /// </summary>
        private string strAllergyHeaderToolTipMsg;
        private string strDispName;
        private string strToolTipMsg;
        private string strToolTipTitle;
        /// <summary>
        /// The three constants are 5, 25 and 95. Being const, their values are built into each use
        /// at compile time and cannot change while the program runs. The collapsed minimum, 25, is
        /// below the expanded minimum, 95. Any layout code that picks between them depends on that
        /// order.
        /// </summary>
        private const int m_conSplitterHgt = 5;
        private const int m_conUltExpGrpBoxMinHgt_Collapsed = 25;
        private const int m_conUltExpGrpBoxMinHgt_Expanded = 95;
        /// <summary>
        /// IContainer comes from System.ComponentModel, which is why that namespace is imported.
        /// </summary>
        private IContainer components;
        private Label lblPatientName;
        /// <summary>
        /// An UltraTabControl keeps controls that appear on every tab in a shared controls page.
        /// This field and the two numbered after it are the three shared pages, matching the three
        /// tab controls declared here.
        /// </summary>
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl utpcProblemList;
        private UltraTabPageControl utpcCoverSheet;
        private UltraTabPageControl utpcReminders;
        private Panel DPatientView_Fill_Panel;
        private Panel DPatientView_Fill_Panel_Fill_Panel;
        private Panel panel1_Fill_Panel;
        private Label lblName;
        private Label lblDPCP;
        private UltraTabPageControl utpcReferrals;
        private UltraTabPageControl utpcGPRA;
        private Label lblGender;
        private Label lblGenderData;
        private Label lblAgeData;
        private Label lblAge;
        private Label lblDOBData;
        private Label lblDOB;
        private Label lblAddressData;
        private Label lblCSZData;
        private Label lblPhoneData;
        private Label lblPhone;
        private Label lblAltPhoneData;
        private Label lblAltPhone;
        private Label lblCommunityData;
        private Label lblCommunity;
        private Label lblHRNData;
        private Label lblHRN;
        private UltraGrid ugdProviders;
        private UltraGrid ugdRecentVisits;
        private UltraGrid ugdSchedAppts;
        private UltraGrid ugdRegisters;
        private ComboBox cboNextAppt;
        /// <summary>
        /// Public, unlike most fields here, so code outside the class can reach this tab control
        /// directly. Renaming it or changing its type breaks those callers.
        /// </summary>
        public UltraTabControl utcPatientView;
        private ComboBox cboProbListTimeframe;
        private ComboBox cboRefTimeframe;
        private ComboBox cboHealthSummType;
        /// <summary>
        /// These are the page-setup, print-document, print-preview and print dialogs. The
        /// Infragistics UltraPrintDocument is what the UltraPrintPreviewDialog previews.
        /// </summary>
        private PageSetupDialog pageSetupDialogHS;
        private UltraPrintDocument uprintDocument;
        private UltraPrintPreviewDialog udlgPrintPreview;
        private PrintDialog dlgPrint;
        private UltraTabPageControl utpcFlags;
        /// <summary>
        /// Public, so outside code can read or change this grid directly, not only through the
        /// form. Its name and type are part of the class's public surface.
        /// </summary>
        public UltraGrid ugdAlerts;
        private UltraGrid ugdPanels;
        private UltraGrid ugdReminders;
        private UltraGrid ugdProblemList;
        private UltraGrid ugdRefs;
        private UltraGrid ugdPatientGPRA;
        private ultraGridToolbar ugdtAlerts;
        private ultraGridToolbar ugdtPanels;
        private ultraGridToolbar ugdtSchedAppts;
        private ultraGridToolbar ugdtRecentVisits;
        private ultraGridToolbar ugdtProviders;
        private ultraGridToolbar ugdtRegisters;
        private ultraGridToolbar ugdtProblemList;
        private ultraGridToolbar ugdtReminders;
        private ultraGridToolbar ugdtRefs;
        private ultraGridToolbar ugdtGPRA;
        private Label lblDODData;
        private Label lblDOD;
        /// <summary>
        /// This context menu has one item field, a copy command. Any further items would have no
        /// field here to reach them by name.
        /// </summary>
        private ContextMenuStrip cmnuRichTextBox;
        private ToolStripMenuItem copyToolStripMenuItem;
        /// <summary>
        /// Public toolbars manager for the main window. Outside code can add, remove or change its
        /// tools directly.
        /// </summary>
        public UltraToolbarsManager utbmPatientMain;
        /// <summary>
        /// An UltraToolbarsManager docks its toolbars into dock-area controls on the left, right,
        /// top and bottom of a container. The fields named after a tab come in such groups of four,
        /// one per side.
        /// </summary>
        private UltraToolbarsDockArea _DPatientView_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _DPatientView_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _DPatientView_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _DPatientView_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// An ImageList holds images that other controls refer to by index or key. Reordering its
        /// images changes what an index points to.
        /// </summary>
        private ImageList ilstPatientView;
        /// <summary>
        /// A non-expandable group box, unlike the UltraExpandableGroupBox fields that follow.
        /// </summary>
        private UltraGroupBox ugbDemographics;
        private Panel utpcCoverSheet_Fill_Panel;
        private Panel utpcFlags_Fill_Panel;
        private UltraToolbarsDockArea _utpcFlags_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmFlags;
        private UltraToolbarsDockArea _utpcFlags_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcFlags_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcFlags_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsManager utbmProbList;
        private UltraToolbarsDockArea _utpcProblemList_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcProblemList_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcProblemList_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcProblemList_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmReminders;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcReminders_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcReferrals_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmReferrals;
        private UltraToolbarsDockArea _utpcReferrals_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcReferrals_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcReferrals_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmGPRA;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcGPRA_Toolbars_Dock_Area_Bottom;
        private UltraButton ubtnAddToPanel;
        private Label lblDPCPData;
        private Label lblAddress;
        private UltraGrid ugdInsurance;
        private UltraGrid ugdBarriers;
        private UltraLabel lblFlagHeader;
        private UltraStatusBar ustsFlags;
        private UltraStatusBar ustsReminders;
        private UltraStatusBar ustsPatientGPRA;
        private UltraStatusBar ustsRefs;
        private UltraStatusBar ustsProblemList;
        /// <summary>
        /// Each ToolTip component shows text when the pointer hovers over a control it is set on.
        /// This form declares several ToolTip fields, so different areas can use separate tooltip
        /// settings.
        /// </summary>
        private ToolTip ttpGPRA;
        private UltraButton ubtnCancel;
        /// <summary>
        /// An UltraExpandableGroupBox shows its content inside an UltraExpandableGroupBoxPanel.
        /// Most group boxes here are declared right before their panel field.
        /// </summary>
        private UltraExpandableGroupBox uegbVisits;
        private UltraExpandableGroupBoxPanel uegbVisitsPanel;
        private UltraExpandableGroupBox uegbProviders;
        private UltraExpandableGroupBoxPanel uegbProvidersPanel;
        private UltraExpandableGroupBox uegbRegisters;
        private UltraExpandableGroupBoxPanel uegbPanelsRegistersPanel;
        private ToolTip ttpCoverSheet;
        /// <summary>
        /// The cover-sheet split containers, left column, right column and their top splits, nest
        /// inside one another. Resizing one splitter changes the space left for the containers
        /// inside it.
        /// </summary>
        private SplitContainer splCoverSheet;
        private SplitContainer splCoverSheetLeftCol;
        private SplitContainer splCoverSheetRightCol;
        private ComboBox cboLastVisit;
        private Label lblSensitiveImg;
        private UltraTabPageControl utpcPCC;
        private ComboBox cboTimeframe;
        private ComboBox cboType;
        private ultraGridToolbar ugdtPCC;
        private UltraGrid ugdPCC;
        private Panel utpcPCC_Fill_Panel;
        private UltraStatusBar ustsPCC;
        private UltraToolbarsManager utbmPCC;
        private UltraTabPageControl utpcSnapshot;
        private Panel pnlPatientSnapshot_Fill_Panel;
        private SplitContainer splSnapShot;
        private SplitContainer splSnapShotLeftCol;
        private UltraExpandableGroupBox uegbSnapDiagTags;
        private UltraExpandableGroupBoxPanel uegbpSnapDiagTagsPanel;
        private UltraGrid ugdSnapDiagTags;
        private ultraGridToolbar ugdtSnapDiagTags;
        private UltraExpandableGroupBox uegbLastRoutineEvents;
        private UltraExpandableGroupBoxPanel uegbpLastRoutineEventsPanel;
        private UltraGrid ugdLastRoutineEvents;
        private ultraGridToolbar ugdtLastRoutineEvents;
        private UltraExpandableGroupBox uegbFamilyHistory;
        private UltraExpandableGroupBoxPanel uegbpFamilyHistoryPanel;
        private UltraGrid ugdFamilyHistory;
        private ultraGridToolbar ugdtFamilyHistory;
        private SplitContainer splSnapShotRightCol;
        private UltraExpandableGroupBox uegbLastMeasurements;
        private UltraExpandableGroupBoxPanel uegbpLastMeasurements;
        private UltraGrid ugdLastMeasurements;
        private ultraGridToolbar ugdtLastMeasurements;
        private UltraTabPageControl utpcDiagnosticTags;
        private Panel utpcDiagnosisCategories_Fill_Panel;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmDiagCat;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcDiagnosticTags_Toolbars_Dock_Area_Bottom;
        private UltraGrid ugdDxTagFactors;
        private UltraStatusBar ustsDxTagFactors;
        private ultraGridToolbar ugdtDxTagFactors;
        private ToolTip ttpReminders;
        private UltraLabel ulblRemindersHeader;
        /// <summary>
        /// A HelpProvider links help text or a help file to the controls it is set on, shown when
        /// the user asks for help. Four HelpProvider fields are declared here.
        /// </summary>
        private HelpProvider hlpPrvPatientView;
        private ToolTip ttpPCC;
        private ToolTip ttpHRNs;
        private Label lblLastUpdated;
        private UltraLabel ulblDxTagHeader;
        private UltraTabPageControl utpcReports;
        private Panel utpcReports_Fill_Panel;
        private UltraTabPageControl utpcGenReports;
        private Panel utpcGenReports_Fill_Panel;
        private ComboBox cboGenRptType;
        private UltraToolbarsDockArea _utpcGenReports_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmGenReports;
        private UltraToolbarsDockArea _utpcGenReports_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcGenReports_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcGenReports_Toolbars_Dock_Area_Bottom;
        private ComboBox cboGenRptSubType;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpGenReports;
        /// <summary>
        /// A CheckedListBox lets the user tick several entries independently. This one and the two
        /// clinical-group lists share that behaviour.
        /// </summary>
        private CheckedListBox clstTagFilters;
        private UltraTabPageControl utpcRegisters;
        private Panel utpcRegisters_Fill_Panel;
        private UltraToolbarsDockArea _utpcRegisters_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRegisters;
        private UltraToolbarsDockArea _utpcRegisters_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegisters_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegisters_Toolbars_Dock_Area_Bottom;
        private ComboBox cboRegisters;
        /// <summary>
        /// A second tab control sits inside the main tab control, so its tabs and the main tabs are
        /// selected independently of each other.
        /// </summary>
        private UltraTabControl utcRegisters;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl utpcRegMain;
        private UltraTabPageControl utpcRegReminders;
        private UltraTabPageControl utpcRegReports;
        private Panel utpcRegData_Fill_Panel;
        private Panel utpcRegReminders_Fill_Panel;
        private UltraToolbarsDockArea _utpcRegReminders_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRegReminders;
        private UltraToolbarsDockArea _utpcRegReminders_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegReminders_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegReminders_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcRegData_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmRegMain;
        private UltraToolbarsDockArea _utpcRegData_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcRegData_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcRegData_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private ultraGridToolbar ugdtRegReminders;
        private UltraGrid ugdRegReminders;
        private UltraStatusBar ustsRegReminders;
        /// <summary>
        /// A BindingSource sits between a data object and the controls bound to it. Controls bound
        /// through it follow its current item, not the data object directly.
        /// </summary>
        private BindingSource bsRegData;
        /// <summary>
        /// An ErrorProvider shows an error icon and message beside a control when an error string
        /// is set for that control. Clearing the string removes the icon.
        /// </summary>
        private ErrorProvider errorProvider1;
        private UltraGroupBox ugbRegisterData;
        private Panel pnlRegDataFill;
        private UltraLabel ulblRegMain;
        private UltraExpandableGroupBox uegbInsurance;
        private UltraExpandableGroupBoxPanel uegbInsurancePanel;
        private ultraGridToolbar ugdtInsurance;
        /// <summary>
        /// This allergies grid is declared after the insurance toolbar and has its own toolbar
        /// field later on, so its pieces are spread across the field list rather than grouped.
        /// </summary>
        private UltraGrid ugdPatAllergies;
        private UltraButton ubtnHouseHold;
        private CheckedListBox clstClinicalGroup;
        private Label lblWorkPhoneData;
        private Label lblWorkPhone;
        private CheckedListBox clstClinicalGroup2;
        private SplitContainer splCoverSheetLeftColTop;
        private UltraExpandableGroupBox uegbSchedAppts;
        private UltraExpandableGroupBoxPanel uegbSchedApptsPanel;
        private SplitContainer splCoverSheetRightColTop;
        private UltraExpandableGroupBox uegbPanels;
        private UltraExpandableGroupBoxPanel uegbPanelsPanel;
        private UltraLabel ulblRegistersHeader;
        private UltraButton ubtnFamHXDetails;
        private UltraButton ubtnProviderEdit;
        private ToolTip ttpRegister;
        private UltraLabel ulblRegReminders;
        private UltraTabPageControl utpcTxPrompts;
        private UltraGrid ugdTxPrompts;
        private UltraToolbarsDockArea _utpcTxPrompts_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmTxPrompts;
        private UltraToolbarsDockArea _utpcTxPrompts_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcTxPrompts_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcTxPrompts_Toolbars_Dock_Area_Bottom;
        private UltraStatusBar ustsTxPrompts;
        private ultraGridToolbar ugdtTxPrompts;
        private UltraLabel ulblTxPromptsLabel;
        private Label lblSSN;
        private Label lblSSNData;
        private UltraButton ubtnCommunity;
        private SplitContainer splSnapShotLeftColTop;
        private UltraExpandableGroupBox uegbReproductiveFactors;
        private UltraExpandableGroupBoxPanel uegbpReproductiveFactors;
        private UltraGrid ugdReproductiveFactors;
        private ultraGridToolbar ugdtReproductiveFactors;
        private ToolTip ttpDemographics;
        private UltraTabPageControl ultraTabPageControl1;
        private Panel ultraTabPageControl1_Fill_Panel;
        private UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmFamilyHistory;
        private UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Bottom;
        private UltraGrid ugdFamilyHistoryTab;
        private UltraStatusBar ustsFamilyHistoryTab;
        /// <summary>
        /// UltraDataSource holds rows and columns in memory for Infragistics controls to bind to.
        /// Three such sources are declared here, and two of them have only numbered names.
        /// </summary>
        private UltraDataSource udsFamilyHistDemo;
        private ultraGridToolbar ugdtProblemList2;
        private ultraGridToolbar ugdtFamilyHistoryTab;
        private UltraButton ubtnDXTags;
        private TabFormattedTextBox tftFlags;
        private TabFormattedTextBox tftReminders;
        private TabFormattedTextBox tftTreatmentPrompts;
        private TabFormattedTextBox tftNatlMeasures;
        private TabFormattedTextBox tftDiagnosticTags;
        private TabFormattedTextBox tftbRegReminders;
        private ComboBox cboBPPromptFilter;
        private UltraButton ubtnDPCPEdit;
        private UltraButton ubtnEditDemo;
        private UltraTabPageControl utpcDocuments;
        private UltraToolbarsManager ultraToolbarsManager1;
        private Panel utpcDocuments_Fill_Panel;
        private UltraStatusBar ustsDocuments;
        private UltraGrid ugdDocuments;
        private UltraToolbarsDockArea _utpcDocuments_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmDocuments;
        private UltraToolbarsDockArea _utpcDocuments_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcDocuments_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcDocuments_Toolbars_Dock_Area_Bottom;
        private ultraGridToolbar ugdtDocuments;
        private ComboBox cboDocumentTimeFrame;
        /// <summary>
        /// An UltraTree shows nodes in a hierarchy. Here it is the only tree control on the form.
        /// </summary>
        private UltraTree utrPCCFilters;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpRegMain;
        private UltraTabPageControl utpcCMET;
        /// <summary>
        /// The third tab control. Its four pages, queued, tracked, historical and planned, each
        /// pair a grid with a status bar and a grid toolbar.
        /// </summary>
        private UltraTabControl utcEventTracking;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl utpcQueuedEvents;
        private ultraGridToolbar ugdtQueuedEvents;
        private UltraGrid ugdQueuedEvents;
        private Panel utpcQueuedEvents_Fill_Panel;
        private UltraStatusBar ustsQueuedEvents;
        private UltraTabPageControl utpcTrackedEvents;
        private Panel utpcTrackedEvents_Fill_Panel;
        private UltraGrid ugdTrackedEvents;
        private UltraStatusBar ustsTrackedEvents;
        private ultraGridToolbar ugdtTrackedEvents;
        private UltraToolbarsManager utbmQueuedEvents;
        private UltraToolbarsManager utbmTrackedEvents;
        private UltraTabPageControl utpcHistorical;
        private UltraToolbarsManager utbmPastEvents;
        private ultraGridToolbar ugdtPastEvents;
        private Panel utpcHistorical_Fill_Panel;
        private UltraGrid ugdPastEvents;
        private UltraStatusBar ustsPastEvents;
        private UltraTabPageControl utpcPlannedEvents;
        private ultraGridToolbar ugdtPlannedEvents;
        private Panel utpcPlannedEvents_Fill_Panel;
        private UltraGrid ugdPlannedEvents;
        private UltraToolbarsManager utbmPlannedEvents;
        private UltraStatusBar ustsPlannedEvents;
        private SplitContainer splSnapShotRightColTop;
        private UltraExpandableGroupBox uegbCMET;
        private UltraExpandableGroupBoxPanel uegbpCMET;
        private UltraGrid ugdCMET;
        private ultraGridToolbar ugdtCMET;
        private UltraButton ubtnCMET;
        private ToolTip ttpQueuedEvents;
        private ToolTip ttpTrackedEvents;
        private ToolTip ttpPlannedEvents;
        private ToolTip ttpPastEvents;
        private ComboBox cboPastEventsCategory;
        private ToolTip ttpSnapshotCMET;
        private TabFormattedTextBox tftbTrackedEvents;
        private TabFormattedTextBox tftbQueuedEvents;
        private TabFormattedTextBox tftbPlannedEvents;
        private TabFormattedTextBox tftbPastEvents;
        private UltraButton ubtnEditReproductiveFactors;
        private UltraButton ubtnAddNote;
        /// <summary>
        /// These Appearance fields are written with their full namespace. The System.Windows.Forms
        /// and Infragistics.Win imports both bring a type named Appearance into scope, so the short
        /// name would be ambiguous and would not compile.
        /// </summary>
        private Infragistics.Win.Appearance m_appLink;
        private Infragistics.Win.Appearance m_appComplete;
        private Infragistics.Win.Appearance m_appTickler;
        private UltraExpandableGroupBox uegbQueuedHelp;
        private UltraExpandableGroupBoxPanel uegbpQueuedHelp;
        private Label lblQueuedHelpText;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private UltraExpandableGroupBox uegbTrackedHelp;
        private UltraExpandableGroupBoxPanel uegbpTrackedHelp;
        private Label lblTrackedHelp;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private UltraExpandableGroupBox uegbPlannedHelp;
        private UltraExpandableGroupBoxPanel uegbpPlannedHelp;
        private Label lblPlannedHelp;
        private UltraExpandableGroupBox uegbPastHelp;
        private UltraExpandableGroupBoxPanel uegbpPastHelp;
        private Label lblPastHelp;
        /// <summary>
        /// Unlike the other expandable-group panels, this panel and the label after it have generic
        /// numbered names. Their names do not tell which group box or tab they belong to.
        /// </summary>
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Label label1;
        private UltraToolbarsDockArea _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private ultraGridToolbar ugdtPatAllergies;
        private UltraButton ubtnEditDemo2;
        private Label lblEmailData;
        private Label lblEmail;
        private UltraButton ubtnViewImmProfile;
        private TabFormattedTextBox tftbProblemList;
        private TabFormattedTextBox tftbPCC;
        private UltraTabPageControl utpcBehHealth;
        /// <summary>
        /// This fill panel is an Infragistics UltraPanel, while the other tab fill panels are
        /// standard Panel controls. Controls are added to an UltraPanel through its ClientArea
        /// rather than directly.
        /// </summary>
        private UltraPanel utpcBehHealth_Fill_Panel;
        private UltraToolbarsDockArea _utpcBehHealth_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager utbmBehHealth;
        private UltraToolbarsDockArea _utpcBehHealth_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcBehHealth_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcBehHealth_Toolbars_Dock_Area_Bottom;
        private ultraGridToolbar ugdtBehHealth;
        private UltraGrid ugdBehHealth;
        private UltraStatusBar ustsBehHealth;
        private UltraExpandableGroupBox uegbPCCHelp;
        private UltraExpandableGroupBoxPanel uegbpPCCHelp;
        private Label lblPCCHelpText;
        private UltraToolbarsDockArea _utpcPCC_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _utpcPCC_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _utpcPCC_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _utpcPCC_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private HelpProvider hlpCMET;
        private HelpProvider hlpNationalMeasures;
        private HelpProvider hlpHIVAIDS;
        private UltraTabPageControl utpcConsults;
        private ComboBox cboConsultsTimeframe;
        private ultraGridToolbar ugdtConsults;
        private UltraGrid ugdConsults;
        /// <summary>
        /// These four dock areas have only numbered names, so which toolbars manager docks into
        /// them can be learned only from where they are assigned, not from the name.
        /// </summary>
        private UltraToolbarsDockArea ultraToolbarsDockArea3;
        private UltraToolbarsManager utbmConsults;
        private UltraToolbarsDockArea ultraToolbarsDockArea4;
        private UltraToolbarsDockArea ultraToolbarsDockArea2;
        private UltraStatusBar ustsConsults;
        private UltraToolbarsDockArea ultraToolbarsDockArea1;
        private UltraDataSource ultraDataSource1;
        private UltraDataSource ultraDataSource2;
        private ToolTip ttpSnapShot;
        private UltraTabPageControl utpcOrders;
        /// <summary>
        /// Another group of four numbered dock areas, declared around the orders toolbars manager,
        /// with the same naming caveat as the earlier numbered group.
        /// </summary>
        private UltraToolbarsDockArea ultraToolbarsDockArea7;
        private UltraToolbarsManager utbmOrders;
        private UltraToolbarsDockArea ultraToolbarsDockArea8;
        private UltraToolbarsDockArea ultraToolbarsDockArea6;
        private UltraToolbarsDockArea ultraToolbarsDockArea5;
        private ultraGridToolbar ugdtOrders;
        private ComboBox cboOrdersTimeframe;
        private UltraStatusBar ustsOrders;
        private UltraGrid ugdOrders;
        /// <summary>
        /// An Infragistics ValueList holds value and display-text pairs. Grid cells and editors can
        /// use it as a drop-down list, so a cell can store a value while showing the paired text.
        /// </summary>
        private ValueList m_vlEvents;
        private UltraLabel lblGPRAHeader;
        /// <summary>
        /// The last combo box declared. Like the other ComboBox fields, its item list and selection
        /// start empty until code fills them.
        /// </summary>
        private ComboBox cboFlagView;
    }
}
