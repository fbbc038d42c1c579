/*
 * Lets the user pick which columns a grid layout shows, in what order, and which of those columns
 * sort in which direction, using four trees: available columns and available sorts on the left,
 * display columns and sort columns on the right. A constructor stores the layout or panel, then
 * InitializeForm loads the column list, BuildTreeview fills both left trees with the same keyed
 * hierarchy, and TreeOrderandSort moves the saved columns across. Handlers move nodes between
 * trees by key, while the Show and Hide helpers keep each pair of trees in step. Save runs
 * UpdateLayout, which turns the right-hand trees into code strings and stores them on
 * LayoutTemplate and on the panel.
 */
using System;
using GalvoZa.iCare.Layout;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

namespace GalvoZa.iCare
{
    public partial class DViewLayout : Form
    {
        /// <summary>
        /// Layout type given to the constructor. Every constructor sets it to the same value as
        /// LayoutType, and Save passes it to Panel.Save.
        /// </summary>
        private ViewLayoutType CurrentLayout;

        /// <summary>
        /// While true, both key handlers of txtTemplate mark every keystroke as handled, so the
        /// template name cannot be typed. Only the blnEditTemplate constructor clears it, and only
        /// when that argument is true.
        /// </summary>
        private bool blnDisableTemplateName = true;


        /// <summary>
        /// Client coordinates of the last left press that did not land on a scrollbar. All four
        /// trees share it: utr_MouseMove centres its drag box on it, and utr_DoubleClick hit-tests
        /// at it because EventArgs carries no position. It is never reset, so a double click is
        /// tested where the last qualifying press happened.
        /// </summary>
        private Point lastMouseDownPoint = Point.Empty;
        /// <summary>
        /// Holds the "ColumnNames" table that InitializeForm adds. The reset, template and
        /// system-default paths rebuild the trees from copies of it, and the shift methods clone
        /// only its schema, so this master table itself is not reordered or filtered.
        /// </summary>
        private DataSet m_dsViewLayout = new DataSet();
        /// <summary>
        /// Progress box shown while Save writes the panel. The finally block in Save disposes it,
        /// and the null check there covers saves that never created one.
        /// </summary>
        private DMsgBox dmb = null;
        /// <summary>
        /// Template-editing constructor. Panel stays null, so InitializeForm shows the
        /// template-name group instead of the panel radios. InitializeComponent has to run first
        /// because InitializeForm writes to the controls.
        /// </summary>
        public DViewLayout(ViewLayoutType vltValue, PnlLayout plLayout)
        {
            InitializeComponent();
            LayoutType = vltValue;
            LayoutTemplate = plLayout;
            this.CurrentLayout = vltValue;
            this.InitializeForm(plLayout.ColumnOrder, plLayout.SortOrder, plLayout.SortDir);
        }

        /// <summary>
        /// Same as the plain template constructor, except that a new panel starts out dirty.
        /// Closing the form then asks whether to save even if nothing was touched, and Save runs
        /// UpdateLayout.
        /// </summary>
        public DViewLayout(ViewLayoutType vltValue, PnlLayout plLayout, bool blnNewPanel)
        {
            InitializeComponent();
            LayoutType = vltValue;
            LayoutTemplate = plLayout;
            this.CurrentLayout = vltValue;
            if (blnNewPanel)
            {
                // Set before InitializeForm, which in template view neither reads nor clears the
                // flag.
                IsLayoutDirty = true;
            }
            this.InitializeForm(plLayout.ColumnOrder, plLayout.SortOrder, plLayout.SortDir);
        }

        /// <summary>
        /// Read-only variant. Locking comes after InitializeForm, because in template view
        /// InitializeForm never calls EnableControls, so the buttons set to disabled here stay
        /// disabled.
        /// </summary>
        public DViewLayout(bool blnViewOnly, ViewLayoutType vltValue, PnlLayout plLayout)
        {
            InitializeComponent();
            LayoutType = vltValue;
            LayoutTemplate = plLayout;
            this.CurrentLayout = vltValue;
            this.InitializeForm(plLayout.ColumnOrder, plLayout.SortOrder, plLayout.SortDir);
            // IsEditingLocked makes every tree handler return early, EnableControls(false)
            // disables and hides the editing buttons, and hiding Reset leaves only OK and Cancel.
            if (blnViewOnly)
            {
                IsEditingLocked = true;
                EnableControls(false);
                ubtnReset.Visible = false;
            }
        }

        /// <summary>
        /// Template constructor that allows the template name to be edited. The flag is cleared
        /// before InitializeForm fills txtTemplate, so it already applies when that text is set.
        /// </summary>
        public DViewLayout(ViewLayoutType vltValue, bool blnEditTemplate, PnlLayout plLayout)
        {
            InitializeComponent();
            LayoutType = vltValue;
            LayoutTemplate = plLayout;
            this.CurrentLayout = vltValue;
            if (blnEditTemplate)
            {
                // With the flag false, txtTemplate_KeyDown and txtTemplate_KeyPress leave
                // keystrokes alone.
                blnDisableTemplateName = false;
            }
            this.InitializeForm(plLayout.ColumnOrder, plLayout.SortOrder, plLayout.SortDir);
        }

        /// <summary>
        /// Panel constructor. It finds or creates the panel's PnlLayout for vltValue, keeps an
        /// untouched clone in OrigLayoutTemplate and a working clone in LayoutTemplate, then builds
        /// the form from that layout.
        /// </summary>
        public DViewLayout(ViewLayoutType vltValue, PnlDocument pnl)
        {
            InitializeComponent();
            // Set before InitializeForm, because InitializeForm decides between the panel radios
            // and the template box by whether Panel is null.
            Panel = pnl;
            LayoutType = vltValue;
            CurrentLayout = vltValue;

            // Fallback used when the panel has no layout of this type: the template name is
            // "System Default" and the orders are empty. Empty orders make InitializeForm fetch
            // the system default order.
            PnlLayout plLayout = new PnlLayout(iCareDocumentManager.Current.RemoteSession.User.Duz, string.Empty, "System Default", vltValue, string.Empty, string.Empty, string.Empty);

            bool blnFound = false;

            // Takes the first layout in Panel.Layouts whose type matches. Any later duplicates of
            // the same type are ignored.
            foreach (PnlLayout pl in Panel.Layouts)
            {
                if (pl.LayoutType == vltValue)
                {
                    plLayout = pl;
                    blnFound = true;
                    break;
                }
            }

            // No saved layout for this type, so the user's default template is tried next.
            if (!blnFound)
            {
                string strRPC = "BQI GET LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserLayouts");

                // Only rows flagged as the default that also carry a template IEN qualify.
                string strFilter = "DEFAULT = 'Y' AND TEMPL_IEN IS NOT NULL";
                string strMnemonic = LayoutType.Mnemonic("U");
                // Mnemonic is called with "U" as its argument. When it returns that same "U", no
                // TYPE clause is added and defaults of every type stay in the filter.
                if ((strMnemonic != "U"))
                {
                    strFilter += " AND TYPE = '" + strMnemonic + "'";
                }
                dt.DefaultView.RowFilter = strFilter;
                DataTable dtUserLayouts = dt.DefaultView.ToTable();

                // Exactly one matching default is needed. With zero or several matches the "System
                // Default" placeholder is kept.
                if (dtUserLayouts.Rows.Count == 1)
                {
                    DataRow dr = dtUserLayouts.Rows[0];
                    plLayout = new PnlLayout(iCareDocumentManager.Current.RemoteSession.User.Duz, iCareUtilities.RowToValStr(dr, "TEMPL_IEN"), iCareUtilities.RowToValStr(dr, "TEMPLATE_NAME"), vltValue, iCareUtilities.RowToValStr(dr, "DISPLAY_ORDER"), iCareUtilities.RowToValStr(dr, "SORT_ORDER"), iCareUtilities.RowToValStr(dr, "SORT_DIRECTION"));
                }

                // Adding the layout here lets UpdateLayout later find an entry of this type in
                // Panel.Layouts and copy the edited orders into it.
                Panel.Layouts.Add(plLayout);
            }

            if (plLayout != null)
            {
                // Two separate clones. OrigLayoutTemplate is only compared against in Save and
                // read by Reset, while LayoutTemplate takes the edits, so a change never alters
                // the value it is compared with.
                OrigLayoutTemplate = (PnlLayout)plLayout.Clone();
                LayoutTemplate = (PnlLayout)plLayout.Clone();
                // InitializeForm checks a radio button, and the radio handlers call SetLayoutDirty
                // during initialization. The flag is saved here and put back on both the form and
                // LayoutTemplate, so opening an unchanged panel does not count as a change.
                bool blnPreviousLayoutDirty = LayoutTemplate.IsLayoutDirty;
                this.InitializeForm(plLayout.ColumnOrder, plLayout.SortOrder, plLayout.SortDir);
                this.IsLayoutDirty = blnPreviousLayoutDirty;
                LayoutTemplate.IsLayoutDirty = blnPreviousLayoutDirty;
            }
            else
            {
                this.InitializeForm(string.Empty, string.Empty, string.Empty);
            }
        }

        public bool ApplyAsDefault { get; set; }

        public string ColumnOrder { get; set; }

        /// <summary>
        /// While true, the double-click, drag, key and mouse handlers of the trees return at once.
        /// The radio handlers, DisplayTemplateSettings, Reset and the view-only constructor set it.
        /// </summary>
        public bool IsEditingLocked { get; set; }

        /// <summary>
        /// Decides whether FormClosing asks to save and whether Save runs UpdateLayout.
        /// SetLayoutDirty sets it together with LayoutTemplate's flag, while
        /// cboTemplate_SelectedIndexChanged sets only this one.
        /// </summary>
        public bool IsLayoutDirty { get; set; }

        /// <summary>
        /// Working copy that UpdateLayout writes the new orders and template name into.
        /// SetLayoutDirty dereferences it, so it has to be non-null before any handler marks the
        /// form dirty.
        /// </summary>
        public PnlLayout LayoutTemplate { get; set; }

        public ViewLayoutType LayoutType { get; set; }

        /// <summary>
        /// Set by UpdateLayout when a displayed code is missing from OrigColumnOrder. This class
        /// only ever sets it to true.
        /// </summary>
        public bool NewColumn { get; set; }

        /// <summary>
        /// OrigColumnOrder, OrigSortOrder and OrigSortDirection are recorded by InitializeForm
        /// after the fallbacks have run. Reset reapplies them, Save compares the new strings with
        /// them, and UpdateLayout uses OrigColumnOrder to detect new columns.
        /// </summary>
        public string OrigColumnOrder { get; set; }

        public PnlLayout OrigLayoutTemplate { get; set; }

        public string OrigSortDirection { get; set; }

        public string OrigSortOrder { get; set; }

        public PnlDocument Panel { get; set; }

        /// <summary>
        /// Sort direction letters parallel to SortOrder: "A" for a node text ending in " ASC",
        /// otherwise "D", joined with the same separator.
        /// </summary>
        public string SortDirection { get; set; }
        public string SortOrder { get; set; }

