/*
 * Event handlers that customise the panel form's grids and its closing and key handling.
 * InitializeRow checks each grid's Name and decorates rows: icons in the name and COM cells, plus
 * colours or icons driven by a copied column-metadata table keyed on CODE. MouseEnterElement picks
 * which cells or headers of which grids get a tooltip and shows it through the shared ttpPanelView
 * field. Both mouse-leave handlers dispose that field and set it to null, so the next enter builds
 * a fresh ToolTip. FormClosing asks whether to save a changed panel and then waits briefly for the
 * bw1 worker to stop, and KeyPress opens the selected patients of the active tab's grid when Enter
 * is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Layout;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace GalvoZa.iCare;

/// <summary>Dialog for holding and controlling the iCare "Main Panel"</summary>
public partial class DPanelView : Form
{
    /// <summary>
    /// One handler serves many grids, so every block below tests ugd.Name and runs only for the
    /// grids it names; a grid can match several blocks, such as the sensitivity block and a
    /// grid-specific one.
    /// </summary>
    private void ugd_InitializeRow(object sender, InitializeRowEventArgs e)
    {
        // Rows are decorated only on their first initialization; a re-initialization returns here,
        // so an icon or colour is not recomputed when a row is initialized again.
        if (e.ReInitialize) return;

        var ugd = (UltraGrid)sender;

        // If SENS_FLAG column is available, mark the name of patients that have a sensitivity flag.
        if (e.Row.Cells.IndexOf("SENS_FLAG") != -1)
            if (iCareUtilities.UGCToStr(e.Row, "SENS_FLAG") == "Y")
            {
                // The alerts and diagnostic tags grids hold the patient name in PATIENT_NAME, and
                // every other grid with SENS_FLAG uses the PN column.
                if (ugd.Name is not ("ugdAlerts" or "ugdDiagnosticTags"))
                {
                    e.Row.Cells["PN"].Appearance.Image = imageListAlerts.Images[5];
                    e.Row.Cells["PN"].Appearance.ImageVAlign = VAlign.Middle;
                }
                else
                {
                    e.Row.Cells["PATIENT_NAME"].Appearance.Image = imageListAlerts.Images[5];
                    e.Row.Cells["PATIENT_NAME"].Appearance.ImageVAlign = VAlign.Middle;
                }
            }
            else
            {
                // A flag other than "Y" clears any icon left on the name cell, so a row whose flag
                // has been removed loses its marker.
                if (ugd.Name is not ("ugdAlerts" or "ugdDiagnosticTags"))
                    e.Row.Cells["PN"].Appearance.Image = null;
                else
                    e.Row.Cells["PATIENT_NAME"].Appearance.Image = null;
            }

        // In the Patient List, if a measurement has been done, show an indicator.
        if (ugd.Name == "ugdPatients")
            if (e.Row.Cells.IndexOf("COM") != -1 && e.Row.Cells.IndexOf("COMM_FLAG") != -1 && e.Row.Cells["COMM_FLAG"].Value.ToString() == "Y")
            {
                // The icon is looked up by its key in the image list; when COMM_FLAG is not "Y"
                // nothing is set, and any existing image is left in place.
                e.Row.Cells["COM"].Appearance.Image = imageListPanelView.Images["radar2.gif"];
                e.Row.Cells["COM"].Appearance.ImageVAlign = VAlign.Middle;
            }

        // In the CMET Definition Details, if a measurement has been done, show an indicator.
        if (ugd.Name == "ugdDefinitionDetails")
            if (e.Row.Cells.IndexOf("COM") != -1 && e.Row.Cells.IndexOf("COMM_FLAG") != -1 && e.Row.Cells["COMM_FLAG"].Value.ToString() == "Y")
            {
                e.Row.Cells["COM"].Appearance.Image = imageListPanelView.Images["radar2.gif"];
                e.Row.Cells["COM"].Appearance.ImageVAlign = VAlign.Middle;
            }

        // In the GPRA grid, if a measurement has been done, show an indicator and color the results.
        if (ugd.Name == "ugdGPRA")
        {
            if (e.Row.Cells.IndexOf("COM") != -1 && e.Row.Cells.IndexOf("COMM_FLAG") != -1 && e.Row.Cells["COMM_FLAG"].Value.ToString() == "Y")
            {
                e.Row.Cells["COM"].Appearance.Image = imageListPanelView.Images["radar2.gif"];
                e.Row.Cells["COM"].Appearance.ImageVAlign = VAlign.Middle;
            }

            // Now color the GPRA or other specific, cells based on column metadata from a DataTable of Metadata rows.
            var dtGPRAMD = iCareUtilities.RPMSGetGlobalTable("GPRAColumnNames", false).Copy();
            // With case sensitivity on, Rows.Find matches a column key only when its case agrees
            // exactly with a CODE value.
            dtGPRAMD.CaseSensitive = true;
            var dtGPRAMDCol = dtGPRAMD.Columns["CODE"];
            var sortGPRAMD = new[] { dtGPRAMDCol };
            // Rows.Find needs a primary key; assigning it fails if CODE holds duplicate or null
            // values.
            dtGPRAMD.PrimaryKey = sortGPRAMD;
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                var drGPRAMetaData = dtGPRAMD.Rows.Find(cell.Column.Key);
                // Only columns whose metadata TYPE is PERFORMANCE are coloured, and the comparison
                // ignores case because TYPE is upper-cased first; columns with no metadata row are
                // skipped.
                if (drGPRAMetaData == null || iCareUtilities.RowToValStr(drGPRAMetaData, "TYPE").ToUpper() != "PERFORMANCE") continue;
                // PER_DIRECT "R" reverses the meaning: normally "Y"/"YES" is green and "N"/"NO" is
                // bold italic red, but with "R" a "Y" becomes bold italic red and an "N" becomes
                // green. Any other text, such as an empty cell, is left unstyled.
                if (cell.Text is "Y" or "YES")
                    if (iCareUtilities.RowToValStr(drGPRAMetaData, "PER_DIRECT") != "R")
                        cell.Appearance.ForeColor = Color.Green;
                    else
                    {
                        cell.Appearance.FontData.Bold = DefaultableBoolean.True;
                        cell.Appearance.FontData.Italic = DefaultableBoolean.True;
                        cell.Appearance.ForeColor = Color.Red;
                    }
                else if (cell.Text is "N" or "NO")
                    if (iCareUtilities.RowToValStr(drGPRAMetaData, "PER_DIRECT") != "R")
                    {
                        cell.Appearance.FontData.Bold = DefaultableBoolean.True;
                        cell.Appearance.FontData.Italic = DefaultableBoolean.True;
                        cell.Appearance.ForeColor = Color.Red;
                    }
                    else
                        cell.Appearance.ForeColor = Color.Green;
            }
        }

        // For the Reminders grid, if a measurement has been done, show an indicator and color the results.
        if (ugd.Name == "ugdReminders" || ugd.Name == "ugdRegisterReminders")
        {
            if (e.Row.Cells.IndexOf("COM") != -1 && e.Row.Cells.IndexOf("COMM_FLAG") != -1 && e.Row.Cells["COMM_FLAG"].Value.ToString() == "Y")
            {
                e.Row.Cells["COM"].Appearance.Image = imageListPanelView.Images["radar2.gif"];
                e.Row.Cells["COM"].Appearance.ImageVAlign = VAlign.Middle;
            }

            // Now color the Reminders, or other specific, cells based on column metadata from a DataTable of Metadata rows.
            var dtRemindersMD = iCareUtilities.RPMSGetGlobalTable("RemindersColumnNames", false).Copy();
            dtRemindersMD.CaseSensitive = true;
            var dtRemindersMDCol = dtRemindersMD.Columns["CODE"];
            var sortRemindersMD = new[] { dtRemindersMDCol };
            dtRemindersMD.PrimaryKey = sortRemindersMD;
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                var drRemindersMetaData = dtRemindersMD.Rows.Find(cell.Column.Key);
                if (drRemindersMetaData == null) continue;
                // Here TYPE must equal "Reminders" exactly, with no case folding, unlike the
                // PERFORMANCE test above.
                if (iCareUtilities.RowToValStr(drRemindersMetaData, "TYPE") == "Reminders")
                {
                    // The placeholder texts are skipped before any date conversion, so only real
                    // date values reach Convert.ToDateTime.
                    if (cell.Text == "N/A") continue;
                    if (cell.Text == "NDA") continue;
                    if (cell.Text == "U") continue;
                    if (cell.Text == "{D}") continue; //This is a "defined excluded" result.
                    // Only the date part is compared: a value dated today or earlier gets image
                    // 34, and a later date clears the image. For example, yesterday shows the icon
                    // and tomorrow does not.
                    if (Convert.ToDateTime(cell.Value).Date <= DateTime.Today.Date)
                    {
                        cell.Appearance.Image = imageListPanelView.Images[34];
                        cell.Appearance.ImageVAlign = VAlign.Middle;
                    }
                    else
                        cell.Appearance.Image = null;
                }
            }
        }

        // For the Measures grid, now color the Measures cells based on column metadata
        //   from a DataTable of Metadata rows.
        if (ugd.Name == "ugdMyMeasures")
        {
            var dtMeasuresMD = iCareUtilities.RPMSGetGlobalTable("MeasuresColumnNames", false).Copy();
            dtMeasuresMD.CaseSensitive = true;
            var dtMeasuresMDCol = dtMeasuresMD.Columns["CODE"];
            var sortMeasuresMD = new[] { dtMeasuresMDCol };
            dtMeasuresMD.PrimaryKey = sortMeasuresMD;
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                var drMeasuresMetaData = dtMeasuresMD.Rows.Find(cell.Column.Key);
                if (drMeasuresMetaData == null) continue;
                // Reminders-type columns in this grid are coloured by status text: "C"/"CURRENT"
                // is green, and "O"/"OVERDUE" is bold italic red; other text is left as it is.
                if (iCareUtilities.RowToValStr(drMeasuresMetaData, "TYPE") == "Reminders")
                {
                    if (cell.Text == "C" || cell.Text == "CURRENT")
                        cell.Appearance.ForeColor = Color.Green;
                    else if (cell.Text == "O" || cell.Text == "OVERDUE")
                    {
                        cell.Appearance.FontData.Bold = DefaultableBoolean.True;
                        cell.Appearance.FontData.Italic = DefaultableBoolean.True;
                        cell.Appearance.ForeColor = Color.Red;
                    }
                }
                else if (iCareUtilities.RowToValStr(drMeasuresMetaData, "TYPE").ToUpper() == "PERFORMANCE")
                {
                    if (cell.Text == "Y" || cell.Text == "YES")
                        if (iCareUtilities.RowToValStr(drMeasuresMetaData, "PER_DIRECT") != "R")
                            cell.Appearance.ForeColor = Color.Green;
                        else
                        {
                            cell.Appearance.FontData.Bold = DefaultableBoolean.True;
                            cell.Appearance.FontData.Italic = DefaultableBoolean.True;
                            cell.Appearance.ForeColor = Color.Red;
                        }
                    else if (cell.Text == "N" || cell.Text == "NO")
                        if (iCareUtilities.RowToValStr(drMeasuresMetaData, "PER_DIRECT") != "R")
                        {
                            cell.Appearance.FontData.Bold = DefaultableBoolean.True;
                            cell.Appearance.FontData.Italic = DefaultableBoolean.True;
                            cell.Appearance.ForeColor = Color.Red;
                        }
                        else
                            cell.Appearance.ForeColor = Color.Green;
                }
            }

            // After formatting, the row is auto-sized so its height fits the styled content.
            e.Row.PerformAutoSize();
        }

        // In the Register Main grid, if a measurement has been done, show an indicator.
        if (ugd.Name == "ugdRegisterMain")
        {
            if (e.Row.Cells.IndexOf("COM") != -1 && e.Row.Cells.IndexOf("COMM_FLAG") != -1 && e.Row.Cells["COMM_FLAG"].Value.ToString() == "Y")
            {
                e.Row.Cells["COM"].Appearance.Image = imageListPanelView.Images["radar2.gif"];
                e.Row.Cells["COM"].Appearance.ImageVAlign = VAlign.Middle;
            }

            // Check for hidden columns with hidden cell values, when the corresponding
            //   value is not null, indicate with the underline font. This indicates that
            //   the column has an override (WARNING/Advanced use only feature).
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                // A cell has an override only when its band also has a sibling column named with
                // the same key plus "_HIDDEN".
                var strHiddenColumn = cell.Column.Key + "_HIDDEN";
                if (cell.Band.Columns.IndexOf(strHiddenColumn) != -1)
                {
                    var strHiddenValue = iCareUtilities.UGCToStr(cell.Row, strHiddenColumn);
                    var astrHiddenValue = strHiddenValue.Split('\u001A');
                    if (astrHiddenValue.GetUpperBound(0) > 0 && astrHiddenValue[1].Length > 0)
                        cell.Appearance.FontData.Underline = DefaultableBoolean.True;
                }
            }
        }
    }

    /// <summary>
    /// The shared leave routine runs only while the form is not being disposed, so it is not called
    /// on a grid that is being torn down.
    /// </summary>
    private void ugd_Leave(object sender, EventArgs e)
    {
        if (sender != null && !Disposing)
            iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
    }

    /// <summary>
    /// source means cells of the grid may show tooltips, and target means column headers may show
    /// them. A grid not named in the switch keeps both false, so any tooltip over it is cleared.
    /// </summary>
    private void ugd_MouseEnterElement(object sender, UIElementEventArgs e)
    {
        var source = false;
        var target = false;
        UltraGridCell cell = null;
        ColumnHeader headerColumn = null;
        var ugd = (UltraGrid)sender;

        // Identify grids that need ToolTips
        switch (ugd.Name)
        {
            case "ugdPatients":
                source = true;
                target = true;
                break;
            case "ugdReminders":
                source = true;
                target = true;
                break;
            case "ugdRemindersAgg":
                source = true;
                target = true;
                break;
            case "ugdGPRA":
                source = true;
                target = true;
                break;
            case "ugdGPRAAgg":
                source = true;
                break;
            case "ugdDiagnosticTags":
                source = true;
                break;
            case "ugdRegisterMain":
                source = true;
                target = true;
                break;
            // The register reminders grid is the only listed grid that gets header tooltips but no
            // cell tooltips.
            case "ugdRegisterReminders":
                target = true;
                break;
            case "ugdQueuedEvents":
                source = true;
                target = true;
                break;
            case "ugdTrackedEvents":
                source = true;
                target = true;
                break;
            case "ugdDefinitionDetails":
                source = true;
                target = true;
                break;
            case "ugdPlannedEvents":
                source = true;
                target = true;
                break;
        }

        // Header-only path: with neither flag set the tooltip is cleared; otherwise only header
        // elements continue.
        if (!source)
        {
            // Must be a column header, should have explanatory column header descriptions
            if (!target)
            {
                ClearToolTipMsg(ttpPanelView, ugd);
                return;
            }

            // Plain cells and filter cells clear the tooltip, while other non-header elements go
            // on to the header lookup below.
            if (e.Element.GetType() != typeof(HeaderUIElement))
                if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement))
                {
                    ClearToolTipMsg(ttpPanelView, ugd);
                    return;
                }

            headerColumn = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            // When the element has no header context, the method returns without clearing, so
            // whatever tooltip is showing stays.
            if (headerColumn == null) return;
        }
        else
        {
            // Get cell
            cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // Each grid below allows tooltips only on certain columns; any other column clears the
            // tooltip and returns before a message is built.
            if (cell != null)
            {
                if (ugd.Name == "ugdGPRAAgg")
                    if (cell.Column.Key != "INDICATOR")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdDiagnosticTags")
                    if (cell.Column.Key != "TAG_NAME")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdRemindersAgg")
                    if (cell.Column.Key != "REMINDER")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdPatients" || ugd.Name == "ugdReminders" || ugd.Name == "ugdGPRA" || ugd.Name == "ugdDefinitionDetails")
                    if (cell.Column.Key != "COM")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                // On a COM cell whose COMM_FLAG is "Y", the tooltip appears only while the pointer
                // is over the image itself; the rest of the cell clears it.
                if (ugd.Name == "ugdPatients" || ugd.Name == "ugdReminders" || ugd.Name == "ugdGPRA" || ugd.Name == "ugdDefinitionDetails")
                    if (cell.Column.Key == "COM" && cell.Row.Cells["COMM_FLAG"].Value.ToString() == "Y" && e.Element.GetType() != typeof(ImageUIElement))
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdRegisterMain")
                    if (cell.Column.Key == "COM" && cell.Row.Cells["COMM_FLAG"].Value.ToString() == "Y" && e.Element.GetType() != typeof(ImageUIElement))
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                // A cell whose _HIDDEN sibling is empty has no override to describe, so it gets no
                // tooltip; cells with no _HIDDEN column are not affected by this test.
                if (ugd.Name == "ugdRegisterMain")
                    if (ugd.Rows.Band.Columns.IndexOf(cell.Column.Key + "_HIDDEN") != -1 &&
                        iCareUtilities.UGCToStr(cell.Row, cell.Column.Key + "_HIDDEN") == string.Empty)
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdQueuedEvents")
                    if (cell.Column.Key != "COM" && cell.Column.Key != "BTPWQRES")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdTrackedEvents")
                    if (cell.Column.Key != "COM" && cell.Column.Key != "BTPWTRES" && cell.Column.Key != "BTPWTFND" && cell.Column.Key != "BTPWTFUP" && cell.Column.Key != "BTPWTNOT" &&
                        cell.Column.Key != "BTPWTINT")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdPlannedEvents")
                    if (cell.Column.Key != "COM" && cell.Column.Key != "BTPWNPEV" && cell.Column.Key != "BTPWFUOR")
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdQueuedEvents" || ugd.Name == "ugdTrackedEvents" || ugd.Name == "ugdPlannedEvents")
                    if (cell.Column.Key == "COM" && cell.Row.Cells["COMM_FLAG"].Value.ToString() == "Y" && e.Element.GetType() != typeof(ImageUIElement))
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdTrackedEvents")
                    if (ugd.Rows.Band.Columns.IndexOf(cell.Column.Key + "_HIDDEN") != -1 && iCareUtilities.UGCToStr(cell.Row, cell.Column.Key + "_HIDDEN") == string.Empty)
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdQueuedEvents")
                    if (ugd.Rows.Band.Columns.IndexOf(cell.Column.Key + "_HIDDEN") != -1 && iCareUtilities.UGCToStr(cell.Row, cell.Column.Key + "_HIDDEN") == string.Empty)
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                if (ugd.Name == "ugdPlannedEvents")
                    if (ugd.Rows.Band.Columns.IndexOf(cell.Column.Key + "_HIDDEN") != -1 && iCareUtilities.UGCToStr(cell.Row, cell.Column.Key + "_HIDDEN") == string.Empty)
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }
            }
            else
            {
                // cell is null, must be a column header, should have explanatory column header descriptions
                if (!target)
                {
                    ClearToolTipMsg(ttpPanelView, ugd);
                    return;
                }

                // Over a header area, the fixed-header indicator and the filter drop-down button
                // clear the tooltip, and other parts of the header go on to the header lookup.
                if (e.Element.GetType() != typeof(HeaderUIElement))
                    if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
                    {
                        ClearToolTipMsg(ttpPanelView, ugd);
                        return;
                    }

                headerColumn = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                if (headerColumn == null) return;
            }
        }

        // CreateToolTipMsg receives true for a cell and false for a header; !source is false
        // inside this branch, just as source is false in the branch below.
        if (source)
        {
            if (cell != null)
                CreateToolTipMsg(source, cell, ugd);
            else if (headerColumn != null)
                CreateToolTipMsg(!source, headerColumn, ugd);
        }
        else if (target && headerColumn != null)
        {
            CreateToolTipMsg(source, headerColumn, ugd);
        }

        // The tooltip is rebuilt here whenever a leave handler has disposed it and set it to null.
        ttpPanelView ??= new ToolTip();

        ttpPanelView.ToolTipTitle = strToolTipTitle;
        // The tooltip is attached to the whole grid control, showing whatever title and message
        // strToolTipTitle and strToolTipMsg hold after the call above.
        ttpPanelView.SetToolTip(ugd, strToolTipMsg);
        ttpPanelView.AutoPopDelay = 32000; // Maximum duration 32,000 milliseconds
        // Short initial and reshow delays make the tooltip follow the pointer from element to
        // element quickly.
        ttpPanelView.InitialDelay = 100;
        ttpPanelView.ReshowDelay = 100;
    }

    /// <summary>
    /// Leaving the grid disposes the tooltip and sets the field to null, so the next
    /// ugd_MouseEnterElement creates a fresh one.
    /// </summary>
    private void ugd_MouseLeave(object sender, EventArgs e)
    {
        if (ttpPanelView == null) return;
        ttpPanelView.SetToolTip(this, string.Empty);
        ttpPanelView.Dispose();
        ttpPanelView = null;
    }

    /// <summary>
    /// Behaves the same as ugd_MouseLeave, so each move between elements discards the tooltip and
    /// the next enter builds a new one.
    /// </summary>
    private void ugd_MouseLeaveElement(object sender, UIElementEventArgs e)
    {
        if (ttpPanelView == null) return;
        ttpPanelView.SetToolTip(this, string.Empty);
        ttpPanelView.Dispose();
        ttpPanelView = null;
    }

    private void ugd_UpdateStatusBar(object sender)
    {
        iCareUtilities.UpdateStatusBarRowCounts((UltraGrid)sender, ustsPanelView);
    }

    /// <summary>
    /// The try/finally makes the worker shutdown run on every path, including an early return and a
    /// cancelled close.
    /// </summary>
    private void DPanelView_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // While a tab change is being processed, the form refuses to close and disposes dmb
            // first.
            if (TabChangeProcessing)
            {
                dmb?.Dispose();
                e.Cancel = true;
                return;
            }

            var blnRefreshPanel = false;
            var strDirtyLayouts = string.Empty;
            var blnConvertedToCustomized = false;

            //Check to see if the Panel has been changed and ask to save changes...
            //   First, make up a message string (if necessary) showing the Layout(s)
            //   that were changed and, possibly cleared of template selection.
            foreach (PnlLayout pnlLayout in Panel.Layouts)
                if (pnlLayout.IsLayoutDirty)
                {
                    blnRefreshPanel = true;
                    // Each dirty layout adds its title followed by its template name, or
                    // "(Customized)" if it has none. For example, two dirty layouts give "\nA
                    // (T1),\nB (Customized)".
                    var strLayoutType = pnlLayout.LayoutType.Title("Unknown");
                    if (pnlLayout.TemplateName.Length > 0)
                    {
                        blnConvertedToCustomized = true;
                        strLayoutType += " (" + pnlLayout.TemplateName + ")";
                    }
                    else
                        strLayoutType += " (Customized)";

                    if (strDirtyLayouts.Length > 0) strDirtyLayouts += ",";
                    strDirtyLayouts += "\n" + strLayoutType;
                }

            // The user is prompted only when the patient list or at least one layout has changed.
            if (Panel.IsPatListDirty | blnRefreshPanel)
            {
                var strPanelMessage = "Panel view has been changed.";
                if (Panel.IsPatListDirty)
                    strPanelMessage += "\nPatients have been added or removed.";
                if (blnRefreshPanel)
                    strPanelMessage += "\nThe following layout(s) were edited:\n" + strDirtyLayouts;
                if (blnConvertedToCustomized)
                    strPanelMessage += "\nLayouts originally using a template (or System Default)\n" +
                                       "will be converted to Customized on save.";
                strPanelMessage += "\n\nDo you want to save changes?";

                var resultsPanel = MessageBox.Show(
                    this,
                    strPanelMessage,
                    "Panel Save?",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                // Yes clears the template name of each dirty templated layout, so it is saved as
                // customized, then saves the panel and refreshes the main view. No closes without
                // saving, and Cancel keeps the form open.
                if (resultsPanel == DialogResult.Yes)
                {
                    //Send the wait cursor to the session for the following process...
                    Cursor.Current = Cursors.WaitCursor;

                    //Set the Layout(s) that were cleared to "Customized"
                    if (blnConvertedToCustomized)
                        foreach (PnlLayout pnlLayout in Panel.Layouts)
                            if (pnlLayout.IsLayoutDirty && pnlLayout.TemplateName.Length > 0)
                                pnlLayout.TemplateName = string.Empty;

                    Panel.Save(true, false, false);

                    iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                }
                else if (resultsPanel == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        finally
        {
            // Stop the background worker (if running) that copies measures results to the "clipboard" table
            Cursor.Current = Cursors.WaitCursor;
            // The worker is asked to cancel and then polled up to 51 times at 100 ms, about 5.1
            // seconds in total. DoEvents keeps messages pumping so the worker's completion can be
            // processed while the loop waits.
            if (bw1.IsBusy) bw1.CancelAsync();
            for (var i = 0; i <= 50 && bw1.IsBusy; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            // Send the cursor back to normal
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Enter opens the selected patients of the grid on the current tab, unless the patient search
    /// box is being edited, in which case the key is left to that box.
    /// </summary>
    private void DPanelView_KeyPress(object sender, KeyPressEventArgs e)
    {
        //Trap the "Enter" key and open the selected patient(s) if we have the Patient Search text box.
        if (e.KeyChar != (char)Keys.Enter) return;

        if (((TextBoxTool)utbmPanelView.Tools["txtPatientSearch"]).IsInEditMode) return;

        e.Handled = true;
        UltraGrid ugd = null;

        // Known tab keys are mapped to their grid; e.Handled stays true for them, so the call at
        // the end opens that grid's selection.
        switch (utcPanelView.SelectedTab.Key)
        {
            case "Patient List":
                ugd = ugdPatients;
                break;
            case "Alerts":
                ugd = ugdAlerts;
                break;
            case "GPRA":
                ugd = ugdGPRA;
                break;
            case "Consults":
                ugd = ugdConsults;
                break;
            case "Orders":
                ugd = ugdOrders;
                break;
            case "Referrals":
                ugd = ugdReferrals;
                break;
            case "Reminders":
                ugd = ugdReminders;
                break;
            case "Diagnostic Tags":
                ugd = ugdDiagnosticTags;
                break;
            // Registers uses its inner tab: "Main" maps to the main register grid and any other
            // key to the register reminders grid; with no inner tab, the key stays unhandled.
            case "Registers":
                //Ignore the "Enter" key if there is no tab.
                e.Handled = utcRegister.SelectedTab != null;
                if (!e.Handled) break;

                switch (utcRegister.SelectedTab.Key)
                {
                    case "Main":
                        ugd = ugdRegisterMain;
                        break;
                    default:
                        ugd = ugdRegisterReminders;
                        break;
                }

                break;
            // CMET opens patients directly from the selected event grid, so ugd stays null and the
            // final call is skipped; an unmatched inner tab still marks the key handled.
            case "CMET":
                switch (utcEventTrackingOptions.SelectedTab.Key)
                {
                    case "Queued Events":
                        OpenSelectedPatients(ugdQueuedEvents);
                        break;
                    case "Tracked Events":
                        OpenSelectedPatients(ugdTrackedEvents);
                        break;
                    case "Planned Events":
                        OpenSelectedPatients(ugdPlannedEvents);
                        break;
                    default:
                        break;
                }

                break;
            // On any other tab the key is marked unhandled, so normal Enter processing continues.
            default:
                e.Handled = false;
                break;
        }

        if (e.Handled && ugd != null)
            OpenSelectedPatients(ugd);
    }

    private void DPanelView_Shown(object sender, EventArgs e)
    {
        // The form activates itself once it is first shown.
        Select();
    }
}
