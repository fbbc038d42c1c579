/*
 * Lets the user pick a close reason and enter a comment, using the comment box, OK button and
 * layout from DEventCommentDialog (txtComment, btnOK, InitializeCommentPart). The reasons are
 * fetched from the server when the dialog is constructed and bound by CODE (value) and DESC
 * (text). When closing is not allowed, the reason list, the comment and OK are disabled, so only
 * Cancel remains. CloseReason and CloseComment are read after the dialog ends.
 */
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
    public class DTrackedEventClose : DEventCommentDialog
    {
        private Label lblMessage;
        private Label lblReason;
        private ComboBox cboReason;

        public DTrackedEventClose(bool bCloseAllowed)
        {
            InitializeComponent();
            DataTable dtReasons = iCareDocumentManager.Current.RPMSDataTable("BTPW GET CLOSE REASONS", "CMETCloseReasons");
            this.cboReason.DisplayMember = "DESC";
            this.cboReason.ValueMember = "CODE";
            this.cboReason.DataSource = dtReasons;
            // Clearing the selection after binding leaves no reason preselected, so IsValid
            // requires an explicit choice.
            this.cboReason.SelectedIndex = -1;
            if (!bCloseAllowed)
            {
                this.lblMessage.Text = "One or more of the selected events still has its findings due " +
                    "and cannot be closed. Enter the findings first.";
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
            // Returns empty when nothing is selected, which IsValid treats as a missing reason.
            get { return this.cboReason.SelectedValue == null ? string.Empty : this.cboReason.SelectedValue.ToString(); }
        }

        public string CloseComment
        {
            // The text is trimmed, so a comment of only spaces comes back empty.
            get { return this.txtComment.Text.Trim(); }
        }

        protected override bool IsValid()
        {
            if (this.CloseReason.Length == 0)
            {
                iCareCore.Message.MessageService.ShowMessage("Please select a close reason.", "RPMS iCare", iCareCore.Message.MessageType.Information, this);
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblReason = new Label();
            this.cboReason = new ComboBox();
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
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.cboReason);
            InitializeCommentPart("DTrackedEventClose", "RPMS iCare - Close Tracked Event", 84, 396);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
