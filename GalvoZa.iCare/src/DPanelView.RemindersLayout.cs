/*
 * Lays out two grids: a read-only grid with two fixed icon columns under a toolbar, and a summary
 * grid whose Source and Category cells merge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using RichTextPrintCtrl;

namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toolbar tools and the manager's Tools entries share keys, so captions and images set on
        /// the latter appear on toolbar buttons.
        /// </summary>
        private void InitializeComponentPart6()
        {
              Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
              Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_INDICATOR");
              Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TICKLER_INDICATOR", 0);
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
              Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
              Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbReminders");
              Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patients");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Layout");
              Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersLabel");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
              Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
              Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Help");
              Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
              Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Layout");
              Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
              Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersLabel");
              Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
              Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patients");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
              Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
              Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
              Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
              Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
              Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEAS_IEN");
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REMINDER");
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATS_ELIGIBLE");
              Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_CURRENT");
              Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PER_CURRENT");
              Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_OVERDUE");
              Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PER_OVERDUE");
              Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE");
              Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_GROUP");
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
              Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();

              appearance1.TextHAlignAsString = "Left";
              appearance1.TextVAlignAsString = "Middle";
              this.ulblRemindersHeader.Appearance = appearance1;
              this.ulblRemindersHeader.AutoSize = true;
              this.ulblRemindersHeader.BackColorInternal = System.Drawing.Color.Transparent;
              this.ulblRemindersHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.ulblRemindersHeader.Location = new System.Drawing.Point(227, 24);
              this.ulblRemindersHeader.Name = "ulblRemindersHeader";
              this.ulblRemindersHeader.Size = new System.Drawing.Size(0, 0);
              this.ulblRemindersHeader.TabIndex = 12;
              this.ulblRemindersHeader.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

              this.utpcReminders_Fill_Panel.Controls.Add(this.ugdReminders);
              this.utpcReminders_Fill_Panel.Controls.Add(this.ugdtReminders);
              this.utpcReminders_Fill_Panel.Controls.Add(this.tftReminders);
              this.utpcReminders_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
              this.utpcReminders_Fill_Panel.Location = new System.Drawing.Point(0, 47);
              this.utpcReminders_Fill_Panel.Name = "utpcReminders_Fill_Panel";
              this.utpcReminders_Fill_Panel.Size = new System.Drawing.Size(788, 338);
              this.utpcReminders_Fill_Panel.TabIndex = 0;

              this.utbmPanelView.SetContextMenuUltra(this.ugdReminders, "Reminders");

              appearance2.BackColor = System.Drawing.SystemColors.Window;
              appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
              this.ugdReminders.DisplayLayout.Appearance = appearance2;
              appearance3.Image = "Flag_red.bmp";
              ultraGridColumn1.Header.Appearance = appearance3;
              ultraGridColumn1.Header.Caption = "";
              ultraGridColumn1.Header.Fixed = true;
              ultraGridColumn1.Header.VisiblePosition = 0;
              ultraGridColumn1.Width = 55;
              appearance4.Image = "Golden-Eagle-Feather-icon.png";
              ultraGridColumn2.Header.Appearance = appearance4;
              ultraGridColumn2.Header.Caption = "";
              ultraGridColumn2.Header.Fixed = true;
              ultraGridColumn2.Header.VisiblePosition = 1;
              ultraGridColumn2.Width = 55;
              ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
              this.ugdReminders.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
              this.ugdReminders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
              appearance5.TextTrimming = Infragistics.Win.TextTrimming.Character;
              this.ugdReminders.DisplayLayout.CaptionAppearance = appearance5;
              this.ugdReminders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
              appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
              appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
              appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
              appearance6.BorderColor = System.Drawing.SystemColors.Window;
              this.ugdReminders.DisplayLayout.GroupByBox.Appearance = appearance6;
              appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
              this.ugdReminders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
              this.ugdReminders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
              this.ugdReminders.DisplayLayout.GroupByBox.Hidden = true;
              appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
              appearance8.BackColor2 = System.Drawing.SystemColors.Control;
              appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
              appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
              this.ugdReminders.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
              this.ugdReminders.DisplayLayout.MaxColScrollRegions = 1;
              this.ugdReminders.DisplayLayout.MaxRowScrollRegions = 1;
              appearance9.BackColor = System.Drawing.SystemColors.Window;
              appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
              this.ugdReminders.DisplayLayout.Override.ActiveCellAppearance = appearance9;
              this.ugdReminders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
              this.ugdReminders.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
              this.ugdReminders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
              this.ugdReminders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
              this.ugdReminders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
              this.ugdReminders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
              this.ugdReminders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
              this.ugdReminders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
              appearance10.BackColor = System.Drawing.SystemColors.Window;
              this.ugdReminders.DisplayLayout.Override.CardAreaAppearance = appearance10;
              appearance11.BorderColor = System.Drawing.Color.Silver;
              appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
              this.ugdReminders.DisplayLayout.Override.CellAppearance = appearance11;
              this.ugdReminders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
              this.ugdReminders.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
              this.ugdReminders.DisplayLayout.Override.CellPadding = 0;
              appearance12.BackColor = System.Drawing.SystemColors.Control;
              appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
              appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
              appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
              appearance12.BorderColor = System.Drawing.SystemColors.Window;
              this.ugdReminders.DisplayLayout.Override.GroupByRowAppearance = appearance12;
              appearance13.TextHAlignAsString = "Left";
              appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
              this.ugdReminders.DisplayLayout.Override.HeaderAppearance = appearance13;
              this.ugdReminders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
              this.ugdReminders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
              appearance14.BackColor = System.Drawing.SystemColors.Window;
              appearance14.BorderColor = System.Drawing.Color.Silver;
              this.ugdReminders.DisplayLayout.Override.RowAppearance = appearance14;
              this.ugdReminders.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
              this.ugdReminders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
              this.ugdReminders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
              this.ugdReminders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
              this.ugdReminders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
              appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
              this.ugdReminders.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
              this.ugdReminders.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
              this.ugdReminders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
              this.ugdReminders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
              this.ugdReminders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
              this.ugdReminders.DisplayLayout.UseFixedHeaders = true;
              this.ugdReminders.Dock = System.Windows.Forms.DockStyle.Fill;
              this.ugdReminders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.ugdReminders.ImageList = this.imageListPanelView;
              this.ugdReminders.Location = new System.Drawing.Point(0, 3);
              this.ugdReminders.Name = "ugdReminders";
              this.ugdReminders.Size = new System.Drawing.Size(788, 335);
              this.ugdReminders.TabIndex = 79;
              this.ugdReminders.Text = "ugdReminders";
              this.ugdReminders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugd_InitializeLayout);
              this.ugdReminders.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugd_InitializeRow);
              this.ugdReminders.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugd_AfterRowInsert);
              this.ugdReminders.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
              this.ugdReminders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
              this.ugdReminders.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
              this.ugdReminders.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
              this.ugdReminders.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
              this.ugdReminders.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
              this.ugdReminders.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
              this.ugdReminders.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugdReminders_BeforeRowFilterDropDown);
              this.ugdReminders.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
              this.ugdReminders.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
              this.ugdReminders.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
              this.ugdReminders.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
              this.ugdReminders.Enter += new System.EventHandler(this.ugd_Enter);
              this.ugdReminders.Leave += new System.EventHandler(this.ugd_Leave);

              this.ugdtReminders.BackColor = System.Drawing.Color.Transparent;
              this.ugdtReminders.ExcelExportConfHeader = "";
              this.ugdtReminders.ExcelExportDocumentTitle = "";
              this.ugdtReminders.IsAutoPositioning = false;
              this.ugdtReminders.Location = new System.Drawing.Point(696, -24);
              this.ugdtReminders.Name = "ugdtReminders";
              this.ugdtReminders.PreventHeader = false;
              this.ugdtReminders.Size = new System.Drawing.Size(92, 24);
              this.ugdtReminders.TabIndex = 0;
              this.ugdtReminders.TabStop = false;

              this.ugdtReminders.ultraGridBinding = this.ugdReminders;
              this.ugdtReminders.UserInitials = "";

              appearance16.FontData.BoldAsString = "True";
              this.tftReminders.Appearance = appearance16;
              this.tftReminders.AutoSize = true;
              this.tftReminders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
              this.tftReminders.Dock = System.Windows.Forms.DockStyle.Top;
              this.tftReminders.Location = new System.Drawing.Point(0, 0);
              this.tftReminders.Name = "tftReminders";
              this.tftReminders.ReadOnly = true;
              this.tftReminders.Size = new System.Drawing.Size(788, 3);
              this.tftReminders.TabIndex = 80;
              this.tftReminders.TabStop = false;
              this.tftReminders.Value = "";

              this._utpcReminders_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
              this._utpcReminders_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
              this._utpcReminders_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
              this._utpcReminders_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
              this._utpcReminders_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
              this._utpcReminders_Toolbars_Dock_Area_Left.Name = "_utpcReminders_Toolbars_Dock_Area_Left";
              this._utpcReminders_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
              this._utpcReminders_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmReminders;

              this.utbmReminders.DesignerFlags = 1;
              this.utbmReminders.DockWithinContainer = this.utpcReminders;
              this.utbmReminders.ImageListSmall = this.imageListPanelView;
              this.utbmReminders.LockToolbars = true;
              this.utbmReminders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
              this.utbmReminders.ShowFullMenusDelay = 500;
              this.utbmReminders.ShowQuickCustomizeButton = false;
              this.utbmReminders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
              ultraToolbar1.DockedColumn = 0;
              ultraToolbar1.DockedRow = 0;
              ultraToolbar1.IsStockToolbar = false;
              buttonTool1.InstanceProps.IsFirstInGroup = true;
              buttonTool3.InstanceProps.IsFirstInGroup = true;
              controlContainerTool1.ControlName = "ulblRemindersHeader";
              controlContainerTool1.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
              controlContainerTool1.InstanceProps.Width = 2;
              buttonTool5.InstanceProps.IsFirstInGroup = true;
              buttonTool6.InstanceProps.IsFirstInGroup = true;
              labelTool1.InstanceProps.Width = 29;
              controlContainerTool2.ControlName = "ugdtReminders";
              controlContainerTool2.InstanceProps.Width = 92;
              ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            controlContainerTool1,
            buttonTool5,
            buttonTool6,
            labelTool1,
            controlContainerTool2});
              ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
              ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
              ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
              ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
              ultraToolbar1.Text = "utbReminders";
              this.utbmReminders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
              this.utbmReminders.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
              this.utbmReminders.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
              appearance17.Image = "Help.bmp";
              buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
              buttonTool7.SharedPropsInternal.Caption = "&Glossary";
              appearance18.Image = "Copy.bmp";
              buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
              buttonTool8.SharedPropsInternal.Caption = "Copy Patient(s)";
              appearance19.Image = "Table.bmp";
              buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
              buttonTool9.SharedPropsInternal.Caption = "&Layout";
              controlContainerTool3.ControlName = "ugdtReminders";
              controlContainerTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
              controlContainerTool3.SharedPropsInternal.Width = 92;
              controlContainerTool4.ControlName = "ulblRemindersHeader";
              controlContainerTool4.SharedPropsInternal.Spring = true;
              controlContainerTool4.SharedPropsInternal.Width = 2;
              labelTool2.SharedPropsInternal.Caption = " ";
              labelTool2.SharedPropsInternal.Spring = true;
              appearance20.Image = "BackgroundWorker.bmp";
              buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
              buttonTool10.SharedPropsInternal.ToolTipText = "Check status of background jobs";
              popupMenuTool2.SharedPropsInternal.Caption = "Patients";
              popupMenuTool2.SharedPropsInternal.Visible = false;
              popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
              appearance21.Image = 29;
              buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
              buttonTool17.SharedPropsInternal.Caption = "Add";
              buttonTool17.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
              appearance22.Image = 5;
              buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
              buttonTool18.SharedPropsInternal.Caption = "Remove";
              buttonTool18.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
              buttonTool19.SharedPropsInternal.Caption = "Open";
              buttonTool20.SharedPropsInternal.Caption = "Cut";
              buttonTool21.SharedPropsInternal.Caption = "Copy";
              buttonTool22.SharedPropsInternal.Caption = "Paste";
              buttonTool23.SharedPropsInternal.Caption = "Note Process";
              this.utbmReminders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            controlContainerTool3,
            controlContainerTool4,
            labelTool2,
            buttonTool10,
            popupMenuTool2,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23});
              this.utbmReminders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmReminders_ToolClick);

              this._utpcReminders_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
              this._utpcReminders_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
              this._utpcReminders_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
              this._utpcReminders_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
              this._utpcReminders_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
              this._utpcReminders_Toolbars_Dock_Area_Right.Name = "_utpcReminders_Toolbars_Dock_Area_Right";
              this._utpcReminders_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
              this._utpcReminders_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmReminders;

              this._utpcReminders_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
              this._utpcReminders_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
              this._utpcReminders_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
              this._utpcReminders_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
              this._utpcReminders_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
              this._utpcReminders_Toolbars_Dock_Area_Bottom.Name = "_utpcReminders_Toolbars_Dock_Area_Bottom";
              this._utpcReminders_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
              this._utpcReminders_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmReminders;

              this._utpcReminders_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
              this._utpcReminders_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
              this._utpcReminders_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
              this._utpcReminders_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
              this._utpcReminders_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
              this._utpcReminders_Toolbars_Dock_Area_Top.Name = "_utpcReminders_Toolbars_Dock_Area_Top";
              this._utpcReminders_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
              this._utpcReminders_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmReminders;

              this.utpcRemindersAgg.Controls.Add(this.ugdtRemindersAgg);
              this.utpcRemindersAgg.Controls.Add(this.ulblRemindersAggHeader);
              this.utpcRemindersAgg.Controls.Add(this.ugdRemindersAgg);
              this.utpcRemindersAgg.Controls.Add(this.tftRemindersAgg);
              this.utpcRemindersAgg.Controls.Add(this._utpcRemindersAgg_Toolbars_Dock_Area_Left);
              this.utpcRemindersAgg.Controls.Add(this._utpcRemindersAgg_Toolbars_Dock_Area_Right);
              this.utpcRemindersAgg.Controls.Add(this._utpcRemindersAgg_Toolbars_Dock_Area_Bottom);
              this.utpcRemindersAgg.Controls.Add(this._utpcRemindersAgg_Toolbars_Dock_Area_Top);
              this.utpcRemindersAgg.Location = new System.Drawing.Point(-10000, -10000);
              this.utpcRemindersAgg.Name = "utpcRemindersAgg";
              this.utpcRemindersAgg.Size = new System.Drawing.Size(788, 385);

              this.ugdtRemindersAgg.BackColor = System.Drawing.Color.Transparent;
              this.ugdtRemindersAgg.ExcelExportConfHeader = "";
              this.ugdtRemindersAgg.ExcelExportDocumentTitle = "";
              this.ugdtRemindersAgg.IsAutoPositioning = false;
              this.ugdtRemindersAgg.Location = new System.Drawing.Point(693, 21);
              this.ugdtRemindersAgg.Name = "ugdtRemindersAgg";
              this.ugdtRemindersAgg.PreventHeader = false;
              this.ugdtRemindersAgg.Size = new System.Drawing.Size(95, 22);
              this.ugdtRemindersAgg.TabIndex = 24;
              this.ugdtRemindersAgg.TabStop = false;

              this.ugdtRemindersAgg.ultraGridBinding = this.ugdRemindersAgg;
              this.ugdtRemindersAgg.UserInitials = "";

              appearance23.BackColor = System.Drawing.SystemColors.Window;
              appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
              this.ugdRemindersAgg.DisplayLayout.Appearance = appearance23;
              ultraGridBand2.ColHeaderLines = 2;
              appearance24.FontData.BoldAsString = "True";
              ultraGridColumn3.CellAppearance = appearance24;
              ultraGridColumn3.Header.Caption = "Source";
              ultraGridColumn3.Header.VisiblePosition = 2;
              ultraGridColumn3.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
              ultraGridColumn3.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
              ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
              ultraGridColumn3.Width = 120;
              ultraGridColumn4.Header.VisiblePosition = 0;
              ultraGridColumn4.Hidden = true;
              ultraGridColumn5.Header.Caption = "Reminder Name";
              ultraGridColumn5.Header.VisiblePosition = 4;
              ultraGridColumn5.Width = 180;
              appearance25.TextHAlignAsString = "Right";
              ultraGridColumn6.CellAppearance = appearance25;
              ultraGridColumn6.Header.Caption = "# Patients Eligible";
              ultraGridColumn6.Header.VisiblePosition = 5;
              ultraGridColumn6.Width = 90;
              appearance26.TextHAlignAsString = "Right";
              ultraGridColumn7.CellAppearance = appearance26;
              ultraGridColumn7.Header.Caption = "# Patients Current";
              ultraGridColumn7.Header.VisiblePosition = 6;
              ultraGridColumn7.Width = 83;
              appearance27.TextHAlignAsString = "Right";
              ultraGridColumn8.CellAppearance = appearance27;
              ultraGridColumn8.Format = "0.0\"%\"";
              ultraGridColumn8.Header.Caption = "% Current";
              ultraGridColumn8.Header.VisiblePosition = 7;
              ultraGridColumn8.Width = 81;
              appearance28.TextHAlignAsString = "Right";
              ultraGridColumn9.CellAppearance = appearance28;
              ultraGridColumn9.Header.Caption = "# Patients Overdue";
              ultraGridColumn9.Header.VisiblePosition = 8;
              ultraGridColumn9.Width = 92;
              appearance29.TextHAlignAsString = "Right";
              ultraGridColumn10.CellAppearance = appearance29;
              ultraGridColumn10.Format = "0.0\"%\"";
              ultraGridColumn10.Header.Caption = "% Overdue";
              ultraGridColumn10.Header.VisiblePosition = 9;
              ultraGridColumn10.Width = 84;
              ultraGridColumn11.Header.VisiblePosition = 1;
              ultraGridColumn11.Hidden = true;
              appearance30.FontData.BoldAsString = "True";
              ultraGridColumn12.CellAppearance = appearance30;
              ultraGridColumn12.Header.Caption = "Category";
              ultraGridColumn12.Header.VisiblePosition = 3;
              ultraGridColumn12.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
              ultraGridColumn12.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
              ultraGridColumn12.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
              ultraGridColumn12.Width = 120;
              ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
              appearance31.TextTrimming = Infragistics.Win.TextTrimming.Character;
              ultraGridBand2.Header.Appearance = appearance31;
              this.ugdRemindersAgg.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
              this.ugdRemindersAgg.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
              this.ugdRemindersAgg.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
              appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
              appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
              appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
              appearance32.BorderColor = System.Drawing.SystemColors.Window;
              this.ugdRemindersAgg.DisplayLayout.GroupByBox.Appearance = appearance32;
              appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
              this.ugdRemindersAgg.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
              this.ugdRemindersAgg.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
              appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
              appearance34.BackColor2 = System.Drawing.SystemColors.Control;
              appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
              appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
              this.ugdRemindersAgg.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
              this.ugdRemindersAgg.DisplayLayout.MaxColScrollRegions = 1;
              this.ugdRemindersAgg.DisplayLayout.MaxRowScrollRegions = 1;
              appearance35.BackColor = System.Drawing.SystemColors.Window;
              appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
              this.ugdRemindersAgg.DisplayLayout.Override.ActiveCellAppearance = appearance35;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
              this.ugdRemindersAgg.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
              this.ugdRemindersAgg.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
              this.ugdRemindersAgg.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
              appearance36.BackColor = System.Drawing.SystemColors.Window;
              this.ugdRemindersAgg.DisplayLayout.Override.CardAreaAppearance = appearance36;
              appearance37.BorderColor = System.Drawing.Color.Silver;
              appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
              this.ugdRemindersAgg.DisplayLayout.Override.CellAppearance = appearance37;
              this.ugdRemindersAgg.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
              this.ugdRemindersAgg.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
              this.ugdRemindersAgg.DisplayLayout.Override.CellPadding = 0;
              appearance38.BackColor = System.Drawing.SystemColors.Control;
              appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
              appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
              appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
              appearance38.BorderColor = System.Drawing.SystemColors.Window;
              this.ugdRemindersAgg.DisplayLayout.Override.GroupByRowAppearance = appearance38;
              appearance39.TextHAlignAsString = "Left";
              this.ugdRemindersAgg.DisplayLayout.Override.HeaderAppearance = appearance39;
              this.ugdRemindersAgg.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
              this.ugdRemindersAgg.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
              this.ugdRemindersAgg.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
              appearance40.BackColor = System.Drawing.Color.White;
              this.ugdRemindersAgg.DisplayLayout.Override.RowAlternateAppearance = appearance40;
              appearance41.BackColor = System.Drawing.SystemColors.Window;
              appearance41.BorderColor = System.Drawing.Color.Silver;
              this.ugdRemindersAgg.DisplayLayout.Override.RowAppearance = appearance41;
              this.ugdRemindersAgg.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
              this.ugdRemindersAgg.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
              this.ugdRemindersAgg.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
              appearance42.BackColor = System.Drawing.SystemColors.Highlight;
              appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
              this.ugdRemindersAgg.DisplayLayout.Override.SelectedRowAppearance = appearance42;
              this.ugdRemindersAgg.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
              this.ugdRemindersAgg.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
              this.ugdRemindersAgg.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
              appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
              this.ugdRemindersAgg.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
              this.ugdRemindersAgg.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
              this.ugdRemindersAgg.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
              this.ugdRemindersAgg.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
              this.ugdRemindersAgg.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
              this.ugdRemindersAgg.Dock = System.Windows.Forms.DockStyle.Fill;
              this.ugdRemindersAgg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.ugdRemindersAgg.Location = new System.Drawing.Point(0, 44);
              this.ugdRemindersAgg.Name = "ugdRemindersAgg";
              this.ugdRemindersAgg.Size = new System.Drawing.Size(788, 341);
              this.ugdRemindersAgg.TabIndex = 18;
              this.ugdRemindersAgg.Text = "ultraGrid1";
              this.ugdRemindersAgg.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
              this.ugdRemindersAgg.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
              this.ugdRemindersAgg.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
              this.ugdRemindersAgg.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
              this.ugdRemindersAgg.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
              this.ugdRemindersAgg.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
          }
    }
}
