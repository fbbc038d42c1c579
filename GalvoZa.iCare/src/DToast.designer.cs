using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
    public partial class DToast
    {
        private enum ToastState
        {
            Nothing,
            FadeUp,
            Visible,
            FadeDown
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ugbNotification;
        private Infragistics.Win.Misc.UltraLabel ulblNotificationMsg;
        private System.Windows.Forms.ImageList imageListToast;
        private Infragistics.Win.Misc.UltraButton ultraButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance _appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _appearance4 = new Infragistics.Win.Appearance();
            this.timerFadeIn = new System.Windows.Forms.Timer(this.components);
            this.ugbNotification = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.imageListToast = new System.Windows.Forms.ImageList(this.components);
            this.ulblNotificationMsg = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNotification)).BeginInit();
            this.ugbNotification.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerFadeIn
            // 
            this.timerFadeIn.Tick += new System.EventHandler(this.FadeTick);
            // 
            // ugbNotification
            // 
            this.ugbNotification.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            _appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
            _appearance1.BackColor2 = System.Drawing.SystemColors.GradientActiveCaption;
            _appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            _appearance1.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.ugbNotification.ContentAreaAppearance = _appearance1;
            this.ugbNotification.Controls.Add(this.ultraButton1);
            this.ugbNotification.Controls.Add(this.ulblNotificationMsg);
            this.ugbNotification.Dock = System.Windows.Forms.DockStyle.Fill;
            _appearance2.FontData.BoldAsString = "True";
            _appearance2.FontData.UnderlineAsString = "False";
            _appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugbNotification.HeaderAppearance = _appearance2;
            this.ugbNotification.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbNotification.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ugbNotification.Location = new System.Drawing.Point(0, 0);
            this.ugbNotification.Name = "ugbNotification";
            this.ugbNotification.Size = new System.Drawing.Size(267, 83);
            this.ugbNotification.TabIndex = 51;
            this.ugbNotification.Text = "iCare Notification Received";
            this.ugbNotification.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Notification_MouseClick);
            this.ugbNotification.MouseEnter += new System.EventHandler(this.EnterCloseBox);
            this.ugbNotification.MouseLeave += new System.EventHandler(this.LeaveCloseBox);
            // 
            // ultraButton1
            // 
            this.ultraButton1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            _appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            this.ultraButton1.HotTrackAppearance = _appearance3;
            this.ultraButton1.ImageList = this.imageListToast;
            this.ultraButton1.Location = new System.Drawing.Point(245, 4);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(16, 16);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "x";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            this.ultraButton1.MouseEnter += new System.EventHandler(this.EnterCloseBox);
            this.ultraButton1.MouseLeave += new System.EventHandler(this.LeaveCloseBox);
            // 
            // imageListToast
            // 
            this.imageListToast.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListToast.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListToast.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ulblNotificationMsg
            // 
            _appearance4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.ulblNotificationMsg.Appearance = _appearance4;
            this.ulblNotificationMsg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ulblNotificationMsg.Location = new System.Drawing.Point(6, 26);
            this.ulblNotificationMsg.Name = "ulblNotificationMsg";
            this.ulblNotificationMsg.Size = new System.Drawing.Size(255, 51);
            this.ulblNotificationMsg.TabIndex = 0;
            this.ulblNotificationMsg.Text = "{Notification Text}";
            this.ulblNotificationMsg.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ulblNotificationMsg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Notification_MouseClick);
            this.ulblNotificationMsg.MouseEnter += new System.EventHandler(this.EnterCloseBox);
            this.ulblNotificationMsg.MouseLeave += new System.EventHandler(this.LeaveCloseBox);
            // 
            // DToast
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(267, 83);
            this.ControlBox = false;
            this.Controls.Add(this.ugbNotification);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DToast";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "iCare Notification Received:";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.OnLoad);
            this.MouseEnter += new System.EventHandler(this.EnterCloseBox);
            this.MouseLeave += new System.EventHandler(this.LeaveCloseBox);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DToast_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ugbNotification)).EndInit();
            this.ugbNotification.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
