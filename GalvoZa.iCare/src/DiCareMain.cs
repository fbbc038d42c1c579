/*
 * Main MDI window of the application. InitializeForm must run first. It stores the document
 * manager, builds the window title, registers the window as open, rebuilds the Web Links menu from
 * a server table and loads the default forms. ClearView then drives the child views held in the
 * public fields: it resets them, picks the startup screen and calls LoadDataintoStartupTabs to
 * fill the tab that strStartingDefinition names. The login-time checks (GUI version,
 * notifications, community alerts, panel auto-population) query the server or submit commands
 * through the remote session and show dialogs based on the result. OpenPatient opens patient
 * records, reusing a window already open for the same patient, and CreateNewPanel opens or selects
 * a newly defined panel.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using GalvoZa.iCare.Documentation.Glossaries;
using GalvoZa.iCare.Documentation.Help;
using GalvoZa.iCare.Extensions;

using UserInactivityMonitoring;

using iCareCore.Patches;

namespace GalvoZa.iCare
{
  public partial class DiCareMain : System.Windows.Forms.Form
  {
    public const int WM_HOTKEY_MSG_ID = 786;
    /// <summary>
    /// Child MDI views. ClearView and LoadDataintoStartupTabs call into them directly, so they must
    /// be assigned before either runs, or those calls throw NullReferenceException.
    /// </summary>
    public mdiAlerts fal;
    public mdiCommunityAlerts fcal;
    public mdiIPC fipc;
    public mdiNationalMeasures fnm;
    public mdiPanelList fpl;
    public mdiEventTracking fpml;
    /// <summary>
    /// Code of the startup tab whose data LoadDataintoStartupTabs loads. Valid codes are "C", "F",
    /// "NAT", "P" and the CMET and IPC sub-view codes; any other value loads nothing.
    /// </summary>
    public string strStartingDefinition;
    /// <summary>
    /// Panel ID that LoadDataintoStartupTabs opens when strStartingDefinition is "P". It is
    /// compared as text against the PANEL_ID cell of each panel list row.
    /// </summary>
    public string strUserPrefPanelID;
    /// <summary>
    /// Modifier flags are distinct powers of two, so they combine with OR: CTRL | SHIFT gives 6,
    /// and NOMOD (0) means no modifier key.
    /// </summary>
    public const int ALT = 1;
    public const int CTRL = 2;
    public const int NOMOD = 0;
    public const int SHIFT = 4;
    public const int WIN = 8;

    private System.ComponentModel.IContainer components;
    private UltraToolbarsDockArea _DiCareMain_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _DiCareMain_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _DiCareMain_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _DiCareMain_Toolbars_Dock_Area_Bottom;
    private System.Windows.Forms.ImageList imageListiCareMain;
    private System.Windows.Forms.PageSetupDialog pageSetupDialog1;

    public UltraToolbarsManager utbmDiCareMain;
    public UltraTabbedMdiManager ultraMDIDiCareMain;
    private System.Windows.Forms.HelpProvider hlpIPC;
    private System.Windows.Forms.HelpProvider hlpEnhancements;
    private System.Windows.Forms.HelpProvider hlpCMET;
    private System.Windows.Forms.HelpProvider hlpPanelList;
    private System.Windows.Forms.HelpProvider hlpPanelDefinition;
    private System.Windows.Forms.HelpProvider hlpNatlMeasures;
    private System.Windows.Forms.HelpProvider hlpPanelView;
    private System.Windows.Forms.HelpProvider hlpPatientRecord;
    private System.Windows.Forms.HelpProvider hlpHIVAIDS;
    private System.Windows.Forms.HelpProvider hlpTaxMaint;
    private System.Windows.Forms.HelpProvider hlpCommAlerts;

    /// <summary>
    /// Maps a toolbar tool name to its glossary type. Both "GPRA Glossary" and "GPRA Help" map to
    /// the same type. Lookups use the default comparer, so they are exact and case-sensitive, and a
    /// tool name must match a key character for character.
    /// </summary>
    private Dictionary<string, Type> _glossaryByToolName = new Dictionary<string, Type>()
    {
      { "Asthma Glossary", typeof(GlossaryAsthma) },
      { "CMET Glossary", typeof(GlossaryCMET) },
      { "COPD Glossary", typeof(GlossaryCOPD) },
      { "COVID Glossary", typeof(GlossaryCOVID) },
      { "Diabetes Glossary", typeof(GlossaryDiabetes) },
      { "Diagnostic Tag Glossary", typeof(GlossaryDxTag) },
      { "DM Audit Glossary", typeof(GlossaryDMAudit) },
      { "GPRA Glossary", typeof(GlossaryGPRA) },
      { "GPRA Help", typeof(GlossaryGPRA) },
      { "Hep C Glossary", typeof(GlossaryHepC) },
      { "HMS Register Glossary", typeof(GlossaryHMSRegister) },
      { "Immunizations Glossary", typeof(GlossaryImmunizations) },
      { "IPC Glossary", typeof(GlossaryIPC) },
      { "Pain Management (HOPE)", typeof(GlossaryPain) },
      { "Prenatal Glossary", typeof(GlossaryPrenatal) },
      { "Reminders Glossary", typeof(GlossaryReminders) },
      { "Suicide Glossary", typeof(GlossarySuicide) }
    };

    /// <summary>
    /// Maps the key of the active main tab to a help type and the page to open in it. These keys
    /// follow tab keys such as "PanelList" and "CommunityAlerts", without spaces, unlike the
    /// tool-name map below.
    /// </summary>
    private Dictionary<string, Tuple<Type, string>> _helpTopicByActiveTabName = new Dictionary<string, Tuple<Type, string>>()
    {
      { "CMET", new Tuple<Type, string>(typeof(HelpCMET), "") },
      { "CommunityAlerts", new Tuple<Type, string>(typeof(HelpCommunityAlerts), "Introduction.htm") },
      { "IPC", new Tuple<Type, string>(typeof(HelpIPC), "") },
      { "National Measures", new Tuple<Type, string>(typeof(HelpNatlMeasures), "Natl_Measures_Window_no.htm") },
      { "PanelList", new Tuple<Type, string>(typeof(HelpPanelList), "System_Navigation.htm") }
    };

    /// <summary>
    /// Maps toolbar tool names to help types and pages. Some pairs repeat from the tab map; for
    /// example, HelpPanelList with System_Navigation.htm appears under both "PanelList" and "Panel
    /// List".
    /// </summary>
    private Dictionary<string, Tuple<Type, string>> _helpTopicByToolName = new Dictionary<string, Tuple<Type, string>>()
    {
      { "CMET", new Tuple<Type, string>(typeof(HelpCMET), "") },
      { "Community Alerts Glossary", new Tuple<Type, string>(typeof(HelpCommunityAlerts), "") },
      { "HIV/AIDS Management", new Tuple<Type, string>(typeof(HelpHIVAIDS), "intro.htm") },
      { "Improving Patient Care", new Tuple<Type, string>(typeof(HelpIPC), "") },
      { "National Measures", new Tuple<Type, string>(typeof(HelpNatlMeasures), "Natl_Measures_Window_no.htm") },
      { "Panel Definition", new Tuple<Type, string>(typeof(HelpPanelDef), "") },
      { "Panel List", new Tuple<Type, string>(typeof(HelpPanelList), "System_Navigation.htm") },
      { "Panel View", new Tuple<Type, string>(typeof(HelpPanelView), "") },
      { "Patient Record", new Tuple<Type, string>(typeof(HelpPatientRecord), "System_Navigation.htm") },
      { "Taxonomy Maintenance Help", new Tuple<Type, string>(typeof(HelpTaxonomyMaintenance), "") }
    };

    /// <summary>
    /// Form-level DataSet. InitializeForm removes any earlier tmp_ClinicalLinks table from it by
    /// name before fetching the web links again.
    /// </summary>
    private DataSet m_dsiCareMain = new DataSet();

    /// <summary>
    /// Builds only the designer controls. DocManager stays null until InitializeForm runs, so the
    /// title, the menus and every server query depend on that later call.
    /// </summary>
    public DiCareMain()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    // Last refresh date
    public DateTime LastRefresh { get; set; } = DateTime.MinValue;


    /// <summary>
    /// ClearView sets this flag on iCareDocumentManager.DiCareMain while it resets the views. It
    /// clears the flag before LoadDataintoStartupTabs runs.
    /// </summary>
    public bool blnPreventTabLoading { get; set; }
    public iCareDocumentManager DocManager { get; set; }

    public IInactivityMonitor InactivityMonitor { get; set; }

    public bool IsFirstLoginForToday { get; set; }
    public bool IsLoadCompleted { get; private set; }

    public override string ToString()
    {
      // Returns the window handle as text. Reading Handle creates the window handle if it does not
      // exist yet.
      return Handle.ToString();
    }

    /// <summary>
    /// Submits up to two async server jobs. When FirstPanel is non-empty, the command is built as
    /// "BQI MANUAL POP^" + panel + "^N"; for a first panel of 12 it becomes "BQI MANUAL POP^12^N".
    /// When IsFirstLoginForToday is set, "BQI AUTOPOP LOGIN^" is also submitted. Each command is
    /// logged before it is sent, and any exception is rethrown to the caller.
    /// </summary>
    public void AutoPopulateatLogin()
    {
      //
      // Submit async job to populate the physician's panel.
      //
      try
      {
        if (iCareDocumentManager.Current.FirstPanel != "")
        {
          string strAsyncJob = "BQI MANUAL POP";
          strAsyncJob += "^" + iCareDocumentManager.Current.FirstPanel;
          strAsyncJob += "^N";
          iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strAsyncJob);
          iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strAsyncJob);
        }

        //
        // Submit async job to run 'BQI AUTOPOP LOGIN' if IsFirstLoginForToday = true. 
        //
        if (this.IsFirstLoginForToday)
        {
          string strAsyncJob = "BQI AUTOPOP LOGIN^";

          iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strAsyncJob);
          iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strAsyncJob);
        }
      }
      catch (Exception exp)
      {
        throw exp;
      }
    }

    /// <summary>
    /// Expects exactly one user-version row; any other count shows a message and returns. When
    /// MATCHING_VERSION is not 1, DNewVersion is shown and its result decides the next step. Abort,
    /// Retry and Ignore return with no change. OK opens user preferences and then saves the version
    /// on the server. Cancel saves the version without opening preferences.
    /// </summary>
    public void CheckGUIVersion()
    {
      //
      // Check to see if the current GUI has been re-qualified
      //
      try
      {
        DataTable dtUserVersion = iCareDocumentManager.Current.RPMSDataTable("BQI GET USER VERSION", "User Version");
        if (dtUserVersion.Rows.Count != 1)
        {
          MessageBox.Show("Unable to retrieve iCare user version information from the server.");
          return;
        }
        else if (iCareUtilities.RowToValInt(dtUserVersion.Rows[0], "MATCHING_VERSION") != 1)
        {
          DNewVersion dlgNewVersion = new DNewVersion();
          // Lets pending window messages run before the modal dialog opens. The other DoEvents
          // calls before dialogs in this class serve the same purpose.
          Application.DoEvents();
          string strMessage = string.Empty;

          switch (dlgNewVersion.ShowDialog(this))
          {
            case DialogResult.Abort:
              //
              // OK to proceed
              //
              return;

            case DialogResult.Retry:
              //
              // Okay to proceed
              //
              return;

            case DialogResult.Ignore:
              //
              // Okay to proceed
              //
              return;

            case DialogResult.OK:
              //
              // Open the User Preference dialog window
              //
              OpenUserPreferences();

              //
              // Save the user's GUI version in remote system.
              //
              strMessage = "BQI SET USER VERSION^";
              DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(strMessage, "tmp_UserVersionPrefs");

              // The save reply is read as an int from the RESULT column of its first row. Any
              // value other than 1 shows an error, but the method still returns normally.
              if ((int)dtResult.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user version first time setup, please try again later.");
              return;

            case DialogResult.Cancel:
              //
              // Save the user's GUI version in remote system.
              //
              strMessage = "BQI SET USER VERSION^";
              dtResult = iCareDocumentManager.Current.RPMSDataTable(strMessage, "tmp_UserVersionPrefs");

              if ((int)dtResult.Rows[0]["RESULT"] != 1)
                MessageBox.Show(this, "Error: Unable to save user version first time setup, please try again later.");
              return;

            default:
              return;
          }

        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// For each popup row whose DISPLAY_POPUP is exactly "YES", queries the splash list.
    /// DCommAlerts is shown only when that list has rows and this is the first login of the day.
    /// </summary>
    public void CheckNewCommunityAlerts()
    {
      //
      // Check the community notifications
      //
      try
      {
        var dsCommunity = new DataSet();
        //
        // Check there is an active community alert
        //
        string strQueryName = "BQI GET COMM ALERTS POPUP";
        DataTable dtCommunity = iCareDocumentManager.Current.RPMSDataTable(strQueryName, "tmp_UserCommAlertPopup");
        dsCommunity.Tables.Add(dtCommunity.Copy());
        foreach (DataRow ourRow in dtCommunity.Rows)
        {
          if (ourRow["DISPLAY_POPUP"].ToString() == "YES")
          {
            //
            // If there are active community alerts and it is the first login for the day then show the community alert popup.
            //
            strQueryName = "BQI GET COMM ALERTS SPLASH^";
            if (iCareDocumentManager.Current.RPMSDataTable(strQueryName, "CommAlerts").Rows.Count > 0 && IsFirstLoginForToday)
            {
              DCommAlerts dlg = new DCommAlerts();
              Application.DoEvents();
              dlg.ShowDialog();
            }
          }
        }

      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Scans notifications only until the first STATUS of "NEW", then asks the user, and only a Yes
    /// opens DNotifications. An empty table, or one with no NEW row, shows no prompt.
    /// </summary>
    public void CheckNewNotifications()
    {
      //
      // Check the user's notifications
      //
      try
      {
        bool blnHaveNewNotifications = false;

        //
        // Check for unread messages
        //
        string strQueryName = "BQI GET NOTIFICATIONS^";
        DataTable dtNotifications = iCareDocumentManager.Current.RPMSDataTable(strQueryName, "Notifications");
        foreach (DataRow drow in dtNotifications.Rows)
        {
          if (iCareUtilities.RowToValStr(drow, "STATUS") == "NEW")
          {
            blnHaveNewNotifications = true;
            break;
          }
        }
        if (blnHaveNewNotifications)
        {
          if (MessageBox.Show("You have received some new iCare system notifications.  Would you like to view them now?", "New iCare Notifications", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
            Application.DoEvents();
            DNotifications dlg = new DNotifications();
            Application.DoEvents();
            dlg.ShowDialog(this);
          }
        }
      }
      catch (Exception exp)
      {
        throw exp;
      }
    }

    //Clears the main view
    public void ClearView()
    {
      // Prevent Activating tabs - causes a number of problems
      iCareDocumentManager.DiCareMain.blnPreventTabLoading = true;
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // Rebuilds the title the same way InitializeForm does, but without the extra title text.
        // Division, namespace and server are each appended only when non-null, for example "RPMS
        // iCare - user - division - namespace - server".
        Text = "RPMS iCare - " + DocManager.RemoteSession.User.Name;
        if (DocManager.Framework.LocalSession.User.Division.Name != null)
        {
          Text = Text + " - " + DocManager.Framework.LocalSession.User.Division.Name;
        }

        if (DocManager.Framework.Login.ConnectionSpec.NameSpace != null)
        {
          Text = Text + " - " + DocManager.Framework.Login.ConnectionSpec.NameSpace.ToString();
        }

        if (DocManager.Framework.Login.ConnectionSpec.Server != null)
        {
          Text = Text + " - " + DocManager.Framework.Login.ConnectionSpec.Server.ToString();
        }

        //
        // Reset each view
        //
        fal.ClearFlags();
        fcal.ClearCommunityAlerts();
        fnm.ClearNationalMeasures();
        fpml.ClearView();
        fipc.ClearView();

        // Unchecks the Split View state button only when it is currently checked.
        if (((StateButtonTool)this.utbmDiCareMain.Tools["Split View"]).Checked)
        {
          ((StateButtonTool)this.utbmDiCareMain.Tools["Split View"]).Checked = false;
        }

        SetStartupScreen();

        // Tab loading is allowed again only after SetStartupScreen. Tab changes made by
        // SetStartupScreen therefore run with loading blocked, while LoadDataintoStartupTabs runs
        // with loading allowed.
        iCareDocumentManager.DiCareMain.blnPreventTabLoading = false;

        LoadDataintoStartupTabs();

        // Get panels and update the MRU panel list
        fpl.RefreshView();
        // The panel list is refreshed before the MRU panel list is rebuilt from it.
        RefreshMRUPanelList();
        return;
      }
      catch (Exception exp)
      {
        throw exp;
      }
      finally
      {
        // Runs on success and on failure, so the cursor is restored and LastRefresh is stamped
        // even when a reset step throws.
        Cursor.Current = Cursors.Default;
        LastRefresh = DateTime.Now;
      }
    }

    /// <summary>
    /// After DPanelDef closes with anything other than Cancel, the next step depends on
    /// AsyncRepopOnExit: either open the new panel at once or only select it in the panel list.
    /// </summary>
    public void CreateNewPanel()
    {
      Application.DoEvents();

      DPanelDef dlg = new DPanelDef();
      Application.DoEvents();

      if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.Cancel)
      {
        if (!dlg.AsyncRepopOnExit)
        {
          // Without async repopulation, the view is refreshed with only its first flag set, and
          // the new panel is opened right away.
          RefreshView(true, false, false, false, false, false, false, false);

          //
          // Get the new panel in PanelList and open it
          //
          string strPanelID = dlg.Panel.PanelID;
          // Looks up the new panel's grid row by ID on the PanelList tab form of the Main group,
          // then opens the panel with that row.
          UltraGridRow row = ((mdiPanelList)this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).GetPanelListRowbyPanelID(strPanelID);
          ((mdiPanelList)this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).OpenPanelbyPanelID(strPanelID, row);

          // If Panel Definition is a Mapped Registries Panel, add the selected patients
          Application.DoEvents(); // Need to assure the Open Panel function completes
          // When a panel view exists for the ID and SourceType is "M", selected patients are added
          // to it. If no view is found, this step is skipped.
          DPanelView dlgPV = iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelID);
          if (dlgPV != null)
          {
            if (dlg.Panel.SourceType == "M")
            {
              dlgPV.AddSelectedPatients(true);
              return;
            }
          }
        }
        else
        {
          // With async repopulation the panel is not opened. RefreshView is called with its first
          // and fourth flags set, and the row with the matching PANEL_ID is only selected,
          // activated and made the selection pivot. If no row matches, nothing is selected.
          RefreshView(true, false, false, true, false, false, false, false);

          //
          // Find the panel in PanelList and select it
          //
          UltraGrid pllistgrid = ((mdiPanelList)this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).ugdPanelList;
          String strPanelID = dlg.Panel.PanelID;
          foreach (UltraGridRow row in pllistgrid.Rows)
          {
            if (strPanelID == iCareUtilities.UGCToStr(row, "PANEL_ID"))
            {
              // Clearing first leaves the new panel as the only selected row.
              pllistgrid.Selected.Rows.Clear();
              row.Selected = true;
              row.Activated = true;
              ((ISelectionManager)pllistgrid).SetPivotItem(row, false);
              return;
            }
          }
        }
      }
    }

    public void InitializeForm(iCareDocumentManager docMgr, string strTitleText)
    {
      // DocManager is assigned before anything else because the title and the web-link query read
      // from it.
      DocManager = docMgr;
      Text = "RPMS iCare - " + DocManager.RemoteSession.User.Name;

      if (strTitleText != null)
      {
        Text = Text + " - " + strTitleText;
      }
      
      if (DocManager.Framework.LocalSession.User.Division.Name != null)
      {
        Text = Text + " - " + DocManager.Framework.LocalSession.User.Division.Name;
      }

      if (DocManager.Framework.Login.ConnectionSpec.NameSpace != null)
      {
        Text = Text + " - " + DocManager.Framework.Login.ConnectionSpec.NameSpace.ToString();
      }

      if (DocManager.Framework.Login.ConnectionSpec.Server != null)
      {
        Text = Text + " - " + DocManager.Framework.Login.ConnectionSpec.Server.ToString();
      }

      //
      // Add this main window to the list of open windows
      //
      System.DateTime tTimerStart = System.DateTime.Now;
      // Registration is timed, and the duration is logged as whole milliseconds with group
      // separators of the current culture. For example, 1234.4 ms logs as "1,234ms" under en-US.
      iCareDocumentManager.Current.AddDiCareMaintoOpenList();
      iCareCore.Logging.LogService.LogInfo($@"AddDiCareMaintoOpenList duration {System.DateTime.Now.Subtract(tTimerStart).TotalMilliseconds:###,##0}ms");

      //
      // Show Reset User only if in developer environment
      //
      if (iCareDocumentManager.Current.AppMode == iCareDocumentManager.AppModeEnum.InDevelopment)
      {
        this.utbmDiCareMain.ShowEnable("Reset User");
      }

      //
      // Get menu items for Web Links
      //
      string strQueryName = "BQI GET ICARE WEB LINKS";
      // Any earlier tmp_ClinicalLinks table is removed from the form's DataSet by name before the
      // links are fetched again.
      if (m_dsiCareMain.Tables.IndexOf("tmp_ClinicalLinks") != -1)
      {
        m_dsiCareMain.Tables.Remove("tmp_ClinicalLinks");
      }
      DataTable dt = DocManager.RPMSDataTable(strQueryName, "tmp_ClinicalLinks");

      //
      // Sort menu items by category and topic
      //
      dt.DefaultView.Sort = "CATEGORY ASC, TOPIC ASC";
      // Sorting through the default view and copying to a new table puts all rows of a category
      // next to each other. The category grouping below relies on that order.
      DataTable dt1 = dt.DefaultView.ToTable();

      //
      // Clear any old menu items
      //
      var ourMenu = (PopupMenuTool)this.utbmDiCareMain.Tools["Web Links"];
      // Empties the Web Links menu so repeated calls do not stack entries. Tools already
      // registered with the manager stay registered, which is why the Exists checks below are
      // needed.
      ourMenu.Tools.Clear();

      string strCategory = "";

      foreach (DataRow ourRow in dt1.Rows)
      {
        string strLocalCategory = iCareUtilities.RowToValStr(ourRow, "CATEGORY");
        // Rows with an empty CATEGORY are skipped, whether or not they have a link.
        if (strLocalCategory != "")
        {
          PopupMenuTool ourCatMenu;
          // A category submenu keyed "CG" + category is added to Web Links only when the category
          // differs from the previous row's. Because rows are sorted, rows (A,x), (A,y), (B,z)
          // produce CGA and then CGB, each once. The root tool is created only if that key is not
          // already registered.
          if (strCategory != strLocalCategory)
          {
            strCategory = strLocalCategory;
            var categoryMenu = new PopupMenuTool("CG" + strLocalCategory);
            categoryMenu.SharedProps.Caption = strLocalCategory;
            if (!this.utbmDiCareMain.Tools.Exists("CG" + strLocalCategory))
              this.utbmDiCareMain.Tools.Add(categoryMenu);
            ourMenu.Tools.AddTool("CG" + strLocalCategory);
          }
          // Reads the category menu back from the manager, so the registered tool is used even
          // when the new instance above was not added.
          ourCatMenu = (PopupMenuTool)this.utbmDiCareMain.Tools["CG" + strLocalCategory];

          // Each non-empty LINK becomes a button keyed "WebLinks" + link. The button is captioned
          // with TOPIC, tagged with its row, and its menu description wraps the link in an anchor
          // tag. Rows with an empty LINK add nothing.
          string strWebLink = ourRow.Str("LINK", "");
          if (strWebLink != "")
          {
            var ourButtonTool = new ButtonTool("WebLinks" + strWebLink);
            ourButtonTool.SharedProps.Caption = ourRow.Str("TOPIC", "");
            ourButtonTool.SharedProps.Tag = ourRow;
            ourButtonTool.SharedProps.DescriptionOnMenu = "<a href='" + strWebLink + "'>" + strWebLink + "</a>";
            // Two rows with the same link share one root tool, so the caption and tag of the first
            // row registered are the ones kept.
            if (!this.utbmDiCareMain.Tools.Exists("WebLinks" + strWebLink))
              this.utbmDiCareMain.Tools.Add(ourButtonTool);
            ourCatMenu.Tools.AddTool(ourButtonTool.Key);
          }
        }
      }

      tTimerStart = System.DateTime.Now;

      // Default forms load after the menu is built, and their duration is logged the same way.
      LoadDefaultForms();
      iCareCore.Logging.LogService.LogInfo($@"LoadDefaultForms duration {System.DateTime.Now.Subtract(tTimerStart).TotalMilliseconds:###,##0}ms");

      Application.DoEvents();
    }

    public void LoadDataintoStartupTabs()
    {
      try
      {
        // Dispatches on the startup code. CMET codes call the event tracking view with false, IPC
        // codes call the matching IPC load, and "C", "F" and "NAT" refresh their views. A null or
        // unknown code falls to default and loads nothing.
        switch (strStartingDefinition)
        {
          case "C":
             fcal.RefreshView();
             break;
          case "F":
             fal.RefreshView();
             break;
          case "CMETQ":
            fpml.GetQueuedEventsAsync(false);
            break;
          case "CMETT":
            fpml.GetTrackedEventsAsync(false);
            break;
          case "CMETP":
            fpml.GetPlannedEventsAsync(false);
            break;
          case "IPCPD":
            fipc.GetPatientDetailAsync();
            break;
          case "IPCDP":
            fipc.GetProviderDetailAsync();
            break;
          case "IPCCD":
            fipc.GetClinicDetailAsync();
            break;
          case "IPCTA":
            fipc.GetTeamAggregatedAsync();
            break;
          case "IPCPA":
            fipc.GetProviderAggregatedAsync();
            break;
          case "IPCFA":
            fipc.GetFacilityAggregatedAsync();
            break;
          case "NAT":
            fnm.RefreshNationalMeasures();
            break;
          case "P":
            strStartingDefinition = "P";
            // For "P", the PanelList tab is activated first. The first row whose PANEL_ID equals
            // strUserPrefPanelID is then made the only selection and the pivot, and the selected
            // panels are opened. If no row matches, nothing opens.
            this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Activate();
            mdiPanelList pl = (mdiPanelList)this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form;
            foreach (UltraGridRow row in pl.ugdPanelList.Rows)
            {
              if (iCareUtilities.UGCToStr(row, "PANEL_ID") == strUserPrefPanelID)
              {
                pl.ugdPanelList.Selected.Rows.Clear();
                if (pl.ugdPanelList.Rows.Count > 0)
                {
                  row.Activate();
                  row.Selected = true;
                  ((ISelectionManager)pl.ugdPanelList).SetPivotItem(row, false);
                  pl.OpenSelectedPanels();
                  break;
                }
              }
            }
            break;
          default:
            break;
        }
      }
      catch (Exception exp)
      {
        throw exp;
      }
    }

    public void OpenPatient(int iDFN, string strTab, string strTabParam, string strSubTab)
    {
      Cursor.Current = Cursors.WaitCursor;
      string strQueryName = "BQI GET USER PREFS";

      // User preferences are read first. A RECORD_VIEW of "X" turns on the Excel view that is
      // later passed to InitPatientView_New; no preference row leaves it off.
      DataTable dtUserPrefs = DocManager.RPMSDataTable(strQueryName, "tmp_UserPrefs");

      string strRecordView = string.Empty;
      bool blnExcelView = false;
      if (dtUserPrefs.Rows.Count > 0)
        strRecordView = iCareUtilities.RowToValStr(dtUserPrefs.Rows[0], "RECORD_VIEW");
      if (strRecordView == "X")
        blnExcelView = true;

      // With no tab given, the tab comes from PATIENT_VIEW, and a missing or non-integer value
      // falls back to 1. The IEN is then matched among Patient rows; for "3" the filter is
      // TAB_TYPE = 'Patient' AND IEN = '3'. The first match's TAB_KEY is used, and no match leaves
      // the tab empty.
      if (strTab.Length == 0)
      {
        string strTabID = string.Empty;
        if (dtUserPrefs.Rows.Count > 0)
          strTabID = iCareUtilities.RowToValStr(dtUserPrefs.Rows[0], "PATIENT_VIEW");

        int iDefault = 1; // Overview

        // patient_view is not a number?
        if (!iCareUtilities.IsInteger(strTabID))
          strTabID = iDefault.ToString();

        // Get the tab key based on the ien
        var dv = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
        // The filter is applied to a copy, so the default view of the table returned by
        // RPMSGetGlobalTable is left unchanged.
        dv.DefaultView.RowFilter = @"TAB_TYPE = 'Patient' AND IEN = '" + strTabID + @"'";
        DataTable dtPatientLookup = dv.DefaultView.ToTable();
        dtPatientLookup.TableName = "Patient Tab Lookup";

        if (dtPatientLookup.Rows.Count > 0)
          strTab = iCareUtilities.RowToValStr(dtPatientLookup.Rows[0], "TAB_KEY");
      }

      //
      // Open new patient record
      //
      try
      {
        // An already open record for the DFN is reused. Otherwise a new one is created, but only
        // while fewer than 10 patient views are open.
        DPatientView fpv = iCareDocumentManager.Current.GetPatientViewByDFN(iDFN);
        try
        {
          if (fpv == null)
          {
            if (iCareDocumentManager.Current.Patient_views.Count >= 10)
            {
              MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
              return;
            }

            Model.PtDocument _patient = new Model.PtDocument(iDFN);
            _patient.Load(iDFN);

            // The constructor is chosen by what was supplied: no tab, a tab only, or a tab with a
            // parameter and a sub-tab. strSubTab is used only in the last case.
            if (strTab.Length == 0)
            {
              fpv = new DPatientView(iCareDocumentManager.Current, _patient, false);
            }
            else if (strTabParam.Length == 0)
            {
              fpv = new DPatientView(iCareDocumentManager.Current, _patient, strTab, false);
            }
            else
            {
              fpv = new DPatientView(iCareDocumentManager.Current, _patient, strTab, false, strTabParam, strSubTab);
            }

            Cursor.Current = Cursors.WaitCursor;
            // A view that ends up with no Patient is dropped without being shown.
            if (fpv.Patient == null)
            {
              return;
            }

            InitPatientViewDelegate_New mydelegate1 = new InitPatientViewDelegate_New(InitPatientView_New);
            // Initialization is posted through BeginInvoke, so it runs later on the window's UI
            // thread rather than inside this call.
            this.BeginInvoke(mydelegate1, new object[] { fpv, blnExcelView });
          }
          else
          {
            // Already open - bring it to the front
            fpv.Cursor = Cursors.WaitCursor;
            // An existing view is shown, brought to the front, restored if minimized, and
            // activated.
            fpv.Show();
            fpv.BringToFront();
            if (fpv.WindowState == FormWindowState.Minimized)
            {
              fpv.WindowState = FormWindowState.Normal;
            }
            fpv.Activate();
          }
        }
      finally
      {
          // The two finally blocks restore the cursors on every exit path, including the early
          // returns for the 10-record limit and the missing patient.
          if (fpv != null)
          {
            fpv.Cursor = Cursors.Default;
          }
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
  }
}
