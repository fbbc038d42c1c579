/*
 * Builds an editable grid of users against a caller-chosen set of security keys and sends each
 * changed user's keys back to the server. The constructor stores the keys, their header texts and
 * the candidate column, then RefreshView fetches the roles and rebuilds both dtRoles and the grid
 * columns. AcceptChanges there leaves every row unchanged, so Save can pick out exactly the rows
 * edited afterwards by their Modified state. Save ends any open edit, sends one RPC per changed
 * user and gathers all failures into one warning. The Save button closes with OK only when every
 * user was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Grants or removes security keys for users. The grid lists the users the server marks as
    /// candidates (the candidate column "Y") with a check box per key; Save sends each user whose
    /// keys changed.
    /// </summary>
    public class DUserRoles : Form
    {
        /// <summary>
        /// Key names serve both as the Boolean column names in dtRoles and as the names sent by
        /// Save; keyDescriptions is matched to this array by index.
        /// </summary>
        private readonly string[] securityKeys;
        private readonly string[] keyDescriptions;
        private readonly string candidateColumn;
        private DataTable dtRoles;

        private Label lblNote;
        private DataGridView dgvUsers;
        private Button btnSave;
        private Button btnCancel;

        public DUserRoles(string strTitle, string[] securityKeys, string[] keyDescriptions, string candidateColumn, string strNote)
        {
            InitializeComponent();
            this.Text = strTitle;
            this.securityKeys = securityKeys;
            this.keyDescriptions = keyDescriptions;
            this.candidateColumn = candidateColumn;
            this.lblNote.Text = strNote;
            this.lblNote.Visible = !string.IsNullOrEmpty(strNote);
            RefreshView();
        }

        /// <summary>
        /// The users and keys as the grid shows them (columns USER_IEN, USER_NAME and one Boolean
        /// column per key).
        /// </summary>
        public DataTable RolesTable
        {
            get { return dtRoles; }
        }

        /// <summary>
        /// Reads the users and their keys: BQIUSER is "DUZ\x1CName", a key column "Y" when held.
        /// </summary>
        public void RefreshView()
        {
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET USER ROLES", "User Roles");
            dtRoles = new DataTable("UserRoles");
            dtRoles.Columns.Add("USER_IEN", typeof(string));
            dtRoles.Columns.Add("USER_NAME", typeof(string));
            foreach (string strKey in securityKeys)
            {
                dtRoles.Columns.Add(strKey, typeof(bool));
            }
            foreach (DataRow dr in dt.Rows)
            {
                // When the reply has no candidate column, every user is listed; otherwise only
                // rows whose value is exactly "Y" are listed.
                if (dt.Columns.Contains(candidateColumn) && iCareUtilities.RowToValStr(dr, candidateColumn) != "Y")
                {
                    continue;
                }
                // BQIUSER is split on the \x1C separator into IEN and name. Without a separator
                // the whole value serves as both: "42" gives IEN "42" and name "42".
                string[] user = iCareUtilities.RowToValStr(dr, "BQIUSER").Split('\u001C');
                DataRow drNew = dtRoles.NewRow();
                drNew["USER_IEN"] = user[0];
                drNew["USER_NAME"] = user.Length > 1 ? user[1] : user[0];
                foreach (string strKey in securityKeys)
                {
                    // A key the reply does not carry, or any value other than "Y", shows
                    // unchecked.
                    drNew[strKey] = dt.Columns.Contains(strKey) && iCareUtilities.RowToValStr(dr, strKey) == "Y";
                }
                dtRoles.Rows.Add(drNew);
            }
            dtRoles.DefaultView.Sort = "USER_NAME";
            // Marks every loaded row unchanged, so only edits made afterwards leave rows Modified
            // for Save to pick up.
            dtRoles.AcceptChanges();

            // The columns are built by hand so USER_IEN stays hidden and each key gets a check box
            // bound to its Boolean column.
            dgvUsers.AutoGenerateColumns = false;
            dgvUsers.Columns.Clear();
            dgvUsers.Columns.Add(new DataGridViewTextBoxColumn { Name = "USER_NAME", DataPropertyName = "USER_NAME", HeaderText = "User", ReadOnly = true });
            for (int i = 0; i < securityKeys.Length; i++)
            {
                // A key without a matching description falls back to its own name as its header.
                dgvUsers.Columns.Add(new DataGridViewCheckBoxColumn
                {
                    Name = securityKeys[i],
                    DataPropertyName = securityKeys[i],
                    HeaderText = i < keyDescriptions.Length ? keyDescriptions[i] : securityKeys[i]
                });
            }
            // Binding to DefaultView shows rows sorted by USER_NAME while dtRoles.Rows keeps load
            // order.
            dgvUsers.DataSource = dtRoles.DefaultView;
        }

        /// <summary>
        /// Sends "BQI SET USER ROLES^duz^KEY=Y\x1CKEY=N" for every changed user. Returns false
        /// when the server refused one.
        /// </summary>
        public bool Save()
        {
            // Commits the value in the cell being edited into the bound row before the row edit is
            // ended below.
            dgvUsers.EndEdit();
            // The edited row keeps its change proposed until its edit ends: ended here, it counts as modified.
            BindingContext[dgvUsers.DataSource].EndCurrentEdit();
            bool bAllSaved = true;
            List<string> failed = new List<string>();
            string strDuz = iCareDocumentManager.Current.RemoteSession.User.Duz.ToString();
            // Only rows changed since the last AcceptChanges are sent.
            foreach (DataRow dr in dtRoles.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified))
            {
                // Every key goes in each request, not just the changed ones. For keys A and B with
                // only B checked, this gives "A=N\x1CB=Y".
                string strKeys = string.Join("\u001C", securityKeys.Select(k => k + "=" + ((bool)dr[k] ? "Y" : "N")));
                // Only BMXNetException is caught, so any other exception leaves Save at this row
                // and the remaining rows are not sent.
                try
                {
                    DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI SET USER ROLES^" + dr["USER_IEN"] + "^" + strKeys, "tmp_UserRoles");
                    // An empty reply or a RESULT other than 1 counts as a failure, just like a
                    // refused call.
                    if (dt.Rows.Count == 0 || iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") != 1)
                    {
                        failed.Add(dr["USER_NAME"].ToString());
                        bAllSaved = false;
                    }
                }
                catch (GalvoZa.BMXNet.BMXNetException ex)
                {
                    // The server refused the change: its message goes beside the user's name.
                    failed.Add(dr["USER_NAME"] + " -- " + ex.Message);
                    bAllSaved = false;
                }
                // The logged-in user's own keys are read again at their next check, so the menus
                // rebuilt after this dialog follow the change at once.
                if (dr["USER_IEN"].ToString() == strDuz)
                {
                    Authorization.AuthService.Instance = null;
                }
            }
            if (!bAllSaved)
            {
                // One message lists every failed user, each on its own line.
                MessageBox.Show(this, "Unable to update the security keys of:\n" + string.Join("\n", failed), "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // No AcceptChanges follows, so a second Save sends every modified row again, including
            // those already accepted.
            return bAllSaved;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When any user failed, the dialog stays open after the warning so the user can retry
            // or cancel.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The grid allows no added or deleted rows, so the set of users is always what RefreshView
        /// loaded. Cancel closes with Cancel and sends nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNote = new Label();
            this.dgvUsers = new DataGridView();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            Panel pnlButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).BeginInit();
            this.SuspendLayout();
            this.lblNote.Dock = DockStyle.Top;
            this.lblNote.Height = 48;
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new Padding(6);
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AllowUserToDeleteRows = false;
            this.dgvUsers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvUsers.Dock = DockStyle.Fill;
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.RowHeadersVisible = false;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Size = new Size(620, 40);
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(452, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(533, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            pnlButtons.Controls.Add(this.btnSave);
            pnlButtons.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(620, 440);
            this.Controls.Add(this.dgvUsers);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(pnlButtons);
            this.MinimizeBox = false;
            this.Name = "DUserRoles";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
