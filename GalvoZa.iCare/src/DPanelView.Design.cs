/*
 * Configures two grids that users cannot edit, plus the toolbar tools for this form.
 */
namespace GalvoZa.iCare
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using System;

    public partial class DPanelView : System.Windows.Forms.Form
    {


        /// <summary>
        /// Both grids send most of their events to the same shared handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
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
                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRegisterMain");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Tag");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
                Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Register Help");
                Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
                Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
                Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Label");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Layout");
                Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
                Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
                Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
                Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Tag");
                Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
                Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
                Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
                Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
                Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
                Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();


            this.ulblRegisterMainHeader.TabIndex = 5;
            this.utpcRegisterMain_Fill_Panel.Controls.Add(this.ugdRegisterMain);
            this.utpcRegisterMain_Fill_Panel.Controls.Add(this.ugdtRegisterMain);
            this.utpcRegisterMain_Fill_Panel.Controls.Add(this.tftCareMgmt);
            this.utpcRegisterMain_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcRegisterMain_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcRegisterMain_Fill_Panel.Name = "utpcRegisterMain_Fill_Panel";
            this.utpcRegisterMain_Fill_Panel.Size = new System.Drawing.Size(784, 274);
            this.utpcRegisterMain_Fill_Panel.TabIndex = 0;
            this.utbmPanelView.SetContextMenuUltra(this.ugdRegisterMain, "Register Main");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdRegisterMain.DisplayLayout.Appearance = appearance1;
            appearance2.Image = "Flag_red.bmp";
            column1.Header.Appearance = appearance2;
            column1.Header.Caption = "";
            column1.Header.Fixed = true;
            column1.Header.VisiblePosition = 0;
            column1.Width = 55;
            appearance3.Image = "Golden-Eagle-Feather-icon.png";
            column2.Header.Appearance = appearance3;
            column2.Header.Caption = "";
            column2.Header.Fixed = true;
            column2.Header.VisiblePosition = 1;
            column2.Width = 55;
            band1.Columns.AddRange(new object[] {
            column1,
            column2});
            this.ugdRegisterMain.DisplayLayout.BandsSerializer.Add(band1);
            this.ugdRegisterMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRegisterMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterMain.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisterMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugdRegisterMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRegisterMain.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisterMain.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugdRegisterMain.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdRegisterMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdRegisterMain.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.ugdRegisterMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdRegisterMain.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdRegisterMain.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdRegisterMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisterMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisterMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdRegisterMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterMain.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdRegisterMain.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugdRegisterMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdRegisterMain.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterMain.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterMain.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdRegisterMain.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugdRegisterMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdRegisterMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugdRegisterMain.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugdRegisterMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdRegisterMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdRegisterMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRegisterMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdRegisterMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdRegisterMain.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.ugdRegisterMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdRegisterMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdRegisterMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdRegisterMain.DisplayLayout.UseFixedHeaders = true;
            this.ugdRegisterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdRegisterMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdRegisterMain.ImageList = this.imageListPanelView;
            this.ugdRegisterMain.Location = new System.Drawing.Point(0, 3);
            this.ugdRegisterMain.Name = "ugdRegisterMain";
            this.ugdRegisterMain.Size = new System.Drawing.Size(784, 271);
            this.ugdRegisterMain.TabIndex = 81;
            this.ugdRegisterMain.Text = "ultraGrid1";
            this.ugdRegisterMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdRegisterMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdRegisterMain.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
            this.ugdRegisterMain.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdRegisterMain.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdRegisterMain.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugdRegisterSpecificData_BeforeEnterEditMode);
            this.ugdRegisterMain.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugd_BeforeRowsDeleted);
            this.ugdRegisterMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdRegisterMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdRegisterMain.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdRegisterMain.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdRegisterMain.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdRegisterMain.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdRegisterMain.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdRegisterMain.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdRegisterMain.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdRegisterMain.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdRegisterMain.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdRegisterMain.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdtRegisterMain.BackColor = System.Drawing.Color.Transparent;
            this.ugdtRegisterMain.ExcelExportConfHeader = "";
            this.ugdtRegisterMain.ExcelExportDocumentTitle = "";
            this.ugdtRegisterMain.IsAutoPositioning = false;
            this.ugdtRegisterMain.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtRegisterMain.Name = "ugdtRegisterMain";
            this.ugdtRegisterMain.PreventHeader = false;
            this.ugdtRegisterMain.Size = new System.Drawing.Size(95, 23);
            this.ugdtRegisterMain.TabIndex = 84;
            this.ugdtRegisterMain.TabStop = false;
            this.ugdtRegisterMain.ultraGridBinding = this.ugdRegisterMain;
            this.ugdtRegisterMain.UserInitials = "";
            appearance14.FontData.BoldAsString = "True";
            this.tftCareMgmt.Appearance = appearance14;
            this.tftCareMgmt.AutoSize = true;
            this.tftCareMgmt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftCareMgmt.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftCareMgmt.Location = new System.Drawing.Point(0, 0);
            this.tftCareMgmt.Name = "tftCareMgmt";
            this.tftCareMgmt.ReadOnly = true;
            this.tftCareMgmt.Size = new System.Drawing.Size(784, 3);
            this.tftCareMgmt.TabIndex = 85;
            this.tftCareMgmt.TabStop = false;
            this.tftCareMgmt.Value = "";
            this.tftCareMgmt.Visible = false;
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.Name = "_utpcRegisterMain_Toolbars_Dock_Area_Left";
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 274);
            this._utpcRegisterMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmRegisterMain;
            this.utbmRegisterMain.DesignerFlags = 1;
            this.utbmRegisterMain.DockWithinContainer = this.utpcRegisterMain;
            this.utbmRegisterMain.ImageListSmall = this.imageListPanelView;
            this.utbmRegisterMain.LockToolbars = true;
            this.utbmRegisterMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmRegisterMain.ShowFullMenusDelay = 500;
            this.utbmRegisterMain.ShowQuickCustomizeButton = false;
            this.utbmRegisterMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(230, 302);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(296, 74);
            ultraToolbar1.IsStockToolbar = false;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.ControlName = "ulblRegisterMainHeader";
            controlContainerTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.InstanceProps.Width = 8;
            labelTool1.InstanceProps.IsFirstInGroup = true;
            labelTool1.InstanceProps.Width = 29;
            labelTool2.InstanceProps.Width = 29;
            controlContainerTool2.ControlName = "ugdtRegisterMain";
            controlContainerTool2.InstanceProps.Width = 95;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool1,
            controlContainerTool1,
            buttonTool11,
            labelTool1,
            labelTool2,
            controlContainerTool2});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.utbmRegisterMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utbmRegisterMain.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.utbmRegisterMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance15.Image = "Help.bmp";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool22.SharedPropsInternal.Caption = "&Glossary";
            appearance16.Image = "Copy.bmp";
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool23.SharedPropsInternal.Caption = "Copy Patient(s)";
            controlContainerTool3.ControlName = "ugdtRegisterMain";
            controlContainerTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool3.SharedPropsInternal.Width = 95;
            labelTool3.SharedPropsInternal.Caption = " ";
            labelTool3.SharedPropsInternal.Spring = true;
            appearance17.Image = 21;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool24.SharedPropsInternal.Caption = "Refresh";
            appearance18.Image = "Save.bmp";
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool25.SharedPropsInternal.Caption = "Update";
            appearance19.Image = "PrintPreview.bmp";
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            popupMenuTool2.SharedPropsInternal.Caption = "Reports";
            controlContainerTool4.ControlName = "ulblRegisterMainHeader";
            controlContainerTool4.SharedPropsInternal.Width = 8;
            appearance20.Image = "Table.bmp";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool26.SharedPropsInternal.Caption = "Layout";
            appearance21.Image = "OK.bmp";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool27.SharedPropsInternal.Caption = "Accept";
            appearance22.Image = "Delete.bmp";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool28.SharedPropsInternal.Caption = "Not Accept";
            appearance23.Image = "sharedFolder.bmp";
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool29.SharedPropsInternal.Caption = "Propose";
            appearance24.Image = "AddTable.bmp";
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool30.SharedPropsInternal.Caption = "Add Tag";
            appearance25.Image = 29;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool31.SharedPropsInternal.Caption = "Add";
            buttonTool31.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
            appearance26.Image = 5;
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool32.SharedPropsInternal.Caption = "Remove";
            buttonTool32.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
            buttonTool33.SharedPropsInternal.Caption = "Note Process";
            this.utbmRegisterMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23,
            controlContainerTool3,
            labelTool3,
            buttonTool24,
            buttonTool25,
            popupMenuTool2,
            controlContainerTool4,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            this.utbmRegisterMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmRegisterSpecificData_ToolClick);
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 47);
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.Name = "_utpcRegisterMain_Toolbars_Dock_Area_Right";
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 274);
            this._utpcRegisterMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRegisterMain;
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 321);
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.Name = "_utpcRegisterMain_Toolbars_Dock_Area_Bottom";
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._utpcRegisterMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRegisterMain;
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.Name = "_utpcRegisterMain_Toolbars_Dock_Area_Top";
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 47);
            this._utpcRegisterMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRegisterMain;
            this.utpcRegisterReminders.Controls.Add(this.ulblRegisterRemindersHeader);
            this.utpcRegisterReminders.Controls.Add(this.utpcRegisterReminders_Fill_Panel);
            this.utpcRegisterReminders.Controls.Add(this._utpcRegisterReminders_Toolbars_Dock_Area_Left);
            this.utpcRegisterReminders.Controls.Add(this._utpcRegisterReminders_Toolbars_Dock_Area_Right);
            this.utpcRegisterReminders.Controls.Add(this._utpcRegisterReminders_Toolbars_Dock_Area_Bottom);
            this.utpcRegisterReminders.Controls.Add(this._utpcRegisterReminders_Toolbars_Dock_Area_Top);
            this.utpcRegisterReminders.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcRegisterReminders.Name = "utpcRegisterReminders";
            this.utpcRegisterReminders.Size = new System.Drawing.Size(784, 321);
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            this.ulblRegisterRemindersHeader.Appearance = appearance27;
            this.ulblRegisterRemindersHeader.AutoSize = true;
            this.ulblRegisterRemindersHeader.Location = new System.Drawing.Point(213, 13);
            this.ulblRegisterRemindersHeader.Name = "ulblRegisterRemindersHeader";
            this.ulblRegisterRemindersHeader.Size = new System.Drawing.Size(0, 0);
            this.ulblRegisterRemindersHeader.TabIndex = 84;
            this.utpcRegisterReminders_Fill_Panel.Controls.Add(this.ugdRegisterReminders);
            this.utpcRegisterReminders_Fill_Panel.Controls.Add(this.ugdtRegisterReminders);
            this.utpcRegisterReminders_Fill_Panel.Controls.Add(this.tftCareMgmtReminders);
            this.utpcRegisterReminders_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcRegisterReminders_Fill_Panel.Location = new System.Drawing.Point(0, 47);
            this.utpcRegisterReminders_Fill_Panel.Name = "utpcRegisterReminders_Fill_Panel";
            this.utpcRegisterReminders_Fill_Panel.Size = new System.Drawing.Size(784, 274);
            this.utpcRegisterReminders_Fill_Panel.TabIndex = 0;
            this.utbmPanelView.SetContextMenuUltra(this.ugdRegisterReminders, "Register Reminders");
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdRegisterReminders.DisplayLayout.Appearance = appearance28;
            appearance29.Image = "Flag_red.bmp";
            ultraGridColumn3.Header.Appearance = appearance29;
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 55;
            appearance30.Image = "Golden-Eagle-Feather-icon.png";
            ultraGridColumn4.Header.Appearance = appearance30;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.Fixed = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 55;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugdRegisterReminders.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdRegisterReminders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugdRegisterReminders.DisplayLayout.CaptionAppearance = appearance31;
            this.ugdRegisterReminders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterReminders.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisterReminders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.ugdRegisterReminders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRegisterReminders.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisterReminders.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.ugdRegisterReminders.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdRegisterReminders.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdRegisterReminders.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdRegisterReminders.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterReminders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisterReminders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdRegisterReminders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterReminders.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdRegisterReminders.DisplayLayout.Override.CellAppearance = appearance38;
            this.ugdRegisterReminders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdRegisterReminders.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterReminders.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisterReminders.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdRegisterReminders.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.ugdRegisterReminders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdRegisterReminders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.ugdRegisterReminders.DisplayLayout.Override.RowAppearance = appearance41;
            this.ugdRegisterReminders.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdRegisterReminders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterReminders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdRegisterReminders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRegisterReminders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdRegisterReminders.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.ugdRegisterReminders.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.ugdRegisterReminders.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisterReminders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdRegisterReminders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdRegisterReminders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdRegisterReminders.DisplayLayout.UseFixedHeaders = true;
            this.ugdRegisterReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdRegisterReminders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdRegisterReminders.ImageList = this.imageListPanelView;
            this.ugdRegisterReminders.Location = new System.Drawing.Point(0, 3);
            this.ugdRegisterReminders.Name = "ugdRegisterReminders";
            this.ugdRegisterReminders.Size = new System.Drawing.Size(784, 271);
            this.ugdRegisterReminders.TabIndex = 81;
            this.ugdRegisterReminders.Text = "ultraGrid1";
            this.ugdRegisterReminders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
            this.ugdRegisterReminders.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdRegisterReminders.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
            this.ugdRegisterReminders.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdRegisterReminders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdRegisterReminders.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdRegisterReminders.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdRegisterReminders.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdRegisterReminders.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugdReminders_BeforeRowFilterDropDown);
            this.ugdRegisterReminders.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdRegisterReminders.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdRegisterReminders.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdRegisterReminders.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdRegisterReminders.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdRegisterReminders.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdtRegisterReminders.BackColor = System.Drawing.Color.Transparent;
            this.ugdtRegisterReminders.ExcelExportConfHeader = "";
        }
    }
}
