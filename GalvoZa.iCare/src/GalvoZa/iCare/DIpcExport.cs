/*
 * Collects the month, provider and template row for an IPC provider export; OK closes the dialog
 * only when both a month and a provider are chosen, and the caller then reads the three
 * properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Asks what the IPC provider export writes: the reporting month, the provider and the row
    /// of the spreadsheet template to fill.
    /// </summary>
    public class DIpcExport : Form
    {
        private Label lblMonth;
        private ComboBox cboMonth;
        private Label lblProvider;
        private ComboBox cboProvider;
        private Label lblRow;
        private NumericUpDown nudRow;
        private Button btnOK;
        private Button btnCancel;

        /// <param name="dtMonths">Reporting months; the first column is shown and returned.</param>
        /// <param name="dtProviders">Providers keyed by IEN; the first other column is shown.</param>
        public DIpcExport(DataTable dtMonths, DataTable dtProviders)
        {
            InitializeComponent();
            // One column serves as both shown text and returned value.
            string strMonthColumn = dtMonths.Columns[0].ColumnName;
            this.cboMonth.DisplayMember = strMonthColumn;
            this.cboMonth.ValueMember = strMonthColumn;
            this.cboMonth.DataSource = dtMonths;

            // Example: columns IEN and NAME show NAME, sorted by it, and return IEN; a table with
            // only IEN shows the IEN itself.
            string strProviderColumn = dtProviders.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName).FirstOrDefault(n => n != "IEN") ?? "IEN";
            this.cboProvider.DisplayMember = strProviderColumn;
            this.cboProvider.ValueMember = "IEN";
            this.cboProvider.DataSource = new DataView(dtProviders, "", strProviderColumn, DataViewRowState.CurrentRows);
            // No provider is preselected, so the user must pick one before OK succeeds; the month
            // keeps whatever binding selected.
            this.cboProvider.SelectedIndex = -1;
        }

        public string ReportingMonth
        {
            get { return this.cboMonth.SelectedValue == null ? string.Empty : this.cboMonth.SelectedValue.ToString(); }
        }

        /// <summary>
        /// The IEN of the chosen provider.
        /// </summary>
        public string ProviderParam
        {
            get { return this.cboProvider.SelectedValue == null ? string.Empty : this.cboProvider.SelectedValue.ToString(); }
        }

        /// <summary>
        /// nudRow limits the value to 1 through 1000, so the cast cannot overflow.
        /// </summary>
        public int TemplateRow
        {
            get { return (int)this.nudRow.Value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each is an empty string when its drop-down has no selection.
            if (this.ReportingMonth.Length == 0 || this.ProviderParam.Length == 0)
            {
                MessageBox.Show(this, "Please select a reporting month and a provider.", "RPMS iCare");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMonth = new Label();
            this.cboMonth = new ComboBox();
            this.lblProvider = new Label();
            this.cboProvider = new ComboBox();
            this.lblRow = new Label();
            this.nudRow = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRow)).BeginInit();
            this.SuspendLayout();
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new Point(12, 15);
            this.lblMonth.Text = "Reporting Month:";
            this.cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonth.Location = new Point(130, 12);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(218, 21);
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new Point(12, 42);
            this.lblProvider.Text = "Provider:";
            this.cboProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProvider.Location = new Point(130, 39);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new Size(218, 21);
            this.lblRow.AutoSize = true;
            this.lblRow.Location = new Point(12, 69);
            this.lblRow.Text = "Template Row:";
            this.nudRow.Location = new Point(130, 66);
            this.nudRow.Maximum = 1000;
            this.nudRow.Minimum = 1;
            this.nudRow.Name = "nudRow";
            this.nudRow.Size = new Size(70, 20);
            this.nudRow.Value = 1;
            this.btnOK.Location = new Point(192, 102);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "&Export";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(273, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 136);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.lblRow);
            this.Controls.Add(this.nudRow);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIpcExport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - IPC Export";
            ((System.ComponentModel.ISupportInitialize)(this.nudRow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