        /// <summary>
        /// The selected template's orders replace the right-hand trees. During InitializeForm,
        /// binding DataSource also fires this handler, and DisplayTemplateSettings then returns
        /// early because Tag is set.
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DisplayTemplateSettings();
            // Sets only the form's flag, not LayoutTemplate.IsLayoutDirty, so the panel
            // constructor restores the form flag after InitializeForm.
            this.IsLayoutDirty = true;
        }

        /// <summary>
        /// A Tag of "Locked" cancels one close and clears itself, so the next attempt to close goes
        /// ahead. Otherwise a dirty form asks to save with Yes, No and Cancel.
        /// </summary>
        private void DViewLayout_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is also "Initializing" during InitializeForm. Only the exact text "Locked"
            // blocks the close here.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = string.Empty;
                e.Cancel = true;
                return;
            }

            // The question names the panel when there is one, otherwise the template. An empty
            // name is shown as {untitled}.
            if (IsLayoutDirty)
            {
                string strMsg = "Do you want to save the changes to ";
                // ask to save changes
                if (Panel != null)
                {
                    strMsg += "panel \"" + (Panel.PanelName == string.Empty ? "{untitled}" : Panel.PanelName) + "\"?";
                } else if (LayoutTemplate != null) {
                    strMsg += "layout template \"" + (LayoutTemplate.TemplateName == string.Empty ? "{untitled}" : LayoutTemplate.TemplateName) + "\"?";
                }

                // Yes saves, No closes without saving, and Cancel keeps the form open.
                DialogResult drResult = MessageBox.Show(this, strMsg, "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (drResult == DialogResult.Yes)
                {
                    this.Save();
                    // Save clears IsLayoutDirty once it has finished. A flag that is still set
                    // after Yes means the save did not finish, so the close is cancelled.
                    if (IsLayoutDirty)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (drResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Choosing the custom option unlocks the trees and the editing buttons. SetLayoutDirty
        /// runs on both check and uncheck, so switching options also marks the form dirty from the
        /// option that was left.
        /// </summary>
        private void radCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (radCustom.Checked)
            {
                this.IsEditingLocked = false;
                this.EnableControls(true);
            }

            // Runs even while InitializeForm checks this option. The panel constructor undoes that
            // afterwards.
            this.SetLayoutDirty();
        }

        /// <summary>
        /// Selecting the system default reloads its order, then locks editing.
        /// RestoreSystemDefaultSettings does nothing while Tag is set, so during InitializeForm
        /// only the lock and the button state change here.
        /// </summary>
        private void radSysDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (radSysDefault.Checked)
            {
                this.RestoreSystemDefaultSettings();
                this.IsEditingLocked = true;
                this.EnableControls(false);
            }

            this.SetLayoutDirty();
        }
        /// <summary>
        /// The combo can be used only while this option is checked. Checking it locks editing and,
        /// outside initialization, loads the selected template's order into the trees.
        /// </summary>
        private void radTemplate_CheckedChanged(object sender, EventArgs e)
        {
            cboTemplate.Enabled = radTemplate.Checked;

            if (radTemplate.Checked)
            {
                this.IsEditingLocked = true;
            }

            if (cboTemplate.Enabled)
            {
                // Tag is non-null during InitializeForm. Returning here stops the trees from being
                // rebuilt and the form from being marked dirty while the form is still loading.
                if (this.Tag != null)
                {
                    return;
                }

                this.DisplayTemplateSettings();
                this.EnableControls(false);
                this.SetLayoutDirty();
            }
        }

        /// <summary>
        /// Handled in both KeyDown and KeyPress: KeyPress suppresses typed characters, and KeyDown
        /// covers keys that raise no KeyPress.
        /// </summary>
        private void txtTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.blnDisableTemplateName)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Suppressing KeyPress is what stops characters from reaching txtTemplate while the
        /// template name is read-only.
        /// </summary>
        private void txtTemplate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.blnDisableTemplateName)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works out where the added columns go in the display list, then hands the move to
        /// AddToDisplay.
        /// </summary>
        private void ubtnAddtoDisp_Click(object sender, EventArgs e)
        {
            // The index starts at the end of the list. Each selected node below the current index
            // moves it to just after that node, so the result is one past the lowest selected
            // index. Example: five nodes with indices 1 and 3 selected gives 2; with nothing
            // selected it stays 5 and the columns are appended.
            int iIndex = utrColsToDisp.Nodes.Count;

            foreach (UltraTreeNode utn in utrColsToDisp.SelectedNodes)
            {
                if (utn.Index < iIndex)
                {
                    iIndex = utn.Index + 1;
                }
            }

            this.AddToDisplay(iIndex);
        }

        /// <summary>
        /// Same insertion rule as for display columns: one past the lowest selected sort node, or
        /// the end of the list when none is selected. AddToSort then moves the selected available
        /// sorts.
        /// </summary>
        private void ubtnAddToSort_Click(object sender, EventArgs e)
        {
            int iIndex = utrColsToSort.Nodes.Count;

            foreach (UltraTreeNode utn in utrColsToSort.SelectedNodes)
            {
                if (utn.Index < iIndex)
                {
                    iIndex = utn.Index + 1;
                }
            }

            this.AddToSort(iIndex);
        }

        /// <summary>
        /// The designer already sets this button's DialogResult. Close still goes through
        /// FormClosing, so a dirty form asks to save before it closes.
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ubtnRemfromDisp_Click(object sender, EventArgs e)
        {
            this.RemoveFromDisplay();
        }

        private void ubtnRemFromSort_Click(object sender, EventArgs e)
        {
            this.RemoveFromSort();
        }

        /// <summary>
        /// Empties all four trees, rebuilds them from a copy of ColumnNames, reapplies the original
        /// orders and, in panel view, checks the option that matches OrigLayoutTemplate.
        /// </summary>
        private void ubtnReset_Click(object sender, EventArgs e)
        {
            utrColsToDisp.SelectedNodes.Clear();
            utrColsToDisp.Nodes.Clear();
            utrAvailableSorts.SelectedNodes.Clear();
            utrAvailableSorts.Nodes.Clear();
            utrColsToSort.SelectedNodes.Clear();
            utrColsToSort.Nodes.Clear();
            utrAvailableCols.SelectedNodes.Clear();
            utrAvailableCols.Nodes.Clear();

            DataTable dtMsrList = new DataTable();
            // A copy is used so that BuildTreeview setting DefaultView.Sort, and the DataKey rows
            // of the nodes, refer to a table separate from the master in m_dsViewLayout.
            dtMsrList = m_dsViewLayout.Tables["ColumnNames"].Copy();

            this.BuildTreeview(dtMsrList);

            // Uses the orders recorded when the form opened, after any system default fallback.
            this.TreeOrderandSort(dtMsrList, OrigColumnOrder, OrigSortOrder, OrigSortDirection);

            // Only panel view has options to restore. Checking an option fires its handler now
            // that Tag is null, so picking "System Default" also reloads the system default order.
            if (Panel != null)
            {
                if (OrigLayoutTemplate.TemplateName.Length > 0)
                {
                    if (OrigLayoutTemplate.TemplateName == "System Default")
                    {
                        radSysDefault.Checked = true;
                        cboTemplate.Enabled = false;
                        IsEditingLocked = true;
                    }
                    else
                    {
                        radTemplate.Checked = true;
                        for (int i = 0; i < cboTemplate.Items.Count; i++)
                        {
                            DataRowView drv = (DataRowView)cboTemplate.Items[i];
                            // Matches the combo row by template IEN when LayoutTemplate has one,
                            // otherwise by template name. Each row is a DataRowView because
                            // InitializeForm bound the combo to a DataTable in panel view.
                            if (LayoutTemplate.TemplateIEN.Length > 0)
                            {
                                if (drv["TEMPL_IEN"].ToString() == OrigLayoutTemplate.TemplateIEN)
                                {
                                    cboTemplate.SelectedIndex = i;
                                    IsEditingLocked = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (drv["TEMPLATE_NAME"].ToString() == OrigLayoutTemplate.TemplateName)
                                {
                                    cboTemplate.SelectedIndex = i;
                                    IsEditingLocked = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    radCustom.Checked = true;
                    cboTemplate.Enabled = false;
                }
                cboTemplate.Tag = null;

                // Buttons follow the lock state that the chosen option left behind.
                EnableControls(!IsEditingLocked);
            }

            // Cleared last so that the dirty marks made by the option handlers during the reset do
            // not count as user changes.
            IsLayoutDirty = false;
        }

        /// <summary>
        /// Save runs UpdateLayout only when the form is dirty, then closes with DialogResult OK.
        /// </summary>
        private void ubtnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// The four shift buttons reuse ShiftNodesDown and ShiftNodesUp with the tree they act on,
        /// either the display list or the sort list.
        /// </summary>
        private void ubtnShiftColDown_Click(object sender, EventArgs e)
        {
            ShiftNodesDown(utrColsToDisp);
        }

        private void ubtnShiftColUp_Click(object sender, EventArgs e)
        {
            ShiftNodesUp(utrColsToDisp);
        }

        private void ubtnShiftSortDown_Click(object sender, EventArgs e)
        {
            ShiftNodesDown(utrColsToSort);
        }

        private void ubtnShiftSortUp_Click(object sender, EventArgs e)
        {
            ShiftNodesUp(utrColsToSort);
        }

        /// <summary>
        /// Direction lives only in the node text suffix, which UpdateLayout reads back. Each
        /// selected sort node flips: "Age ASC" becomes "Age DESC", and any text not ending in "
        /// ASC" has five characters removed and " ASC" added, so "Age DESC" becomes "Age ASC".
        /// </summary>
        private void ubtnSortDirection_Click(object sender, EventArgs e)
        {
            if (utrColsToSort.SelectedNodes.Count > 0)
            {
                foreach (UltraTreeNode utn in utrColsToSort.SelectedNodes)
                {
                    string strNodeText = utn.Text;
                    // Sort node texts always end in " ASC" or " DESC", because CopyChildNodes adds
                    // one of these to every node it copies into the sort tree.
                    if (strNodeText.Substring(strNodeText.Length - 4, 4) == " ASC")
                    {
                        strNodeText = strNodeText.Substring(0, strNodeText.Length - 4) + " DESC";
                    }
                    else
                    {
                        strNodeText = strNodeText.Substring(0, strNodeText.Length - 5) + " ASC";
                    }
                    utn.Text = strNodeText;
                }
                SetLayoutDirty();
            }
        }

        /// <summary>
        /// Replaces the trees with the system default order when one is returned, and marks the
        /// form dirty even when nothing was replaced.
        /// </summary>
        private void ubtnSysDefault_Click(object sender, EventArgs e)
        {
            this.RestoreSystemDefaultSettings();
            this.SetLayoutDirty();
        }

        /// <summary>
        /// Double-clicking moves the selection across: from an available tree it adds, from a
        /// right-hand tree it removes.
        /// </summary>
        private void utr_DoubleClick(object sender, EventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            UltraTree utr = (UltraTree)sender;

            if (utr.UIElement.LastElementEntered != null)
            {
                // DoubleClick has no coordinates, so the point saved by utr_MouseDown is
                // hit-tested instead.
                Point point = lastMouseDownPoint;
                UIElement objElement = utr.UIElement.LastElementEntered.ElementFromPoint(point);

                if (objElement != null)
                {
                    // Ignore double clicks on a scrollbar.
                    if (null == objElement.GetAncestor(typeof(VerticalScrollbarUIElement)) &&
                        null == objElement.GetAncestor(typeof(HorizontalScrollbarUIElement)))
                    {
                        int iIndex;
                        // Dispatches on the designer control names. Renaming a tree control stops
                        // its case from matching, and the double click then does nothing.
                        switch (((Control)utr).Name)
                        {
                            case "utrAvailableCols":
                                iIndex = utrColsToDisp.Nodes.Count;
                                foreach (UltraTreeNode utn in utrColsToDisp.SelectedNodes)
                                {
                                    if (utn.Index < iIndex)
                                    {
                                        iIndex = utn.Index + 1;
                                    }
                                }

                                this.AddToDisplay(iIndex);
                                break;
                            case "utrColsToDisp":
                                this.RemoveFromDisplay();
                                break;
                            case "utrAvailableSorts":
                                iIndex = utrColsToSort.Nodes.Count;
                                foreach (UltraTreeNode utn in utrColsToSort.SelectedNodes)
                                {
                                    if (utn.Index < iIndex)
                                    {
                                        iIndex = utn.Index + 1;
                                    }
                                }

                                this.AddToSort(iIndex);
                                break;
                            case "utrColsToSort":
                                this.RemoveFromSort();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the drop effect from the target tree and from which tree the drag began in. The
        /// dragged collection is compared by reference with each tree's live SelectedNodes, which
        /// utr_MouseMove passes as the drag data.
        /// </summary>
        private void utr_DragEnter(object sender, DragEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            try
            {
                // Only a drag carrying a SelectedNodesCollection is accepted; any other data gets
                // no drop effect.
                if (e.Data.GetDataPresent(typeof(SelectedNodesCollection)))
                {
                    SelectedNodesCollection snc = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                    UltraTree utr = (UltraTree)sender;
                    bool blnFoundVisible = false;
                    bool blnFoundNonAllow = false;

                    switch (((Control)utr).Name)
                    {
                        case "utrAvailableCols":
                            blnFoundNonAllow = false;
                            blnFoundVisible = false;
                            foreach (UltraTreeNode utn in snc)
                            {
                                // A column already visible on the left was not on the display
                                // side, so it cannot be dropped back. A required column, with VIEW
                                // "R", cannot leave the display list.
                                if (utrAvailableCols.GetNodeByKey(utn.Key).Visible)
                                {
                                    blnFoundVisible = true;
                                    break;
                                }
                                if (iCareUtilities.RowToValStr((DataRow)utn.DataKey, "VIEW") == "R")
                                {
                                    blnFoundNonAllow = true;
                                    break;
                                }
                            }
                            break;
                        case "utrColsToDisp":
                            // Dragging from the available columns adds to the display list. Any
                            // other source falls through to the shared checks below, which allow a
                            // reorder inside the display tree itself.
                            if (snc == utrAvailableCols.SelectedNodes)
                            {
                                e.Effect = DragDropEffects.Move;
                                return;
                            }
                            break;
                        case "utrAvailableSorts":
                            blnFoundVisible = false;
                            foreach (UltraTreeNode utn in snc)
                            {
                                if (utrAvailableSorts.GetNodeByKey(utn.Key).Visible)
                                {
                                    blnFoundVisible = true;
                                    break;
                                }
                            }

                            // Only the sort list may drop onto the available sorts, and only when
                            // none of its nodes is already visible there.
                            if (blnFoundVisible || snc != utrColsToSort.SelectedNodes)
                            {
                                e.Effect = DragDropEffects.None;
                                return;
                            }

                            e.Effect = DragDropEffects.Move;
                            return;
                        case "utrColsToSort":
                            // The sort list accepts new sorts from the available sorts and
                            // reordering from itself.
                            if (snc == utrAvailableSorts.SelectedNodes || snc == utrColsToSort.SelectedNodes)
                            {
                                e.Effect = DragDropEffects.Move;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                            return;
                        default:
                            return;
                    }

                    // Reached only for the available-columns target, or for the display list when
                    // the source was not the available columns.
                    if (blnFoundNonAllow || blnFoundVisible)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }

                    // For the available-columns target this limits the source to the display list.
                    // For the display list it leaves only a reorder of its own selection.
                    if (snc != utrColsToDisp.SelectedNodes)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }

                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Enter toggles expansion of every selected node that shows an expander. The designer
        /// wires this only to the two available trees.
        /// </summary>
        private void utr_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                UltraTree utr = (UltraTree)sender;
                if (utr.SelectedNodes.Count > 0)
                {
                    foreach (UltraTreeNode utn in utr.SelectedNodes)
                    {
                        if ((utn != null) && (utn.HasExpansionIndicator))
                        {
                            if (utn.Expanded)
                            {
                                utn.Expanded = false;
                            }
                            else
                            {
                                utn.Expanded = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records where a left press started so that MouseMove and DoubleClick can use that point
        /// later.
        /// </summary>
        private void utr_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            UltraTree utr = sender as UltraTree;

            if (e.Button == MouseButtons.Left)
            {
                Point point = new Point(e.X, e.Y);
                if (utr.UIElement.LastElementEntered != null)
                {
                    UIElement objElement = utr.UIElement.LastElementEntered.ElementFromPoint(point);
                    if (objElement != null)
                    {
                        // Do not initiate the drag operation if the mouse is over a scrollbar.
                        //
                        if (null == objElement.GetAncestor(typeof(VerticalScrollbarUIElement)) &&
                            null == objElement.GetAncestor(typeof(HorizontalScrollbarUIElement)))
                        {
                            // Presses over a scrollbar leave the previous point in place.
                            lastMouseDownPoint = new Point(e.X, e.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts dragging the selected nodes while the left button is held and the pointer is
        /// inside a DragSize box centred on the press point. Example: with a 4 by 4 DragSize and a
        /// press at (100, 50), the box covers x 98 to 101 and y 48 to 51.
        /// </summary>
        private void utr_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            try
            {
                UltraTree utr = sender as UltraTree;

                if (e.Button == MouseButtons.Left)
                {
                    Point point = new Point(e.X, e.Y);

                    if (utr.UIElement.LastElementEntered != null)
                    {
                        UIElement objElement = utr.UIElement.LastElementEntered.ElementFromPoint(point);
                        if (objElement != null)
                        {
                            // Do not initiate the drag operation if the mouse is over a scrollbar.
                            //
                            if (null == objElement.GetAncestor(typeof(VerticalScrollbarUIElement)) &&
                                null == objElement.GetAncestor(typeof(HorizontalScrollbarUIElement)))
                            {
                                // The Rectangle starts at its corner, so shifting it by half its
                                // size centres it on the press point.
                                Rectangle dragRect = new Rectangle(lastMouseDownPoint, SystemInformation.DragSize);
                                dragRect.X -= (SystemInformation.DragSize.Width / 2);
                                dragRect.Y -= (SystemInformation.DragSize.Height / 2);

                                if (dragRect.Contains(point))
                                {
                                    // The tree's own SelectedNodes object is the drag data, which
                                    // lets utr_DragEnter and the drop handlers identify the source
                                    // tree by reference.
                                    utr.DoDragDrop(utr.SelectedNodes, DragDropEffects.Move);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A drop on the available columns removes the dragged columns from the display list.
        /// IsEditingLocked is checked again because a drag can finish after the form was locked.
        /// </summary>
        private void utrAvailableCols_DragDrop(object sender, DragEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            // The display tree is passed because AvailableDragDrop tests whether the drop came
            // from there.
            this.AvailableDragDrop(utrColsToDisp, e, false);
        }

        /// <summary>
        /// A drop on the available sorts removes the dragged sorts from the sort list.
        /// </summary>
        private void utrAvailableSorts_DragDrop(object sender, DragEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            this.AvailableDragDrop(utrColsToSort, e, true);
        }

        /// <summary>
        /// Remove is enabled only when at least one selected display column is not required.
        /// Example: selecting only italic required columns, with VIEW "R", disables it, and an
        /// empty selection also disables it. RemoveFromDisplay checks this button first, so the
        /// rule also covers double-click and drag removal.
        /// </summary>
        private void utrColsToDisp_AfterSelect(object sender, SelectEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            bool blnIsEnabled = true;
            foreach (UltraTreeNode utn in utrColsToDisp.SelectedNodes)
            {
                if (iCareUtilities.RowToValStr((DataRow)utn.DataKey, "VIEW") != "R")
                {
                    blnIsEnabled = false;
                    break;
                }
            }
            // blnIsEnabled ends true when every selected node is required, or when none is
            // selected.
            ubtnRemfromDisp.Enabled = !blnIsEnabled;
        }

        private void utrColsToDisp_DragDrop(object sender, DragEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            // ShownDragDrop decides between adding columns from the left and reordering the
            // display list.
            this.ShownDragDrop(utrColsToDisp, e, false);
        }

        private void utrColsToDisp_MouseEnterElement(object sender, UIElementEventArgs e)
        {
        }

        private void utrColsToSort_DragDrop(object sender, DragEventArgs e)
        {
            if (IsEditingLocked)
            {
                return;
            }

            this.ShownDragDrop(utrColsToSort, e, true);
        }

        /// <summary>
        /// Moves the selected available columns, leaves or whole groups, into the display list from
        /// iIndex on, makes them sortable, and hides them on the left.
        /// </summary>
        private void AddToDisplay(int iIndex)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                utrAvailableCols.SuspendLayout();
                utrColsToDisp.SuspendLayout();
                utrAvailableSorts.SuspendLayout();
                if (utrAvailableCols.SelectedNodes.Count > 0)
                {
                    // Cleared first because ShowChildNodes selects every node it reveals in the
                    // available sorts, and CopyChildNodes selects every copy it adds. The new
                    // selection then holds exactly the columns that moved.
                    utrColsToDisp.SelectedNodes.Clear();
                    utrAvailableSorts.SelectedNodes.Clear();
                    foreach (UltraTreeNode nodX1 in this.utrAvailableCols.SelectedNodes)
                    {
                        // A column becomes sortable only once it is displayed, so its entries in
                        // the available sorts, and their groups, are shown here.
                        this.ShowChildNodes(nodX1, this.utrAvailableSorts);
                        this.ShowParentNodes(nodX1, this.utrAvailableSorts);
                        // The copy must come before the hide, because CopyChildNodes skips source
                        // nodes that are not visible. Each copied leaf advances iIndex, so a
                        // group's leaves stay in tree order.
                        iIndex = this.CopyChildNodes(nodX1, this.utrColsToDisp, iIndex, false, false);
                        // Hiding the node and its descendants, then any groups left with no
                        // visible children, removes the moved columns from the left tree.
                        this.HideChildNodes(nodX1, this.utrAvailableCols);
                        this.HideParentNodes(nodX1, this.utrAvailableCols);
                    }

                    // The last selected node is read before the selection is cleared. Focus moves
                    // to its nearest visible sibling so that repeated adds can carry on from the
                    // keyboard.
                    UltraTreeNode nodX2 = this.utrAvailableCols.SelectedNodes[this.utrAvailableCols.SelectedNodes.Count - 1];
                    this.utrAvailableCols.SelectedNodes.Clear();
                    UltraTreeNode nodX3 = this.FindSibling(this.utrAvailableCols, nodX2);
                    if (nodX3 != null)
                    {
                        nodX3.Selected = true;
                        ((ISelectionManager)this.utrAvailableCols).SetPivotItem(nodX3, false);
                        nodX3.BringIntoView();
                    }

                    // SetPivotItem makes the first selected node the anchor for later range
                    // selection in that tree.
                    if (this.utrAvailableSorts.SelectedNodes.Count > 0)
                    {
                        ((ISelectionManager)this.utrAvailableSorts).SetPivotItem(this.utrAvailableSorts.SelectedNodes[0], false);
                    }

                    if (this.utrColsToDisp.SelectedNodes.Count > 0)
                    {
                        ((ISelectionManager)this.utrColsToDisp).SetPivotItem(this.utrColsToDisp.SelectedNodes[0], false);
                    }
                    this.SetLayoutDirty();
                }
            }
            finally
            {
                utrAvailableCols.ResumeLayout(true);
                utrAvailableSorts.ResumeLayout(true);
                utrColsToDisp.ResumeLayout(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the selected available sorts into the sort list from iIndex on. Each leaf gets "
        /// ASC" or " DESC" from its DEFAULT_SORT value, and the moved nodes are hidden on the left.
        /// </summary>
        private void AddToSort(int iIndex)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                utrAvailableSorts.SuspendLayout();
                utrColsToSort.SuspendLayout();
                if (utrAvailableSorts.SelectedNodes.Count > 0)
                {
                    utrColsToSort.SelectedNodes.Clear();
                    // Only a DEFAULT_SORT of exactly "D" gives descending; any other value,
                    // including empty, gives ascending.
                    bool bIsAsc = true;
                    foreach (UltraTreeNode utnSource in utrAvailableSorts.SelectedNodes)
                    {
                        bIsAsc = true;
                        if (iCareUtilities.RowToValStr((DataRow)utnSource.DataKey, "DEFAULT_SORT") == "D")
                        {
                            bIsAsc = false;
                        }
                        // For a group node CopyChildNodes works out the direction again for each
                        // child, so this value applies only when a leaf is selected directly.
                        iIndex = CopyChildNodes(utnSource, utrColsToSort, iIndex, true, bIsAsc);

                        // Hidden after the copy because CopyChildNodes ignores source nodes that
                        // are not visible.
                        HideChildNodes(utnSource, utrAvailableSorts);
                        HideParentNodes(utnSource, utrAvailableSorts);
                    }

                    UltraTreeNode nodSource = utrAvailableSorts.SelectedNodes[utrAvailableSorts.SelectedNodes.Count - 1];
                    utrAvailableSorts.SelectedNodes.Clear();
                    UltraTreeNode utnSibling = FindSibling(utrAvailableSorts, nodSource);
                    if (utnSibling != null)
                    {
                        utnSibling.Selected = true;
                        ((ISelectionManager)utrAvailableSorts).SetPivotItem(utnSibling, false);
                        utnSibling.BringIntoView();
                    }

                    if (utrColsToSort.SelectedNodes.Count > 0)
                    {
                        ((ISelectionManager)utrColsToSort).SetPivotItem(utrColsToSort.SelectedNodes[0], false);
                    }
                    this.SetLayoutDirty();
                }
            }
            finally
            {
                utrAvailableSorts.ResumeLayout(true);
                utrColsToSort.ResumeLayout(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles a drop onto an available tree. utr is the matching right-hand tree: when its
        /// selection contains the first dragged node, the drag came from there, and the selection
        /// is removed with the same rules as the Remove buttons.
        /// </summary>
        private void AvailableDragDrop(UltraTree utr, DragEventArgs e, bool bSort)
        {
            try
            {
                if (utr.SelectedNodes.Count > 0)
                {
                    // Nodes are being sorted or moved, but not copied, so for available sorts and columns,
                    // we must remove items.
                    SelectedNodesCollection snc = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                    UltraTreeNode utn = snc[0];
                    // Only the first dragged node is checked; utr_DragEnter has already limited
                    // which source tree the drag can come from.
                    if (utr.SelectedNodes.Contains(utn))
                    {
                        if (bSort)
                        {
                            this.RemoveFromSort();
                        }
                        else
                        {
                            this.RemoveFromDisplay();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same keyed hierarchy into utrAvailableCols and utrAvailableSorts. Keys are
        /// paths joined with ";", for example "Labs;Chem;GLU" for TYPE, CATEGORY and CODE. Every
        /// node in the sort tree starts hidden; the display moves reveal them. Leaves carry their
        /// DataRow in DataKey, while group nodes keep a null DataKey, and the copy and show methods
        /// rely on that difference.
        /// </summary>
        private void BuildTreeview(DataTable dtMsrList)
        {
            string strCode, strMeasIEN, strCat, strClinGroup, strDisplayName, strIPCCat;
            string strType = string.Empty;
            string strNodeKey = string.Empty;
            string strIPCNodeKey = string.Empty;

            utrAvailableCols.Nodes.Clear();
            utrAvailableSorts.Nodes.Clear();
            utrColsToDisp.Nodes.Clear();
            utrColsToSort.Nodes.Clear();

            // Fixes the order in which rows are added. The designer also gives utrAvailableCols a
            // descending node sort, which affects the order on screen.
            dtMsrList.DefaultView.Sort = "TYPE,CATEGORY,CLIN_GROUP";

            foreach (DataRowView drw in dtMsrList.DefaultView)
            {
                DataRow dr = drw.Row;
                strType = iCareUtilities.RowToValStr(dr, "TYPE");
                strCat = iCareUtilities.RowToValStr(dr, "CATEGORY");
                strClinGroup = iCareUtilities.RowToValStr(dr, "CLIN_GROUP");
                strDisplayName = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
                strMeasIEN = iCareUtilities.RowToValStr(dr, "MEAS_IEN");
                strCode = iCareUtilities.RowToValStr(dr, "CODE");

                strIPCCat = string.Empty;
                if (dtMsrList.Columns.IndexOf("IPC_CAT") != -1)
                {
                    strIPCCat = iCareUtilities.RowToValStr(dr, "IPC_CAT");
                }

                // An IPC_CAT of "Y" places the measure a second time under an IPC branch. The
                // column is optional, so a list without it has no IPC nodes.
                bool blnIPCRpt = (strIPCCat == "Y");

                strNodeKey = strType;
                if (blnIPCRpt)
                {
                    strIPCNodeKey = strNodeKey;
                }

                UltraTreeNode utn;
                UltraTreeNode utnSort;
                // The TYPE node is shared by every row of that type, and the sort tree's node is
                // always looked up with the same key as the column tree's.
                if (utrAvailableCols.Nodes.Exists(strNodeKey))// if type node already exists, retrieve it
                {
                    utn = utrAvailableCols.Nodes[strNodeKey];
                    utnSort = utrAvailableSorts.Nodes[strNodeKey];
                }
                else
                {
                    // Type node doesn't exist so create it
                    utn = utrAvailableCols.Nodes.Add(strNodeKey);
                    // Group nodes are bold; leaves of rows with VIEW "R" are italic.
                    utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    utnSort = utrAvailableSorts.Nodes.Add(strNodeKey);
                    utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    // Sort entries stay hidden until the column is moved into the display list.
                    utnSort.Visible = false;
                }

                // --------------------------------------------------
                // Performance measures only

                if (strType == "Performance") // Organize by category and by clinical group
                {
                    // Performance measures appear twice: under
                    // "Performance;^CAT^;category;group;code" and under
                    // "Performance;^CG^;group;category;code". Both keys come from
                    // PerformanceNodeKey, and the Show and Hide helpers keep the copies in step.
                    string strTreeKey = "Performance";

                    utn = utrAvailableCols.Nodes[strType];
                    utnSort = utrAvailableSorts.Nodes[strType];

                    strTreeKey += ";^CAT^";
                    if (utn.Nodes.Exists(strTreeKey))
                    {
                        utn = utn.Nodes[strTreeKey];
                        utnSort = utnSort.Nodes[strTreeKey];
                    }
                    else
                    {
                        utn = utn.Nodes.Add(strTreeKey, "By Category");
                        utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort = utnSort.Nodes.Add(strTreeKey, "By Category");
                        utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort.Visible = false;
                    }

                    if (strCat != string.Empty)
                    {
                        strTreeKey += ";" + strCat;
                        if (utn.Nodes.Exists(strTreeKey))
                        {
                            utn = utn.Nodes[strTreeKey];
                            utnSort = utnSort.Nodes[strTreeKey];
                        }
                        else
                        {
                            utn = utn.Nodes.Add(strTreeKey, strCat);
                            utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort = utnSort.Nodes.Add(strTreeKey, strCat);
                            utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort.Visible = false;
                        }

                        if (strClinGroup != string.Empty)
                        {
                            strTreeKey += ";" + strClinGroup;
                            if (utn.Nodes.Exists(strTreeKey))
                            {
                                utn = utn.Nodes[strTreeKey];
                                utnSort = utnSort.Nodes[strTreeKey];
                            }
                            else
                            {
                                utn = utn.Nodes.Add(strTreeKey, strClinGroup);
                                utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                                utnSort = utnSort.Nodes.Add(strTreeKey, strClinGroup);
                                utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                                utnSort.Visible = false;
                            }

                            // The key of a performance leaf ends with its CODE, so "Diabetes" and
                            // "Adult" with code "X1" give "Performance;^CAT^;Diabetes;Adult;X1".
                            strTreeKey += ";" + strCode;
                            utn.Nodes.Add(strTreeKey, strDisplayName);
                            utn.Nodes[strTreeKey].DataKey = dr;
                            // The italic mark is applied separately to the column leaf and to the
                            // sort leaf, because each tree owns its own node.
                            if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                            {
                                utn.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                            }
                            utnSort.Nodes.Add(strTreeKey, strDisplayName);
                            utnSort.Nodes[strTreeKey].DataKey = dr;
                            utnSort.Nodes[strTreeKey].Visible = false;

                            if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                            {
                                utnSort.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                            }
                        }
                    }
                    else
                    {
                        strTreeKey += ";" + strCode;
                        utn.Nodes.Add(strTreeKey, strDisplayName);
                        utn.Nodes[strTreeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strTreeKey, strDisplayName);
                        utnSort.Nodes[strTreeKey].DataKey = dr;
                        utnSort.Nodes[strTreeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }

                    // Organize by clinical group
                    strTreeKey = "Performance";
                    // The second copy of the same row starts again from the TYPE node, this time
                    // grouped by clinical group first.
                    utn = utrAvailableCols.Nodes[strType];
                    utnSort = utrAvailableSorts.Nodes[strType];

                    strTreeKey += ";^CG^";
                    if (utn.Nodes.Exists(strTreeKey))
                    {
                        utn = utn.Nodes[strTreeKey];
                        utnSort = utnSort.Nodes[strTreeKey];
                    }
                    else
                    {
                        utn = utn.Nodes.Add(strTreeKey, "By Clinical Group"); 
                        utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort = utnSort.Nodes.Add(strTreeKey, "By Clinical Group");
                        utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort.Visible = false;
                    }

                    if (strClinGroup != string.Empty)
                    {
                        strTreeKey += ";" + strClinGroup;
                        if (utn.Nodes.Exists(strTreeKey))
                        {
                            utn = utn.Nodes[strTreeKey];
                            utnSort = utnSort.Nodes[strTreeKey];
                        }
                        else
                        {
                            utn = utn.Nodes.Add(strTreeKey, strClinGroup);
                            utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort = utnSort.Nodes.Add(strTreeKey, strClinGroup);
                            utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort.Visible = false;
                        }

                        if (strCat != string.Empty)
                        {
                            strTreeKey += ";" + strCat;
                            if (utn.Nodes.Exists(strTreeKey))
                            {
                                utn = utn.Nodes[strTreeKey];
                                utnSort = utnSort.Nodes[strTreeKey];
                            }
                            else
                            {
                                utn = utn.Nodes.Add(strTreeKey, strCat);
                                utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                                utnSort = utnSort.Nodes.Add(strTreeKey, strCat);
                                utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                                utnSort.Visible = false;
                            }
                        }

                        // With a clinical group present, the category level is optional here, so
                        // the key is either "Performance;^CG^;group;category;code" or
                        // "Performance;^CG^;group;code".
                        strTreeKey += ";" + strCode;
                        utn.Nodes.Add(strTreeKey, strDisplayName);
                        utn.Nodes[strTreeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strTreeKey, strDisplayName);
                        utnSort.Nodes[strTreeKey].DataKey = dr;
                        utnSort.Nodes[strTreeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                    else
                    {
                        strTreeKey += ";" + strCode;
                        utn.Nodes.Add(strTreeKey, strDisplayName);
                        utn.Nodes[strTreeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strTreeKey, strDisplayName);
                        utnSort.Nodes[strTreeKey].DataKey = dr;
                        utnSort.Nodes[strTreeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strTreeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                }
                // END performance
                // --------------------------------------------------

                // Not a performance measure
                else if (strCat != string.Empty) // if measurement node along with category node is to be added
                {
                    // Other types nest TYPE, then CATEGORY, then CLIN_GROUP when it is present,
                    // then CODE, which is the same path that NodeKey rebuilds from a row.
                    strNodeKey = strNodeKey + ";" + strCat;
                    if (utn.Nodes.Exists(strNodeKey)) // if category node exists, retrieve it
                    {
                        utn = utn.Nodes[strNodeKey];
                        utnSort = utnSort.Nodes[strNodeKey];
                    }
                    else
                    {
                        utn = utn.Nodes.Add(strNodeKey, strCat);
                        utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort = utnSort.Nodes.Add(strNodeKey, strCat);
                        utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort.Visible = false;
                    }

                    if (strClinGroup != string.Empty) // if measurement node along with clingroup node is to be added
                    {
                        strNodeKey = strNodeKey + ";" + strClinGroup;
                        if (utn.Nodes.Exists(strNodeKey)) // if clingroup node exists, retrieve it
                        {
                            utn = utn.Nodes[strNodeKey];
                            utnSort = utnSort.Nodes[strNodeKey];
                        }
                        else // if clingroup node doesn't exist, add it
                        {
                            utn = utn.Nodes.Add(strNodeKey, strClinGroup);
                            utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort = utnSort.Nodes.Add(strNodeKey, strClinGroup);
                            utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort.Visible = false;
                        }

                        // Add the measurement node to level
                        strNodeKey = strNodeKey + ";" + strCode;
                        utn.Nodes.Add(strNodeKey, strDisplayName);
                        utn.Nodes[strNodeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strNodeKey, strDisplayName);
                        utnSort.Nodes[strNodeKey].DataKey = dr;
                        utnSort.Nodes[strNodeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                    else // if there is no clingroup node, add measurement node to the category node
                    {
                        strNodeKey = strNodeKey + ";" + strCode;
                        utn.Nodes.Add(strNodeKey, strDisplayName);
                        utn.Nodes[strNodeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strNodeKey, strDisplayName);
                        utnSort.Nodes[strNodeKey].DataKey = dr;
                        utnSort.Nodes[strNodeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                }
                else // if there is no category node, add measurement node to level
                {
                    // With no category the leaf sits straight under its TYPE node, with key
                    // "TYPE;CODE".
                    strNodeKey = strNodeKey + ";" + strCode;
                    utn.Nodes.Add(strNodeKey, strDisplayName);
                    utn.Nodes[strNodeKey].DataKey = dr;
                    if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                    {
                        utn.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                    }
                    utnSort.Nodes.Add(strNodeKey, strDisplayName);
                    utnSort.Nodes[strNodeKey].DataKey = dr;
                    utnSort.Nodes[strNodeKey].Visible = false;
                    if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                    {
                        utnSort.Nodes[strNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                    }
                    // strIPCNodeKey was set to the TYPE key for this row, so this adds the IPC
                    // copy next to the normal leaf.
                    if (blnIPCRpt) {
                        strIPCNodeKey = strIPCNodeKey + ";" + strCode;
                        utn.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utn.Nodes[strIPCNodeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utnSort.Nodes[strIPCNodeKey].DataKey = dr;
                        utnSort.Nodes[strIPCNodeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                }

                // Add alternate IPC nodes
                if (strType == "Performance" & blnIPCRpt) {
                    // Adds the IPC copy of a performance measure under "Performance;^CAT^;IPC",
                    // with the clinical group level when present. This matches the key IPCNodeKey
                    // builds.
                    utn = utrAvailableCols.Nodes[strType];
                    utnSort = utrAvailableSorts.Nodes[strType];
                    // The "By Category" node was already created earlier in the same row, so this
                    // lookup descends into it.
                    strIPCNodeKey += ";^CAT^";
                    if (utn.Nodes.Exists(strIPCNodeKey)) { 
                        utn = utn.Nodes[strIPCNodeKey];
                        utnSort = utnSort.Nodes[strIPCNodeKey];
                    }
                    strIPCNodeKey += ";IPC";
                    if (utn.Nodes.Exists(strIPCNodeKey)) {
                        utn = utn.Nodes[strIPCNodeKey];
                        utnSort = utnSort.Nodes[strIPCNodeKey];
                    }
                    else {
                        utn = utn.Nodes.Add(strIPCNodeKey, "IPC");
                        utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort = utnSort.Nodes.Add(strIPCNodeKey, "IPC");
                        utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        utnSort.Visible = false;
                    }
                    if (strClinGroup != string.Empty) {
                        strIPCNodeKey += ";" + strClinGroup;
                        if (utn.Nodes.Exists(strIPCNodeKey)) {
                            utn = utn.Nodes[strIPCNodeKey];
                            utnSort = utnSort.Nodes[strIPCNodeKey];
                        }
                        else {
                            utn = utn.Nodes.Add(strIPCNodeKey, strClinGroup);
                            utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort = utnSort.Nodes.Add(strIPCNodeKey, strClinGroup);
                            utnSort.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            utnSort.Visible = false;
                        }
                        strIPCNodeKey = strIPCNodeKey + ";" + strCode;
                        utn.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utn.Nodes[strIPCNodeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utnSort.Nodes[strIPCNodeKey].DataKey = dr;
                        utnSort.Nodes[strIPCNodeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }

                    }
                    else {
                        strIPCNodeKey += ";" + strCode;
                        utn.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utn.Nodes[strIPCNodeKey].DataKey = dr;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utn.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                        utnSort.Nodes.Add(strIPCNodeKey, strDisplayName);
                        utnSort.Nodes[strIPCNodeKey].DataKey = dr;
                        utnSort.Nodes[strIPCNodeKey].Visible = false;
                        if (iCareUtilities.RowToValStr(dr, "VIEW") == "R")
                        {
                            utnSort.Nodes[strIPCNodeKey].Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Returns false and moves focus back to txtTemplate when any of the user's layouts already
        /// has the typed name, otherwise true.
        /// </summary>
        private bool CheckDuplicateTemplateName()
        {
            string strRPC = "BQI GET LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserLayoutsDupCheck");

            // See if the template name is already used by another user template
            dt.DefaultView.RowFilter = "TEMPLATE_NAME = '" + txtTemplate.Text.Replace("'", "''") + "'";
            // Single quotes are doubled for the RowFilter literal: a typed name O'Neil is filtered
            // as 'O''Neil'.
            DataTable dtUserLayouts = dt.DefaultView.ToTable();
            if (dtUserLayouts.Rows.Count > 0)
            {
                // Found another one with the same name
                MessageBox.Show(this, "The template name you provided is already in use.  Please provide another template name.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTemplate.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Copies the visible leaves under utnSource into the flat target tree, starting at iIndex,
        /// and returns the index after the last one placed. Example: iIndex 2 and a group with
        /// visible leaves A and B put A at 2 and B at 3, and return 4.
        /// </summary>
        private int CopyChildNodes(UltraTreeNode utnSource, UltraTree utrTarget, int iIndex, bool bSort, bool bSortAsc)
        {
            // Hidden source nodes are skipped with everything below them, because hidden means
            // already moved to the right.
            if (utnSource.Visible)
            {
                if (utnSource.DataKey != null)
                {
                    UltraTreeNode utnCopy = (UltraTreeNode)utnSource.Clone();
                    if (iCareUtilities.RowToValStr((DataRow)utnSource.DataKey, "VIEW") == "R")
                    {
                        utnCopy.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                    }

                    // Sort copies carry their direction in the text, " ASC" or " DESC", which is
                    // the only place the sort direction button and UpdateLayout read it from.
                    if (bSort)
                    {
                        if (bSortAsc)
                        {
                            utnCopy.Text = utnCopy.Text + " ASC";
                        }
                        else
                        {
                            utnCopy.Text = utnCopy.Text + " DESC";
                        }
                    }

                    // The right-hand trees are flat, so Nodes.Exists checks every entry. A key
                    // that is already present is neither added again nor counted.
                    if (!utrTarget.Nodes.Exists(utnSource.Key))
                    {
                        utrTarget.Nodes.Add(utnCopy);
                        // Added at the end first, then moved to iIndex, so consecutive leaves end
                        // up in order.
                        utrTarget.Nodes[utnCopy.Key].Reposition(utrTarget.Nodes, iIndex);
                        utrTarget.Nodes[utnCopy.Key].Selected = true;
                        iIndex = iIndex + 1;
                    }
                }
                else
                {
                    // Group node: recurse into the children in order, passing the running index
                    // along.
                    foreach (UltraTreeNode utn in utnSource.Nodes)
                    {
                        // The caller's direction is replaced for each child by that child's own
                        // DEFAULT_SORT.
                        bSortAsc = true;
                        if (iCareUtilities.RowToValStr((DataRow)utn.DataKey, "DEFAULT_SORT") == "D")
                        {
                            bSortAsc = false;
                        }
                        iIndex = CopyChildNodes(utn, utrTarget, iIndex, bSort, bSortAsc);
                    }
                }
            }
            return iIndex;
        }

        /// <summary>
        /// Loads the display and sort orders of the selected template row into the trees and locks
        /// editing.
        /// </summary>
        private void DisplayTemplateSettings()
        {
            // Skipped while InitializeForm is running, since it sets Tag and builds the trees
            // itself.
            if (Tag != null)
            {
                return;
            }

            if (cboTemplate.SelectedIndex != -1)
            {
                DataRowView drv = (DataRowView)cboTemplate.SelectedItem;
                string strColumnOrder = drv["DISPLAY_ORDER"].ToString();
                string strSortOrder = drv["SORT_ORDER"].ToString();
                string strSortDir = drv["SORT_DIRECTION"].ToString();
                bool blnApplyAsDefault = drv["DEFAULT"].ToString() == "Y";
                IsEditingLocked = true;

                // A template with no display order leaves the trees as they are, although editing
                // is still locked.
                if (strColumnOrder.Length > 0)
                {
                    this.BuildTreeview(m_dsViewLayout.Tables["ColumnNames"].Copy());
                    this.TreeOrderandSort(m_dsViewLayout.Tables["ColumnNames"].Copy(), strColumnOrder, strSortOrder, strSortDir);
                }
            }
        }

        /// <summary>
        /// Turns on or off every button that edits the trees. In template view the system default
        /// button is also shown or hidden. OK, Cancel and Reset are not touched.
        /// </summary>
        private void EnableControls(bool bEnabled)
        {
            ubtnAddtoDisp.Enabled = bEnabled;
            ubtnAddtoSort.Enabled = bEnabled;
            ubtnRemfromDisp.Enabled = bEnabled;
            ubtnRemfromSort.Enabled = bEnabled;
            ubtnShiftColDown.Enabled = bEnabled;
            ubtnShiftColUp.Enabled = bEnabled;
            ubtnShiftSortDown.Enabled = bEnabled;
            ubtnShiftSortUp.Enabled = bEnabled;
            ubtnSortDirection.Enabled = bEnabled;

            ubtnSysDefault.Enabled = bEnabled;
            ubtnSysDefault.Visible = bEnabled;
        }

        /// <summary>
        /// Finds a visible node to select after utnNode is moved or removed: the nearest visible
        /// next sibling, else the nearest visible previous sibling, else the same search from the
        /// parent. Returns null when none exists up to the root. Example: siblings A hidden, B the
        /// node, C hidden and D visible give D.
        /// </summary>
        private UltraTreeNode FindSibling(UltraTree utrSource, UltraTreeNode utnNode)
        {
            UltraTreeNode utnSibling = null;
            UltraTreeNode utn = null;

            // Walks forward through every later sibling until one is visible.
            if (utnNode.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next))
            {
                utn = utnNode;
                do
                {
                    utn = utn.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Next);
                    if (utn.Visible)
                    {
                        utnSibling = utn;
                        break;
                    }
                }
                while (utn.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next));
            }

            // Searched backwards only when no later visible sibling was found.
            if ((utnSibling == null) && (utnNode.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Previous)))
            {
                utn = utnNode;
                do
                {
                    utn = utn.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Previous);
                    if (utn.Visible)
                    {
                        utnSibling = utn;
                        break;
                    }
                }
                while (utn.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Previous));
            }
            // Climbing to the parent lets focus move to a neighbouring group when the whole group
            // has become hidden.
            if ((utnSibling == null) && (!utnNode.IsRootLevelNode))
            {
                UltraTreeNode utnParent = utnNode.Parent;
                utnSibling = FindSibling(utrSource, utnParent);
            }

            return utnSibling;
        }

        /// <summary>
        /// Hides the node in utrTarget that has utnSource's key, and all its descendants. For
        /// performance leaves it also hides the other copies of the same measure: the category
        /// copy, the clinical group copy and, when there is one, the IPC copy.
        /// </summary>
        private void HideChildNodes(UltraTreeNode utnSource, UltraTree utrTarget)
        {
            UltraTreeNode utn = utrTarget.GetNodeByKey(utnSource.Key);

            if (utn != null)
            {
                utn.Visible = false;

                // Collapsing and expanding a visible parent leaves it expanded after one of its
                // children has been hidden.
                if ((utn.Parent != null) && (utn.Parent.Visible))
                {
                    utn.Parent.Expanded = false;
                    utn.Parent.Expanded = true;
                }
                foreach (UltraTreeNode utnChild in utnSource.Nodes)
                {
                    HideChildNodes(utnChild, utrTarget);
                }
            }

            // Group nodes have no DataKey and no copies elsewhere, so they end here.
            if (utnSource.DataKey == null)
            {
                return;
            }

            DataRow drMsr = (DataRow)utnSource.DataKey;

            if (drMsr == null)
            {
                return;
            }

            // Only performance leaves have copies; other keys return in the final else.
            if (utnSource.Key.StartsWith("Performance;^CAT^;") || utnSource.Key.StartsWith("Performance;^CG^;"))
            {
                string strKeyCat = string.Empty;
                string strKeyCG = string.Empty;

                // Hide IPC nodes if IPC Nodes
                if (drMsr.Table.Columns.IndexOf("IPC_CAT") != -1 && iCareUtilities.RowToValStr(drMsr, "IPC_CAT") == "Y") {
                    string strIPCNodeKey = string.Empty;

                    // The IPC, category and clinical group keys are all built from the row, so
                    // hiding any one copy hides all three. HideParentNodes then hides groups that
                    // have become empty.
                    strIPCNodeKey = IPCNodeKey(drMsr);
                    strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    strKeyCG = PerformanceNodeKey("CG", drMsr);

                    utn = utrTarget.GetNodeByKey(strIPCNodeKey);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        HideParentNodes(utn, utrTarget);
                        if ((utn.Parent != null) && (utn.Parent.Visible))
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        HideParentNodes(utn, utrTarget);
                        if ((utn.Parent != null) && (utn.Parent.Visible))
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        HideParentNodes(utn, utrTarget);
                        if ((utn.Parent != null) && (utn.Parent.Visible))
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                } else {
                    // Both branches build the same pair of keys, so the order of the two calls
                    // does not affect which nodes are hidden.
                    if (utnSource.Key.StartsWith("Performance;^CAT^;"))
                    {
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                    }
                    else if (utnSource.Key.StartsWith("Performance;^CG^;"))
                    {
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    }
                    else
                    {
                        return;
                    }
                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        HideParentNodes(utn, utrTarget);
                        if ((utn.Parent != null) && (utn.Parent.Visible))
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        HideParentNodes(utn, utrTarget);
                        if ((utn.Parent != null) && (utn.Parent.Visible))
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Hides the node with utnSource's key in utrTarget, then walks up and hides each ancestor
        /// that no longer has visible children. Example: hiding the last visible leaf under
        /// "Labs;Chem" hides "Labs;Chem", and also "Labs" if nothing under it is still visible.
        /// </summary>
        private void HideParentNodes(UltraTreeNode utnSource, UltraTree utrTarget)
        {
            UltraTreeNode utn = utrTarget.GetNodeByKey(utnSource.Key);
            UltraTreeNode utnParent = null;

            if (utn != null)
            {
                utn.Visible = false;
                // The walk continues to the root even when an ancestor stays visible; those
                // ancestors keep their visible children and are left unchanged.
                do
                {
                    if (!utn.IsRootLevelNode)
                    {
                        utnParent = utn.Parent;
                        if (!utnParent.HasVisibleNodes)
                        {
                            utnParent.Visible = false;
                        }
                        utn = utnParent;
                    }
                    else
                    {
                        utnParent = null;
                    }
                } while (utnParent != null);
            }

            // Group nodes have no DataKey, so only performance leaves go on to handle their
            // copies.
            if (utnSource.DataKey == null)
            {
                return;
            }

            DataRow drMsr = (DataRow)utnSource.DataKey;

            if (drMsr == null)
            {
                return;
            }

            // For a performance leaf, the same upward walk runs from each copy so that groups
            // emptied in both the category and the clinical group branches are hidden.
            if (utnSource.Key.StartsWith("Performance;^CAT^;") || utnSource.Key.StartsWith("Performance;^CG^;"))
            {
                string strKeyCat = string.Empty;
                string strKeyCG = string.Empty;

                if (drMsr.Table.Columns.IndexOf("IPC_CAT") != -1 && iCareUtilities.RowToValStr(drMsr, "IPC_CAT") == "Y") {
                    string strIPCNodeKey = string.Empty;

                    strIPCNodeKey = IPCNodeKey(drMsr);
                    strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    strKeyCG = PerformanceNodeKey("CG", drMsr);

                    utn = utrTarget.GetNodeByKey(strIPCNodeKey);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                if (!utnParent.HasVisibleNodes)
                                {
                                    utnParent.Visible = false;
                                }
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                if (!utnParent.HasVisibleNodes)
                                {
                                    utnParent.Visible = false;
                                }
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                if (!utnParent.HasVisibleNodes)
                                {
                                    utnParent.Visible = false;
                                }
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                } else {
                    if (utnSource.Key.StartsWith("Performance;^CAT^;"))
                    {
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                    }
                    else if (utnSource.Key.StartsWith("Performance;^CG^;"))
                    {
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    }
                    else
                    {
                        return;
                    }
                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                if (!utnParent.HasVisibleNodes)
                                {
                                    utnParent.Visible = false;
                                }
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = false;
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                if (!utnParent.HasVisibleNodes)
                                {
                                    utnParent.Visible = false;
                                }
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Sets up the form in this order: the initialization marker, the window title and the
        /// template controls, then the column list and any fallback default order, then the table's
        /// key columns, then the trees, the original orders, and finally the saved orders applied.
        /// </summary>
        private void InitializeForm(string strColumnOrder, string strSortOrder, string strSortDirection)
        {
            DataTable dtMsrList = null;

            Cursor.Current = Cursors.WaitCursor;
            // While Tag is non-null, the option, combo, template and system default paths return
            // early, so checking options and binding the combo below do not rebuild the trees.
            this.Tag = "Initializing";
            bool blnIsPanelView = Panel != null;
            // Panel view shows the template options; template view shows the template name box.
            // The two group boxes share the same position.
            ugbPanelLayout.Visible = blnIsPanelView;
            ugbTemplateLayout.Visible = !blnIsPanelView;

            string strRPC = "BQI GET LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_UserLayouts");

            // Mnemonic receives "U" as its argument; a return value of "U" leaves the filter
            // empty, so templates of every type are listed.
            string strMnemonic = LayoutType.Mnemonic("U");
            string strFilter = (strMnemonic == "U" ? "" : "TYPE = '" + strMnemonic + "'");
            // Empty strings from ColumnRpc or SysDefRpc mean that the column list or the system
            // default is not fetched below.
            string strColumnRpc = LayoutType.ColumnRpc("");
            string strSysDefRpc = LayoutType.SysDefRpc("");
            string strPresentationName = LayoutType.PresentationName("");

            // The main register view sets its own title and loads a column list ahead of the
            // general code. A non-empty ColumnRpc further down replaces that list.
            if (LayoutType == ViewLayoutType.RegisterMain)
            {
                if (Panel != null)
                {
                    if (Panel.PanelName != null)
                    {
                        this.Text = Panel.PanelName + " - Care Mgmt Main Layout";
                    }
                    else
                    {
                        this.Text = "Care Mgmt Main Layout";
                    }
                    lblTemplate.Visible = false;
                }
                else
                {
                    this.Text = "Default Care Mgmt Main Layout";
                }
                // The column list is loaded with the call string "-".
                strRPC = "-";
                dtMsrList = iCareDocumentManager.Current.RPMSDataTable(strRPC, "ColumnNames");
                // With no saved order, the Care Mgmt default is fetched for this panel. This is
                // skipped when there is no panel, and the order stays empty if no row comes back.
                if (string.IsNullOrEmpty(strColumnOrder) && Panel != null) {
                    strRPC = "BQI GET CARE MGMT VIEW^" + Panel.Owner.ToString() + "^" + Panel.PanelIEN.ToString() + "^" + Panel.CareManagementRegisterType;
                    DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tmp_RegMainDef");
                    if (dtTemp.Rows.Count > 0) {
                        strColumnOrder = iCareUtilities.RowToValStr(dtTemp.Rows[0], "DISPLAY_ORDER");
                        strSortOrder = iCareUtilities.RowToValStr(dtTemp.Rows[0], "SORT_ORDER");
                        strSortDirection = iCareUtilities.RowToValStr(dtTemp.Rows[0], "SORT_DIRECTION");
                    }
                }
            }

            // Panel view: title, then the template combo bound to the user's templates, then the
            // option that matches LayoutTemplate's template name.
            if (blnIsPanelView)
            {
                if (Panel.PanelName != null)
                {
                    this.Text = Panel.PanelName + " - " + strPresentationName + " Layout";
                }
                else
                {
                    this.Text = strPresentationName + " Layout";
                }

                // The same TYPE filter built above limits the combo to templates of this layout
                // type.
                dt.DefaultView.RowFilter = strFilter;
                DataTable dtTemplates = dt.DefaultView.ToTable();
                // Marks the combo as loading while its data source and selection are set.
                cboTemplate.Tag = "Initializing";
                cboTemplate.DisplayMember = "TEMPLATE_NAME";
                cboTemplate.ValueMember = "TEMPL_IEN";
                cboTemplate.DataSource = dtTemplates;

                // A template name of "System Default" selects the system default option, any other
                // name selects the template option, and an empty name selects the custom option.
                if (LayoutTemplate.TemplateName.Length > 0)
                {
                    if (LayoutTemplate.TemplateName == "System Default")
                    {
                        radSysDefault.Checked = true;
                        cboTemplate.Enabled = false;
                        IsEditingLocked = true;
                        // The disabled combo still shows the user's default template when exactly
                        // one row is flagged DEFAULT = 'Y'.
                        DataTable dttemp = dtTemplates.DefaultView.ToTable();
                        dttemp.DefaultView.RowFilter = "DEFAULT = 'Y'";
                        dttemp = dttemp.DefaultView.ToTable();
                        if (dttemp.Rows.Count == 1)
                        {
                            cboTemplate.SelectedValue = iCareUtilities.RowToValInt(dttemp.Rows[0], "TEMPL_IEN");
                        }
                    }
                    else
                    {
                        // Checking this option fires radTemplate_CheckedChanged, which returns
                        // early because Tag is set.
                        radTemplate.Checked = true;
                        for (int i = 0; i < cboTemplate.Items.Count; i++)
                        {
                            DataRowView drv = (DataRowView)cboTemplate.Items[i];
                            // The panel's saved template IEN comes from the panel-layouts call
                            // with the same TYPE filter. When it is positive the combo row is
                            // matched by IEN, otherwise by template name.
                            strRPC = "BQI GET PANEL LAYOUTS^" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() + "^" + Panel.PanelIEN.ToString();
                            DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(strRPC, "tempPanelLayouts");
                            dtTemp.DefaultView.RowFilter = strFilter;
                            dtTemp = dtTemp.DefaultView.ToTable();
                            int intTemplateIEN = 0;
                            if (dtTemp.Rows.Count > 0) {
                                intTemplateIEN = iCareUtilities.RowToValInt(dtTemp.Rows[0], "TEMPL_IEN");
                            }
                            if (intTemplateIEN > 0)
                            {
                                if (drv["TEMPL_IEN"].ToString() == intTemplateIEN.ToString())
                                {
                                    cboTemplate.SelectedIndex = i;
                                    IsEditingLocked = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (drv["TEMPLATE_NAME"].ToString() == LayoutTemplate.TemplateName)
                                {
                                    cboTemplate.SelectedIndex = i;
                                    IsEditingLocked = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Custom layouts keep the combo disabled and the buttons enabled.
                    radCustom.Checked = true;
                    cboTemplate.Enabled = false;
                }
                cboTemplate.Tag = null;

                // Buttons follow the lock set by the chosen option. Template view does not reach
                // this, so there the buttons stay as the constructor leaves them.
                EnableControls(!IsEditingLocked);
            }
            else
            {
                // Template view: the title and the name box show the template name, or a default
                // name derived from the presentation name when there is no template.
                if (LayoutTemplate != null)
                {
                    this.Text = LayoutTemplate.TemplateName + " - " + strPresentationName + " Template";
                    txtTemplate.Text = LayoutTemplate.TemplateName;
                }
                else
                {
                    this.Text = strPresentationName + " Default - " + strPresentationName + " Template";
                    txtTemplate.Text = strPresentationName + " Default";
                }
            }
            // Fetches the layout type's column list when it has a column call.
            if (strColumnRpc.Length > 0)
            {
                dtMsrList = iCareDocumentManager.Current.RPMSDataTable(strColumnRpc, "ColumnNames");
                // Case-sensitive comparison makes Rows.Find and RowFilter treat codes that differ
                // only in case as different columns.
                dtMsrList.CaseSensitive = true;
            }
            // With no saved order, the system default order is used, but only when its call
            // returns exactly one row.
            if (strColumnOrder == string.Empty || strColumnOrder == null)
            {
                if (strSysDefRpc.Length > 0)
                {
                    DataTable dtDef = iCareDocumentManager.Current.RPMSDataTable(strSysDefRpc, "tmp_LayoutDef");
                    if (dtDef.Rows.Count == 1)
                    {
                        strColumnOrder = iCareUtilities.RowToValStr(dtDef.Rows[0], "DISPLAY_ORDER");
                        strSortOrder = iCareUtilities.RowToValStr(dtDef.Rows[0], "SORT_ORDER");
                        strSortDirection = iCareUtilities.RowToValStr(dtDef.Rows[0], "SORT_DIRECTION");
                    }
                }
            }

            //Primary key for the table
            DataColumn[] pkPrimaryKeyCode1 = new DataColumn[1];
            // CODE becomes the primary key so that TreeOrderandSort can look columns up with
            // Rows.Find. Duplicate CODE values would make setting the key throw.
            DataColumn dtColPriCol = dtMsrList.Columns["CODE"];
            pkPrimaryKeyCode1[0] = dtColPriCol;
            dtMsrList.PrimaryKey = pkPrimaryKeyCode1;

            //Columns to store the node position and tree key while shifting
            dtMsrList.Columns.Add("Position", typeof(System.Int32));
            dtMsrList.Columns.Add("TreeKey", typeof(System.String));
            dtMsrList.TableName = "ColumnNames";
            dtMsrList.AcceptChanges();

            // Stored under "ColumnNames" for the reset, template and system default paths. Adding
            // a second table with that name to the same set would throw.
            m_dsViewLayout.Tables.Add(dtMsrList);

            // BuildTreeview clears and fills all four trees before the saved orders are applied.
            this.BuildTreeview(dtMsrList);

            // The originals are recorded after the fallbacks, so Reset and Save compare with the
            // order actually shown when the form opened.
            OrigColumnOrder = strColumnOrder;
            OrigSortOrder = strSortOrder;
            OrigSortDirection = strSortDirection;
            this.TreeOrderandSort(dtMsrList, strColumnOrder, strSortOrder, strSortDirection);

            // Clearing Tag last turns the handlers back on only once the trees are complete.
            this.Tag = null;
            Cursor.Current = Cursors.Default;
        }

        //From the measurement row, return the node key of its IPC node, or empty if it is not an IPC measure
        private string IPCNodeKey(DataRow dr)
        {
            // Example: TYPE "Performance", CLIN_GROUP "Adult" and CODE "X1" give
            // "Performance;^CAT^;IPC;Adult;X1", and with no group "Performance;^CAT^;IPC;X1",
            // matching the IPC branch that BuildTreeview creates.
            string strNodeKey = string.Empty;
            string strIPCCat = string.Empty;

            if (dr != null)
            {
                string strType = iCareUtilities.RowToValStr(dr, "TYPE");
                string strCat = iCareUtilities.RowToValStr(dr, "CATEGORY");
                string strClinGroup = iCareUtilities.RowToValStr(dr, "CLIN_GROUP");
                string strDisplayName = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
                string strMeasIEN = iCareUtilities.RowToValStr(dr, "MEAS_IEN");
                string strCode = iCareUtilities.RowToValStr(dr, "CODE");

                strIPCCat = string.Empty;
                if (dr.Table.Columns.IndexOf("IPC_CAT") != -1) {
                    strIPCCat = iCareUtilities.RowToValStr(dr, "IPC_CAT");
                }

                // Returns an empty key unless the row has an IPC_CAT column holding "Y".
                if (strIPCCat == "Y") {
                    //     Dir   ;  Cat ; ClinGroup ; Code
                    strNodeKey = strType + ";^CAT^;IPC";
                    if (strClinGroup != string.Empty)
                    {
                        strNodeKey = strNodeKey + ";" + strClinGroup;
                        strNodeKey = strNodeKey + ";" + strCode;
                    }
                    else
                    {
                        strNodeKey = strNodeKey + ";" + strCode;
                    }
                }
            }
            return strNodeKey;
        }

        //string NodeKey(DataRow dr) -> From Measurement Key, return data node key for main available columns node
        private string NodeKey(DataRow dr)
        {
            // Rebuilds BuildTreeview's key for a row outside the performance branches. Example:
            // "Labs", "Chem", no group and code "GLU" give "Labs;Chem;GLU". Performance rows come
            // out as "Performance;category;..." which does not match their tree keys, so
            // TreeOrderandSort swaps in PerformanceNodeKey for them.
            string strNodeKey = string.Empty;

            if (dr != null)
            {
                string strType = iCareUtilities.RowToValStr(dr, "TYPE");
                string strCat = iCareUtilities.RowToValStr(dr, "CATEGORY");
                string strClinGroup = iCareUtilities.RowToValStr(dr, "CLIN_GROUP");
                string strDisplayName = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
                string strMeasIEN = iCareUtilities.RowToValStr(dr, "MEAS_IEN");
                string strCode = iCareUtilities.RowToValStr(dr, "CODE");

                // The level order TYPE, category, group, code matches the non-performance branches
                // of BuildTreeview.
                strNodeKey = strType;
                if (strCat != string.Empty)
                {
                    strNodeKey = strNodeKey + ";" + strCat;
                    if (strClinGroup != string.Empty)
                    {
                        strNodeKey = strNodeKey + ";" + strClinGroup;
                        strNodeKey = strNodeKey + ";" + strCode;
                    }
                    else
                    {
                        strNodeKey = strNodeKey + ";" + strCode;
                    }
                }
                else
                {
                    strNodeKey = strNodeKey + ";" + strCode;
                }
            }
            return strNodeKey;
        }

        //Fetches Node Key for the Performance Measures in the tree
        private string PerformanceNodeKey(string strPerformanceType, DataRow dr)
        {
            // Builds the key of a performance copy: "CAT" gives "TYPE;^CAT^;category;group;code"
            // and "CG" gives "TYPE;^CG^;group;category;code". Both segments are always written, so
            // an empty group gives "...;category;;code", for which GetNodeByKey finds no node and
            // the callers skip it.
            string strNodeKey = string.Empty;

            if (dr != null)
            {
                string strType = iCareUtilities.RowToValStr(dr, "TYPE");
                string strCat = iCareUtilities.RowToValStr(dr, "CATEGORY");
                string strClinGroup = iCareUtilities.RowToValStr(dr, "CLIN_GROUP");
                string strDisplayName = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
                string strMeasIEN = iCareUtilities.RowToValStr(dr, "MEAS_IEN");
                string strCode = iCareUtilities.RowToValStr(dr, "CODE");

                // Any type text other than "CAT" or "CG" leaves only "TYPE;^text^".
                strNodeKey = strType + ";^" + strPerformanceType + "^";
                if (strPerformanceType.ToString() == "CAT")
                {
                    strNodeKey = strNodeKey + ";" + strCat;
                    strNodeKey = strNodeKey + ";" + strClinGroup;
                    strNodeKey = strNodeKey + ";" + strCode;
                }
                if (strPerformanceType.ToString() == "CG")
                {
                    strNodeKey = strNodeKey + ";" + strClinGroup;
                    strNodeKey = strNodeKey + ";" + strCat;
                    strNodeKey = strNodeKey + ";" + strCode;
                }
            }
            return strNodeKey;
        }

        /// <summary>
        /// Moves the selected display columns back to the available columns, except required ones,
        /// and takes them out of the sort list and the available sorts as well.
        /// </summary>
        private void RemoveFromDisplay()
        {
            try
            {
                // Follows the Remove button's state, which utrColsToDisp_AfterSelect and
                // EnableControls set, so double-click and drag removal obey the same rules as the
                // button.
                if (!ubtnRemfromDisp.Enabled)
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;

                utrAvailableCols.SuspendLayout();
                utrColsToDisp.SuspendLayout();
                utrAvailableSorts.SuspendLayout();
                if (utrColsToDisp.SelectedNodes.Count > 0)
                {
                    utrAvailableCols.SelectedNodes.Clear();
                    utrAvailableSorts.SelectedNodes.Clear();
                    // The selection is copied into an array first because removing nodes changes
                    // SelectedNodes during the loop.
                    UltraTreeNode[] utnArray = new UltraTreeNode[utrColsToDisp.SelectedNodes.Count];
                    utrColsToDisp.SelectedNodes.CopyTo(utnArray, 0);
                    int iIndex = 0;
                    foreach (UltraTreeNode utn in utnArray)
                    {
                        // Required columns, with VIEW "R", stay in the display list and are
                        // skipped.
                        if (iCareUtilities.RowToValStr((DataRow)utn.DataKey, "VIEW") != "R")
                        {
                            // The column shows again on the left, selected, and its parent groups
                            // become visible and expanded.
                            ShowChildNodes(utn, utrAvailableCols);
                            ShowParentNodes(utn, utrAvailableCols);

                            // A column that is no longer displayed cannot be sorted, so its sort
                            // entries are hidden as well.
                            HideChildNodes(utn, utrAvailableSorts);
                            HideParentNodes(utn, utrAvailableSorts);

                            UltraTreeNode utnSort = utrAvailableSorts.GetNodeByKey(utn.Key);
                            if (utnSort != null)
                            {
                                // Only the last node in the array moves the selection, to a
                                // visible neighbour found before the node is removed. Example:
                                // with three selected nodes the upper bound is 2, so only the
                                // third one sets the new selection.
                                if (iIndex == utnArray.GetUpperBound(0))
                                {
                                    utrAvailableSorts.SelectedNodes.Clear();
                                    UltraTreeNode utnNode = FindSibling(utrAvailableSorts, utnSort);
                                    if (utnNode != null)
                                    {
                                        utnNode.Selected = true;
                                        ((ISelectionManager)utrAvailableSorts).SetPivotItem(utnNode, false);
                                        utnNode.BringIntoView();
                                    }
                                }
                            }

                            UltraTreeNode utnDico = utrColsToDisp.GetNodeByKey(utn.Key);
                            if (utnDico != null)
                            {
                                if (iIndex == utnArray.GetUpperBound(0))
                                {
                                    utrColsToDisp.SelectedNodes.Clear();
                                    UltraTreeNode utnNode = FindSibling(utrColsToDisp, utnDico);
                                    if (utnNode != null)
                                    {
                                        utnNode.Selected = true;
                                        ((ISelectionManager)utrColsToDisp).SetPivotItem(utnNode, false);
                                        utnNode.BringIntoView();
                                    }
                                }
                                // FindSibling ran before Remove so that the neighbour is looked up
                                // while the node is still in the tree.
                                utrColsToDisp.Nodes.Remove(utnDico);
                            }

                            // A removed display column leaves the sort list too.
                            UltraTreeNode utnSico = utrColsToSort.GetNodeByKey(utn.Key);
                            if (utnSico != null)
                            {
                                if (iIndex == utnArray.GetUpperBound(0))
                                {
                                    utrColsToSort.SelectedNodes.Clear();
                                    UltraTreeNode utnNode = FindSibling(utrColsToSort, utnSico);
                                    if (utnNode != null)
                                    {
                                        utnNode.Selected = true;
                                        ((ISelectionManager)utrColsToSort).SetPivotItem(utnNode, false);
                                        utnNode.BringIntoView();
                                    }
                                }
                                utrColsToSort.Nodes.Remove(utnSico);
                            }
                            iIndex++;
                        }
                    }
                    this.SetLayoutDirty();
                }
            }
            finally
            {
                utrAvailableCols.ResumeLayout(true);
                utrAvailableSorts.ResumeLayout(true);
                utrColsToDisp.ResumeLayout(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the selected sort columns back to the available sorts. Unlike display columns,
        /// required columns are not kept back.
        /// </summary>
        private void RemoveFromSort()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                utrAvailableSorts.SuspendLayout();
                utrColsToSort.SuspendLayout();
                if (utrColsToSort.SelectedNodes.Count > 0)
                {
                    utrAvailableSorts.SelectedNodes.Clear();
                    // The selection is copied first because removing nodes changes SelectedNodes.
                    UltraTreeNode[] utnArray = new UltraTreeNode[utrColsToSort.SelectedNodes.Count];
                    utrColsToSort.SelectedNodes.CopyTo(utnArray, 0);
                    int iIndex = 0;
                    foreach (UltraTreeNode utn in utnArray)
                    {
                        // The sort entry and its groups become visible, selected and expanded
                        // again on the left.
                        ShowChildNodes(utn, utrAvailableSorts);
                        ShowParentNodes(utn, utrAvailableSorts);

                        UltraTreeNode utnSico = utrColsToSort.GetNodeByKey(utn.Key);
                        if (utnSico != null)
                        {
                            if (iIndex == utnArray.GetUpperBound(0))
                            {
                                utrColsToSort.SelectedNodes.Clear();
                                UltraTreeNode utnNode = FindSibling(utrColsToSort, utnSico);
                                if (utnNode != null)
                                {
                                    utnNode.Selected = true;
                                    ((ISelectionManager)utrColsToSort).SetPivotItem(utnNode, false);
                                    utnNode.BringIntoView();
                                }
                            }
                            utrColsToSort.Nodes.Remove(utnSico);
                        }

                        iIndex++;
                    }
                    // ShowChildNodes selected the returned sorts, so the first of them becomes the
                    // range anchor.
                    if (utrAvailableSorts.SelectedNodes.Count > 0)
                    {
                        ((ISelectionManager)utrAvailableSorts).SetPivotItem(utrAvailableSorts.SelectedNodes[0], false);
                    }
                    this.SetLayoutDirty();
                }
            }
            finally
            {
                utrAvailableSorts.ResumeLayout(true);
                utrColsToSort.ResumeLayout(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the trees with the system default order when the default call returns exactly
        /// one row with a display order; otherwise the trees are left as they are.
        /// </summary>
        private void RestoreSystemDefaultSettings()
        {
            // Skipped during InitializeForm, which applies the system default on its own.
            if (Tag != null)
            {
                return;
            }

            string strSysDefRpc = LayoutType.SysDefRpc("");
            if (strSysDefRpc.Length > 0)
            {
                string strColumnOrder = string.Empty;
                string strSortOrder = string.Empty;
                string strSortDirection = string.Empty;

                DataTable dtDef = iCareDocumentManager.Current.RPMSDataTable(strSysDefRpc, "tmp_LayoutDef");
                if (dtDef.Rows.Count == 1)
                {
                    strColumnOrder = iCareUtilities.RowToValStr(dtDef.Rows[0], "DISPLAY_ORDER");
                    strSortOrder = iCareUtilities.RowToValStr(dtDef.Rows[0], "SORT_ORDER");
                    strSortDirection = iCareUtilities.RowToValStr(dtDef.Rows[0], "SORT_DIRECTION");
                }

                if (strColumnOrder.Length > 0)
                {
                    // Copies of ColumnNames are passed, so BuildTreeview's DefaultView.Sort and
                    // the new nodes' DataKey rows belong to those copies and not to the master
                    // table.
                    this.BuildTreeview(m_dsViewLayout.Tables["ColumnNames"].Copy());
                    this.TreeOrderandSort(m_dsViewLayout.Tables["ColumnNames"].Copy(), strColumnOrder, strSortOrder, strSortDirection);
                }
            }
        }

        /// <summary>
        /// Writes the edits and closes with DialogResult OK. The panel itself is saved only when
        /// something differs from the original and the owner is a DPanelView. On an exception
        /// DialogResult becomes Cancel and the exception is thrown again.
        /// </summary>
        private void Save()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool blnReloadPatients = false;

                // A clean form skips UpdateLayout and just closes with OK.
                if (IsLayoutDirty)
                {
                    this.UpdateLayout();

                    if (Panel != null)
                    {
                        // Saves when any of these differ: the original layout's dirty flag, the
                        // column order, the sort order, the directions or the template name.
                        // Example: moving one column up changes ColumnOrder and triggers the save.
                        if (OrigLayoutTemplate.IsLayoutDirty || this.ColumnOrder != OrigColumnOrder || this.SortOrder != OrigSortOrder || this.SortDirection != OrigSortDirection || LayoutTemplate.TemplateName != OrigLayoutTemplate.TemplateName)
                        {
                            // Look on the form owner to see if it's a panel view.
                            if (this.Owner != null && this.Owner.GetType() == typeof(DPanelView))
                            {
                                if (blnReloadPatients)
                                {
                                    dmb = new DMsgBox("Saving panel and retrieving new patient list" + "\n" + "\n" + "Please wait...");
                                }
                                else
                                {
                                    dmb = new DMsgBox("Saving panel" + "\n" + "\n" + "Please wait...");
                                }
                                // Show, Refresh and Update paint the progress box and this form
                                // before the panel save starts.
                                dmb.Show();
                                dmb.Refresh();
                                dmb.Update();
                                this.Update();

                                Cursor.Current = Cursors.WaitCursor;
                                Panel.Save(true, false, false, this.CurrentLayout);
                                if (blnReloadPatients)
                                {
                                    Panel.LoadPatients();
                                }
                            }
                        }
                    }
                    // Cleared before Close, so the FormClosing that Close raises finds the form
                    // clean and does not ask again.
                    IsLayoutDirty = false;
                }
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // Cancel is set before the exception leaves, so the caller does not read OK.
                DialogResult = DialogResult.Cancel;
                throw;
            }
            finally
            {
                // Also runs when no panel save happened, in which case dmb is still null.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks both the form and LayoutTemplate as changed. LayoutTemplate must not be null when
        /// this runs.
        /// </summary>
        private void SetLayoutDirty()
        {
            IsLayoutDirty = true;
            LayoutTemplate.IsLayoutDirty = true;
        }

        /// <summary>
        /// Moves every selected node one place down, bottom-most first, so that two adjacent
        /// selected nodes never swap. Example: nodes 0 to 4 with 1 and 2 selected move 2 to 3, then
        /// 1 to 2. If the bottom-most is already last the loop stops, and none of the selected
        /// nodes move.
        /// </summary>
        private void ShiftNodesDown(UltraTree utr)
        {
            if (utr.SelectedNodes.Count > 0)
            {
                DataTable dtMsrList = new DataTable();
                // Clone copies only the schema, so the Position and TreeKey rows never reach the
                // master table.
                dtMsrList = m_dsViewLayout.Tables["ColumnNames"].Clone();
                foreach (UltraTreeNode utn in utr.SelectedNodes)
                {
                    DataRow dr = (DataRow)utn.DataKey;
                    DataRow drNew = dtMsrList.NewRow();
                    foreach (DataColumn dc in dtMsrList.Columns)
                    {
                        if (dc.ColumnName == "Position")
                        {
                            // Position records the index before the move. The other columns are
                            // copied from the node's row, which has the same schema.
                            drNew["Position"] = utn.Index;
                        }
                        else if (dc.ColumnName == "TreeKey")
                        {
                            drNew["TreeKey"] = utn.Key.ToString();
                        }
                        else
                        {
                            drNew[dc.ColumnName] = dr[dc.ColumnName];
                        }
                    }

                    dtMsrList.Rows.Add(drNew);
                    dtMsrList.AcceptChanges();
                }

                // Descending Position makes the lowest node in the tree move first.
                dtMsrList.DefaultView.Sort = "Position DESC";
                foreach (DataRowView drv in dtMsrList.DefaultView)
                {
                    UltraTreeNode utn = utr.GetNodeByKey(drv["TreeKey"].ToString());
                    if (utn != null)
                    {
                        // The break ends the loop for the remaining nodes as well, which keeps the
                        // selected block together.
                        if (utn.Index >= utr.Nodes.Count - 1)
                        {
                            break;
                        }

                        utn.Reposition(utr.Nodes, utn.Index + 1);
                        // Reposition can drop the selection, so the node is selected again to keep
                        // the block for the next click.
                        utn.Selected = true;
                    }
                }
                this.SetLayoutDirty();
            }
        }

        /// <summary>
        /// Mirror of ShiftNodesDown: every selected node moves one place up, top-most first.
        /// Example: with 2 and 3 selected, 2 moves to 1, then 3 to 2. If the top-most is already at
        /// index 0, none of them move.
        /// </summary>
        private void ShiftNodesUp(UltraTree utr)
        {
            if (utr.SelectedNodes.Count > 0)
            {
                DataTable dtMsrList = new DataTable();

                dtMsrList = m_dsViewLayout.Tables["ColumnNames"].Clone();
                foreach (UltraTreeNode utn in utr.SelectedNodes)
                {
                    DataRow dr = (DataRow)utn.DataKey;
                    DataRow drNew = dtMsrList.NewRow();
                    foreach (DataColumn dc in dtMsrList.Columns)
                    {
                        if (dc.ColumnName == "Position")
                        {
                            drNew["Position"] = utn.Index;
                        }
                        else if (dc.ColumnName == "TreeKey")
                        {
                            drNew["TreeKey"] = utn.Key.ToString();
                        }
                        else
                        {
                            drNew[dc.ColumnName] = dr[dc.ColumnName];
                        }

                    }

                    dtMsrList.Rows.Add(drNew);
                    dtMsrList.AcceptChanges();
                }

                // Ascending Position makes the highest node in the tree move first.
                dtMsrList.DefaultView.Sort = "Position";
                foreach (DataRowView drv in dtMsrList.DefaultView)
                {
                    UltraTreeNode utn = utr.GetNodeByKey(drv["TreeKey"].ToString());
                    if (utn != null)
                    {
                        if (utn.Index <= 0)
                        {
                            break;
                        }

                        utn.Reposition(utr.Nodes, utn.Index - 1);
                        utn.Selected = true;
                    }
                }
                this.SetLayoutDirty();
            }
        }

        /// <summary>
        /// Shows the node with utnSource's key in utrTarget, with all its descendants, selects each
        /// one and scrolls to it. For performance leaves it also shows the category, clinical group
        /// and IPC copies together with their parents.
        /// </summary>
        private void ShowChildNodes(UltraTreeNode utnSource, UltraTree utrTarget)
        {
            UltraTreeNode utn = utrTarget.GetNodeByKey(utnSource.Key);
            if (utn != null)
            {
                utn.Visible = true;
                // Collapsing and expanding the parent leaves it expanded with the revealed node in
                // view.
                if (utn.Parent != null)
                {
                    utn.Parent.Expanded = false;
                    utn.Parent.Expanded = true;
                }
                // Each revealed node is selected, and the callers rely on this to pick what moved.
                utn.Selected = true;
                utrTarget.ActiveNode = utn;
                utn.BringIntoView();

                foreach (UltraTreeNode utnChild in utnSource.Nodes)
                {
                    ShowChildNodes(utnChild, utrTarget);
                }
            }

            // Group nodes have no DataKey and no copies, so they end here.
            if (utnSource.DataKey == null)
            {
                return;
            }

            DataRow drMsr = (DataRow)utnSource.DataKey;
            if (drMsr == null)
            {
                return;
            }

            // Only performance leaves have copies in other branches; any other key returns in the
            // final else.
            if (utnSource.Key.StartsWith("Performance;^CAT^;") || utnSource.Key.StartsWith("Performance;^CG^;"))
            {
                string strKeyCat = string.Empty;
                string strKeyCG = string.Empty;

                // Show IPC nodes if IPC Nodes
                if (drMsr.Table.Columns.IndexOf("IPC_CAT") != -1 && iCareUtilities.RowToValStr(drMsr, "IPC_CAT") == "Y") {
                    string strIPCNodeKey = string.Empty;

                    strIPCNodeKey = IPCNodeKey(drMsr);
                    strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    strKeyCG = PerformanceNodeKey("CG", drMsr);

                    utn = utrTarget.GetNodeByKey(strIPCNodeKey);
                    if (utn != null)
                    {
                        utn.Visible = true;
                        ShowParentNodes(utn, utrTarget);
                        if (utn.Parent != null)
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = true;
                        ShowParentNodes(utn, utrTarget);
                        if (utn.Parent != null)
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                        // Of the copies, only the category copy is selected and made active, so
                        // one entry per measure joins the selection.
                        utn.Selected = true;
                        utrTarget.ActiveNode = utn;
                        utn.BringIntoView();
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = true;
                        ShowParentNodes(utn, utrTarget);
                        if (utn.Parent != null)
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }

                } else {
                    if (utnSource.Key.StartsWith("Performance;^CAT^;"))
                    {
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                    }
                    else if (utnSource.Key.StartsWith("Performance;^CG^;"))
                    {
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    }
                    else
                    {
                        return;
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utn.Visible = true;
                        ShowParentNodes(utn, utrTarget);
                        if (utn.Parent != null)
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                        utn.Selected = true;
                        utrTarget.ActiveNode = utn;
                        utn.BringIntoView();
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utn.Visible = true;
                        ShowParentNodes(utn, utrTarget);
                        if (utn.Parent != null)
                        {
                            utn.Parent.Expanded = false;
                            utn.Parent.Expanded = true;
                        }
                    }
                }

            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Handles a drop on a right-hand tree: adds columns coming from the left, or reorders
        /// nodes that are already in this tree.
        /// </summary>
        private void ShownDragDrop(UltraTree utr, DragEventArgs e, bool bSort)
        {
            try
            {
                // The drop coordinates are in screen space, and GetNodeFromPoint needs client
                // coordinates.
                Point clientPoint = utr.PointToClient(new Point(e.X, e.Y));
                UltraTreeNode utn = utr.GetNodeFromPoint(clientPoint);

                //If all dragged nodes already exist in this tree, it's a move (re-order) operation;
                //otherwise they are copies and must be inserted.
                bool blnInsert = true;
                SelectedNodesCollection snc = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                foreach (UltraTreeNode utn1 in snc)
                {
                    // A group node has no DataKey, so it can only be coming from an available tree
                    // and is added, not reordered.
                    if (utn1.DataKey == null)
                    {
                        blnInsert = false;
                        break;
                    }
                    // Any dragged key missing from this tree marks an add from the left.
                    if (!utr.Nodes.Exists(utn1.Key))
                    {
                        blnInsert = false;
                        break;
                    }
                }

                if (!blnInsert)
                {
                    // Adds use the available tree's current selection, which is the dragged set,
                    // because utr_DragEnter admits only that source.
                    if (utn == null)
                    {
                        if (bSort)
                        {
                            // Not on a node, add it to the end
                            this.AddToSort(utr.Nodes.Count);
                        }
                        else
                        {
                            this.AddToDisplay(utr.Nodes.Count);
                        }
                    }
                    else
                    {
                        // On the display columns or the sorts, so insert or re-order.
                        if (bSort)
                        {
                            this.AddToSort(utn.Index + 1);
                        }
                        else
                        {
                            this.AddToDisplay(utn.Index + 1);
                        }
                    }
                }
                else
                {
                    // A reorder happens only when the drop lands on a node outside the dragged
                    // selection.
                    if ((utn != null) && (!utn.Selected))
                    {
                        UltraTreeNode[] utnArray = new UltraTreeNode[snc.Count];
                        snc.CopyTo(utnArray, 0);
                        // The target is just after the drop node, less one when the first dragged
                        // node sits above it, since taking that node out shifts the rest up.
                        // Example: dropping node 0 onto node 2 gives 3, then 2.
                        int iIndex = utn.Index + 1;
                        if (utnArray[0].Index < iIndex)
                        {
                            iIndex--;
                        }
                        // Each dragged node is placed at the same index and selected again.
                        foreach (UltraTreeNode utn2 in utnArray)
                        {
                            utn2.Reposition(utr.Nodes, iIndex);
                            utn2.Selected = true;
                        }

                        this.SetLayoutDirty();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes every ancestor of the node with utnSource's key visible and expanded; the node
        /// itself is not changed. For performance leaves the same walk runs for the category,
        /// clinical group and IPC copies.
        /// </summary>
        private void ShowParentNodes(UltraTreeNode utnSource, UltraTree utrTarget)
        {
            UltraTreeNode utn = utrTarget.GetNodeByKey(utnSource.Key);

            UltraTreeNode utnParent = null;

            if (utn != null)
            {
                do
                {
                    // Climbs until it reaches a root-level node.
                    if (!utn.IsRootLevelNode)
                    {
                        utnParent = utn.Parent;
                        utnParent.Visible = true;
                        utnParent.Expanded = true;
                        utn = utnParent;
                    }
                    else
                    {
                        utnParent = null;
                    }
                } while (utnParent != null);
            }

            // Group nodes have no DataKey and no copies, so they end here.
            if (utnSource.DataKey == null)
            {
                return;
            }

            DataRow drMsr = (DataRow)utnSource.DataKey;

            if (drMsr == null)
            {
                return;
            }

            if (utnSource.Key.StartsWith("Performance;^CAT^;") || utnSource.Key.StartsWith("Performance;^CG^;"))
            {
                string strKeyCat = string.Empty;
                string strKeyCG = string.Empty;

                if (drMsr.Table.Columns.IndexOf("IPC_CAT") != -1 && iCareUtilities.RowToValStr(drMsr, "IPC_CAT") == "Y") {
                    string strIPCNodeKey = string.Empty;

                    strIPCNodeKey = IPCNodeKey(drMsr);
                    strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    strKeyCG = PerformanceNodeKey("CG", drMsr);

                    utn = utrTarget.GetNodeByKey(strIPCNodeKey);
                    if (utn != null)
                    {
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                utnParent.Visible = true;
                                utnParent.Expanded = true;
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                utnParent.Visible = true;
                                utnParent.Expanded = true;
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                utnParent.Visible = true;
                                utnParent.Expanded = true;
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                } else {

                    if (utnSource.Key.StartsWith("Performance;^CAT^;"))
                    {
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                    }
                    else if (utnSource.Key.StartsWith("Performance;^CG^;"))
                    {
                        strKeyCG = PerformanceNodeKey("CG", drMsr);
                        strKeyCat = PerformanceNodeKey("CAT", drMsr);
                    }
                    else
                    {
                        return;
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCat);
                    if (utn != null)
                    {
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                utnParent.Visible = true;
                                utnParent.Expanded = true;
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }

                    utn = utrTarget.GetNodeByKey(strKeyCG);
                    if (utn != null)
                    {
                        utnParent = null;
                        do
                        {
                            if (!utn.IsRootLevelNode)
                            {
                                utnParent = utn.Parent;
                                utnParent.Visible = true;
                                utnParent.Expanded = true;
                                utn = utnParent;
                            }
                            else
                            {
                                utnParent = null;
                            }
                        } while (utnParent != null);
                    }
                }

            }
            else
            {


                return;
            }
        }

        /// <summary>
        /// Applies saved orders: each display code is moved like an Add to the display list, then
        /// each sort code like an Add to the sort list. Codes that are not in the column table, or
        /// have no node, are skipped.
        /// </summary>
        private void TreeOrderandSort(DataTable dtAvailableCols, string strColumnOrder, string strSortOrder, string strSortDirection)
        {
            DataRow drAvailableCol;
            UltraTreeNode current_node;
            string strNodeKey = string.Empty;
            string strMeasIEN = string.Empty;
            int iIndex = 0;
            // A null or empty display order leaves the display list empty.
            if (strColumnOrder != string.Empty && strColumnOrder != null)
            {
                string[] strColumns = strColumnOrder.Split(new char[] { '\u001D' });
                foreach (string strColumn in strColumns)
                {
                    // Rows.Find uses the CODE primary key set in InitializeForm.
                    drAvailableCol = dtAvailableCols.Rows.Find(strColumn);
                    if (drAvailableCol != null)
                    {
                        // Performance measures are found through their category copy, and the Show
                        // and Hide calls bring their other copies along.
                        strNodeKey = NodeKey(drAvailableCol);
                        if (strNodeKey.StartsWith("Performance"))
                        {
                            strNodeKey = PerformanceNodeKey("CAT", drAvailableCol);
                        }
                        current_node = utrAvailableCols.GetNodeByKey(strNodeKey);
                        if (current_node != null)
                        {
                            // Same order as AddToDisplay: reveal the sort entries, copy while the
                            // source is still visible, then hide on the left.
                            this.ShowChildNodes(current_node, utrAvailableSorts);
                            this.ShowParentNodes(current_node, utrAvailableSorts);
                            iIndex = this.CopyChildNodes(current_node, utrColsToDisp, iIndex, false, false);
                            this.HideChildNodes(current_node, utrAvailableCols);
                            this.HideParentNodes(current_node, utrAvailableCols);
                        }
                    }
                }
            }

            if (strSortOrder != string.Empty && strSortOrder != null)
            {
                // Directions are split into a list parallel to the sort codes.
                string[] strSorts = strSortOrder.Split(new char[] { '\u001D' });
                string[] strSortDirs = strSortDirection.Split(new char[] { '\u001D' });
                iIndex = 0;
                foreach (string strSort in strSorts)
                {
                    drAvailableCol = dtAvailableCols.Rows.Find(strSort);
                    if (drAvailableCol != null)
                    {
                        strNodeKey = NodeKey(drAvailableCol);
                        if (strNodeKey.StartsWith("Performance"))
                        {
                            strNodeKey = PerformanceNodeKey("CAT", drAvailableCol);
                        }
                        // Sorts are looked up in the available sorts, which the display loop
                        // revealed only for displayed columns. A sort code whose column is not
                        // displayed stays hidden, and CopyChildNodes skips it.
                        current_node = utrAvailableSorts.GetNodeByKey(strNodeKey);

                        //Copy into sort column
                        bool blnIsAsc = true;
                        // The direction entry is read only when a node is found.
                        if (current_node != null)
                        {
                            if (strSortDirs[iIndex] != "A")
                            {
                                blnIsAsc = false;
                            }
                            iIndex = this.CopyChildNodes(current_node, utrColsToSort, iIndex, true, blnIsAsc);
                            this.HideChildNodes(current_node, utrAvailableSorts);
                            this.HideParentNodes(current_node, utrAvailableSorts);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the right-hand trees into ColumnOrder, SortOrder and SortDirection, then stores
        /// them on LayoutTemplate by the chosen option and on the panel's matching PnlLayout. In
        /// template view the name comes from txtTemplate instead.
        /// </summary>
        private void UpdateLayout()
        {
            string strCode, strColumn;
            string strColumnOrder = string.Empty;
            string strSortOrder = string.Empty;
            string strSortDirection = string.Empty;
            string strDirection;

            string strOrigColumnOrder = this.OrigColumnOrder;
            string strOrigSortOrder = this.OrigSortOrder;
            string strOrigSortDirection = this.OrigSortDirection;

            string strOrigColsWithDemlimiters = "\u001D" + strOrigColumnOrder + "\u001D";

            // Order follows the node order of the flat display tree.
            foreach (UltraTreeNode utn in utrColsToDisp.Nodes)
            {
                strCode = iCareUtilities.RowToValStr((DataRow)utn.DataKey, "CODE");
                if (strColumnOrder == string.Empty)
                {
                    strColumnOrder = strCode;
                }
                else
                {
                    strColumnOrder = strColumnOrder + "\u001D" + strCode;
                }

                // Any displayed code that was not in the original order sets NewColumn.
                if (!strOrigColsWithDemlimiters.Contains("\u001D" + strCode + "\u001D"))
                {
                    this.NewColumn = true;
                }
            }
            this.ColumnOrder = strColumnOrder;

            // Each sort node gives its CODE, and its text suffix gives the direction.
            foreach (UltraTreeNode utn in utrColsToSort.Nodes)
            {
                strCode = iCareUtilities.RowToValStr((DataRow)utn.DataKey, "CODE");
                strColumn = utn.Text;
                if (strSortOrder == string.Empty)
                {
                    strSortOrder = strCode;
                }
                else
                {
                    strSortOrder = strSortOrder + "\u001D" + strCode;
                }

                // Only a text ending in " ASC" is ascending; any other ending gives "D".
                strDirection = "A";
                if (!strColumn.EndsWith(" ASC"))
                {
                    strDirection = "D";
                }

                if (strSortDirection == string.Empty)
                {
                    strSortDirection = strDirection;
                }
                else
                {
                    strSortDirection = strSortDirection + "\u001D" + strDirection;
                }
            }
            this.SortOrder = strSortOrder;
            this.SortDirection = strSortDirection;

            // Panel view stores the orders according to the checked option, then copies them into
            // the matching entry of Panel.Layouts.
            if (Panel != null)
            {
                // With the template option checked but no combo row selected, LayoutTemplate keeps
                // its earlier values, and those are still copied below.
                if (radTemplate.Checked) {
                    if (cboTemplate.SelectedIndex != -1)
                    {
                        DataRowView drv = (DataRowView)cboTemplate.SelectedItem;
                        LayoutTemplate.TemplateName = drv["TEMPLATE_NAME"].ToString();
                        LayoutTemplate.ColumnOrder = this.ColumnOrder;
                        LayoutTemplate.SortOrder = this.SortOrder;
                        LayoutTemplate.SortDir = this.SortDirection;
                    }
                } else if (radCustom.Checked) {
                    LayoutTemplate.TemplateName = string.Empty;
                    LayoutTemplate.ColumnOrder = this.ColumnOrder;
                    LayoutTemplate.SortOrder = this.SortOrder;
                    LayoutTemplate.SortDir = this.SortDirection;
                } else if (radSysDefault.Checked) {
                    LayoutTemplate.TemplateName = "System Default";
                    LayoutTemplate.ColumnOrder = this.ColumnOrder;
                    LayoutTemplate.SortOrder = this.SortOrder;
                    LayoutTemplate.SortDir = this.SortDirection;
                }

                // Only the first layout of this type is updated. When there is none, nothing in
                // the panel changes.
                foreach (PnlLayout pl in Panel.Layouts)
                {
                    if (pl.LayoutType == LayoutType)
                    {
                        pl.TemplateName = LayoutTemplate.TemplateName;
                        pl.ColumnOrder = LayoutTemplate.ColumnOrder;
                        pl.SortOrder = LayoutTemplate.SortOrder;
                        pl.SortDir = LayoutTemplate.SortDir;
                        pl.IsTemplateDirty = LayoutTemplate.IsTemplateDirty;
                        // The entry is always marked changed, whatever LayoutTemplate's own flag
                        // says.
                        pl.IsLayoutDirty = true;
                        break;
                    }
                }
            }
            else
            {
                // Template view: the name comes from the text box, and the template is marked as
                // changed.
                LayoutTemplate.TemplateName = txtTemplate.Text;
                LayoutTemplate.ColumnOrder = this.ColumnOrder;
                LayoutTemplate.SortOrder = this.SortOrder;
                LayoutTemplate.SortDir = this.SortDirection;
                LayoutTemplate.IsTemplateDirty = true;
            }
        }

        /// <summary>
        /// KeyPreview is on, so key releases in any child control reach this handler.
        /// </summary>
        private void DViewLayout_KeyUp(object sender, KeyEventArgs e)
        {
            // A key value of 44 writes an audit entry labelled as a print screen of the view
            // layout form.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O",
                "C", "iCare Print Screen, View Layout ", "");
            }
        }
        private void txtTemplate_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
