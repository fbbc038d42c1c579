/*
 * Prepares a patient panel form for display by loading server tables and deciding which tabs,
 * menus and grid toolbars the user sees. A single InitializeForm pass does this in a fixed order.
 * It first resets panel state and rebuilds the Web Links menu from a server table. It then binds
 * the patient grid, builds a confidentiality banner and loads the definition details. Next it
 * splits the panel tab list into the tabs the user has hidden and those left visible: it hides the
 * menus and tabs of the first group and sets up grid toolbars for the second. It ends by
 * refreshing the view, clearing dirty flags, selecting the first patient, building the event value
 * list and choosing the default tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using iCareCore.Logging;
using iCareCore.Util;
using Infragistics.Documents.Excel;



namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs its steps in a set order: tab visibility is settled before RefreshView and
        /// SetDefaultTab at the end, and each dirty flag is cleared only after all loading has run.
        /// Tools and tabs are looked up by string key, so every key used here must already exist in
        /// the toolbar managers and the tab control.
        /// </summary>
        public void InitializeForm()
        {
            Panel.PatientList = null;
            strCurrentToolTipValue = String.Empty;

            // Updates the tab-related menu options for the Patient tab before any tab-specific
            // hiding below, so later steps can override what this call sets.
            UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Patient);

            // The share access level is fetched only when the signed-in user's Duz differs from
            // the panel owner, keyed by the owner and the panel IEN. For the owner the existing
            // value is left unchanged.
            if(Panel.Owner.ToString() != iCareDocumentManager.Current.RemoteSession.User.Duz)
            {
                ShareAccessLevel = iCareUtilities.SharedAccess(Panel.Owner.ToString(), Panel.PanelIEN.ToString());
            }
            // For panels whose SourceType is "M", the Repopulate tool is hidden and disabled in
            // both the panel view toolbar and the patient list toolbar.
            if(Panel.SourceType == "M")
            {
                // RPTDQMMENU
                foreach(string strToolKey in new string[] {"Repopulate"})
                {
                    utbmPanelView.Tools[strToolKey].SharedProps.Visible = false;
                    utbmPanelView.Tools[strToolKey].SharedProps.Enabled = false;
                }
                // PATMENU
                foreach(string strToolKey in new string[] {"Repopulate"})
                {
                    utbmPatientList.Tools[strToolKey].SharedProps.Visible = false;
                    utbmPatientList.Tools[strToolKey].SharedProps.Enabled = false;
                }
            }

            #region Create and update dynamic links tables
            string strRPC = "BQI GET ICARE WEB LINKS";
            // Drops any earlier "tmp_ClinicalLinks" table from the view's dataset, so calling this
            // method again does not leave a stale copy behind.
            if(m_dsPanelView.Tables.IndexOf("tmp_ClinicalLinks") != -1) 
            {
                m_dsPanelView.Tables.Remove("tmp_ClinicalLinks");
            }
            DataTable tmpDataTable = DocManager.RPMSDataTable(strRPC, "tmp_ClinicalLinks");
            // Sorting by CATEGORY then TOPIC and copying the view with ToTable yields rows grouped
            // by category. The loop below relies on this, since it starts a new submenu only when
            // the category changes from the previous row.
            tmpDataTable.DefaultView.Sort = "CATEGORY ASC, TOPIC ASC";
            DataTable dtWebLinks = tmpDataTable.DefaultView.ToTable();

            PopupMenuTool rootMenu = (PopupMenuTool)utbmPanelView.Tools["Web Links"];
            // Empties the root Web Links menu, so each run rebuilds it from the server rows alone.
            rootMenu.Tools.Clear();
            string strWebLinkCategory = "";
            string strHoldWebLinkCategory = "";
            foreach (DataRow wlDR in dtWebLinks.Rows)
            {
                strWebLinkCategory = iCareUtilities.RowToValStr(wlDR, "CATEGORY");
                // Rows with an empty CATEGORY are skipped entirely. For example, sorted rows with
                // categories A, A and B give two submenus, keyed "CGA" and "CGB".
                if(strWebLinkCategory != "")
                {
                    if(strHoldWebLinkCategory != strWebLinkCategory)
                    {
                        strHoldWebLinkCategory = strWebLinkCategory;
                        PopupMenuTool pmtWebCat = new PopupMenuTool("CG" + strWebLinkCategory);
                        pmtWebCat.SharedProps.Caption = strWebLinkCategory;
                        // The submenu tool is registered with the toolbar manager only if its key
                        // is new, because adding a duplicate key would fail on a second run. Its
                        // child tools are then cleared and an instance is placed under the root
                        // menu.
                        if(!utbmPanelView.Tools.Exists("CG" + strWebLinkCategory)) utbmPanelView.Tools.Add(pmtWebCat);
                        ((PopupMenuTool)utbmPanelView.Tools["CG" + strWebLinkCategory]).Tools.Clear();
                        rootMenu.Tools.AddTool("CG" + strWebLinkCategory);
                    }
                    PopupMenuTool pmttmp = (PopupMenuTool)utbmPanelView.Tools["CG" + strWebLinkCategory];
                    // A row with an empty LINK still creates or reuses its category submenu but
                    // adds no button to it.
                    if(iCareUtilities.RowToValStr(wlDR, "LINK") != "")
                    {
                        // Buttons are keyed by the link text, so two rows with the same LINK share
                        // one tool. The Exists checks keep that shared key from being added twice,
                        // either to the manager or to the submenu.
                        ButtonTool btWebLinks = new ButtonTool("WebLinks" + iCareUtilities.RowToValStr(wlDR, "LINK"));
                        btWebLinks.SharedProps.Caption = iCareUtilities.RowToValStr(wlDR, "TOPIC");
                        // The whole DataRow is stored in the button's Tag, so a click handler can
                        // read the row's fields back from the tool.
                        btWebLinks.SharedProps.Tag = wlDR;
                        btWebLinks.SharedProps.DescriptionOnMenu = "<a href='" + iCareUtilities.RowToValStr(wlDR, "LINK") + "'>" + iCareUtilities.RowToValStr(wlDR, "LINK") + "</a>";
                        if(!utbmPanelView.Tools.Exists(btWebLinks.Key)) utbmPanelView.Tools.Add(btWebLinks);
                        if(!pmttmp.Tools.Exists(btWebLinks.Key)) pmttmp.Tools.AddTool(btWebLinks.Key.ToString());
                    }
                }
            }
            #endregion

            // Sizes the tab control 130 pixels shorter than the form; a form 800 pixels high gives
            // a tab control of 670.
            utcPanelView.Height = (this.Height - 130);

            // When a patient list is present, rows whose HIDE_MANUAL is 'R' are filtered out of
            // its default view. That view is then the one bound to the grid below.
            if(Panel.PatientList != null)
                Panel.PatientList.DefaultView.RowFilter = "NOT (HIDE_MANUAL = 'R')";


            #region populate and initialize patient list grid

            // The time taken to bind the patient grid is measured and logged. With the "###,##0"
            // format, 1234.5 ms is written as "1,235ms".
            DateTime NowTime = DateTime.Now;
            if(Panel.PatientList != null)
                ugdPatients.DataSource = Panel.PatientList.DefaultView;

            iCareCore.Logging.LogService.LogInfo(
                string.Format("Setting ugdPatients.DataSource duration was {0:###,##0}ms", DateTime.Now.Subtract(NowTime).TotalMilliseconds),null, null);

            // Row counts in the status bar are updated after binding, so they match the rows now
            // bound.
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);

            // Add AGE comparer
            if (ugdPatients.DisplayLayout.Bands[0].Columns.Exists(("AGE")))
            {
                // AGE values get custom comparers for both sorting and row filtering, in place of
                // the grid's default comparison. The comparers are applied only when the first
                // band has an AGE column.
                ugdPatients.DisplayLayout.Bands[0].Columns[("AGE")].SortComparer = new AgeSortComparer();
                ugdPatients.DisplayLayout.Bands[0].Columns[("AGE")].RowFilterComparer = new AgeFilterComparer();
            }

            // Set the Display Format for each column.
            iCareUtilities.SetUGDisplayFormats(this.ugdPatients);

            #endregion

            #region initial some global variables

            // The user name is split on commas and the first letter of each of the first two parts
            // is kept. This needs at least one comma and two non-empty parts. "DOE,JANE" gives "D"
            // and "J", shown as "[JD]".
            string[] arrUserName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new char[]{','});
            string strFirstUserName = arrUserName[0].Substring(0,1);
            string strUserFirstName = arrUserName[1].Substring(0,1);
            // The banner uses the server's date and time rather than the local clock. It is the
            // first line of every toolbar header built below.
            string strConfidential = "CONFIDENTIAL PATIENT INFORMATION - [" 
                                    + iCareUtilities.GetServerDateTime().ToString(iCareUtilities.DateConfDispFormat())
                                    + "] - [" + strUserFirstName + strFirstUserName + "]";
            #endregion


            #region DEFINITION Panel details
            // Definition details are fetched only while the dataset has no
            // "DefinitionDetailsGroups" table. On later runs both the RPC and the tab's visibility
            // are left as they were.
            if(m_dsPanelView.Tables.IndexOf("DefinitionDetailsGroups") == -1)
            {
				// The RPC request carries the owner and the panel IEN, separated by '^'.
				strRPC = "BQI GET MATCH CRITERIA DROP^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString();
				DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC, "DefinitionDetailsGroups");

                // The Definition Details tab is shown, with its toolbar set up, only when the
                // server returns rows; otherwise it is hidden. Either way the table is kept in the
                // dataset, which stops this block from running again.
                if (tmpTable.Rows.Count > 0)
                {
                    utcPanelView.Tabs["Definition Details"].Visible = true;
                    InitUltraGridToolbar(ugdtDefinitionDetails, strConfidential + "\nDefinition Details for panel: " + Panel.PanelName + "\n\n", "Definition Details for panel: " + Panel.PanelName, true, true, true, false);
                }
                else
                {
                    utcPanelView.Tabs["Definition Details"].Visible = false;
                }                
                m_dsPanelView.Tables.Add(tmpTable);
            }
            #endregion


            #region get user things
            strRPC = "BQI GET USER GUI TABS";
            // The returned table is copied before filtering, so the filter and ToTable below do
            // not change the table handed back by the RPC call.
            DataTable dtUserGUIInfoTmp = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserPanelGUIPrefs").DefaultView.Table.Copy();
            // Keeps only Panel rows with STATUS 'H'; the IENs of these rows are the tabs that are
            // hidden from this user.
            dtUserGUIInfoTmp.DefaultView.RowFilter = "TYPE = 'Panel' AND STATUS = 'H'";
            dtUserGUIInfoTmp = dtUserGUIInfoTmp.DefaultView.ToTable();
            dtUserGUIInfoTmp.AcceptChanges();

            string strIENSToHide = string.Empty;
            // The IENs are joined with ", ", so rows with IENs 3 and 7 give "3, 7" and the filter
            // "IEN IN (3, 7)". If no row matches, the string stays empty and this whole hiding
            // block is skipped.
            if(dtUserGUIInfoTmp.Rows.Count > 0)
            {
                foreach(DataRow dr in dtUserGUIInfoTmp.Rows)
                {
                    if (strIENSToHide == string.Empty)
                    {
                        strIENSToHide +=  iCareUtilities.RowToValStr(dr,"IEN");
                    }
                    else
                    {
                        strIENSToHide +=  ", " + iCareUtilities.RowToValStr(dr,"IEN");                        
                    }
                }


                // The global tab table is copied before its default view is filtered, so the
                // shared table's view is left untouched.
                DataTable dtGlobalTabs = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
                dtGlobalTabs.DefaultView.RowFilter = "TAB_TYPE = 'Panel' AND IEN IN (" + strIENSToHide + ")";
                DataTable dtTabLookupTmp = (dtGlobalTabs).DefaultView.ToTable();
                dtTabLookupTmp.TableName = "Panel Tab Lookup";

                string strTmp = string.Empty;
                // Each hidden tab key hides its tab page. Most keys also disable and hide the
                // matching top menu, but only when that menu is currently visible. Keys not listed
                // in the switch are ignored.
                foreach(DataRow dr in dtTabLookupTmp.Rows)
                {
                    strTmp = iCareUtilities.RowToValStr(dr,"TAB_KEY");
                    switch (strTmp)
                    {
                        case "Alerts":
                            // Besides hiding the Flags menu and the Alerts tab, this case attaches
                            // Flags_BeforeToolDropdown to the Flags tool of the alerts toolbar.
                            if(((PopupMenuTool)utbmPanelView.Tools["Flags"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Flags"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Flags"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Alerts"].Visible = false;
                            ((PopupMenuTool)utbmAlerts.Tools["Flags"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(Flags_BeforeToolDropdown);
                            break;

                        case "Orders":
                            if(((PopupMenuTool)utbmPanelView.Tools["Orders"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Orders"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Orders"]).SharedProps.Visible = false;

                            }
                            utcPanelView.Tabs["Orders"].Visible = false;
                            break;

                        case "CMET":
                            if(((PopupMenuTool)utbmPanelView.Tools["CMET"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["CMET"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["CMET"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["CMET"].Visible = false;
                            // The queued events grid's Tag is set to "Initializing" while the CMET
                            // tab is hidden. It is reset to null once the first patient row has
                            // been selected, near the end.
                            ugdQueuedEvents.Tag = "Initializing";
                            break;

                        case "GPRA":
                            if(((PopupMenuTool)utbmPanelView.Tools["GPRA"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["GPRA"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["GPRA"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["GPRA"].Visible = false;
                            break;

                        case "Consults":
                            if(((PopupMenuTool)utbmPanelView.Tools["Consults"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Consults"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Consults"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Consults"].Visible = false;
                            break;

                        // GPRA Agg and Reminders Agg have no top menu here, so only their tab
                        // pages are hidden.
                        case "GPRA Agg":
                            utcPanelView.Tabs["GPRA Agg"].Visible = false;
                            break;

                        case "Referrals":
                            if(((PopupMenuTool)utbmPanelView.Tools["Referrals"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Referrals"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Referrals"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Referrals"].Visible = false;
                            break;

                        case "Registers":
                            if(((PopupMenuTool)utbmPanelView.Tools["Registers"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Registers"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Registers"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Registers"].Visible = false;
                            // A hidden Registers tab still builds the care management groups
                            // table, while the Care Mgmt Glossaries menu is hidden.
                            _initCareMgtmGroupsTable();
                            m_dsPanelView.Tables["CareMgmtGroups"].DefaultView.ToTable();
                            utbmPanelView.Tools["Care Mgmt Glossaries"].SharedProps.Visible = false;
                            break;

                        case "Reminders":
                            if(((PopupMenuTool)utbmPanelView.Tools["Reminders"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Reminders"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Reminders"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Reminders"].Visible = false;
                            break;

                        case "Diagnostic Tags":
                            if(((PopupMenuTool)utbmPanelView.Tools["Diagnostic Tags"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Diagnostic Tags"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Diagnostic Tags"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Diagnostic Tags"].Visible = false;
                            break;

                        case "My Measures":
                            if(((PopupMenuTool)utbmPanelView.Tools["My Measures"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["My Measures"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["My Measures"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["My Measures"].Visible = false;
                            break;

                        case "Patient List":
                            // Hiding the Patient List tab also hides the Patient menu and attaches
                            // Patients_BeforeToolDropdown to it.
                            if(((PopupMenuTool)utbmPanelView.Tools["Patient"]).SharedProps.Visible == true)
                            {
                                ((PopupMenuTool)utbmPanelView.Tools["Patient"]).SharedProps.Enabled = false;
                                ((PopupMenuTool)utbmPanelView.Tools["Patient"]).SharedProps.Visible = false;
                            }
                            utcPanelView.Tabs["Patient List"].Visible = false;
                            ((PopupMenuTool)utbmPanelView.Tools["Patient"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(Patients_BeforeToolDropdown);

                            break;

                        case "Reminders Agg":
                            utcPanelView.Tabs["Reminders Agg"].Visible = false;
                            break;
                    }
                }
            }
            #endregion

            // The visible tabs are the Panel tabs whose IENs are not in the hidden list, so every
            // Panel tab key is handled either in the hiding block above or in the setup loop
            // below. When nothing is hidden, the filter is just TAB_TYPE = 'Panel', which avoids
            // building an empty IN list.
            DataTable dtGlobalTab = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
            if(strIENSToHide != string.Empty)
            {
                dtGlobalTab.DefaultView.RowFilter = "TAB_TYPE = 'Panel' AND IEN NOT IN (" + strIENSToHide + ")";	
            }
            else
            {
                dtGlobalTab.DefaultView.RowFilter = "TAB_TYPE = 'Panel'";	
            }
            
            DataTable dtTabLookup = (dtGlobalTab).DefaultView.ToTable();
            dtTabLookup.TableName = "Panel Tab Lookup";


            string strTab = string.Empty;
            // Each visible tab key sets up the toolbar of its grid. The header is the banner plus
            // a title for the panel, and a shorter title is passed as a separate argument. Keys
            // not in the switch get no toolbar.
            foreach(DataRow dr in ((dtTabLookup).DefaultView.ToTable()).Rows)
            {
                strTab = iCareUtilities.RowToValStr(dr,"TAB_KEY");
                switch (strTab)
                {
                    case "Alerts":
                        InitUltraGridToolbar(ugdtAlerts, strConfidential + "\nFlag list for panel: " + Panel.PanelName + "\n\n", "Flag list for panel: " + Panel.PanelName, true, true, true, false);
                        break;
                    case "Orders":
                        InitUltraGridToolbar(ugdtOrders, strConfidential + "\nOrders detail for panel: " + Panel.PanelName + "\n\n", "Orders detail for panel: " + Panel.PanelName, true, true, true, false);
                        break;
                    case "CMET":
                        // CMET has three grids, for tracked, queued and follow-up events, and each
                        // one gets its own toolbar and titles.
                        InitUltraGridToolbar(ugdtTrackedEvents, strConfidential + "\nTracked Events for panel: " + Panel.PanelName + "\n\n", "Tracked Events for panel: " + Panel.PanelName, true, true, true, true);
                        InitUltraGridToolbar(ugdtQueuedEvents, strConfidential + "\nEvents for panel: " + Panel.PanelName + "\n\n", "Events for panel: " + Panel.PanelName, true, true, true, true);
                        InitUltraGridToolbar(ugdtPlannedEvents, strConfidential + "\nFollow-up Events for panel: " + Panel.PanelName + "\n\n", "Follow-up Events for panel: " + Panel.PanelName, true, true, true, true);
                        break;

                    case "GPRA":
                        InitUltraGridToolbar(ugdtGPRA, strConfidential + "\nNational Performance Measures detail for panel: " + Panel.PanelName + "\n\n", "National Performance Measures detail for panel: " + Panel.PanelName, true, true, true, true);
                        break;

                    case "Consults":
                        InitUltraGridToolbar(ugdtConsults, strConfidential + "\nConsults detail for panel: " + Panel.PanelName + "\n\n", "Consults detail for panel: " + Panel.PanelName, true, true, true, false);
                        break;

                    case "GPRA Agg":
                        // Only the two aggregate grids, GPRA Agg and Reminders Agg, pass false as
                        // the first flag.
                        InitUltraGridToolbar(ugdtGPRAAgg, strConfidential + "\nAggregated National Performance Measures information for panel: " + Panel.PanelName + "\n\n", "Aggregated National Performance Measures information for panel: " + Panel.PanelName, false, true, true, true);
                        break;

                    case "Referrals":
                        InitUltraGridToolbar(ugdtReferrals, strConfidential + "\nReferrals detail for panel: " + Panel.PanelName + "\n\n", "Referrals detail for panel: " + Panel.PanelName, true, true, true, false);
                        break;

                    case "Registers":
                        InitUltraGridToolbar(ugdtRegisterReminders, strConfidential + "\nRegister Reminders detail for panel: " + Panel.PanelName + "\n\n", "Register Reminders for panel: " + Panel.PanelName, true, true, true, true);
                        InitUltraGridToolbar(ugdtRegisterMain, strConfidential + "\nRegister detail for panel: " + Panel.PanelName + "\n\n", "Register for panel: " + Panel.PanelName, true, true, true, true);
                        // A visible Registers tab rebuilds the care management groups table and
                        // shows the Care Mgmt Glossaries menu. It then shows one glossary tool for
                        // each known REGISTER value.
                        _initCareMgtmGroupsTable();
                        DataTable tmpTable2 = m_dsPanelView.Tables["CareMgmtGroups"].DefaultView.ToTable();
                        utbmPanelView.Tools["Care Mgmt Glossaries"].SharedProps.Visible = true;
                        foreach(DataRow dr2 in tmpTable2.Rows)
                        {
                            // Values are upper-cased before matching, so "Diabetes" shows the
                            // Diabetes Glossary. Register names not in the list show nothing.
                            string strMenuKey = iCareUtilities.RowToValStr(dr2,"REGISTER").ToUpper();
                            switch (strMenuKey)
                            {
                                case "DIABETES":
                                    utbmPanelView.Tools["Diabetes Glossary"].SharedProps.Visible = true;
                                    break;
                                case "DM AUDIT":
                                    utbmPanelView.Tools["DM Audit Glossary"].SharedProps.Visible = true;
                                    break;
                                case "ASTHMA":
                                    utbmPanelView.Tools["Asthma Glossary"].SharedProps.Visible = true;
                                    break;
                                case "HIV MANAGEMENT SYSTEM":
                                    utbmPanelView.Tools["HMS Register Glossary"].SharedProps.Visible = true;
                                    break;
                                case "COPD":
                                    utbmPanelView.Tools["COPD Glossary"].SharedProps.Visible = true;
                                    break;
                                case "IMMUNIZATIONS":
                                    utbmPanelView.Tools["Immunizations Glossary"].SharedProps.Visible = true;
                                    break;
                                case "PRENATAL":
                                    utbmPanelView.Tools["Prenatal Glossary"].SharedProps.Visible = true;
                                    break;
                            }
                        }
                        break;

                    case "Reminders":
                        InitUltraGridToolbar(ugdtReminders, strConfidential + "\nReminders detail for panel: " + Panel.PanelName + "\n\n", "Reminders detail for panel: " + Panel.PanelName, true, true, true, true);
                        break;

                    case "Diagnostic Tags":
                        InitUltraGridToolbar(ugdtDiagnosticTags, strConfidential + "\nDiagnostic Tags detail for panel: " + Panel.PanelName + "\n\n", "Diagnostic Tags detail for panel: " + Panel.PanelName, true, true, true, true);
                        break;

                    case "Patient List":
                        InitUltraGridToolbar(ugdtPatients, strConfidential + "\nPatient list for panel: " + Panel.PanelName + "\n\n", "Patient list for panel: " + Panel.PanelName, true, true, true, false);
                        break;

                    case "Reminders Agg":
                        InitUltraGridToolbar(ugdtRemindersAgg, strConfidential + "\nAggregated Reminders information for panel: " + Panel.PanelName + "\n\n", "Aggregated Reminders information for panel: " + Panel.PanelName, false, true, true, true);
                        break;
                }
            }
            // The view is refreshed only after all tab visibility and toolbar setup above is done.
            RefreshView();

            #region reset Dirty flags
            // All layout and patient list dirty flags are cleared last, so everything loaded
            // during setup counts as unchanged.
            Panel.IsPatListDirty = false;
            Panel.IsLayoutDirty = false;
            Panel.IsGPRALayoutDirty = false;
            Panel.IsRemindersLayoutDirty = false;
            Panel.IsMeasuresLayoutDirty = false;
            Panel.IsRegisterMainLayoutDirty = false;
            Panel.IsCMETQueuedEventsLayoutDirty = false;
            Panel.IsCMETTrackedEventsLayoutDirty = false;
            Panel.IsCMETPlannedEventsLayoutDirty = false;
            Panel.IsDefinitionDetailsLayoutDirty = false;
            #endregion

            // Clears any selection, then activates and selects the first patient row if there is
            // one. That row is also set as the pivot, the anchor point for range selection.
            ugdPatients.Selected.Rows.Clear();
            if(ugdPatients.Rows != null && ugdPatients.Rows.Count > 0)
            {
                ugdPatients.Rows[0].Activate();
                ugdPatients.Rows[0].Selected = true;
                ((ISelectionManager)ugdPatients).SetPivotItem(ugdPatients.Rows[0],false);
            }
            ugdQueuedEvents.Tag = null;

            // The events value list is rebuilt on each run with four data values. These are "",
            // "CHECK" showing the OK image, "N/A" shown as centered text, and "TICKLER" showing
            // the feather image. All but "N/A" have empty display text.
            m_vlEvents = new ValueList();
            m_vlEvents.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            m_vlEvents.ValueListItems.Add("",string.Empty);

            ValueListItem iCheckmark = m_vlEvents.ValueListItems.Add("CHECK",string.Empty);
            iCheckmark.Appearance.Image = imageListPanelView.Images["OK.bmp"];
            iCheckmark.Appearance.ImageVAlign = VAlign.Top;
            iCheckmark.Appearance.ImageHAlign = HAlign.Center;

            ValueListItem iNA = m_vlEvents.ValueListItems.Add("N/A","N/A");
            iNA.Appearance.TextHAlign = HAlign.Center;
            iNA.Appearance.TextVAlign = VAlign.Top;

            ValueListItem iDelete = m_vlEvents.ValueListItems.Add("TICKLER",string.Empty);
            iDelete.Appearance.Image = imageListPanelView.Images["Golden-Eagle-Feather-icon.png"];
            iDelete.Appearance.ImageVAlign = VAlign.Top;
            iDelete.Appearance.ImageHAlign = HAlign.Center;

            // The default tab is chosen last, once each tab's visibility has been settled above.
            SetDefaultTab();
        }

    }
}
