/*
 * Builds the Layouts tab of the panel definition editor, where each view gets a caption, an Edit
 * button and a label naming the layout template in use. The host constructor creates the controls,
 * builds a name/mnemonic lookup for the Definition Details and Suicide rows, then fills the labels
 * either from the user's default templates on the server (new panel) or from the layouts saved on
 * the panel. A second server table then decides which care management rows are shown. Edit buttons
 * open a DViewLayout dialog for their view type. OK with complete orders updates the label and the
 * host's dirty flags, and cancel restores the flags captured beforehand. All shared state lives on
 * _host and _host.Panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using GalvoZa.iCare.Views;
using GalvoZa.iCare.Layout;
using iCareCore.Logging;

namespace GalvoZa.iCare.PanelDef
{
  /// <summary>
  /// _host, _tableCache and SetBackgroundForDesignOrRun are used below but not declared in this
  /// class, so they come through PanelDefTabBase.
  /// </summary>
  public class TabLayouts : PanelDefTabBase
  {
    #region Fields

    /// <summary>
    /// label1 and label2 are the "Layout in Use" and "Panel View Tab" column headers over the care
    /// management column.
    /// </summary>
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// Caption for the Health Factors row in the Definition Details column, paired with
    /// lblDDHealthFactorsLayout.
    /// </summary>
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lblAsthma;
    private System.Windows.Forms.Label lblAsthmaLayout;
    /// <summary>
    /// Heading of the care management column. InitLayoutsTab never hides it, so it stays visible
    /// even when the server lists no care management rows.
    /// </summary>
    private System.Windows.Forms.Label lblCareMgmtGrp;
    private System.Windows.Forms.Label lblCMET;
    private System.Windows.Forms.Label lblCMETEventsLayout;
    private System.Windows.Forms.Label lblCMETFollowupLayout;
    private System.Windows.Forms.Label lblCMETTrackedLayout;
    private System.Windows.Forms.Label lblConsults;
    private System.Windows.Forms.Label lblConsultsLayout;
    private System.Windows.Forms.Label lblCOPD;
    private System.Windows.Forms.Label lblCOPDLayout;
    private System.Windows.Forms.Label lblCOVID;
    private System.Windows.Forms.Label lblCOVIDLayout;
    private System.Windows.Forms.Label lblDDAllergies;
    private System.Windows.Forms.Label lblDDAllergiesLayout;
    private System.Windows.Forms.Label lblDDCPT;
    private System.Windows.Forms.Label lblDDCPTLayout;
    private System.Windows.Forms.Label lblDDER;
    private System.Windows.Forms.Label lblDDERLayout;
    private System.Windows.Forms.Label lblDDExams;
    private System.Windows.Forms.Label lblDDExamsLayout;
    /// <summary>
    /// The Health Factors row has no lblDDHealthFactors caption field; label5 fills that role.
    /// </summary>
    private System.Windows.Forms.Label lblDDHealthFactorsLayout;
    private System.Windows.Forms.Label lblDDHighRisk;
    private System.Windows.Forms.Label lblDDHighRiskLayout;
    private System.Windows.Forms.Label lblDDImmunizations;
    private System.Windows.Forms.Label lblDDImmunizationsLayout;
    private System.Windows.Forms.Label lblDDInpatient;
    private System.Windows.Forms.Label lblDDInpatientLayout;
    private System.Windows.Forms.Label lblDDLabs;
    private System.Windows.Forms.Label lblDDLabsLayout;
    private System.Windows.Forms.Label lblDDMeasurements;
    private System.Windows.Forms.Label lblDDMeasurementsLayout;
    private System.Windows.Forms.Label lblDDMedications;
    private System.Windows.Forms.Label lblDDMedsLayout;
    private System.Windows.Forms.Label lblDDPatientEdLayout;
    private System.Windows.Forms.Label lblDDPOV;
    private System.Windows.Forms.Label lblDDPOVLayout;
    private System.Windows.Forms.Label lblDDProblems;
    private System.Windows.Forms.Label lblDDProblemsLayout;
    private System.Windows.Forms.Label lblDDReminders;
    private System.Windows.Forms.Label lblDDRemindersLayout;
    /// <summary>
    /// Heading of the Definition Details column, whose rows are all resolved through
    /// _layoutLabelLookup.
    /// </summary>
    private System.Windows.Forms.Label lblDefinitionDetailsGrp;
    private System.Windows.Forms.Label lblDiabetes;
    private System.Windows.Forms.Label lblDiabetesLayout;
    private System.Windows.Forms.Label lblDMAudit;
    private System.Windows.Forms.Label lblDMAuditLayout;
    private System.Windows.Forms.Label lblHepC;
    private System.Windows.Forms.Label lblHepCLayout;
    private System.Windows.Forms.Label lblHIVAIDS;
    private System.Windows.Forms.Label lblHIVAIDSLayout;
    private System.Windows.Forms.Label lblHIVQoC;
    private System.Windows.Forms.Label lblHIVQoCLayout;
    private System.Windows.Forms.Label lblImmunizations;
    private System.Windows.Forms.Label lblImmunizationsLayout;
    /// <summary>
    /// Header over the layout-name labels of the leftmost column; lblTab is the matching view-name
    /// header.
    /// </summary>
    private System.Windows.Forms.Label lblLayoutSaved;
    private System.Windows.Forms.Label lblMensHealth;
    private System.Windows.Forms.Label lblMensHealthLayout;
    private System.Windows.Forms.Label lblNatlMeasures;
    private System.Windows.Forms.Label lblNatlMeasuresLayout;
    /// <summary>
    /// Caption for the Definition Details patient education row, whose layout label is
    /// lblDDPatientEdLayout.
    /// </summary>
    private System.Windows.Forms.Label lblPatientEd;
    private System.Windows.Forms.Label lblPatientList;
    private System.Windows.Forms.Label lblPatientListLayout;
    private System.Windows.Forms.Label lblPediatric;
    private System.Windows.Forms.Label lblPediatricLayout;
    private System.Windows.Forms.Label lblPlannedEvents;
    private System.Windows.Forms.Label lblPrenatal;
    private System.Windows.Forms.Label lblPrenatalLayout;
    private System.Windows.Forms.Label lblQueuedEvents;
    private System.Windows.Forms.Label lblReferrals;
    private System.Windows.Forms.Label lblReferralsLayout;
    private System.Windows.Forms.Label lblReminders;
    private System.Windows.Forms.Label lblRemindersLayout;
    /// <summary>
    /// Header over the leftmost column of view names (Patient List, Reminders, Natl Measures and
    /// the rest).
    /// </summary>
    private System.Windows.Forms.Label lblTab;
    private System.Windows.Forms.Label lblTrackedEvents;
    private System.Windows.Forms.Label lblVision;
    private System.Windows.Forms.Label lblVisionLayout;
    private System.Windows.Forms.Label lblOrdersLayout;
    private System.Windows.Forms.Label lblOrders;
    private UltraButton ubtnOrdersLayout;
    private UltraButton ubtnEditDDOrdersLayout;
    private System.Windows.Forms.Label lblDDOrdersLayout;
    private System.Windows.Forms.Label lblDDOrders;
    /// <summary>
    /// label6 and label8 are the "Layout in Use" and "Panel View Tab" headers over the Definition
    /// Details column.
    /// </summary>
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label8;
    private UltraButton ubtnEditDDNotesLayout;
    private System.Windows.Forms.Label lblDDNotesLayout;
    private System.Windows.Forms.Label lblDDNotes;
    private UltraButton ubtnAsthmaLayout;
    private UltraButton ubtnConsultsLayout;
    private UltraButton ubtnEditCOPDLayout;
    private UltraButton ubtnEditCOVIDLayout;
    private UltraButton ubtnEditDDAllergiesLayout;
    private UltraButton ubtnEditDDCPTLayout;
    private UltraButton ubtnEditDDERLayout;
    private UltraButton ubtnEditDDExamsLayout;
    private UltraButton ubtnEditDDHealthFactorsLayout;
    private UltraButton ubtnEditDDHighRiskLayout;
    private UltraButton ubtnEditDDImmunizationsLayout;
    private UltraButton ubtnEditDDInpatientLayout;
    private UltraButton ubtnEditDDLabsLayout;
    private UltraButton ubtnEditDDMeasurementsLayout;
    private UltraButton ubtnEditDDMedsLayout;
    private UltraButton ubtnEditDDPatientEdLayout;
    private UltraButton ubtnEditDDPOVLayout;
    private UltraButton ubtnEditDDProblemsLayout;
    private UltraButton ubtnEditDDRemindersLayout;
    private UltraButton ubtnEditDiabetesLayout;
    private UltraButton ubtnEditDMAuditLayout;
    private UltraButton ubtnEditHepCLayout;
    private UltraButton ubtnEditImmunizationsLayout;
    private UltraButton ubtnEditMensHealthLayout;
    private UltraButton ubtnEditPediatricLayout;
    private UltraButton ubtnEditPrenatalLayout;
    private UltraButton ubtnEditVisionLayout;
    private UltraButton ubtnHIVAIDSLayout;
    private UltraButton ubtnHIVQoCLayout;
    private UltraButton ubtnNatlPerfLayout;
    private UltraButton ubtnPatListLayout;
    private UltraButton ubtnPlannedEventsLayout;
    private UltraButton ubtnQueuedEventsLayout;
    private UltraButton ubtnReferralsLayout;
    private UltraButton ubtnRemindersLayout;
    private UltraButton ubtnTrackedEventsLayout;
    /// <summary>
    /// InitializeComponent does not create this container. Dispose only disposes it when it is
    /// non-null.
    /// </summary>
    private IContainer components;
    private UltraButton ubtnChildhoodImmunLayout;
    private Label lblChildhoodImmunLayout;
    private Label lblChildhoodImmun;
    private UltraButton ubtnEditPainManagementLayout;
    private Label lblPainManagementLayout;
    private Label lblPainManagement;
    private Label lblSTISTD;
    private Label lblSTISTDLayout;
    private UltraButton ubtnEditSTISTDLayout;
    private UltraButton ubtnEditDDVisitsLayout;
    private Label lblDDVisitsLayout;
    private Label lblDDVisits;
    private UltraButton ubtnEditDDSchedApptsLayout;
    private Label lblDDSchedApptsLayout;
    private Label lblDDSchedAppts;
    private UltraButton ubtnEditDDWaitlistsLayout;
    private Label lblDDWaitlistsLayout;
    /// <summary>
    /// Caption for the waitlist row. Its layout label and button use the plural "Waitlists" in
    /// their names.
    /// </summary>
    private Label lblDDWaitlist;
    private UltraButton ubtnEditDDReferralsLayout;
    private Label lblDDReferralsLayout;
    private Label lblDDReferrals;
    private UltraButton ubtnEditDDConsultsLayout;
    private Label lblDDConsultsLayout;
    private Label lblDDConsults;
    private UltraButton ubtnEditSuicideLayout;
    private Label lblSuicideLayout;
    /// <summary>
    /// Caption for the suicide row. That row is in the lookup like the Definition Details rows, but
    /// it sits in the care management column and is hidden unless the server lists it.
    /// </summary>
    private Label lblSuicide;

    /// <summary>
    /// Keyed by both the long layout-type name and the short mnemonic, so one label can be found
    /// from a panel's stored layout type or from a button Tag. Dictionary.Add throws on a repeated
    /// key, so every name and mnemonic must be unique across all entries.
    /// </summary>
    private Dictionary<string, Control> _layoutLabelLookup = new Dictionary<string, Control>();

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Designer-only constructor. At run time the host overload must be used so that _host is set.
    /// </summary>
    public TabLayouts()
    {
      // Only the Windows Forms designer may use this constructor. At run time a host is required,
      // because the tab reads and writes _host state.
      if (!ProgramContext.IsInDesignMode)
      {
        // Throwing here stops a host-less tab from being built at run time, where the dirty-flag
        // handlers would have no host to write to.
        throw new InvalidOperationException("Parameterless constructor is only intended for use by the designer");
      }
      // Only the controls are built here. No lookup is filled and no server data is read.
      InitializeComponent();

      // Without _initializeGroupLookup, the Definition Details and Suicide Edit buttons have no
      // Click handler in the designer, and their labels keep their placeholder text.
      SetBackgroundForDesignOrRun(this);
    }

    /// <summary>
    /// Run-time constructor. The host supplies NewPanel, Panel and the dirty flags that every
    /// handler reads and writes.
    /// </summary>
    public TabLayouts(IPanelDefHost host)
      : base(host)
    {
      // The controls must exist before the lookup captures them, and the lookup must be filled
      // before InitLayoutsTab reads it. Keep this order.
      InitializeComponent();
      SetBackgroundForDesignOrRun(this);
      // Attaches the shared click handler and replaces the button Tags. Calling it before
      // InitializeComponent would fail, because the button fields would still be null.
      _initializeGroupLookup();
      // Reads from the server and the panel as soon as the tab is built, so opening the tab costs
      // two server requests for a new panel and one for an existing panel.
      InitLayoutsTab();
    }

    /// <summary>
    /// Builds the name/mnemonic-to-label map for the Definition Details rows and the Suicide row.
    /// Each of their Edit buttons is routed to the shared ubtnEditLayoutOption_Click handler.
    /// </summary>
    private void _initializeGroupLookup()
    {
      // Twenty-three rows, giving forty-six keys. For example, both "DDLabs" and "LA" map to
      // lblDDLabsLayout, and ubtnEditDDLabsLayout ends with Tag "LA". The Definition Details
      // referrals row uses mnemonic "RFD" here. Its designer Tag "RF" is replaced, so a server row
      // of type "RF" still reaches the top-level Referrals label through the switch.
      foreach (var layouttype in new List<GroupLookup>()
      {
        new GroupLookup("CareMgmtSuicide", "SU", ubtnEditSuicideLayout, lblSuicideLayout),
        new GroupLookup("DDAllergies", "AL", ubtnEditDDAllergiesLayout, lblDDAllergiesLayout),
        new GroupLookup("DDConsults", "CD", ubtnEditDDConsultsLayout, lblDDConsultsLayout),
        new GroupLookup("DDCPT", "CP", ubtnEditDDCPTLayout, lblDDCPTLayout),
        new GroupLookup("DDER", "ER", ubtnEditDDERLayout, lblDDERLayout),
        new GroupLookup("DDExams", "EX", ubtnEditDDExamsLayout, lblDDExamsLayout),
        new GroupLookup("DDHealthFactors", "HF", ubtnEditDDHealthFactorsLayout, lblDDHealthFactorsLayout),
        new GroupLookup("DDHighRisk", "HR", ubtnEditDDHighRiskLayout, lblDDHighRiskLayout),
        new GroupLookup("DDImmunizations", "VC", ubtnEditDDImmunizationsLayout, lblDDImmunizationsLayout),
        new GroupLookup("DDInpatient", "IN", ubtnEditDDInpatientLayout, lblDDInpatientLayout),
        new GroupLookup("DDLabs", "LA", ubtnEditDDLabsLayout, lblDDLabsLayout),
        new GroupLookup("DDMeasurements", "MS", ubtnEditDDMeasurementsLayout, lblDDMeasurementsLayout),
        new GroupLookup("DDMedications", "ME", ubtnEditDDMedsLayout, lblDDMedsLayout),
        new GroupLookup("DDNotes", "NT", ubtnEditDDNotesLayout, lblDDNotesLayout),
        new GroupLookup("DDOrders", "ORD", ubtnEditDDOrdersLayout, lblDDOrdersLayout),
        new GroupLookup("DDPatientEducation", "ED", ubtnEditDDPatientEdLayout, lblDDPatientEdLayout),
        new GroupLookup("DDPOV", "DX", ubtnEditDDPOVLayout, lblDDPOVLayout),
        new GroupLookup("DDProblems", "PR", ubtnEditDDProblemsLayout, lblDDProblemsLayout),
        new GroupLookup("DDReferrals", "RFD", ubtnEditDDReferralsLayout, lblDDReferralsLayout),
        new GroupLookup("DDReminders", "RE", ubtnEditDDRemindersLayout, lblDDRemindersLayout),
        new GroupLookup("DDSchedAppts", "AP", ubtnEditDDSchedApptsLayout, lblDDSchedApptsLayout),
        new GroupLookup("DDVisits", "VS", ubtnEditDDVisitsLayout, lblDDVisitsLayout),
        new GroupLookup("DDWaitList", "WL", ubtnEditDDWaitlistsLayout, lblDDWaitlistsLayout),
      })
      {
        // The Name key is matched against LayoutType.ToString() for existing panels.
        _layoutLabelLookup.Add(layouttype.Name, layouttype.Label);
        // The Mnemonic key is matched against the server's TYPE column for new panels and against
        // the button Tag in ubtnEditLayoutOption_Click.
        _layoutLabelLookup.Add(layouttype.Mnemonic, layouttype.Label);
        // This overwrites any Tag set in InitializeComponent. The shared click handler resolves
        // both the view type and the label from this Tag, so the mnemonic here is the value that
        // counts.
        layouttype.Button.Tag = layouttype.Mnemonic;
        // Added once per button. Calling this method again would attach the handler twice and open
        // the dialog twice per click.
        layouttype.Button.Click += new EventHandler(ubtnEditLayoutOption_Click);
      }
    }

    /// <summary>
    /// Fills every layout label, then sets which care management rows are visible. Labels that
    /// match no row or saved layout keep the "{Layout Name}" text set in InitializeComponent.
    /// </summary>
    private void InitLayoutsTab()
    {
      // Not used in the new-panel branch. It is assigned the care management request text near the
      // end of the method.
      string filePath = string.Empty;

      // A new panel has no saved layouts, so the user's default templates are fetched from the
      // server instead.
      if (_host.NewPanel)
      {
        // The request is the command text, then "^", then the current user's Duz. That ties the
        // returned templates to the signed-in user.
        var sArgs = "BQI GET LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
        // The second argument names the returned table. The cache handling below uses the same
        // name "tmp_UserLayouts".
        var data = iCareDocumentManager.Current.RPMSDataTable(sArgs, "tmp_UserLayouts");
        // Only rows flagged DEFAULT = 'Y' are kept. ToTable then copies them into a standalone
        // table, so later row indexing sees only those rows.
        data.DefaultView.RowFilter = "DEFAULT = 'Y'";
        data = data.DefaultView.ToTable();
        // The cache entry is replaced rather than added twice, so reopening the dialog does not
        // leave two tables with the same name.
        if (_tableCache.Contains("tmp_UserLayouts"))
        {
          // Removing by name first means the Add below cannot leave two entries named
          // "tmp_UserLayouts".
          _tableCache.Remove("tmp_UserLayouts");
        }
        // The filtered copy is what goes into the cache, so the cached table holds only DEFAULT =
        // 'Y' rows.
        _tableCache.Add(data);

        // These are declared outside the loop and overwritten on every row, so nothing carries
        // over from one row to the next.
        string rowType = string.Empty;
        string rowTmpltName = string.Empty;

        // Rows are applied in table order. If two default rows share a TYPE, the later row's
        // template name is the one left on the label.
        for (var i = 0; i < data.Rows.Count; i++)
        {
          var dataRow = data.Rows[i];

          // TYPE is the short mnemonic, such as "D" for the patient list or "LA" for Definition
          // Details labs.
          rowType = iCareUtilities.RowToValStr(dataRow, "TYPE");
          // The template name is shown as returned. Unlike the existing-panel branch, an empty
          // name is not replaced by "Customized" here.
          rowTmpltName = iCareUtilities.RowToValStr(dataRow, "TEMPLATE_NAME");

          // Rows whose TYPE is a mnemonic in the lookup are handled here and skip the switch. The
          // switch only takes effect for types not in the lookup.
          if (_layoutLabelLookup.TryGetValue(rowType, out var label))
          {
            // For example, a row with TYPE "ME" sets lblDDMedsLayout through the lookup without
            // reaching the switch.
            label.Text = rowTmpltName;
            // Skips the switch for this row only. The loop goes on with the next row.
            continue;
          }

          // A TYPE with no matching case changes no label, and no error is raised.
          switch (rowType)
          {
            // "D" is the patient list, which is the main grid and the only row edited by
            // ubtnPatListLayout_Click.
            case "D":
              lblPatientListLayout.Text = rowTmpltName;
              break;

            case "R":
              lblRemindersLayout.Text = rowTmpltName;
              break;

            // "G" feeds the national measures label, whose edit handler keeps its own GPRA dirty
            // flag.
            case "G":
              lblNatlMeasuresLayout.Text = rowTmpltName;
              break;

            case "A":
              lblAsthmaLayout.Text = rowTmpltName;
              break;
            // Short types in this group target the care management column. Whether the row is
            // visible is decided later by the server's CARE table, not by this assignment.
            case "CH":
              lblChildhoodImmunLayout.Text = rowTmpltName;
              break;
            case "HC":
              lblHepCLayout.Text = rowTmpltName;
              break;

            case "MH":
              lblMensHealthLayout.Text = rowTmpltName;
              break;
            case "PM":
              lblPainManagementLayout.Text = rowTmpltName;
              break;
            case "P":
              lblPediatricLayout.Text = rowTmpltName;
              break;
            case "ST":
              lblSTISTDLayout.Text = rowTmpltName;
              break;
            case "V":
              lblVisionLayout.Text = rowTmpltName;
              break;
            case "PG":
              lblPrenatalLayout.Text = rowTmpltName;
              break;

            // "H" targets the HIV/AIDS label, whose dialog uses ViewLayoutType.HMSRegister.
            case "H":
              lblHIVAIDSLayout.Text = rowTmpltName;
              break;
            case "QC":
              lblHIVQoCLayout.Text = rowTmpltName;
              break;
            case "CO":
              lblCOPDLayout.Text = rowTmpltName;
              break;
            case "CV":
              lblCOVIDLayout.Text = rowTmpltName;
              break;
            case "B":
              lblDiabetesLayout.Text = rowTmpltName;
              break;
            case "DM":
              lblDMAuditLayout.Text = rowTmpltName;
              break;
            case "I":
              lblImmunizationsLayout.Text = rowTmpltName;
              break;
            // The three CMET types map as "Q" to the Events label, "T" to Tracked Events and "N"
            // to Follow-up Events.
            case "Q":
              lblCMETEventsLayout.Text = rowTmpltName;
              break;
            case "T":
              lblCMETTrackedLayout.Text = rowTmpltName;
              break;
            case "N":
              lblCMETFollowupLayout.Text = rowTmpltName;
              break;
            // From here on, most cases use mnemonics that are also lookup keys. For those, a row
            // sets its label through the TryGetValue branch above.
            case "AL":
              lblDDAllergiesLayout.Text = rowTmpltName;
              break;
            case "AP":
              lblDDSchedApptsLayout.Text = rowTmpltName;
              break;

            case "CP":
              lblDDCPTLayout.Text = rowTmpltName;
              break;
            case "DX":
              lblDDPOVLayout.Text = rowTmpltName;
              break;

            case "ER":
              lblDDERLayout.Text = rowTmpltName;
              break;

            case "HR":
              lblDDHighRiskLayout.Text = rowTmpltName;
              break;
            case "HF":
              lblDDHealthFactorsLayout.Text = rowTmpltName;
              break;
            case "IN":
              lblDDInpatientLayout.Text = rowTmpltName;
              break;
            case "VC":
              lblDDImmunizationsLayout.Text = rowTmpltName;
              break;
            case "LA":
              lblDDLabsLayout.Text = rowTmpltName;
              break;
            case "ME":
              lblDDMedsLayout.Text = rowTmpltName;
              break;
            case "MS":
              lblDDMeasurementsLayout.Text = rowTmpltName;
              break;
            case "PR":
              lblDDProblemsLayout.Text = rowTmpltName;
              break;
            case "ED":
              lblDDPatientEdLayout.Text = rowTmpltName;
              break;
            case "RE":
              lblDDRemindersLayout.Text = rowTmpltName;
              break;
            // "RF" and "CN" set the top-level Referrals and Consults labels. The Definition
            // Details referrals and consults rows are keyed "RFD" and "CD" in the lookup.
            case "RF":
              lblReferralsLayout.Text = rowTmpltName;
              break;
            case "CN":
              lblConsultsLayout.Text = rowTmpltName;
              break;
            // "ORP" is the top-level Orders row. "ORD" below is the Definition Details Orders row.
            case "ORP":
              lblOrdersLayout.Text = rowTmpltName;
              break;
            case "ORD":
              lblDDOrdersLayout.Text = rowTmpltName;
              break;
            case "EX":
              lblDDExamsLayout.Text = rowTmpltName;
              break;
            case "NT":
              lblDDNotesLayout.Text = rowTmpltName;
              break;
            case "VS":
              lblDDVisitsLayout.Text = rowTmpltName;
              break;
            case "WL":
              lblDDWaitlistsLayout.Text = rowTmpltName;
              break;
            case "CD":
              lblDDConsultsLayout.Text = rowTmpltName;
              break;
          }

        }
      }
      else
      {
        // An existing panel shows the templates saved on it. An empty template name is shown as
        // "Customized".
        for (int index = 0; index < _host.Panel.Layouts.Count; index++)
        {
          // Get the name in the "text" in the panel object
          string name = _host.Panel.Layouts[index].TemplateName.ToString();
          // The name is computed for every layout, including those that then go through the lookup
          // branch.
          if (name.Length == 0)
          {
            name = "Customized";
          }
          // LayoutType is turned into its long name string, such as "DDLabs" or "PatientList", for
          // both the lookup and the switch.
          var type = _host.Panel.Layouts[index].LayoutType.ToString();

          // LayoutType.ToString() yields the long name, which matches the Name keys of the lookup
          // rather than the mnemonics.
          if (_layoutLabelLookup.TryGetValue(type, out var label))
          {
            // The lookup branch reads TemplateName again and applies the same
            // empty-to-"Customized" rule. The result equals the name computed above.
            var template = _host.Panel.Layouts[index].TemplateName.ToString();
            label.Text = string.IsNullOrEmpty(template) ? "Customized" : template;
            // Layouts found in the lookup skip the switch, so a label is written at most once per
            // saved layout.
            continue;
          }

          // The cases here use the long type names. Panel layouts are applied in list order, so a
          // later layout of the same type overwrites an earlier one.
          switch (_host.Panel.Layouts[index].LayoutType.ToString())
          {
            // The patient list label shows the template saved for the main grid, or "Customized"
            // when none was named.
            case "PatientList":
              lblPatientListLayout.Text = name;
              break;

            case "Reminders":
              lblRemindersLayout.Text = name;
              break;

            // "GPRA" is the long name behind the national measures row.
            case "GPRA":
              lblNatlMeasuresLayout.Text = name;
              break;

            case "Asthma":
              lblAsthmaLayout.Text = name;
              break;
            case "ChildhoodImm":
              lblChildhoodImmunLayout.Text = name;
              break;
            case "PainManagement":
              lblPainManagementLayout.Text = name;
              break;
            case "STISTD":
              lblSTISTDLayout.Text = name;
              break;
            case "Prenatal":
              lblPrenatalLayout.Text = name;
              break;

            // "HMSRegister" is the long name behind the HIV/AIDS row.
            case "HMSRegister":
              lblHIVAIDSLayout.Text = name;
              break;
            case "HIVQoC":
              lblHIVQoCLayout.Text = name;
              break;
            case "COPD":
              lblCOPDLayout.Text = name;
              break;
            case "COVID":
              lblCOVIDLayout.Text = name;
              break;
            case "Diabetes":
              lblDiabetesLayout.Text = name;
              break;
            case "DMAudit":
              lblDMAuditLayout.Text = name;
              break;
            case "Immunizations":
              lblImmunizationsLayout.Text = name;
              break;
            // The CMET long names map as CMETQueuedEvents to the Events label, CMETTrackedEvents
            // to Tracked Events and CMETPlannedEvents to Follow-up Events.
            case "CMETQueuedEvents":
              lblCMETEventsLayout.Text = name;
              break;
            case "CMETTrackedEvents":
              lblCMETTrackedLayout.Text = name;
              break;
            case "CMETPlannedEvents":
              lblCMETFollowupLayout.Text = name;
              break;
            case "DDAllergies":
              lblDDAllergiesLayout.Text = name;
              break;
            case "DDSchedAppts":
              lblDDSchedApptsLayout.Text = name;
              break;
            case "DDConsults":
              lblDDConsultsLayout.Text = name;
              break;
            case "DDCPT":
              lblDDCPTLayout.Text = name;
              break;
            case "DDPOV":
              lblDDPOVLayout.Text = name;
              break;
            case "DDER":
              lblDDERLayout.Text = name;
              break;
            case "DDExams":
              lblDDExamsLayout.Text = name;
              break;
            case "DDInpatient":
              lblDDInpatientLayout.Text = name;
              break;
            case "DDImmunizations":
              lblDDImmunizationsLayout.Text = name;
              break;
            case "DDHighRisk":
              lblDDHighRiskLayout.Text = name;
              break;
            case "DDHealthFactors":
              lblDDHealthFactorsLayout.Text = name;
              break;
            case "DDLabs":
              lblDDLabsLayout.Text = name;
              break;
            case "DDMedications":
              lblDDMedsLayout.Text = name;
              break;
            case "DDMeasurements":
              lblDDMeasurementsLayout.Text = name;
              break;
            case "DDProblems":
              lblDDProblemsLayout.Text = name;
              break;
            case "DDPatientEducation":
              lblDDPatientEdLayout.Text = name;
              break;
            case "DDReminders":
              lblDDRemindersLayout.Text = name;
              break;
            case "DDOrders":
              lblDDOrdersLayout.Text = name;
              break;
            case "DDNotes":
              lblDDNotesLayout.Text = name;
              break;
            case "DDVisits":
              lblDDVisitsLayout.Text = name;
              break;
            case "DDWaitList":
              lblDDWaitlistsLayout.Text = name;
              break;
            // "Referrals", "Consults" and "Orders" are the top-level rows in the leftmost column.
            case "Referrals":
              lblReferralsLayout.Text = name;
              break;
            case "Consults":
              lblConsultsLayout.Text = name;
              break;
            case "Orders":
              lblOrdersLayout.Text = name;
              break;
            case "HepC":
              lblHepCLayout.Text = name;
              break;
            case "MensHealth":
              lblMensHealthLayout.Text = name;
              break;
            case "Pediatric":
              lblPediatricLayout.Text = name;
              break;
            case "Vision":
              lblVisionLayout.Text = name;
              break;
            // "SuicideManagement" is not a lookup key (the lookup uses "CareMgmtSuicide"), so a
            // layout with this type is labelled here.
            case "SuicideManagement":
              lblSuicideLayout.Text = name;
              break;
          }
        }
      }
      //Hide Care Mgmt Groups
      lblAsthma.Visible = false;
      // Every care management row listed in this block starts hidden, whichever branch ran above.
      // The CARE table loop then shows only the rows the server names. The COVID and Hep C rows
      // are not in this block, so they keep their designer visibility.
      lblAsthmaLayout.Visible = false;
      ubtnAsthmaLayout.Visible = false;

      // Childhood immunization and pain management rows are hidden like the others and are reshown
      // only for "Childhood Immun" and "Pain Management".
      lblChildhoodImmun.Visible = false;
      lblChildhoodImmunLayout.Visible = false;
      ubtnChildhoodImmunLayout.Visible = false;

      lblPainManagement.Visible = false;
      lblPainManagementLayout.Visible = false;
      ubtnEditPainManagementLayout.Visible = false;

      lblSTISTD.Visible = false;
      lblSTISTDLayout.Visible = false;
      ubtnEditSTISTDLayout.Visible = false;

      lblCOPD.Visible = false;
      lblCOPDLayout.Visible = false;
      ubtnEditCOPDLayout.Visible = false;

      lblDiabetes.Visible = false;
      lblDiabetesLayout.Visible = false;
      ubtnEditDiabetesLayout.Visible = false;

      lblDMAudit.Visible = false;
      lblDMAuditLayout.Visible = false;
      ubtnEditDMAuditLayout.Visible = false;

      // The HIV/AIDS row is shown again only for the server text "HIV/AIDS", and HIV QoC only for
      // "HIV QoC".
      lblHIVAIDS.Visible = false;
      lblHIVAIDSLayout.Visible = false;
      ubtnHIVAIDSLayout.Visible = false;

      lblHIVQoC.Visible = false;
      lblHIVQoCLayout.Visible = false;
      ubtnHIVQoCLayout.Visible = false;

      lblMensHealth.Visible = false;
      lblMensHealthLayout.Visible = false;
      ubtnEditMensHealthLayout.Visible = false;

      lblPediatric.Visible = false;
      lblPediatricLayout.Visible = false;
      ubtnEditPediatricLayout.Visible = false;

      lblVision.Visible = false;
      lblVisionLayout.Visible = false;
      ubtnEditVisionLayout.Visible = false;

      lblImmunizations.Visible = false;
      lblImmunizationsLayout.Visible = false;
      ubtnEditImmunizationsLayout.Visible = false;

      lblPrenatal.Visible = false;
      lblPrenatalLayout.Visible = false;
      ubtnEditPrenatalLayout.Visible = false;

      // The suicide row is in the lookup, so its label may already hold a template name, but it is
      // hidden unless the server lists "Suicide Management".
      lblSuicide.Visible = false;
      lblSuicideLayout.Visible = false;
      ubtnEditSuicideLayout.Visible = false;

      // The same variable now carries a different request. It asks for the table whose LAYOUT
      // column lists the care management views to show.
      filePath = "BQI GET TABLE^CARE";
      // This is a second server round trip, made for both new and existing panels.
      var table = iCareDocumentManager.Current.RPMSDataTable(filePath, "tmp_CheckCareMgmtOptions");
      // Holds the current row's LAYOUT text. It is overwritten on each pass.
      string selectedelement = string.Empty;

      // Rows only turn visibility on. A row can never hide a row, so duplicate or repeated entries
      // are harmless.
      for (var i = 0; i < table.Rows.Count; i++)
      {
        // LAYOUT holds display text, not the short mnemonics used for TYPE above.
        selectedelement = iCareUtilities.RowToValStr(table.Rows[i], "LAYOUT");
        // The match is on the exact display text from the server, including spaces, slashes and
        // apostrophes. A spelling difference leaves that row hidden.
        switch (selectedelement)
        {
          // For example, a row with LAYOUT "Asthma" shows the Asthma caption, its layout label and
          // its Edit button together.
          case "Asthma":
            lblAsthma.Visible = true;
            lblAsthmaLayout.Visible = true;
            ubtnAsthmaLayout.Visible = true;
            break;
          case "COPD":
            lblCOPD.Visible = true;
            lblCOPDLayout.Visible = true;
            ubtnEditCOPDLayout.Visible = true;
            break;
          // The COVID row is never hidden above, so this case sets values that are already true.
          case "COVID":
            lblCOVID.Visible = true;
            lblCOVIDLayout.Visible = true;
            ubtnEditCOVIDLayout.Visible = true;
            break;
          case "Diabetes":
            lblDiabetes.Visible = true;
            lblDiabetesLayout.Visible = true;
            ubtnEditDiabetesLayout.Visible = true;
            break;
          // The server text has a space, "DM Audit", while the layout type elsewhere is "DMAudit".
          case "DM Audit":
            lblDMAudit.Visible = true;
            lblDMAuditLayout.Visible = true;
            ubtnEditDMAuditLayout.Visible = true;
            break;
          case "HIV/AIDS":
            lblHIVAIDS.Visible = true;
            lblHIVAIDSLayout.Visible = true;
            ubtnHIVAIDSLayout.Visible = true;
            break;
          case "HIV QoC":
            lblHIVQoC.Visible = true;
            lblHIVQoCLayout.Visible = true;
            ubtnHIVQoCLayout.Visible = true;
            break;
          // The apostrophe must match exactly, as "Men's Health".
          case "Men's Health":
            lblMensHealth.Visible = true;
            lblMensHealthLayout.Visible = true;
            ubtnEditMensHealthLayout.Visible = true;
            break;
          case "Pediatric":
            lblPediatric.Visible = true;
            lblPediatricLayout.Visible = true;
            ubtnEditPediatricLayout.Visible = true;
            break;
          case "Vision":
            lblVision.Visible = true;
            lblVisionLayout.Visible = true;
            ubtnEditVisionLayout.Visible = true;
            break;
          case "Immunizations":
            lblImmunizations.Visible = true;
            lblImmunizationsLayout.Visible = true;
            ubtnEditImmunizationsLayout.Visible = true;
            break;
          case "Prenatal":
            lblPrenatal.Visible = true;
            lblPrenatalLayout.Visible = true;
            ubtnEditPrenatalLayout.Visible = true;
            break;
          case "Childhood Immun":
            lblChildhoodImmun.Visible = true;
            lblChildhoodImmunLayout.Visible = true;
            ubtnChildhoodImmunLayout.Visible = true;
            break;
          case "Pain Management":
            lblPainManagement.Visible = true;
            lblPainManagementLayout.Visible = true;
            ubtnEditPainManagementLayout.Visible = true;
            break;
          case "STI/STD":
            lblSTISTD.Visible = true;
            lblSTISTDLayout.Visible = true;
            ubtnEditSTISTDLayout.Visible = true;
            break;
          // This matches the long display text, not the "SU" mnemonic or the "CareMgmtSuicide"
          // lookup name.
          case "Suicide Management":
            lblSuicide.Visible = true;
            lblSuicideLayout.Visible = true;
            ubtnEditSuicideLayout.Visible = true;
            break;
          // Any value with no case, including any entry for the Hep C row, changes nothing.
          default:
            break;
        }
      }
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Marks the whole panel and only the national-measures layout as changed.
    /// </summary>
    private void panelIsGPRADirty(object sender, EventArgs e)
    {
      // Leaves IsLayoutDirty untouched, so saving can tell a national measures edit from other
      // view edits.
      _host.IsPanelDirty = true;
      _host.Panel.IsGPRALayoutDirty = true;
    }

    /// <summary>
    /// Marks the whole panel and the shared layout flag used by most views.
    /// </summary>
    private void panelIsLayoutDirty(object sender, EventArgs e)
    {
      // The parameters only fit the EventHandler shape. Every caller in this class passes null for
      // both.
      _host.IsPanelDirty = true;
      _host.Panel.IsLayoutDirty = true;
    }

    /// <summary>
    /// Marks the whole panel and only the reminders layout as changed.
    /// </summary>
    private void panelIsRemindersDirty(object sender, EventArgs e)
    {
      // Sets the reminders flag instead of IsLayoutDirty. Only ubtnRemindersLayout_Click uses
      // this.
      _host.IsPanelDirty = true;
      _host.Panel.IsRemindersLayoutDirty = true;
    }

    /// <summary>
    /// Edits the Asthma care management layout. The button is only visible when the server's CARE
    /// table lists "Asthma".
    /// </summary>
    private void ubtnAsthmaLayout_Click(object sender, EventArgs e)
    {
      // The dirty flags are captured before the dialog opens and restored on cancel. A cancelled
      // edit then leaves the panel's dirty state exactly as it was.
      bool oldIsPanelDirty = _host.IsPanelDirty;
      // Only IsLayoutDirty is captured because that is the only panel flag this handler sets. The
      // GPRA and reminders flags are not touched here.
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      // A new dialog is built on every click, so nothing from an earlier session carries over
      // through the dialog object.
      var dlg = new DViewLayout(ViewLayoutType.Asthma, _host.Panel);
      // Passing this as owner makes the dialog modal over the tab's window until the user closes
      // it.
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      // If the dialog returns OK with any order value null, nothing is updated and the panel is
      // not marked dirty.
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      // The label is set from the dialog's template only after both checks above pass.
      lblAsthmaLayout.Text = dlg.LayoutTemplate.TemplateName;
      // An empty template name means the user adjusted columns without picking a saved template,
      // so the label shows "Customized".
      if (lblAsthmaLayout.Text.Length == 0)
      {
        lblAsthmaLayout.Text = "Customized";
      }
      // Uses the shared layout flag, so any of the general view handlers makes the same
      // panel-level change.
      panelIsLayoutDirty(null, null);
      // NewColumn is sticky: once any edit adds a column it stays true for the rest of the dialog
      // session.
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      // Patient reload on exit survives only if it was already requested and a column has been
      // added. For example, with true && false the result is false, and later edits cannot turn it
      // back on.
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the childhood immunization layout (type ChildhoodImm, server type "CH"). The row is
    /// shown only for the CARE text "Childhood Immun".
    /// </summary>
    private void ubtnChildhoodImmunLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.ChildhoodImm, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblChildhoodImmunLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblChildhoodImmunLayout.Text.Length == 0)
      {
        lblChildhoodImmunLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      // For example, if NewColumn was false and this dialog reports true, it becomes true. If it
      // was already true, a false from this dialog leaves it true.
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the top-level Consults layout (server type "CN"). The row is not hidden by
    /// InitLayoutsTab, so it is always reachable.
    /// </summary>
    private void ubtnConsultsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Consults, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblConsultsLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblConsultsLayout.Text.Length == 0)
      {
        lblConsultsLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the COPD care management layout (server type "CO"). It is shown only when the CARE
    /// table lists "COPD".
    /// </summary>
    private void ubtnEditCOPDLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.COPD, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblCOPDLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblCOPDLayout.Text.Length == 0)
      {
        lblCOPDLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the COVID layout (server type "CV"). InitLayoutsTab does not hide this row, so it is
    /// reachable whatever the CARE table lists.
    /// </summary>
    private void ubtnEditCOVIDLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.COVID, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblCOVIDLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblCOVIDLayout.Text.Length == 0)
      {
        lblCOVIDLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Diabetes layout (server type "B"). It is visible only for the CARE text
    /// "Diabetes".
    /// </summary>
    private void ubtnEditDiabetesLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Diabetes, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblDiabetesLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblDiabetesLayout.Text.Length == 0)
      {
        lblDiabetesLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the DM Audit layout (server type "DM"). It is visible only for the CARE text "DM
    /// Audit".
    /// </summary>
    private void ubtnEditDMAuditLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.DMAudit, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblDMAuditLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblDMAuditLayout.Text.Length == 0)
      {
        lblDMAuditLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Hep C layout (server type "HC"). This row is neither hidden nor reshown by
    /// InitLayoutsTab.
    /// </summary>
    private void ubtnEditHepCLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.HepC, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblHepCLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblHepCLayout.Text.Length == 0)
      {
        lblHepCLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the care management Immunizations layout (server type "I"). This is a different row
    /// from the Definition Details immunizations, which use "VC" through the lookup.
    /// </summary>
    private void ubtnEditImmunizationsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Immunizations, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblImmunizationsLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblImmunizationsLayout.Text.Length == 0)
      {
        lblImmunizationsLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// One handler serves every button registered in _initializeGroupLookup. The button's Tag is
    /// the mnemonic that selects both the view type and the label to update.
    /// </summary>
    private void ubtnEditLayoutOption_Click(object sender, EventArgs e)
    {
      // These are captured before the Tag checks, but the two early returns below change no flags,
      // so the captured values only matter on cancel.
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      // The sender is the button that was clicked. Casting to Control gives access to both Tag and
      // Text for the lookup and the log messages.
      var button = (Control)sender;
      // A missing Tag or an unrecognized mnemonic resolves to Unknown. The handler then logs the
      // problem and returns without opening a dialog.
      var layoutType = button.Tag?.ToString().MnemonicToViewLayoutType() ?? ViewLayoutType.Unknown;

      // Unknown is the fallback both for a null Tag and for text that MnemonicToViewLayoutType
      // does not recognise.
      if (layoutType == ViewLayoutType.Unknown)
      {
        // The log message includes the button caption and Tag, so the failing row can be
        // identified. No dialog opens and no flag changes.
        LogService.LogError($"Unable to resolve associated ViewLayoutType for button '{button.Text}' with tag '{button.Tag}'", "Unrecognized");
        return;
      }
      // A mnemonic can resolve to a view type while still having no label in the lookup. That case
      // is logged too, and nothing changes.
      if (!_layoutLabelLookup.TryGetValue(button.Tag.ToString(), out var label))
      {
        // For example, a Tag that converts to a view type but is not one of the forty-six lookup
        // keys ends here, even though a dialog could have been opened.
        LogService.LogError($"Unable to resolve associated layout label for button '{button.Text}' with tag '{button.Tag}'", "Unrecognized");
        return;
      }
      // The dialog is only built once both the view type and the target label are known, so OK
      // always has a label to write to.
      var dlg = new DViewLayout(layoutType, _host.Panel);

      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      // The label resolved from the lookup is updated. For Tag "LA" that is lblDDLabsLayout.
      label.Text = dlg.LayoutTemplate.TemplateName;
      if (label.Text.Length == 0)
      {
        label.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Men's Health layout (server type "MH"). It is shown only for the CARE text "Men's
    /// Health".
    /// </summary>
    private void ubtnEditMensHealthLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.MensHealth, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblMensHealthLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblMensHealthLayout.Text.Length == 0)
      {
        lblMensHealthLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Pain Management layout (server type "PM"). It is shown only for the CARE text
    /// "Pain Management".
    /// </summary>
    private void ubtnEditPainManagementLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.PainManagement, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblPainManagementLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblPainManagementLayout.Text.Length == 0)
      {
        lblPainManagementLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Pediatric layout (server type "P"). It is shown only for the CARE text
    /// "Pediatric".
    /// </summary>
    private void ubtnEditPediatricLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Pediatric, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblPediatricLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblPediatricLayout.Text.Length == 0)
      {
        lblPediatricLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Prenatal layout (server type "PG"). It is shown only for the CARE text "Prenatal".
    /// </summary>
    private void ubtnEditPrenatalLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Prenatal, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblPrenatalLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblPrenatalLayout.Text.Length == 0)
      {
        lblPrenatalLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the STI/STD layout (server type "ST"). It is shown only for the CARE text "STI/STD".
    /// </summary>
    private void ubtnEditSTISTDLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.STISTD, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblSTISTDLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblSTISTDLayout.Text.Length == 0)
      {
        lblSTISTDLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the Vision layout (server type "V"). It is shown only for the CARE text "Vision".
    /// </summary>
    private void ubtnEditVisionLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Vision, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblVisionLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblVisionLayout.Text.Length == 0)
      {
        lblVisionLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// The HIV/AIDS row opens the dialog with ViewLayoutType.HMSRegister, matching the
    /// "HMSRegister" long name used when loading an existing panel.
    /// </summary>
    private void ubtnHIVAIDSLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.HMSRegister, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblHIVAIDSLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblHIVAIDSLayout.Text.Length == 0)
      {
        lblHIVAIDSLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the HIV QoC layout (server type "QC"). It is shown only for the CARE text "HIV QoC".
    /// </summary>
    private void ubtnHIVQoCLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.HIVQoC, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblHIVQoCLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblHIVQoCLayout.Text.Length == 0)
      {
        lblHIVQoCLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// National measures keep their own dirty flag and their own column and sort fields on the
    /// panel. The NewColumn and LoadPatientsOnExit flags are left untouched here.
    /// </summary>
    private void ubtnNatlPerfLayout_Click(object sender, EventArgs e)
    {
      // Only the GPRA flag is captured because this handler never sets IsLayoutDirty.
      var oldIsPanelDirty = _host.IsPanelDirty;
      var oldIsGPRALayoutDirty = _host.Panel.IsGPRALayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.GPRA, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsGPRALayoutDirty = oldIsGPRALayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      // The dialog results are copied onto the panel's national-measures fields before the panel
      // is flagged dirty.
      _host.Panel.GPRAColumnOrder = dlg.ColumnOrder;
      // Sort order and sort direction are stored alongside the column order, so all three always
      // come from the same dialog session.
      _host.Panel.GPRASortOrder = dlg.SortOrder;
      _host.Panel.GPRASortDir = dlg.SortDirection;

      lblNatlMeasuresLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblNatlMeasuresLayout.Text.Length == 0)
      {
        lblNatlMeasuresLayout.Text = "Customized";
      }
      // The panel is marked dirty only after the panel fields and the label are updated. NewColumn
      // and LoadPatientsOnExit keep their earlier values.
      panelIsGPRADirty(null, null);
    }

    /// <summary>
    /// Edits the top-level Orders layout (server type "ORP"). This is a different row from the
    /// Definition Details Orders row, which uses "ORD" through the lookup.
    /// </summary>
    private void ubtnOrdersLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Orders, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblOrdersLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblOrdersLayout.Text.Length == 0)
      {
        lblOrdersLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the main patient list layout (server type "D", long name "PatientList"). This is the
    /// only general handler that also writes orders onto the panel.
    /// </summary>
    private void ubtnPatListLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.PatientList, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      // The patient list is the main grid, so its orders go into the panel's primary ColumnOrder,
      // SortOrder and SortDir.
      _host.Panel.ColumnOrder = dlg.ColumnOrder;
      // All three primary fields are replaced together. A partial result never reaches them,
      // because null orders return earlier.
      _host.Panel.SortOrder = dlg.SortOrder;
      _host.Panel.SortDir = dlg.SortDirection;

      lblPatientListLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblPatientListLayout.Text.Length == 0)
      {
        lblPatientListLayout.Text = "Customized";
      }
      // The patient list uses the shared layout flag, unlike reminders and national measures,
      // which have their own flags.
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// The "planned events" button feeds the Follow-up Events label (server type "N", long name
    /// CMETPlannedEvents).
    /// </summary>
    private void ubtnPlannedEventsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.CMETPlannedEvents, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblCMETFollowupLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblCMETFollowupLayout.Text.Length == 0)
      {
        lblCMETFollowupLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// The "queued events" button feeds the CMET Events label (server type "Q", long name
    /// CMETQueuedEvents).
    /// </summary>
    private void ubtnQueuedEventsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.CMETQueuedEvents, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblCMETEventsLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblCMETEventsLayout.Text.Length == 0)
      {
        lblCMETEventsLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Edits the top-level Referrals layout (server type "RF"). The Definition Details referrals
    /// row is handled through the lookup under "RFD".
    /// </summary>
    private void ubtnReferralsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.Referrals, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblReferralsLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblReferralsLayout.Text.Length == 0)
      {
        lblReferralsLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    /// <summary>
    /// Reminders use a separate dirty flag and separate column and sort fields, and they do not
    /// affect NewColumn or LoadPatientsOnExit.
    /// </summary>
    private void ubtnRemindersLayout_Click(object sender, EventArgs e)
    {
      // The reminders flag is captured in place of IsLayoutDirty because that is the flag this
      // handler sets.
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsRemindersLayoutDirty = _host.Panel.IsRemindersLayoutDirty;

      var dlg = new DViewLayout(ViewLayoutType.Reminders, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsRemindersLayoutDirty = oldIsRemindersLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      // The reminders orders are stored on the panel before the dirty flag is set.
      _host.Panel.RemindersColumnOrder = dlg.ColumnOrder;
      _host.Panel.RemindersSortOrder = dlg.SortOrder;
      _host.Panel.RemindersSortDir = dlg.SortDirection;
      lblRemindersLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblRemindersLayout.Text.Length == 0)
      {
        lblRemindersLayout.Text = "Customized";
      }
      // The panel is marked dirty only after the reminders orders and the label are updated.
      panelIsRemindersDirty(null, null);
    }

    /// <summary>
    /// The "tracked events" button feeds the CMET Tracked Events label (server type "T", long name
    /// CMETTrackedEvents).
    /// </summary>
    private void ubtnTrackedEventsLayout_Click(object sender, EventArgs e)
    {
      bool oldIsPanelDirty = _host.IsPanelDirty;
      bool oldIsLayoutDirty = _host.Panel.IsLayoutDirty;
      var dlg = new DViewLayout(ViewLayoutType.CMETTrackedEvents, _host.Panel);
      if (dlg.ShowDialog(this) != DialogResult.OK)
      {
        _host.IsPanelDirty = oldIsPanelDirty;
        _host.Panel.IsLayoutDirty = oldIsLayoutDirty;
        return;
      }
      if (dlg.ColumnOrder == null || dlg.SortOrder == null || dlg.SortDirection == null)
      {
        return;
      }
      lblCMETTrackedLayout.Text = dlg.LayoutTemplate.TemplateName;
      if (lblCMETTrackedLayout.Text.Length == 0)
      {
        lblCMETTrackedLayout.Text = "Customized";
      }
      panelIsLayoutDirty(null, null);
      _host.NewColumn = _host.NewColumn || dlg.NewColumn;
      _host.LoadPatientsOnExit = _host.LoadPatientsOnExit && _host.NewColumn;
    }

    #endregion Methods

    #region Inits

    /// <summary>
    /// The components container is disposed only on an explicit Dispose call, not from the
    /// finalizer path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // When disposing is false the call comes from finalization, where other managed objects may
      // already be gone, so only the base class runs.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      // The base class runs in both paths, so it also releases the child controls added in
      // InitializeComponent.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its position, size, font and caption, and adds it to Controls
    /// between SuspendLayout and ResumeLayout. Buttons outside the lookup get their Click handlers
    /// here. Lookup buttons only get a Tag here, which _initializeGroupLookup later replaces before
    /// attaching the shared handler. Every layout label starts as "{Layout Name}", which stays
    /// visible for any row that loading never fills. The columns sit at roughly x 7, 350 and 688.
    /// </summary>
    private void InitializeComponent()
    {
      ubtnEditDDNotesLayout = new UltraButton();
      lblDDNotesLayout = new Label();
      lblDDNotes = new Label();
      ubtnEditDDOrdersLayout = new UltraButton();
      lblDDOrdersLayout = new Label();
      lblDDOrders = new Label();
      label6 = new Label();
      label8 = new Label();
      lblOrdersLayout = new Label();
      lblOrders = new Label();
      ubtnOrdersLayout = new UltraButton();
      ubtnEditDDHealthFactorsLayout = new UltraButton();
      lblDDHealthFactorsLayout = new Label();
      label5 = new Label();
      ubtnEditDDHighRiskLayout = new UltraButton();
      lblDDHighRiskLayout = new Label();
      lblDDHighRisk = new Label();
      ubtnEditDDImmunizationsLayout = new UltraButton();
      lblDDImmunizationsLayout = new Label();
      lblDDImmunizations = new Label();
      ubtnEditCOVIDLayout = new UltraButton();
      lblCOVIDLayout = new Label();
      lblCOVID = new Label();
      ubtnEditDDExamsLayout = new UltraButton();
      lblDDExamsLayout = new Label();
      lblDDExams = new Label();
      ubtnEditDDMeasurementsLayout = new UltraButton();
      lblDDMeasurementsLayout = new Label();
      lblDDMeasurements = new Label();
      ubtnEditDDPOVLayout = new UltraButton();
      lblDDPOVLayout = new Label();
      lblDDPOV = new Label();
      ubtnEditVisionLayout = new UltraButton();
      lblVisionLayout = new Label();
      lblVision = new Label();
      ubtnEditMensHealthLayout = new UltraButton();
      lblMensHealthLayout = new Label();
      lblMensHealth = new Label();
      ubtnEditPediatricLayout = new UltraButton();
      lblPediatricLayout = new Label();
      lblPediatric = new Label();
      ubtnEditHepCLayout = new UltraButton();
      lblHepCLayout = new Label();
      lblHepC = new Label();
      lblConsultsLayout = new Label();
      lblConsults = new Label();
      ubtnConsultsLayout = new UltraButton();
      lblReferralsLayout = new Label();
      lblReferrals = new Label();
      ubtnReferralsLayout = new UltraButton();
      ubtnEditDMAuditLayout = new UltraButton();
      lblDMAuditLayout = new Label();
      lblDMAudit = new Label();
      lblHIVQoCLayout = new Label();
      lblHIVQoC = new Label();
      ubtnHIVQoCLayout = new UltraButton();
      ubtnEditPrenatalLayout = new UltraButton();
      lblPrenatalLayout = new Label();
      lblPrenatal = new Label();
      ubtnEditDDRemindersLayout = new UltraButton();
      ubtnEditDDProblemsLayout = new UltraButton();
      ubtnEditDDPatientEdLayout = new UltraButton();
      ubtnEditDDMedsLayout = new UltraButton();
      ubtnEditDDLabsLayout = new UltraButton();
      ubtnEditDDInpatientLayout = new UltraButton();
      ubtnEditDDERLayout = new UltraButton();
      ubtnEditDDCPTLayout = new UltraButton();
      ubtnEditDDAllergiesLayout = new UltraButton();
      ubtnEditImmunizationsLayout = new UltraButton();
      ubtnEditDiabetesLayout = new UltraButton();
      ubtnEditCOPDLayout = new UltraButton();
      lblDDPatientEdLayout = new Label();
      lblPatientEd = new Label();
      lblDDRemindersLayout = new Label();
      lblDDProblemsLayout = new Label();
      lblDDMedsLayout = new Label();
      lblDDLabsLayout = new Label();
      lblDDInpatientLayout = new Label();
      lblDDERLayout = new Label();
      lblDDCPTLayout = new Label();
      lblDDAllergiesLayout = new Label();
      lblCMETFollowupLayout = new Label();
      lblCMETTrackedLayout = new Label();
      lblCMETEventsLayout = new Label();
      lblImmunizationsLayout = new Label();
      lblDiabetesLayout = new Label();
      lblCOPDLayout = new Label();
      lblHIVAIDSLayout = new Label();
      lblAsthmaLayout = new Label();
      lblNatlMeasuresLayout = new Label();
      lblRemindersLayout = new Label();
      lblPatientListLayout = new Label();
      label1 = new Label();
      label2 = new Label();
      lblDDReminders = new Label();
      lblDDProblems = new Label();
      lblDDMedications = new Label();
      lblDDLabs = new Label();
      lblDDInpatient = new Label();
      lblDDER = new Label();
      lblDDCPT = new Label();
      lblDefinitionDetailsGrp = new Label();
      lblDDAllergies = new Label();
      lblImmunizations = new Label();
      lblDiabetes = new Label();
      lblCOPD = new Label();
      lblPlannedEvents = new Label();
      lblTrackedEvents = new Label();
      lblQueuedEvents = new Label();
      lblHIVAIDS = new Label();
      lblAsthma = new Label();
      lblLayoutSaved = new Label();
      lblTab = new Label();
      lblNatlMeasures = new Label();
      lblReminders = new Label();
      lblPatientList = new Label();
      ubtnPlannedEventsLayout = new UltraButton();
      lblCMET = new Label();
      ubtnQueuedEventsLayout = new UltraButton();
      ubtnTrackedEventsLayout = new UltraButton();
      lblCareMgmtGrp = new Label();
      ubtnAsthmaLayout = new UltraButton();
      ubtnHIVAIDSLayout = new UltraButton();
      ubtnPatListLayout = new UltraButton();
      ubtnRemindersLayout = new UltraButton();
      ubtnNatlPerfLayout = new UltraButton();
      ubtnChildhoodImmunLayout = new UltraButton();
      lblChildhoodImmunLayout = new Label();
      lblChildhoodImmun = new Label();
      ubtnEditPainManagementLayout = new UltraButton();
      lblPainManagementLayout = new Label();
      lblPainManagement = new Label();
      lblSTISTD = new Label();
      lblSTISTDLayout = new Label();
      ubtnEditSTISTDLayout = new UltraButton();
      ubtnEditDDVisitsLayout = new UltraButton();
      lblDDVisitsLayout = new Label();
      lblDDVisits = new Label();
      ubtnEditDDSchedApptsLayout = new UltraButton();
      lblDDSchedApptsLayout = new Label();
      lblDDSchedAppts = new Label();
      ubtnEditDDWaitlistsLayout = new UltraButton();
      lblDDWaitlistsLayout = new Label();
      lblDDWaitlist = new Label();
      ubtnEditDDReferralsLayout = new UltraButton();
      lblDDReferralsLayout = new Label();
      lblDDReferrals = new Label();
      ubtnEditDDConsultsLayout = new UltraButton();
      lblDDConsultsLayout = new Label();
      lblDDConsults = new Label();
      ubtnEditSuicideLayout = new UltraButton();
      lblSuicideLayout = new Label();
      lblSuicide = new Label();
      SuspendLayout();

      ubtnEditDDNotesLayout.Location = new Point(798, 414);
      ubtnEditDDNotesLayout.Name = "ubtnEditDDNotesLayout";
      ubtnEditDDNotesLayout.Size = new Size(40, 21);
      ubtnEditDDNotesLayout.TabIndex = 189;
      ubtnEditDDNotesLayout.Tag = "NT";
      ubtnEditDDNotesLayout.Text = "Edit";

      lblDDNotesLayout.AutoSize = true;
      lblDDNotesLayout.BackColor = Color.Transparent;
      lblDDNotesLayout.Location = new Point(844, 419);
      lblDDNotesLayout.Name = "lblDDNotesLayout";
      lblDDNotesLayout.Size = new Size(78, 13);
      lblDDNotesLayout.TabIndex = 191;
      lblDDNotesLayout.Text = "{Layout Name}";

      lblDDNotes.AutoSize = true;
      lblDDNotes.BackColor = Color.Transparent;
      lblDDNotes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDNotes.Location = new Point(688, 416);
      lblDDNotes.Name = "lblDDNotes";
      lblDDNotes.Size = new Size(35, 13);
      lblDDNotes.TabIndex = 190;
      lblDDNotes.Text = "Notes";

      ubtnEditDDOrdersLayout.Location = new Point(798, 440);
      ubtnEditDDOrdersLayout.Name = "ubtnEditDDOrdersLayout";
      ubtnEditDDOrdersLayout.Size = new Size(40, 21);
      ubtnEditDDOrdersLayout.TabIndex = 186;
      ubtnEditDDOrdersLayout.Tag = "ORD";
      ubtnEditDDOrdersLayout.Text = "Edit";

      lblDDOrdersLayout.AutoSize = true;
      lblDDOrdersLayout.BackColor = Color.Transparent;
      lblDDOrdersLayout.Location = new Point(844, 445);
      lblDDOrdersLayout.Name = "lblDDOrdersLayout";
      lblDDOrdersLayout.Size = new Size(78, 13);
      lblDDOrdersLayout.TabIndex = 188;
      lblDDOrdersLayout.Text = "{Layout Name}";

      lblDDOrders.AutoSize = true;
      lblDDOrders.BackColor = Color.Transparent;
      lblDDOrders.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDOrders.Location = new Point(688, 442);
      lblDDOrders.Name = "lblDDOrders";
      lblDDOrders.Size = new Size(38, 13);
      lblDDOrders.TabIndex = 187;
      lblDDOrders.Text = "Orders";

      label6.AutoSize = true;
      label6.BackColor = Color.Transparent;
      label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      label6.Location = new Point(844, 11);
      label6.Name = "label6";
      label6.Size = new Size(101, 16);
      label6.TabIndex = 185;
      label6.Text = "Layout in Use";

      label8.AutoSize = true;
      label8.BackColor = Color.Transparent;
      label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      label8.Location = new Point(673, 11);
      label8.Name = "label8";
      label8.Size = new Size(116, 16);
      label8.TabIndex = 184;
      label8.Text = "Panel View Tab";

      lblOrdersLayout.AutoSize = true;
      lblOrdersLayout.BackColor = Color.Transparent;
      lblOrdersLayout.Location = new Point(176, 173);
      lblOrdersLayout.Name = "lblOrdersLayout";
      lblOrdersLayout.Size = new Size(78, 13);
      lblOrdersLayout.TabIndex = 183;
      lblOrdersLayout.Text = "{Layout Name}";

      lblOrders.AutoSize = true;
      lblOrders.BackColor = Color.Transparent;
      lblOrders.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblOrders.Location = new Point(7, 171);
      lblOrders.Name = "lblOrders";
      lblOrders.Size = new Size(44, 13);
      lblOrders.TabIndex = 182;
      lblOrders.Text = "Orders";

      ubtnOrdersLayout.Location = new Point(130, 168);
      ubtnOrdersLayout.Name = "ubtnOrdersLayout";
      ubtnOrdersLayout.Size = new Size(40, 21);
      ubtnOrdersLayout.TabIndex = 181;
      ubtnOrdersLayout.Text = "Edit";
      ubtnOrdersLayout.Click += new EventHandler(ubtnOrdersLayout_Click);

      ubtnEditDDHealthFactorsLayout.Location = new Point(798, 255);
      ubtnEditDDHealthFactorsLayout.Name = "ubtnEditDDHealthFactorsLayout";
      ubtnEditDDHealthFactorsLayout.Size = new Size(40, 21);
      ubtnEditDDHealthFactorsLayout.TabIndex = 178;
      ubtnEditDDHealthFactorsLayout.Tag = "HF";
      ubtnEditDDHealthFactorsLayout.Text = "Edit";

      lblDDHealthFactorsLayout.AutoSize = true;
      lblDDHealthFactorsLayout.BackColor = Color.Transparent;
      lblDDHealthFactorsLayout.Location = new Point(844, 260);
      lblDDHealthFactorsLayout.Name = "lblDDHealthFactorsLayout";
      lblDDHealthFactorsLayout.Size = new Size(78, 13);
      lblDDHealthFactorsLayout.TabIndex = 180;
      lblDDHealthFactorsLayout.Text = "{Layout Name}";

      label5.AutoSize = true;
      label5.BackColor = Color.Transparent;
      label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      label5.Location = new Point(688, 257);
      label5.Name = "label5";
      label5.Size = new Size(76, 13);
      label5.TabIndex = 179;
      label5.Text = "Health Factors";

      ubtnEditDDHighRiskLayout.Location = new Point(798, 228);
      ubtnEditDDHighRiskLayout.Name = "ubtnEditDDHighRiskLayout";
      ubtnEditDDHighRiskLayout.Size = new Size(40, 21);
      ubtnEditDDHighRiskLayout.TabIndex = 175;
      ubtnEditDDHighRiskLayout.Tag = "HR";
      ubtnEditDDHighRiskLayout.Text = "Edit";

      lblDDHighRiskLayout.AutoSize = true;
      lblDDHighRiskLayout.BackColor = Color.Transparent;
      lblDDHighRiskLayout.Location = new Point(844, 233);
      lblDDHighRiskLayout.Name = "lblDDHighRiskLayout";
      lblDDHighRiskLayout.Size = new Size(78, 13);
      lblDDHighRiskLayout.TabIndex = 177;
      lblDDHighRiskLayout.Text = "{Layout Name}";

      lblDDHighRisk.AutoSize = true;
      lblDDHighRisk.BackColor = Color.Transparent;
      lblDDHighRisk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDHighRisk.Location = new Point(688, 230);
      lblDDHighRisk.Name = "lblDDHighRisk";
      lblDDHighRisk.Size = new Size(53, 13);
      lblDDHighRisk.TabIndex = 176;
      lblDDHighRisk.Text = "High Risk";

      ubtnEditDDImmunizationsLayout.Location = new Point(798, 282);
      ubtnEditDDImmunizationsLayout.Name = "ubtnEditDDImmunizationsLayout";
      ubtnEditDDImmunizationsLayout.Size = new Size(40, 21);
      ubtnEditDDImmunizationsLayout.TabIndex = 172;
      ubtnEditDDImmunizationsLayout.Tag = "VC";
      ubtnEditDDImmunizationsLayout.Text = "Edit";

      lblDDImmunizationsLayout.AutoSize = true;
      lblDDImmunizationsLayout.BackColor = Color.Transparent;
      lblDDImmunizationsLayout.Location = new Point(844, 287);
      lblDDImmunizationsLayout.Name = "lblDDImmunizationsLayout";
      lblDDImmunizationsLayout.Size = new Size(78, 13);
      lblDDImmunizationsLayout.TabIndex = 174;
      lblDDImmunizationsLayout.Text = "{Layout Name}";

      lblDDImmunizations.AutoSize = true;
      lblDDImmunizations.BackColor = Color.Transparent;
      lblDDImmunizations.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDImmunizations.Location = new Point(688, 284);
      lblDDImmunizations.Name = "lblDDImmunizations";
      lblDDImmunizations.Size = new Size(73, 13);
      lblDDImmunizations.TabIndex = 173;
      lblDDImmunizations.Text = "Immunizations";

      ubtnEditCOVIDLayout.Location = new Point(456, 141);
      ubtnEditCOVIDLayout.Name = "ubtnEditCOVIDLayout";
      ubtnEditCOVIDLayout.Size = new Size(40, 21);
      ubtnEditCOVIDLayout.TabIndex = 169;
      ubtnEditCOVIDLayout.Text = "Edit";
      ubtnEditCOVIDLayout.Click += new EventHandler(ubtnEditCOVIDLayout_Click);

      lblCOVIDLayout.AutoSize = true;
      lblCOVIDLayout.BackColor = Color.Transparent;
      lblCOVIDLayout.Location = new Point(502, 146);
      lblCOVIDLayout.Name = "lblCOVIDLayout";
      lblCOVIDLayout.Size = new Size(78, 13);
      lblCOVIDLayout.TabIndex = 171;
      lblCOVIDLayout.Text = "{Layout Name}";

      lblCOVID.AutoSize = true;
      lblCOVID.BackColor = Color.Transparent;
      lblCOVID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblCOVID.Location = new Point(350, 146);
      lblCOVID.Name = "lblCOVID";
      lblCOVID.Size = new Size(40, 13);
      lblCOVID.TabIndex = 170;
      lblCOVID.Text = "COVID";

      ubtnEditDDExamsLayout.Location = new Point(798, 174);
      ubtnEditDDExamsLayout.Name = "ubtnEditDDExamsLayout";
      ubtnEditDDExamsLayout.Size = new Size(40, 21);
      ubtnEditDDExamsLayout.TabIndex = 30;
      ubtnEditDDExamsLayout.Tag = "EX";
      ubtnEditDDExamsLayout.Text = "Edit";

      lblDDExamsLayout.AutoSize = true;
      lblDDExamsLayout.BackColor = Color.Transparent;
      lblDDExamsLayout.Location = new Point(844, 179);
      lblDDExamsLayout.Name = "lblDDExamsLayout";
      lblDDExamsLayout.Size = new Size(78, 13);
      lblDDExamsLayout.TabIndex = 168;
      lblDDExamsLayout.Text = "{Layout Name}";

      lblDDExams.AutoSize = true;
      lblDDExams.BackColor = Color.Transparent;
      lblDDExams.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDExams.Location = new Point(688, 176);
      lblDDExams.Name = "lblDDExams";
      lblDDExams.Size = new Size(38, 13);
      lblDDExams.TabIndex = 167;
      lblDDExams.Text = "Exams";

      ubtnEditDDMeasurementsLayout.Location = new Point(798, 362);
      ubtnEditDDMeasurementsLayout.Name = "ubtnEditDDMeasurementsLayout";
      ubtnEditDDMeasurementsLayout.Size = new Size(40, 21);
      ubtnEditDDMeasurementsLayout.TabIndex = 34;
      ubtnEditDDMeasurementsLayout.Tag = "MS";
      ubtnEditDDMeasurementsLayout.Text = "Edit";

      lblDDMeasurementsLayout.AutoSize = true;
      lblDDMeasurementsLayout.BackColor = Color.Transparent;
      lblDDMeasurementsLayout.Location = new Point(844, 367);
      lblDDMeasurementsLayout.Name = "lblDDMeasurementsLayout";
      lblDDMeasurementsLayout.Size = new Size(78, 13);
      lblDDMeasurementsLayout.TabIndex = 165;
      lblDDMeasurementsLayout.Text = "{Layout Name}";

      lblDDMeasurements.AutoSize = true;
      lblDDMeasurements.BackColor = Color.Transparent;
      lblDDMeasurements.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDMeasurements.Location = new Point(688, 364);
      lblDDMeasurements.Name = "lblDDMeasurements";
      lblDDMeasurements.Size = new Size(76, 13);
      lblDDMeasurements.TabIndex = 164;
      lblDDMeasurements.Text = "Measurements";

      ubtnEditDDPOVLayout.Location = new Point(798, 493);
      ubtnEditDDPOVLayout.Name = "ubtnEditDDPOVLayout";
      ubtnEditDDPOVLayout.Size = new Size(40, 21);
      ubtnEditDDPOVLayout.TabIndex = 37;
      ubtnEditDDPOVLayout.Tag = "DX";
      ubtnEditDDPOVLayout.Text = "Edit";

      lblDDPOVLayout.AutoSize = true;
      lblDDPOVLayout.BackColor = Color.Transparent;
      lblDDPOVLayout.Location = new Point(844, 498);
      lblDDPOVLayout.Name = "lblDDPOVLayout";
      lblDDPOVLayout.Size = new Size(78, 13);
      lblDDPOVLayout.TabIndex = 162;
      lblDDPOVLayout.Text = "{Layout Name}";

      lblDDPOV.AutoSize = true;
      lblDDPOV.BackColor = Color.Transparent;
      lblDDPOV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDPOV.Location = new Point(688, 495);
      lblDDPOV.Name = "lblDDPOV";
      lblDDPOV.Size = new Size(29, 13);
      lblDDPOV.TabIndex = 161;
      lblDDPOV.Text = "POV";

      ubtnEditVisionLayout.Location = new Point(456, 491);
      ubtnEditVisionLayout.Name = "ubtnEditVisionLayout";
      ubtnEditVisionLayout.Size = new Size(40, 21);
      ubtnEditVisionLayout.TabIndex = 24;
      ubtnEditVisionLayout.Text = "Edit";
      ubtnEditVisionLayout.Click += new EventHandler(ubtnEditVisionLayout_Click);

      lblVisionLayout.AutoSize = true;
      lblVisionLayout.BackColor = Color.Transparent;
      lblVisionLayout.Location = new Point(502, 496);
      lblVisionLayout.Name = "lblVisionLayout";
      lblVisionLayout.Size = new Size(78, 13);
      lblVisionLayout.TabIndex = 159;
      lblVisionLayout.Text = "{Layout Name}";

      lblVision.AutoSize = true;
      lblVision.BackColor = Color.Transparent;
      lblVision.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblVision.Location = new Point(350, 496);
      lblVision.Name = "lblVision";
      lblVision.Size = new Size(35, 13);
      lblVision.TabIndex = 158;
      lblVision.Text = "Vision";

      ubtnEditMensHealthLayout.Location = new Point(456, 329);
      ubtnEditMensHealthLayout.Name = "ubtnEditMensHealthLayout";
      ubtnEditMensHealthLayout.Size = new Size(40, 21);
      ubtnEditMensHealthLayout.TabIndex = 21;
      ubtnEditMensHealthLayout.Text = "Edit";
      ubtnEditMensHealthLayout.Click += new EventHandler(ubtnEditMensHealthLayout_Click);

      lblMensHealthLayout.AutoSize = true;
      lblMensHealthLayout.BackColor = Color.Transparent;
      lblMensHealthLayout.Location = new Point(502, 334);
      lblMensHealthLayout.Name = "lblMensHealthLayout";
      lblMensHealthLayout.Size = new Size(78, 13);
      lblMensHealthLayout.TabIndex = 156;
      lblMensHealthLayout.Text = "{Layout Name}";

      lblMensHealth.AutoSize = true;
      lblMensHealth.BackColor = Color.Transparent;
      lblMensHealth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblMensHealth.Location = new Point(350, 334);
      lblMensHealth.Name = "lblMensHealth";
      lblMensHealth.Size = new Size(69, 13);
      lblMensHealth.TabIndex = 155;
      lblMensHealth.Text = "Men's Health";

      ubtnEditPediatricLayout.Location = new Point(456, 383);
      ubtnEditPediatricLayout.Name = "ubtnEditPediatricLayout";
      ubtnEditPediatricLayout.Size = new Size(40, 21);
      ubtnEditPediatricLayout.TabIndex = 22;
      ubtnEditPediatricLayout.Text = "Edit";
      ubtnEditPediatricLayout.Click += new EventHandler(ubtnEditPediatricLayout_Click);

      lblPediatricLayout.AutoSize = true;
      lblPediatricLayout.BackColor = Color.Transparent;
      lblPediatricLayout.Location = new Point(502, 388);
      lblPediatricLayout.Name = "lblPediatricLayout";
      lblPediatricLayout.Size = new Size(78, 13);
      lblPediatricLayout.TabIndex = 153;
      lblPediatricLayout.Text = "{Layout Name}";

      lblPediatric.AutoSize = true;
      lblPediatric.BackColor = Color.Transparent;
      lblPediatric.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblPediatric.Location = new Point(350, 388);
      lblPediatric.Name = "lblPediatric";
      lblPediatric.Size = new Size(48, 13);
      lblPediatric.TabIndex = 152;
      lblPediatric.Text = "Pediatric";

      ubtnEditHepCLayout.Location = new Point(456, 222);
      ubtnEditHepCLayout.Name = "ubtnEditHepCLayout";
      ubtnEditHepCLayout.Size = new Size(40, 21);
      ubtnEditHepCLayout.TabIndex = 17;
      ubtnEditHepCLayout.Text = "Edit";
      ubtnEditHepCLayout.Click += new EventHandler(ubtnEditHepCLayout_Click);

      lblHepCLayout.AutoSize = true;
      lblHepCLayout.BackColor = Color.Transparent;
      lblHepCLayout.Location = new Point(502, 227);
      lblHepCLayout.Name = "lblHepCLayout";
      lblHepCLayout.Size = new Size(78, 13);
      lblHepCLayout.TabIndex = 150;
      lblHepCLayout.Text = "{Layout Name}";

      lblHepC.AutoSize = true;
      lblHepC.BackColor = Color.Transparent;
      lblHepC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblHepC.Location = new Point(350, 227);
      lblHepC.Name = "lblHepC";
      lblHepC.Size = new Size(37, 13);
      lblHepC.TabIndex = 149;
      lblHepC.Text = "Hep C";

      lblConsultsLayout.AutoSize = true;
      lblConsultsLayout.BackColor = Color.Transparent;
      lblConsultsLayout.Location = new Point(176, 146);
      lblConsultsLayout.Name = "lblConsultsLayout";
      lblConsultsLayout.Size = new Size(78, 13);
      lblConsultsLayout.TabIndex = 147;
      lblConsultsLayout.Text = "{Layout Name}";

      lblConsults.AutoSize = true;
      lblConsults.BackColor = Color.Transparent;
      lblConsults.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblConsults.Location = new Point(7, 144);
      lblConsults.Name = "lblConsults";
      lblConsults.Size = new Size(55, 13);
      lblConsults.TabIndex = 146;
      lblConsults.Text = "Consults";

      ubtnConsultsLayout.Location = new Point(130, 141);
      ubtnConsultsLayout.Name = "ubtnConsultsLayout";
      ubtnConsultsLayout.Size = new Size(40, 21);
      ubtnConsultsLayout.TabIndex = 12;
      ubtnConsultsLayout.Text = "Edit";
      ubtnConsultsLayout.Click += new EventHandler(ubtnConsultsLayout_Click);

      lblReferralsLayout.AutoSize = true;
      lblReferralsLayout.BackColor = Color.Transparent;
      lblReferralsLayout.Location = new Point(176, 119);
      lblReferralsLayout.Name = "lblReferralsLayout";
      lblReferralsLayout.Size = new Size(78, 13);
      lblReferralsLayout.TabIndex = 144;
      lblReferralsLayout.Text = "{Layout Name}";

      lblReferrals.AutoSize = true;
      lblReferrals.BackColor = Color.Transparent;
      lblReferrals.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblReferrals.Location = new Point(7, 117);
      lblReferrals.Name = "lblReferrals";
      lblReferrals.Size = new Size(58, 13);
      lblReferrals.TabIndex = 143;
      lblReferrals.Text = "Referrals";

      ubtnReferralsLayout.Location = new Point(130, 114);
      ubtnReferralsLayout.Name = "ubtnReferralsLayout";
      ubtnReferralsLayout.Size = new Size(40, 21);
      ubtnReferralsLayout.TabIndex = 11;
      ubtnReferralsLayout.Text = "Edit";
      ubtnReferralsLayout.Click += new EventHandler(ubtnReferralsLayout_Click);

      ubtnEditDMAuditLayout.Location = new Point(456, 195);
      ubtnEditDMAuditLayout.Name = "ubtnEditDMAuditLayout";
      ubtnEditDMAuditLayout.Size = new Size(40, 21);
      ubtnEditDMAuditLayout.TabIndex = 16;
      ubtnEditDMAuditLayout.Text = "Edit";
      ubtnEditDMAuditLayout.Click += new EventHandler(ubtnEditDMAuditLayout_Click);

      lblDMAuditLayout.AutoSize = true;
      lblDMAuditLayout.BackColor = Color.Transparent;
      lblDMAuditLayout.Location = new Point(502, 200);
      lblDMAuditLayout.Name = "lblDMAuditLayout";
      lblDMAuditLayout.Size = new Size(78, 13);
      lblDMAuditLayout.TabIndex = 141;
      lblDMAuditLayout.Text = "{Layout Name}";

      lblDMAudit.AutoSize = true;
      lblDMAudit.BackColor = Color.Transparent;
      lblDMAudit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDMAudit.Location = new Point(350, 200);
      lblDMAudit.Name = "lblDMAudit";
      lblDMAudit.Size = new Size(51, 13);
      lblDMAudit.TabIndex = 140;
      lblDMAudit.Text = "DM Audit";

      lblHIVQoCLayout.AutoSize = true;
      lblHIVQoCLayout.BackColor = Color.Transparent;
      lblHIVQoCLayout.Location = new Point(502, 281);
      lblHIVQoCLayout.Name = "lblHIVQoCLayout";
      lblHIVQoCLayout.Size = new Size(78, 13);
      lblHIVQoCLayout.TabIndex = 138;
      lblHIVQoCLayout.Text = "{Layout Name}";

      lblHIVQoC.AutoSize = true;
      lblHIVQoC.BackColor = Color.Transparent;
      lblHIVQoC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblHIVQoC.Location = new Point(350, 281);
      lblHIVQoC.Name = "lblHIVQoC";
      lblHIVQoC.Size = new Size(49, 13);
      lblHIVQoC.TabIndex = 137;
      lblHIVQoC.Text = "HIV QoC";

      ubtnHIVQoCLayout.Location = new Point(456, 276);
      ubtnHIVQoCLayout.Name = "ubtnHIVQoCLayout";
      ubtnHIVQoCLayout.Size = new Size(40, 21);
      ubtnHIVQoCLayout.TabIndex = 19;
      ubtnHIVQoCLayout.Text = "Edit";
      ubtnHIVQoCLayout.Click += new EventHandler(ubtnHIVQoCLayout_Click);

      ubtnEditPrenatalLayout.Location = new Point(456, 410);
      ubtnEditPrenatalLayout.Name = "ubtnEditPrenatalLayout";
      ubtnEditPrenatalLayout.Size = new Size(40, 21);
      ubtnEditPrenatalLayout.TabIndex = 23;
      ubtnEditPrenatalLayout.Text = "Edit";
      ubtnEditPrenatalLayout.Click += new EventHandler(ubtnEditPrenatalLayout_Click);

      lblPrenatalLayout.AutoSize = true;
      lblPrenatalLayout.BackColor = Color.Transparent;
      lblPrenatalLayout.Location = new Point(502, 415);
      lblPrenatalLayout.Name = "lblPrenatalLayout";
      lblPrenatalLayout.Size = new Size(78, 13);
      lblPrenatalLayout.TabIndex = 135;
      lblPrenatalLayout.Text = "{Layout Name}";

      lblPrenatal.AutoSize = true;
      lblPrenatal.BackColor = Color.Transparent;
      lblPrenatal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblPrenatal.Location = new Point(350, 415);
      lblPrenatal.Name = "lblPrenatal";
      lblPrenatal.Size = new Size(46, 13);
      lblPrenatal.TabIndex = 134;
      lblPrenatal.Text = "Prenatal";

      ubtnEditDDRemindersLayout.Location = new Point(798, 574);
      ubtnEditDDRemindersLayout.Name = "ubtnEditDDRemindersLayout";
      ubtnEditDDRemindersLayout.Size = new Size(40, 21);
      ubtnEditDDRemindersLayout.TabIndex = 39;
      ubtnEditDDRemindersLayout.Tag = "RE";
      ubtnEditDDRemindersLayout.Text = "Edit";

      ubtnEditDDProblemsLayout.Location = new Point(798, 520);
      ubtnEditDDProblemsLayout.Name = "ubtnEditDDProblemsLayout";
      ubtnEditDDProblemsLayout.Size = new Size(40, 21);
      ubtnEditDDProblemsLayout.TabIndex = 38;
      ubtnEditDDProblemsLayout.Tag = "PR";
      ubtnEditDDProblemsLayout.Text = "Edit";

      ubtnEditDDPatientEdLayout.Location = new Point(798, 466);
      ubtnEditDDPatientEdLayout.Name = "ubtnEditDDPatientEdLayout";
      ubtnEditDDPatientEdLayout.Size = new Size(40, 21);
      ubtnEditDDPatientEdLayout.TabIndex = 36;
      ubtnEditDDPatientEdLayout.Tag = "ED";
      ubtnEditDDPatientEdLayout.Text = "Edit";

      ubtnEditDDMedsLayout.Location = new Point(798, 388);
      ubtnEditDDMedsLayout.Name = "ubtnEditDDMedsLayout";
      ubtnEditDDMedsLayout.Size = new Size(40, 21);
      ubtnEditDDMedsLayout.TabIndex = 35;
      ubtnEditDDMedsLayout.Tag = "ME";
      ubtnEditDDMedsLayout.Text = "Edit";

      ubtnEditDDLabsLayout.Location = new Point(798, 336);
      ubtnEditDDLabsLayout.Name = "ubtnEditDDLabsLayout";
      ubtnEditDDLabsLayout.Size = new Size(40, 21);
      ubtnEditDDLabsLayout.TabIndex = 33;
      ubtnEditDDLabsLayout.Tag = "LA";
      ubtnEditDDLabsLayout.Text = "Edit";

      ubtnEditDDInpatientLayout.Location = new Point(798, 309);
      ubtnEditDDInpatientLayout.Name = "ubtnEditDDInpatientLayout";
      ubtnEditDDInpatientLayout.Size = new Size(40, 21);
      ubtnEditDDInpatientLayout.TabIndex = 32;
      ubtnEditDDInpatientLayout.Tag = "IN";
      ubtnEditDDInpatientLayout.Text = "Edit";

      ubtnEditDDERLayout.Location = new Point(798, 201);
      ubtnEditDDERLayout.Name = "ubtnEditDDERLayout";
      ubtnEditDDERLayout.Size = new Size(40, 21);
      ubtnEditDDERLayout.TabIndex = 31;
      ubtnEditDDERLayout.Tag = "ER";
      ubtnEditDDERLayout.Text = "Edit";

      ubtnEditDDCPTLayout.Location = new Point(798, 146);
      ubtnEditDDCPTLayout.Name = "ubtnEditDDCPTLayout";
      ubtnEditDDCPTLayout.Size = new Size(40, 21);
      ubtnEditDDCPTLayout.TabIndex = 29;
      ubtnEditDDCPTLayout.Tag = "CP";
      ubtnEditDDCPTLayout.Text = "Edit";

      ubtnEditDDAllergiesLayout.Location = new Point(798, 63);
      ubtnEditDDAllergiesLayout.Name = "ubtnEditDDAllergiesLayout";
      ubtnEditDDAllergiesLayout.Size = new Size(40, 21);
      ubtnEditDDAllergiesLayout.TabIndex = 28;
      ubtnEditDDAllergiesLayout.Tag = "AL";
      ubtnEditDDAllergiesLayout.Text = "Edit";

      ubtnEditImmunizationsLayout.Location = new Point(456, 302);
      ubtnEditImmunizationsLayout.Name = "ubtnEditImmunizationsLayout";
      ubtnEditImmunizationsLayout.Size = new Size(40, 21);
      ubtnEditImmunizationsLayout.TabIndex = 20;
      ubtnEditImmunizationsLayout.Text = "Edit";
      ubtnEditImmunizationsLayout.Click += new EventHandler(ubtnEditImmunizationsLayout_Click);

      ubtnEditDiabetesLayout.Location = new Point(456, 168);
      ubtnEditDiabetesLayout.Name = "ubtnEditDiabetesLayout";
      ubtnEditDiabetesLayout.Size = new Size(40, 21);
      ubtnEditDiabetesLayout.TabIndex = 15;
      ubtnEditDiabetesLayout.Text = "Edit";
      ubtnEditDiabetesLayout.Click += new EventHandler(ubtnEditDiabetesLayout_Click);

      ubtnEditCOPDLayout.Location = new Point(456, 114);
      ubtnEditCOPDLayout.Name = "ubtnEditCOPDLayout";
      ubtnEditCOPDLayout.Size = new Size(40, 21);
      ubtnEditCOPDLayout.TabIndex = 14;
      ubtnEditCOPDLayout.Text = "Edit";
      ubtnEditCOPDLayout.Click += new EventHandler(ubtnEditCOPDLayout_Click);

      lblDDPatientEdLayout.AutoSize = true;
      lblDDPatientEdLayout.BackColor = Color.Transparent;
      lblDDPatientEdLayout.Location = new Point(844, 471);
      lblDDPatientEdLayout.Name = "lblDDPatientEdLayout";
      lblDDPatientEdLayout.Size = new Size(78, 13);
      lblDDPatientEdLayout.TabIndex = 132;
      lblDDPatientEdLayout.Text = "{Layout Name}";

      lblPatientEd.AutoSize = true;
      lblPatientEd.BackColor = Color.Transparent;
      lblPatientEd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblPatientEd.Location = new Point(688, 468);
      lblPatientEd.Name = "lblPatientEd";
      lblPatientEd.Size = new Size(91, 13);
      lblPatientEd.TabIndex = 131;
      lblPatientEd.Text = "Patient Education";

      lblDDRemindersLayout.AutoSize = true;
      lblDDRemindersLayout.BackColor = Color.Transparent;
      lblDDRemindersLayout.Location = new Point(844, 579);
      lblDDRemindersLayout.Name = "lblDDRemindersLayout";
      lblDDRemindersLayout.Size = new Size(78, 13);
      lblDDRemindersLayout.TabIndex = 129;
      lblDDRemindersLayout.Text = "{Layout Name}";

      lblDDProblemsLayout.AutoSize = true;
      lblDDProblemsLayout.BackColor = Color.Transparent;
      lblDDProblemsLayout.Location = new Point(844, 525);
      lblDDProblemsLayout.Name = "lblDDProblemsLayout";
      lblDDProblemsLayout.Size = new Size(78, 13);
      lblDDProblemsLayout.TabIndex = 128;
      lblDDProblemsLayout.Text = "{Layout Name}";

      lblDDMedsLayout.AutoSize = true;
      lblDDMedsLayout.BackColor = Color.Transparent;
      lblDDMedsLayout.Location = new Point(844, 393);
      lblDDMedsLayout.Name = "lblDDMedsLayout";
      lblDDMedsLayout.Size = new Size(78, 13);
      lblDDMedsLayout.TabIndex = 127;
      lblDDMedsLayout.Text = "{Layout Name}";

      lblDDLabsLayout.AutoSize = true;
      lblDDLabsLayout.BackColor = Color.Transparent;
      lblDDLabsLayout.Location = new Point(844, 341);
      lblDDLabsLayout.Name = "lblDDLabsLayout";
      lblDDLabsLayout.Size = new Size(78, 13);
      lblDDLabsLayout.TabIndex = 126;
      lblDDLabsLayout.Text = "{Layout Name}";

      lblDDInpatientLayout.AutoSize = true;
      lblDDInpatientLayout.BackColor = Color.Transparent;
      lblDDInpatientLayout.Location = new Point(844, 314);
      lblDDInpatientLayout.Name = "lblDDInpatientLayout";
      lblDDInpatientLayout.Size = new Size(78, 13);
      lblDDInpatientLayout.TabIndex = 125;
      lblDDInpatientLayout.Text = "{Layout Name}";

      lblDDERLayout.AutoSize = true;
      lblDDERLayout.BackColor = Color.Transparent;
      lblDDERLayout.Location = new Point(844, 206);
      lblDDERLayout.Name = "lblDDERLayout";
      lblDDERLayout.Size = new Size(78, 13);
      lblDDERLayout.TabIndex = 124;
      lblDDERLayout.Text = "{Layout Name}";

      lblDDCPTLayout.AutoSize = true;
      lblDDCPTLayout.BackColor = Color.Transparent;
      lblDDCPTLayout.Location = new Point(844, 151);
      lblDDCPTLayout.Name = "lblDDCPTLayout";
      lblDDCPTLayout.Size = new Size(78, 13);
      lblDDCPTLayout.TabIndex = 123;
      lblDDCPTLayout.Text = "{Layout Name}";

      lblDDAllergiesLayout.AutoSize = true;
      lblDDAllergiesLayout.BackColor = Color.Transparent;
      lblDDAllergiesLayout.Location = new Point(844, 68);
      lblDDAllergiesLayout.Name = "lblDDAllergiesLayout";
      lblDDAllergiesLayout.Size = new Size(78, 13);
      lblDDAllergiesLayout.TabIndex = 122;
      lblDDAllergiesLayout.Text = "{Layout Name}";

      lblCMETFollowupLayout.AutoSize = true;
      lblCMETFollowupLayout.BackColor = Color.Transparent;
      lblCMETFollowupLayout.Location = new Point(178, 279);
      lblCMETFollowupLayout.Name = "lblCMETFollowupLayout";
      lblCMETFollowupLayout.Size = new Size(78, 13);
      lblCMETFollowupLayout.TabIndex = 121;
      lblCMETFollowupLayout.Text = "{Layout Name}";

      lblCMETTrackedLayout.AutoSize = true;
      lblCMETTrackedLayout.BackColor = Color.Transparent;
      lblCMETTrackedLayout.Location = new Point(178, 252);
      lblCMETTrackedLayout.Name = "lblCMETTrackedLayout";
      lblCMETTrackedLayout.Size = new Size(78, 13);
      lblCMETTrackedLayout.TabIndex = 120;
      lblCMETTrackedLayout.Text = "{Layout Name}";

      lblCMETEventsLayout.AutoSize = true;
      lblCMETEventsLayout.BackColor = Color.Transparent;
      lblCMETEventsLayout.Location = new Point(178, 225);
      lblCMETEventsLayout.Name = "lblCMETEventsLayout";
      lblCMETEventsLayout.Size = new Size(78, 13);
      lblCMETEventsLayout.TabIndex = 119;
      lblCMETEventsLayout.Text = "{Layout Name}";

      lblImmunizationsLayout.AutoSize = true;
      lblImmunizationsLayout.BackColor = Color.Transparent;
      lblImmunizationsLayout.Location = new Point(502, 307);
      lblImmunizationsLayout.Name = "lblImmunizationsLayout";
      lblImmunizationsLayout.Size = new Size(78, 13);
      lblImmunizationsLayout.TabIndex = 118;
      lblImmunizationsLayout.Text = "{Layout Name}";

      lblDiabetesLayout.AutoSize = true;
      lblDiabetesLayout.BackColor = Color.Transparent;
      lblDiabetesLayout.Location = new Point(502, 173);
      lblDiabetesLayout.Name = "lblDiabetesLayout";
      lblDiabetesLayout.Size = new Size(78, 13);
      lblDiabetesLayout.TabIndex = 117;
      lblDiabetesLayout.Text = "{Layout Name}";

      lblCOPDLayout.AutoSize = true;
      lblCOPDLayout.BackColor = Color.Transparent;
      lblCOPDLayout.Location = new Point(502, 119);
      lblCOPDLayout.Name = "lblCOPDLayout";
      lblCOPDLayout.Size = new Size(78, 13);
      lblCOPDLayout.TabIndex = 116;
      lblCOPDLayout.Text = "{Layout Name}";

      lblHIVAIDSLayout.AutoSize = true;
      lblHIVAIDSLayout.BackColor = Color.Transparent;
      lblHIVAIDSLayout.Location = new Point(502, 254);
      lblHIVAIDSLayout.Name = "lblHIVAIDSLayout";
      lblHIVAIDSLayout.Size = new Size(78, 13);
      lblHIVAIDSLayout.TabIndex = 115;
      lblHIVAIDSLayout.Text = "{Layout Name}";

      lblAsthmaLayout.AutoSize = true;
      lblAsthmaLayout.BackColor = Color.Transparent;
      lblAsthmaLayout.Location = new Point(502, 65);
      lblAsthmaLayout.Name = "lblAsthmaLayout";
      lblAsthmaLayout.Size = new Size(78, 13);
      lblAsthmaLayout.TabIndex = 114;
      lblAsthmaLayout.Text = "{Layout Name}";

      lblNatlMeasuresLayout.AutoSize = true;
      lblNatlMeasuresLayout.BackColor = Color.Transparent;
      lblNatlMeasuresLayout.Location = new Point(176, 92);
      lblNatlMeasuresLayout.Name = "lblNatlMeasuresLayout";
      lblNatlMeasuresLayout.Size = new Size(78, 13);
      lblNatlMeasuresLayout.TabIndex = 113;
      lblNatlMeasuresLayout.Text = "{Layout Name}";

      lblRemindersLayout.AutoSize = true;
      lblRemindersLayout.BackColor = Color.Transparent;
      lblRemindersLayout.Location = new Point(176, 65);
      lblRemindersLayout.Name = "lblRemindersLayout";
      lblRemindersLayout.Size = new Size(78, 13);
      lblRemindersLayout.TabIndex = 112;
      lblRemindersLayout.Text = "{Layout Name}";

      lblPatientListLayout.AutoSize = true;
      lblPatientListLayout.BackColor = Color.Transparent;
      lblPatientListLayout.Location = new Point(176, 38);
      lblPatientListLayout.Name = "lblPatientListLayout";
      lblPatientListLayout.Size = new Size(78, 13);
      lblPatientListLayout.TabIndex = 111;
      lblPatientListLayout.Text = "{Layout Name}";

      label1.AutoSize = true;
      label1.BackColor = Color.Transparent;
      label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      label1.Location = new Point(504, 11);
      label1.Name = "label1";
      label1.Size = new Size(101, 16);
      label1.TabIndex = 110;
      label1.Text = "Layout in Use";

      label2.AutoSize = true;
      label2.BackColor = Color.Transparent;
      label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      label2.Location = new Point(333, 11);
      label2.Name = "label2";
      label2.Size = new Size(116, 16);
      label2.TabIndex = 109;
      label2.Text = "Panel View Tab";

      lblDDReminders.AutoSize = true;
      lblDDReminders.BackColor = Color.Transparent;
      lblDDReminders.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDReminders.Location = new Point(688, 576);
      lblDDReminders.Name = "lblDDReminders";
      lblDDReminders.Size = new Size(57, 13);
      lblDDReminders.TabIndex = 107;
      lblDDReminders.Text = "Reminders";

      lblDDProblems.AutoSize = true;
      lblDDProblems.BackColor = Color.Transparent;
      lblDDProblems.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDProblems.Location = new Point(688, 522);
      lblDDProblems.Name = "lblDDProblems";
      lblDDProblems.Size = new Size(50, 13);
      lblDDProblems.TabIndex = 105;
      lblDDProblems.Text = "Problems";

      lblDDMedications.AutoSize = true;
      lblDDMedications.BackColor = Color.Transparent;
      lblDDMedications.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDMedications.Location = new Point(688, 390);
      lblDDMedications.Name = "lblDDMedications";
      lblDDMedications.Size = new Size(64, 13);
      lblDDMedications.TabIndex = 103;
      lblDDMedications.Text = "Medications";

      lblDDLabs.AutoSize = true;
      lblDDLabs.BackColor = Color.Transparent;
      lblDDLabs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDLabs.Location = new Point(688, 338);
      lblDDLabs.Name = "lblDDLabs";
      lblDDLabs.Size = new Size(30, 13);
      lblDDLabs.TabIndex = 101;
      lblDDLabs.Text = "Labs";

      lblDDInpatient.AutoSize = true;
      lblDDInpatient.BackColor = Color.Transparent;
      lblDDInpatient.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDInpatient.Location = new Point(688, 311);
      lblDDInpatient.Name = "lblDDInpatient";
      lblDDInpatient.Size = new Size(48, 13);
      lblDDInpatient.TabIndex = 99;
      lblDDInpatient.Text = "Inpatient";

      lblDDER.AutoSize = true;
      lblDDER.BackColor = Color.Transparent;
      lblDDER.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDER.Location = new Point(688, 203);
      lblDDER.Name = "lblDDER";
      lblDDER.Size = new Size(22, 13);
      lblDDER.TabIndex = 97;
      lblDDER.Text = "ER";

      lblDDCPT.AutoSize = true;
      lblDDCPT.BackColor = Color.Transparent;
      lblDDCPT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDCPT.Location = new Point(688, 148);
      lblDDCPT.Name = "lblDDCPT";
      lblDDCPT.Size = new Size(28, 13);
      lblDDCPT.TabIndex = 95;
      lblDDCPT.Text = "CPT";

      lblDefinitionDetailsGrp.AutoSize = true;
      lblDefinitionDetailsGrp.BackColor = Color.Transparent;
      lblDefinitionDetailsGrp.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblDefinitionDetailsGrp.Location = new Point(673, 38);
      lblDefinitionDetailsGrp.Name = "lblDefinitionDetailsGrp";
      lblDefinitionDetailsGrp.Size = new Size(134, 13);
      lblDefinitionDetailsGrp.TabIndex = 94;
      lblDefinitionDetailsGrp.Text = "Definition Details (DD)";

      lblDDAllergies.AutoSize = true;
      lblDDAllergies.BackColor = Color.Transparent;
      lblDDAllergies.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDAllergies.Location = new Point(688, 65);
      lblDDAllergies.Name = "lblDDAllergies";
      lblDDAllergies.Size = new Size(46, 13);
      lblDDAllergies.TabIndex = 92;
      lblDDAllergies.Text = "Allergies";

      lblImmunizations.AutoSize = true;
      lblImmunizations.BackColor = Color.Transparent;
      lblImmunizations.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblImmunizations.Location = new Point(350, 307);
      lblImmunizations.Name = "lblImmunizations";
      lblImmunizations.Size = new Size(73, 13);
      lblImmunizations.TabIndex = 90;
      lblImmunizations.Text = "Immunizations";

      lblDiabetes.AutoSize = true;
      lblDiabetes.BackColor = Color.Transparent;
      lblDiabetes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDiabetes.Location = new Point(350, 173);
      lblDiabetes.Name = "lblDiabetes";
      lblDiabetes.Size = new Size(49, 13);
      lblDiabetes.TabIndex = 88;
      lblDiabetes.Text = "Diabetes";

      lblCOPD.AutoSize = true;
      lblCOPD.BackColor = Color.Transparent;
      lblCOPD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblCOPD.Location = new Point(350, 119);
      lblCOPD.Name = "lblCOPD";
      lblCOPD.Size = new Size(37, 13);
      lblCOPD.TabIndex = 86;
      lblCOPD.Text = "COPD";

      lblPlannedEvents.AutoSize = true;
      lblPlannedEvents.BackColor = Color.Transparent;
      lblPlannedEvents.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblPlannedEvents.Location = new Point(24, 279);
      lblPlannedEvents.Name = "lblPlannedEvents";
      lblPlannedEvents.Size = new Size(88, 13);
      lblPlannedEvents.TabIndex = 82;
      lblPlannedEvents.Text = "Follow-up Events";

      lblTrackedEvents.AutoSize = true;
      lblTrackedEvents.BackColor = Color.Transparent;
      lblTrackedEvents.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblTrackedEvents.Location = new Point(24, 252);
      lblTrackedEvents.Name = "lblTrackedEvents";
      lblTrackedEvents.Size = new Size(83, 13);
      lblTrackedEvents.TabIndex = 80;
      lblTrackedEvents.Text = "Tracked Events";

      lblQueuedEvents.AutoSize = true;
      lblQueuedEvents.BackColor = Color.Transparent;
      lblQueuedEvents.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblQueuedEvents.Location = new Point(24, 225);
      lblQueuedEvents.Name = "lblQueuedEvents";
      lblQueuedEvents.Size = new Size(40, 13);
      lblQueuedEvents.TabIndex = 77;
      lblQueuedEvents.Text = "Events";

      lblHIVAIDS.AutoSize = true;
      lblHIVAIDS.BackColor = Color.Transparent;
      lblHIVAIDS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblHIVAIDS.Location = new Point(350, 254);
      lblHIVAIDS.Name = "lblHIVAIDS";
      lblHIVAIDS.Size = new Size(55, 13);
      lblHIVAIDS.TabIndex = 75;
      lblHIVAIDS.Text = "HIV/AIDS";

      lblAsthma.AutoSize = true;
      lblAsthma.BackColor = Color.Transparent;
      lblAsthma.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblAsthma.Location = new Point(350, 65);
      lblAsthma.Name = "lblAsthma";
      lblAsthma.Size = new Size(42, 13);
      lblAsthma.TabIndex = 74;
      lblAsthma.Text = "Asthma";

      lblLayoutSaved.AutoSize = true;
      lblLayoutSaved.BackColor = Color.Transparent;
      lblLayoutSaved.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      lblLayoutSaved.Location = new Point(176, 11);
      lblLayoutSaved.Name = "lblLayoutSaved";
      lblLayoutSaved.Size = new Size(101, 16);
      lblLayoutSaved.TabIndex = 71;
      lblLayoutSaved.Text = "Layout in Use";

      lblTab.AutoSize = true;
      lblTab.BackColor = Color.Transparent;
      lblTab.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      lblTab.Location = new Point(7, 11);
      lblTab.Name = "lblTab";
      lblTab.Size = new Size(116, 16);
      lblTab.TabIndex = 70;
      lblTab.Text = "Panel View Tab";

      lblNatlMeasures.AutoSize = true;
      lblNatlMeasures.BackColor = Color.Transparent;
      lblNatlMeasures.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblNatlMeasures.Location = new Point(7, 92);
      lblNatlMeasures.Name = "lblNatlMeasures";
      lblNatlMeasures.Size = new Size(88, 13);
      lblNatlMeasures.TabIndex = 69;
      lblNatlMeasures.Text = "Natl Measures";

      lblReminders.AutoSize = true;
      lblReminders.BackColor = Color.Transparent;
      lblReminders.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblReminders.Location = new Point(7, 63);
      lblReminders.Name = "lblReminders";
      lblReminders.Size = new Size(66, 13);
      lblReminders.TabIndex = 67;
      lblReminders.Text = "Reminders";

      lblPatientList.AutoSize = true;
      lblPatientList.BackColor = Color.Transparent;
      lblPatientList.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblPatientList.Location = new Point(7, 38);
      lblPatientList.Name = "lblPatientList";
      lblPatientList.Size = new Size(71, 13);
      lblPatientList.TabIndex = 65;
      lblPatientList.Text = "Patient List";

      ubtnPlannedEventsLayout.Location = new Point(132, 274);
      ubtnPlannedEventsLayout.Name = "ubtnPlannedEventsLayout";
      ubtnPlannedEventsLayout.Size = new Size(40, 21);
      ubtnPlannedEventsLayout.TabIndex = 27;
      ubtnPlannedEventsLayout.Text = "Edit";
      ubtnPlannedEventsLayout.Click += new EventHandler(ubtnPlannedEventsLayout_Click);

      lblCMET.AutoSize = true;
      lblCMET.BackColor = Color.Transparent;
      lblCMET.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblCMET.Location = new Point(7, 198);
      lblCMET.Name = "lblCMET";
      lblCMET.Size = new Size(41, 13);
      lblCMET.TabIndex = 9;
      lblCMET.Text = "CMET";

      ubtnQueuedEventsLayout.Location = new Point(132, 220);
      ubtnQueuedEventsLayout.Name = "ubtnQueuedEventsLayout";
      ubtnQueuedEventsLayout.Size = new Size(40, 21);
      ubtnQueuedEventsLayout.TabIndex = 25;
      ubtnQueuedEventsLayout.Text = "Edit";
      ubtnQueuedEventsLayout.Click += new EventHandler(ubtnQueuedEventsLayout_Click);

      ubtnTrackedEventsLayout.Location = new Point(132, 247);
      ubtnTrackedEventsLayout.Name = "ubtnTrackedEventsLayout";
      ubtnTrackedEventsLayout.Size = new Size(40, 21);
      ubtnTrackedEventsLayout.TabIndex = 26;
      ubtnTrackedEventsLayout.Text = "Edit";
      ubtnTrackedEventsLayout.Click += new EventHandler(ubtnTrackedEventsLayout_Click);

      lblCareMgmtGrp.AutoSize = true;
      lblCareMgmtGrp.BackColor = Color.Transparent;
      lblCareMgmtGrp.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(0)));
      lblCareMgmtGrp.Location = new Point(333, 38);
      lblCareMgmtGrp.Name = "lblCareMgmtGrp";
      lblCareMgmtGrp.Size = new Size(141, 13);
      lblCareMgmtGrp.TabIndex = 6;
      lblCareMgmtGrp.Text = "Care Mgmt Groups (CM)";

      ubtnAsthmaLayout.Location = new Point(456, 60);
      ubtnAsthmaLayout.Name = "ubtnAsthmaLayout";
      ubtnAsthmaLayout.Size = new Size(40, 21);
      ubtnAsthmaLayout.TabIndex = 13;
      ubtnAsthmaLayout.Text = "Edit";
      ubtnAsthmaLayout.Click += new EventHandler(ubtnAsthmaLayout_Click);

      ubtnHIVAIDSLayout.Location = new Point(456, 249);
      ubtnHIVAIDSLayout.Name = "ubtnHIVAIDSLayout";
      ubtnHIVAIDSLayout.Size = new Size(40, 21);
      ubtnHIVAIDSLayout.TabIndex = 18;
      ubtnHIVAIDSLayout.Text = "Edit";
      ubtnHIVAIDSLayout.Click += new EventHandler(ubtnHIVAIDSLayout_Click);

      ubtnPatListLayout.Location = new Point(130, 33);
      ubtnPatListLayout.Name = "ubtnPatListLayout";
      ubtnPatListLayout.Size = new Size(40, 21);
      ubtnPatListLayout.TabIndex = 8;
      ubtnPatListLayout.Text = "Edit";
      ubtnPatListLayout.Click += new EventHandler(ubtnPatListLayout_Click);

      ubtnRemindersLayout.Location = new Point(130, 60);
      ubtnRemindersLayout.Name = "ubtnRemindersLayout";
      ubtnRemindersLayout.Size = new Size(40, 21);
      ubtnRemindersLayout.TabIndex = 9;
      ubtnRemindersLayout.Text = "Edit";
      ubtnRemindersLayout.Click += new EventHandler(ubtnRemindersLayout_Click);

      ubtnNatlPerfLayout.Location = new Point(130, 87);
      ubtnNatlPerfLayout.Name = "ubtnNatlPerfLayout";
      ubtnNatlPerfLayout.Size = new Size(40, 21);
      ubtnNatlPerfLayout.TabIndex = 10;
      ubtnNatlPerfLayout.Text = "Edit";
      ubtnNatlPerfLayout.Click += new EventHandler(ubtnNatlPerfLayout_Click);

      ubtnChildhoodImmunLayout.Location = new Point(456, 87);
      ubtnChildhoodImmunLayout.Name = "ubtnChildhoodImmunLayout";
      ubtnChildhoodImmunLayout.Size = new Size(40, 21);
      ubtnChildhoodImmunLayout.TabIndex = 192;
      ubtnChildhoodImmunLayout.Text = "Edit";
      ubtnChildhoodImmunLayout.Click += new EventHandler(ubtnChildhoodImmunLayout_Click);

      lblChildhoodImmunLayout.AutoSize = true;
      lblChildhoodImmunLayout.BackColor = Color.Transparent;
      lblChildhoodImmunLayout.Location = new Point(502, 92);
      lblChildhoodImmunLayout.Name = "lblChildhoodImmunLayout";
      lblChildhoodImmunLayout.Size = new Size(78, 13);
      lblChildhoodImmunLayout.TabIndex = 194;
      lblChildhoodImmunLayout.Text = "{Layout Name}";

      lblChildhoodImmun.AutoSize = true;
      lblChildhoodImmun.BackColor = Color.Transparent;
      lblChildhoodImmun.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblChildhoodImmun.Location = new Point(350, 92);
      lblChildhoodImmun.Name = "lblChildhoodImmun";
      lblChildhoodImmun.Size = new Size(88, 13);
      lblChildhoodImmun.TabIndex = 193;
      lblChildhoodImmun.Text = "Childhood Immun";

      ubtnEditPainManagementLayout.Location = new Point(456, 356);
      ubtnEditPainManagementLayout.Name = "ubtnEditPainManagementLayout";
      ubtnEditPainManagementLayout.Size = new Size(40, 21);
      ubtnEditPainManagementLayout.TabIndex = 195;
      ubtnEditPainManagementLayout.Text = "Edit";
      ubtnEditPainManagementLayout.Click += new EventHandler(ubtnEditPainManagementLayout_Click);

      lblPainManagementLayout.AutoSize = true;
      lblPainManagementLayout.BackColor = Color.Transparent;
      lblPainManagementLayout.Location = new Point(502, 361);
      lblPainManagementLayout.Name = "lblPainManagementLayout";
      lblPainManagementLayout.Size = new Size(78, 13);
      lblPainManagementLayout.TabIndex = 197;
      lblPainManagementLayout.Text = "{Layout Name}";

      lblPainManagement.AutoSize = true;
      lblPainManagement.BackColor = Color.Transparent;
      lblPainManagement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblPainManagement.Location = new Point(350, 361);
      lblPainManagement.Name = "lblPainManagement";
      lblPainManagement.Size = new Size(93, 13);
      lblPainManagement.TabIndex = 196;
      lblPainManagement.Text = "Pain Management";

      lblSTISTD.AutoSize = true;
      lblSTISTD.BackColor = Color.Transparent;
      lblSTISTD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblSTISTD.Location = new Point(350, 442);
      lblSTISTD.Name = "lblSTISTD";
      lblSTISTD.Size = new Size(51, 13);
      lblSTISTD.TabIndex = 199;
      lblSTISTD.Text = "STI/STD";

      lblSTISTDLayout.AutoSize = true;
      lblSTISTDLayout.BackColor = Color.Transparent;
      lblSTISTDLayout.Location = new Point(502, 442);
      lblSTISTDLayout.Name = "lblSTISTDLayout";
      lblSTISTDLayout.Size = new Size(78, 13);
      lblSTISTDLayout.TabIndex = 200;
      lblSTISTDLayout.Text = "{Layout Name}";

      ubtnEditSTISTDLayout.Location = new Point(456, 437);
      ubtnEditSTISTDLayout.Name = "ubtnEditSTISTDLayout";
      ubtnEditSTISTDLayout.Size = new Size(40, 21);
      ubtnEditSTISTDLayout.TabIndex = 198;
      ubtnEditSTISTDLayout.Text = "Edit";
      ubtnEditSTISTDLayout.Click += new EventHandler(ubtnEditSTISTDLayout_Click);

      ubtnEditDDVisitsLayout.Location = new Point(798, 601);
      ubtnEditDDVisitsLayout.Name = "ubtnEditDDVisitsLayout";
      ubtnEditDDVisitsLayout.Size = new Size(40, 21);
      ubtnEditDDVisitsLayout.TabIndex = 201;
      ubtnEditDDVisitsLayout.Tag = "VS";
      ubtnEditDDVisitsLayout.Text = "Edit";

      lblDDVisitsLayout.AutoSize = true;
      lblDDVisitsLayout.BackColor = Color.Transparent;
      lblDDVisitsLayout.Location = new Point(844, 606);
      lblDDVisitsLayout.Name = "lblDDVisitsLayout";
      lblDDVisitsLayout.Size = new Size(78, 13);
      lblDDVisitsLayout.TabIndex = 203;
      lblDDVisitsLayout.Text = "{Layout Name}";

      lblDDVisits.AutoSize = true;
      lblDDVisits.BackColor = Color.Transparent;
      lblDDVisits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDVisits.Location = new Point(688, 603);
      lblDDVisits.Name = "lblDDVisits";
      lblDDVisits.Size = new Size(31, 13);
      lblDDVisits.TabIndex = 202;
      lblDDVisits.Text = "Visits";

      ubtnEditDDSchedApptsLayout.Location = new Point(798, 91);
      ubtnEditDDSchedApptsLayout.Name = "ubtnEditDDSchedApptsLayout";
      ubtnEditDDSchedApptsLayout.Size = new Size(40, 21);
      ubtnEditDDSchedApptsLayout.TabIndex = 204;
      ubtnEditDDSchedApptsLayout.Tag = "AP";
      ubtnEditDDSchedApptsLayout.Text = "Edit";

      lblDDSchedApptsLayout.AutoSize = true;
      lblDDSchedApptsLayout.BackColor = Color.Transparent;
      lblDDSchedApptsLayout.Location = new Point(844, 96);
      lblDDSchedApptsLayout.Name = "lblDDSchedApptsLayout";
      lblDDSchedApptsLayout.Size = new Size(78, 13);
      lblDDSchedApptsLayout.TabIndex = 206;
      lblDDSchedApptsLayout.Text = "{Layout Name}";

      lblDDSchedAppts.AutoSize = true;
      lblDDSchedAppts.BackColor = Color.Transparent;
      lblDDSchedAppts.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDSchedAppts.Location = new Point(688, 93);
      lblDDSchedAppts.Name = "lblDDSchedAppts";
      lblDDSchedAppts.Size = new Size(68, 13);
      lblDDSchedAppts.TabIndex = 205;
      lblDDSchedAppts.Text = "Sched Appts";

      ubtnEditDDWaitlistsLayout.Location = new Point(798, 628);
      ubtnEditDDWaitlistsLayout.Name = "ubtnEditDDWaitlistsLayout";
      ubtnEditDDWaitlistsLayout.Size = new Size(40, 21);
      ubtnEditDDWaitlistsLayout.TabIndex = 207;
      ubtnEditDDWaitlistsLayout.Tag = "WL";
      ubtnEditDDWaitlistsLayout.Text = "Edit";

      lblDDWaitlistsLayout.AutoSize = true;
      lblDDWaitlistsLayout.BackColor = Color.Transparent;
      lblDDWaitlistsLayout.Location = new Point(844, 633);
      lblDDWaitlistsLayout.Name = "lblDDWaitlistsLayout";
      lblDDWaitlistsLayout.Size = new Size(78, 13);
      lblDDWaitlistsLayout.TabIndex = 209;
      lblDDWaitlistsLayout.Text = "{Layout Name}";

      lblDDWaitlist.AutoSize = true;
      lblDDWaitlist.BackColor = Color.Transparent;
      lblDDWaitlist.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDWaitlist.Location = new Point(688, 630);
      lblDDWaitlist.Name = "lblDDWaitlist";
      lblDDWaitlist.Size = new Size(46, 13);
      lblDDWaitlist.TabIndex = 208;
      lblDDWaitlist.Text = "Waitlists";

      ubtnEditDDReferralsLayout.Location = new Point(798, 547);
      ubtnEditDDReferralsLayout.Name = "ubtnEditDDReferralsLayout";
      ubtnEditDDReferralsLayout.Size = new Size(40, 21);
      ubtnEditDDReferralsLayout.TabIndex = 210;
      ubtnEditDDReferralsLayout.Tag = "RF";
      ubtnEditDDReferralsLayout.Text = "Edit";

      lblDDReferralsLayout.AutoSize = true;
      lblDDReferralsLayout.BackColor = Color.Transparent;
      lblDDReferralsLayout.Location = new Point(844, 552);
      lblDDReferralsLayout.Name = "lblDDReferralsLayout";
      lblDDReferralsLayout.Size = new Size(78, 13);
      lblDDReferralsLayout.TabIndex = 212;
      lblDDReferralsLayout.Text = "{Layout Name}";

      lblDDReferrals.AutoSize = true;
      lblDDReferrals.BackColor = Color.Transparent;
      lblDDReferrals.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDReferrals.Location = new Point(688, 549);
      lblDDReferrals.Name = "lblDDReferrals";
      lblDDReferrals.Size = new Size(49, 13);
      lblDDReferrals.TabIndex = 211;
      lblDDReferrals.Text = "Referrals";

      ubtnEditDDConsultsLayout.Location = new Point(798, 119);
      ubtnEditDDConsultsLayout.Name = "ubtnEditDDConsultsLayout";
      ubtnEditDDConsultsLayout.Size = new Size(40, 21);
      ubtnEditDDConsultsLayout.TabIndex = 213;
      ubtnEditDDConsultsLayout.Tag = "CD";
      ubtnEditDDConsultsLayout.Text = "Edit";

      lblDDConsultsLayout.AutoSize = true;
      lblDDConsultsLayout.BackColor = Color.Transparent;
      lblDDConsultsLayout.Location = new Point(844, 124);
      lblDDConsultsLayout.Name = "lblDDConsultsLayout";
      lblDDConsultsLayout.Size = new Size(78, 13);
      lblDDConsultsLayout.TabIndex = 215;
      lblDDConsultsLayout.Text = "{Layout Name}";

      lblDDConsults.AutoSize = true;
      lblDDConsults.BackColor = Color.Transparent;
      lblDDConsults.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblDDConsults.Location = new Point(688, 121);
      lblDDConsults.Name = "lblDDConsults";
      lblDDConsults.Size = new Size(47, 13);
      lblDDConsults.TabIndex = 214;
      lblDDConsults.Text = "Consults";

      ubtnEditSuicideLayout.Location = new Point(456, 464);
      ubtnEditSuicideLayout.Name = "ubtnEditSuicideLayout";
      ubtnEditSuicideLayout.Size = new Size(40, 21);
      ubtnEditSuicideLayout.TabIndex = 216;
      ubtnEditSuicideLayout.Tag = "SU";
      ubtnEditSuicideLayout.Text = "Edit";

      lblSuicideLayout.AutoSize = true;
      lblSuicideLayout.BackColor = Color.Transparent;
      lblSuicideLayout.Location = new Point(502, 469);
      lblSuicideLayout.Name = "lblSuicideLayout";
      lblSuicideLayout.Size = new Size(78, 13);
      lblSuicideLayout.TabIndex = 218;
      lblSuicideLayout.Text = "{Layout Name}";

      lblSuicide.AutoSize = true;
      lblSuicide.BackColor = Color.Transparent;
      lblSuicide.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lblSuicide.Location = new Point(350, 469);
      lblSuicide.Name = "lblSuicide";
      lblSuicide.Size = new Size(42, 13);
      lblSuicide.TabIndex = 217;
      lblSuicide.Text = "Suicide";

      //
      //this
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoScroll = true;
      Controls.Add(ubtnEditSuicideLayout);
      Controls.Add(lblSuicideLayout);
      Controls.Add(lblSuicide);
      Controls.Add(ubtnEditDDConsultsLayout);
      Controls.Add(lblDDConsultsLayout);
      Controls.Add(lblDDConsults);
      Controls.Add(label8);
      Controls.Add(ubtnEditDDReferralsLayout);
      Controls.Add(lblDDAllergies);
      Controls.Add(ubtnEditSTISTDLayout);
      Controls.Add(lblDDReferralsLayout);
      Controls.Add(lblSTISTDLayout);
      Controls.Add(lblDefinitionDetailsGrp);
      Controls.Add(lblSTISTD);
      Controls.Add(lblDDReferrals);
      Controls.Add(ubtnEditPainManagementLayout);
      Controls.Add(lblDDCPT);
      Controls.Add(lblPainManagementLayout);
      Controls.Add(ubtnEditDDWaitlistsLayout);
      Controls.Add(lblPainManagement);
      Controls.Add(lblDDER);
      Controls.Add(ubtnChildhoodImmunLayout);
      Controls.Add(lblDDWaitlistsLayout);
      Controls.Add(lblChildhoodImmunLayout);
      Controls.Add(lblDDInpatient);
      Controls.Add(lblChildhoodImmun);
      Controls.Add(lblDDWaitlist);
      Controls.Add(lblOrdersLayout);
      Controls.Add(lblDDLabs);
      Controls.Add(lblOrders);
      Controls.Add(ubtnEditDDSchedApptsLayout);
      Controls.Add(ubtnOrdersLayout);
      Controls.Add(lblDDMedications);
      Controls.Add(ubtnEditCOVIDLayout);
      Controls.Add(lblDDSchedApptsLayout);
      Controls.Add(lblCOVIDLayout);
      Controls.Add(lblDDProblems);
      Controls.Add(lblCOVID);
      Controls.Add(lblDDSchedAppts);
      Controls.Add(ubtnEditVisionLayout);
      Controls.Add(lblDDReminders);
      Controls.Add(lblVisionLayout);
      Controls.Add(ubtnEditDDVisitsLayout);
      Controls.Add(lblVision);
      Controls.Add(lblDDAllergiesLayout);
      Controls.Add(ubtnEditMensHealthLayout);
      Controls.Add(lblDDVisitsLayout);
      Controls.Add(lblMensHealthLayout);
      Controls.Add(lblDDCPTLayout);
      Controls.Add(lblMensHealth);
      Controls.Add(lblDDVisits);
      Controls.Add(ubtnEditPediatricLayout);
      Controls.Add(lblDDERLayout);
      Controls.Add(lblPediatricLayout);
      Controls.Add(lblDDInpatientLayout);
      Controls.Add(lblPediatric);
      Controls.Add(lblDDLabsLayout);
      Controls.Add(ubtnEditHepCLayout);
      Controls.Add(lblDDMedsLayout);
      Controls.Add(lblHepCLayout);
      Controls.Add(lblDDProblemsLayout);
      Controls.Add(lblHepC);
      Controls.Add(lblDDRemindersLayout);
      Controls.Add(lblConsultsLayout);
      Controls.Add(lblPatientEd);
      Controls.Add(lblConsults);
      Controls.Add(lblDDPatientEdLayout);
      Controls.Add(ubtnConsultsLayout);
      Controls.Add(ubtnEditDDAllergiesLayout);
      Controls.Add(lblReferralsLayout);
      Controls.Add(ubtnEditDDCPTLayout);
      Controls.Add(lblReferrals);
      Controls.Add(ubtnEditDDNotesLayout);
      Controls.Add(ubtnReferralsLayout);
      Controls.Add(ubtnEditDDERLayout);
      Controls.Add(ubtnEditDMAuditLayout);
      Controls.Add(lblDDNotesLayout);
      Controls.Add(lblDMAuditLayout);
      Controls.Add(ubtnEditDDInpatientLayout);
      Controls.Add(lblDMAudit);
      Controls.Add(lblDDNotes);
      Controls.Add(lblHIVQoCLayout);
      Controls.Add(ubtnEditDDLabsLayout);
      Controls.Add(lblHIVQoC);
      Controls.Add(ubtnEditDDOrdersLayout);
      Controls.Add(ubtnHIVQoCLayout);
      Controls.Add(ubtnEditDDMedsLayout);
      Controls.Add(ubtnEditPrenatalLayout);
      Controls.Add(lblDDOrdersLayout);
      Controls.Add(lblPrenatalLayout);
      Controls.Add(ubtnEditDDPatientEdLayout);
      Controls.Add(lblPrenatal);
      Controls.Add(lblDDOrders);
      Controls.Add(ubtnEditImmunizationsLayout);
      Controls.Add(ubtnEditDDProblemsLayout);
      Controls.Add(ubtnEditDiabetesLayout);
      Controls.Add(label6);
      Controls.Add(ubtnEditCOPDLayout);
      Controls.Add(ubtnEditDDRemindersLayout);
      Controls.Add(lblCMETFollowupLayout);
      Controls.Add(lblDDPOV);
      Controls.Add(lblCMETTrackedLayout);
      Controls.Add(lblDDPOVLayout);
      Controls.Add(lblCMETEventsLayout);
      Controls.Add(ubtnEditDDPOVLayout);
      Controls.Add(lblImmunizationsLayout);
      Controls.Add(lblDDMeasurements);
      Controls.Add(lblDiabetesLayout);
      Controls.Add(ubtnEditDDHealthFactorsLayout);
      Controls.Add(lblCOPDLayout);
      Controls.Add(lblDDMeasurementsLayout);
      Controls.Add(lblHIVAIDSLayout);
      Controls.Add(lblDDHealthFactorsLayout);
      Controls.Add(lblAsthmaLayout);
      Controls.Add(ubtnEditDDMeasurementsLayout);
      Controls.Add(lblNatlMeasuresLayout);
      Controls.Add(label5);
      Controls.Add(lblRemindersLayout);
      Controls.Add(lblDDExams);
      Controls.Add(lblPatientListLayout);
      Controls.Add(ubtnEditDDHighRiskLayout);
      Controls.Add(label1);
      Controls.Add(lblDDExamsLayout);
      Controls.Add(label2);
      Controls.Add(lblDDHighRiskLayout);
      Controls.Add(lblImmunizations);
      Controls.Add(ubtnEditDDExamsLayout);
      Controls.Add(lblDiabetes);
      Controls.Add(lblDDHighRisk);
      Controls.Add(lblCOPD);
      Controls.Add(lblDDImmunizations);
      Controls.Add(lblPlannedEvents);
      Controls.Add(ubtnEditDDImmunizationsLayout);
      Controls.Add(lblTrackedEvents);
      Controls.Add(lblDDImmunizationsLayout);
      Controls.Add(lblQueuedEvents);
      Controls.Add(lblHIVAIDS);
      Controls.Add(lblAsthma);
      Controls.Add(lblLayoutSaved);
      Controls.Add(lblTab);
      Controls.Add(lblNatlMeasures);
      Controls.Add(lblReminders);
      Controls.Add(lblPatientList);
      Controls.Add(ubtnPlannedEventsLayout);
      Controls.Add(lblCMET);
      Controls.Add(ubtnQueuedEventsLayout);
      Controls.Add(ubtnTrackedEventsLayout);
      Controls.Add(lblCareMgmtGrp);
      Controls.Add(ubtnAsthmaLayout);
      Controls.Add(ubtnHIVAIDSLayout);
      Controls.Add(ubtnPatListLayout);
      Controls.Add(ubtnRemindersLayout);
      Controls.Add(ubtnNatlPerfLayout);

      Name = "TabLayouts";
      Size = new Size(1075, 656);
      ResumeLayout(false);
      PerformLayout();
    }

        #endregion Inits

        #region Nested Types

        /// <summary>
        /// Class to represent association between the elements in a layout group
        /// </summary>
        class GroupLookup
        {
            #region Constructors

            /// <summary>
            /// Ties together one layout row: its long type name, its server mnemonic, its Edit
            /// button and the label that shows the template in use.
            /// </summary>
            public GroupLookup(string name, string mnemonic, UltraButton button, Control label)
            {
                // The constructor stores its arguments as given. A null button or label would only
                // fail later, when _initializeGroupLookup sets Tag or Click on it.
                Button = button;
                Label = label;
                Mnemonic = mnemonic;
                Name = name;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// _initializeGroupLookup writes this button's Tag and attaches the shared click
            /// handler to it.
            /// </summary>
            public UltraButton Button { get; }
            /// <summary>
            /// Typed as Control to match the lookup's value type, so any control with a Text
            /// property could be registered.
            /// </summary>
            public Control Label { get; }
            /// <summary>
            /// Serves as a lookup key, as the button's Tag and as the server TYPE value it is
            /// matched against. It must differ from every other key.
            /// </summary>
            public string Mnemonic { get; }
            /// <summary>
            /// Serves as the long-name lookup key, matched against LayoutType.ToString() when an
            /// existing panel loads.
            /// </summary>
            public string Name { get; }
            #endregion Properties
        }

        /// <summary>
        /// Pairs a row's caption label with the label that shows the selected layout.
        /// </summary>
        class LayoutGroup
    {
      #region Constructors

      /// <summary>
      /// Stores the two labels exactly as passed, with no checks.
      /// </summary>
      public LayoutGroup(Label labelName, Label labelSelection)
      {
        LabelName = labelName;
        LabelSelection = labelSelection;
      }

      #endregion Constructors

      #region Properties

      /// <summary>
      /// The caption label, for example "Asthma".
      /// </summary>
      public Label LabelName { get; }
      /// <summary>
      /// The label that shows the template name in use for that row.
      /// </summary>
      public Label LabelSelection { get; }
      #endregion Properties
    }

    #endregion Nested Types
  }
}
