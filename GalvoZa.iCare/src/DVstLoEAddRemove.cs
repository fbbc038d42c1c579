/*
 * Runs a modal picker that moves encounter locations between an Available list and a Selected
 * list. InitializeForm fetches the location table and copies the caller's CurrentIENs, keys both
 * on IEN, and holds them in m_ds as "Available" and "Selected". It then binds each grid to its
 * table's DefaultView and deletes from Available each location already in the caller's list.
 * AddSelectedIENs and RemoveSelectedIENs move the grid's selected rows from one table to the other
 * by IEN, then keep a neighbouring row selected. OK commits the Selected table and hands a keyed
 * copy back through SelectedIENs, while the methods find both tables by name in m_ds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Two-list picker for encounter locations. Both tables are keyed on IEN and shown through
    /// their DefaultView sorted by SORTORD.
    /// </summary>
    public class DVstLoEAddRemove : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to the Available table's view; rows chosen here are moved by AddSelectedIENs.
        /// </summary>
        private UltraWinGrid.UltraGrid ugdAvailable;
        /// <summary>
        /// Bound to the Selected table's view; rows chosen here are moved back by
        /// RemoveSelectedIENs.
        /// </summary>
        private UltraWinGrid.UltraGrid ugdCurrent;
        private UltraButton ubtnAdd;
        private UltraButton ubtnRemove;
        private UltraButton ubtnOK;
        private UltraButton ubtnCancel;
        private UltraLabel ulblAvailPanels;
        private UltraLabel ulblCurrentPanels;

        /// <summary>
        /// Holds the "Available" and "Selected" tables that InitializeForm adds; a location's row
        /// moves between them as the user adds and removes it.
        /// </summary>
        private DataSet m_ds = new DataSet();

        #region Constructor
        /// <summary>
        /// dtCurrIENs is the caller's list of chosen locations; it needs an IEN column, and the
        /// form edits a copy of it, not the table itself.
        /// </summary>
        public DVstLoEAddRemove(DataTable dtCurrIENs)
        {
            InitializeComponent();

            // InitializeForm reads CurrentIENs, not its parameter, so this must be set first.
            this.CurrentIENs = dtCurrIENs;

            this.InitializeForm(dtCurrIENs);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The caller's table as passed in; InitializeForm copies it and nothing here changes it.
        /// </summary>
        public DataTable CurrentIENs { get; set; }
        /// <summary>
        /// The dialog's result, a keyed copy of the Selected table built in ubtnOK_Click.
        /// </summary>
        public DataTable SelectedIENs { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Moves the rows selected in ugdAvailable from the Available table to the Selected table,
        /// selects the moved rows in ugdCurrent, and leaves one unselected neighbour selected in
        /// ugdAvailable.
        /// </summary>
        private void AddSelectedIENs()
        {
            // Nothing is selected, so there is nothing to move.
            if (this.ugdAvailable.Selected.Rows.Count <= 0)
                return;

            UltraWinGrid.UltraGridRow topRow = null;
            DataTable dtSelectedIENs = new DataTable();
            // Rows are first copied into an empty table with the Available schema, because the
            // originals are removed from Available further down and these copies are what get
            // imported into Selected.
            dtSelectedIENs = this.m_ds.Tables["Available"].Clone();
            foreach (UltraWinGrid.UltraGridRow dr in this.ugdAvailable.Selected.Rows)
            {
                // The IEN is read from the grid cell as text and used as the key to find the data
                // row behind this grid row.
                string ien = dr.GetCellValue(dr.Band.Columns["IEN"]).ToString();
                DataRow row = this.m_ds.Tables["Available"].Rows.Find(ien);
                if (row != null)
                {
                    dtSelectedIENs.ImportRow(row);
                }
            }

            // Pick the row to select once the chosen rows leave: walk up from the last selected
            // row to the first unselected one, and if none is found, walk down from that same row.
            // If every row is selected, topRow ends null and nothing gets selected.
            UltraWinGrid.UltraGridRow rowTmp = this.ugdAvailable.Selected.Rows[this.ugdAvailable.Selected.Rows.Count - 1];

            // Example with rows A, B, C, D: if B and C are selected with C last, the upward walk
            // passes B and stops at A, so A becomes the new selection. If A and B are selected
            // with B last, the upward walk reaches the top, and the downward walk from B stops at
            // C.
            bool foundSibling = false;
            bool reachedEnd = false;
            do
            {
                topRow = rowTmp.GetSibling(UltraWinGrid.SiblingRow.Previous);
                if ((topRow != null) && (!topRow.Selected))
                    foundSibling = true;
                else if (topRow == null)
                    reachedEnd = true;

                rowTmp = topRow;
            }
            while (!(foundSibling || reachedEnd));

            if (reachedEnd)
            {
                // Reset so the downward walk can run; foundSibling is still false here, since the
                // upward walk ended by reaching the end.
                reachedEnd = false;
                rowTmp = this.ugdAvailable.Selected.Rows[this.ugdAvailable.Selected.Rows.Count - 1];
                do
                {
                    topRow = rowTmp.GetSibling(UltraWinGrid.SiblingRow.Next);
                    if ((topRow != null) && (!topRow.Selected))
                        foundSibling = true;
                    else if (topRow == null)
                        reachedEnd = true;

                    rowTmp = topRow;
                }
                while (!(foundSibling || reachedEnd));
            }

            // Clear the selection before the data rows are removed, so no selected grid row points
            // at a removed row.
            this.ugdAvailable.Selected.Rows.Clear();
            // topRow is null only when no unselected sibling exists in either direction.
            if (topRow != null)
            {
                topRow.Selected = true;
                topRow.Activate();
                ((ISelectionManager)this.ugdAvailable).SetPivotItem(topRow, false);
            }

            // Clear the Current grid's selection so that, after the loop, only the rows just added
            // are selected there.
            this.ugdCurrent.Selected.Rows.Clear();
            foreach (DataRow dr in dtSelectedIENs.Rows)
            {
                if(dr != null)
                {
                    // ImportRow copies the row's values into Selected; the bound view then shows
                    // it in ugdCurrent, which the search below relies on.
                    this.m_ds.Tables["Selected"].ImportRow(dr);
                    string ien = iCareUtilities.RowToValStr(dr, "IEN");
                    // Find the grid row for the new IEN by scanning ugdCurrent; the first match
                    // ends the scan.
                    foreach (UltraWinGrid.UltraGridRow row in this.ugdCurrent.Rows)
                    {
                        if (ien == iCareUtilities.UGCToStr(row, "IEN"))
                        {
                            // Move the new row to its place under the grid's current header sort
                            // before selecting it.
                            row.RefreshSortPosition();
                            row.Selected = true;
                            row.Activated = true;

                            break;
                        }
                    }
                    // Remove each row from Available only after it is copied to Selected, so it
                    // sits in exactly one list.
                    DataRow rowRemove = this.m_ds.Tables["Available"].Rows.Find(ien);
                    this.m_ds.Tables["Available"].Rows.Remove(rowRemove);                    
                }
            }

        }

        /// <summary>
        /// Builds the two keyed tables, binds the grids and sets the first selection. An exception
        /// from the lookup or keying is not caught here, so it leaves the constructor after the
        /// cursor is restored.
        /// </summary>
        private void InitializeForm(DataTable dtCurrIENs)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Passed with "Locations" to the document manager to get the location table.
                string rpcName = "BQI GET TABLE^VENC";

                // Copy, because a DataTable can belong to only one DataSet and Tables.Add throws
                // otherwise. The renaming and keying below also stay off the source table.
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcName, "Locations").Copy();
                DataColumn primaryKeyColumn = dt.Columns["IEN"];
                DataColumn[] primaryKeyColumns = { primaryKeyColumn };
                // Rows.Find needs a primary key and throws MissingPrimaryKeyException without one.
                // Every lookup by IEN relies on this.
                dt.PrimaryKey = primaryKeyColumns;
                dt.TableName = "Available";
                
                // The dialog edits a copy, so Cancel leaves the caller's table untouched.
                DataTable dtSelected = CurrentIENs.Copy();
                // PrimaryKey accepts only columns of the table it keys, so the IEN column is
                // fetched again from this copy before the array is reused.
                primaryKeyColumn = dtSelected.Columns["IEN"];
                primaryKeyColumns[0] = primaryKeyColumn;
                dtSelected.PrimaryKey = primaryKeyColumns;
                dtSelected.TableName = "Selected";
                
                this.m_ds.Tables.Add(dt);
                this.m_ds.Tables.Add(dtSelected);

                // Both grids bind to DefaultView, not the table, so the SORTORD order and the
                // hiding of deleted rows both show in the grids.
                this.ugdAvailable.DataSource = this.m_ds.Tables["Available"].DefaultView;
                this.m_ds.Tables["Available"].DefaultView.Sort = "SORTORD";
                this.ugdCurrent.DataSource = this.m_ds.Tables["Selected"].DefaultView;
                this.m_ds.Tables["Selected"].DefaultView.Sort = "SORTORD";

                // Walk the caller's current locations and hide each from Available; an IEN not in
                // the location table is skipped.
                foreach (DataRow row in dtSelected.Rows)
                {
                    string ien = iCareUtilities.RowToValStr(row, "IEN");
                    DataRow rowRow = this.m_ds.Tables["Available"].Rows.Find(ien);
                    if (rowRow != null)
                    {
                        // A deleted row drops out of DefaultView, so a location that is already
                        // chosen never shows as available.
                        rowRow.Delete();
                    }
                }

                this.ugdAvailable.Selected.Rows.Clear();
                // With an empty list, nothing is selected or activated.
                if (ugdAvailable.Rows.Count > 0)
                {
                    // Activate and select the first row and make it the pivot, so keyboard and
                    // Shift-click selection start at the top.
                    ugdAvailable.Rows[0].Activate();
                    ugdAvailable.Rows[0].Selected = true;
                    ((ISelectionManager)ugdAvailable).SetPivotItem(ugdAvailable.Rows[0], false);
                }

                // The Current grid gets the same first-row selection, again only when it has rows.
                this.ugdCurrent.Selected.Rows.Clear();
                if (ugdCurrent.Rows.Count > 0)
                {
                    ugdCurrent.Rows[0].Activate();
                    ugdCurrent.Rows[0].Selected = true;
                    ((ISelectionManager)this.ugdCurrent).SetPivotItem(this.ugdCurrent.Rows[0], false);
                }
            }
            finally
            {
                // Restore the cursor even when the location lookup throws.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Mirror of AddSelectedIENs: moves the rows selected in ugdCurrent from Selected back to
        /// Available and selects them there, keeping a neighbour selected in ugdCurrent.
        /// </summary>
        private void RemoveSelectedIENs()
        {
            if (this.ugdCurrent.Selected.Rows.Count <= 0)
                return;

            UltraWinGrid.UltraGridRow topRow = null;
            DataTable dtSelectedIENs = new DataTable();
            // Rows from Selected are imported into a copy of the Available schema, so both tables
            // are expected to share their columns.
            dtSelectedIENs = this.m_ds.Tables["Available"].Clone();
            foreach (UltraWinGrid.UltraGridRow dr in this.ugdCurrent.Selected.Rows)
            {
                string ien = dr.GetCellValue(dr.Band.Columns["IEN"]).ToString();
                DataRow row = this.m_ds.Tables["Selected"].Rows.Find(ien);
                if (row != null)
                {
                    dtSelectedIENs.ImportRow(row);
                }
            }

            // Same neighbour search as in AddSelectedIENs, run on ugdCurrent from the last row in
            // its selection.
            UltraWinGrid.UltraGridRow rowTmp = this.ugdCurrent.Selected.Rows[this.ugdCurrent.Selected.Rows.Count - 1];
            bool foundSibling = false;
            bool reachedEnd = false;
            do
            {
                topRow = rowTmp.GetSibling(UltraWinGrid.SiblingRow.Previous);
                if ((topRow != null) && (!topRow.Selected))
                    foundSibling = true;
                else if (topRow == null)
                    reachedEnd = true;

                rowTmp = topRow;
            }
            while (!(foundSibling || reachedEnd));

            if (reachedEnd)
            {
                reachedEnd = false;
                rowTmp = this.ugdCurrent.Selected.Rows[this.ugdCurrent.Selected.Rows.Count - 1];
                do
                {
                    topRow = rowTmp.GetSibling(UltraWinGrid.SiblingRow.Next);
                    if ((topRow != null) && (!topRow.Selected))
                        foundSibling = true;
                    else if (topRow == null)
                        reachedEnd = true;

                    rowTmp = topRow;
                }
                while (!(foundSibling || reachedEnd));
            }

            this.ugdCurrent.Selected.Rows.Clear();
            if (topRow != null)
            {
                topRow.Selected = true;
                topRow.Activate();
                ((ISelectionManager)this.ugdCurrent).SetPivotItem(topRow, false);
            }

            // Clear the Available grid's selection so only the returned rows end up selected
            // there.
            this.ugdAvailable.Selected.Rows.Clear();
            foreach (DataRow dr in dtSelectedIENs.Rows)
            {
                if (dr != null)
                {
                    // ImportRow adds the copy to Available, where the view shows it again among
                    // the available locations.
                    this.m_ds.Tables["Available"].ImportRow(dr);
                    string ien = iCareUtilities.RowToValStr(dr, "IEN");
                    foreach (UltraWinGrid.UltraGridRow row in this.ugdAvailable.Rows)
                    {
                        if (ien == iCareUtilities.UGCToStr(row, "IEN"))
                        {
                            row.RefreshSortPosition();
                            row.Selected = true;
                            row.Activated = true;

                            break;
                        }
                    }
                    // As in AddSelectedIENs, the original leaves Selected only after its copy is
                    // in Available.
                    DataRow rowRemove = this.m_ds.Tables["Selected"].Rows.Find(ien);
                    this.m_ds.Tables["Selected"].Rows.Remove(rowRemove);
                }
            }

        }
        #endregion

        #region Events

        /// <summary>
        /// DoubleClickRow on ugdAvailable is wired here, so a double-click acts like Add.
        /// </summary>
        private void ubtnAdd_Click(object sender, UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.AddSelectedIENs();

        }

        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            this.AddSelectedIENs();
        }

        /// <summary>
        /// SelectedIENs is assigned only here, so it stays null after Cancel.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            
            // Commit the moves so that the returned copy has no pending row states.
            this.m_ds.Tables["Selected"].AcceptChanges();
            // A copy, so later changes to the dialog's tables do not reach the caller's result.
            this.SelectedIENs = this.m_ds.Tables["Selected"].Copy();
            
            DataColumn c = new DataColumn();
            DataColumn[] cs = { c };
            // PrimaryKey needs the copy's own IEN column, so it is taken from SelectedIENs rather
            // than from the Selected table.
            c = this.SelectedIENs.Columns["IEN"];
            cs[0] = c;
            // Key the returned table on IEN so the caller can look rows up with Find.
            this.SelectedIENs.PrimaryKey = cs;
            

            // The OK button's DialogResult is OK, so a modal caller gets OK once the form closes,
            // unless FormClosing cancels the close.
            this.Close();
        }

        /// <summary>
        /// DoubleClickRow on ugdCurrent is wired here, so a double-click acts like Remove.
        /// </summary>
        private void ubtnRemove_Click(object sender, UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.RemoveSelectedIENs();
        }

        private void ubtnRemove_Click(object sender, EventArgs e)
        {
            this.RemoveSelectedIENs();
        }

        /// <summary>
        /// Cancelling stops the cell from entering edit mode. The whole row is selected instead,
        /// and setting the pivot makes a Shift-click range start from this row.
        /// </summary>
        private void ugdAvailable_BeforeCellActivate(object sender, UltraWinGrid.CancelableCellEventArgs e)
        {
            // Prevent editing
            e.Cancel = true;
            this.ugdAvailable.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((ISelectionManager)this.ugdAvailable).SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// Same as the Available handler: stops cell editing and turns the click into a single-row
        /// selection with this row as pivot.
        /// </summary>
        private void ugdCurrent_BeforeCellActivate(object sender, UltraWinGrid.CancelableCellEventArgs e)
        {
            // Prevent editing
            e.Cancel = true;
            this.ugdCurrent.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((ISelectionManager)this.ugdCurrent).SetPivotItem(e.Cell.Row, false);
        }


        /// <summary>
        /// Runs on every close attempt, whether from OK, Cancel or the window's close box.
        /// </summary>
        private void DPnlAddRemove_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Tag != null)
            {
                // A "Locked" tag blocks one close and is then reset, so the next close goes
                // through.
                if (this.Tag.ToString() == "Locked")
                {
                    this.Tag = "";
                    e.Cancel = true;
                }
            }
        }

        private void DPnlAddRemove_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is the Windows key code for Print Screen. KeyPreview lets the form see it even
            // while a grid has focus.
            if (e.KeyValue == 44)
            {
                // Only an audit entry is written; the key press is not marked handled or otherwise
                // changed.
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Location of Encounter Add Remove ", "");
            }


        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Both grids declare the keys IEN, LOCATION, SERVUNIT, AREA, SORTORD and
        /// DISPLAY_NAME, with IEN, SORTORD and DISPLAY_NAME hidden. Extended row selection allows
        /// the multi-row moves, and each grid's DoubleClickRow is wired to the Add or Remove
        /// handler. CellClickAction permits editing, but the BeforeCellActivate handlers cancel it,
        /// and KeyPreview routes key presses to the form's KeyUp handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraWinGrid.UltraGridBand ultraGridBand1 = new UltraWinGrid.UltraGridBand("Band 0", -1);
            UltraWinGrid.UltraGridColumn ultraGridColumn1 = new UltraWinGrid.UltraGridColumn("IEN");
            UltraWinGrid.UltraGridColumn ultraGridColumn2 = new UltraWinGrid.UltraGridColumn("LOCATION");
            UltraWinGrid.UltraGridColumn ultraGridColumn3 = new UltraWinGrid.UltraGridColumn("SERVUNIT");
            UltraWinGrid.UltraGridColumn ultraGridColumn4 = new UltraWinGrid.UltraGridColumn("AREA");
            UltraWinGrid.UltraGridColumn ultraGridColumn5 = new UltraWinGrid.UltraGridColumn("SORTORD");
            UltraWinGrid.UltraGridColumn ultraGridColumn6 = new UltraWinGrid.UltraGridColumn("DISPLAY_NAME");
            UltraWinGrid.ColScrollRegion colScrollRegion1 = new UltraWinGrid.ColScrollRegion(386);
            UltraWinGrid.ColScrollRegion colScrollRegion2 = new UltraWinGrid.ColScrollRegion(386);
            UltraWinGrid.ColScrollRegion colScrollRegion3 = new UltraWinGrid.ColScrollRegion(386);
            UltraWinGrid.ColScrollRegion colScrollRegion4 = new UltraWinGrid.ColScrollRegion(338);
            UltraWinGrid.ColScrollRegion colScrollRegion5 = new UltraWinGrid.ColScrollRegion(338);
            UltraWinGrid.ColScrollRegion colScrollRegion6 = new UltraWinGrid.ColScrollRegion(338);
            UltraWinGrid.ColScrollRegion colScrollRegion7 = new UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            UltraWinGrid.UltraGridBand ultraGridBand2 = new UltraWinGrid.UltraGridBand("Band 0", -1);
            UltraWinGrid.UltraGridColumn ultraGridColumn7 = new UltraWinGrid.UltraGridColumn("IEN");
            UltraWinGrid.UltraGridColumn ultraGridColumn8 = new UltraWinGrid.UltraGridColumn("LOCATION");
            UltraWinGrid.UltraGridColumn ultraGridColumn9 = new UltraWinGrid.UltraGridColumn("SERVUNIT");
            UltraWinGrid.UltraGridColumn ultraGridColumn10 = new UltraWinGrid.UltraGridColumn("AREA");
            UltraWinGrid.UltraGridColumn ultraGridColumn11 = new UltraWinGrid.UltraGridColumn("SORTORD");
            UltraWinGrid.UltraGridColumn ultraGridColumn12 = new UltraWinGrid.UltraGridColumn("DISPLAY_NAME");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ugdAvailable = new UltraWinGrid.UltraGrid();
            this.ugdCurrent = new UltraWinGrid.UltraGrid();
            this.ubtnAdd = new UltraButton();
            this.ubtnRemove = new UltraButton();
            this.ubtnOK = new UltraButton();
            this.ubtnCancel = new UltraButton();
            this.ulblAvailPanels = new UltraLabel();
            this.ulblCurrentPanels = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdAvailable
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdAvailable.DisplayLayout.Appearance = appearance1;
            this.ugdAvailable.DisplayLayout.AutoFitStyle = UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 56;
            ultraGridColumn2.Header.Caption = "Location";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.Header.Caption = "Service Unit";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 121;
            ultraGridColumn4.Header.Caption = "Area";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 113;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 76;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugdAvailable.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdAvailable.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdAvailable.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdAvailable.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdAvailable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdAvailable.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdAvailable.DisplayLayout.Override.AllowAddNew = UltraWinGrid.AllowAddNew.No;
            this.ugdAvailable.DisplayLayout.Override.AllowColMoving = UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowColSwapping = UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdAvailable.DisplayLayout.Override.CellClickAction = UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdAvailable.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdAvailable.DisplayLayout.Override.HeaderClickAction = UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdAvailable.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugdAvailable.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugdAvailable.DisplayLayout.Override.RowSelectorHeaderStyle = UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdAvailable.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.RowSizing = UltraWinGrid.RowSizing.AutoFree;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdAvailable.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugdAvailable.DisplayLayout.Override.SelectTypeRow = UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdAvailable.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdAvailable.DisplayLayout.ScrollBounds = UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdAvailable.DisplayLayout.ScrollStyle = UltraWinGrid.ScrollStyle.Immediate;
            this.ugdAvailable.DisplayLayout.TabNavigation = UltraWinGrid.TabNavigation.NextControl;
            this.ugdAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdAvailable.Location = new System.Drawing.Point(12, 37);
            this.ugdAvailable.Name = "ugdAvailable";
            this.ugdAvailable.Size = new System.Drawing.Size(388, 190);
            this.ugdAvailable.TabIndex = 0;
            this.ugdAvailable.Text = "ultraGrid1";
            this.ugdAvailable.BeforeCellActivate += new UltraWinGrid.CancelableCellEventHandler(this.ugdAvailable_BeforeCellActivate);
            this.ugdAvailable.DoubleClickRow += new UltraWinGrid.DoubleClickRowEventHandler(this.ubtnAdd_Click);
            // 
            // ugdCurrent
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCurrent.DisplayLayout.Appearance = appearance13;
            this.ugdCurrent.DisplayLayout.AutoFitStyle = UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 61;
            ultraGridColumn8.Header.Caption = "Location";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 116;
            ultraGridColumn9.Header.Caption = "Service Unit";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 123;
            ultraGridColumn10.Header.Caption = "Area";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 111;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 80;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 100;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ugdCurrent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdCurrent.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugdCurrent.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugdCurrent.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCurrent.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCurrent.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.ugdCurrent.DisplayLayout.Override.AllowAddNew = UltraWinGrid.AllowAddNew.No;
            this.ugdCurrent.DisplayLayout.Override.AllowColMoving = UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowColSwapping = UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugdCurrent.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugdCurrent.DisplayLayout.Override.CellClickAction = UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCurrent.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = GradientAlignment.Element;
            appearance20.BackGradientStyle = GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugdCurrent.DisplayLayout.Override.HeaderClickAction = UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCurrent.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugdCurrent.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugdCurrent.DisplayLayout.Override.RowSelectorHeaderStyle = UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCurrent.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.RowSizing = UltraWinGrid.RowSizing.AutoFree;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCurrent.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugdCurrent.DisplayLayout.Override.SelectTypeRow = UltraWinGrid.SelectType.Extended;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCurrent.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugdCurrent.DisplayLayout.ScrollBounds = UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdCurrent.DisplayLayout.ScrollStyle = UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCurrent.DisplayLayout.TabNavigation = UltraWinGrid.TabNavigation.NextControl;
            this.ugdCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCurrent.Location = new System.Drawing.Point(501, 37);
            this.ugdCurrent.Name = "ugdCurrent";
            this.ugdCurrent.Size = new System.Drawing.Size(388, 190);
            this.ugdCurrent.TabIndex = 3;
            this.ugdCurrent.Text = "ultraGrid1";
            this.ugdCurrent.BeforeCellActivate += new UltraWinGrid.CancelableCellEventHandler(this.ugdCurrent_BeforeCellActivate);
            this.ugdCurrent.DoubleClickRow += new UltraWinGrid.DoubleClickRowEventHandler(this.ubtnRemove_Click);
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
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ulblAvailPanels.Appearance = appearance25;
            this.ulblAvailPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblAvailPanels.Location = new System.Drawing.Point(12, 8);
            this.ulblAvailPanels.Name = "ulblAvailPanels";
            this.ulblAvailPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblAvailPanels.TabIndex = 6;
            this.ulblAvailPanels.Text = "Available Locations of Encounter";
            // 
            // ulblCurrentPanels
            // 
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblCurrentPanels.Appearance = appearance26;
            this.ulblCurrentPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCurrentPanels.Location = new System.Drawing.Point(548, 8);
            this.ulblCurrentPanels.Name = "ulblCurrentPanels";
            this.ulblCurrentPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblCurrentPanels.TabIndex = 7;
            this.ulblCurrentPanels.Text = "Selected Locations of Encounter";
            // 
            // DVstLoEAddRemove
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
            this.Name = "DVstLoEAddRemove";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add/Remove Location of Encounter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPnlAddRemove_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPnlAddRemove_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
