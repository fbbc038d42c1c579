namespace GalvoZa.iCare
{
    partial class DViewLayout
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnSortDirection;
        private System.Windows.Forms.Label lblRequiredNote;
        private Infragistics.Win.Misc.UltraButton ubtnShiftColDown;
        private Infragistics.Win.Misc.UltraButton ubtnShiftColUp;
        private Infragistics.Win.Misc.UltraButton ubtnRemfromSort;
        private Infragistics.Win.Misc.UltraButton ubtnAddtoSort;
        private System.Windows.Forms.Label lblSorts;
        private Infragistics.Win.Misc.UltraButton ubtnShiftSortDown;
        private Infragistics.Win.Misc.UltraButton ubtnShiftSortUp;
        private Infragistics.Win.Misc.UltraButton ubtnRemfromDisp;
        private Infragistics.Win.Misc.UltraButton ubtnAddtoDisp;
        private System.Windows.Forms.Label lblColumns;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinTree.UltraTree utrAvailableCols;
        private Infragistics.Win.UltraWinTree.UltraTree utrAvailableSorts;
        private Infragistics.Win.UltraWinTree.UltraTree utrColsToDisp;
        private Infragistics.Win.UltraWinTree.UltraTree utrColsToSort;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cboTemplate;
        private System.Windows.Forms.Label lblDisplayColumns;
        private System.Windows.Forms.Label lblSortColumns;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.TextBox txtTemplate;
        private Infragistics.Win.Misc.UltraGroupBox ugbPanelLayout;
        private System.Windows.Forms.RadioButton radTemplate;
        private System.Windows.Forms.RadioButton radCustom;
        private System.Windows.Forms.RadioButton radSysDefault;
        private Infragistics.Win.Misc.UltraGroupBox ugbTemplateLayout;
        private Infragistics.Win.Misc.UltraButton ubtnSysDefault;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override _override4 = new Infragistics.Win.UltraWinTree.Override();
            this.ubtnSortDirection = new Infragistics.Win.Misc.UltraButton();
            this.lblRequiredNote = new System.Windows.Forms.Label();
            this.ubtnShiftColDown = new Infragistics.Win.Misc.UltraButton();
            this.ubtnShiftColUp = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemfromSort = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddtoSort = new Infragistics.Win.Misc.UltraButton();
            this.lblSorts = new System.Windows.Forms.Label();
            this.ubtnShiftSortDown = new Infragistics.Win.Misc.UltraButton();
            this.ubtnShiftSortUp = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemfromDisp = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddtoDisp = new Infragistics.Win.Misc.UltraButton();
            this.lblColumns = new System.Windows.Forms.Label();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.utrAvailableCols = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utrAvailableSorts = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utrColsToDisp = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utrColsToSort = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.lblDisplayColumns = new System.Windows.Forms.Label();
            this.lblSortColumns = new System.Windows.Forms.Label();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.ugbPanelLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.radSysDefault = new System.Windows.Forms.RadioButton();
            this.radTemplate = new System.Windows.Forms.RadioButton();
            this.radCustom = new System.Windows.Forms.RadioButton();
            this.ugbTemplateLayout = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnSysDefault = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.utrAvailableCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrAvailableSorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrColsToDisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrColsToSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPanelLayout)).BeginInit();
            this.ugbPanelLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemplateLayout)).BeginInit();
            this.ugbTemplateLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnSortDirection
            // 
            this.ubtnSortDirection.Location = new System.Drawing.Point(708, 390);
            this.ubtnSortDirection.Name = "ubtnSortDirection";
            this.ubtnSortDirection.Size = new System.Drawing.Size(75, 40);
            this.ubtnSortDirection.TabIndex = 15;
            this.ubtnSortDirection.Text = "Switch Sort Direction";
            this.ubtnSortDirection.Click += new System.EventHandler(this.ubtnSortDirection_Click);
            // 
            // lblRequiredNote
            // 
            this.lblRequiredNote.BackColor = System.Drawing.Color.Transparent;
            this.lblRequiredNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequiredNote.Location = new System.Drawing.Point(540, 45);
            this.lblRequiredNote.Name = "lblRequiredNote";
            this.lblRequiredNote.Size = new System.Drawing.Size(159, 18);
            this.lblRequiredNote.TabIndex = 95;
            this.lblRequiredNote.Text = "Italicized columns are required";
            this.lblRequiredNote.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ubtnShiftColDown
            // 
            this.ubtnShiftColDown.Location = new System.Drawing.Point(708, 95);
            this.ubtnShiftColDown.Name = "ubtnShiftColDown";
            this.ubtnShiftColDown.Size = new System.Drawing.Size(75, 23);
            this.ubtnShiftColDown.TabIndex = 8;
            this.ubtnShiftColDown.Text = "Down";
            this.ubtnShiftColDown.Click += new System.EventHandler(this.ubtnShiftColDown_Click);
            // 
            // ubtnShiftColUp
            // 
            this.ubtnShiftColUp.Location = new System.Drawing.Point(708, 66);
            this.ubtnShiftColUp.Name = "ubtnShiftColUp";
            this.ubtnShiftColUp.Size = new System.Drawing.Size(75, 23);
            this.ubtnShiftColUp.TabIndex = 7;
            this.ubtnShiftColUp.Text = "Up";
            this.ubtnShiftColUp.Click += new System.EventHandler(this.ubtnShiftColUp_Click);
            // 
            // ubtnRemfromSort
            // 
            this.ubtnRemfromSort.Location = new System.Drawing.Point(321, 361);
            this.ubtnRemfromSort.Name = "ubtnRemfromSort";
            this.ubtnRemfromSort.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemfromSort.TabIndex = 11;
            this.ubtnRemfromSort.Text = "< Remove";
            this.ubtnRemfromSort.Click += new System.EventHandler(this.ubtnRemFromSort_Click);
            // 
            // ubtnAddtoSort
            // 
            this.ubtnAddtoSort.Location = new System.Drawing.Point(321, 332);
            this.ubtnAddtoSort.Name = "ubtnAddtoSort";
            this.ubtnAddtoSort.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddtoSort.TabIndex = 10;
            this.ubtnAddtoSort.Text = "Add >";
            this.ubtnAddtoSort.Click += new System.EventHandler(this.ubtnAddToSort_Click);
            // 
            // lblSorts
            // 
            this.lblSorts.BackColor = System.Drawing.Color.Transparent;
            this.lblSorts.Location = new System.Drawing.Point(15, 311);
            this.lblSorts.Name = "lblSorts";
            this.lblSorts.Size = new System.Drawing.Size(202, 18);
            this.lblSorts.TabIndex = 99;
            this.lblSorts.Text = "Available Sorts:";
            // 
            // ubtnShiftSortDown
            // 
            this.ubtnShiftSortDown.Location = new System.Drawing.Point(708, 361);
            this.ubtnShiftSortDown.Name = "ubtnShiftSortDown";
            this.ubtnShiftSortDown.Size = new System.Drawing.Size(75, 23);
            this.ubtnShiftSortDown.TabIndex = 14;
            this.ubtnShiftSortDown.Text = "Down";
            this.ubtnShiftSortDown.Click += new System.EventHandler(this.ubtnShiftSortDown_Click);
            // 
            // ubtnShiftSortUp
            // 
            this.ubtnShiftSortUp.Location = new System.Drawing.Point(708, 332);
            this.ubtnShiftSortUp.Name = "ubtnShiftSortUp";
            this.ubtnShiftSortUp.Size = new System.Drawing.Size(75, 23);
            this.ubtnShiftSortUp.TabIndex = 13;
            this.ubtnShiftSortUp.Text = "Up";
            this.ubtnShiftSortUp.Click += new System.EventHandler(this.ubtnShiftSortUp_Click);
            // 
            // ubtnRemfromDisp
            // 
            this.ubtnRemfromDisp.Location = new System.Drawing.Point(321, 95);
            this.ubtnRemfromDisp.Name = "ubtnRemfromDisp";
            this.ubtnRemfromDisp.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemfromDisp.TabIndex = 5;
            this.ubtnRemfromDisp.Text = "< Remove";
            this.ubtnRemfromDisp.Click += new System.EventHandler(this.ubtnRemfromDisp_Click);
            // 
            // ubtnAddtoDisp
            // 
            this.ubtnAddtoDisp.Location = new System.Drawing.Point(321, 66);
            this.ubtnAddtoDisp.Name = "ubtnAddtoDisp";
            this.ubtnAddtoDisp.Size = new System.Drawing.Size(75, 23);
            this.ubtnAddtoDisp.TabIndex = 4;
            this.ubtnAddtoDisp.Text = "Add >";
            this.ubtnAddtoDisp.Click += new System.EventHandler(this.ubtnAddtoDisp_Click);
            // 
            // lblColumns
            // 
            this.lblColumns.BackColor = System.Drawing.Color.Transparent;
            this.lblColumns.Location = new System.Drawing.Point(15, 45);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(202, 18);
            this.lblColumns.TabIndex = 91;
            this.lblColumns.Text = "Available Columns:";
            // 
            // ubtnSave
            // 
            this.ubtnSave.Location = new System.Drawing.Point(623, 526);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(80, 26);
            this.ubtnSave.TabIndex = 16;
            this.ubtnSave.Text = "OK";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(708, 526);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 26);
            this.ubtnCancel.TabIndex = 17;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // utrAvailableCols
            // 
            this.utrAvailableCols.AllowDrop = true;
            this.utrAvailableCols.HideSelection = false;
            this.utrAvailableCols.Location = new System.Drawing.Point(15, 66);
            this.utrAvailableCols.Name = "utrAvailableCols";
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _override1.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
            this.utrAvailableCols.Override = _override1;
            this.utrAvailableCols.Size = new System.Drawing.Size(300, 233);
            this.utrAvailableCols.TabIndex = 3;
            this.utrAvailableCols.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrAvailableCols_DragDrop);
            this.utrAvailableCols.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
            this.utrAvailableCols.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
            this.utrAvailableCols.KeyDown += new System.Windows.Forms.KeyEventHandler(this.utr_KeyDown);
            this.utrAvailableCols.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
            this.utrAvailableCols.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
            // 
            // utrAvailableSorts
            // 
            this.utrAvailableSorts.AllowDrop = true;
            this.utrAvailableSorts.HideSelection = false;
            this.utrAvailableSorts.Location = new System.Drawing.Point(15, 332);
            this.utrAvailableSorts.Name = "utrAvailableSorts";
            _override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.utrAvailableSorts.Override = _override2;
            this.utrAvailableSorts.Size = new System.Drawing.Size(300, 188);
            this.utrAvailableSorts.TabIndex = 9;
            this.utrAvailableSorts.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrAvailableSorts_DragDrop);
            this.utrAvailableSorts.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
            this.utrAvailableSorts.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
            this.utrAvailableSorts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.utr_KeyDown);
            this.utrAvailableSorts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
            this.utrAvailableSorts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
            // 
            // utrColsToDisp
            // 
            this.utrColsToDisp.AllowDrop = true;
            this.utrColsToDisp.HideSelection = false;
            this.utrColsToDisp.Location = new System.Drawing.Point(402, 66);
            this.utrColsToDisp.Name = "utrColsToDisp";
            _override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.utrColsToDisp.Override = _override3;
            this.utrColsToDisp.ShowLines = false;
            this.utrColsToDisp.ShowRootLines = false;
            this.utrColsToDisp.Size = new System.Drawing.Size(300, 233);
            this.utrColsToDisp.TabIndex = 6;
            this.utrColsToDisp.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utrColsToDisp_AfterSelect);
            this.utrColsToDisp.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrColsToDisp_DragDrop);
            this.utrColsToDisp.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
            this.utrColsToDisp.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
            this.utrColsToDisp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
            this.utrColsToDisp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
            // 
            // utrColsToSort
            // 
            this.utrColsToSort.AllowDrop = true;
            this.utrColsToSort.HideSelection = false;
            this.utrColsToSort.Location = new System.Drawing.Point(402, 332);
            this.utrColsToSort.Name = "utrColsToSort";
            _override4.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.utrColsToSort.Override = _override4;
            this.utrColsToSort.ShowLines = false;
            this.utrColsToSort.ShowRootLines = false;
            this.utrColsToSort.Size = new System.Drawing.Size(300, 188);
            this.utrColsToSort.TabIndex = 12;
            this.utrColsToSort.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrColsToSort_DragDrop);
            this.utrColsToSort.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
            this.utrColsToSort.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
            this.utrColsToSort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
            this.utrColsToSort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.Location = new System.Drawing.Point(6, 9);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(54, 13);
            this.lblTemplate.TabIndex = 108;
            this.lblTemplate.Text = "Template:";
            // 
            // cboTemplate
            // 
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Items.AddRange(new object[] {
            "(none)",
            "User Default",
            "Custom"});
            this.cboTemplate.Location = new System.Drawing.Point(84, 5);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(297, 21);
            this.cboTemplate.TabIndex = 0;
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            // 
            // lblDisplayColumns
            // 
            this.lblDisplayColumns.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayColumns.Location = new System.Drawing.Point(402, 45);
            this.lblDisplayColumns.Name = "lblDisplayColumns";
            this.lblDisplayColumns.Size = new System.Drawing.Size(132, 18);
            this.lblDisplayColumns.TabIndex = 111;
            this.lblDisplayColumns.Text = "Display Columns:";
            // 
            // lblSortColumns
            // 
            this.lblSortColumns.BackColor = System.Drawing.Color.Transparent;
            this.lblSortColumns.Location = new System.Drawing.Point(402, 311);
            this.lblSortColumns.Name = "lblSortColumns";
            this.lblSortColumns.Size = new System.Drawing.Size(154, 18);
            this.lblSortColumns.TabIndex = 112;
            this.lblSortColumns.Text = "Sort Columns:";
            // 
            // ubtnReset
            // 
            this.ubtnReset.Location = new System.Drawing.Point(536, 526);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(80, 26);
            this.ubtnReset.TabIndex = 113;
            this.ubtnReset.Text = "Reset";
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // txtTemplate
            // 
            this.txtTemplate.Location = new System.Drawing.Point(66, 6);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(234, 20);
            this.txtTemplate.TabIndex = 114;
            this.txtTemplate.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            this.txtTemplate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTemplate_KeyDown);
            this.txtTemplate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemplate_KeyPress);
            // 
            // ugbPanelLayout
            // 
            this.ugbPanelLayout.Controls.Add(this.radSysDefault);
            this.ugbPanelLayout.Controls.Add(this.radTemplate);
            this.ugbPanelLayout.Controls.Add(this.radCustom);
            this.ugbPanelLayout.Controls.Add(this.cboTemplate);
            this.ugbPanelLayout.Location = new System.Drawing.Point(15, 9);
            this.ugbPanelLayout.Name = "ugbPanelLayout";
            this.ugbPanelLayout.Size = new System.Drawing.Size(630, 30);
            this.ugbPanelLayout.TabIndex = 117;
            this.ugbPanelLayout.Visible = false;
            // 
            // radSysDefault
            // 
            this.radSysDefault.AutoSize = true;
            this.radSysDefault.Location = new System.Drawing.Point(522, 7);
            this.radSysDefault.Name = "radSysDefault";
            this.radSysDefault.Size = new System.Drawing.Size(96, 17);
            this.radSysDefault.TabIndex = 2;
            this.radSysDefault.TabStop = true;
            this.radSysDefault.Text = "System Default";
            this.radSysDefault.UseVisualStyleBackColor = true;
            this.radSysDefault.CheckedChanged += new System.EventHandler(this.radSysDefault_CheckedChanged);
            // 
            // radTemplate
            // 
            this.radTemplate.AutoSize = true;
            this.radTemplate.Location = new System.Drawing.Point(9, 6);
            this.radTemplate.Name = "radTemplate";
            this.radTemplate.Size = new System.Drawing.Size(72, 17);
            this.radTemplate.TabIndex = 1;
            this.radTemplate.TabStop = true;
            this.radTemplate.Text = "Template:";
            this.radTemplate.UseVisualStyleBackColor = true;
            this.radTemplate.CheckedChanged += new System.EventHandler(this.radTemplate_CheckedChanged);
            // 
            // radCustom
            // 
            this.radCustom.AutoSize = true;
            this.radCustom.Location = new System.Drawing.Point(390, 7);
            this.radCustom.Name = "radCustom";
            this.radCustom.Size = new System.Drawing.Size(126, 17);
            this.radCustom.TabIndex = 0;
            this.radCustom.TabStop = true;
            this.radCustom.Text = "Customize This Panel";
            this.radCustom.UseVisualStyleBackColor = true;
            this.radCustom.CheckedChanged += new System.EventHandler(this.radCustom_CheckedChanged);
            // 
            // ugbTemplateLayout
            // 
            this.ugbTemplateLayout.Controls.Add(this.ubtnSysDefault);
            this.ugbTemplateLayout.Controls.Add(this.lblTemplate);
            this.ugbTemplateLayout.Controls.Add(this.txtTemplate);
            this.ugbTemplateLayout.Location = new System.Drawing.Point(15, 9);
            this.ugbTemplateLayout.Name = "ugbTemplateLayout";
            this.ugbTemplateLayout.Size = new System.Drawing.Size(630, 30);
            this.ugbTemplateLayout.TabIndex = 118;
            this.ugbTemplateLayout.Visible = false;
            // 
            // ubtnSysDefault
            // 
            this.ubtnSysDefault.Location = new System.Drawing.Point(435, 4);
            this.ubtnSysDefault.Name = "ubtnSysDefault";
            this.ubtnSysDefault.Size = new System.Drawing.Size(141, 23);
            this.ubtnSysDefault.TabIndex = 119;
            this.ubtnSysDefault.Text = "Reset to System Default";
            this.ubtnSysDefault.Click += new System.EventHandler(this.ubtnSysDefault_Click);
            // 
            // DViewLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.ugbPanelLayout);
            this.Controls.Add(this.ugbTemplateLayout);
            this.Controls.Add(this.ubtnReset);
            this.Controls.Add(this.lblSortColumns);
            this.Controls.Add(this.lblDisplayColumns);
            this.Controls.Add(this.utrColsToSort);
            this.Controls.Add(this.utrColsToDisp);
            this.Controls.Add(this.utrAvailableSorts);
            this.Controls.Add(this.utrAvailableCols);
            this.Controls.Add(this.ubtnSave);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnSortDirection);
            this.Controls.Add(this.lblRequiredNote);
            this.Controls.Add(this.ubtnShiftColDown);
            this.Controls.Add(this.ubtnShiftColUp);
            this.Controls.Add(this.ubtnRemfromSort);
            this.Controls.Add(this.ubtnAddtoSort);
            this.Controls.Add(this.lblSorts);
            this.Controls.Add(this.ubtnShiftSortDown);
            this.Controls.Add(this.ubtnShiftSortUp);
            this.Controls.Add(this.ubtnRemfromDisp);
            this.Controls.Add(this.ubtnAddtoDisp);
            this.Controls.Add(this.lblColumns);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DViewLayout";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "DViewLayout";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DViewLayout_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DViewLayout_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.utrAvailableCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrAvailableSorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrColsToDisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utrColsToSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPanelLayout)).EndInit();
            this.ugbPanelLayout.ResumeLayout(false);
            this.ugbPanelLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemplateLayout)).EndInit();
            this.ugbTemplateLayout.ResumeLayout(false);
            this.ugbTemplateLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
