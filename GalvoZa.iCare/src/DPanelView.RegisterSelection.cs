/*
 * Reacts to a change of register in the cboRegisters drop-down by reconfiguring the form's
 * toolbars and tabs and, when the register actually changed, reloading the register grid. It first
 * finds the selected register's row in the "RegisterType" table, fetched through the document
 * manager, and uses its REMINDERS, TAG and FORM values to show or hide the reminders tab and the
 * accept, tag and update tools. It then uses cboRegisters.Tag as shared state: null on a fresh
 * load, the text "Initializing" while the list is being filled, and otherwise the REGISTER name
 * last loaded, which decides whether the query reruns. Finally it sets the print and export titles
 * and the per-register help and glossary tools, moves back to the first tab if needed and calls
 * RefreshRegisterMain.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Documents;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using iCare.iCareControls;
using iCareCore.Message;
using iCareFiles;

namespace GalvoZa.iCare {
    public partial class DPanelView : Form {

        /// <summary>
        /// Runs on every change of SelectedIndex. The toolbar work driven by the register row runs
        /// before the Tag checks, so the tools already match the selected row even when the
        /// "Initializing" or no-selection branch returns early.
        /// </summary>
        private void cboRegisters_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // These defaults decide what happens with no selection: strTag and strForm stay empty,
            // so the tag and update tools are hidden below, while the reminders tool and tab are
            // left as they were because the REMINDERS branch is skipped.
            string strReminders = "N";
            string strTag = "";
            string strForm = String.Empty;
            DataRowView drv = null;
            // Only one path clears this flag: reselecting the register already stored in Tag.
            // Every other path that reaches the end refreshes the grid.
            bool blnRunQuery = true;

            // An index of -1 means nothing is selected, so the register-type lookup and the
            // reminders toggling are skipped entirely.
            if (cboRegisters.SelectedIndex != -1) // if drop down has an item selected
            {
                // The cast requires the combo's items to be DataRowView rows. Their IEN column is
                // the key used to find the register's settings row.
                drv = (DataRowView)cboRegisters.SelectedItem;
                string strRegisterIen = drv["IEN"].ToString();

                // Look up the REMINDERS flag for the register we're changing to
                // Must be done BEFORE cboRegisters.Tag is changed

                DataTable dtReminderRegisters = iCareDocumentManager.Current.RPMSDataTable("BQI GET TABLE^CARE", "RegisterType");

                // The filter is a DataView expression that compares IEN as quoted text. For
                // example, an IEN of 12 gives the expression IEN = '12'.
                dtReminderRegisters.DefaultView.RowFilter = "IEN = '" + strRegisterIen + "'";

                // ToTable copies only the rows that pass the filter into a new table, so the
                // matching register row sits at index 0 of the copy.
                DataTable dtReminderRegistersFiltered = dtReminderRegisters.DefaultView.ToTable();
                dtReminderRegistersFiltered.TableName = "RegisterType";
                // Only the first matching row is read. Any further rows with the same IEN are
                // ignored.
                DataRow drRegisters = dtReminderRegistersFiltered.Rows[0];

                // RowToValStr reads each column as text. Only the exact value "Y" in REMINDERS
                // enables reminders; any other value, including blank, takes the else branch.
                strReminders = drRegisters.RowToValStr("REMINDERS");
                strTag = drRegisters.RowToValStr("TAG");
                strForm = drRegisters.RowToValStr("FORM");

                // The enabling branch sets Enabled on the tool and Visible on the tab. It does not
                // set the tool's Visible, so the tool keeps whatever visibility it already had.
                if (strReminders == "Y")
                {
                    utbmPanelView.Tools["Register Reminders"].SharedProps.Enabled = true;
                    utcRegister.Tabs["Reminders"].Visible = true;
                }
                else
                {
                    // For a register without reminders, the tool is both disabled and hidden, and
                    // the Reminders tab is hidden too.
                    utbmPanelView.Tools["Register Reminders"].SharedProps.Enabled = false;
                    utbmPanelView.Tools["Register Reminders"].SharedProps.Visible = false;
                    utcRegister.Tabs["Reminders"].Visible = false;
                }
            }

            // Used to allow the Accept/Not Accept/Tag functionality
            if (strTag != "")
            {
                // Any non-empty TAG value turns on Accept, Not Accept, Propose and Add Tag in both
                // the register toolbar (utbmRegisterMain) and the form toolbar (utbmPanelView),
                // keeping the two sets in step.
                utbmRegisterMain.Tools["Accept"].SharedProps.Enabled = true;
                utbmRegisterMain.Tools["Accept"].SharedProps.Visible = true;
                utbmRegisterMain.Tools["Not Accept"].SharedProps.Enabled = true;
                utbmRegisterMain.Tools["Not Accept"].SharedProps.Visible = true;
                utbmRegisterMain.Tools["Propose"].SharedProps.Enabled = true;
                utbmRegisterMain.Tools["Propose"].SharedProps.Visible = true;
                utbmRegisterMain.Tools["Add Tag"].SharedProps.Enabled = true;
                utbmRegisterMain.Tools["Add Tag"].SharedProps.Visible = true;

                utbmPanelView.Tools["Accept"].SharedProps.Enabled = true;
                utbmPanelView.Tools["Accept"].SharedProps.Visible = true;
                utbmPanelView.Tools["Not Accept"].SharedProps.Enabled = true;
                utbmPanelView.Tools["Not Accept"].SharedProps.Visible = true;
                utbmPanelView.Tools["Propose"].SharedProps.Enabled = true;
                utbmPanelView.Tools["Propose"].SharedProps.Visible = true;
                utbmPanelView.Tools["Add Tag"].SharedProps.Enabled = true;
                utbmPanelView.Tools["Add Tag"].SharedProps.Visible = true;
            }
            else
            {
                // An empty TAG, which includes the no-selection case, disables and hides the same
                // four tools in both toolbars.
                utbmRegisterMain.Tools["Accept"].SharedProps.Enabled = false;
                utbmRegisterMain.Tools["Accept"].SharedProps.Visible = false;
                utbmRegisterMain.Tools["Not Accept"].SharedProps.Enabled = false;
                utbmRegisterMain.Tools["Not Accept"].SharedProps.Visible = false;
                utbmRegisterMain.Tools["Propose"].SharedProps.Enabled = false;
                utbmRegisterMain.Tools["Propose"].SharedProps.Visible = false;
                utbmRegisterMain.Tools["Add Tag"].SharedProps.Enabled = false;
                utbmRegisterMain.Tools["Add Tag"].SharedProps.Visible = false;
                utbmPanelView.Tools["Accept"].SharedProps.Enabled = false;
                utbmPanelView.Tools["Accept"].SharedProps.Visible = false;
                utbmPanelView.Tools["Not Accept"].SharedProps.Enabled = false;
                utbmPanelView.Tools["Not Accept"].SharedProps.Visible = false;
                utbmPanelView.Tools["Propose"].SharedProps.Enabled = false;
                utbmPanelView.Tools["Propose"].SharedProps.Visible = false;
                utbmPanelView.Tools["Add Tag"].SharedProps.Enabled = false;
                utbmPanelView.Tools["Add Tag"].SharedProps.Visible = false;
            }

            // handle the update rule button
            if (strForm.Length > 0)
            {
                // A non-empty FORM value exposes the register's own Update tool and the form's
                // Register Update tool together.
                utbmRegisterMain.Tools["Update"].SharedProps.Enabled = true;
                utbmRegisterMain.Tools["Update"].SharedProps.Visible = true;
                utbmPanelView.Tools["Register Update"].SharedProps.Enabled = true;
                utbmPanelView.Tools["Register Update"].SharedProps.Visible = true;
            }
            else
            {
                // An empty FORM hides both update tools, so no update can start for a register
                // without a form.
                utbmRegisterMain.Tools["Update"].SharedProps.Enabled = false;
                utbmRegisterMain.Tools["Update"].SharedProps.Visible = false;
                utbmPanelView.Tools["Register Update"].SharedProps.Enabled = false;
                utbmPanelView.Tools["Register Update"].SharedProps.Visible = false;
            }

            // Continue on with the selection change
            blnRunQuery = true; // cboRegisters_SelectedIndexChanged() will not run when null, but it will run if the same register is selected.
            // The row view is cleared so that each branch below reads the current item again.
            drv = null;

            // On a first load with a selection, Tag takes the REGISTER name and the grid query
            // runs. With no selection, Tag stays null and the switch below is skipped, but
            // blnRunQuery is still true, so the refresh at the end still happens.
            if (cboRegisters.Tag == null) // Null only when DPanlView loads for a new panel
            {
                if (cboRegisters.SelectedIndex != -1)
                {
                    drv = (DataRowView)cboRegisters.SelectedItem;
                    // Tag holds the REGISTER name, not the IEN. The switch below matches this name
                    // against fixed register names.
                    cboRegisters.Tag = drv["REGISTER"].ToString();

                    utbmPanelView.Tools["Register Main"].SharedProps.Enabled = true;
                }
            }
            else
            {
                // While the sentinel "Initializing" is in Tag, the register tabs and tools are
                // disabled and the handler returns before any grid query. Tag itself is not
                // changed here, so the caller must replace the sentinel once the list is filled.
                if (cboRegisters.Tag.ToString() == "Initializing") // Means dropdown box is still being populated
                {
                    utcRegister.Enabled = false;
                    utbmPanelView.Tools["Register Main"].SharedProps.Enabled = false;
                    utbmPanelView.Tools["Register Reminders"].SharedProps.Enabled = false;
                    utcRegister.Tabs["Reminders"].Visible = true;
                    return;
                }
                else
                {
                    if (cboRegisters.SelectedIndex != -1)
                    {
                        drv = (DataRowView)cboRegisters.SelectedItem;

                        // Picking the register already stored in Tag still rebuilds the headers
                        // and help tools below. It skips the tab switch and the grid refresh.
                        if (cboRegisters.Tag.ToString() == drv["REGISTER"].ToString())
                        {
                            blnRunQuery = false;
                        }
                        else
                        {
                            // Tag is updated before the switch so that the switch and
                            // RefreshRegisterMain both see the new register.
                            cboRegisters.Tag = drv["REGISTER"].ToString();
                        }
                    }
                    else
                    {
                        // If the selection is cleared after loading, the tabs and Register Main
                        // are disabled and the handler returns without touching Tag. Tag therefore
                        // still holds the previous register name, so choosing that register again
                        // later counts as the same register and does not rerun the query.
                        utcRegister.Enabled = false;
                        utbmPanelView.Tools["Register Main"].SharedProps.Enabled = false;
                        return;
                    }
                }
            }
        
            // By this point Tag is non-null only if an item is selected: a null Tag with no
            // selection skips this block, and the other no-selection branches have already
            // returned. That makes the SelectedItem cast below safe to dereference.
            if (cboRegisters.Tag != null)
            {
                // The user name is split on commas, and the first letter of the first and second
                // parts becomes the initials, first part's letter last. For example, "LAST,FIRST"
                // gives Last "L" and First "F", so the header ends with "[FL]".
                string[] authorStrings = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
                string Last = authorStrings[0].Substring(0, 1);
                string First = authorStrings[1].Substring(0, 1);
                // The timestamp comes from the server clock, formatted with DateConfDispFormat, so
                // it does not depend on the workstation's local time.
                string sConfidentialHeader = "CONFIDENTIAL PATIENT INFORMATION - [" + iCareUtilities.GetServerDateTime().ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + First + Last + "]";

                drv = (DataRowView)cboRegisters.SelectedItem;
                // LAYOUT gives the register's display name in both the print header and the Excel
                // title. The two trailing newlines separate the header from the printed grid.
                ugdtRegisterMain.PrintDocument.Header.TextCenter = sConfidentialHeader + "\nRegister (" + drv["LAYOUT"].ToString() + ")  detail for panel: " + Panel.PanelName + "\n\n";
                ugdtRegisterMain.ExcelExportDocumentTitle = "Register (" + drv["LAYOUT"].ToString() + ") for panel: " + Panel.PanelName;

                // Matching is exact and case-sensitive, so "DIABETES" must arrive in upper case.
                // Any name not listed here falls through to default.
                switch (cboRegisters.Tag.ToString())
                {
                    case "Asthma":
                        // Updates the 'current as of' date.
                        DataTable dtRegCareMgmt = DocManager.RPMSDataTable("BQI GET LAST CARE MGT RUN", "tmp_CareMgmt");
                        string RegisterCareMgmtDate = "{Not Available}";
                        // The date is shown only when exactly one row comes back and RowToValDT
                        // gives something other than DateTime.MinValue. Anything else leaves "{Not
                        // Available}".
                        if (dtRegCareMgmt.Rows.Count == 1 && dtRegCareMgmt.Rows[0].RowToValDT("LAST_RUN_DATETIME") != DateTime.MinValue)
                        {
                            RegisterCareMgmtDate = dtRegCareMgmt.Rows[0].RowToValDT("LAST_RUN_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                        }
                        tftCareMgmt.Text = "Asthma Data Current as of:  " + RegisterCareMgmtDate;

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    // This register clears the care-management line and instead fills the
                    // reminders header line from the last reminder run's start time. It also shows
                    // HMS Help alongside the glossary.
                    case "HIV Management System":
                        tftCareMgmt.Text = "";

                        // Updates the reminders 'current as of' date.
                        DataTable dtRegRemRun = DocManager.RPMSDataTable("BQI GET LAST REMINDER RUN", "tmp_RemindersRun");
                        string RegisterReminderDate = "{Not Available}";
                        if (dtRegRemRun.Rows.Count == 1 && dtRegRemRun.Rows[0].RowToValDT("LAST_RUN_START_DATETIME") != DateTime.MinValue)
                        {
                            RegisterReminderDate = dtRegRemRun.Rows[0].RowToValDT("LAST_RUN_START_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                        }
                        ulblRegisterRemindersHeader.Text = "";
                        tftCareMgmtReminders.Text = "Reminders data current as of:  " + RegisterReminderDate;

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    // Same help and glossary tools as "HIV Management System", but no reminder-run
                    // date is fetched or shown.
                    case "HIV QoC":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    case "Employee Health":
                        // This branch only shows a message. The help tools and tftCareMgmt keep
                        // the state left by the previous register, and the grid is still refreshed
                        // if blnRunQuery is true.
                        MessageService.ShowMessage("Employee Health is no longer available", "Deprecated", MessageType.Information, this);
                        break;

                    case "DIABETES":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    // These three register names share one configuration: no HMS Help, glossary
                    // shown in both toolbars.
                    case "Pain Management":
                    case "DM Audit":
                    case "Hep C":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    case "COPD":
                        tftCareMgmt.Text = "";

                        // COPD hides the Reminders tab again here. This overrides whatever the
                        // REMINDERS flag set earlier in the handler.
                        utcRegister.Tabs["Reminders"].Visible = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;

                        break;

                    case "Men's Health":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        // Glossary is hidden in both the form toolbar and the grid's own toolbar
                        // for this register.
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = false;
                        break;

                    case "Pediatric":
                        // Updates the 'current as of' date.
                        DataTable dtRegPedCareMgmt = DocManager.RPMSDataTable("BQI GET LAST CARE MGT RUN", "tmp_CareMgmt");
                        string RegisterPedCareMgmtDate = "{Not Available}";
                        if (dtRegPedCareMgmt.Rows.Count == 1 && dtRegPedCareMgmt.Rows[0].RowToValDT("LAST_RUN_DATETIME") != DateTime.MinValue)
                        {
                            RegisterPedCareMgmtDate = dtRegPedCareMgmt.Rows[0].RowToValDT("LAST_RUN_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                        }
                        tftCareMgmt.Text = "Pediatric Data Current as of:  " + RegisterPedCareMgmtDate;

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        // Unlike Asthma, Pediatric hides the glossary tools.
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = false;
                        break;

                    case "Vision":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = false;
                        break;

                    case "Immunizations":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    case "Prenatal":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    case "COVID":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    case "Childhood Immun":
                        tftCareMgmt.Text = "";

                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = true;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;

                    default:
                        // For unlisted registers, help and glossary are hidden on the form toolbar
                        // but the grid toolbar's Glossary stays available. tftCareMgmt is not
                        // cleared here, so text from an earlier register remains.
                        utbmPanelView.Tools["HMS Help"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["HMS Help"].SharedProps.Visible = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Enabled = false;
                        utbmPanelView.Tools["Glossary"].SharedProps.Visible = false;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                        ugdtRegisterMain.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
                        break;
                }
            }

            // Changes the page that's visible only if necessary
            if (blnRunQuery)
            {
                // When options are set to run another register not on the Main tab, the tab shifts to main.
                if (utcRegister.SelectedTab.Key.ToString() != "Main")
                {
                    // When the current tab's key is anything other than "Main", this selects the
                    // first tab in the collection.
                    utcRegister.SelectedTab = utcRegister.Tabs[0];
                }
                // The refresh runs last, after Tag, the headers and the tool states are all set,
                // so it works with the newly chosen register.
                RefreshRegisterMain();
            }
        }
    }
}
