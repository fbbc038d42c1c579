using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// Asks for the reason and a comment when tracked events are closed. When the server found
    /// an event that may not be closed yet (bCloseAllowed false) the dialog says so and only
    /// Cancel is possible.
    /// </summary>
    public class DTrackedEventClose : Form
    {
        private Label lblMessage;
        private Label lblReason;
        private ComboBox cboReason;
        private Label lblComment;
        private TextBox txtComment;
        private Button btnOK;
        private Button btnCancel;

        public DTrackedEventClose(bool bCloseAllowed)
        {
            InitializeComponent();
            DataTable dtReasons = iCareDocumentManager.Current.RPMSDataTable("BTPW GET CLOSE REASONS", "CMETCloseReasons");
            this.cboReason.DisplayMember = "DESC";
            this.cboReason.ValueMember = "CODE";
            this.cboReason.DataSource = dtReasons;
            this.cboReason.SelectedIndex = -1;
            if (!bCloseAllowed)
            {
                this.lblMessage.Text = "One or more of the selected events still has open findings, follow-ups or notifications " +
                    "and cannot be closed. Complete them first.";
                this.cboReason.Enabled = false;
                this.txtComment.Enabled = false;
                this.btnOK.Enabled = false;
            }
            else
            {
                this.lblMessage.Text = "Select the reason for closing the tracked event(s).";
            }
        }

        /// <summary>
        /// The code of the chosen close reason.
        /// </summary>
        public string CloseReason
        {
            get { return this.cboReason.SelectedValue == null ? string.Empty : this.cboReason.SelectedValue.ToString(); }
        }

        public string CloseComment
        {
            get { return this.txtComment.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.CloseReason.Length == 0)
            {
                iCareCore.Message.MessageService.ShowMessage("Please select a close reason.", "RPMS iCare", iCareCore.Message.MessageType.Information, this);
                return;
            }
            if (this.txtComment.Text.Contains("^"))
            {
                iCareCore.Message.MessageService.ShowMessage("The \"^\" character is not allowed in the comment.", "RPMS iCare", iCareCore.Message.MessageType.Information, this);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblReason = new Label();
            this.cboReason = new ComboBox();
            this.lblComment = new Label();
            this.txtComment = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(396, 32);
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new Point(12, 55);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Close Reason:";
            this.cboReason.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReason.Location = new Point(100, 52);
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new Size(308, 21);
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new Point(12, 84);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Comment (optional):";
            this.txtComment.Location = new Point(12, 102);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new Size(396, 80);
            this.btnOK.Location = new Point(252, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(333, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 226);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.cboReason);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTrackedEventClose";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RPMS iCare - Close Tracked Event";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
