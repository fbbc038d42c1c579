/*
 * Picks the main window's starting tab from the user's saved preferences, looks up the grid,
 * toolbar and status bar of whichever tab is active, and builds the six child MDI forms the tabs
 * host. SetStartupScreen fetches one preference row through iCareDocumentManager, activates a tab
 * and sometimes an inner sub-tab, and records the choice in the shared strStartingDefinition
 * field, with strUserPrefPanelID also set for the panel case. The GetActive helpers all branch on
 * ultraMDIDiCareMain.ActiveTab.Key and cast that tab's Form to its concrete type, so each key must
 * stay paired with the form type that LoadDefaultForms creates. LoadDefaultForms logs how long
 * each child form takes to build and show. SetStartupScreen reads tabs by key and casts their
 * forms, so those forms must already be in the "Main" tab group when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using iCareCore.Logging;

namespace GalvoZa.iCare
{
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        #region Functions for Properties

        /// <summary>
        /// Turns the preference codes into a starting screen and stores a short code in
        /// strStartingDefinition. Split-view codes add an "S" prefix to the plain code and map to
        /// the same definition, so "SC" and "C" both give "C", "SNAT" and "NAT" both give "NAT",
        /// and a bare "S" goes with "F". Exceptions from the RPMS call or from the tab lookups are
        /// thrown again from the catch block.
        /// </summary>
        public void SetStartupScreen()
        {
            // The DataSet is disposed when the using block ends, together with the copied table it
            // holds.
            using( DataSet dstAppUserPrefs = new DataSet() ) {
                try{
                    string strRPMS = "BQI GET USER PREFS";
                    
                    // Runs the "BQI GET USER PREFS" RPMS call, which comes back as a DataTable
                    // named "tmp_UserPrefs". Only the first row is read below.
                    DataTable dtbGetUserPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPMS, "tmp_UserPrefs");

                    // Tables.Add rejects a table that another DataSet already owns, and Copy
                    // returns a table with no owner.
                    dstAppUserPrefs.Tables.Add(dtbGetUserPrefs.Copy());
                    
                    string strDefaultView = string.Empty;
                    string strPanelID = string.Empty;
                    string strCMETView = string.Empty;
                    string strIPCView = string.Empty;

                    // When no row comes back, all four values stay as empty strings. An empty
                    // strDefaultView then goes to the default case, so the Panel List is still
                    // chosen.
                    if( dtbGetUserPrefs.Rows.Count > 0 )
                    {
                        DataRow drUserPrefsData = dtbGetUserPrefs.Rows[0];

                        strDefaultView = iCareUtilities.RowToValStr(drUserPrefsData, "DEFAULT_VIEW");
                        // Setting the definition here matters for the CMET and IPC cases. If their
                        // sub-view code matches none of the inner cases, strStartingDefinition
                        // keeps the raw "CMET" or "IPC" set on this line.
                        strStartingDefinition = strDefaultView; // By default set the starting definition to this value in case there is a problem in preferences.
                        
                        strPanelID = iCareUtilities.RowToValStr(drUserPrefsData, "PANEL_ID");
                        
                        strCMETView = iCareUtilities.RowToValStr(drUserPrefsData, "CMET_VIEW");

                        strIPCView = iCareUtilities.RowToValStr(drUserPrefsData, "IPC_VIEW");
                    }

                    // The else branch runs only when the read value is null. An empty result table
                    // leaves the empty string, which goes through the switch to its default case
                    // instead.
                    if( strDefaultView != null )
                    {
                        // C# allows the default label partway through a switch. Any code not
                        // listed here, including the empty string, takes the "L" branch.
                        switch( strDefaultView )
                        {
                            // The tab is activated, set as the group's selected tab, and activated
                            // again, in that order. The same three steps are used for Community
                            // Alerts, National Measures, CMET and IPC.
                            case "F":
                                strStartingDefinition = "F";

                                // Activate Flags Tab
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].Activate();
                                this.ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"];
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].Activate();
                                break;

                            // Split view is switched on by checking the "Split View" state button.
                            // Focus is then placed through SetTabFocus with an empty sub-view,
                            // instead of activating the tab directly.
                            case "S":
                                strStartingDefinition = "F";

                                // Set Toggle Split View, enable config button
                                ( ( StateButtonTool )this.utbmDiCareMain.Tools[ "Split View" ] ).Checked = true;

                                SetTabFocus("Flags", "");
                                break;
                            
                            case "L":
                            default:
                                strStartingDefinition = "L";

                                // Activate Panel List Tab
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Activate();
                                break;

                            case "C":
                                strStartingDefinition = "C";

                                // Activate Community Alerts Tab
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"].Activate();
                                this.ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"];
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"].Activate();
                                break;

                            case "SC":
                                strStartingDefinition = "C";

                                // Community Alerts
                                // Set Toggle Split View, enable config button
                                ( ( StateButtonTool )this.utbmDiCareMain.Tools[ "Split View" ] ).Checked = true;

                                SetTabFocus("CommunityAlerts", "");
                                break;

                            case "NAT":
                                strStartingDefinition = "NAT";

                                // Activate National Measures
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].Activate();
                                this.ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"];
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].Activate();
                                break;

                            case "SNAT":
                                strStartingDefinition = "NAT";

                                // National Measures
                                // Set Toggle Split View, enable config button
                                ( ( StateButtonTool )this.utbmDiCareMain.Tools[ "Split View" ] ).Checked = true;

                                SetTabFocus("National Measures", "");
                                break;

                            // CMET has no fixed definition of its own. The inner switch on the
                            // CMET_VIEW preference decides it, for example "T" gives "CMETT" and
                            // selects the Tracked Events sub-tab.
                            case "CMET":

                                // Activate CMET TAB
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].Activate();
                                this.ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"];
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].Activate();

                                // The cast requires that the form behind the "CMET" tab is an
                                // mdiEventTracking. Its utcEvents tab control is reached directly
                                // below.
                                mdiEventTracking mdiEventTracking = ( mdiEventTracking )this.ultraMDIDiCareMain.TabGroups["Main"].Tabs[ "CMET" ].Form;

                                switch (strCMETView)
                                {
                                    case "Q":
                                        strStartingDefinition = "CMETQ";

                                        mdiEventTracking.utcEvents.SelectedTab = mdiEventTracking.utcEvents.Tabs["Queued Events"];
                                        break;
                                    case "T":
                                        strStartingDefinition = "CMETT";

                                        mdiEventTracking.utcEvents.SelectedTab = mdiEventTracking.utcEvents.Tabs["Tracked Events"];
                                        break;
                                    case "P":
                                        strStartingDefinition = "CMETP";

                                        mdiEventTracking.utcEvents.SelectedTab = mdiEventTracking.utcEvents.Tabs["Planned Events"];
                                        break;
                                }
                                break;

                            // IPC works like CMET, but reads the IPC_VIEW preference, which has
                            // six two-letter codes. For example "FA" gives "IPCFA" and selects
                            // Facility Aggregated.
                            case "IPC":

                                // Activate IPC TAB
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs[ "IPC" ].Activate();
                                this.ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = this.ultraMDIDiCareMain.TabGroups["Main"].Tabs[ "IPC" ];
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs[ "IPC" ].Activate();

                                // The cast requires that the form behind the "IPC" tab is an
                                // mdiIPC, whose utcIPC tab control holds the six sub-views.
                                mdiIPC mdiIPC = ( mdiIPC )this.ultraMDIDiCareMain.TabGroups["Main"].Tabs[ "IPC" ].Form;

                                // An unknown IPC_VIEW code leaves the current sub-tab selected and
                                // keeps the definition "IPC".
                                switch (strIPCView)
                                {
                                    case "PD":
                                        strStartingDefinition = "IPCPD";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Patient Detail"];
                                        break;
                                    case "DP":
                                        strStartingDefinition = "IPCDP";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Provider Detail"];
                                        break;
                                    case "FA":
                                        strStartingDefinition = "IPCFA";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Facility Aggregated"];
                                        break;
                                    case "PA":
                                        strStartingDefinition = "IPCPA";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Provider Aggregated"];
                                        break;
                                    case "TA":
                                        strStartingDefinition = "IPCTA";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Team Aggregated"];
                                        break;
                                    case "CD":
                                        strStartingDefinition = "IPCCD";

                                        mdiIPC.utcIPC.SelectedTab = mdiIPC.utcIPC.Tabs["Clinic Detail"];
                                        break;
                                }
                                break;

                            case "SCMET":

                                // The definition is built by joining strings, so it matches the
                                // non-split path for known codes, for example "Q" gives "CMETQ".
                                // An empty CMET_VIEW gives plain "CMET", and any other text is
                                // passed through unchanged.
                                strStartingDefinition = "CMET" + strCMETView;

                                ( ( StateButtonTool )this.utbmDiCareMain.Tools[ "Split View" ] ).Checked = true;

                                SetTabFocus("CMET", strCMETView);
                                break;

                            // This mirrors SCMET, for example an IPC_VIEW of "PD" gives "IPCPD".
                            // The raw sub-view code is passed to SetTabFocus along with the tab
                            // key.
                            case "SIPC":

                                strStartingDefinition = "IPC" + strIPCView;

                                ( ( StateButtonTool )this.utbmDiCareMain.Tools[ "Split View" ] ).Checked = true;

                                SetTabFocus("IPC", strIPCView);
                                break;

                            // This branch shows the same Panel List tab as "L". It also copies the
                            // PANEL_ID preference into strUserPrefPanelID, so that other code can
                            // use it to pick a particular panel.
                            case "P":
                                strStartingDefinition = "P";
                                strUserPrefPanelID = strPanelID;

                                // Activate Panel List Tab
                                this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Activate();
                                break;

                        }
                    }
                    else // Still use Panel List.
                    {
                        // Same result as the default case: the "L" definition and the Panel List
                        // tab.
                        strStartingDefinition = "L";

                        this.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Activate();
                    }

                } // try
                catch(Exception ex){
                    throw ex;
                }
                
            } // using( DataSet dstAppUserPrefs = new DataSet() )
        } // SetStartUpScreen

        /// <summary>
        /// ShowDialog is modal, so this call returns only after the About dialog closes. Passing
        /// this makes the main form the dialog's owner.
        /// </summary>
        public void ShowAboutBox()
        {
            Documentation.Internal.AboutDialog ab = new Documentation.Internal.AboutDialog();
            ab.ShowDialog((IWin32Window)this);
        }

        /// <summary>
        /// Show is modeless: it returns at once and leaves the What's New window open beside the
        /// main form, with this form as its owner.
        /// </summary>
        public void ShowWhatsNew()
        {
            Documentation.Internal.WhatsNewDialog wnb = new Documentation.Internal.WhatsNewDialog();
            wnb.Show((IWin32Window)this);
        }
        
        /// <summary>
        /// Returns the grid that belongs to the active top-level tab. CMET and IPC hold several
        /// grids in inner tabs, so for those the call is passed on to the child form's own
        /// GetActiveugd. An unknown key, or a key whose TabsFromKey lookup returns null, gives
        /// null, so callers must check for it.
        /// </summary>
        private UltraGrid GetActiveugd()
        {
            // ActiveTab is read without a null check, so a tab must be active before this or any
            // of the other GetActive helpers is called.
            switch (ultraMDIDiCareMain.ActiveTab.Key)
            {
                case "PanelList":
                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                    {
                        return ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).ugdPanelList;
                    }
                    else
                    {
                        return null;
                    }
                case "Flags":
                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                    {
                        return ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).ugdAlerts;
                    }
                    else
                    {
                        return null;
                    }
                case "CommunityAlerts":
                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                    {
                        return ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).ugdCommunityAlerts;
                    }
                    else
                    {
                        return null;
                    }
                case "CMET":
                    if (ultraMDIDiCareMain.TabsFromKey("CMET") != null)
                    {
                        return ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).GetActiveugd();
                    }
                    else
                    {
                        return null;
                    }
                case "National Measures":
                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                    {
                        return ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).ugdNationalMeasures;
                    }
                    else
                    {
                        return null;
                    }
                case "IPC":
                    if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                    {
                        return ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).GetActiveugd();
                    }
                    else
                    {
                        return null;
                    }
                default:
                    return null;
            }
        } // GetActiveugd

        /// <summary>
        /// Uses the same key-to-form mapping as GetActiveugd, but returns the grid toolbar.
        /// Community Alerts, CMET and IPC pass the call on to the child form's GetActiveugtb, while
        /// the other tabs return a named toolbar field. A missing tab or an unknown key gives null.
        /// </summary>
        private Controls.ultraGridToolbar GetActiveugtb()
        {
            switch (ultraMDIDiCareMain.ActiveTab.Key)
            {
                case "PanelList":
                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                    {
                        return ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).ugtbPanelList;
                    }
                    else
                    {
                        return null;
                    }
                case "Flags":
                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                    {
                        return ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).ugtbAlerts;
                    }
                    else
                    {
                        return null;
                    }
                case "CommunityAlerts":
                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                    {
                        return ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).GetActiveugtb();
                    }
                    else
                    {
                        return null;
                    }
                case "CMET":
                    if (ultraMDIDiCareMain.TabsFromKey("CMET") != null)
                    {
                        return ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).GetActiveugtb();
                    }
                    else
                    {
                        return null;
                    }
                case "National Measures":
                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                    {
                        return ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).ugtbNationalMeasures;
                    }
                    else
                    {
                        return null;
                    }
                case "IPC":
                    if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                    {
                        return ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).GetActiveugtb();
                    }
                    else
                    {
                        return null;
                    }
                default:
                    return null;
            }
        } // GetActiveugtb
        
        /// <summary>
        /// Returns a one-letter category for the active view. Flags and CMET always give "P". IPC
        /// gives "P" only when its inner tab's text is exactly "Patient Detail", and "O" otherwise.
        /// Every other key, listed or not, falls through to "O".
        /// </summary>
        private string GetActiveugtbCat()
        {
            switch (ultraMDIDiCareMain.ActiveTab.Key)
            {
                case "Flags":
                case "CMET":
                    return "P";
                case "IPC":
                    if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                    {
                        if (((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).utcIPC.ActiveTab.Text == "Patient Detail")
                        {
                            return "P";
                        }
                        else
                        {
                            return "O";
                        }
                    }
                    else
                    {
                        // This is the only path in the method that returns null rather than a
                        // letter, so callers comparing the result must allow for it.
                        return null;
                    }
                case "National Measures":
                case "CommunityAlerts":
                case "PanelList":
                default:
                    return "O";
            }
        } // GetActiveugtbCat

        /// <summary>
        /// Returns the text that describes the active view, for example "Tracked Events" when that
        /// CMET sub-tab is showing. Unknown keys and missing CMET or IPC tabs return the empty
        /// string, never null.
        /// </summary>
        private string GetActiveugtbDescription()
        {
            switch (ultraMDIDiCareMain.ActiveTab.Key)
            {
                case "National Measures":
                case "PanelList":
                case "Flags":
                case "CommunityAlerts":
                    // TextResolved is the tab's text as shown on screen, used here for the four
                    // tabs that have no inner sub-tabs.
                    return ultraMDIDiCareMain.ActiveTab.TextResolved;
                case "CMET":
                    if (ultraMDIDiCareMain.TabsFromKey("CMET") != null)
                    {
                        return ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).utcEvents.ActiveTab.Text;
                    }
                    else
                    {
                        return "";
                    }
                case "IPC":
                    if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                    {
                        return ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).utcIPC.ActiveTab.Text;
                    }
                    else
                    {
                        return "";
                    }
                default:
                    return "";
            }
        } // GetActiveugtbDescription

        /// <summary>
        /// Returns the status bar of the active view by the same key mapping as the other helpers.
        /// CMET and IPC pass the call on to their child forms' GetActiveusts, so the status bar
        /// shown follows their inner tab. Unknown or missing tabs give null.
        /// </summary>
        private UltraStatusBar GetActiveusts()
        {
            switch (ultraMDIDiCareMain.ActiveTab.Key)
            {
                case "PanelList":
                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                    {
                        return ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).ustsPanelList;
                    }
                    else
                    {
                        return null;
                    }
                case "Flags":
                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                    {
                        return ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).ustsFlagList;
                    }
                    else
                    {
                        return null;
                    }
                case "CommunityAlerts":
                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                    {
                        return ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).ustsCommunityAlerts;
                    }
                    else
                    {
                        return null;
                    }
                case "CMET":
                    if (ultraMDIDiCareMain.TabsFromKey("CMET") != null)
                    {
                        return ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).GetActiveusts();
                    }
                    else
                    {
                        return null;
                    }
                case "National Measures":
                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                    {
                        return ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).ustsNationalMeasures;
                    }
                    else
                    {
                        return null;
                    }
                case "IPC":
                    if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                    {
                        return ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).GetActiveusts();
                    }
                    else
                    {
                        return null;
                    }
                default:
                    return null;
            }
        } // GetActiveusts

        #endregion

        /// <summary>
        /// Shows a modal message box that serves as a placeholder for menu actions, and returns
        /// after the user closes it.
        /// </summary>
        private void ImplementMsg()
        {
            MessageBox.Show("RPMS iCare", "TODO: Implement this function");
        }

        /// <summary>
        /// Calls the patient view's own InitializeForm and sets nothing else on it.
        /// </summary>
        private void InitPatientView(DPatientView dpv)
        {
            dpv.InitializeForm();
        } // InitPatientView

        /// <summary>
        /// Same as InitPatientView, but also sets the wait cursor first and can maximize the
        /// window. Maximizing happens after InitializeForm finishes, so the form is built in its
        /// normal size and only then enlarged.
        /// </summary>
        private void InitPatientView_New(DPatientView dpv, bool bMaximize)
        {
            // The wait cursor is set on the patient view before the work starts and is not
            // restored in this method.
            dpv.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            dpv.InitializeForm();

            if (bMaximize)
            {
                dpv.WindowState = FormWindowState.Maximized;
            }
        } // InitPatientView_New

        private void LoadDefaultForms()
        {
            // [Gap140]: P2 - Tabbed interface and Split screen in one view
            this.blnPreventTabLoading = true;

            // Each child form is timed from just before it is constructed until its Show call
            // returns. Its duration is logged with the format "###,##0", so 1234.4 ms is written
            // as "1,234ms".
            DateTime start = DateTime.Now;
            // Default to Panel List
            fpl = new mdiPanelList();
            fpl.Text = "Panel List";
            fpl.Name = "Panel List";
            fpl.MdiParent = this;
            // Each form's main grid gets a rising TabIndex, 0 to 5 in the order the forms are
            // built, and is made a tab stop so it can take keyboard focus.
            fpl.ugdPanelList.TabIndex = 0;
            fpl.ugdPanelList.TabStop = true;
            fpl.Show();

            // LogService.LogInfo is given the formatted message and null for both of its other
            // arguments, as in every timing line in this method.
            LogService.LogInfo(String.Format("mdiPanelList duration {0:###,##0}ms", DateTime.Now.Subtract(start)
                                                                                             .TotalMilliseconds), null, null);
            start = DateTime.Now;
            // Then load Flags sorted by Panel Name
            fal = new mdiAlerts();
            fal.Text = "Flag List";
            fal.Name = "Flag List";
            fal.MdiParent = this;
            fal.ugdAlerts.TabIndex = 1;
            fal.ugdAlerts.TabStop = true;
            fal.Show();

            LogService.LogInfo(String.Format("mdiAlerts duration {0:###,##0}ms", DateTime.Now.Subtract(start).TotalMilliseconds), 
                                           null, null);
            start = DateTime.Now;
            // Then load Community Alerts sorted by Panel Name
            fcal = new mdiCommunityAlerts();
            fcal.Text = "Community Alerts";
            fcal.Name = "Community Alerts";
            fcal.MdiParent = this;
            fcal.ugdCommunityAlerts.TabIndex = 2;
            fcal.ugdCommunityAlerts.TabStop = true;
            fcal.Show();
            LogService.LogInfo(String.Format("mdiCommunityAlerts duration {0:###,##0}ms", DateTime.Now.Subtract(start)
                                                                                                   .TotalMilliseconds), null, null);
            start = DateTime.Now;
            // Then load National Measures sorted by Panel Name
            fnm = new mdiNationalMeasures();
            fnm.Text = "Nat'l Measures";
            fnm.Name = "National Measures";
            fnm.MdiParent = this;
            fnm.ugdNationalMeasures.TabIndex = 3;
            fnm.ugdNationalMeasures.TabStop = true;
            fnm.Show();
            LogService.LogInfo(String.Format("mdiNationalMeasures duration {0:###,##0}ms", DateTime.Now.Subtract(start).TotalMilliseconds), 
                               null, null);
            // Then load CMET screen
            // The index value needs to be set to 4
            start = DateTime.Now;
            // The CMET form is kept in fpml. Its Queued Events grid, not a single main grid, is
            // the control that gets TabIndex 4.
            fpml = new mdiEventTracking();
            fpml.Text = "CMET";
            fpml.Name = "CMET";
            fpml.MdiParent = this;
            fpml.ugdQueuedEvents.TabIndex = 4;
            fpml.ugdQueuedEvents.TabStop = true;
            fpml.Show();
            LogService.LogInfo(String.Format("mdiEventTracking duration {0:###,##0}ms", DateTime.Now.Subtract(start).TotalMilliseconds), null, null);

            start = DateTime.Now;
            // The IPC form is built last, so the timing measured before it is only written to the
            // log after this form is shown. Its Patient Detail grid gets TabIndex 5.
            fipc = new mdiIPC();
            fipc.Text = "IPC";
            fipc.Name = "IPC";
            fipc.MdiParent = this;
            fipc.ugdPatientDetail.TabIndex = 5;
            fipc.ugdPatientDetail.TabStop = true;
            fipc.Show();
            LogService.LogInfo(String.Format("mdiIPC duration {0:###,##0}ms", DateTime.Now.Subtract(start).TotalMilliseconds), null, null);
        } // LoadDefaultForms

        private void OpenSelectedPatients(UltraGrid ugdSource)
        {
        } // OpenSelectedPatients
    }
}
