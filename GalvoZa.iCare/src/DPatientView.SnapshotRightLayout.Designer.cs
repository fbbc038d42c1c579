namespace GalvoZa.iCare
{
  partial class DPatientView
  {
#region Infragistics Component Designer generated code
    private void InitializeComponentPart10()
    {
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LASTROUT");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LASTDATE");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_IEN");
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROC_DATE", -1, null, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROCEDURE");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDINGS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOLLOW_UPS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTIFICATIONS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_SEARCH");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_CMIEN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DFN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_FINDINGS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_FOLLOW_UPS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_NOTIFICATIONS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_VISIT_IEN");
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DEF_IEN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_IEN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DESC");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_ACTION");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_STATUS");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DATE");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPCP");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_TYPE");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GENDER");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AGE");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEX");
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      // 
      // ugdLastMeasurements
      // 
      this.ugdLastMeasurements.Name = "ugdLastMeasurements";
      this.ugdLastMeasurements.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ugdLastMeasurements.Size = new System.Drawing.Size(395, 97);
      this.ugdLastMeasurements.TabIndex = 5;
      this.ugdLastMeasurements.Text = "ultraGrid1";
      this.ugdLastMeasurements.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
      this.ugdLastMeasurements.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdLastMeasurements_DoubleClickRow);
      this.ugdLastMeasurements.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdLastMeasurements_AfterSortChange);
      this.ugdLastMeasurements.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
      this.ugdLastMeasurements.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
      this.ugdLastMeasurements.Enter += new System.EventHandler(this.ugd_Enter);
      this.ugdLastMeasurements.Leave += new System.EventHandler(this.ugd_Leave);
      // 
      // ugdtLastMeasurements
      // 
      this.ugdtLastMeasurements.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.ugdtLastMeasurements.BackColor = System.Drawing.Color.Transparent;
      this.ugdtLastMeasurements.ExcelExportConfHeader = "";
      this.ugdtLastMeasurements.ExcelExportDocumentTitle = "";
      this.ugdtLastMeasurements.IsAutoPositioning = true;
      this.ugdtLastMeasurements.Location = new System.Drawing.Point(327, 0);
      this.ugdtLastMeasurements.Name = "ugdtLastMeasurements";
      this.ugdtLastMeasurements.PreventHeader = false;
      this.ugdtLastMeasurements.Size = new System.Drawing.Size(68, 21);
      this.ugdtLastMeasurements.TabIndex = 76;
      this.ugdtLastMeasurements.TabStop = false;
      this.ugdtLastMeasurements.ultraGridBinding = this.ugdLastMeasurements;
      this.ugdtLastMeasurements.UserInitials = "";
      // 
      // uegbLastRoutineEvents
      // 
      this.uegbLastRoutineEvents.Controls.Add(this.uegbpLastRoutineEventsPanel);
      this.uegbLastRoutineEvents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uegbLastRoutineEvents.ExpandedSize = new System.Drawing.Size(401, 148);
      this.uegbLastRoutineEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uegbLastRoutineEvents.ForeColor = System.Drawing.SystemColors.WindowText;
      appearance37.FontData.SizeInPoints = 9.75F;
      appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
      this.uegbLastRoutineEvents.HeaderAppearance = appearance37;
      this.uegbLastRoutineEvents.Location = new System.Drawing.Point(0, 0);
      this.uegbLastRoutineEvents.Name = "uegbLastRoutineEvents";
      this.uegbLastRoutineEvents.Size = new System.Drawing.Size(401, 148);
      this.uegbLastRoutineEvents.TabIndex = 118;
      this.uegbLastRoutineEvents.TabStop = false;
      this.uegbLastRoutineEvents.Text = "Last Routine Events";
      this.uegbLastRoutineEvents.ExpandedStateChanged += new System.EventHandler(this.uegbLastRoutineEvents_ExpandedStateChanged);
      this.uegbLastRoutineEvents.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbLastRoutineEvents_ExpandedStateChanging);
      this.uegbLastRoutineEvents.Resize += new System.EventHandler(this.uegbLastRoutineEvents_Resize);
      // 
      // uegbpLastRoutineEventsPanel
      // 
      this.uegbpLastRoutineEventsPanel.AutoSize = true;
      this.uegbpLastRoutineEventsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.uegbpLastRoutineEventsPanel.Controls.Add(this.ugdLastRoutineEvents);
      this.uegbpLastRoutineEventsPanel.Controls.Add(this.ugdtLastRoutineEvents);
      this.uegbpLastRoutineEventsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uegbpLastRoutineEventsPanel.Location = new System.Drawing.Point(3, 19);
      this.uegbpLastRoutineEventsPanel.Name = "uegbpLastRoutineEventsPanel";
      this.uegbpLastRoutineEventsPanel.Size = new System.Drawing.Size(395, 126);
      this.uegbpLastRoutineEventsPanel.TabIndex = 0;
      // 
      // ugdLastRoutineEvents
      // 
      appearance38.BackColor = System.Drawing.SystemColors.Window;
      appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ugdLastRoutineEvents.DisplayLayout.Appearance = appearance38;
      this.ugdLastRoutineEvents.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridColumn1.Format = "MMM dd, yyyy";
      ultraGridColumn1.Header.Caption = "Clinical Group";
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.MinWidth = 100;
      ultraGridColumn1.Width = 107;
      ultraGridColumn2.Header.Caption = "Event";
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Width = 175;
      ultraGridColumn3.Header.Caption = "Date";
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn3.MaxWidth = 75;
      ultraGridColumn3.MinWidth = 75;
      ultraGridColumn3.NullText = "None Found";
      ultraGridColumn3.Width = 75;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn4.Width = 77;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
      appearance39.BackColor = System.Drawing.SystemColors.Control;
      ultraGridBand1.Override.GroupByRowAppearance = appearance39;
      this.ugdLastRoutineEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ugdLastRoutineEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdLastRoutineEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance40.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdLastRoutineEvents.DisplayLayout.GroupByBox.Appearance = appearance40;
      appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdLastRoutineEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
      this.ugdLastRoutineEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdLastRoutineEvents.DisplayLayout.GroupByBox.Hidden = true;
      appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance42.BackColor2 = System.Drawing.SystemColors.Control;
      appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdLastRoutineEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
      this.ugdLastRoutineEvents.DisplayLayout.MaxColScrollRegions = 1;
      this.ugdLastRoutineEvents.DisplayLayout.MaxRowScrollRegions = 1;
      appearance43.BackColor = System.Drawing.SystemColors.Window;
      appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ugdLastRoutineEvents.DisplayLayout.Override.ActiveCellAppearance = appearance43;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.ugdLastRoutineEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.ugdLastRoutineEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ugdLastRoutineEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      appearance44.BackColor = System.Drawing.SystemColors.Window;
      this.ugdLastRoutineEvents.DisplayLayout.Override.CardAreaAppearance = appearance44;
      appearance45.BorderColor = System.Drawing.Color.Silver;
      appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdLastRoutineEvents.DisplayLayout.Override.CellAppearance = appearance45;
      this.ugdLastRoutineEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ugdLastRoutineEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      this.ugdLastRoutineEvents.DisplayLayout.Override.CellPadding = 0;
      appearance46.BackColor = System.Drawing.SystemColors.Control;
      appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance46.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdLastRoutineEvents.DisplayLayout.Override.GroupByRowAppearance = appearance46;
      appearance47.TextHAlignAsString = "Left";
      appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdLastRoutineEvents.DisplayLayout.Override.HeaderAppearance = appearance47;
      this.ugdLastRoutineEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ugdLastRoutineEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      this.ugdLastRoutineEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.ugdLastRoutineEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.ugdLastRoutineEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
      appearance48.BackColor = System.Drawing.SystemColors.Highlight;
      appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ugdLastRoutineEvents.DisplayLayout.Override.SelectedRowAppearance = appearance48;
      this.ugdLastRoutineEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdLastRoutineEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdLastRoutineEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
      appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ugdLastRoutineEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
      this.ugdLastRoutineEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ugdLastRoutineEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ugdLastRoutineEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.ugdLastRoutineEvents.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ugdLastRoutineEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ugdLastRoutineEvents.Location = new System.Drawing.Point(0, 26);
      this.ugdLastRoutineEvents.Name = "ugdLastRoutineEvents";
      this.ugdLastRoutineEvents.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ugdLastRoutineEvents.Size = new System.Drawing.Size(395, 100);
      this.ugdLastRoutineEvents.TabIndex = 5;
      this.ugdLastRoutineEvents.Text = "ultraGrid1";
      this.ugdLastRoutineEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdLastRoutineEvents_InitializeRow);
      this.ugdLastRoutineEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
      this.ugdLastRoutineEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdLastRoutineEvents_DoubleClickRow);
      this.ugdLastRoutineEvents.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdLastRoutineEvents_AfterSortChange);
      this.ugdLastRoutineEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
      this.ugdLastRoutineEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
      this.ugdLastRoutineEvents.Enter += new System.EventHandler(this.ugd_Enter);
      this.ugdLastRoutineEvents.Leave += new System.EventHandler(this.ugd_Leave);
      // 
      // ugdtLastRoutineEvents
      // 
      this.ugdtLastRoutineEvents.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.ugdtLastRoutineEvents.BackColor = System.Drawing.Color.Transparent;
      this.ugdtLastRoutineEvents.ExcelExportConfHeader = "";
      this.ugdtLastRoutineEvents.ExcelExportDocumentTitle = "";
      this.ugdtLastRoutineEvents.IsAutoPositioning = true;
      this.ugdtLastRoutineEvents.Location = new System.Drawing.Point(327, 2);
      this.ugdtLastRoutineEvents.Name = "ugdtLastRoutineEvents";
      this.ugdtLastRoutineEvents.PreventHeader = false;
      this.ugdtLastRoutineEvents.Size = new System.Drawing.Size(68, 21);
      this.ugdtLastRoutineEvents.TabIndex = 76;
      this.ugdtLastRoutineEvents.TabStop = false;
      this.ugdtLastRoutineEvents.ultraGridBinding = this.ugdLastRoutineEvents;
      this.ugdtLastRoutineEvents.UserInitials = "";
      // 
      // uegbCMET
      // 
      this.uegbCMET.Controls.Add(this.uegbpCMET);
      this.uegbCMET.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uegbCMET.ExpandedSize = new System.Drawing.Size(401, 158);
      this.uegbCMET.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uegbCMET.ForeColor = System.Drawing.SystemColors.WindowText;
      appearance50.FontData.SizeInPoints = 9.75F;
      appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
      this.uegbCMET.HeaderAppearance = appearance50;
      this.uegbCMET.Location = new System.Drawing.Point(0, 0);
      this.uegbCMET.Name = "uegbCMET";
      this.uegbCMET.Size = new System.Drawing.Size(401, 158);
      this.uegbCMET.TabIndex = 119;
      this.uegbCMET.TabStop = false;
      this.uegbCMET.Text = "Open CMETs";
      this.uegbCMET.ExpandedStateChanged += new System.EventHandler(this.uegbCMET_ExpandedStateChanged);
      this.uegbCMET.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbCMET_ExpandedStateChanging);
      this.uegbCMET.Resize += new System.EventHandler(this.uegbCMET_Resize);
      // 
      // uegbpCMET
      // 
      this.uegbpCMET.AutoSize = true;
      this.uegbpCMET.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.uegbpCMET.Controls.Add(this.ubtnCMET);
      this.uegbpCMET.Controls.Add(this.ugdCMET);
      this.uegbpCMET.Controls.Add(this.ugdtCMET);
      this.uegbpCMET.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uegbpCMET.Location = new System.Drawing.Point(3, 19);
      this.uegbpCMET.Name = "uegbpCMET";
      this.uegbpCMET.Size = new System.Drawing.Size(395, 136);
      this.uegbpCMET.TabIndex = 0;
      // 
      // ubtnCMET
      // 
      this.ubtnCMET.Location = new System.Drawing.Point(23, 1);
      this.ubtnCMET.Name = "ubtnCMET";
      this.ubtnCMET.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ubtnCMET.Size = new System.Drawing.Size(63, 22);
      this.ubtnCMET.TabIndex = 78;
      this.ubtnCMET.Text = "Details";
      this.ubtnCMET.Click += new System.EventHandler(this.ubtnCMET_Click);
      this.ubtnCMET.MouseHover += new System.EventHandler(this.ubtnCMET_MouseHover);
      // 
      // ugdCMET
      // 
      appearance51.BackColor = System.Drawing.SystemColors.Window;
      appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ugdCMET.DisplayLayout.Appearance = appearance51;
      this.ugdCMET.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridColumn5.Format = "MMM dd, yyyy";
      ultraGridColumn5.Header.Caption = "Category";
      ultraGridColumn5.Header.VisiblePosition = 0;
      ultraGridColumn5.MinWidth = 100;
      ultraGridColumn5.Width = 109;
      ultraGridColumn6.Header.Caption = "Event Date";
      ultraGridColumn6.Header.VisiblePosition = 1;
      ultraGridColumn6.Width = 81;
      ultraGridColumn7.Header.Caption = "1 - Event";
      ultraGridColumn7.Header.VisiblePosition = 2;
      ultraGridColumn7.Width = 89;
      ultraGridColumn8.Header.Caption = "2 - Finding(s)";
      ultraGridColumn8.Header.VisiblePosition = 3;
      ultraGridColumn8.Width = 26;
      ultraGridColumn9.Header.Caption = "3 - Follow-up(s)";
      ultraGridColumn9.Header.VisiblePosition = 4;
      ultraGridColumn9.Width = 26;
      ultraGridColumn10.Header.Caption = "4 - Patient Notification(s)";
      ultraGridColumn10.Header.VisiblePosition = 5;
      ultraGridColumn10.Width = 26;
      ultraGridColumn11.Header.VisiblePosition = 6;
      ultraGridColumn11.Hidden = true;
      ultraGridColumn11.Width = 52;
      ultraGridColumn12.Header.VisiblePosition = 7;
      ultraGridColumn12.Hidden = true;
      ultraGridColumn12.Width = 44;
      ultraGridColumn13.Header.VisiblePosition = 8;
      ultraGridColumn13.Hidden = true;
      ultraGridColumn13.Width = 41;
      ultraGridColumn14.Header.VisiblePosition = 9;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn14.Width = 47;
      ultraGridColumn15.Header.VisiblePosition = 10;
      ultraGridColumn15.Hidden = true;
      ultraGridColumn15.Width = 97;
      ultraGridColumn16.Header.VisiblePosition = 11;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn16.Width = 100;
      ultraGridColumn17.Header.VisiblePosition = 12;
      ultraGridColumn17.Hidden = true;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
      appearance52.BackColor = System.Drawing.SystemColors.Control;
      ultraGridBand2.Override.GroupByRowAppearance = appearance52;
      this.ugdCMET.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.ugdCMET.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdCMET.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance53.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdCMET.DisplayLayout.GroupByBox.Appearance = appearance53;
      appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdCMET.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
      this.ugdCMET.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdCMET.DisplayLayout.GroupByBox.Hidden = true;
      appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance55.BackColor2 = System.Drawing.SystemColors.Control;
      appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdCMET.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
      this.ugdCMET.DisplayLayout.MaxColScrollRegions = 1;
      this.ugdCMET.DisplayLayout.MaxRowScrollRegions = 1;
      appearance56.BackColor = System.Drawing.SystemColors.Window;
      appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ugdCMET.DisplayLayout.Override.ActiveCellAppearance = appearance56;
      this.ugdCMET.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ugdCMET.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ugdCMET.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.ugdCMET.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.ugdCMET.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.ugdCMET.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.ugdCMET.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ugdCMET.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      appearance57.BackColor = System.Drawing.SystemColors.Window;
      this.ugdCMET.DisplayLayout.Override.CardAreaAppearance = appearance57;
      appearance58.BorderColor = System.Drawing.Color.Silver;
      appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdCMET.DisplayLayout.Override.CellAppearance = appearance58;
      this.ugdCMET.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ugdCMET.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      this.ugdCMET.DisplayLayout.Override.CellPadding = 0;
      appearance59.BackColor = System.Drawing.SystemColors.Control;
      appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance59.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdCMET.DisplayLayout.Override.GroupByRowAppearance = appearance59;
      appearance60.TextHAlignAsString = "Left";
      appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdCMET.DisplayLayout.Override.HeaderAppearance = appearance60;
      this.ugdCMET.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ugdCMET.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      this.ugdCMET.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.ugdCMET.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.ugdCMET.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
      appearance61.BackColor = System.Drawing.SystemColors.Highlight;
      appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ugdCMET.DisplayLayout.Override.SelectedRowAppearance = appearance61;
      this.ugdCMET.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdCMET.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ugdCMET.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
      appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ugdCMET.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
      this.ugdCMET.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ugdCMET.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ugdCMET.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.ugdCMET.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ugdCMET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ugdCMET.Location = new System.Drawing.Point(0, 31);
      this.ugdCMET.Name = "ugdCMET";
      this.ugdCMET.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ugdCMET.Size = new System.Drawing.Size(395, 105);
      this.ugdCMET.TabIndex = 5;
      this.ugdCMET.Text = "ugdCMET";
      this.ugdCMET.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdCMET_InitializeRow);
      this.ugdCMET.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
      this.ugdCMET.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdCMET_DoubleClickRow);
      this.ugdCMET.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdCMET_MouseEnterElement);
      this.ugdCMET.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdCMET_MouseLeaveElement);
      this.ugdCMET.Enter += new System.EventHandler(this.ugd_Enter);
      this.ugdCMET.Leave += new System.EventHandler(this.ugd_Leave);
      // 
      // ugdtCMET
      // 
      this.ugdtCMET.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.ugdtCMET.BackColor = System.Drawing.Color.Transparent;
      this.ugdtCMET.ExcelExportConfHeader = "";
      this.ugdtCMET.ExcelExportDocumentTitle = "";
      this.ugdtCMET.IsAutoPositioning = true;
      this.ugdtCMET.Location = new System.Drawing.Point(323, 7);
      this.ugdtCMET.Name = "ugdtCMET";
      this.ugdtCMET.PreventHeader = false;
      this.ugdtCMET.Size = new System.Drawing.Size(72, 21);
      this.ugdtCMET.TabIndex = 76;
      this.ugdtCMET.TabStop = false;
      this.ugdtCMET.ultraGridBinding = this.ugdCMET;
      this.ugdtCMET.UserInitials = "";
      // 
      // utpcFlags
      // 
      this.utpcFlags.Controls.Add(this.ugdtAlerts);
      this.utpcFlags.Controls.Add(this.cboFlagView);
      this.utpcFlags.Controls.Add(this.lblFlagHeader);
      this.utpcFlags.Controls.Add(this.utpcFlags_Fill_Panel);
      this.utpcFlags.Controls.Add(this.tftFlags);
      this.utpcFlags.Controls.Add(this._utpcFlags_Toolbars_Dock_Area_Left);
      this.utpcFlags.Controls.Add(this._utpcFlags_Toolbars_Dock_Area_Right);
      this.utpcFlags.Controls.Add(this._utpcFlags_Toolbars_Dock_Area_Bottom);
      this.utpcFlags.Controls.Add(this.ustsFlags);
      this.utpcFlags.Controls.Add(this._utpcFlags_Toolbars_Dock_Area_Top);
      this.utpcFlags.Location = new System.Drawing.Point(-10000, -10000);
      this.utpcFlags.Name = "utpcFlags";
      this.utpcFlags.Size = new System.Drawing.Size(767, 272);
      // 
      // ugdtAlerts
      // 
      this.ugdtAlerts.BackColor = System.Drawing.Color.Transparent;
      this.ugdtAlerts.ExcelExportConfHeader = "";
      this.ugdtAlerts.ExcelExportDocumentTitle = "";
      this.ugdtAlerts.IsAutoPositioning = false;
      this.ugdtAlerts.Location = new System.Drawing.Point(625, -24);
      this.ugdtAlerts.Name = "ugdtAlerts";
      this.ugdtAlerts.PreventHeader = false;
      this.ugdtAlerts.Size = new System.Drawing.Size(142, 24);
      this.ugdtAlerts.TabIndex = 67;
      this.ugdtAlerts.TabStop = false;
      this.ugdtAlerts.ultraGridBinding = this.ugdAlerts;
      this.ugdtAlerts.UserInitials = "";
      this.utbmFlags.SetContextMenuUltra(this.ugdAlerts, "Flags");
      this.ugdAlerts.Cursor = System.Windows.Forms.Cursors.Default;
      appearance64.BackColor = System.Drawing.SystemColors.Window;
      appearance64.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ugdAlerts.DisplayLayout.Appearance = appearance64;
      ultraGridColumn18.Header.VisiblePosition = 0;
      ultraGridColumn18.Hidden = true;
      ultraGridColumn18.Width = 118;
      ultraGridColumn19.Header.VisiblePosition = 1;
      ultraGridColumn19.Hidden = true;
      ultraGridColumn19.Width = 122;
      ultraGridColumn20.Header.VisiblePosition = 2;
      ultraGridColumn20.Hidden = true;
      ultraGridColumn20.Width = 169;
      ultraGridColumn21.Header.Caption = "Patient Name";
      ultraGridColumn21.Header.VisiblePosition = 3;
      ultraGridColumn21.Hidden = true;
      ultraGridColumn21.Width = 239;
      ultraGridColumn22.Header.VisiblePosition = 4;
      ultraGridColumn22.Hidden = true;
      ultraGridColumn22.Width = 102;
      ultraGridColumn23.Header.Caption = "Flag Description";
      ultraGridColumn23.Header.VisiblePosition = 7;
      ultraGridColumn23.Width = 339;
      ultraGridColumn24.Header.Caption = "Action";
      ultraGridColumn24.Header.VisiblePosition = 9;
      ultraGridColumn24.Hidden = true;
      ultraGridColumn24.Width = 283;
      ultraGridColumn25.Header.Caption = "Status";
      ultraGridColumn25.Header.VisiblePosition = 10;
      ultraGridColumn25.Hidden = true;
      ultraGridColumn25.Width = 89;
      ultraGridColumn26.Format = "MMM dd, yyyy";
      ultraGridColumn26.Header.Caption = "Flag Date";
      ultraGridColumn26.Header.VisiblePosition = 5;
      ultraGridColumn26.Width = 82;
      ultraGridColumn27.Header.Caption = "Designated PCP";
      ultraGridColumn27.Header.VisiblePosition = 8;
      ultraGridColumn27.Width = 160;
      ultraGridColumn28.Header.Caption = "Flag Type";
      ultraGridColumn28.Header.VisiblePosition = 6;
      ultraGridColumn28.Width = 182;
      ultraGridColumn29.Header.VisiblePosition = 11;
      ultraGridColumn29.Hidden = true;
      ultraGridColumn29.Width = 105;
      ultraGridColumn30.Header.VisiblePosition = 12;
      ultraGridColumn30.Hidden = true;
      ultraGridColumn30.Width = 83;
      ultraGridColumn31.Header.VisiblePosition = 13;
      ultraGridColumn31.Hidden = true;
      ultraGridColumn31.Width = 78;
      ultraGridColumn32.Header.VisiblePosition = 14;
      ultraGridColumn32.Hidden = true;
      ultraGridColumn32.Width = 86;
      ultraGridColumn33.Header.VisiblePosition = 15;
      ultraGridColumn33.Hidden = true;
      ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
      this.ugdAlerts.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.ugdAlerts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance65.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance65.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdAlerts.DisplayLayout.GroupByBox.Appearance = appearance65;
      appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance66;
      this.ugdAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ugdAlerts.DisplayLayout.GroupByBox.Hidden = true;
      appearance67.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance67.BackColor2 = System.Drawing.SystemColors.Control;
      appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ugdAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance67;
      this.ugdAlerts.DisplayLayout.MaxColScrollRegions = 1;
      this.ugdAlerts.DisplayLayout.MaxRowScrollRegions = 1;
      appearance68.BackColor = System.Drawing.SystemColors.Window;
      appearance68.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ugdAlerts.DisplayLayout.Override.ActiveCellAppearance = appearance68;
      this.ugdAlerts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ugdAlerts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.ugdAlerts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.ugdAlerts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.ugdAlerts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.ugdAlerts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ugdAlerts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance69.BackColor = System.Drawing.SystemColors.Window;
      this.ugdAlerts.DisplayLayout.Override.CardAreaAppearance = appearance69;
      appearance70.BorderColor = System.Drawing.Color.Silver;
      appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdAlerts.DisplayLayout.Override.CellAppearance = appearance70;
      this.ugdAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ugdAlerts.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      this.ugdAlerts.DisplayLayout.Override.CellPadding = 0;
      appearance71.BackColor = System.Drawing.SystemColors.Control;
      appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance71.BorderColor = System.Drawing.SystemColors.Window;
      this.ugdAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance71;
      appearance72.TextHAlignAsString = "Left";
      appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ugdAlerts.DisplayLayout.Override.HeaderAppearance = appearance72;
      this.ugdAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ugdAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance73.BackColor = System.Drawing.SystemColors.Window;
      appearance73.BorderColor = System.Drawing.Color.Silver;
      this.ugdAlerts.DisplayLayout.Override.RowAppearance = appearance73;
      this.ugdAlerts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.ugdAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.ugdAlerts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
      appearance74.BackColor = System.Drawing.SystemColors.Highlight;
      appearance74.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ugdAlerts.DisplayLayout.Override.SelectedRowAppearance = appearance74;
    }
#endregion
  }
}
