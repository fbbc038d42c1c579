/*
 * Shows a prompt for one line of text: the constructors set the caption, prompt and default text,
 * optionally masking what is typed, and Input reads the box back after the form closes. OK and
 * Cancel are the accept and cancel buttons, so Enter and Escape close the form with the matching
 * DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// Asks for one line of text. With bPassword the text is masked (electronic signature).
    /// </summary>
    public class DInputBox : Form
    {
        private Label lblPrompt;
        protected TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;

        public DInputBox(string strCaption, string strPrompt, string strDefault) : this(strCaption, strPrompt, strDefault, false)
        {
        }

        public DInputBox(string strCaption, string strPrompt, string strDefault, bool bPassword)
        {
            InitializeComponent();
            this.Text = strCaption;
            this.lblPrompt.Text = strPrompt;
            this.txtInput.Text = strDefault;
            this.txtInput.UseSystemPasswordChar = bPassword;
        }

        public string Input
        {
            get { return this.txtInput.Text; }
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Selecting all first lets typing replace the default, and Select then gives the box
            // focus once the form is visible.
            this.txtInput.SelectAll();
            this.txtInput.Select();
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new Label();
            this.txtInput = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Location = new Point(12, 12);
            this.lblPrompt.Name = "lblPrompt";
            this.txtInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtInput.Location = new Point(12, 32);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(336, 20);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(192, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(273, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 100);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 138);
            this.Name = "DInputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
