/*
 * Two borderless, screen-centred wait dialogs that show a caller's message over an animated status
 * image with a cancel button. Both set that button's DialogResult to Cancel and make it the form's
 * CancelButton, so clicking it or pressing Escape ends a ShowDialog call with DialogResult.Cancel.
 * DReportMsgCancel can also hold a BackgroundWorker and ask it to stop when cancel is clicked.
 * InitializeComponent must run before the label text is set, because it creates the label.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public class DReportGenCancel : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Label lblMessage;
        private Panel panel1;
        private Button button1;
        private PictureBox pictureBox1;

        #endregion Fields

        #region Constructors

        public DReportGenCancel(string sMessage)
        {
            InitializeComponent();
            // The label treats a single ampersand as a mnemonic marker, so each one is doubled to
            // show it literally: "A & B" becomes "A && B", which displays as "A & B". A null
            // message throws here.
            lblMessage.Text = sMessage.Replace("&", "&&");
        }

        public DReportGenCancel(string sMessage, string sTitle)
        {
            InitializeComponent();
            lblMessage.Text = sMessage.Replace("&", "&&");
            Text = sTitle;
        }

        #endregion Constructors

        #region Properties

        public System.Data.DataTable DBResult { get; set; }
        public bool DBResultsReady { get; set; }

        #endregion Properties

        #region Control Event Handlers

        /// <summary>
        /// Left empty because the button's DialogResult already closes a modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion Control Event Handlers

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DReportGenCancel));
            lblMessage = new Label();
            panel1 = new Panel();
            button1 = new Button();
            pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.AccessibleDescription = "Generic message text label";
            lblMessage.AccessibleName = "Generic message";
            lblMessage.AccessibleRole = AccessibleRole.StaticText;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Location = new System.Drawing.Point(8, 11);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(172, 36);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "Your report is being generated...";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMessage.UseWaitCursor = true;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(button1);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblMessage);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(217, 98);
            panel1.TabIndex = 1;
            panel1.UseWaitCursor = true;
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new System.Drawing.Point(66, 70);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(77, 23);
            button1.TabIndex = 2;
            button1.Text = "Cancel";
            button1.UseVisualStyleBackColor = true;
            button1.UseWaitCursor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = GalvoZa.iCare.Properties.Resources.status_anim;
            pictureBox1.Location = new System.Drawing.Point(48, 50);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(95, 13);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.UseWaitCursor = true;
            // 
            // DReportGenCancel
            // 
            AccessibleDescription = "Generic message box display";
            AccessibleName = "Generic message box";
            AccessibleRole = AccessibleRole.Dialog;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            CancelButton = button1;
            ClientSize = new System.Drawing.Size(217, 99);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DReportGenCancel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RPMS Patient Registration";
            UseWaitCursor = true;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer
    }

    public class DReportMsgCancel : Form
    {
        #region Constructors

        public DReportMsgCancel(string sMessage)
        {
            InitializeComponent();
            lblMessage.Text = sMessage.Replace("&", "&&");
        }

        public DReportMsgCancel(string sMessage, System.ComponentModel.BackgroundWorker bw)
        {
            InitializeComponent();
            lblMessage.Text = sMessage.Replace("&", "&&");
            // Stays null with the one-argument constructor, so cancel then only closes the dialog.
            m_bw = bw;
        }

        #endregion Constructors

        #region Control Event Handlers

        private void btnReportCancel_Click(object sender, EventArgs e)
        {
            // This only requests cancellation; the worker's DoWork code must check
            // CancellationPending. The call throws if WorkerSupportsCancellation is false.
            m_bw?.CancelAsync();
        }

        private System.ComponentModel.BackgroundWorker m_bw;

        #endregion Control Event Handlers

        #region Properties

        public System.Data.DataTable DBResult { get; set; }
        public bool DBResultsReady { get; set; }

        #endregion Properties

        #region Designer

        private System.ComponentModel.IContainer components;
        private Label lblMessage;
        private Panel panel1;
        private PictureBox pbWaitAnim;
        private Infragistics.Win.Misc.UltraButton btnReportCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DReportMsgCancel));
            lblMessage = new Label();
            panel1 = new Panel();
            pbWaitAnim = new PictureBox();
            btnReportCancel = new Infragistics.Win.Misc.UltraButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbWaitAnim).BeginInit();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.AccessibleDescription = "Generic message text label";
            lblMessage.AccessibleName = "Generic message";
            lblMessage.AccessibleRole = AccessibleRole.StaticText;
            lblMessage.Anchor = AnchorStyles.Top;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Location = new System.Drawing.Point(3, 9);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(379, 80);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "lblMessage";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMessage.UseWaitCursor = true;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnReportCancel);
            panel1.Controls.Add(pbWaitAnim);
            panel1.Controls.Add(lblMessage);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(386, 98);
            panel1.TabIndex = 1;
            panel1.UseWaitCursor = true;
            // 
            // pbWaitAnim
            // 
            pbWaitAnim.Image = GalvoZa.iCare.Properties.Resources.status_anim;
            pbWaitAnim.Location = new System.Drawing.Point(155, 82);
            pbWaitAnim.Name = "pbWaitAnim";
            pbWaitAnim.Size = new System.Drawing.Size(69, 11);
            pbWaitAnim.SizeMode = PictureBoxSizeMode.StretchImage;
            pbWaitAnim.TabIndex = 1;
            pbWaitAnim.TabStop = false;
            pbWaitAnim.UseWaitCursor = true;
            // 
            // btnReportCancel
            // 
            btnReportCancel.DialogResult = DialogResult.Cancel;
            btnReportCancel.Location = new System.Drawing.Point(279, 67);
            btnReportCancel.Name = "btnReportCancel";
            btnReportCancel.Size = new System.Drawing.Size(103, 26);
            btnReportCancel.TabIndex = 3;
            btnReportCancel.Text = "Cancel Report";
            btnReportCancel.Click += new EventHandler(btnReportCancel_Click);
            // 
            // DReportMsgCancel
            // 
            AccessibleDescription = "Generic message box display";
            AccessibleName = "Generic message box";
            AccessibleRole = AccessibleRole.Dialog;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            CancelButton = btnReportCancel;
            ClientSize = new System.Drawing.Size(387, 100);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DReportMsgCancel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RPMS Patient Registration";
            UseWaitCursor = true;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbWaitAnim).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
