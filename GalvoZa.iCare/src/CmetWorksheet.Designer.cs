namespace GalvoZa.iCare {
    using System;
    
    
    /// <summary>
    ///    Designer support class.
    /// </summary>
    public class CmetWorksheet : System.Windows.Forms.UserControl {
        
        private System.Windows.Forms.Label lblBTPWREC;
        private System.Windows.Forms.Label lblBTPWRDUE;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor BTPWRDUE;
        private System.ComponentModel.IContainer components;
        private GalvoZa.iCare.Controls.MultipleItemEditor BTPWFIND;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private GalvoZa.iCare.Controls.MultipleItemEditor multipleItemEditor1;
        private System.Windows.Forms.Label PN;
        private System.Windows.Forms.Label lblHRN;
        private System.Windows.Forms.Label HRN;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.Label DOB;
        private System.Windows.Forms.Label lblSX;
        private System.Windows.Forms.Label SX;
        private System.Windows.Forms.Label lblAGE;
        private System.Windows.Forms.Label AGE;
        private System.Windows.Forms.ImageList imgCmetWorksheet;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel BTPWREC;
        private Infragistics.Win.Misc.UltraGroupBox ugbDemographics;
        private System.Windows.Forms.SplitContainer scBottomPanel;
        private System.Windows.Forms.SplitContainer scCMET;
        private DBUltraExpandableGroupBox dbuegbFindings;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private DBUltraExpandableGroupBox dbuegbFollowups;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor BTPWFDUE;
        private System.Windows.Forms.Label lblBTPWFDUE;
        private GalvoZa.iCare.Controls.MultipleItemEditor BTPWFU;
        private DBUltraExpandableGroupBox dbuegbNotifications;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor BTPWNDUE;
        private System.Windows.Forms.Label lblBTPWNDUE;
        private GalvoZa.iCare.Controls.MultipleItemEditor BTPWNTY;
        private System.Windows.Forms.Panel pnlFollowups;
        private System.Windows.Forms.Panel pnlFindings;
        private System.Windows.Forms.Panel pnlNotifications;
        private System.Windows.Forms.ComboBox BTPWFLUN;
        private System.Windows.Forms.Label lblBTPWFLUN;
        private Infragistics.Win.Misc.UltraGroupBox ugbEvent;
        private System.Windows.Forms.TextBox BTPOTCOM;
        private System.Windows.Forms.Label BTPWPREV;
        private System.Windows.Forms.ComboBox BTPCLREA;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel BTPWHIST;
        private System.Windows.Forms.Label lblBTPWHIST;
        private System.Windows.Forms.ComboBox BTPWSTGE;
        private System.Windows.Forms.Label BTPWETDT;
        private System.Windows.Forms.Label lblBTPWETDT;
        private System.Windows.Forms.Label BTPWETBY;
        private System.Windows.Forms.Label lblBTPWETBY;
        private System.Windows.Forms.Label BTPWPDT;
        private System.Windows.Forms.Label lblBTPWPRC;
        private System.Windows.Forms.Label BTPWPRC;
        private System.Windows.Forms.Label lblBTPEVCOM;
        private System.Windows.Forms.Label lblBTPWPDT;
        private System.Windows.Forms.Label lblBTPWCAT;
        private System.Windows.Forms.Label BTPWCAT;
        private System.Windows.Forms.Label lblBTPCLREA;
        private System.Windows.Forms.Label lblBTPWPREV;
        private System.Windows.Forms.Label lblBTPWSTGE;
        private System.Windows.Forms.TextBox BTPEVCOM;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ugbHelpText;
        private System.Windows.Forms.Label lblHelpText;
        
        #region - Constructors -

        public CmetWorksheet() {
            this.InitializeComponent();
        }
        #endregion

        #region - Event Handlers -

        private void dbuegb_ExpandedStateChanged(object sender, System.EventArgs e)
        {
            DBUltraExpandableGroupBox groupBox = (DBUltraExpandableGroupBox)sender;
            System.Windows.Forms.SplitterPanel parentPanel = (System.Windows.Forms.SplitterPanel)groupBox.Parent;
            System.Windows.Forms.SplitContainer splitContainer = (System.Windows.Forms.SplitContainer)parentPanel.GetContainerControl();

            DBUltraExpandableGroupBox siblingGroupBox;
            if (parentPanel == splitContainer.Panel1) {
                siblingGroupBox = (DBUltraExpandableGroupBox)splitContainer.Panel2.Controls[0];
            } else {
                siblingGroupBox = (DBUltraExpandableGroupBox)splitContainer.Panel1.Controls[0];
            }

            if (groupBox.Expanded) {
                groupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
                groupBox.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Default;
                if (siblingGroupBox.Expanded) {
                    splitContainer.SplitterDistance = splitContainer.Size.Width / 2;
                }
            } else {
                groupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOnBorder;
                groupBox.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.VerticalLeftToRight;
                if (parentPanel == splitContainer.Panel1) {
                    splitContainer.SplitterDistance = splitContainer.Panel1MinSize;
                } else {
                    splitContainer.SplitterDistance = splitContainer.Size.Width - splitContainer.Panel2MinSize;
                }
            }
        }

        private void dbuegbFindings_ExpandedStateChanged(object sender, System.EventArgs e) {
            if (!dbuegbFindings.Expanded) {
                scCMET.SplitterDistance = scCMET.Panel1MinSize;
            } else {
                scCMET.SplitterDistance = scCMET.Size.Height / 2;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used by this instance.
        /// </summary>
        /// <param name="disposing"> Whether this instance is being disposed of or not. </param>
        protected override void Dispose( bool disposing ) {
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GalvoZa.iCare.ExternalRPCText externalRPCText5 = new GalvoZa.iCare.ExternalRPCText();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmetWorksheet));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            GalvoZa.iCare.ExternalRPCText externalRPCText7 = new GalvoZa.iCare.ExternalRPCText();
            GalvoZa.iCare.ExternalRPCText externalRPCText8 = new GalvoZa.iCare.ExternalRPCText();
            GalvoZa.iCare.ExternalRPCText externalRPCText6 = new GalvoZa.iCare.ExternalRPCText();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.multipleItemEditor1 = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.PN = new System.Windows.Forms.Label();
            this.lblHRN = new System.Windows.Forms.Label();
            this.HRN = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.DOB = new System.Windows.Forms.Label();
            this.lblSX = new System.Windows.Forms.Label();
            this.SX = new System.Windows.Forms.Label();
            this.lblAGE = new System.Windows.Forms.Label();
            this.AGE = new System.Windows.Forms.Label();
            this.imgCmetWorksheet = new System.Windows.Forms.ImageList(this.components);
            this.ugbDemographics = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbEvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.BTPEVCOM = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTPOTCOM = new System.Windows.Forms.TextBox();
            this.BTPWPREV = new System.Windows.Forms.Label();
            this.BTPCLREA = new System.Windows.Forms.ComboBox();
            this.BTPWHIST = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblBTPWHIST = new System.Windows.Forms.Label();
            this.BTPWSTGE = new System.Windows.Forms.ComboBox();
            this.BTPWETDT = new System.Windows.Forms.Label();
            this.lblBTPWETDT = new System.Windows.Forms.Label();
            this.BTPWETBY = new System.Windows.Forms.Label();
            this.lblBTPWETBY = new System.Windows.Forms.Label();
            this.BTPWPDT = new System.Windows.Forms.Label();
            this.lblBTPWPRC = new System.Windows.Forms.Label();
            this.BTPWPRC = new System.Windows.Forms.Label();
            this.lblBTPEVCOM = new System.Windows.Forms.Label();
            this.lblBTPWPDT = new System.Windows.Forms.Label();
            this.lblBTPWCAT = new System.Windows.Forms.Label();
            this.BTPWCAT = new System.Windows.Forms.Label();
            this.lblBTPCLREA = new System.Windows.Forms.Label();
            this.lblBTPWPREV = new System.Windows.Forms.Label();
            this.lblBTPWSTGE = new System.Windows.Forms.Label();
            this.scBottomPanel = new System.Windows.Forms.SplitContainer();
            this.dbuegbFollowups = new DBUltraExpandableGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.BTPWFU = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.pnlFollowups = new System.Windows.Forms.Panel();
            this.lblBTPWFDUE = new System.Windows.Forms.Label();
            this.BTPWFDUE = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dbuegbNotifications = new DBUltraExpandableGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.BTPWNTY = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.pnlNotifications = new System.Windows.Forms.Panel();
            this.lblBTPWNDUE = new System.Windows.Forms.Label();
            this.BTPWNDUE = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.scCMET = new System.Windows.Forms.SplitContainer();
            this.dbuegbFindings = new DBUltraExpandableGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.BTPWFIND = new GalvoZa.iCare.Controls.MultipleItemEditor();
            this.pnlFindings = new System.Windows.Forms.Panel();
            this.BTPWFLUN = new System.Windows.Forms.ComboBox();
            this.lblBTPWFLUN = new System.Windows.Forms.Label();
            this.lblBTPWRDUE = new System.Windows.Forms.Label();
            this.BTPWREC = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.BTPWRDUE = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblBTPWREC = new System.Windows.Forms.Label();
            this.ugbHelpText = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDemographics)).BeginInit();
            this.ugbDemographics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvent)).BeginInit();
            this.ugbEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBottomPanel)).BeginInit();
            this.scBottomPanel.Panel1.SuspendLayout();
            this.scBottomPanel.Panel2.SuspendLayout();
            this.scBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbFollowups)).BeginInit();
            this.dbuegbFollowups.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.pnlFollowups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTPWFDUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbNotifications)).BeginInit();
            this.dbuegbNotifications.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.pnlNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTPWNDUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCMET)).BeginInit();
            this.scCMET.Panel1.SuspendLayout();
            this.scCMET.Panel2.SuspendLayout();
            this.scCMET.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbFindings)).BeginInit();
            this.dbuegbFindings.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            this.pnlFindings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTPWRDUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbHelpText)).BeginInit();
            this.ugbHelpText.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.multipleItemEditor1);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(445, 111);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // multipleItemEditor1
            // 
            this.multipleItemEditor1.DataSource = null;
            this.multipleItemEditor1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.multipleItemEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multipleItemEditor1.DropDownEditorButton = null;
            externalRPCText5.DeleteDataCall = "";
            externalRPCText5.FieldDefinitionCall = "";
            externalRPCText5.FieldDefinitionFilter = "";
            externalRPCText5.FormType = "";
            externalRPCText5.LoadDatatoEditCall = "";
            externalRPCText5.SaveDataCall = "";
            this.multipleItemEditor1.ExternalRPCText = externalRPCText5;
            this.multipleItemEditor1.Location = new System.Drawing.Point(0, 0);
            this.multipleItemEditor1.Name = "multipleItemEditor1";
            this.multipleItemEditor1.ReadOnly = false;
            this.multipleItemEditor1.ShowOKCancel = true;
            this.multipleItemEditor1.Size = new System.Drawing.Size(445, 111);
            this.multipleItemEditor1.SubDefDataTable = null;
            this.multipleItemEditor1.TabIndex = 0;
            this.multipleItemEditor1.UltraTextEditor = null;
            // 
            // PN
            // 
            this.PN.BackColor = System.Drawing.Color.Transparent;
            this.PN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PN.Location = new System.Drawing.Point(10, 29);
            this.PN.Name = "PN";
            this.PN.Size = new System.Drawing.Size(237, 50);
            this.PN.TabIndex = 33;
            this.PN.Text = "DEMO, PATIENT A";
            // 
            // lblHRN
            // 
            this.lblHRN.AutoSize = true;
            this.lblHRN.BackColor = System.Drawing.Color.Transparent;
            this.lblHRN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHRN.Location = new System.Drawing.Point(253, 29);
            this.lblHRN.Name = "lblHRN";
            this.lblHRN.Size = new System.Drawing.Size(45, 16);
            this.lblHRN.TabIndex = 34;
            this.lblHRN.Text = "HRN:";
            // 
            // HRN
            // 
            this.HRN.BackColor = System.Drawing.Color.Transparent;
            this.HRN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HRN.Location = new System.Drawing.Point(304, 29);
            this.HRN.Name = "HRN";
            this.HRN.Size = new System.Drawing.Size(100, 50);
            this.HRN.TabIndex = 35;
            this.HRN.Text = "000000-WWW";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.BackColor = System.Drawing.Color.Transparent;
            this.lblDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOB.Location = new System.Drawing.Point(634, 29);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(44, 16);
            this.lblDOB.TabIndex = 36;
            this.lblDOB.Text = "DOB:";
            // 
            // DOB
            // 
            this.DOB.AutoSize = true;
            this.DOB.BackColor = System.Drawing.Color.Transparent;
            this.DOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DOB.Location = new System.Drawing.Point(684, 29);
            this.DOB.Name = "DOB";
            this.DOB.Size = new System.Drawing.Size(99, 16);
            this.DOB.TabIndex = 37;
            this.DOB.Text = "Mon DD, CCYY";
            // 
            // lblSX
            // 
            this.lblSX.AutoSize = true;
            this.lblSX.BackColor = System.Drawing.Color.Transparent;
            this.lblSX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSX.Location = new System.Drawing.Point(413, 29);
            this.lblSX.Name = "lblSX";
            this.lblSX.Size = new System.Drawing.Size(38, 16);
            this.lblSX.TabIndex = 38;
            this.lblSX.Text = "Sex:";
            // 
            // SX
            // 
            this.SX.AutoSize = true;
            this.SX.BackColor = System.Drawing.Color.Transparent;
            this.SX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SX.Location = new System.Drawing.Point(457, 29);
            this.SX.Name = "SX";
            this.SX.Size = new System.Drawing.Size(54, 16);
            this.SX.TabIndex = 39;
            this.SX.Text = "Female";
            // 
            // lblAGE
            // 
            this.lblAGE.AutoSize = true;
            this.lblAGE.BackColor = System.Drawing.Color.Transparent;
            this.lblAGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGE.Location = new System.Drawing.Point(522, 29);
            this.lblAGE.Name = "lblAGE";
            this.lblAGE.Size = new System.Drawing.Size(40, 16);
            this.lblAGE.TabIndex = 40;
            this.lblAGE.Text = "Age:";
            // 
            // AGE
            // 
            this.AGE.AutoSize = true;
            this.AGE.BackColor = System.Drawing.Color.Transparent;
            this.AGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AGE.Location = new System.Drawing.Point(568, 29);
            this.AGE.Name = "AGE";
            this.AGE.Size = new System.Drawing.Size(60, 16);
            this.AGE.TabIndex = 41;
            this.AGE.Text = "108 YRS";
            // 
            // imgCmetWorksheet
            // 
            this.imgCmetWorksheet.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCmetWorksheet.ImageStream")));
            this.imgCmetWorksheet.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCmetWorksheet.Images.SetKeyName(0, "MS.GIF");
            // 
            // ugbDemographics
            // 
            this.ugbDemographics.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ugbDemographics.ContentAreaAppearance = appearance4;
            this.ugbDemographics.Controls.Add(this.PN);
            this.ugbDemographics.Controls.Add(this.lblSX);
            this.ugbDemographics.Controls.Add(this.lblAGE);
            this.ugbDemographics.Controls.Add(this.SX);
            this.ugbDemographics.Controls.Add(this.lblHRN);
            this.ugbDemographics.Controls.Add(this.AGE);
            this.ugbDemographics.Controls.Add(this.HRN);
            this.ugbDemographics.Controls.Add(this.DOB);
            this.ugbDemographics.Controls.Add(this.lblDOB);
            this.ugbDemographics.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbDemographics.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbDemographics.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbDemographics.Location = new System.Drawing.Point(0, 37);
            this.ugbDemographics.Name = "ugbDemographics";
            this.ugbDemographics.Size = new System.Drawing.Size(792, 83);
            this.ugbDemographics.TabIndex = 42;
            this.ugbDemographics.Text = "Patient Demographics";
            this.ugbDemographics.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ugbEvent
            // 
            this.ugbEvent.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.IntegralRoundedSoft;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ugbEvent.ContentAreaAppearance = appearance1;
            this.ugbEvent.Controls.Add(this.BTPEVCOM);
            this.ugbEvent.Controls.Add(this.label1);
            this.ugbEvent.Controls.Add(this.BTPOTCOM);
            this.ugbEvent.Controls.Add(this.BTPWPREV);
            this.ugbEvent.Controls.Add(this.BTPCLREA);
            this.ugbEvent.Controls.Add(this.BTPWHIST);
            this.ugbEvent.Controls.Add(this.lblBTPWHIST);
            this.ugbEvent.Controls.Add(this.BTPWSTGE);
            this.ugbEvent.Controls.Add(this.BTPWETDT);
            this.ugbEvent.Controls.Add(this.lblBTPWETDT);
            this.ugbEvent.Controls.Add(this.BTPWETBY);
            this.ugbEvent.Controls.Add(this.lblBTPWETBY);
            this.ugbEvent.Controls.Add(this.BTPWPDT);
            this.ugbEvent.Controls.Add(this.lblBTPWPRC);
            this.ugbEvent.Controls.Add(this.BTPWPRC);
            this.ugbEvent.Controls.Add(this.lblBTPEVCOM);
            this.ugbEvent.Controls.Add(this.lblBTPWPDT);
            this.ugbEvent.Controls.Add(this.lblBTPWCAT);
            this.ugbEvent.Controls.Add(this.BTPWCAT);
            this.ugbEvent.Controls.Add(this.lblBTPCLREA);
            this.ugbEvent.Controls.Add(this.lblBTPWPREV);
            this.ugbEvent.Controls.Add(this.lblBTPWSTGE);
            this.ugbEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbEvent.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbEvent.Location = new System.Drawing.Point(0, 120);
            this.ugbEvent.Name = "ugbEvent";
            this.ugbEvent.Size = new System.Drawing.Size(792, 148);
            this.ugbEvent.TabIndex = 43;
            this.ugbEvent.Text = "1 - Event";
            this.ugbEvent.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // BTPEVCOM
            // 
            this.BTPEVCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPEVCOM.Location = new System.Drawing.Point(557, 33);
            this.BTPEVCOM.Multiline = true;
            this.BTPEVCOM.Name = "BTPEVCOM";
            this.BTPEVCOM.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.BTPEVCOM.Size = new System.Drawing.Size(226, 56);
            this.BTPEVCOM.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(487, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 36);
            this.label1.TabIndex = 63;
            this.label1.Text = "Event Comment:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPOTCOM
            // 
            this.BTPOTCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPOTCOM.Location = new System.Drawing.Point(557, 95);
            this.BTPOTCOM.Multiline = true;
            this.BTPOTCOM.Name = "BTPOTCOM";
            this.BTPOTCOM.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.BTPOTCOM.Size = new System.Drawing.Size(226, 47);
            this.BTPOTCOM.TabIndex = 2;
            // 
            // BTPWPREV
            // 
            this.BTPWPREV.AutoSize = true;
            this.BTPWPREV.BackColor = System.Drawing.Color.Transparent;
            this.BTPWPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWPREV.Location = new System.Drawing.Point(130, 102);
            this.BTPWPREV.Name = "BTPWPREV";
            this.BTPWPREV.Size = new System.Drawing.Size(81, 13);
            this.BTPWPREV.TabIndex = 61;
            this.BTPWPREV.Text = "Mon DD, CCYY";
            // 
            // BTPCLREA
            // 
            this.BTPCLREA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPCLREA.FormattingEnabled = true;
            this.BTPCLREA.Location = new System.Drawing.Point(360, 122);
            this.BTPCLREA.Name = "BTPCLREA";
            this.BTPCLREA.Size = new System.Drawing.Size(114, 21);
            this.BTPCLREA.TabIndex = 4;
            // 
            // BTPWHIST
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.FontData.UnderlineAsString = "True";
            this.BTPWHIST.Appearance = appearance8;
            this.BTPWHIST.Location = new System.Drawing.Point(133, 127);
            this.BTPWHIST.Name = "BTPWHIST";
            this.BTPWHIST.Size = new System.Drawing.Size(93, 13);
            this.BTPWHIST.TabIndex = 3;
            this.BTPWHIST.TabStop = true;
            this.BTPWHIST.Value = "{Event History}";
            // 
            // lblBTPWHIST
            // 
            this.lblBTPWHIST.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWHIST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWHIST.Location = new System.Drawing.Point(6, 126);
            this.lblBTPWHIST.Name = "lblBTPWHIST";
            this.lblBTPWHIST.Size = new System.Drawing.Size(121, 13);
            this.lblBTPWHIST.TabIndex = 58;
            this.lblBTPWHIST.Text = "CMET Audit History:";
            this.lblBTPWHIST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPWSTGE
            // 
            this.BTPWSTGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWSTGE.FormattingEnabled = true;
            this.BTPWSTGE.Location = new System.Drawing.Point(360, 95);
            this.BTPWSTGE.Name = "BTPWSTGE";
            this.BTPWSTGE.Size = new System.Drawing.Size(114, 21);
            this.BTPWSTGE.TabIndex = 1;
            // 
            // BTPWETDT
            // 
            this.BTPWETDT.BackColor = System.Drawing.Color.Transparent;
            this.BTPWETDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWETDT.Location = new System.Drawing.Point(357, 79);
            this.BTPWETDT.Name = "BTPWETDT";
            this.BTPWETDT.Size = new System.Drawing.Size(125, 13);
            this.BTPWETDT.TabIndex = 56;
            this.BTPWETDT.Text = "{Tracked Date}";
            // 
            // lblBTPWETDT
            // 
            this.lblBTPWETDT.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWETDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWETDT.Location = new System.Drawing.Point(253, 79);
            this.lblBTPWETDT.Name = "lblBTPWETDT";
            this.lblBTPWETDT.Size = new System.Drawing.Size(89, 13);
            this.lblBTPWETDT.TabIndex = 55;
            this.lblBTPWETDT.Text = "Tracked Date:";
            this.lblBTPWETDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPWETBY
            // 
            this.BTPWETBY.AutoSize = true;
            this.BTPWETBY.BackColor = System.Drawing.Color.Transparent;
            this.BTPWETBY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWETBY.Location = new System.Drawing.Point(357, 56);
            this.BTPWETBY.Name = "BTPWETBY";
            this.BTPWETBY.Size = new System.Drawing.Size(96, 13);
            this.BTPWETBY.TabIndex = 54;
            this.BTPWETBY.Text = "{Tracked By Data}";
            // 
            // lblBTPWETBY
            // 
            this.lblBTPWETBY.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWETBY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWETBY.Location = new System.Drawing.Point(253, 56);
            this.lblBTPWETBY.Name = "lblBTPWETBY";
            this.lblBTPWETBY.Size = new System.Drawing.Size(76, 13);
            this.lblBTPWETBY.TabIndex = 53;
            this.lblBTPWETBY.Text = "Tracked By:";
            this.lblBTPWETBY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPWPDT
            // 
            this.BTPWPDT.BackColor = System.Drawing.Color.Transparent;
            this.BTPWPDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWPDT.Location = new System.Drawing.Point(130, 57);
            this.BTPWPDT.Name = "BTPWPDT";
            this.BTPWPDT.Size = new System.Drawing.Size(82, 13);
            this.BTPWPDT.TabIndex = 46;
            this.BTPWPDT.Text = "Mon DD, CCYY";
            // 
            // lblBTPWPRC
            // 
            this.lblBTPWPRC.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWPRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWPRC.Location = new System.Drawing.Point(6, 33);
            this.lblBTPWPRC.Name = "lblBTPWPRC";
            this.lblBTPWPRC.Size = new System.Drawing.Size(44, 13);
            this.lblBTPWPRC.TabIndex = 43;
            this.lblBTPWPRC.Text = "Event:";
            this.lblBTPWPRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPWPRC
            // 
            this.BTPWPRC.BackColor = System.Drawing.Color.Transparent;
            this.BTPWPRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWPRC.Location = new System.Drawing.Point(130, 33);
            this.BTPWPRC.Name = "BTPWPRC";
            this.BTPWPRC.Size = new System.Drawing.Size(348, 13);
            this.BTPWPRC.TabIndex = 44;
            this.BTPWPRC.Text = "CMET Event";
            // 
            // lblBTPEVCOM
            // 
            this.lblBTPEVCOM.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPEVCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPEVCOM.Location = new System.Drawing.Point(486, 92);
            this.lblBTPEVCOM.Name = "lblBTPEVCOM";
            this.lblBTPEVCOM.Size = new System.Drawing.Size(64, 33);
            this.lblBTPEVCOM.TabIndex = 52;
            this.lblBTPEVCOM.Text = "State Comment:";
            this.lblBTPEVCOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBTPWPDT
            // 
            this.lblBTPWPDT.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWPDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWPDT.Location = new System.Drawing.Point(6, 57);
            this.lblBTPWPDT.Name = "lblBTPWPDT";
            this.lblBTPWPDT.Size = new System.Drawing.Size(75, 13);
            this.lblBTPWPDT.TabIndex = 45;
            this.lblBTPWPDT.Text = "Event Date:";
            this.lblBTPWPDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBTPWCAT
            // 
            this.lblBTPWCAT.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWCAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWCAT.Location = new System.Drawing.Point(6, 79);
            this.lblBTPWCAT.Name = "lblBTPWCAT";
            this.lblBTPWCAT.Size = new System.Drawing.Size(61, 13);
            this.lblBTPWCAT.TabIndex = 47;
            this.lblBTPWCAT.Text = "Category:";
            this.lblBTPWCAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTPWCAT
            // 
            this.BTPWCAT.BackColor = System.Drawing.Color.Transparent;
            this.BTPWCAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWCAT.Location = new System.Drawing.Point(130, 79);
            this.BTPWCAT.Name = "BTPWCAT";
            this.BTPWCAT.Size = new System.Drawing.Size(96, 13);
            this.BTPWCAT.TabIndex = 48;
            this.BTPWCAT.Text = "{Category Data}";
            // 
            // lblBTPCLREA
            // 
            this.lblBTPCLREA.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPCLREA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPCLREA.Location = new System.Drawing.Point(253, 125);
            this.lblBTPCLREA.Name = "lblBTPCLREA";
            this.lblBTPCLREA.Size = new System.Drawing.Size(94, 18);
            this.lblBTPCLREA.TabIndex = 51;
            this.lblBTPCLREA.Text = "Close Reason:";
            this.lblBTPCLREA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBTPWPREV
            // 
            this.lblBTPWPREV.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWPREV.Location = new System.Drawing.Point(6, 102);
            this.lblBTPWPREV.Name = "lblBTPWPREV";
            this.lblBTPWPREV.Size = new System.Drawing.Size(105, 16);
            this.lblBTPWPREV.TabIndex = 49;
            this.lblBTPWPREV.Text = "Preceding Event:";
            this.lblBTPWPREV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBTPWSTGE
            // 
            this.lblBTPWSTGE.BackColor = System.Drawing.Color.Transparent;
            this.lblBTPWSTGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWSTGE.Location = new System.Drawing.Point(253, 102);
            this.lblBTPWSTGE.Name = "lblBTPWSTGE";
            this.lblBTPWSTGE.Size = new System.Drawing.Size(41, 13);
            this.lblBTPWSTGE.TabIndex = 50;
            this.lblBTPWSTGE.Text = "State:";
            this.lblBTPWSTGE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scBottomPanel
            // 
            this.scBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBottomPanel.Location = new System.Drawing.Point(0, 0);
            this.scBottomPanel.Name = "scBottomPanel";
            // 
            // scBottomPanel.Panel1
            // 
            this.scBottomPanel.Panel1.Controls.Add(this.dbuegbFollowups);
            // 
            // scBottomPanel.Panel2
            // 
            this.scBottomPanel.Panel2.Controls.Add(this.dbuegbNotifications);
            this.scBottomPanel.Size = new System.Drawing.Size(792, 151);
            this.scBottomPanel.SplitterDistance = 395;
            this.scBottomPanel.TabIndex = 44;
            // 
            // dbuegbFollowups
            // 
            this.dbuegbFollowups.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.dbuegbFollowups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbuegbFollowups.ExpandedSize = new System.Drawing.Size(395, 151);
            this.dbuegbFollowups.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbuegbFollowups.Location = new System.Drawing.Point(0, 0);
            this.dbuegbFollowups.Name = "dbuegbFollowups";
            this.dbuegbFollowups.Size = new System.Drawing.Size(395, 151);
            this.dbuegbFollowups.TabIndex = 26;
            this.dbuegbFollowups.Text = "3 - Follow-ups";
            this.dbuegbFollowups.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.dbuegbFollowups.ExpandedStateChanged += new System.EventHandler(this.dbuegb_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.BTPWFU);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.pnlFollowups);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(389, 125);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // BTPWFU
            // 
            this.BTPWFU.DataSource = null;
            this.BTPWFU.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTPWFU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTPWFU.DropDownEditorButton = null;
            externalRPCText7.DeleteDataCall = "";
            externalRPCText7.FieldDefinitionCall = "";
            externalRPCText7.FieldDefinitionFilter = "";
            externalRPCText7.FormType = "";
            externalRPCText7.LoadDatatoEditCall = "";
            externalRPCText7.SaveDataCall = "";
            this.BTPWFU.ExternalRPCText = externalRPCText7;
            this.BTPWFU.Location = new System.Drawing.Point(0, 30);
            this.BTPWFU.Name = "BTPWFU";
            this.BTPWFU.ReadOnly = false;
            this.BTPWFU.ShowOKCancel = false;
            this.BTPWFU.Size = new System.Drawing.Size(389, 95);
            this.BTPWFU.SubDefDataTable = null;
            this.BTPWFU.TabIndex = 1;
            this.BTPWFU.UltraTextEditor = null;
            // 
            // pnlFollowups
            // 
            this.pnlFollowups.BackColor = System.Drawing.Color.Transparent;
            this.pnlFollowups.Controls.Add(this.lblBTPWFDUE);
            this.pnlFollowups.Controls.Add(this.BTPWFDUE);
            this.pnlFollowups.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFollowups.Location = new System.Drawing.Point(0, 0);
            this.pnlFollowups.Name = "pnlFollowups";
            this.pnlFollowups.Size = new System.Drawing.Size(389, 30);
            this.pnlFollowups.TabIndex = 29;
            // 
            // lblBTPWFDUE
            // 
            this.lblBTPWFDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWFDUE.Location = new System.Drawing.Point(5, 8);
            this.lblBTPWFDUE.Name = "lblBTPWFDUE";
            this.lblBTPWFDUE.Size = new System.Drawing.Size(163, 13);
            this.lblBTPWFDUE.TabIndex = 27;
            this.lblBTPWFDUE.Text = "Follow-up Decision Due By:";
            // 
            // BTPWFDUE
            // 
            this.BTPWFDUE.AutoSize = false;
            this.BTPWFDUE.DateTime = new System.DateTime(2010, 3, 22, 0, 0, 0, 0);
            this.BTPWFDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWFDUE.Location = new System.Drawing.Point(174, 4);
            this.BTPWFDUE.Name = "BTPWFDUE";
            this.BTPWFDUE.Size = new System.Drawing.Size(88, 21);
            this.BTPWFDUE.TabIndex = 0;
            this.BTPWFDUE.Value = new System.DateTime(2010, 3, 22, 0, 0, 0, 0);
            // 
            // dbuegbNotifications
            // 
            this.dbuegbNotifications.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.dbuegbNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbuegbNotifications.ExpandedSize = new System.Drawing.Size(393, 151);
            this.dbuegbNotifications.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbuegbNotifications.Location = new System.Drawing.Point(0, 0);
            this.dbuegbNotifications.Name = "dbuegbNotifications";
            this.dbuegbNotifications.Size = new System.Drawing.Size(393, 151);
            this.dbuegbNotifications.TabIndex = 27;
            this.dbuegbNotifications.Text = "4 - Patient Notifications";
            this.dbuegbNotifications.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.dbuegbNotifications.ExpandedStateChanged += new System.EventHandler(this.dbuegb_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.BTPWNTY);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.pnlNotifications);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(387, 125);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // BTPWNTY
            // 
            this.BTPWNTY.DataSource = null;
            this.BTPWNTY.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTPWNTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTPWNTY.DropDownEditorButton = null;
            externalRPCText8.DeleteDataCall = "";
            externalRPCText8.FieldDefinitionCall = "";
            externalRPCText8.FieldDefinitionFilter = "";
            externalRPCText8.FormType = "";
            externalRPCText8.LoadDatatoEditCall = "";
            externalRPCText8.SaveDataCall = "";
            this.BTPWNTY.ExternalRPCText = externalRPCText8;
            this.BTPWNTY.Location = new System.Drawing.Point(0, 30);
            this.BTPWNTY.Name = "BTPWNTY";
            this.BTPWNTY.ReadOnly = false;
            this.BTPWNTY.ShowOKCancel = false;
            this.BTPWNTY.Size = new System.Drawing.Size(387, 95);
            this.BTPWNTY.SubDefDataTable = null;
            this.BTPWNTY.TabIndex = 1;
            this.BTPWNTY.UltraTextEditor = null;
            // 
            // pnlNotifications
            // 
            this.pnlNotifications.BackColor = System.Drawing.Color.Transparent;
            this.pnlNotifications.Controls.Add(this.lblBTPWNDUE);
            this.pnlNotifications.Controls.Add(this.BTPWNDUE);
            this.pnlNotifications.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotifications.Location = new System.Drawing.Point(0, 0);
            this.pnlNotifications.Name = "pnlNotifications";
            this.pnlNotifications.Size = new System.Drawing.Size(387, 30);
            this.pnlNotifications.TabIndex = 30;
            // 
            // lblBTPWNDUE
            // 
            this.lblBTPWNDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWNDUE.Location = new System.Drawing.Point(3, 8);
            this.lblBTPWNDUE.Name = "lblBTPWNDUE";
            this.lblBTPWNDUE.Size = new System.Drawing.Size(121, 13);
            this.lblBTPWNDUE.TabIndex = 27;
            this.lblBTPWNDUE.Text = "Notification Due By:";
            // 
            // BTPWNDUE
            // 
            this.BTPWNDUE.AutoSize = false;
            this.BTPWNDUE.DateTime = new System.DateTime(2010, 3, 22, 0, 0, 0, 0);
            this.BTPWNDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWNDUE.Location = new System.Drawing.Point(130, 4);
            this.BTPWNDUE.Name = "BTPWNDUE";
            this.BTPWNDUE.Size = new System.Drawing.Size(88, 21);
            this.BTPWNDUE.TabIndex = 0;
            this.BTPWNDUE.Value = new System.DateTime(2010, 3, 22, 0, 0, 0, 0);
            // 
            // scCMET
            // 
            this.scCMET.Dock = System.Windows.Forms.DockStyle.Top;
            this.scCMET.Location = new System.Drawing.Point(0, 268);
            this.scCMET.Name = "scCMET";
            this.scCMET.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCMET.Panel1
            // 
            this.scCMET.Panel1.Controls.Add(this.dbuegbFindings);
            // 
            // scCMET.Panel2
            // 
            this.scCMET.Panel2.Controls.Add(this.scBottomPanel);
            this.scCMET.Size = new System.Drawing.Size(792, 321);
            this.scCMET.SplitterDistance = 166;
            this.scCMET.TabIndex = 45;
            // 
            // dbuegbFindings
            // 
            this.dbuegbFindings.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.dbuegbFindings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbuegbFindings.ExpandedSize = new System.Drawing.Size(792, 166);
            this.dbuegbFindings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbuegbFindings.Location = new System.Drawing.Point(0, 0);
            this.dbuegbFindings.Name = "dbuegbFindings";
            this.dbuegbFindings.Size = new System.Drawing.Size(792, 166);
            this.dbuegbFindings.TabIndex = 4;
            this.dbuegbFindings.Text = "2 - Findings";
            this.dbuegbFindings.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.dbuegbFindings.ExpandedStateChanged += new System.EventHandler(this.dbuegbFindings_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.BTPWFIND);
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.pnlFindings);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(786, 140);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // BTPWFIND
            // 
            this.BTPWFIND.DataSource = null;
            this.BTPWFIND.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTPWFIND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTPWFIND.DropDownEditorButton = null;
            externalRPCText6.DeleteDataCall = "";
            externalRPCText6.FieldDefinitionCall = "";
            externalRPCText6.FieldDefinitionFilter = "";
            externalRPCText6.FormType = "";
            externalRPCText6.LoadDatatoEditCall = "";
            externalRPCText6.SaveDataCall = "";
            this.BTPWFIND.ExternalRPCText = externalRPCText6;
            this.BTPWFIND.Location = new System.Drawing.Point(0, 32);
            this.BTPWFIND.Margin = new System.Windows.Forms.Padding(2);
            this.BTPWFIND.Name = "BTPWFIND";
            this.BTPWFIND.ReadOnly = false;
            this.BTPWFIND.ShowOKCancel = false;
            this.BTPWFIND.Size = new System.Drawing.Size(786, 108);
            this.BTPWFIND.SubDefDataTable = null;
            this.BTPWFIND.TabIndex = 3;
            this.BTPWFIND.UltraTextEditor = null;
            // 
            // pnlFindings
            // 
            this.pnlFindings.BackColor = System.Drawing.Color.Transparent;
            this.pnlFindings.Controls.Add(this.BTPWFLUN);
            this.pnlFindings.Controls.Add(this.lblBTPWFLUN);
            this.pnlFindings.Controls.Add(this.lblBTPWRDUE);
            this.pnlFindings.Controls.Add(this.BTPWREC);
            this.pnlFindings.Controls.Add(this.BTPWRDUE);
            this.pnlFindings.Controls.Add(this.lblBTPWREC);
            this.pnlFindings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFindings.Location = new System.Drawing.Point(0, 0);
            this.pnlFindings.Name = "pnlFindings";
            this.pnlFindings.Size = new System.Drawing.Size(786, 32);
            this.pnlFindings.TabIndex = 40;
            // 
            // BTPWFLUN
            // 
            this.BTPWFLUN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWFLUN.FormattingEnabled = true;
            this.BTPWFLUN.Location = new System.Drawing.Point(647, 4);
            this.BTPWFLUN.Name = "BTPWFLUN";
            this.BTPWFLUN.Size = new System.Drawing.Size(64, 21);
            this.BTPWFLUN.TabIndex = 2;
            // 
            // lblBTPWFLUN
            // 
            this.lblBTPWFLUN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWFLUN.Location = new System.Drawing.Point(483, 8);
            this.lblBTPWFLUN.Name = "lblBTPWFLUN";
            this.lblBTPWFLUN.Size = new System.Drawing.Size(158, 13);
            this.lblBTPWFLUN.TabIndex = 36;
            this.lblBTPWFLUN.Text = "Follow-up Recommended?";
            // 
            // lblBTPWRDUE
            // 
            this.lblBTPWRDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWRDUE.Location = new System.Drawing.Point(5, 9);
            this.lblBTPWRDUE.Name = "lblBTPWRDUE";
            this.lblBTPWRDUE.Size = new System.Drawing.Size(103, 13);
            this.lblBTPWRDUE.TabIndex = 22;
            this.lblBTPWRDUE.Text = "Findings Due By:";
            // 
            // BTPWREC
            // 
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.FontData.UnderlineAsString = "True";
            this.BTPWREC.Appearance = appearance7;
            this.BTPWREC.Location = new System.Drawing.Point(357, 9);
            this.BTPWREC.Name = "BTPWREC";
            this.BTPWREC.Size = new System.Drawing.Size(114, 18);
            this.BTPWREC.TabIndex = 1;
            this.BTPWREC.TabStop = true;
            this.BTPWREC.Value = "{Result Date}";
            // 
            // BTPWRDUE
            // 
            this.BTPWRDUE.AutoSize = false;
            this.BTPWRDUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPWRDUE.Location = new System.Drawing.Point(120, 5);
            this.BTPWRDUE.Name = "BTPWRDUE";
            this.BTPWRDUE.NullText = "{none}";
            this.BTPWRDUE.Size = new System.Drawing.Size(86, 21);
            this.BTPWRDUE.TabIndex = 0;
            // 
            // lblBTPWREC
            // 
            this.lblBTPWREC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBTPWREC.Location = new System.Drawing.Point(250, 9);
            this.lblBTPWREC.Name = "lblBTPWREC";
            this.lblBTPWREC.Size = new System.Drawing.Size(47, 13);
            this.lblBTPWREC.TabIndex = 8;
            this.lblBTPWREC.Text = "Result:";
            // 
            // ugbHelpText
            //
            this.ugbHelpText.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ugbHelpText.ContentAreaAppearance = appearance10;
            this.ugbHelpText.Controls.Add(this.lblHelpText);
            this.ugbHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbHelpText.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugbHelpText.Location = new System.Drawing.Point(0, 0);
            this.ugbHelpText.Name = "ugbHelpText";
            this.ugbHelpText.Size = new System.Drawing.Size(792, 37);
            this.ugbHelpText.TabIndex = 43;
            this.ugbHelpText.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lblHelpText
            // 
            this.lblHelpText.BackColor = System.Drawing.Color.Transparent;
            this.lblHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpText.Location = new System.Drawing.Point(3, 3);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(786, 34);
            this.lblHelpText.TabIndex = 33;
            this.lblHelpText.Text = resources.GetString("lblHelpText.Text");
            // 
            // CmetWorksheet
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scCMET);
            this.Controls.Add(this.ugbEvent);
            this.Controls.Add(this.ugbDemographics);
            this.Controls.Add(this.ugbHelpText);
            this.Name = "CmetWorksheet";
            this.Size = new System.Drawing.Size(792, 592);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDemographics)).EndInit();
            this.ugbDemographics.ResumeLayout(false);
            this.ugbDemographics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvent)).EndInit();
            this.ugbEvent.ResumeLayout(false);
            this.ugbEvent.PerformLayout();
            this.scBottomPanel.Panel1.ResumeLayout(false);
            this.scBottomPanel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scBottomPanel)).EndInit();
            this.scBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbFollowups)).EndInit();
            this.dbuegbFollowups.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.pnlFollowups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BTPWFDUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbNotifications)).EndInit();
            this.dbuegbNotifications.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.pnlNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BTPWNDUE)).EndInit();
            this.scCMET.Panel1.ResumeLayout(false);
            this.scCMET.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCMET)).EndInit();
            this.scCMET.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbuegbFindings)).EndInit();
            this.dbuegbFindings.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            this.pnlFindings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BTPWRDUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbHelpText)).EndInit();
            this.ugbHelpText.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
