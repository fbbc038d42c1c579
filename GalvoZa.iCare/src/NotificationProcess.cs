/*
 * Builds a user control stacked from top to bottom: a help label, a notification-type box with a
 * combo box and a Create button, and a group box filling the rest that holds a multiple-item
 * editor for selected events. A handler keeps two expandable group boxes that share a
 * SplitContainer in step. Collapsing one turns its header vertical and pushes the splitter to that
 * side, and expanding it restores the header.
 */
using GalvoZa.iCare.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public class NotificationProcess : UserControl
    {
        private IContainer components;
        private MultipleItemEditor SELEVT;

        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private MultipleItemEditor multipleItemEditor1;
        private UltraGroupBox ugbNotificationType;
        private ComboBox BQINOTT;
        private Label lblBQINOTT;
        private UltraGroupBox ugbHelpText;
        private Label lblHelpText;
        private UltraButton BTPWLNK;
        private UltraGroupBox ugbSelectedEvents;

        public NotificationProcess()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assumes the sender sits directly in a SplitterPanel and that the first control of the
        /// opposite panel is also a DBUltraExpandableGroupBox; any other layout makes a cast throw
        /// InvalidCastException.
        /// </summary>
        private void dbuegb_ExpandedStateChanged(object sender, EventArgs e)
        {
            DBUltraExpandableGroupBox dbuegb = (DBUltraExpandableGroupBox)sender;
            SplitterPanel sp = (SplitterPanel)dbuegb.Parent;
            SplitContainer sc = (SplitContainer)sp.GetContainerControl();
            DBUltraExpandableGroupBox _dbuegb;
            if (sp == sc.Panel1)
            {
                _dbuegb = (DBUltraExpandableGroupBox)sc.Panel2.Controls[0];
            }
            else
            {
                _dbuegb = (DBUltraExpandableGroupBox)sc.Panel1.Controls[0];
            }
            if (dbuegb.Expanded)
            {
                dbuegb.HeaderPosition = GroupBoxHeaderPosition.Default;
                dbuegb.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Default;
                // Splits the width evenly only when both boxes are open; for example, a width of
                // 800 puts the splitter at 400. If the other box is collapsed, the splitter stays
                // where it is.
                if (_dbuegb.Expanded)
                {
                    sc.SplitterDistance = sc.Size.Width / 2;
                }
            }
            else
            {
                dbuegb.HeaderPosition = GroupBoxHeaderPosition.RightOnBorder;
                dbuegb.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalLeftFacing;
                // Collapsing shrinks this side to its minimum. For Panel1 the splitter moves to
                // Panel1MinSize, and for Panel2 it moves to the width minus Panel2MinSize, for
                // example 800 - 25 = 775.
                if (sp == sc.Panel1)
                {
                    sc.SplitterDistance = sc.Panel1MinSize;
                }
                else
                {
                    sc.SplitterDistance = sc.Size.Width - sc.Panel2MinSize;
                }
            }
        }
        private void dbuegbFindings_ExpandedStateChanged(object sender, EventArgs e)
        {

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ExternalRPCText externalRPCText1 = new ExternalRPCText();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ExternalRPCText externalRPCText2 = new ExternalRPCText();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();

            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.multipleItemEditor1 = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.ugbNotificationType = new Infragistics.Win.Misc.UltraGroupBox();
            this.BTPWLNK = new Infragistics.Win.Misc.UltraButton();
            this.BQINOTT = new System.Windows.Forms.ComboBox();
            this.lblBQINOTT = new System.Windows.Forms.Label();
            this.ugbHelpText = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.SELEVT = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.ugbSelectedEvents = new Infragistics.Win.Misc.UltraGroupBox();

            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNotificationType)).BeginInit();
            this.ugbNotificationType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbHelpText)).BeginInit();
            this.ugbHelpText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSelectedEvents)).BeginInit();
            this.ugbSelectedEvents.SuspendLayout();

            this.SuspendLayout();

            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.multipleItemEditor1);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(445, 111);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;

            externalRPCText1.DeleteDataCall = "";
            externalRPCText1.FieldDefinitionCall = "";
            externalRPCText1.FieldDefinitionFilter = "";
            externalRPCText1.FormType = "";
            externalRPCText1.LoadDatatoEditCall = "";
            externalRPCText1.SaveDataCall = "";
            this.multipleItemEditor1.DataSource = null;
            this.multipleItemEditor1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.multipleItemEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multipleItemEditor1.DropDownEditorButton = null;
            this.multipleItemEditor1.ExternalRPCText = externalRPCText1;
            this.multipleItemEditor1.Location = new System.Drawing.Point(0, 0);
            this.multipleItemEditor1.Name = "multipleItemEditor1";
            this.multipleItemEditor1.ReadOnly = false;
            this.multipleItemEditor1.ShowOKCancel = true;
            this.multipleItemEditor1.Size = new System.Drawing.Size(445, 111);
            this.multipleItemEditor1.SubDefDataTable = null;
            this.multipleItemEditor1.TabIndex = 0;
            this.multipleItemEditor1.UltraTextEditor = null;

            this.ugbNotificationType.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ugbNotificationType.ContentAreaAppearance = appearance1;
            this.ugbNotificationType.Controls.Add(this.BTPWLNK);
            this.ugbNotificationType.Controls.Add(this.BQINOTT);
            this.ugbNotificationType.Controls.Add(this.lblBQINOTT);
            this.ugbNotificationType.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbNotificationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbNotificationType.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbNotificationType.Location = new System.Drawing.Point(0, 37);
            this.ugbNotificationType.Name = "ugbNotificationType";
            this.ugbNotificationType.Size = new System.Drawing.Size(792, 90);
            this.ugbNotificationType.TabIndex = 43;
            this.ugbNotificationType.Text = "Notification Type";
            this.ugbNotificationType.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.BTPWLNK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BTPWLNK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWLNK.Location = new System.Drawing.Point(11, 61);
            this.BTPWLNK.Name = "BTPWLNK";
            this.BTPWLNK.Size = new System.Drawing.Size(99, 23);
            this.BTPWLNK.TabIndex = 52;
            this.BTPWLNK.Text = "Create";

            this.BQINOTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BQINOTT.FormattingEnabled = true;
            this.BQINOTT.Location = new System.Drawing.Point(167, 37);
            this.BQINOTT.Name = "BQINOTT";
            this.BQINOTT.Size = new System.Drawing.Size(114, 21);
            this.BQINOTT.TabIndex = 1;

            this.lblBQINOTT.BackColor = System.Drawing.Color.Transparent;
            this.lblBQINOTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBQINOTT.Location = new System.Drawing.Point(8, 40);
            this.lblBQINOTT.Name = "lblBQINOTT";
            this.lblBQINOTT.Size = new System.Drawing.Size(135, 13);
            this.lblBQINOTT.TabIndex = 50;
            this.lblBQINOTT.Text = "Notification Type*:";
            this.lblBQINOTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.ugbHelpText.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDoubleSolid;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ugbHelpText.ContentAreaAppearance = appearance2;
            this.ugbHelpText.Controls.Add(this.lblHelpText);
            this.ugbHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbHelpText.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbHelpText.Location = new System.Drawing.Point(0, 0);
            this.ugbHelpText.Name = "ugbHelpText";
            this.ugbHelpText.Size = new System.Drawing.Size(792, 37);
            this.ugbHelpText.TabIndex = 43;
            this.ugbHelpText.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

            // lblHelpText
            // 
            this.lblHelpText.BackColor = System.Drawing.Color.Transparent;
            this.lblHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpText.Location = new System.Drawing.Point(3, 3);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(786, 34);
            this.lblHelpText.TabIndex = 33;
            this.lblHelpText.Text = "Use this worksheet to process Patient Reminder Notifications.";

            externalRPCText2.DeleteDataCall = "";
            externalRPCText2.FieldDefinitionCall = "";
            externalRPCText2.FieldDefinitionFilter = "";
            externalRPCText2.FormType = "";
            externalRPCText2.LoadDatatoEditCall = "";
            externalRPCText2.SaveDataCall = "";
            this.SELEVT.DataSource = null;
            this.SELEVT.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SELEVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SELEVT.DropDownEditorButton = null;
            this.SELEVT.ExternalRPCText = externalRPCText2;
            this.SELEVT.Location = new System.Drawing.Point(3, 27);
            this.SELEVT.Margin = new System.Windows.Forms.Padding(2);
            this.SELEVT.Name = "SELEVT";
            this.SELEVT.ReadOnly = false;
            this.SELEVT.ShowOKCancel = false;
            this.SELEVT.Size = new System.Drawing.Size(785, 435);
            this.SELEVT.SubDefDataTable = null;
            this.SELEVT.TabIndex = 3;
            this.SELEVT.UltraTextEditor = null;

            this.ugbSelectedEvents.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ugbSelectedEvents.ContentAreaAppearance = appearance3;
            this.ugbSelectedEvents.Controls.Add(this.SELEVT);
            this.ugbSelectedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbSelectedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbSelectedEvents.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbSelectedEvents.Location = new System.Drawing.Point(0, 127);
            this.ugbSelectedEvents.Name = "ugbSelectedEvents";
            this.ugbSelectedEvents.Size = new System.Drawing.Size(792, 465);
            this.ugbSelectedEvents.TabIndex = 44;
            this.ugbSelectedEvents.Text = "Selected Events:";
            this.ugbSelectedEvents.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugbSelectedEvents);
            this.Controls.Add(this.ugbNotificationType);
            this.Controls.Add(this.ugbHelpText);
            this.Name = "NotificationProcess";
            this.Size = new System.Drawing.Size(792, 592);

            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbNotificationType)).EndInit();
            this.ugbNotificationType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbHelpText)).EndInit();
            this.ugbHelpText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSelectedEvents)).EndInit();
            this.ugbSelectedEvents.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
