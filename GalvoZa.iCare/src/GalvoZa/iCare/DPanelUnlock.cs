/*
 * Loads the locked panels from the server into a grid as soon as the form is constructed. The
 * Unlock button sends one release call per selected row, collects the names of the panels that
 * failed, reports them together, and then reloads the list. ReleaseLock is static, so it can also
 * be called without opening the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Package manager tool: lists the panels that are locked for editing and releases the lock
    /// of the chosen ones, whoever holds it.
    /// </summary>
    public class DPanelUnlock : Form
    {
        private DataGridView dgvPanels;
        private Button btnUnlock;
        private Button btnClose;

        /// <summary>
        /// The grid is filled here, so building the form already makes a server call.
        /// </summary>
        public DPanelUnlock()
        {
            InitializeComponent();
            RefreshView();
        }

        /// <summary>
        /// The locked panels: OWNER, PANEL_IEN, PANEL_NAME, OWNER_NAME, LOCKED_BY, LOCK_DATE.
        /// </summary>
        public DataTable LockedPanels { get; private set; }

        /// <summary>
        /// Replaces the whole table on every call. Unlock stays disabled while the server reports
        /// no locked panels.
        /// </summary>
        public void RefreshView()
        {
            LockedPanels = iCareDocumentManager.Current.RPMSDataTable("BQI GET LOCKED PANELS", "LockedPanels");
            dgvPanels.DataSource = LockedPanels.DefaultView;
            btnUnlock.Enabled = LockedPanels.Rows.Count > 0;
        }

        /// <summary>
        /// Releases the lock of one panel; returns true when the server did.
        /// </summary>
        public static bool ReleaseLock(string strOwner, string strPanelIEN)
        {
            // The request is the RPC name followed by owner, panel IEN and a literal "Y", joined
            // by "^".
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI UNLOCK PANEL^" + strOwner + "^" + strPanelIEN + "^Y", "tmp_UnlockPanel");
            // Counts as success only when a first row exists and its RESULT is exactly 1; an empty
            // answer is a failure.
            return dt.Rows.Count > 0 && iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the server unless at least one row is selected and the user
            // answers Yes.
            if (dgvPanels.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, "Please select the panel(s) to unlock.", "RPMS iCare");
                return;
            }
            if (MessageBox.Show(this, "Unlock the selected panel(s)? Changes the lock holder has not saved may be lost.", "RPMS iCare",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Failures do not stop the loop. Each failed panel adds a newline plus its name, so
            // two failures read "Unable to unlock:" followed by two lines.
            string strFailed = string.Empty;
            foreach (DataGridViewRow row in dgvPanels.SelectedRows)
            {
                // The bound item is a DataRowView because the grid is bound to the table's
                // DefaultView. OWNER and PANEL_IEN are read from it even though those columns are
                // not displayed.
                DataRowView drv = (DataRowView)row.DataBoundItem;
                if (!ReleaseLock(drv["OWNER"].ToString(), drv["PANEL_IEN"].ToString()))
                {
                    strFailed += "\n" + drv["PANEL_NAME"];
                }
            }
            if (strFailed.Length > 0)
            {
                MessageBox.Show(this, "Unable to unlock:" + strFailed, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reloads after every attempt, so released panels drop out of the list and Unlock is
            // re-evaluated.
            RefreshView();
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only columns built here appear. DataPropertyName must
        /// match the server column name or the cell stays empty.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string strName, string strHeader)
        {
            return new DataGridViewTextBoxColumn { Name = strName, DataPropertyName = strName, HeaderText = strHeader };
        }

        private void InitializeComponent()
        {
            this.dgvPanels = new DataGridView();
            this.btnUnlock = new Button();
            this.btnClose = new Button();
            Panel pnlButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanels)).BeginInit();
            this.SuspendLayout();
            this.dgvPanels.AllowUserToAddRows = false;
            this.dgvPanels.AllowUserToDeleteRows = false;
            this.dgvPanels.AutoGenerateColumns = false;
            this.dgvPanels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPanels.Columns.AddRange(new DataGridViewColumn[]
            {
                Column("PANEL_NAME", "Panel"), Column("OWNER_NAME", "Owner"), Column("LOCKED_BY", "Locked By"), Column("LOCK_DATE", "Locked Since")
            });
            this.dgvPanels.Dock = DockStyle.Fill;
            this.dgvPanels.Name = "dgvPanels";
            this.dgvPanels.ReadOnly = true;
            this.dgvPanels.RowHeadersVisible = false;
            this.dgvPanels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Size = new Size(600, 40);
            this.btnUnlock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUnlock.Location = new Point(432, 8);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new Size(75, 23);
            this.btnUnlock.Text = "&Unlock";
            this.btnUnlock.Click += new EventHandler(this.btnUnlock_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(513, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "&Close";
            pnlButtons.Controls.Add(this.btnUnlock);
            pnlButtons.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(600, 360);
            this.Controls.Add(this.dgvPanels);
            this.Controls.Add(pnlButtons);
            this.MinimizeBox = false;
            this.Name = "DPanelUnlock";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - Unlock Panel";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanels)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
