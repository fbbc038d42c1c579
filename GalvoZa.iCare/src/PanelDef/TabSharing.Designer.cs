namespace GalvoZa.iCare.PanelDef
{
    partial class TabSharing
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_USER_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_ACCESS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_START_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_END_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_LAYOUTS");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            this.ttpShareLayouts = new System.Windows.Forms.ToolTip(this.components);
            this.mnuContext = new System.Windows.Forms.ContextMenu();
            this.mnuContextEdit = new System.Windows.Forms.MenuItem();
            this.mnuContextRemove = new System.Windows.Forms.MenuItem();
            this.mnuSeparator = new System.Windows.Forms.MenuItem();
            this.mnuContextFind = new System.Windows.Forms.MenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblShareLayouts = new System.Windows.Forms.Label();
            this.chkShareLayouts = new System.Windows.Forms.CheckBox();
            this.udtShareEndDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtShareStartDt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ugdtShared = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdShared = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.ubtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.chkTemp = new System.Windows.Forms.CheckBox();
            this.radInactive = new System.Windows.Forms.RadioButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblAccess = new System.Windows.Forms.Label();
            this.radReadWrite = new System.Windows.Forms.RadioButton();
            this.radReadOnly = new System.Windows.Forms.RadioButton();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.cboUser = new System.Windows.Forms.ComboBox();
            this.lblSharedWith = new System.Windows.Forms.Label();
            this.ustsSharing = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.udtShareEndDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtShareStartDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsSharing)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuContext
            // 
            this.mnuContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuContextEdit,
            this.mnuContextRemove,
            this.mnuSeparator,
            this.mnuContextFind});
            // 
            // mnuContextEdit
            // 
            this.mnuContextEdit.Index = 0;
            this.mnuContextEdit.Text = "Edit";
            this.mnuContextEdit.Click += new System.EventHandler(this.mnuContextEdit_Click);
            // 
            // mnuContextRemove
            // 
            this.mnuContextRemove.Index = 1;
            this.mnuContextRemove.Text = "Remove";
            this.mnuContextRemove.Click += new System.EventHandler(this.mnuContextRemove_Click);
            // 
            // mnuSeparator
            // 
            this.mnuSeparator.Index = 2;
            this.mnuSeparator.Text = "-";
            // 
            // mnuContextFind
            // 
            this.mnuContextFind.Index = 3;
            this.mnuContextFind.Text = "Find";
            // 
            // lblShareLayouts
            // 
            this.lblShareLayouts.BackColor = System.Drawing.Color.Transparent;
            this.lblShareLayouts.Location = new System.Drawing.Point(10, 89);
            this.lblShareLayouts.Name = "lblShareLayouts";
            this.lblShareLayouts.Size = new System.Drawing.Size(88, 23);
            this.lblShareLayouts.TabIndex = 57;
            this.lblShareLayouts.Text = "Share Layouts?";
            this.lblShareLayouts.Visible = false;
            // 
            // chkShareLayouts
            // 
            this.chkShareLayouts.AutoSize = true;
            this.chkShareLayouts.BackColor = System.Drawing.Color.Transparent;
            this.chkShareLayouts.Enabled = false;
            this.chkShareLayouts.Location = new System.Drawing.Point(99, 89);
            this.chkShareLayouts.Name = "chkShareLayouts";
            this.chkShareLayouts.Size = new System.Drawing.Size(100, 17);
            this.chkShareLayouts.TabIndex = 51;
            this.chkShareLayouts.Text = "Share Layouts?";
            this.chkShareLayouts.UseVisualStyleBackColor = false;
            this.chkShareLayouts.MouseHover += new System.EventHandler(this.chkShareLayouts_MouseHover);
            // 
            // udtShareEndDt
            // 
            this.udtShareEndDt.DateTime = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.udtShareEndDt.Location = new System.Drawing.Point(403, 60);
            this.udtShareEndDt.Name = "udtShareEndDt";
            this.udtShareEndDt.Size = new System.Drawing.Size(96, 21);
            this.udtShareEndDt.TabIndex = 49;
            this.udtShareEndDt.Value = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.udtShareEndDt.Visible = false;
            this.udtShareEndDt.Leave += new System.EventHandler(this.udtShareEndDt_Leave);
            // 
            // udtShareStartDt
            // 
            this.udtShareStartDt.DateTime = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.udtShareStartDt.Location = new System.Drawing.Point(243, 60);
            this.udtShareStartDt.Name = "udtShareStartDt";
            this.udtShareStartDt.Size = new System.Drawing.Size(88, 21);
            this.udtShareStartDt.TabIndex = 47;
            this.udtShareStartDt.Value = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.udtShareStartDt.Visible = false;
            this.udtShareStartDt.Leave += new System.EventHandler(this.udtShareStartDt_Leave);
            // 
            // ugdtShared
            // 
            this.ugdtShared.BackColor = System.Drawing.SystemColors.Control;
            this.ugdtShared.ExcelExportConfHeader = "";
            this.ugdtShared.ExcelExportDocumentTitle = "";
            this.ugdtShared.IsAutoPositioning = true;
            this.ugdtShared.Location = new System.Drawing.Point(685, 119);
            this.ugdtShared.Name = "ugdtShared";
            this.ugdtShared.PreventHeader = false;
            this.ugdtShared.Size = new System.Drawing.Size(96, 22);
            this.ugdtShared.TabIndex = 56;
            this.ugdtShared.TabStop = false;
            this.ugdtShared.ultraGridBinding = this.ugdShared;
            this.ugdtShared.UserInitials = "";
            // 
            // ugdShared
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdShared.DisplayLayout.Appearance = appearance40;
            this.ugdShared.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn289.Header.VisiblePosition = 0;
            ultraGridColumn289.Hidden = true;
            ultraGridColumn289.Width = 106;
            ultraGridColumn290.Header.Caption = "Username";
            ultraGridColumn290.Header.VisiblePosition = 1;
            ultraGridColumn290.Width = 167;
            ultraGridColumn291.Header.Caption = "Shared Access";
            ultraGridColumn291.Header.VisiblePosition = 2;
            ultraGridColumn291.Width = 142;
            ultraGridColumn292.Header.Caption = "Start Date";
            ultraGridColumn292.Header.VisiblePosition = 3;
            ultraGridColumn292.Width = 152;
            ultraGridColumn293.Header.Caption = "End Date";
            ultraGridColumn293.Header.VisiblePosition = 4;
            ultraGridColumn293.Width = 137;
            ultraGridColumn294.Header.Caption = "Share Layouts?";
            ultraGridColumn294.Header.VisiblePosition = 5;
            ultraGridColumn294.Width = 144;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294});
            this.ugdShared.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdShared.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdShared.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.GroupByBox.Appearance = appearance48;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdShared.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
            this.ugdShared.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance50.BackColor2 = System.Drawing.SystemColors.Control;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdShared.DisplayLayout.GroupByBox.PromptAppearance = appearance50;
            this.ugdShared.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdShared.DisplayLayout.MaxRowScrollRegions = 1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdShared.DisplayLayout.Override.ActiveCellAppearance = appearance51;
            this.ugdShared.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdShared.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdShared.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdShared.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdShared.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdShared.DisplayLayout.Override.CellAppearance = appearance53;
            this.ugdShared.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdShared.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.CellPadding = 0;
            appearance54.BackColor = System.Drawing.SystemColors.Control;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.Override.GroupByRowAppearance = appearance54;
            appearance55.TextHAlignAsString = "Left";
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdShared.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.ugdShared.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdShared.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            this.ugdShared.DisplayLayout.Override.RowAppearance = appearance56;
            this.ugdShared.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdShared.DisplayLayout.Override.SelectedRowAppearance = appearance57;
            this.ugdShared.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdShared.DisplayLayout.Override.TemplateAddRowAppearance = appearance58;
            this.ugdShared.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdShared.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdShared.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdShared.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdShared.Location = new System.Drawing.Point(1, 143);
            this.ugdShared.Name = "ugdShared";
            this.ugdShared.Size = new System.Drawing.Size(780, 303);
            this.ugdShared.TabIndex = 55;
            this.ugdShared.Text = "ultraGrid1";
            this.ugdShared.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdShared_AfterRowFilterChanged);
            this.ugdShared.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdShared_AfterSelectChange);
            this.ugdShared.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdShared_BeforeCellActivate);
            this.ugdShared.BindingContextChanged += new System.EventHandler(this.ugdShared_BindingContextChanged);
            this.ugdShared.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdShared.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // lblStartDate
            // 
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Location = new System.Drawing.Point(180, 64);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(61, 19);
            this.lblStartDate.TabIndex = 48;
            this.lblStartDate.Text = "Start Date:";
            this.lblStartDate.Visible = false;
            // 
            // ubtnEdit
            // 
            this.ubtnEdit.Enabled = false;
            this.ubtnEdit.Location = new System.Drawing.Point(183, 114);
            this.ubtnEdit.Name = "ubtnEdit";
            this.ubtnEdit.Size = new System.Drawing.Size(75, 23);
            this.ubtnEdit.TabIndex = 53;
            this.ubtnEdit.Text = "Apply";
            this.ubtnEdit.Click += new System.EventHandler(this.ubtnEdit_Click);
            // 
            // chkTemp
            // 
            this.chkTemp.BackColor = System.Drawing.Color.Transparent;
            this.chkTemp.Enabled = false;
            this.chkTemp.Location = new System.Drawing.Point(99, 59);
            this.chkTemp.Name = "chkTemp";
            this.chkTemp.Size = new System.Drawing.Size(90, 24);
            this.chkTemp.TabIndex = 46;
            this.chkTemp.Text = "Temporary?";
            this.chkTemp.UseVisualStyleBackColor = false;
            this.chkTemp.CheckedChanged += new System.EventHandler(this.chkTemp_CheckedChanged);
            // 
            // radInactive
            // 
            this.radInactive.BackColor = System.Drawing.Color.Transparent;
            this.radInactive.Enabled = false;
            this.radInactive.Location = new System.Drawing.Point(267, 34);
            this.radInactive.Name = "radInactive";
            this.radInactive.Size = new System.Drawing.Size(64, 24);
            this.radInactive.TabIndex = 45;
            this.radInactive.Text = "Inactive";
            this.radInactive.UseVisualStyleBackColor = false;
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Enabled = false;
            this.ubtnRemove.Location = new System.Drawing.Point(267, 114);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemove.TabIndex = 54;
            this.ubtnRemove.Text = "Remove";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Location = new System.Drawing.Point(340, 64);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(57, 22);
            this.lblEndDate.TabIndex = 50;
            this.lblEndDate.Text = "End Date:";
            this.lblEndDate.Visible = false;
            // 
            // lblAccess
            // 
            this.lblAccess.BackColor = System.Drawing.Color.Transparent;
            this.lblAccess.Location = new System.Drawing.Point(11, 40);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(88, 23);
            this.lblAccess.TabIndex = 43;
            this.lblAccess.Text = "Shared Access:";
            // 
            // radReadWrite
            // 
            this.radReadWrite.BackColor = System.Drawing.Color.Transparent;
            this.radReadWrite.Enabled = false;
            this.radReadWrite.Location = new System.Drawing.Point(179, 34);
            this.radReadWrite.Name = "radReadWrite";
            this.radReadWrite.Size = new System.Drawing.Size(82, 24);
            this.radReadWrite.TabIndex = 44;
            this.radReadWrite.Text = "Read/Write";
            this.radReadWrite.UseVisualStyleBackColor = false;
            // 
            // radReadOnly
            // 
            this.radReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.radReadOnly.Checked = true;
            this.radReadOnly.Enabled = false;
            this.radReadOnly.Location = new System.Drawing.Point(99, 34);
            this.radReadOnly.Name = "radReadOnly";
            this.radReadOnly.Size = new System.Drawing.Size(80, 24);
            this.radReadOnly.TabIndex = 42;
            this.radReadOnly.TabStop = true;
            this.radReadOnly.Text = "Read Only";
            this.radReadOnly.UseVisualStyleBackColor = false;
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Enabled = false;
            this.ubtnAdd.Location = new System.Drawing.Point(99, 114);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
            this.ubtnAdd.TabIndex = 52;
            this.ubtnAdd.Text = "Add";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // cboUser
            // 
            this.cboUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser.Location = new System.Drawing.Point(99, 10);
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new System.Drawing.Size(394, 21);
            this.cboUser.TabIndex = 41;
            this.cboUser.DropDown += new System.EventHandler(this.cboUser_OnDropDown);
            this.cboUser.SelectedIndexChanged += new System.EventHandler(this.cboUsers_OnSelectionChangeCommitted);
            // 
            // lblSharedWith
            // 
            this.lblSharedWith.BackColor = System.Drawing.Color.Transparent;
            this.lblSharedWith.Location = new System.Drawing.Point(11, 13);
            this.lblSharedWith.Name = "lblSharedWith";
            this.lblSharedWith.Size = new System.Drawing.Size(88, 23);
            this.lblSharedWith.TabIndex = 40;
            this.lblSharedWith.Text = "Shared with:";
            // 
            // ustsSharing
            // 
            this.ustsSharing.Location = new System.Drawing.Point(0, 462);
            this.ustsSharing.Name = "ustsSharing";
            this.ustsSharing.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel1.Key = "Spring";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance59.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance59;
            ultraStatusPanel2.Key = "Selected";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "Total Rows:";
            appearance60.TextHAlignAsString = "Center";
            ultraStatusPanel3.Appearance = appearance60;
            ultraStatusPanel3.Key = "Visible";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Visible Rows:";
            appearance61.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance61;
            ultraStatusPanel4.Key = "Total";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Text = "Selected Rows:";
            this.ustsSharing.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ustsSharing.Size = new System.Drawing.Size(791, 21);
            this.ustsSharing.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsSharing.TabIndex = 37;
            this.ustsSharing.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.OutlookExpress;
            // 
            // TabSharing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblShareLayouts);
            this.Controls.Add(this.chkShareLayouts);
            this.Controls.Add(this.udtShareEndDt);
            this.Controls.Add(this.udtShareStartDt);
            this.Controls.Add(this.ugdtShared);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.ubtnEdit);
            this.Controls.Add(this.chkTemp);
            this.Controls.Add(this.radInactive);
            this.Controls.Add(this.ubtnRemove);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.radReadWrite);
            this.Controls.Add(this.radReadOnly);
            this.Controls.Add(this.ubtnAdd);
            this.Controls.Add(this.ugdShared);
            this.Controls.Add(this.cboUser);
            this.Controls.Add(this.lblSharedWith);
            this.Controls.Add(this.ustsSharing);
            this.Name = "TabSharing";
            this.Size = new System.Drawing.Size(791, 483);
            ((System.ComponentModel.ISupportInitialize)(this.udtShareEndDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtShareStartDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsSharing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblShareLayouts;
        private System.Windows.Forms.CheckBox chkShareLayouts;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtShareEndDt;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtShareStartDt;
        private Controls.ultraGridToolbar ugdtShared;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdShared;
        private System.Windows.Forms.Label lblStartDate;
        private Infragistics.Win.Misc.UltraButton ubtnEdit;
        private System.Windows.Forms.CheckBox chkTemp;
        private System.Windows.Forms.RadioButton radInactive;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.RadioButton radReadWrite;
        private System.Windows.Forms.RadioButton radReadOnly;
        private Infragistics.Win.Misc.UltraButton ubtnAdd;
        private System.Windows.Forms.ComboBox cboUser;
        private System.Windows.Forms.Label lblSharedWith;
        private System.Windows.Forms.ToolTip ttpShareLayouts;
        private System.Windows.Forms.ContextMenu mnuContext;
        private System.Windows.Forms.MenuItem mnuContextEdit;
        private System.Windows.Forms.MenuItem mnuContextRemove;
        private System.Windows.Forms.MenuItem mnuSeparator;
        private System.Windows.Forms.MenuItem mnuContextFind;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsSharing;
        private System.Collections.Generic.Dictionary<string, IPanelDefFilter> discreteFilterLookup = new System.Collections.Generic.Dictionary<string, IPanelDefFilter>();

    }
}
