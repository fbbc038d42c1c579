/*
 * Routes every toolbar and menu click of the main window to its action, keyed by the clicked
 * tool's Key string. The handler first tries lookup tables for contextual help, per-tool help
 * topics and glossaries, then keys beginning with WebLinks, and only then a large switch over
 * fixed key strings. Most cases act on the grid of the active MDI tab through GetActiveugtb,
 * GetActiveugd and GetActiveusts, cast a named tab's form to its concrete type, or open a modal
 * dialog. Several cases first check through AuthService whether the current user holds a security
 * key. Errors not handled inside a case reach the outer catch, which reports them through the
 * shared message service.
 */
using BMX;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.DuplicateManagement;
using GalvoZa.iCare.EventTracking;
using GalvoZa.iCare.EventTracking.DemographicsUpdate;
using GalvoZa.iCare.IPC.Events;
using GalvoZa.iCare.IPC.IMM;
using GalvoZa.iCare.IPC.OUT;
using GalvoZa.iCare.SiteParameters;
using GalvoZa.iCare.Utilities;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using UserInactivityMonitoring;
using Appearance = Infragistics.Win.Appearance;

namespace GalvoZa.iCare
{
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        #region ***Methods***

        /// <summary>
        /// Handler for the toolbar manager's ToolClick event. Nothing runs after the if/else chain,
        /// so a return inside a case ends the click exactly as a break would.
        /// </summary>
        private void utbmDiCareMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Never assigned in this handler, so it is an empty string when passed as the last
            // argument to the two DUserRoles dialogs below.
            string strPanelID = string.Empty;
            // Used only by the Taxonomy User Access case, where it is built up into the note text
            // handed to that dialog.
            string strMRUPanelID = string.Empty;
            // Dispatch tries these in order: the contextual help key, the per-tool help topic
            // table, the glossary table, keys starting with WebLinks, and then the switch. A key
            // matched earlier never reaches the later steps, so putting a key in either table
            // overrides a switch case with the same name. For WebLinks keys, every occurrence of
            // WebLinks is removed and the rest is passed to Process.Start; a key of WebLinksabc
            // would start abc.
            try
            {
                /***********
                 * Contextual Help pressed */
                if (e.Tool.Key == "iCare Help")
                {
                    // Contextual help is chosen by the key of the active tab, not by the clicked
                    // tool, so the same help button opens a different topic on each tab.
                    string tabType = ultraMDIDiCareMain.ActiveTab.Key.ToString();

                    // Item1 and Item2 of the registered pair are passed straight to
                    // ShowDocumentationTopic. A tab with no entry gets an error message that names
                    // the tab, so a missing registration does not fail silently.
                    if (_helpTopicByActiveTabName.TryGetValue(tabType, out var helpInfo))
                        DocumentationService.ShowDocumentationTopic(helpInfo.Item1, helpInfo.Item2, this);
                    else
                        iCareCore.Message.MessageService.ErrorMessage($"Unable to open help for tab '{tabType}' - No registered help handler", "No Help File Registered");
                }
                else if (_helpTopicByToolName.TryGetValue(e.Tool.Key, out var helpInfo))
                    DocumentationService.ShowDocumentationTopic(helpInfo.Item1, helpInfo.Item2, this);
                else if (_glossaryByToolName.TryGetValue(e.Tool.Key, out var documentType))
                    DocumentationService.ShowDocumentation(documentType, this);
                else if (e.Tool.Key.StartsWith("WebLinks"))
                    System.Diagnostics.Process.Start(e.Tool.Key.Replace("WebLinks", ""));
                else
                    switch (e.Tool.Key)
                    {
                        case "New Panel":
                            CreateNewPanel();
                            break;
                        // The open, delete, share and edit-properties cases always act on the
                        // Panel List form in the Main tab group, whatever tab is active. The
                        // indexer lookups and the cast expect that tab to exist and to hold an
                        // mdiPanelList; if either fails, the exception reaches the outer catch.
                        case "Open Selected Panels":
                            ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).OpenSelectedPanels();
                            break;
                        case "Delete Selected Panels":
                            ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).DeleteSelectedPanels();
                            break;
                        case "Print":
                            // The cast to object makes this a plain reference check that bypasses
                            // any == operator the wrapper type defines. A null result means the
                            // active tab has no grid wrapper, and the click does nothing.
                            if ((object)GetActiveugtb() == null)
                                break;
                            // Print passes true to PrintUG, while Print Preview and GridPrint call
                            // it with no argument.
                            GetActiveugtb().PrintUG(true);
                            break;
                        case "Print Preview":
                            if ((object)GetActiveugtb() == null)
                                break;
                            GetActiveugtb().PrintUG();
                            break;
                        case "Page Setup":

