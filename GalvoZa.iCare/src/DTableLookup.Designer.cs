namespace GalvoZa.iCare
{
    partial class DTableLookup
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLOINCCODE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOINC CODE", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ugdTableItemLookup = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.ubtnFindItem = new Infragistics.Win.Misc.UltraButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.ttTableSearch = new System.Windows.Forms.ToolTip(this.components);
            this.ubtnClear = new Infragistics.Win.Misc.UltraButton();
            this.ubtnShowAll = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugdTableItemLookup)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnSelect.Enabled = false;
            this.ubtnSelect.Location = new System.Drawing.Point(357, 345);
            this.ubtnSelect.Name = "ubtnSelect";
            this.ubtnSelect.Size = new System.Drawing.Size(75, 23);
            this.ubtnSelect.TabIndex = 59;
            this.ubtnSelect.Text = "Select";
            this.ubtnSelect.Click += new System.EventHandler(this.ubtnSelect_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(519, 345);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 60;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ugdTableItemLookup
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdTableItemLookup.DisplayLayout.Appearance = appearance1;
            ugcIEN.Header.VisiblePosition = 0;
            ugcIEN.Hidden = true;
            ugcLOINCCODE.Header.Caption = "LOINC Code";
            ugcLOINCCODE.Header.VisiblePosition = 1;
            ugcLOINCCODE.Hidden = true;
            ugcLOINCCODE.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcIEN,
            ugcLOINCCODE});
            this.ugdTableItemLookup.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdTableItemLookup.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTableItemLookup.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTableItemLookup.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTableItemLookup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdTableItemLookup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTableItemLookup.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTableItemLookup.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdTableItemLookup.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdTableItemLookup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdTableItemLookup.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdTableItemLookup.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdTableItemLookup.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTableItemLookup.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTableItemLookup.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdTableItemLookup.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdTableItemLookup.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTableItemLookup.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdTableItemLookup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdTableItemLookup.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTableItemLookup.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTableItemLookup.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTableItemLookup.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdTableItemLookup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdTableItemLookup.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugdTableItemLookup.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugdTableItemLookup.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdTableItemLookup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTableItemLookup.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdTableItemLookup.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugdTableItemLookup.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdTableItemLookup.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdTableItemLookup.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdTableItemLookup.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdTableItemLookup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdTableItemLookup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdTableItemLookup.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdTableItemLookup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdTableItemLookup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdTableItemLookup.Location = new System.Drawing.Point(7, 57);
            this.ugdTableItemLookup.Name = "ugdTableItemLookup";
            this.ugdTableItemLookup.Size = new System.Drawing.Size(592, 280);
            this.ugdTableItemLookup.TabIndex = 58;
            this.ugdTableItemLookup.Text = "ultraGrid1";
            this.ugdTableItemLookup.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdTableItemLookup_BeforeCellActivate);
            this.ugdTableItemLookup.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdTableItemLookup_DoubleClickRow);
            this.ugdTableItemLookup.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdTableItemLookup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugdTableItemLookup_KeyPress);
            this.ugdTableItemLookup.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.ubtnFindItem);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.txtSearch);
            this.grpSearch.Location = new System.Drawing.Point(7, 5);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(337, 46);
            this.grpSearch.TabIndex = 61;
            this.grpSearch.TabStop = false;
            // 
            // ubtnFindItem
            // 
            this.ubtnFindItem.Location = new System.Drawing.Point(262, 8);
            this.ubtnFindItem.Name = "ubtnFindItem";
            this.ubtnFindItem.Size = new System.Drawing.Size(64, 24);
            this.ubtnFindItem.TabIndex = 1;
            this.ubtnFindItem.Text = "Find...";
            this.ubtnFindItem.Click += new System.EventHandler(this.ubtnFindItem_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(10, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(48, 16);
            this.lblSearch.TabIndex = 47;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(64, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // ubtnClear
            // 
            this.ubtnClear.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnClear.Location = new System.Drawing.Point(438, 345);
            this.ubtnClear.Name = "ubtnClear";
            this.ubtnClear.Size = new System.Drawing.Size(75, 23);
            this.ubtnClear.TabIndex = 62;
            this.ubtnClear.Text = "Clear";
            this.ubtnClear.Click += new System.EventHandler(this.ubtnClear_Click);
            // 
            // ubtnShowAll
            // 
            this.ubtnShowAll.Location = new System.Drawing.Point(350, 13);
            this.ubtnShowAll.Name = "ubtnShowAll";
            this.ubtnShowAll.Size = new System.Drawing.Size(49, 38);
            this.ubtnShowAll.TabIndex = 63;
            this.ubtnShowAll.Text = "Show All";
            this.ubtnShowAll.Visible = false;
            this.ubtnShowAll.Click += new System.EventHandler(this.ubtnShowAll_Click);
            // 
            // DTableLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 372);
            this.Controls.Add(this.ubtnShowAll);
            this.Controls.Add(this.ubtnClear);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ugdTableItemLookup);
            this.Controls.Add(this.grpSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTableLookup";
            this.Text = "Table Lookup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTableLookup_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTableLookup_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdTableItemLookup)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

		}

        #endregion

        private Infragistics.Win.Misc.UltraButton ubtnSelect;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdTableItemLookup;
        private System.Windows.Forms.GroupBox grpSearch;
        private Infragistics.Win.Misc.UltraButton ubtnFindItem;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Data.DataSet m_dsTableLookup = new System.Data.DataSet();
        private bool m_bEnableClearButton = false;
        private System.Windows.Forms.ToolTip ttTableSearch;
        private System.Collections.ArrayList m_LookupResults = new System.Collections.ArrayList();
        private Infragistics.Win.Misc.UltraButton ubtnClear;
        private bool m_bMultiSelect = false;
        private bool m_bVisibleShowAllButton = false;
        private Infragistics.Win.Misc.UltraButton ubtnShowAll;
        private string m_strFileNum = string.Empty;
        private string m_strFormTitle = string.Empty;
        private string m_strTableScreen = string.Empty;
    }
}
