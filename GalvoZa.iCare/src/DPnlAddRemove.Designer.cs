namespace GalvoZa.iCare
{
    public class DPnlAddRemove : System.Windows.Forms.Form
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAGS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_DEF_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_LAST_POPULATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_PATIENT_LIST_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTOPOPULATE_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_ACCESS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEF_LAST_UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_LIST_UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_POPULATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTO_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IPC_PANEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_START", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_END", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_LAST_OPEN", 2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAGS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_DEF_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_LAST_POPULATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_PATIENT_LIST_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTOPOPULATE_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEF_LAST_UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_LIST_UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_POPULATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTO_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_ACCESS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IPC_PANEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_START", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_ENd", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_LAST_OPEN", 2);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ugdAvailable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdCurrent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ulblAvailPanels = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCurrentPanels = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdAvailable
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdAvailable.DisplayLayout.Appearance = appearance1;
            this.ugdAvailable.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn14.Header.Caption = "Owner";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 60;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 61;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 68;
            ultraGridColumn17.Header.Caption = "Panel Name";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 88;
            ultraGridColumn18.Header.Caption = "Description";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Width = 145;
            ultraGridColumn19.Header.Caption = "Owner";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Width = 69;
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 69;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 94;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 142;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 152;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 263;
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 243;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 210;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 63;
            ultraGridColumn9.Header.Caption = "Share Access";
            ultraGridColumn9.Header.VisiblePosition = 14;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 98;
            ultraGridColumn10.Header.VisiblePosition = 15;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 69;
            ultraGridColumn11.Header.VisiblePosition = 16;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 80;
            ultraGridColumn12.Header.VisiblePosition = 17;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 95;
            ultraGridColumn13.Header.VisiblePosition = 18;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 91;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 88;
            ultraGridColumn21.Header.Caption = "IPC";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 61;
            ultraGridColumn22.Header.Caption = "Category";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 85;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 94;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 93;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 94;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ugdAvailable.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdAvailable.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugdAvailable.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdAvailable.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdAvailable.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAvailable.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdAvailable.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdAvailable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdAvailable.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdAvailable.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdAvailable.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdAvailable.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAvailable.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdAvailable.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdAvailable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdAvailable.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAvailable.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAvailable.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdAvailable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdAvailable.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugdAvailable.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugdAvailable.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdAvailable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAvailable.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdAvailable.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugdAvailable.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdAvailable.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugdAvailable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdAvailable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdAvailable.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdAvailable.Location = new System.Drawing.Point(12, 37);
            this.ugdAvailable.Name = "ugdAvailable";
            this.ugdAvailable.Size = new System.Drawing.Size(340, 190);
            this.ugdAvailable.TabIndex = 0;
            this.ugdAvailable.Text = "ultraGrid1";
            this.ugdAvailable.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdAvailable_InitializeRow);
            this.ugdAvailable.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdAvailable_BeforeCellActivate);
            this.ugdAvailable.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ubtnAdd_Click);
            // 
            // ugdCurrent
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCurrent.DisplayLayout.Appearance = appearance13;
            this.ugdCurrent.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn26.Header.Caption = "Owner";
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 60;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 61;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 68;
            ultraGridColumn29.Header.Caption = "Panel Name";
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Width = 83;
            ultraGridColumn30.Header.Caption = "Description";
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.Width = 149;
            ultraGridColumn31.Header.Caption = "Owner";
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn31.Width = 70;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 69;
            ultraGridColumn33.Header.VisiblePosition = 7;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 94;
            ultraGridColumn34.Header.VisiblePosition = 8;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.Width = 142;
            ultraGridColumn35.Header.VisiblePosition = 9;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.Width = 152;
            ultraGridColumn36.Header.VisiblePosition = 10;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 263;
            ultraGridColumn37.Header.VisiblePosition = 11;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 243;
            ultraGridColumn38.Header.VisiblePosition = 12;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.Width = 210;
            ultraGridColumn39.Header.VisiblePosition = 13;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 69;
            ultraGridColumn40.Header.VisiblePosition = 14;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.Width = 80;
            ultraGridColumn41.Header.VisiblePosition = 15;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 95;
            ultraGridColumn42.Header.VisiblePosition = 16;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.Width = 93;
            ultraGridColumn43.Header.VisiblePosition = 17;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.Width = 63;
            ultraGridColumn44.Header.VisiblePosition = 18;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 97;
            ultraGridColumn45.Header.VisiblePosition = 19;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.Width = 88;
            ultraGridColumn46.Header.Caption = "IPC";
            ultraGridColumn46.Header.VisiblePosition = 20;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.Width = 57;
            ultraGridColumn47.Header.Caption = "Category";
            ultraGridColumn47.Header.VisiblePosition = 21;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.Width = 84;
            ultraGridColumn48.Header.VisiblePosition = 22;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.Width = 43;
            ultraGridColumn49.Header.VisiblePosition = 23;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.Width = 78;
            ultraGridColumn50.Header.VisiblePosition = 24;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.Width = 100;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            this.ugdCurrent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdCurrent.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugdCurrent.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCurrent.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCurrent.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugdCurrent.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCurrent.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCurrent.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.ugdCurrent.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdCurrent.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdCurrent.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdCurrent.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCurrent.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugdCurrent.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdCurrent.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCurrent.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCurrent.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugdCurrent.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCurrent.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugdCurrent.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugdCurrent.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdCurrent.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdCurrent.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCurrent.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugdCurrent.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCurrent.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugdCurrent.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCurrent.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCurrent.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdCurrent.Location = new System.Drawing.Point(441, 37);
            this.ugdCurrent.Name = "ugdCurrent";
            this.ugdCurrent.Size = new System.Drawing.Size(340, 190);
            this.ugdCurrent.TabIndex = 3;
            this.ugdCurrent.Text = "ultraGrid1";
            this.ugdCurrent.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdCurrent_InitializeRow);
            this.ugdCurrent.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdCurrent_BeforeCellActivate);
            this.ugdCurrent.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ubtnRemove_Click);
            // 
            // ubtnAdd
            // 
            this.ubtnAdd.Location = new System.Drawing.Point(360, 95);
            this.ubtnAdd.Name = "ubtnAdd";
            this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
            this.ubtnAdd.TabIndex = 1;
            this.ubtnAdd.Text = "Add >>";
            this.ubtnAdd.Click += new System.EventHandler(this.ubtnAdd_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.Location = new System.Drawing.Point(359, 122);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemove.TabIndex = 2;
            this.ubtnRemove.Text = "<< Remove";
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ubtnOK
            // 
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(624, 233);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 23);
            this.ubtnOK.TabIndex = 4;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(705, 233);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 5;
            this.ubtnCancel.Text = "Cancel";
            // 
            // ulblAvailPanels
            // 
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ulblAvailPanels.Appearance = appearance25;
            this.ulblAvailPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblAvailPanels.Location = new System.Drawing.Point(12, 8);
            this.ulblAvailPanels.Name = "ulblAvailPanels";
            this.ulblAvailPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblAvailPanels.TabIndex = 6;
            this.ulblAvailPanels.Text = "Available Panels";
            // 
            // ulblCurrentPanels
            // 
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblCurrentPanels.Appearance = appearance26;
            this.ulblCurrentPanels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCurrentPanels.Location = new System.Drawing.Point(441, 8);
            this.ulblCurrentPanels.Name = "ulblCurrentPanels";
            this.ulblCurrentPanels.Size = new System.Drawing.Size(340, 23);
            this.ulblCurrentPanels.TabIndex = 7;
            this.ulblCurrentPanels.Text = "Current Panels";
            // 
            // DPnlAddRemove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 264);
            this.Controls.Add(this.ulblCurrentPanels);
            this.Controls.Add(this.ulblAvailPanels);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnOK);
            this.Controls.Add(this.ubtnRemove);
            this.Controls.Add(this.ubtnAdd);
            this.Controls.Add(this.ugdCurrent);
            this.Controls.Add(this.ugdAvailable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DPnlAddRemove";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add/Remove Panels";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPnlAddRemove_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPnlAddRemove_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCurrent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Declarations...

        // Holds the panel categories and the Available and Selected panel tables
        private System.Data.DataSet m_dsPnl = new System.Data.DataSet();
        // Optional owner used to restrict the panels offered.
        public string OwnerIEN { get; set; } = string.Empty;

        #endregion

        #region Public & Constructors...
        /// <summary>
        /// Constructor for Patient driven 
        /// </summary>
        /// <param name="strDFN"></param>
        /// <param name="dtCurrPnlsByPat"></param>
        public DPnlAddRemove(string strDFN, System.Data.DataTable dtCurrPnlsByPat)
        {
            InitializeComponent();

            this.CurrentPnlsByPat = dtCurrPnlsByPat;
            InitializeForm(dtCurrPnlsByPat, false, "");
        }

        /// <summary>
        /// Constructor for Panel management 
        /// </summary>
        /// <param name="dtCurrPnlsByPat"></param>
        public DPnlAddRemove(System.Data.DataTable dtCurrPnlsByPat)
        {
            InitializeComponent();

            this.CurrentPnlsByPat = dtCurrPnlsByPat;
            InitializeForm(dtCurrPnlsByPat, false, "");
        }

        public DPnlAddRemove(System.Data.DataTable dtCurrPnlsByPat, bool bMyPatsRepop, string strPanelIEN)
        {
            InitializeComponent();

            this.CurrentPnlsByPat = dtCurrPnlsByPat;
            InitializeForm(dtCurrPnlsByPat, bMyPatsRepop, strPanelIEN);
        }

		public DPnlAddRemove(System.Data.DataTable dtCurrPnlsByPat, string strOwnerIEN)
		{
			InitializeComponent();

			this.CurrentPnlsByPat = dtCurrPnlsByPat;
			OwnerIEN = strOwnerIEN;
			InitializeForm(dtCurrPnlsByPat, false, string.Empty);
		}
        #endregion

        #region Properties...

        public string[] CurrentPnlArray {get; set;}

        /// <summary>
        /// This property is used as a datasource to the Current grid; it should be set
        /// by the calling process to the panels already used by the patient
        /// </summary>
        public System.Data.DataTable CurrentPnlsByPat { get; set; }

        public string[] SelectedPnlArray { get; set; }

        /// <summary>
        /// This property will be populated with what the user selects in the Current grid.
        /// It should be read by the calling process after the form closes
        /// </summary>
        public System.Data.DataTable SelectedPnlsByPat { get; set; }

        #endregion Properties

        #region Private Methods...
        private void AddSelectedPanels()
        {
            // Add all the selected Available Panels to the Current Panels
            if (ugdAvailable.Selected.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr = null;   // any remaining row in the activerowscollection - used to set active
                System.Data.DataTable dtSelected = new System.Data.DataTable();

                dtSelected = m_dsPnl.Tables["Available"].Clone();
                // Add the grid rows into the dataset table
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr2;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ugdAvailable.Selected.Rows)
                {
                    string strPanel = dr.GetCellValue(dr.Band.Columns["PANEL_ID"]).ToString();
                    System.Data.DataRow row = m_dsPnl.Tables["Available"].Rows.Find(strPanel);
                    if (row != null)
                    {
                        dtSelected.ImportRow(row);
                    }
                }

                // Select next grid row and delete selected rows
                ugr2 = ugdAvailable.Selected.Rows[ugdAvailable.Selected.Rows.Count - 1];
                bool bFound = false;
                bool bLoopEnds = false;
                do
                {
                    ugr = ugr2.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
                    if (ugr != null && ugr.Selected == false)
                        bFound = true;
                    else
                        if (ugr == null)
                    {
                        bLoopEnds = true;

                    }
                    ugr2 = ugr;
                } while (!(bFound || bLoopEnds));

                if (bLoopEnds)              // go backwards now
                {
                    bLoopEnds = false;
                    ugr2 = ugdAvailable.Selected.Rows[ugdAvailable.Selected.Rows.Count - 1];
                    do
                    {
                        ugr = ugr2.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);
                        if (ugr != null && ugr.Selected == false)
                            bFound = true;
                        else
                            if (ugr == null)
                        {
                            bLoopEnds = true;

                        }
                        ugr2 = ugr;
                    } while (!(bFound || bLoopEnds));

                }

                ugdAvailable.Selected.Rows.Clear();

                if (ugr != null)
                {
                    ugr.Selected = true;
                    ugr.Activate();
                    ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem((Infragistics.Shared.ISelectableItem)ugr, false);
                }

                ugdCurrent.Selected.Rows.Clear();

                foreach (System.Data.DataRow dr in dtSelected.Rows)
                {
                    if (dr != null)
                    {
                        m_dsPnl.Tables["Selected"].ImportRow(dr);

                        string strPanel = iCareUtilities.RowToValStr(dr, "PANEL_ID");
                        // Highlight the moved row in the right grid.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrow in ugdCurrent.Rows)
                        {
                            if (strPanel == iCareUtilities.UGCToStr(ugrow, "PANEL_ID"))
                            {
                                ugrow.RefreshSortPosition();
                                ugrow.Selected = true;
                                ugrow.Activated = true;

                                break;
                            }
                        }

                        // Delete this Available panel
                        {
                            System.Data.DataRow row = m_dsPnl.Tables["Available"].Rows.Find(strPanel);
                            m_dsPnl.Tables["Available"].Rows.Remove(row);
                        }
                    }
                }
            }
        }

        private void InitializeForm(System.Data.DataTable dtCurrPnlsByPat, bool bMyPatsRepop, string strPanelIEN)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // If the panels are being displayed for a one-time population of our "My Patients" as
                // opposed to "linking" them to a patient on the patient tabs, then
                // give the available panels a different title and another as well.
                if (bMyPatsRepop)
                {
                    this.Text = "Select My Patients Panel for Immediate Background Repopulate";
                    ulblAvailPanels.Text = "Available Panels";
                    ulblCurrentPanels.Text = "Selected to Repopulate";
                }

                // If we've already done this once, then a panel categories table exists and
                // we need to remove it.
                if (m_dsPnl.Tables.IndexOf("PanelCategories") != -1)
                {
                    m_dsPnl.Tables.Remove("PanelCategories");
                }

                string sRPCName = "BQI GET PANEL CATEGORIES";
                System.Data.DataTable dtCategories = iCareDocumentManager.Current.RPMSDataTable(sRPCName, "PanelCategories");
                m_dsPnl.Tables.Add(dtCategories.Copy());

                // The category column is shown through a value list.
                Infragistics.Win.ValueList valuelist = new Infragistics.Win.ValueList();
                valuelist.ValueListItems.Add(0, " ");

                Infragistics.Win.ValueList valuelist2 = new Infragistics.Win.ValueList();
                valuelist2.ValueListItems.Add(0, " ");

                // Make the value list work.
                foreach (System.Data.DataRow row in dtCategories.Rows)
                {
                    valuelist.ValueListItems.Add(iCareUtilities.RowToValStr(row, "IEN"), iCareUtilities.RowToValStr(row, "NAME"));
                    valuelist2.ValueListItems.Add(iCareUtilities.RowToValStr(row, "IEN"), iCareUtilities.RowToValStr(row, "NAME"));
                }

                string sQueryString;
                sQueryString = "BQI GET PANEL LIST";

				if (!string.IsNullOrEmpty(OwnerIEN))
				{
					sQueryString = sQueryString + "^" + OwnerIEN;
				}

                // Get the panels
                System.Data.DataTable dtAvailPanels = iCareDocumentManager.Current.RPMSDataTable(sQueryString, "PanelList").Copy();

                // Create a primary key for this table.
                System.Data.DataColumn col;
                col = dtAvailPanels.Columns["PANEL_ID"];
                System.Data.DataColumn[] pk = { col };
                dtAvailPanels.PrimaryKey = pk;
                dtAvailPanels.TableName = "Available";

                // Load the "Selected" table from the received data table.
                System.Data.DataTable dtCurrentPanels = CurrentPnlsByPat.Copy();
                col = dtCurrentPanels.Columns["PANEL_ID"];
                System.Data.DataColumn[] pk2 = { col };
                dtCurrentPanels.PrimaryKey = pk2;
                dtCurrentPanels.TableName = "Selected";

                // Add the datatables to the dataset.
                m_dsPnl.Tables.Add(dtAvailPanels);
                m_dsPnl.Tables.Add(dtCurrentPanels);

                // Setup the Available grid so that it has the appropriate highlighting and color.
                ugdAvailable.DataSource = m_dsPnl.Tables["Available"].DefaultView;
                ugdAvailable.Rows.Band.Columns["PANEL_CATEGORY"].ValueList = (Infragistics.Win.IValueList)valuelist;
                ugdAvailable.Rows.Band.Columns["PANEL_CATEGORY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                ugdAvailable.Rows.Band.Columns["PANEL_CATEGORY"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;

                // This value "bMyPatsRepop" is set when we're trying to force the system to repopulate "My Patients".
                if (!string.IsNullOrEmpty(OwnerIEN))
                {
                    m_dsPnl.Tables["Available"].DefaultView.RowFilter = "OWNER = '" + OwnerIEN + "'";
                }
                else if (bMyPatsRepop)
                {
                    m_dsPnl.Tables["Available"].DefaultView.RowFilter = "OWNER = '"
                        + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()
                        + "' AND SOURCE_TYPE = 'Y'";
                }
                // This value "strPanelIEN" is set when called from the scheduler so that only one panel
                // is selectable by the Owner.
                else if (strPanelIEN != "")
                {
                    m_dsPnl.Tables["Available"].DefaultView.RowFilter = "OWNER = '"
                        + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()
                        + "' AND STATUS = ''";

                    if (strPanelIEN != "0")
                    {
                        // The panel itself must not be selectable
                        m_dsPnl.Tables["Available"].DefaultView.RowFilter += " AND PANEL_IEN <> '" + strPanelIEN + "'";

                        // Remove the panels that are filtered by this panel.
                        sQueryString = "BQI GET FILTER PANELS";
                        sQueryString += "^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
                        sQueryString += "^" + strPanelIEN;
                        System.Data.DataTable dtAvailPatPanels = iCareDocumentManager.Current.RPMSDataTable(sQueryString, "FilteredBy").Copy();
                        if (dtAvailPatPanels.Rows.Count > 0)
                        {
                            string strOwner;
                            foreach (System.Data.DataRow curRow in dtAvailPatPanels.Rows)
                            {
                                strOwner = iCareUtilities.RowToValStr(curRow, "OWNER");
                                if (strOwner == iCareDocumentManager.Current.RemoteSession.User.Duz)
                                {
                                    string strPanelObjIEN = iCareUtilities.RowToValStr(curRow, "PANEL_IEN");
                                    foreach (System.Data.DataRow curAvailRow in m_dsPnl.Tables["Available"].Rows)
                                    {
                                        if (iCareUtilities.RowToValStr(curAvailRow, "OWNER") == strOwner)
                                        {
                                            if (iCareUtilities.RowToValStr(curAvailRow, "PANEL_IEN") == strPanelObjIEN)
                                            {
                                    // The panel should not be selectable so just delete the row.
                                    m_dsPnl.Tables["Available"].Rows.Remove(curAvailRow);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Filter the Available grid results for the panels that belong to me or
                    // that are shared with me with RW access.

                    m_dsPnl.Tables["Available"].DefaultView.RowFilter = "OWNER = '"
                        + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()
                        + "' OR (OWNER <> '"
                        + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()
                        + "' AND SHARE_ACCESS='RW')";
                }

                m_dsPnl.Tables["Available"].DefaultView.Sort = "PANEL_NAME,OWNER";

                // Setup the current grid with the appropriate datasource and value lists.
                ugdCurrent.DataSource = m_dsPnl.Tables["Selected"].DefaultView;
                ugdCurrent.Rows.Band.Columns["PANEL_CATEGORY"].ValueList = (Infragistics.Win.IValueList)valuelist2;
                ugdCurrent.Rows.Band.Columns["PANEL_CATEGORY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

                m_dsPnl.Tables["Selected"].DefaultView.Sort = "PANEL_NAME,OWNER";

                // Finally, remove the rows from the Available grid that are already
                // contained in the Selected grid.
                foreach (System.Data.DataRow row in dtCurrentPanels.Rows)
                {
                    string sPanelID = iCareUtilities.RowToValStr(row, "PANEL_ID");
                    System.Data.DataRow dr3 = m_dsPnl.Tables["Available"].Rows.Find(sPanelID);
                    if (dr3 != null)
                    {
                        dr3.Delete();
                    }
                }

                // Pick up on the highlight problem.
                ugdAvailable.Selected.Rows.Clear();
                if (ugdAvailable.Rows.Count > 0)
                {
                    ugdAvailable.Rows[0].Activate();
                    ugdAvailable.Rows[0].Selected = true;
                    ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem((Infragistics.Shared.ISelectableItem)ugdAvailable.Rows[0], false);
                }

                ugdCurrent.Selected.Rows.Clear();
                if (ugdCurrent.Rows.Count > 0)
                {
                    ugdCurrent.Rows[0].Activate();
                    ugdCurrent.Rows[0].Selected = true;
                    ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem((Infragistics.Shared.ISelectableItem)ugdCurrent.Rows[0], false);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void RemoveSelectedPanels()
        {
            if (ugdCurrent.Selected.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr = null;   // any remaining row in the activerowscollection - used to set active
                System.Data.DataTable dtSelected = new System.Data.DataTable();

                dtSelected = m_dsPnl.Tables["Available"].Clone();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ugdCurrent.Selected.Rows)
                {
                    string strPanel = dr.GetCellValue(dr.Band.Columns["PANEL_ID"]).ToString();
                    System.Data.DataRow row = m_dsPnl.Tables["Selected"].Rows.Find(strPanel);
                    if (row != null)
                    {
                        dtSelected.ImportRow(row);
                    }
                }

                // Select next grid row and delete selected rows
                Infragistics.Win.UltraWinGrid.UltraGridRow ugr2;
                ugr2 = ugdCurrent.Selected.Rows[ugdCurrent.Selected.Rows.Count - 1];
                bool bFound = false;
                bool bLoopEnds = false;
                do
                {
                    ugr = ugr2.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
                    if (ugr != null && ugr.Selected == false)
                        bFound = true;
                    else
                        if (ugr == null)
                    {
                        bLoopEnds = true;

                    }
                    ugr2 = ugr;
                } while (!(bFound || bLoopEnds));

                if (bLoopEnds)              // go backwards now
                {
                    bLoopEnds = false;
                    ugr2 = ugdCurrent.Selected.Rows[ugdCurrent.Selected.Rows.Count - 1];
                    do
                    {
                        ugr = ugr2.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);
                        if (ugr != null && ugr.Selected == false)
                            bFound = true;
                        else
                            if (ugr == null)
                        {
                            bLoopEnds = true;

                        }
                        ugr2 = ugr;
                    } while (!(bFound || bLoopEnds));

                }

                ugdCurrent.Selected.Rows.Clear();

                if (ugr != null)
                {
                    ugr.Selected = true;
                    ugr.Activate();
                    ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem((Infragistics.Shared.ISelectableItem)ugr, false);
                }

                ugdAvailable.Selected.Rows.Clear();

                foreach (System.Data.DataRow dr in dtSelected.Rows)
                {
                    if (dr != null)
                    {
                        // If I own the panel, or I have RW sharing privileges on it
                        if (iCareUtilities.RowToValStr(dr, "OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()
                            || iCareUtilities.RowToValStr(dr, "SHARE_ACCESS") == "RW"
							|| !string.IsNullOrEmpty(OwnerIEN))
                        {
                            m_dsPnl.Tables["Available"].ImportRow(dr);

                            string strPanel = iCareUtilities.RowToValStr(dr, "PANEL_ID");
                            // Highlight the moved row in the left grid.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrow in ugdAvailable.Rows)
                            {
                                if (strPanel == iCareUtilities.UGCToStr(ugrow, "PANEL_ID"))
                                {
                                    ugrow.RefreshSortPosition();
                                    ugrow.Selected = true;
                                    ugrow.Activated = true;
                                    break;
                                }
                            }

                            // Delete from selected table
                            {
                                System.Data.DataRow row = m_dsPnl.Tables["Selected"].Rows.Find(strPanel);
                                m_dsPnl.Tables["Selected"].Rows.Remove(row);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this, "You must have RW shared access to remove the patient from '" + iCareUtilities.RowToValStr(dr, "PANEL_NAME") + "'");
                        }
                    }
                }
            }
        }
        #endregion Private Methods

        #region Event Handlers...

        private void ubtnAdd_Click(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            AddSelectedPanels();
        }

        private void ubtnAdd_Click(object sender, System.EventArgs e)
        {
            AddSelectedPanels();
        }

        //OK button click event handler
        private void ubtnOK_Click(object sender, System.EventArgs e)
        {
            // Only the Selected datatable is sent back.
            m_dsPnl.Tables["Selected"].AcceptChanges();
            SelectedPnlsByPat = m_dsPnl.Tables["Selected"].Copy();

            System.Data.DataColumn col = new System.Data.DataColumn();
            System.Data.DataColumn[] pk = new System.Data.DataColumn[1];
            col = SelectedPnlsByPat.Columns["PANEL_ID"];
            pk[0] = col;
            SelectedPnlsByPat.PrimaryKey = pk;

            this.Close();
        }

        private void ubtnRemove_Click(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            RemoveSelectedPanels();
        }

        private void ubtnRemove_Click(object sender, System.EventArgs e)
        {
            RemoveSelectedPanels();
        }

        private void ugdAvailable_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Fix highlight problem - cancel the cell activation initiated by the end user.
            e.Cancel = true;
            // Ensure, that the grid's all selected-row entries are removed
            ugdAvailable.Selected.Rows.Clear();
            // Activate the single row the end user clicked on
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((Infragistics.Win.ISelectionManager)ugdAvailable).SetPivotItem((Infragistics.Shared.ISelectableItem)e.Cell.Row, false);
        }

        private void ugdCurrent_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Fix highlight problem - cancel the cell activation initiated by the end user.
            e.Cancel = true;
            // Ensure, that the grid's all selected-row entries are removed
            ugdCurrent.Selected.Rows.Clear();
            // Activate the single row the end user clicked on
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            ((Infragistics.Win.ISelectionManager)ugdCurrent).SetPivotItem((Infragistics.Shared.ISelectableItem)e.Cell.Row, false);
        }

        /// <summary>
        /// Event Handler for the formclosing event.  When the tag is "Locked" the closing
        /// is cancelled once and the tag is cleared.
        /// </summary>
        /// <param name="sender">The form sending the call.</param>
        /// <param name="e">Handles the case when the cancel event is to be handled.</param>
        private void DPnlAddRemove_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        private void DPnlAddRemove_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog(
                        "O",
                        "C",
                        "iCare Print Screen, Panel Add Remove ",
                        "");
            }
        }

        private void ugdAvailable_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow ugr = (Infragistics.Win.UltraWinGrid.UltraGridRow)e.Row;

            if (iCareUtilities.UGCToStr(ugr, "PANEL_CATEGORY").Length > 0)
            {
                System.Data.DataTable dtPanelCategories = m_dsPnl.Tables["PanelCategories"];
                dtPanelCategories.DefaultView.RowFilter =
                    "IEN='" + iCareUtilities.UGCToInt(ugr, "PANEL_CATEGORY").ToString()
                    + "'";
                System.Data.DataTable dtCategory = dtPanelCategories.DefaultView.ToTable();
                dtCategory.TableName = "Category Lookup";
                if (dtCategory.Rows.Count > 0)
                {
                    string sColor = iCareUtilities.RowToValStr(dtCategory.Rows[0], "COLOR");
                    ugr.Cells["PANEL_CATEGORY"].Appearance.BackColor = System.Drawing.Color.FromName(sColor);
                }
            }
        }

        private void ugdCurrent_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow ugr = (Infragistics.Win.UltraWinGrid.UltraGridRow)e.Row;

            if (iCareUtilities.UGCToStr(ugr, "PANEL_CATEGORY").Length > 0)
            {
                System.Data.DataTable dtPanelCategories = m_dsPnl.Tables["PanelCategories"];
                dtPanelCategories.DefaultView.RowFilter =
                    "IEN='" + iCareUtilities.UGCToInt(ugr, "PANEL_CATEGORY").ToString()
                    + "'";
                System.Data.DataTable dtCategory = dtPanelCategories.DefaultView.ToTable();
                dtCategory.TableName = "Category Lookup";
                if (dtCategory.Rows.Count > 0)
                {
                    string sColor = iCareUtilities.RowToValStr(dtCategory.Rows[0], "COLOR");
                    ugr.Cells["PANEL_CATEGORY"].Appearance.BackColor = System.Drawing.Color.FromName(sColor);
                }
            }
        }
        #endregion Event Handlers

        private Infragistics.Win.UltraWinGrid.UltraGrid ugdAvailable;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCurrent;
        private Infragistics.Win.Misc.UltraButton ubtnAdd;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraLabel ulblAvailPanels;
        private Infragistics.Win.Misc.UltraLabel ulblCurrentPanels;
    }
}