                            // Page Setup edits the active grid's PrintDocument first. After OK, it
                            // copies the chosen settings to the grids of every known tab that is
                            // open.
                            pageSetupDialog1.Document = GetActiveugtb().PrintDocument;
                            // Margins are in hundredths of an inch, so 75 gives three-quarter-inch
                            // margins on all four sides. They are set before the dialog opens, so
                            // the dialog shows them as its starting values.
                            pageSetupDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                            pageSetupDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                            pageSetupDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                            pageSetupDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                            // On Cancel none of the other tabs are touched; only OK copies the
                            // settings to the other grids below.
                            if (pageSetupDialog1.ShowDialog() == DialogResult.Cancel)
                                break;

                            // Each tab is first looked up with TabsFromKey, so tabs the user has
                            // not opened are skipped rather than cast.
                            if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                                ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).ugtbPanelList.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;

                            // The Flags, CommunityAlerts and National Measures tabs each have one
                            // grid that receives the settings.
                            if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                                ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).ugtbAlerts.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;

                            if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).ugtbCommunityAlerts.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;

                            if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                                ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).ugtbNationalMeasures.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;

                            // The IPC tab has four grids and the CMET tab has three. Each gets the
                            // chosen page settings, so printing from any of them uses the same
                            // layout.
                            if (ultraMDIDiCareMain.TabsFromKey("IPC") != null)
                            {
                                ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdtPatientDetail.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                                ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdtFacilityAggregated.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                                ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdtProviderAggregated.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                                ((mdiIPC)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdtProviderDetail.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                            }

                            if (ultraMDIDiCareMain.TabsFromKey("CMET") != null)
                            {
                                ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdtQueuedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                                ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdtTrackedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                                ((mdiEventTracking)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdtPlannedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                            }

                            break;
                        case "Share Panel":
                            ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).ModifySelectedPanel("Sharing");
                            break;
                        case "Edit Panel Properties":
                            ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).ModifySelectedPanel("");
                            break;
                        case "btnPatientSearchGo":
                            try
                            {
                                // Reads the text typed into the toolbar search box. Empty text
                                // shows a prompt and runs no search; text made only of spaces is
                                // not empty and is searched.
                                string strSearchText = ((TextBoxTool)utbmDiCareMain.Tools["txtPatientSearch"]).Text;
                                if (strSearchText != "")
                                    QuickSearch(strSearchText, this);

                                else
                                    MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
                            }
                            catch (Exception ex)
                            {
                                // Shows the exception's own message and falls back to the inner
                                // exception's message only when the outer one is null. This
                                // pattern repeats in each case that has its own catch, so those
                                // errors appear as warning boxes rather than going through the
                                // outer handler.
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;
                        case "Change RPMS Server":
                            // Server, login and division changes are all handed to DocManager;
                            // only the division change is given this form as an argument.
                            DocManager.mnuRPMSServer_Click();
                            break;
                        case "Change RPMS Login":
                            DocManager.mnuRPMSLogin_Click();
                            break;
                        case "Change RPMS Division":
                            DocManager.ChangeDivision(this);
                            break;
                        case "MRUList":
                            try
                            {
                                // The MRU list tool reports the clicked entry through
                                // SelectedItem, and that entry's Key is passed to OpenMRUPanel. If
                                // SelectedItem is null, reading Key throws and the catch below
                                // shows the message.
                                Infragistics.Win.UltraWinToolbars.ListToolItem listItem = ((Infragistics.Win.UltraWinToolbars.ListTool)e.Tool).SelectedItem;
                                OpenMRUPanel(listItem.Key);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;

                        //************* GRID PLUGS ***************//
                        case "GridSearch":
                            // All the grid plug cases need the active tab's grid wrapper and do
                            // nothing when that tab has none.
                            if ((object)GetActiveugtb() == null)
                                break;
                            // FindInUG, ExportUG, PrintUG and CopySelectedRows all run on the same
                            // wrapper object that GetActiveugtb returns.
                            GetActiveugtb().FindInUG();
                            break;
                        case "GridExcelExport":
                            if ((object)GetActiveugtb() == null)
                                break;
                            GetActiveugtb().ExportUG();
                            break;
                        case "GridPrint":
                            if ((object)GetActiveugtb() == null)
                                break;
                            GetActiveugtb().PrintUG();
                            break;
                        case "GridCopy":
                            if ((object)GetActiveugtb() == null)
                                break;
                            GetActiveugtb().CopySelectedRows();
                            break;
                        case "GridResetView":
                            // Reset View needs both the active grid and its status bar, and it
                            // restores the layout stored under the name DesignTime. If the grid,
                            // the status bar or that stored layout is missing, the click does
                            // nothing.
                            UltraGrid ug = GetActiveugd(); UltraStatusBar usb = GetActiveusts();
                            if ((object)ug == null || (object)usb == null || !ug.Layouts.Exists("DesignTime"))
                                break;

                            // Loading with PropertyCategories.All applies every category of the
                            // stored layout, so its columns, sorting and filters replace the
                            // user's current ones.
                            ug.DisplayLayout.Load(ug.Layouts["DesignTime"], PropertyCategories.All);
                            // The status bar row counts are recalculated because restoring filters
                            // or grouping can change how many rows are shown.
                            iCareUtilities.UpdateStatusBarRowCounts(ug, usb);
                            break;
                        case "GridRefresh":
                            // Refresh is chosen by the active tab's key. Tabs not listed here,
                            // such as IPC or CMET, are ignored. National Measures uses its own
                            // RefreshNationalMeasures instead of RefreshView.
                            switch (ultraMDIDiCareMain.ActiveTab.Key)
                            {
                                case "PanelList":
                                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                                        ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).RefreshView();
                                    break;
                                case "Flags":
                                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                                        ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).RefreshView();
                                    break;
                                case "CommunityAlerts":
                                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                        ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).RefreshView();
                                    break;
                                case "National Measures":
                                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                                        ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).RefreshNationalMeasures();
                                    break;
                            }
                            break;
                        case "GridMailMerge":
                            switch (ultraMDIDiCareMain.ActiveTab.Key)
                            {
                                case "PanelList":
                                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                                        ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).RefreshView();
                                    break;
                                case "Flags":
                                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                                        ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).RefreshView();
                                    break;
                                case "CommunityAlerts":
                                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                        ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).RefreshView();
                                    break;
                                case "National Measures":
                                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                                        ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).RefreshNationalMeasures();
                                    break;
                            }
                            break;
                        case "GridGlossary":
                            switch (ultraMDIDiCareMain.ActiveTab.Key)
                            {
                                case "PanelList":
                                    if (ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
                                        ((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).RefreshView();
                                    break;
                                case "Flags":
                                    if (ultraMDIDiCareMain.TabsFromKey("Flags") != null)
                                        ((mdiAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).RefreshView();
                                    break;
                                case "CommunityAlerts":
                                    if (ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
                                        ((mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).RefreshView();
                                    break;
                                case "National Measures":
                                    if (ultraMDIDiCareMain.TabsFromKey("National Measures") != null)
                                        ((mdiNationalMeasures)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).RefreshNationalMeasures();
                                    break;
                            }
                            break;
                        case "Exit iCare":
                            // Confirmation is asked only while panel or patient windows are open,
                            // because the && skips the message box when the count is zero.
                            // Declining returns without closing; with no windows open the form
                            // closes at once.
                            if(DocManager.Panel_views.Count + DocManager.Patient_views.Count > 0 && 
                                MessageBox.Show("Are you sure you want close all open windows and exit iCare?", 
                                Application.ProductName, MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                return;
                            }

                            Close();

                            break;
                        case "Background Jobs":
                            // The using block disposes the dialog as soon as its modal session
                            // ends.
                            using (DBackProcProperties dlg = new DBackProcProperties())
                            {
                                dlg.ShowDialog();
                            }
                            break;
                        case "Split View":
                            // Split View, About, What's New, User Preferences, Notifications and
                            // Community Alerts each call a single helper on this form.
                            SplitViewToggle();
                            break;
                        case "Refresh":
                            // Refresh passes the same eight flags as Reset User except the third
                            // and sixth, which are false here.
                            RefreshView(true, true, false, true, true, false, true, true);
                            break;
                        case "About iCare":
                            ShowAboutBox();
                            break;
                        case "What's New?":
                            ShowWhatsNew();
                            break;
                        case "Quick Patient Search":
                            try
                            {
                                // Unlike btnPatientSearchGo, this always passes an empty string,
                                // so the search starts with no typed text. Exceptions are shown as
                                // warnings by the catch below.
                                QuickSearch("", this);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;
                        case "User Preferences...":
                            OpenUserPreferences();
                            break;
                        case "Manage Templates":
                            // The template manager is shown modally, and its result is not
                            // checked.
                            DManageTemplates mgrforms = new DManageTemplates();
                            mgrforms.ShowDialog();
                            break;
                        case "CMET Site Parameters":
                            // CMET site parameters accept either the CMET package manager key or
                            // the iCare package manager key. A user with neither gets the message,
                            // and the handler returns before the dialog is created.
                            if ((AuthService.CurrentUserHasCMETPackageManagerKey == false) && (AuthService.CurrentUserHasPackageManagerKey == false))
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR)\nor the CMET Package Manager security key (BTPWZCMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersCMET dspc = new DSiteParametersCMET();
                            // The dialog result is checked, but nothing follows the switch, so
                            // returning on a non-OK result and breaking on OK end the click the
                            // same way.
                            if (dspc.ShowDialog(this) != DialogResult.OK)
                                return;
                            break;
                        case "IPC Site Parameters":
                            // IPC site parameters accept only the IPC package manager key; the
                            // iCare package manager key alone does not pass this check.
                            if (AuthService.CurrentUserHasIPCPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the IPC Package Manager security key (BQIZIPCMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersIPC dspi = new DSiteParametersIPC();
                            if (dspi.ShowDialog(this) != DialogResult.OK)
                                return;
                            break;
                        case "OpenWindowList":
                            try
                            {
                                // This fixes a problem with timing on the creation of the windows list.
                                this.Update();

                                // The selected window key is read now, while the list tool still
                                // holds it. Opening the window is queued with BeginInvoke, so it
                                // runs on the UI thread after this handler has returned.
                                string windowKey = ((Infragistics.Win.UltraWinToolbars.ListTool)e.Tool).SelectedItem.Key;
                                iCareDocumentManager.DiCareMain.BeginInvoke(new DiCareMain.delOpenWindowFromList(
                                        iCareDocumentManager.DiCareMain.OpenSelectedWindowFromList),
                                            windowKey);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;
                        case "Reset User":
                            try
                            {
                                // ResetUser runs first, then RefreshView with all eight flags
                                // true. If ResetUser throws, the refresh is skipped and the
                                // message is shown as a warning.
                                iCareDocumentManager.Current.ResetUser();
                                RefreshView(true, true, true, true, true, true, true, true);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;
                        case "Taxonomy Maintenance":
                            try
                            {
                                // DoEvents before and after setting the wait cursor lets pending
                                // paint and input messages run, so the screen and cursor update
                                // while the dialog is constructed. The finally block puts back the
                                // default cursor even if construction or the dialog throws.
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;
                                DTaxonomyMaint taxMaint = new DTaxonomyMaint();
                                Application.DoEvents();
                                taxMaint.ShowDialog(this);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                            break;
                        case "Notifications":
                            // Notifications and Community Alerts open through helpers on this form
                            // and need no security key here.
                            ShowNotifications();
                            break;
                        case "Community Alerts":
                            ShowCommunityAlerts();
                            break;
                        case "Select All":
                            // GetFilteredInNonGroupByRows returns only data rows that pass the
                            // current filters, leaving out group-by header rows. Rows hidden by a
                            // filter therefore stay unselected. Both calls go through the active
                            // wrapper's ultraGridBinding grid.
                            GetActiveugtb().ultraGridBinding.Selected.Rows.AddRange(GetActiveugtb().ultraGridBinding.Rows.GetFilteredInNonGroupByRows());
                            break;
                        case "Deselect All":
                            // Deselect All clears the whole selection, including rows hidden by a
                            // filter.
                            GetActiveugtb().ultraGridBinding.Selected.Rows.Clear();
                            break;
                        case "DGenEditTest":
                            // Builds a generic edit form in multiple-record add and edit mode. It
                            // sets the form type, the field definition call and the save call
                            // text, and only then calls InitializeForm. After the modal dialog
                            // closes, the form's data table is read back.
                            DGenEditForm ege = new DGenEditForm();
                            ege.Text = "Edit Problem List";
                            ege.GenEditControl.FormEditMode = DGenEdit.FormEditModes.MultipleRecordAddEdit;
                            ege.GenEditControl.ExternalRPCText.FormType = "Problem List";
                            ege.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Problem List^O";
                            ege.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE PROBLEM LIST^A^117^{PBLIEN}^";
                            ege.GenEditControl.InitializeForm();
                            ege.ShowDialog();
                            DataTable savedDataTable = ege.GenEditControl.FormDataTable;
                            break;
                        case "CDC NND":
                            // The two fixed help links are opened through Process.Start, which
                            // hands the address to the shell.
                            System.Diagnostics.Process.Start("http://www.cdc.gov/ncphi/disss/nndss/nndsshis.htm");
                            break;
                        case "iCare Online Help":
                            System.Diagnostics.Process.Start("http://support.example/iCare/index.cfm?module=dsp_icare_enduser_support");
                            break;
                        case "iCare User Access":
                            // User Access requires the iCare package manager key. Without it, the
                            // handler shows the message and returns before any dialog is built.
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            // Each pair holds a security key and its display description.
                            // Projecting them with Select keeps both arrays in the same order, so
                            // index i of the key array matches index i of the description array
                            // passed to DUserRoles.
                            Tuple<string, string>[] coreProducts = new[]
                                {
                                    new Tuple<string, string>("BQIZMGR", "iCare Package Manager"),
                                    new Tuple<string, string>("BTPWZCMGR", "CMET Package Manager"),
                                    new Tuple<string, string>("BQIZCMED", "Editor"),
                                    new Tuple<string, string>("BQIZIPCMGR", "IPC Package Manager"),
                                    new Tuple<string, string>("BQIZDSPM", "DSPM Editor"),
                                    new Tuple<string, string>("BQIZCANES", "Community Alerts Detail")
                                    
                                };

                            string[] coreSecurityKeys = coreProducts.Select(x => x.Item1).ToArray();
                            string[] coreDescriptionKeys = coreProducts.Select(x => x.Item2).ToArray();
                            DUserRoles urf = new DUserRoles("iCare User Access Management",
                                                            coreSecurityKeys, coreDescriptionKeys,
                                                           "EDIT_CANDIDATE", strPanelID);
                            // CenterParent is honoured because ShowDialog is given this form as
                            // its owner.
                            urf.StartPosition = FormStartPosition.CenterParent;
                            urf.ShowDialog(this);
                            // The menus are refreshed after the dialog closes because keys granted
                            // or removed there can change which options the current user may see.
                            RefreshAvailableMenuItemsBasedonUserAccess();
                            break;
                        case "CMET Package Manager":
                            // Uses the same either-key rule as CMET Site Parameters, but this
                            // dialog manages only the single CMET manager key.
                            if ((AuthService.CurrentUserHasCMETPackageManagerKey == false) &&
                                (AuthService.CurrentUserHasPackageManagerKey == false))
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR) " +
                                    "or the CMET Package Manager security key (BTPWMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DUserRoles urfMaint = new DUserRoles("CMET Package Management",
                                                            new[] { "BTPWZCMGR" }, new[] { "CMET Package Manager" },
                                                            "EDIT_CANDIDATE", strPanelID);
                            urfMaint.ShowDialog();
                            RefreshAvailableMenuItemsBasedonUserAccess();
                            break;
                        case "View iCare Log":
                            // The log viewer's caption is built from this window's current title
                            // with a fixed suffix.
                            iCareUtilities.DisplayDebugLogText(this, this.Text + " - iCare Application Log", false);
                            break;
                        case "Taxonomy User Access":
                            // These three lines form the note shown in the taxonomy access dialog.
                            // The seven leading spaces on the second and third lines line them up
                            // under the text after NOTE: and its two spaces.
                            strMRUPanelID = "NOTE:  Editing site populated taxonomies can affect many existing processes in RPMS.\n";
                            strMRUPanelID = strMRUPanelID + "       For this reason, Taxonomy Editor access should be carefully assigned to a limited\n";
                            strMRUPanelID = strMRUPanelID + "       number and only after discussion with the CRS (GPRA) coordinator at your site.";

                            // TAX_CANDIDATE takes the place of EDIT_CANDIDATE, and the note text
                            // takes the place of the strPanelID argument used by the other access
                            // dialogs. The menus are refreshed afterwards for the same reason as
                            // above.
                            DUserRoles taxUR = new DUserRoles("iCare Taxonomy User Access Management",
                                                            new[] { "BQIZTXED" }, new[] { "Taxonomy Editor" },
                                                           "TAX_CANDIDATE", strMRUPanelID);
                            taxUR.ShowDialog();
                            RefreshAvailableMenuItemsBasedonUserAccess();
                            break;
                        case "Treatment Prompts Glossary":
                            // Treatment prompt help is shown by a static utility and does not
                            // depend on the active tab.
                            iCareUtilities.DisplayTxPromptsHelp();
                            break;
                        case "Reassign Panels":
                            DReassignPanel reassignPanelForm = new DReassignPanel();
                            // Views are refreshed only when the reassignment dialog returns OK,
                            // and only the first two refresh flags are set.
                            if (reassignPanelForm.ShowDialog(this) != DialogResult.OK)
                                break;
                            RefreshView(true, true, false, false, false, false, false, false);
                            break;
                        case "Unlock Panel":
                            try
                            {
                                // Uses the same wait-cursor and DoEvents pattern as Taxonomy
                                // Maintenance, with the cursor reset in finally.
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;
                                DPanelUnlock unlockFrm = new DPanelUnlock();
                                Application.DoEvents();
                                unlockFrm.ShowDialog(this);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message != null)
                                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (ex.InnerException != null)
                                {
                                    if (ex.InnerException.Message != null)
                                        MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                            break;
                        case "HOPE (Pain)":
                            // HOPE, DMAudit, Community Export, Divisions, Pregnancy and Inactivity
                            // Time Out all use this same guard. Without the iCare package manager
                            // key, the handler shows the message and returns before the dialog is
                            // created.
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            HOPE hope = new HOPE();
                            hope.ShowDialog(this);
                            break;
                        case "DMAudit":
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersDMAudit dsPD = new DSiteParametersDMAudit();
                            // The site parameter dialogs in these cases are shown with this form
                            // as owner, and their results are not checked.
                            dsPD.ShowDialog(this);
                            break;
                        case "Community Export":
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersCommunityAlerts dsCA = new DSiteParametersCommunityAlerts();
                            dsCA.ShowDialog(this);
                            break;
                        case "Divisions":
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersDivision dsPDIV = new DSiteParametersDivision();
                            dsPDIV.ShowDialog(this);
                            break;
                        case "Pregnancy":
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersPregnancy dsPPREG = new DSiteParametersPregnancy();
                            dsPPREG.ShowDialog(this);
                            break;
                        case "Inactivity Time Out":
                            if (AuthService.CurrentUserHasPackageManagerKey == false)
                            {
                                MessageBox.Show("In order to use this option, you must hold the iCare Package Manager security key (BQIZMGR).",
                                     "Insufficent Security Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DSiteParametersLockiCare dsPLOCK = new DSiteParametersLockiCare();
                            dsPLOCK.ShowDialog(this);
                            break;
                        case "Lock iCare":

                            // Locking is handed entirely to DocManager, with no confirmation and
                            // no security check in this case.
                            DocManager.LockApp();

                            break;
                    }
            }
            catch (Exception ex)
            {
                // Anything thrown outside the per-case catches is reported here with the exception
                // and this form instead of propagating from the event handler. This includes
                // failed casts, missing tabs and a null grid wrapper in Page Setup or Select All.
                iCareCore.Message.MessageService.ErrorMessage(ex,
                                                  "Error handling tool click", this);
            }
        }
        #endregion
    }
}
