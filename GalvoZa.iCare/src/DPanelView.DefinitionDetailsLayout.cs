namespace GalvoZa.iCare
{
   #region Using Directives
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using Infragistics.Win;
   using Infragistics.Win.UltraWinGrid;
   using Infragistics.Win.UltraWinToolbars;

   #endregion //Using Directives

   /// <summary>
   /// The panel view class.
   /// </summary>
   public partial class DPanelView : System.Windows.Forms.Form
   {
      #region Designer Layout

      /// <summary>
      /// Lays out the definition details tab page and the start of the referrals tab page.
      /// </summary>
      private void InitializeComponentPart11()
      {
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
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
         Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbReminders");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patients");
         Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("DefinitionDetailsGroup");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
         Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
         Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
         Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patients");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
         Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("DefinitionDetailsGroup");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
         // 
         // utpcDefinitionDetails
         // 
         this.utpcDefinitionDetails.Controls.Add(this.cboDefinitionDetailsGroup);
         this.utpcDefinitionDetails.Controls.Add(this.ugdtDefinitionDetails);
         this.utpcDefinitionDetails.Controls.Add(this.utpcDefinitionDetails_Fill_Panel);
         this.utpcDefinitionDetails.Controls.Add(this._utpcDefinitionDetails_Toolbars_Dock_Area_Left);
         this.utpcDefinitionDetails.Controls.Add(this._utpcDefinitionDetails_Toolbars_Dock_Area_Right);
         this.utpcDefinitionDetails.Controls.Add(this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom);
         this.utpcDefinitionDetails.Controls.Add(this._utpcDefinitionDetails_Toolbars_Dock_Area_Top);
         this.utpcDefinitionDetails.Location = new System.Drawing.Point(-10000, -10000);
         this.utpcDefinitionDetails.Name = "utpcDefinitionDetails";
         this.utpcDefinitionDetails.Size = new System.Drawing.Size(788, 385);
         // 
         // cboDefinitionDetailsGroup
         // 
         this.cboDefinitionDetailsGroup.FormattingEnabled = true;
         this.cboDefinitionDetailsGroup.Location = new System.Drawing.Point(130, 18);
         this.cboDefinitionDetailsGroup.Name = "cboDefinitionDetailsGroup";
         this.cboDefinitionDetailsGroup.Size = new System.Drawing.Size(194, 21);
         this.cboDefinitionDetailsGroup.TabIndex = 70;
         this.cboDefinitionDetailsGroup.SelectedIndexChanged += new System.EventHandler(this.cboDefinitionDetailsGroup_SelectedIndexChanged);
         // 
         // ugdtDefinitionDetails
         // 
         this.ugdtDefinitionDetails.BackColor = System.Drawing.Color.Transparent;
         this.ugdtDefinitionDetails.ExcelExportConfHeader = "";
         this.ugdtDefinitionDetails.ExcelExportDocumentTitle = "";
         this.ugdtDefinitionDetails.IsAutoPositioning = false;
         this.ugdtDefinitionDetails.Location = new System.Drawing.Point(687, 3);
         this.ugdtDefinitionDetails.Name = "ugdtDefinitionDetails";
         this.ugdtDefinitionDetails.PreventHeader = false;
         this.ugdtDefinitionDetails.Size = new System.Drawing.Size(97, 23);
         this.ugdtDefinitionDetails.TabIndex = 85;
         this.ugdtDefinitionDetails.TabStop = false;
         this.ugdtDefinitionDetails.ultraGridBinding = this.ugdDefinitionDetails;
         this.ugdtDefinitionDetails.UserInitials = "";
         // 
         // ugdDefinitionDetails
         // 
         this.utbmPanelView.SetContextMenuUltra(this.ugdDefinitionDetails, "Definition Details");
         appearance1.BackColor = System.Drawing.SystemColors.Window;
         appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ugdDefinitionDetails.DisplayLayout.Appearance = appearance1;
         appearance2.Image = "Flag_red.bmp";
         ultraGridColumn1.Header.Appearance = appearance2;
         ultraGridColumn1.Header.Caption = "";
         ultraGridColumn1.Header.Fixed = true;
         ultraGridColumn1.Header.VisiblePosition = 0;
         ultraGridColumn1.Width = 55;
         appearance3.Image = "Golden-Eagle-Feather-icon.png";
         ultraGridColumn2.Header.Appearance = appearance3;
         ultraGridColumn2.Header.Caption = "";
         ultraGridColumn2.Header.Fixed = true;
         ultraGridColumn2.Header.VisiblePosition = 1;
         ultraGridColumn2.Width = 55;
         ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
         this.ugdDefinitionDetails.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.ugdDefinitionDetails.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ugdDefinitionDetails.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance4.BorderColor = System.Drawing.SystemColors.Window;
         this.ugdDefinitionDetails.DisplayLayout.GroupByBox.Appearance = appearance4;
         appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugdDefinitionDetails.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
         this.ugdDefinitionDetails.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ugdDefinitionDetails.DisplayLayout.GroupByBox.Hidden = true;
         appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance6.BackColor2 = System.Drawing.SystemColors.Control;
         appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugdDefinitionDetails.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
         this.ugdDefinitionDetails.DisplayLayout.MaxColScrollRegions = 1;
         this.ugdDefinitionDetails.DisplayLayout.MaxRowScrollRegions = 1;
         appearance7.BackColor = System.Drawing.SystemColors.Window;
         appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ugdDefinitionDetails.DisplayLayout.Override.ActiveCellAppearance = appearance7;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
         this.ugdDefinitionDetails.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
         this.ugdDefinitionDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ugdDefinitionDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance8.BackColor = System.Drawing.SystemColors.Window;
         this.ugdDefinitionDetails.DisplayLayout.Override.CardAreaAppearance = appearance8;
         appearance9.BorderColor = System.Drawing.Color.Silver;
         appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ugdDefinitionDetails.DisplayLayout.Override.CellAppearance = appearance9;
         this.ugdDefinitionDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ugdDefinitionDetails.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
         this.ugdDefinitionDetails.DisplayLayout.Override.CellPadding = 0;
         appearance10.BackColor = System.Drawing.SystemColors.Control;
         appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance10.BorderColor = System.Drawing.SystemColors.Window;
         this.ugdDefinitionDetails.DisplayLayout.Override.GroupByRowAppearance = appearance10;
         appearance11.TextHAlignAsString = "Left";
         appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ugdDefinitionDetails.DisplayLayout.Override.HeaderAppearance = appearance11;
         this.ugdDefinitionDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         this.ugdDefinitionDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance12.BackColor = System.Drawing.SystemColors.Window;
         appearance12.BorderColor = System.Drawing.Color.Silver;
         this.ugdDefinitionDetails.DisplayLayout.Override.RowAppearance = appearance12;
         this.ugdDefinitionDetails.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
         this.ugdDefinitionDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
         this.ugdDefinitionDetails.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
         this.ugdDefinitionDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.ugdDefinitionDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
         appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ugdDefinitionDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
         this.ugdDefinitionDetails.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
         this.ugdDefinitionDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ugdDefinitionDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ugdDefinitionDetails.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
         this.ugdDefinitionDetails.DisplayLayout.UseFixedHeaders = true;
         this.ugdDefinitionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ugdDefinitionDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ugdDefinitionDetails.ImageList = this.imageListPanelView;
         this.ugdDefinitionDetails.Location = new System.Drawing.Point(0, 0);
         this.ugdDefinitionDetails.Name = "ugdDefinitionDetails";
         this.ugdDefinitionDetails.Size = new System.Drawing.Size(788, 338);
         this.ugdDefinitionDetails.TabIndex = 82;
         this.ugdDefinitionDetails.Text = "ultraGrid1";
         this.ugdDefinitionDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
         this.ugdDefinitionDetails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
         this.ugdDefinitionDetails.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
         this.ugdDefinitionDetails.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
         this.ugdDefinitionDetails.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
         this.ugdDefinitionDetails.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugd_BeforeRowsDeleted);
         this.ugdDefinitionDetails.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
         this.ugdDefinitionDetails.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
         this.ugdDefinitionDetails.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
         this.ugdDefinitionDetails.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
         this.ugdDefinitionDetails.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
         this.ugdDefinitionDetails.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
         this.ugdDefinitionDetails.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
         this.ugdDefinitionDetails.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
         this.ugdDefinitionDetails.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
         this.ugdDefinitionDetails.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
         this.ugdDefinitionDetails.Enter += new System.EventHandler(this.ugd_Enter);
         this.ugdDefinitionDetails.Leave += new System.EventHandler(this.ugd_Leave);
         this.ugdDefinitionDetails.MouseLeave += new System.EventHandler(this.ugd_MouseLeave);
         // 
         // utpcDefinitionDetails_Fill_Panel
         // 
         this.utpcDefinitionDetails_Fill_Panel.ClientArea.Controls.Add(this.ugdDefinitionDetails);
         this.utpcDefinitionDetails_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utpcDefinitionDetails_Fill_Panel.Location = new System.Drawing.Point(0, 47);
         this.utpcDefinitionDetails_Fill_Panel.Name = "utpcDefinitionDetails_Fill_Panel";
         this.utpcDefinitionDetails_Fill_Panel.Size = new System.Drawing.Size(788, 338);
         this.utpcDefinitionDetails_Fill_Panel.TabIndex = 0;
         // 
         // _utpcDefinitionDetails_Toolbars_Dock_Area_Left
         // 
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.Name = "_utpcDefinitionDetails_Toolbars_Dock_Area_Left";
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmDefinitionDetails;
         // 
         // utbmDefinitionDetails
         // 
         this.utbmDefinitionDetails.DesignerFlags = 0;
         this.utbmDefinitionDetails.DockWithinContainer = this.utpcDefinitionDetails;
         this.utbmDefinitionDetails.ImageListSmall = this.imageListPanelView;
         this.utbmDefinitionDetails.LockToolbars = true;
         this.utbmDefinitionDetails.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
         this.utbmDefinitionDetails.ShowFullMenusDelay = 500;
         this.utbmDefinitionDetails.ShowQuickCustomizeButton = false;
         this.utbmDefinitionDetails.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
         ultraToolbar1.DockedColumn = 0;
         ultraToolbar1.DockedRow = 0;
         ultraToolbar1.IsStockToolbar = false;
         controlContainerTool1.ControlName = "cboDefinitionDetailsGroup";
         controlContainerTool1.InstanceProps.Width = 324;
         buttonTool4.InstanceProps.IsFirstInGroup = true;
         buttonTool5.InstanceProps.IsFirstInGroup = true;
         labelTool1.InstanceProps.Width = 29;
         controlContainerTool2.ControlName = "ugdtDefinitionDetails";
         controlContainerTool2.InstanceProps.Width = 97;
         ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            controlContainerTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            labelTool1,
            controlContainerTool2});
         ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
         ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
         ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
         ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
         ultraToolbar1.Text = "utbReminders";
         this.utbmDefinitionDetails.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
         this.utbmDefinitionDetails.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
         this.utbmDefinitionDetails.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
         appearance14.Image = "Help.bmp";
         buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
         buttonTool6.SharedPropsInternal.Caption = "&Glossary";
         appearance15.Image = "Copy.bmp";
         buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
         buttonTool7.SharedPropsInternal.Caption = "Copy Patient(s)";
         appearance16.Image = "Table.bmp";
         buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
         buttonTool8.SharedPropsInternal.Caption = "&Layout";
         controlContainerTool3.ControlName = "ugdtDefinitionDetails";
         controlContainerTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
         controlContainerTool3.SharedPropsInternal.Width = 97;
         labelTool2.SharedPropsInternal.Caption = " ";
         labelTool2.SharedPropsInternal.Spring = true;
         appearance17.Image = "BackgroundWorker.bmp";
         buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
         buttonTool9.SharedPropsInternal.ToolTipText = "Check status of background jobs";
         popupMenuTool2.SharedPropsInternal.Caption = "Patients";
         popupMenuTool2.SharedPropsInternal.Visible = false;
         popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
         appearance18.Image = 5;
         buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
         buttonTool15.SharedPropsInternal.Caption = "Remove";
         buttonTool16.SharedPropsInternal.Caption = "Open";
         buttonTool17.SharedPropsInternal.Caption = "Cut";
         buttonTool18.SharedPropsInternal.Caption = "Copy";
         buttonTool19.SharedPropsInternal.Caption = "Paste";
         controlContainerTool4.ControlName = "cboDefinitionDetailsGroup";
         controlContainerTool4.SharedPropsInternal.Caption = "Please Select a Group:";
         controlContainerTool4.SharedPropsInternal.Width = 324;
         buttonTool20.SharedPropsInternal.Caption = "Note Process";
         this.utbmDefinitionDetails.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            controlContainerTool3,
            labelTool2,
            buttonTool9,
            popupMenuTool2,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            controlContainerTool4,
            buttonTool20});
         this.utbmDefinitionDetails.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmDefinitionDetails_ToolClick);
         // 
         // _utpcDefinitionDetails_Toolbars_Dock_Area_Right
         // 
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.Name = "_utpcDefinitionDetails_Toolbars_Dock_Area_Right";
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmDefinitionDetails;
         // 
         // _utpcDefinitionDetails_Toolbars_Dock_Area_Bottom
         // 
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.Name = "_utpcDefinitionDetails_Toolbars_Dock_Area_Bottom";
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmDefinitionDetails;
         // 
         // _utpcDefinitionDetails_Toolbars_Dock_Area_Top
         // 
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.Name = "_utpcDefinitionDetails_Toolbars_Dock_Area_Top";
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
         this._utpcDefinitionDetails_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmDefinitionDetails;
         // 
         // utpcReferrals
         // 
         this.utpcReferrals.Controls.Add(this.utpcReferrals_Fill_Panel);
         this.utpcReferrals.Location = new System.Drawing.Point(-10000, -10000);
         this.utpcReferrals.Name = "utpcReferrals";
         this.utpcReferrals.Size = new System.Drawing.Size(788, 385);
         // 
         // utpcReferrals_Fill_Panel
         // 
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ugdtReferrals);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ugdReferrals);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.tftReferrals);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ultraToolbarsDockArea7);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ultraToolbarsDockArea8);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ultraToolbarsDockArea6);
         this.utpcReferrals_Fill_Panel.Controls.Add(this.ultraToolbarsDockArea5);
         this.utpcReferrals_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utpcReferrals_Fill_Panel.Location = new System.Drawing.Point(0, 0);
         this.utpcReferrals_Fill_Panel.Name = "utpcReferrals_Fill_Panel";
         this.utpcReferrals_Fill_Panel.Size = new System.Drawing.Size(788, 385);
         this.utpcReferrals_Fill_Panel.TabIndex = 2;
         // 
         // ugdtReferrals
         // 
         this.ugdtReferrals.BackColor = System.Drawing.Color.Transparent;
         this.ugdtReferrals.ExcelExportConfHeader = "";
         this.ugdtReferrals.ExcelExportDocumentTitle = "";
         this.ugdtReferrals.IsAutoPositioning = true;
         this.ugdtReferrals.Location = new System.Drawing.Point(693, 26);
         this.ugdtReferrals.Name = "ugdtReferrals";
         this.ugdtReferrals.PreventHeader = false;
         this.ugdtReferrals.Size = new System.Drawing.Size(95, 23);
         this.ugdtReferrals.TabIndex = 6;
         this.ugdtReferrals.ultraGridBinding = this.ugdReferrals;
         this.ugdtReferrals.UserInitials = "";
         // 
         // ugdReferrals
         // 
         this.utbmPanelView.SetContextMenuUltra(this.ugdReferrals, "Referrals");
         appearance19.BackColor = System.Drawing.SystemColors.Window;
         appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ugdReferrals.DisplayLayout.Appearance = appearance19;
         appearance20.Image = "Flag_red.bmp";
         ultraGridColumn3.Header.Appearance = appearance20;
         ultraGridColumn3.Header.Caption = "";
         ultraGridColumn3.Header.Fixed = true;
         ultraGridColumn3.Header.VisiblePosition = 0;
         ultraGridColumn3.Width = 55;
         appearance21.Image = "Golden-Eagle-Feather-icon.png";
         ultraGridColumn4.Header.Appearance = appearance21;
         ultraGridColumn4.Header.Caption = "";
         ultraGridColumn4.Header.Fixed = true;
         ultraGridColumn4.Header.VisiblePosition = 1;
         ultraGridColumn4.Width = 55;
         ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
         this.ugdReferrals.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
         this.ugdReferrals.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance22.TextTrimming = Infragistics.Win.TextTrimming.None;
         this.ugdReferrals.DisplayLayout.CaptionAppearance = appearance22;
         this.ugdReferrals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance23.BorderColor = System.Drawing.SystemColors.Window;
         this.ugdReferrals.DisplayLayout.GroupByBox.Appearance = appearance23;
         appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugdReferrals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
         this.ugdReferrals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ugdReferrals.DisplayLayout.GroupByBox.Hidden = true;
         appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance25.BackColor2 = System.Drawing.SystemColors.Control;
         appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugdReferrals.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
         this.ugdReferrals.DisplayLayout.MaxColScrollRegions = 1;
         this.ugdReferrals.DisplayLayout.MaxRowScrollRegions = 1;
         appearance26.BackColor = System.Drawing.SystemColors.Window;
         appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ugdReferrals.DisplayLayout.Override.ActiveCellAppearance = appearance26;
         this.ugdReferrals.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
         this.ugdReferrals.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
         this.ugdReferrals.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
         this.ugdReferrals.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         this.ugdReferrals.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
         this.ugdReferrals.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
         this.ugdReferrals.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ugdReferrals.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance27.BackColor = System.Drawing.SystemColors.Window;
         this.ugdReferrals.DisplayLayout.Override.CardAreaAppearance = appearance27;
         appearance28.BorderColor = System.Drawing.Color.Silver;
         appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ugdReferrals.DisplayLayout.Override.CellAppearance = appearance28;
         this.ugdReferrals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ugdReferrals.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
         this.ugdReferrals.DisplayLayout.Override.CellPadding = 0;
         appearance29.BackColor = System.Drawing.SystemColors.Control;
         appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance29.BorderColor = System.Drawing.SystemColors.Window;
         this.ugdReferrals.DisplayLayout.Override.GroupByRowAppearance = appearance29;
         appearance30.TextHAlignAsString = "Left";
         appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ugdReferrals.DisplayLayout.Override.HeaderAppearance = appearance30;
         this.ugdReferrals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         this.ugdReferrals.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance31.BackColor = System.Drawing.SystemColors.Window;
         appearance31.BorderColor = System.Drawing.Color.Silver;
         this.ugdReferrals.DisplayLayout.Override.RowAppearance = appearance31;
         this.ugdReferrals.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
         this.ugdReferrals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
         this.ugdReferrals.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
         this.ugdReferrals.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.ugdReferrals.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
         appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ugdReferrals.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
         this.ugdReferrals.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
         this.ugdReferrals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ugdReferrals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ugdReferrals.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
         this.ugdReferrals.DisplayLayout.UseFixedHeaders = true;
         this.ugdReferrals.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ugdReferrals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ugdReferrals.ImageList = this.imageListPanelView;
         this.ugdReferrals.Location = new System.Drawing.Point(0, 50);
         this.ugdReferrals.Name = "ugdReferrals";
         this.ugdReferrals.Size = new System.Drawing.Size(788, 335);
         this.ugdReferrals.TabIndex = 85;
         this.ugdReferrals.Text = "ultraGrid1";
         this.ugdReferrals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
         this.ugdReferrals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
         this.ugdReferrals.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
         this.ugdReferrals.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
         this.ugdReferrals.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
         this.ugdReferrals.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
         this.ugdReferrals.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
         this.ugdReferrals.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
         this.ugdReferrals.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
         this.ugdReferrals.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
         this.ugdReferrals.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
         this.ugdReferrals.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
         this.ugdReferrals.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
         this.ugdReferrals.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
         this.ugdReferrals.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
         this.ugdReferrals.Enter += new System.EventHandler(this.ugd_Enter);
         this.ugdReferrals.Leave += new System.EventHandler(this.ugd_Leave);
         // 
         // tftReferrals
         // 
         appearance33.FontData.BoldAsString = "True";
         this.tftReferrals.Appearance = appearance33;
         this.tftReferrals.AutoSize = true;
         this.tftReferrals.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
         this.tftReferrals.Dock = System.Windows.Forms.DockStyle.Top;
         this.tftReferrals.Location = new System.Drawing.Point(0, 47);
         this.tftReferrals.Name = "tftReferrals";
         this.tftReferrals.ReadOnly = true;
         this.tftReferrals.Size = new System.Drawing.Size(788, 3);
         this.tftReferrals.TabIndex = 90;
         this.tftReferrals.TabStop = false;
         this.tftReferrals.Value = "";
         // 
         // ultraToolbarsDockArea7
         // 
         this.ultraToolbarsDockArea7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this.ultraToolbarsDockArea7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
         this.ultraToolbarsDockArea7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
         this.ultraToolbarsDockArea7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ultraToolbarsDockArea7.Location = new System.Drawing.Point(0, 47);
         this.ultraToolbarsDockArea7.Name = "ultraToolbarsDockArea7";
         this.ultraToolbarsDockArea7.Size = new System.Drawing.Size(0, 338);
         this.ultraToolbarsDockArea7.ToolbarsManager = this.utbmReferrals;
         // 
         // utbmReferrals
         // 
         this.utbmReferrals.DesignerFlags = 1;
         this.utbmReferrals.DockWithinContainer = this.utpcReferrals_Fill_Panel;
         this.utbmReferrals.ImageListSmall = this.imageListPanelView;
         this.utbmReferrals.LockToolbars = true;
         this.utbmReferrals.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
         this.utbmReferrals.ShowFullMenusDelay = 500;
         this.utbmReferrals.ShowQuickCustomizeButton = false;
         this.utbmReferrals.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
      }

      #endregion //Designer Layout
   }
}
