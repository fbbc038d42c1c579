/*
 * Runs a dialog that moves hospital locations between an available list and a selected list. The
 * constructor stores the caller's table, then InitializeForm loads every location through
 * iCareDocumentManager, copies both lists into m_ds keyed on IEN, binds each grid to a sorted view
 * and hides locations already selected. AddSelectedIENs and RemoveSelectedIENs, reached by the
 * buttons or by double-clicking a row, move the grid's selected rows from one table to the other.
 * Each first picks a row to keep focus on in the source grid, then highlights the moved rows in
 * the target grid. ubtnOK_Click copies the final Selected table out to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Both grids are bound to tables in m_ds, so all edits happen on those tables and the grids
    /// follow them.
    /// </summary>
    public class DVstHospLocAddRemove : System.Windows.Forms.Form
    {
        #region " Windows Form Designer generated code "

        /// <summary>
        /// dtCurrIENs needs an IEN column with unique values, because its copy is keyed on that
        /// column.
        /// </summary>
        public DVstHospLocAddRemove(DataTable dtCurrIENs)
        {
            InitializeComponent();
            CurrentIENs = dtCurrIENs;
            // InitializeForm reads CurrentIENs, so the property must be set first, and the grids
            // must already exist from InitializeComponent.
            InitializeForm(dtCurrIENs);
        }

        //  Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //  Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        //  NOTE: The following procedure is required by the Windows Form Designer
        //  It can be modified using the Windows Form Designer.  
        //  Do not modify it using the code editor.
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdAvailable;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCurrent;
        private Infragistics.Win.Misc.UltraButton ubtnAdd;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraLabel ulblAvailPanels;
        private Infragistics.Win.Misc.UltraLabel ulblCurrentPanels;
        #endregion

        /// <summary>
        /// Holds the tables named "Available" and "Selected"; every method looks them up by those
        /// names, and a location is moved by importing it into one table and removing it from the
        /// other.
        /// </summary>
        DataSet m_ds = new DataSet();

        /// <summary>
        /// Input list, set by the constructor and read once by InitializeForm.
        /// </summary>
        public System.Data.DataTable CurrentIENs { get; set; }
        /// <summary>
        /// Result list, keyed on IEN, so the caller can look rows up with Rows.Find.
        /// </summary>
        public System.Data.DataTable SelectedIENs { get; set; }

        /// <summary>
        /// Does nothing when the available grid has no selected row. Otherwise it collects the
        /// selected rows, picks the row to focus, clears the selection and then moves the collected
        /// rows into Selected.
        /// </summary>
        private void AddSelectedIENs()
        {
            if (ugdAvailable.Selected.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr = null;

                // The selected rows are gathered into a clone first because removing them from the
                // bound table changes the grid's Selected collection while it is being read.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = m_ds.Tables["Available"].Clone();

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ugdAvailable.Selected.Rows)
                {
                    string sIEN = dr.GetCellValue(dr.Band.Columns["IEN"]).ToString();
                    System.Data.DataRow row = m_ds.Tables["Available"].Rows.Find(sIEN);
                    // An IEN that Find cannot match is skipped, so that row stays where it is.
                    if (row != null)
                        dt.ImportRow(row);
                }

                //  next item after current selection

                Infragistics.Win.UltraWinGrid.UltraGridRow tmpugr = ugdAvailable.Selected.Rows[ugdAvailable.Selected.Rows.Count - 1];

                // Despite its name, goBackwards means "an unselected row was found" in either
                // walk. setFocus means the walk ran past the end, or past the start, of the list.
                bool goBackwards = false;
                bool setFocus = false;

                // Walks forward from the last selected row to the first unselected one, which
                // takes the focus once the selected rows move out. With rows A B C D E and C, D
                // selected, the walk reaches E.
                do
                {
                    ugr = tmpugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
                    if (ugr != null)
                    {
                        if (!ugr.Selected)
                            goBackwards = true;
                    }
                    else
                        setFocus = true;

                    // When ugr is null, setFocus is already true and the loop ends, so a null row
                    // is never read.
                    tmpugr = ugr;
                } while (!goBackwards && !setFocus);

                //  if no sibling rows, then select end of list

                if (setFocus)
                {
                    // The forward walk stopped only on setFocus, so goBackwards is still false;
                    // setFocus must be cleared or the backward loop would stop after one step.
                    setFocus = false;

                    tmpugr = ugdAvailable.Selected.Rows[ugdAvailable.Selected.Rows.Count - 1];

                    // From the last selected row, walks back to the nearest unselected row. With
                    // D, E selected, this lands on C. If every row up to the top is selected, ugr
                    // ends null and nothing is focused.
                    do
                    {
                        ugr = tmpugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);
                        if (ugr != null)
                        {
                            if (!ugr.Selected)
                                goBackwards = true;
                        }
                        else
                            setFocus = true;

                        tmpugr = ugr;
                    } while (!goBackwards && !setFocus);
                }

                // The focus row is picked and set before any data moves, so it is always a row
                // that stays in this grid.
                ugdAvailable.Selected.Rows.Clear();

                //  Set user to new location in grid

                if (ugr != null)
                {
                    // Activating the row and making it the pivot lets keyboard moves and
                    // shift-clicks carry on from it.
                    ugr.Selected = true;
                    ugr.Activate();
                    ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem(ugr, false);
                }

                // The target grid's old selection is dropped so that only the rows moved now end
                // up highlighted.
                ugdCurrent.Selected.Rows.Clear();

                foreach (System.Data.DataRow dr2 in dt.Rows)
                {
                    if (dr2 != null)
                    {
                        // Selected is keyed on IEN, so importing an IEN it already holds throws a
                        // ConstraintException.
                        m_ds.Tables["Selected"].ImportRow(dr2);
                        string sIEN = iCareUtilities.RowToValStr(dr2, "IEN");

                        // Each moved row triggers a scan of every row in the target grid. Moving m
                        // rows into a grid of n rows costs up to m×n comparisons.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr3 in ugdCurrent.Rows)
                        {
                            if (sIEN == iCareUtilities.UGCToStr(dr3, "IEN"))
                            {
                                // Moves the appended row to its sorted place so it is shown where
                                // it belongs.
                                dr3.RefreshSortPosition();

                                // Every moved row ends up selected in the target grid, so a
                                // multi-row move stays highlighted there.
                                dr3.Selected = true;
                                // With several moved rows, each one is activated in turn, so the
                                // last row in dt ends up as the active row.
                                dr3.Activated = true;
                                break;
                            }
                        }

                        // Available is keyed on IEN, so Find returns the one row that was just
                        // imported into Selected.
                        System.Data.DataRow row = m_ds.Tables["Available"].Rows.Find(sIEN);
                        // The row is physically removed, unlike the Delete used when the form
                        // loads.
                        m_ds.Tables["Available"].Rows.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// The wait cursor is reset in finally even if the load, the key setup or the binding
        /// throws. The method reads the table through CurrentIENs, not through its parameter.
        /// </summary>
        private void InitializeForm(DataTable dtCurrIENs)
        {
            try
            {
                // Cursor.Current changes the cursor only until the message loop resets it, which
                // is enough to cover this synchronous load.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The request string is handed unchanged to RPMSDataTable, which returns the table
                // that goes into "Locations".
                string RPCParams = "BQI GET TABLE^VHLOC";
                // A copy is taken so the key and name set below change only this table. A
                // DataTable can belong to just one DataSet.
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(RPCParams, "Locations").Copy();
                System.Data.DataColumn[] colPK = new System.Data.DataColumn[1];
                DataColumn dc = dt.Columns["IEN"];
                // If the returned list holds the same IEN twice, assigning the primary key throws.
                colPK[0] = dc;
                // The IEN key is what every Rows.Find in this form searches on.
                dt.PrimaryKey = colPK;
                dt.TableName = "Available";

                // The caller's table is copied, so nothing the user does changes it. A null table
                // throws here.
                DataTable dt2 = CurrentIENs.Copy();
                dc = dt2.Columns["IEN"];
                colPK[0] = dc;
                dt2.PrimaryKey = colPK;
                // The table names are what every later m_ds.Tables lookup uses. Two tables in one
                // DataSet also need different names.
                dt2.TableName = "Selected";

                m_ds.Tables.Add(dt);
                m_ds.Tables.Add(dt2);

                // The grid is bound to the view and not the table, so deleted rows drop out of
                // sight and the SORTORD order applies.
                ugdAvailable.DataSource = m_ds.Tables["Available"].DefaultView;
                // Both tables need a SORTORD column, or setting Sort throws.
                m_ds.Tables["Available"].DefaultView.Sort = "SORTORD";

                ugdCurrent.DataSource = m_ds.Tables["Selected"].DefaultView;
                m_ds.Tables["Selected"].DefaultView.Sort = "SORTORD";

                // A location already selected is deleted from Available, so each IEN is listed in
                // one grid only. The default view hides deleted rows.
                foreach (object dr in dt2.Rows)
                {
                    string sIEN = iCareUtilities.RowToValStr((System.Data.DataRow)dr, "IEN");

                    System.Data.DataRow row = m_ds.Tables["Available"].Rows.Find(sIEN);
                    // An IEN that is in Selected but missing from Available is left alone; it
                    // shows only in the right-hand grid.
                    if (row != null)
                        row.Delete();
                }

                // Each grid starts with just its first displayed row selected and active.
                ugdAvailable.Selected.Rows.Clear();

                // An empty list gets no active row.
                if (ugdAvailable.Rows.Count > 0)
                {
                    ugdAvailable.Rows[0].Activate();
                    ugdAvailable.Rows[0].Selected = true;
                    ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem(ugdAvailable.Rows[0], false);
                }

                ugdCurrent.Selected.Rows.Clear();

                if (ugdCurrent.Rows.Count > 0)
                {
                    ugdCurrent.Rows[0].Activate();
                    ugdCurrent.Rows[0].Selected = true;
                    ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem(ugdCurrent.Rows[0], false);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors AddSelectedIENs with the roles swapped: the selected rows of ugdCurrent go back
        /// into Available, and the focus stays in ugdCurrent. With no row selected it does nothing.
        /// </summary>
        private void RemoveSelectedIENs()
        {
            if (ugdCurrent.Selected.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr = null;

                System.Data.DataTable dt = new System.Data.DataTable();
                dt = m_ds.Tables["Available"].Clone();         //  Create a temp dt

                //  Go through currently selected and import into the temp dt

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ugdCurrent.Selected.Rows)
                {
                    string sIEN = dr.GetCellValue(dr.Band.Columns["IEN"]).ToString();

                    //  Find the record in the source dt
                    System.Data.DataRow row = m_ds.Tables["Selected"].Rows.Find(sIEN);
                    if (row != null)
                    {
                        //  Import the record into the temp dt
                        dt.ImportRow(row);
                    }
                }

                //  next item after current selection

                Infragistics.Win.UltraWinGrid.UltraGridRow tmpugr = ugdCurrent.Selected.Rows[ugdCurrent.Selected.Rows.Count - 1];

                bool goBackwards = false;
                bool setFocus = false;

                // Same focus search as in AddSelectedIENs, run on the selected grid.
                do
                {
                    ugr = tmpugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
                    if (ugr != null)
                    {
                        if (!ugr.Selected)
                            goBackwards = true;
                    }
                    else
                        setFocus = true;

                    tmpugr = ugr;
                } while (!goBackwards && !setFocus);

                //  if no sibling rows, then select end of list

                if (setFocus)
                {
                    // Cleared for the same reason as in AddSelectedIENs, so the backward walk can
                    // run past its first step.
                    setFocus = false;

                    tmpugr = ugdCurrent.Selected.Rows[ugdCurrent.Selected.Rows.Count - 1];

                    do
                    {
                        ugr = tmpugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);
                        if (ugr != null)
                        {
                            if (!ugr.Selected)
                                goBackwards = true;
                        }
                        else
                            setFocus = true;

                        tmpugr = ugr;
                    } while (!goBackwards && !setFocus);
                }

                // As in AddSelectedIENs, the focus row is chosen before any row moves, so it is a
                // row that stays in ugdCurrent.
                ugdCurrent.Selected.Rows.Clear();

                //  Set user to new location in grid

                if (ugr != null)
                {
                    ugr.Selected = true;
                    ugr.Activate();
                    ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem(ugr, false);
                }

                ugdAvailable.Selected.Rows.Clear();

                //  Go through temp dt

                foreach (System.Data.DataRow dr2 in dt.Rows)
                {
                    if (dr2 != null)
                    {
                        // Available is keyed on IEN, so importing a row whose IEN it already holds
                        // throws a ConstraintException.
                        m_ds.Tables["Available"].ImportRow(dr2);
                        string sIEN = iCareUtilities.RowToValStr(dr2, "IEN");

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr3 in ugdAvailable.Rows)
                        {
                            if (sIEN == iCareUtilities.UGCToStr(dr3, "IEN"))
                            {
                                dr3.RefreshSortPosition();

                                dr3.Selected = true;
                                dr3.Activated = true;
                                break;
                            }
                        }

                        //  Delete records from Current

                        System.Data.DataRow row = m_ds.Tables["Selected"].Rows.Find(sIEN);
                        // Rows.Remove takes the row out of Selected entirely, so it does not come
                        // back as a Deleted row in the copy made on OK.
                        m_ds.Tables["Selected"].Rows.Remove(row);
                    }
                }
            }
        }

        #region " Button Events "

        /// <summary>
        /// Double-clicking a row moves the whole current selection, not only the row clicked.
        /// </summary>
        private void ubtnAdd_Click(object sender, DoubleClickRowEventArgs e)
        {
            AddSelectedIENs();
        }
        /// <summary>
        /// Two handlers share this name and differ only in their event-args type. The designer
        /// wires this one to the button's Click event and the other one to the grid's
        /// DoubleClickRow event.
        /// </summary>
        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            AddSelectedIENs();
        }

        private void ubtnOK_Click(object sender, System.EventArgs e)
        {
            // Row states are reset before the copy, so the caller gets no Added or Deleted flags.
            // SelectedIENs stays null unless OK is pressed.
            m_ds.Tables["Selected"].AcceptChanges();
            // The copy is separate from m_ds, so the result is not affected when the form is
            // disposed.
            SelectedIENs = m_ds.Tables["Selected"].Copy();

            System.Data.DataColumn dcPK = new System.Data.DataColumn();
            System.Data.DataColumn[] colPK = new System.Data.DataColumn[1];

            dcPK = SelectedIENs.Columns["IEN"];
            colPK[0] = dcPK;
            // The key is set again on the copy. The caller can then look rows up by IEN just as
            // this form does.
            SelectedIENs.PrimaryKey = colPK;

            // The button's DialogResult is OK, so the dialog returns OK after this close.
            this.Close();
        }

        /// <summary>
        /// Double-clicking a row moves the whole current selection, not only the row clicked.
        /// </summary>
        private void ubtnRemove_Click(object sender, DoubleClickRowEventArgs e)
        {
            RemoveSelectedIENs();
        }
        private void ubtnRemove_Click(object sender, EventArgs e)
        {
            RemoveSelectedIENs();
        }

        #endregion

        #region " Grid Events "

        /// <summary>
        /// Cell activation is cancelled, so a click selects the whole row and drops any other
        /// selection. Setting the pivot makes a shift-click extend from this row.
        /// </summary>
        private void ugdAvailable_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            e.Cancel = true;
            ugdAvailable.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// Applies the same row-only selection rule as ugdAvailable_BeforeCellActivate, this time
        /// for the selected grid.
        /// </summary>
        private void ugdCurrent_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            e.Cancel = true;
            ugdCurrent.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem(e.Cell.Row, false);
        }
        #endregion

        #region " Form Events "
        private void DPnlAddRemove_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A Tag of "Locked" blocks one close attempt and then clears itself, so the next close
            // goes through.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the PrintScreen key does anything here; the codes and text passed to the audit log
        /// are handed on unchanged.
        /// </summary>
        private void DPnlAddRemove_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this also fires while a grid has focus.
            if (e.KeyValue == (int)Keys.PrintScreen)
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Hospital Locations Add Remove ", "");
        }

        #endregion

        /// <summary>
        /// Builds both grids with the same four column keys (IEN, HLOC, TYPE and SORTORD), with IEN
        /// and SORTORD hidden. These keys must match the table column names for the bound columns
        /// to take these settings. It also wires the double-click and button handlers. Cancel has
        /// no Click handler and closes the form only through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HLOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORTORD");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(386);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(386);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(386);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HLOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORTORD");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.ugdAvailable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdCurrent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ulblAvailPanels = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCurrentPanels = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdAvailable
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdAvailable.DisplayLayout.Appearance = appearance1;
            this.ugdAvailable.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 56;
            ultraGridColumn2.Header.Caption = "Hospital Location";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 230;
            ultraGridColumn3.Header.Caption = "Type";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 120;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 82;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugdAvailable.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdAvailable.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ugdAvailable.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ugdAvailable.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdAvailable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdAvailable.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            this.ugdAvailable.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdAvailable.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.CellAppearance = appearance13;
            this.ugdAvailable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdAvailable.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ugdAvailable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugdAvailable.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ugdAvailable.DisplayLayout.Override.RowAppearance = appearance16;
            this.ugdAvailable.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdAvailable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdAvailable.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ugdAvailable.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdAvailable.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugdAvailable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdAvailable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdAvailable.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdAvailable.Location = new System.Drawing.Point(12, 37);
            this.ugdAvailable.Name = "ugdAvailable";
            this.ugdAvailable.Size = new System.Drawing.Size(388, 190);
            this.ugdAvailable.TabIndex = 0;
            this.ugdAvailable.Text = "ultraGrid1";
            this.ugdAvailable.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdAvailable_BeforeCellActivate);
            this.ugdAvailable.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ubtnAdd_Click);
            // 
            // ugdCurrent
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCurrent.DisplayLayout.Appearance = appearance19;
            this.ugdCurrent.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 61;
            ultraGridColumn6.Header.Caption = "Hospital Location";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 250;
            ultraGridColumn7.Header.Caption = "Type";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 82;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ugdCurrent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdCurrent.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugdCurrent.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.GroupByBox.Hidden = true;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ugdCurrent.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCurrent.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCurrent.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            this.ugdCurrent.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCurrent.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCurrent.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.CellAppearance = appearance25;
            this.ugdCurrent.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdCurrent.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ugdCurrent.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugdCurrent.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ugdCurrent.DisplayLayout.Override.RowAppearance = appearance28;
            this.ugdCurrent.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCurrent.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCurrent.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ugdCurrent.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCurrent.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugdCurrent.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCurrent.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCurrent.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCurrent.Location = new System.Drawing.Point(501, 37);
            this.ugdCurrent.Name = "ugdCurrent";
            this.ugdCurrent.Size = new System.Drawing.Size(388, 190);
            this.ugdCurrent.TabIndex = 3;
            this.ugdCurrent.Text = "ultraGrid1";
            this.ugdCurrent.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdCurrent_BeforeCellActivate);
            this.ugdCurrent.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ubtnRemove_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Location = new System.Drawing.Point(413, 88);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
            this.ubtnAdd.TabIndex = 1;
            this.ubtnAdd.Text = "Add >>";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Location = new System.Drawing.Point(412, 115);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemove.TabIndex = 2;
            this.ubtnRemove.Text = "<< Remove";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(731, 233);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 4;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(812, 233);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 5;
            this.ubtnCancel.Text = "Cancel";
            // 
            // ulblAvailPanels
            // 
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.ulblAvailPanels.Appearance = appearance31;
            this.ulblAvailPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblAvailPanels.Location = new System.Drawing.Point(12, 8);
            this.ulblAvailPanels.Name = "ulblAvailPanels";
            this.ulblAvailPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblAvailPanels.TabIndex = 6;
            this.ulblAvailPanels.Text = "Available Hospital Locations";
            // 
            // ulblCurrentPanels
            // 
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.ulblCurrentPanels.Appearance = appearance32;
            this.ulblCurrentPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCurrentPanels.Location = new System.Drawing.Point(548, 8);
            this.ulblCurrentPanels.Name = "ulblCurrentPanels";
            this.ulblCurrentPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblCurrentPanels.TabIndex = 7;
            this.ulblCurrentPanels.Text = "Selected  Hospital Locations";
            // 
            // DVstHospLocAddRemove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 263);
            this.Controls.Add(this.ulblCurrentPanels);
            this.Controls.Add(this.ulblAvailPanels);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.Controls.Add(this.ubtnRemove);
            this.Controls.Add(this.ubtnAdd);
            this.Controls.Add(this.ugdCurrent);
            this.Controls.Add(this.ugdAvailable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DVstHospLocAddRemove";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add/Remove Hospital Locations";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPnlAddRemove_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPnlAddRemove_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
