/*
 * Shows a drop-down of a table's rows, returns the chosen row's first-column value through Result,
 * and refuses OK with no choice unless a choice of none is allowed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Lets the user pick one row of a table. The first column is the value returned in Result,
    /// the second the text shown.
    /// </summary>
    public class DChoiceDlg : Form
    {
        private Label lblTitle;
        private Label lblField;
        private ComboBox cboChoice;
        private Button btnOK;
        private Button btnCancel;
        private readonly bool bAllowNone;

        public DChoiceDlg(string strCaption, string strTitle, string strFieldLabel, DataTable dtChoices, bool bAllowNone, string strDefaultValue)
        {
            InitializeComponent();
            this.Text = strCaption;
            this.lblTitle.Text = strTitle;
            this.lblField.Text = strFieldLabel;
            this.bAllowNone = bAllowNone;
            this.cboChoice.ValueMember = dtChoices.Columns[0].ColumnName;
            // With a one-column table the same column is both shown and returned.
            this.cboChoice.DisplayMember = dtChoices.Columns[dtChoices.Columns.Count > 1 ? 1 : 0].ColumnName;
            this.cboChoice.DataSource = dtChoices;
            // Clears the selection that binding makes, so only strDefaultValue, matched against
            // the first column, preselects a row.
            this.cboChoice.SelectedIndex = -1;
            if (!string.IsNullOrEmpty(strDefaultValue))
            {
                this.cboChoice.SelectedValue = strDefaultValue;
            }
        }

        /// <summary>
        /// The value of the chosen row, or an empty string when none is chosen.
        /// </summary>
        public string Result
        {
            get { return this.cboChoice.SelectedValue == null ? string.Empty : this.cboChoice.SelectedValue.ToString(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When none is allowed, OK with nothing chosen closes with DialogResult.OK and Result
            // is empty.
            if (!bAllowNone && this.cboChoice.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please make a selection.", "RPMS iCare");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblField = new Label();
            this.cboChoice = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(396, 32);
            this.lblField.AutoSize = true;
            this.lblField.Location = new Point(12, 55);
            this.lblField.Name = "lblField";
            this.cboChoice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboChoice.Location = new Point(120, 52);
            this.cboChoice.Name = "cboChoice";
            this.cboChoice.Size = new Size(288, 21);
            this.btnOK.Location = new Point(252, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(333, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 124);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblField);
            this.Controls.Add(this.cboChoice);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DChoiceDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
