/*
 * Loads all taxonomies into the upper grid and the entries of the active one into the lower grid.
 * Every change of selection reloads the entries. Add and Remove send one update RPC per entry, are
 * enabled only for key holders on editable taxonomies, and reload the entries when done. The
 * grid's ActiveRow is the single notion of "chosen taxonomy" that all methods read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GalvoZa.iCare.Authorization;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Taxonomy maintenance: lists the taxonomies and the entries of the chosen one. A holder of
    /// the taxonomy editor key (BQIZTXED) adds entries, found through DTaxonomyLookup, to a site
    /// editable taxonomy and removes them.
    /// </summary>
    public class DTaxonomyMaint : Form
    {
        /// <summary>
        /// Read once when the form is built; a change to the user's keys later does not affect an
        /// open form.
        /// </summary>
        private readonly bool bCanEdit = AuthService.CurrentUserHasTaxonomyEditorKey;
        private DataTable dtTaxonomies;

        private UltraGrid ugdTaxonomies;
        private DataGridView dgvItems;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnClose;

        public DTaxonomyMaint()
        {
            InitializeComponent();
            this.Text = bCanEdit ? "RPMS iCare - View/Edit Taxonomy Entries" : "RPMS iCare - View Taxonomy Entries";
            RefreshTaxonomies();
        }

        /// <summary>
        /// Opens with the taxonomy of this name (or IEN) chosen.
        /// </summary>
        public DTaxonomyMaint(string strTaxonomy) : this()
        {
            // Matches on either the name or the IEN text. With no match, the default active row
            // from RefreshTaxonomies stays.
            foreach (UltraGridRow row in ugdTaxonomies.Rows)
            {
                if (iCareUtilities.UGCToStr(row, "TAX_NAME") == strTaxonomy || iCareUtilities.UGCToStr(row, "TAX_IEN") == strTaxonomy)
                {
                    ugdTaxonomies.Selected.Rows.Clear();
                    row.Selected = true;
                    // ActiveRow must be set because SelectedTaxUltraGridRow reads it, not the
                    // selection.
                    ugdTaxonomies.ActiveRow = row;
                    RefreshItems();
                    return;
                }
            }
        }

        /// <summary>
        /// The chosen taxonomy (TAX_IEN, TAX_NAME, TAX_CATEGORY, FILE_NUM, EDITABLE), or null.
        /// </summary>
        public UltraGridRow SelectedTaxUltraGridRow
        {
            get { return ugdTaxonomies.ActiveRow; }
        }

        /// <summary>
        /// Null while no taxonomy is active.
        /// </summary>
        public DataTable ItemsTable { get; private set; }

        public void RefreshTaxonomies()
        {
            dtTaxonomies = iCareDocumentManager.Current.RPMSDataTable("BQI GET TAXONOMIES", "Taxonomies");
            // Grouped by category, then by name.
            dtTaxonomies.DefaultView.Sort = "TAX_CATEGORY, TAX_NAME";
            ugdTaxonomies.DataSource = dtTaxonomies.DefaultView;
            // Loads entries for whichever row is active after rebinding, or clears them if none.
            RefreshItems();
        }

        public void RefreshItems()
        {
            UltraGridRow row = SelectedTaxUltraGridRow;
            if (row == null)
            {
                ItemsTable = null;
                dgvItems.DataSource = null;
                btnAdd.Enabled = btnRemove.Enabled = false;
                return;
            }
            ItemsTable = iCareDocumentManager.Current.RPMSDataTable("BQI GET TAXONOMY ITEMS^" + iCareUtilities.UGCToStr(row, "TAX_IEN"), "TaxonomyItems");
            dgvItems.DataSource = ItemsTable;
            // Only an EDITABLE value of exactly "N" blocks editing; a blank value counts as
            // editable.
            btnAdd.Enabled = btnRemove.Enabled = bCanEdit && iCareUtilities.UGCToStr(row, "EDITABLE") != "N";
        }

        /// <summary>
        /// Adds ("A") or removes ("D") one entry of the chosen taxonomy.
        /// </summary>
        public bool UpdateItem(string strAction, string strItemIEN)
        {
            // Example: adding item 42 to taxonomy 7 sends "BQI UPDATE TAXONOMY^7^A^42". Success
            // needs RESULT 1 in the first row.
            string strRpc = "BQI UPDATE TAXONOMY^" + iCareUtilities.UGCToStr(SelectedTaxUltraGridRow, "TAX_IEN") + "^" + strAction + "^" + strItemIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRpc, "tmp_UpdateTaxonomy");
            return dt.Rows.Count > 0 && iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1;
        }

        private void ugdTaxonomies_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Keeps ActiveRow in step with the clicked row so RefreshItems reads the right
            // taxonomy.
            if (ugdTaxonomies.Selected.Rows.Count > 0)
            {
                ugdTaxonomies.ActiveRow = ugdTaxonomies.Selected.Rows[0];
            }
            RefreshItems();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            UltraGridRow row = SelectedTaxUltraGridRow;
            // Passes the taxonomy IEN and file number of the active row, plus an empty third
            // argument.
            using (DTaxonomyLookup lookup = new DTaxonomyLookup(iCareUtilities.UGCToStr(row, "TAX_IEN"), iCareUtilities.UGCToStr(row, "FILE_NUM"), string.Empty))
            {
                if (lookup.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Every looked-up row gets its own add call; failures are counted and the rest
                // still go through.
                int iFailed = lookup.LookupResults.Cast<UltraGridRow>().Count(r => !UpdateItem("A", iCareUtilities.UGCToStr(r, "IEN")));
                if (iFailed > 0)
                {
                    // E.g. one failure reads "1 entry was not added.", three read "3 entries were
                    // not added."
                    MessageBox.Show(this, iFailed + " entr" + (iFailed == 1 ? "y was" : "ies were") + " not added.", "RPMS iCare");
                }
            }
            // Reached only after OK; a cancelled lookup returns earlier without reloading.
            RefreshItems();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Removal needs the IEN column in the entries table to identify each row.
            if (dgvItems.SelectedRows.Count == 0 || !ItemsTable.Columns.Contains("IEN"))
            {
                MessageBox.Show(this, "Please select the entries to remove.", "RPMS iCare");
                return;
            }
            if (MessageBox.Show(this, "Remove the selected entries from the taxonomy?", "RPMS iCare", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Stops at the first failed removal. Entries already removed stay removed, and the
            // list is reloaded to show them.
            foreach (DataGridViewRow dgvr in dgvItems.SelectedRows)
            {
                DataRowView drv = (DataRowView)dgvr.DataBoundItem;
                if (!UpdateItem("D", drv["IEN"].ToString()))
                {
                    MessageBox.Show(this, "Unable to remove an entry, please try again later.", "RPMS iCare");
                    break;
                }
            }
            RefreshItems();
        }

        private void InitializeComponent()
        {
            this.ugdTaxonomies = new UltraGrid();
            this.dgvItems = new DataGridView();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnClose = new Button();
            SplitContainer scMain = new SplitContainer();
            Panel pnlButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ugdTaxonomies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            this.ugdTaxonomies.Dock = DockStyle.Fill;
            this.ugdTaxonomies.Name = "ugdTaxonomies";
            this.ugdTaxonomies.AfterSelectChange += new AfterSelectChangeEventHandler(this.ugdTaxonomies_AfterSelectChange);
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            scMain.Dock = DockStyle.Fill;
            scMain.Orientation = Orientation.Horizontal;
            scMain.Panel1.Controls.Add(this.ugdTaxonomies);
            scMain.Panel2.Controls.Add(this.dgvItems);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Size = new Size(720, 40);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(470, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "&Add...";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRemove.Location = new Point(551, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(75, 23);
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(632, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "&Close";
            pnlButtons.Controls.Add(this.btnAdd);
            pnlButtons.Controls.Add(this.btnRemove);
            pnlButtons.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(720, 520);
            this.Controls.Add(scMain);
            this.Controls.Add(pnlButtons);
            this.Name = "DTaxonomyMaint";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ugdTaxonomies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
