namespace GalvoZa.iCare
{
    partial class DLetterView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLetterView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientSummary");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.imageListTextView = new System.Windows.Forms.ImageList(this.components);
            this.udlgPrintPreviewText = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.udocPrintText = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.dlgPrintText = new System.Windows.Forms.PrintDialog();
            this.cmnuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.rtbpLetter = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.utrTemplate = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ugbOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkShowTemplates = new System.Windows.Forms.CheckBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblDocumentTitle = new System.Windows.Forms.Label();
            this.cboNoteTitles = new System.Windows.Forms.ComboBox();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewButtonMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DTextView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmnuRichTextBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utrTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOptions)).BeginInit();
            this.ugbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTextView
            // 
            this.imageListTextView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTextView.ImageStream")));
            this.imageListTextView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListTextView.Images.SetKeyName(0, "");
            this.imageListTextView.Images.SetKeyName(1, "");
            this.imageListTextView.Images.SetKeyName(2, "");
            this.imageListTextView.Images.SetKeyName(3, "");
            this.imageListTextView.Images.SetKeyName(4, "Copy.bmp");
            this.imageListTextView.Images.SetKeyName(5, "Font.bmp");
            this.imageListTextView.Images.SetKeyName(6, "DeleteHS.png");
            this.imageListTextView.Images.SetKeyName(7, "saveHS.png");
            this.imageListTextView.Images.SetKeyName(8, "EditInformationHS.png");
            this.imageListTextView.Images.SetKeyName(9, "CheckBoxHS.png");
            // 
            // udlgPrintPreviewText
            // 
            this.udlgPrintPreviewText.Document = this.udocPrintText;
            this.udlgPrintPreviewText.Name = "udlgPrintPreviewText";
            this.udlgPrintPreviewText.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.MarginsWidth;
            this.udlgPrintPreviewText.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.udlgPrintPreviewText_Printing);
            this.udlgPrintPreviewText.Printed += new System.EventHandler(this.udlgPrintPreviewText_Printed);
            // 
            // udocPrintText
            // 
            this.udocPrintText.Footer.TextCenter = "";
            this.udocPrintText.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.udocPrintText_PagePrinting);
            this.udocPrintText.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.udocPrintText_PageFooterPrinting);
            this.udocPrintText.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_BeginPrint);
            this.udocPrintText.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_EndPrint);
            this.udocPrintText.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.udocPrintText_PrintPage);
            // 
            // dlgPrintText
            // 
            this.dlgPrintText.AllowSomePages = true;
            this.dlgPrintText.Document = this.udocPrintText;
            this.dlgPrintText.UseEXDialog = true;
            // 
            // cmnuRichTextBox
            // 
            this.cmnuRichTextBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.cmnuRichTextBox.Name = "cmnuRichTextBox";
            this.cmnuRichTextBox.Size = new System.Drawing.Size(145, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // psDialog1
            // 
            this.psDialog1.Document = this.udocPrintText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel1_Fill_Panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 520);
            this.panel1.TabIndex = 6;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.AutoScroll = true;
            this.panel1_Fill_Panel.AutoSize = true;
            this.panel1_Fill_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1_Fill_Panel.Controls.Add(this.pnlRight);
            this.panel1_Fill_Panel.Controls.Add(this.pnlLeft);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Left);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Right);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Top);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Margin = new System.Windows.Forms.Padding(6);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(769, 520);
            this.panel1_Fill_Panel.TabIndex = 0;
            // 
            // pnlRight
            // 
            this.pnlRight.AutoScroll = true;
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.rtbpLetter);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(200, 47);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(569, 473);
            this.pnlRight.TabIndex = 4;
            // 
            // rtbpLetter
            // 
            this.rtbpLetter.AutoWordSelection = true;
            this.rtbpLetter.BackColor = System.Drawing.SystemColors.Window;
            this.rtbpLetter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbpLetter.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbpLetter.ImeMode = System.Windows.Forms.ImeMode.On;
            this.rtbpLetter.Location = new System.Drawing.Point(0, 0);
            this.rtbpLetter.Name = "rtbpLetter";
            this.rtbpLetter.ReadOnly = true;
            this.rtbpLetter.Size = new System.Drawing.Size(567, 471);
            this.rtbpLetter.TabIndex = 4;
            this.rtbpLetter.Text = "";
            this.rtbpLetter.TextChanged += new System.EventHandler(this.rtbpLetter_TextChanged);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.utrTemplate);
            this.pnlLeft.Controls.Add(this.ugbOptions);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 47);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 473);
            this.pnlLeft.TabIndex = 0;
            // 
            // utrTemplate
            // 
            this.utrTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utrTemplate.Enabled = false;
            this.utrTemplate.Location = new System.Drawing.Point(0, 113);
            this.utrTemplate.Name = "utrTemplate";
            this.utrTemplate.Size = new System.Drawing.Size(198, 358);
            this.utrTemplate.TabIndex = 3;
            this.utrTemplate.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.utrTemplate_BeforeExpand);
            this.utrTemplate.DoubleClick += new System.EventHandler(this.utrTemplate_DoubleClick);
            this.utrTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
            // 
            // ugbOptions
            // 
            this.ugbOptions.Controls.Add(this.chkShowTemplates);
            this.ugbOptions.Controls.Add(this.txtSubject);
            this.ugbOptions.Controls.Add(this.lblSubject);
            this.ugbOptions.Controls.Add(this.lblDocumentTitle);
            this.ugbOptions.Controls.Add(this.cboNoteTitles);
            this.ugbOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbOptions.Location = new System.Drawing.Point(0, 0);
            this.ugbOptions.Name = "ugbOptions";
            this.ugbOptions.Size = new System.Drawing.Size(198, 113);
            this.ugbOptions.TabIndex = 0;
            // 
            // chkShowTemplates
            // 
            this.chkShowTemplates.AutoSize = true;
            this.chkShowTemplates.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowTemplates.Enabled = false;
            this.chkShowTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowTemplates.Location = new System.Drawing.Point(3, 89);
            this.chkShowTemplates.Name = "chkShowTemplates";
            this.chkShowTemplates.Size = new System.Drawing.Size(126, 17);
            this.chkShowTemplates.TabIndex = 2;
            this.chkShowTemplates.Text = "Show Templates?";
            this.chkShowTemplates.UseVisualStyleBackColor = true;
            this.chkShowTemplates.CheckedChanged += new System.EventHandler(this.chkShowTemplates_CheckedChanged);
            // 
            // txtSubject
            // 
            this.txtSubject.Enabled = false;
            this.txtSubject.Location = new System.Drawing.Point(3, 63);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(191, 20);
            this.txtSubject.TabIndex = 1;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(3, 47);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(54, 13);
            this.lblSubject.TabIndex = 4;
            this.lblSubject.Text = "Subject:";
            // 
            // lblDocumentTitle
            // 
            this.lblDocumentTitle.AutoSize = true;
            this.lblDocumentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentTitle.Location = new System.Drawing.Point(3, 3);
            this.lblDocumentTitle.Name = "lblDocumentTitle";
            this.lblDocumentTitle.Size = new System.Drawing.Size(102, 13);
            this.lblDocumentTitle.TabIndex = 3;
            this.lblDocumentTitle.Text = "*Document Title:";
            // 
            // cboNoteTitles
            // 
            this.cboNoteTitles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNoteTitles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNoteTitles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoteTitles.FormattingEnabled = true;
            this.cboNoteTitles.Location = new System.Drawing.Point(3, 23);
            this.cboNoteTitles.Name = "cboNoteTitles";
            this.cboNoteTitles.Size = new System.Drawing.Size(189, 21);
            this.cboNoteTitles.TabIndex = 0;
            this.cboNoteTitles.SelectedIndexChanged += new System.EventHandler(this.cboNoteTitles_SelectedIndexChanged);
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Left";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 473);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // utbmTextViewButtonMenu
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.utbmTextViewButtonMenu.Appearance = appearance1;
            this.utbmTextViewButtonMenu.DesignerFlags = 1;
            this.utbmTextViewButtonMenu.DockWithinContainer = this.panel1_Fill_Panel;
            this.utbmTextViewButtonMenu.ImageListSmall = this.imageListTextView;
            this.utbmTextViewButtonMenu.LockToolbars = true;
            this.utbmTextViewButtonMenu.MdiMergeable = false;
            this.utbmTextViewButtonMenu.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmTextViewButtonMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewButtonMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewButtonMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewButtonMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            ultraToolbar1.Text = "utbPatientSummary";
            this.utbmTextViewButtonMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utbmTextViewButtonMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewButtonMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.utbmTextViewButtonMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewButtonMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool2.SharedPropsInternal.Spring = true;
            appearance2.Image = 1;
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool11.SharedPropsInternal.Caption = "&Print...";
            buttonTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool11.SharedPropsInternal.Enabled = false;
            appearance3.Image = 0;
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool12.SharedPropsInternal.Caption = "Print Pre&view...";
            buttonTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool12.SharedPropsInternal.Enabled = false;
            popupMenuTool1.SharedPropsInternal.Caption = "&File";
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            buttonTool19.SharedPropsInternal.Caption = "Close";
            buttonTool20.SharedPropsInternal.Caption = "Page Set&up...";
            appearance4.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool21.SharedPropsInternal.Caption = "Find";
            buttonTool21.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance5.Image = resources.GetObject("appearance5.Image");
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 4;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool22.SharedPropsInternal.Caption = "&Copy";
            buttonTool22.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool22.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance7.Image = "Font.bmp";
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool23.SharedPropsInternal.Caption = "Font";
            appearance8.Image = "CheckBoxHS.png";
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool24.SharedPropsInternal.Caption = "Sign Note";
            buttonTool24.SharedPropsInternal.Enabled = false;
            buttonTool24.SharedPropsInternal.ToolTipText = "Electronically Sign Note";
            appearance9.Image = "saveHS.png";
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool25.SharedPropsInternal.Caption = "Save Note";
            buttonTool25.SharedPropsInternal.Enabled = false;
            buttonTool25.SharedPropsInternal.ToolTipText = "Save without Signature";
            appearance10.Image = "DeleteHS.png";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool26.SharedPropsInternal.Caption = "Delete Note";
            buttonTool26.SharedPropsInternal.Enabled = false;
            appearance11.Image = "EditInformationHS.png";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool27.SharedPropsInternal.Caption = "Edit Note";
            buttonTool27.SharedPropsInternal.Enabled = false;
            this.utbmTextViewButtonMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            buttonTool11,
            buttonTool12,
            popupMenuTool1,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27});
            this.utbmTextViewButtonMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(769, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Right";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 473);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 520);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(769, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Top";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(769, 47);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Left
            // 
            this._DTextView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DTextView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._DTextView_Toolbars_Dock_Area_Left.Name = "_DTextView_Toolbars_Dock_Area_Left";
            this._DTextView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
            this._DTextView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // utbmTextViewMainMenu
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmTextViewMainMenu.Appearance = appearance12;
            this.utbmTextViewMainMenu.DesignerFlags = 1;
            this.utbmTextViewMainMenu.DockWithinContainer = this;
            this.utbmTextViewMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmTextViewMainMenu.ImageListSmall = this.imageListTextView;
            this.utbmTextViewMainMenu.LockToolbars = true;
            this.utbmTextViewMainMenu.MdiMergeable = false;
            this.utbmTextViewMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewMainMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewMainMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2});
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "Main";
            this.utbmTextViewMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmTextViewMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.utbmTextViewMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool3.SharedPropsInternal.Spring = true;
            appearance13.Image = 1;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool28.SharedPropsInternal.Caption = "&Print...";
            buttonTool28.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool28.SharedPropsInternal.Enabled = false;
            appearance14.Image = 0;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool29.SharedPropsInternal.Caption = "Print Pre&view...";
            buttonTool29.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool29.SharedPropsInternal.Enabled = false;
            popupMenuTool3.SharedPropsInternal.Caption = "&File";
            buttonTool33.InstanceProps.IsFirstInGroup = true;
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            buttonTool40.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
            buttonTool41.SharedPropsInternal.Caption = "C&lose";
            buttonTool42.SharedPropsInternal.Caption = "Page Set&up...";
            appearance15.Image = 3;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool43.SharedPropsInternal.Caption = "Find";
            buttonTool43.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance16.Image = GalvoZa.iCare.Properties.Resources.list_16_16;
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = 4;
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool44.SharedPropsInternal.Caption = "&Copy";
            buttonTool44.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance18.Image = "Font.bmp";
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool45.SharedPropsInternal.Caption = "Font";
            buttonTool46.SharedPropsInternal.Caption = "Preview";
            appearance19.Image = "CheckBoxHS.png";
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool47.SharedPropsInternal.Caption = "Sign Note";
            buttonTool47.SharedPropsInternal.Enabled = false;
            appearance20.Image = "saveHS.png";
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool48.SharedPropsInternal.Caption = "Save Note";
            buttonTool48.SharedPropsInternal.Enabled = false;
            appearance21.Image = "EditInformationHS.png";
            buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool49.SharedPropsInternal.Caption = "Edit Note";
            buttonTool49.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool49.SharedPropsInternal.Enabled = false;
            appearance22.Image = "DeleteHS.png";
            buttonTool50.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool50.SharedPropsInternal.Caption = "Delete Note";
            buttonTool50.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool50.SharedPropsInternal.Enabled = false;
            this.utbmTextViewMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            buttonTool28,
            buttonTool29,
            popupMenuTool3,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50});
            this.utbmTextViewMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _DTextView_Toolbars_Dock_Area_Right
            // 
            this._DTextView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DTextView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(769, 46);
            this._DTextView_Toolbars_Dock_Area_Right.Name = "_DTextView_Toolbars_Dock_Area_Right";
            this._DTextView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 520);
            this._DTextView_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Top
            // 
            this._DTextView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DTextView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DTextView_Toolbars_Dock_Area_Top.Name = "_DTextView_Toolbars_Dock_Area_Top";
            this._DTextView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(769, 22);
            this._DTextView_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Bottom
            // 
            this._DTextView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DTextView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._DTextView_Toolbars_Dock_Area_Bottom.Name = "_DTextView_Toolbars_Dock_Area_Bottom";
            this._DTextView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(769, 0);
            this._DTextView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // DLetterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DLetterView";
            this.Text = "Add TIU Note";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DLetterView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DLetterView_KeyUp);
            this.cmnuRichTextBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel1_Fill_Panel.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utrTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOptions)).EndInit();
            this.ugbOptions.ResumeLayout(false);
            this.ugbOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
        private System.Windows.Forms.ImageList imageListTextView;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog udlgPrintPreviewText;
        private Infragistics.Win.Printing.UltraPrintDocument udocPrintText;
        private System.Windows.Forms.PrintDialog dlgPrintText;
        private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.PageSetupDialog psDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewButtonMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private Infragistics.Win.UltraWinTree.UltraTree utrTemplate;
        private Infragistics.Win.Misc.UltraGroupBox ugbOptions;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpLetter;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cboNoteTitles;
        private System.Windows.Forms.Label lblDocumentTitle;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.CheckBox chkShowTemplates;
    }
}
