/*
 * Lists the user's saved layout templates in a grid and lets one be made default or deleted, each
 * through one server request. RefreshView reads all layouts for the current user, keeps only those
 * with a template IEN and binds them sorted by type and name. The buttons act on the single
 * selected row and reload the list afterwards, even when the request fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The user's saved layout templates: makes one the default of its layout type or deletes
    /// templates.
    /// </summary>
    public class DManageTemplates : Form
    {
        private DataGridView dgvTemplates;
        private Button btnDefault;
        private Button btnDelete;
        private Button btnClose;

        public DManageTemplates()
        {
            InitializeComponent();
            // Loading here means the document manager's remote session must exist before the
            // dialog is created.
            RefreshView();
        }

        /// <summary>
        /// The templates as read: TYPE, TEMPL_IEN, TEMPLATE_NAME, DEFAULT ("Y").
        /// </summary>
        public DataTable Templates { get; private set; }

        private static string Duz
        {
            get { return iCareDocumentManager.Current.RemoteSession.User.Duz.ToString(); }
        }

        public void RefreshView()
        {
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET LAYOUTS^" + Duz, "tmp_UserLayouts");
            // Keeps rows whose TEMPL_IEN is neither null nor empty; CONVERT makes the test work
            // whatever the column's type, and ISNULL turns DBNull into the empty string.
            dt.DefaultView.RowFilter = "ISNULL(CONVERT(TEMPL_IEN, 'System.String'), '') <> ''";
            // ToTable copies just the filtered rows, so Templates and its row count exclude
            // layouts without a template.
            Templates = dt.DefaultView.ToTable();
            Templates.DefaultView.Sort = "TYPE, TEMPLATE_NAME";
            dgvTemplates.DataSource = Templates.DefaultView;
            btnDefault.Enabled = btnDelete.Enabled = Templates.Rows.Count > 0;
        }

        public bool SetDefault(DataRowView drv)
        {
            // Fields after the command: DUZ, template IEN, layout type and template name, joined
            // with '^'.
            return ResultIsOne("BQI SET TEMPLATE DFLT^" + Duz + "^" + drv["TEMPL_IEN"] + "^" + drv["TYPE"] + "^" + drv["TEMPLATE_NAME"]);
        }

        public bool Delete(DataRowView drv)
        {
            return ResultIsOne("BQI DELETE TEMPLATE^" + Duz + "^" + drv["TEMPL_IEN"]);
        }

        private static bool ResultIsOne(string strRpc)
        {
            DataTable dt;
            try
            {
                dt = iCareDocumentManager.Current.RPMSDataTable(strRpc, "tmp_Template");
            }
            catch (GalvoZa.BMXNet.BMXNetException ex)
            {
                // The server refused the call: its message comes before the dialog's own.
                MessageBox.Show(ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Success is only a first row whose RESULT is 1; an empty table or any other value is
            // failure. Exceptions other than BMXNetException reach the caller.
            return dt.Rows.Count > 0 && iCareUtilities.RowToValInt(dt.Rows[0], "RESULT") == 1;
        }

        private DataRowView SelectedTemplate()
        {
            // MultiSelect is off, so the count is 0 or 1; with none a message is shown and null
            // returned, which the buttons treat as nothing to do.
            if (dgvTemplates.SelectedRows.Count != 1)
            {
                MessageBox.Show(this, "Please select one template.", "RPMS iCare");
                return null;
            }
            return (DataRowView)dgvTemplates.SelectedRows[0].DataBoundItem;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            DataRowView drv = SelectedTemplate();
            if (drv != null && !SetDefault(drv))
            {
                MessageBox.Show(this, "Error: Unable to set the default template, please try again later.", "RPMS iCare");
            }
            // Reloads even when nothing was selected or the request failed, so the grid shows what
            // the server now holds.
            RefreshView();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView drv = SelectedTemplate();
            if (drv == null || MessageBox.Show(this, "Delete template \"" + drv["TEMPLATE_NAME"] + "\"?", "RPMS iCare",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            if (!Delete(drv))
            {
                MessageBox.Show(this, "Error: Unable to delete the template, please try again later.", "RPMS iCare");
            }
            RefreshView();
        }

        private static DataGridViewTextBoxColumn Column(string strName, string strHeader)
        {
            // DataPropertyName binds each column to the table column of the same name; with
            // AutoGenerateColumns off, only these three columns appear.
            return new DataGridViewTextBoxColumn { Name = strName, DataPropertyName = strName, HeaderText = strHeader };
        }

        private void InitializeComponent()
        {
            this.dgvTemplates = new DataGridView();
            this.btnDefault = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            Panel pnlButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            this.SuspendLayout();
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.AutoGenerateColumns = false;
            this.dgvTemplates.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTemplates.Columns.AddRange(new DataGridViewColumn[]
            {
                Column("TEMPLATE_NAME", "Template"), Column("TYPE", "Layout Type"), Column("DEFAULT", "Default")
            });
            this.dgvTemplates.Dock = DockStyle.Fill;
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Size = new Size(524, 40);
            this.btnDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDefault.Location = new Point(250, 8);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(100, 23);
            this.btnDefault.Text = "Set &Default";
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(356, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Text = "De&lete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(437, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "&Close";
            pnlButtons.Controls.Add(this.btnDefault);
            pnlButtons.Controls.Add(this.btnDelete);
            pnlButtons.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(524, 360);
            this.Controls.Add(this.dgvTemplates);
            this.Controls.Add(pnlButtons);
            this.MinimizeBox = false;
            this.Name = "DManageTemplates";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - Manage Templates";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
