using System;
using System.Drawing;
using System.Windows.Forms;
using iCareCore.Message;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// The part the CMET event dialogs share: an optional comment, in which "^" is not allowed,
    /// with OK and Cancel under it. A dialog puts its own fields above the comment and checks
    /// them in IsValid.
    /// </summary>
    public class DEventCommentDialog : Form
    {
        protected Label lblComment;
        protected TextBox txtComment;
        protected Button btnOK;
        protected Button btnCancel;

        /// <summary>
        /// Adds the comment from intTop down, intWidth wide, the buttons under it, and sizes the
        /// dialog to fit.
        /// </summary>
        protected void InitializeCommentPart(string strName, string strText, int intTop, int intWidth)
        {
            this.lblComment = new Label();
            this.txtComment = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new Point(12, intTop);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Comment (optional):";
            this.txtComment.Location = new Point(12, intTop + 18);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new Size(intWidth, 80);
            this.btnOK.Location = new Point(intWidth - 144, intTop + 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(intWidth - 63, intTop + 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(intWidth + 24, intTop + 142);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = strName;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = strText;
        }

        /// <summary>
        /// The dialog's own fields; false (after telling the user) keeps the dialog open.
        /// </summary>
        protected virtual bool IsValid()
        {
            return true;
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                return;
            }
            if (this.txtComment.Text.Contains("^"))
            {
                MessageService.ShowMessage("The \"^\" character is not allowed in the comment.", "RPMS iCare", MessageType.Information, this);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
