using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Documents.Excel;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Represents a tabular-data display and maintenece form.
    /// </summary>
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPatientView));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_CMET_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNT_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_EVENTTYPE_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDINGS", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDING_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOLLOW_UPS");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOLLOW_UP_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTIFICATIONS");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTIFICATION_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIND_SUMM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTERPRETATION", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_INTERPRETATION", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_FINDINGS", 2);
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Layout");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TrackedEventsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("TrackedEventsHeader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Layout");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_CMET_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANNED_EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANNED_EVNT_DATE", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_PREVIOUS_EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_ORD_NUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_ORD_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRECEDING_EVENT", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_PRVEVT", 1);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();

            ultraGridColumn1.Header.VisiblePosition = 17;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 16;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Category";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridColumn3.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn4.Header.Caption = "1 - Event";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.Caption = "Event Date";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 15;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Result";
            ultraGridColumn7.Header.VisiblePosition = 3;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn8.CellAppearance = appearance11;
            ultraGridColumn8.Header.Caption = "2 - Finding(s)";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.Caption = "Finding Date";
            ultraGridColumn9.Header.VisiblePosition = 6;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance12;
            ultraGridColumn10.Header.Caption = "3 - Follow-up(s)";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.Caption = "Follow-Up Date";
            ultraGridColumn11.Header.VisiblePosition = 9;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance13;
            ultraGridColumn12.Header.Caption = "4 - Patient Notification(s)";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn13.Header.Caption = "Patient Notification Date";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn14.Header.Caption = "State";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn15.Header.Caption = "Last Modified Date";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn16.Header.Caption = "Last Modified By";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "Findings Summary";
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn19.Header.Caption = "Interpretation";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            this.ugdTrackedEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdTrackedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugdTrackedEvents.DisplayLayout.CaptionAppearance = appearance14;
            this.ugdTrackedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTrackedEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugdTrackedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdTrackedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdTrackedEvents.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdTrackedEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugdTrackedEvents.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTrackedEvents.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugdTrackedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdTrackedEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTrackedEvents.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTrackedEvents.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugdTrackedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdTrackedEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugdTrackedEvents.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdTrackedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdTrackedEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugdTrackedEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTrackedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdTrackedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdTrackedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdTrackedEvents.DisplayLayout.UseFixedHeaders = true;
            this.ugdTrackedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdTrackedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdTrackedEvents.Location = new System.Drawing.Point(0, 50);
            this.ugdTrackedEvents.Name = "ugdTrackedEvents";
            this.ugdTrackedEvents.Size = new System.Drawing.Size(763, 112);
            this.ugdTrackedEvents.TabIndex = 84;
            this.ugdTrackedEvents.Text = "ultraGrid1";
            this.ugdTrackedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdTrackedEvents_InitializeLayout);
            this.ugdTrackedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdTrackedEvents_InitializeRow);
            this.ugdTrackedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdTrackedEvents_AfterSelectChange);
            this.ugdTrackedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdTrackedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdTrackedEvents_DoubleClickRow);
            this.ugdTrackedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdTrackedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdTrackedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdTrackedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdTrackedEvents_MouseEnterElement);
            this.ugdTrackedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdTrackedEvents_MouseLeaveElement);
            this.ugdTrackedEvents.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdTrackedEvents.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdTrackedEvents.MouseLeave += new System.EventHandler(this.ugdTrackedEvents_MouseLeave);
            appearance25.FontData.BoldAsString = "True";
            this.tftbTrackedEvents.Appearance = appearance25;
            this.tftbTrackedEvents.AutoSize = true;
            this.tftbTrackedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbTrackedEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbTrackedEvents.Location = new System.Drawing.Point(0, 47);
            this.tftbTrackedEvents.Name = "tftbTrackedEvents";
            this.tftbTrackedEvents.ReadOnly = true;
            this.tftbTrackedEvents.Size = new System.Drawing.Size(763, 3);
            this.tftbTrackedEvents.TabIndex = 86;
            this.tftbTrackedEvents.TabStop = false;
            this.tftbTrackedEvents.Value = "";
            this.tftbTrackedEvents.Visible = false;
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 115);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // utbmTrackedEvents
            // 
            this.utbmTrackedEvents.DesignerFlags = 1;
            this.utbmTrackedEvents.DockWithinContainer = this.utpcTrackedEvents_Fill_Panel;
            this.utbmTrackedEvents.ImageListLarge = this.ilstPatientView;
            this.utbmTrackedEvents.LockToolbars = true;
            this.utbmTrackedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTrackedEvents.ShowFullMenusDelay = 500;
            this.utbmTrackedEvents.ShowQuickCustomizeButton = false;
            this.utbmTrackedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.IsStockToolbar = false;
            controlContainerTool3.InstanceProps.Width = 8;
            labelTool5.InstanceProps.Width = 29;
            controlContainerTool4.ControlName = "ugdtTrackedEvents";
            controlContainerTool4.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Expanded;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool20,
            controlContainerTool3,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            labelTool5,
            controlContainerTool4});
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.NotSet;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar3.Text = "utbGPRA";
            this.utbmTrackedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            buttonTool25.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool5.ControlName = "ugdtTrackedEvents";
            controlContainerTool5.SharedPropsInternal.Width = m_conUltExpGrpBoxMinHgt_Expanded;
            labelTool6.SharedPropsInternal.Caption = " ";
            labelTool6.SharedPropsInternal.Spring = true;
            controlContainerTool6.SharedPropsInternal.Width = 8;
            appearance26.Image = "Copy.bmp";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool26.SharedPropsInternal.Caption = "Copy Patient(s)";
            buttonTool26.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool26.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
            buttonTool26.SharedPropsInternal.Visible = false;
            appearance27.Image = "Cut.bmp";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool27.SharedPropsInternal.Caption = "Cut Patient(s)";
            buttonTool27.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            appearance28.Image = "Paste.bmp";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool28.SharedPropsInternal.Caption = "Paste Patient(s)";
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            popupMenuTool3.SharedPropsInternal.Caption = "CopyGPRAPatients";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29});
            appearance29.Image = "Table.bmp";
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool30.SharedPropsInternal.Caption = "&Layout";
            buttonTool30.SharedPropsInternal.Visible = false;
            appearance30.Image = "BackgroundWorker.bmp";
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool31.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool31.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            buttonTool32.SharedPropsInternal.Caption = "Reopen";
            buttonTool32.SharedPropsInternal.ToolTipText = "Change the state of the selected Closed event(s) to Open";
            buttonTool32.SharedPropsInternal.ToolTipTitle = "Reopen";
            buttonTool33.SharedPropsInternal.Caption = "Close";
            buttonTool33.SharedPropsInternal.ToolTipText = "Change the state of the Open event(s) to Closed";
            buttonTool33.SharedPropsInternal.ToolTipTitle = "Close";
            buttonTool34.SharedPropsInternal.Caption = "Open CMET Worksheet";
            buttonTool34.SharedPropsInternal.ToolTipText = "Open a CMET Worksheet to process the event in the selected row";
            buttonTool34.SharedPropsInternal.ToolTipTitle = "Open CMET Worksheet";
            this.utbmTrackedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25,
            controlContainerTool5,
            labelTool6,
            controlContainerTool6,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool3,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34});
            this.utbmTrackedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmTrackedEvents_ToolClick);
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 47);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 115);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 162);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // ustsTrackedEvents
            // 
            appearance31.FontData.BoldAsString = "False";
            this.ustsTrackedEvents.Appearance = appearance31;
            this.ustsTrackedEvents.Location = new System.Drawing.Point(0, 162);
            this.ustsTrackedEvents.Name = "ustsTrackedEvents";
            this.ustsTrackedEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel9.Key = "Spring";
            ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance32.FontData.BoldAsString = "False";
            appearance32.TextHAlignAsString = "Center";
            ultraStatusPanel10.Appearance = appearance32;
            ultraStatusPanel10.Key = "Selected";
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel10.Text = "Total Rows:";
            appearance33.TextHAlignAsString = "Center";
            ultraStatusPanel11.Appearance = appearance33;
            ultraStatusPanel11.Key = "Visible";
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel11.Text = "Visible Rows:";
            appearance34.TextHAlignAsString = "Center";
            ultraStatusPanel12.Appearance = appearance34;
            ultraStatusPanel12.Key = "Total";
            ultraStatusPanel12.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel12.Text = "Selected Rows:";
            this.ustsTrackedEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel9,
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12});
            this.ustsTrackedEvents.Size = new System.Drawing.Size(763, 22);
            this.ustsTrackedEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsTrackedEvents.TabIndex = 85;
            this.ustsTrackedEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 47);
            this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTrackedEvents;
            // 
            // ugdtTrackedEvents
            // 
            this.ugdtTrackedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtTrackedEvents.ExcelExportConfHeader = "";
            this.ugdtTrackedEvents.ExcelExportDocumentTitle = "";
            this.ugdtTrackedEvents.IsAutoPositioning = false;
            this.ugdtTrackedEvents.Location = new System.Drawing.Point(530, 16);
            this.ugdtTrackedEvents.Name = "ugdtTrackedEvents";
            this.ugdtTrackedEvents.PreventHeader = false;
            this.ugdtTrackedEvents.Size = new System.Drawing.Size(71, 22);
            this.ugdtTrackedEvents.TabIndex = 78;
            this.ugdtTrackedEvents.ultraGridBinding = this.ugdTrackedEvents;
            this.ugdtTrackedEvents.UserInitials = "";
            // 
            // uegbTrackedHelp
            // 
            this.uegbTrackedHelp.Controls.Add(this.uegbpTrackedHelp);
            this.uegbTrackedHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbTrackedHelp.ExpandedSize = new System.Drawing.Size(763, 65);
            this.uegbTrackedHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbTrackedHelp.Name = "uegbTrackedHelp";
            this.uegbTrackedHelp.Size = new System.Drawing.Size(763, 65);
            this.uegbTrackedHelp.TabIndex = 132;
            this.uegbTrackedHelp.Text = "Tips";
            // 
            // uegbpTrackedHelp
            // 
            this.uegbpTrackedHelp.AutoSize = true;
            this.uegbpTrackedHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpTrackedHelp.Controls.Add(this.lblTrackedHelp);
            this.uegbpTrackedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpTrackedHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpTrackedHelp.Name = "uegbpTrackedHelp";
            this.uegbpTrackedHelp.Size = new System.Drawing.Size(757, 43);
            this.uegbpTrackedHelp.TabIndex = 0;
            // 
            // lblTrackedHelp
            // 
            this.lblTrackedHelp.AutoEllipsis = true;
            this.lblTrackedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTrackedHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrackedHelp.Location = new System.Drawing.Point(0, 0);
            this.lblTrackedHelp.Name = "lblTrackedHelp";
            this.lblTrackedHelp.Size = new System.Drawing.Size(757, 43);
            this.lblTrackedHelp.TabIndex = 0;
            this.lblTrackedHelp.Text = resources.GetString("lblTrackedHelp.Text");
            // 
            // utpcPlannedEvents
            // 
            this.utpcPlannedEvents.Controls.Add(this.ugdtPlannedEvents);
            this.utpcPlannedEvents.Controls.Add(this.utpcPlannedEvents_Fill_Panel);
            this.utpcPlannedEvents.Controls.Add(this.uegbPlannedHelp);
            this.utpcPlannedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPlannedEvents.Name = "utpcPlannedEvents";
            this.utpcPlannedEvents.Size = new System.Drawing.Size(763, 249);
            // 
            // ugdtPlannedEvents
            // 
            this.ugdtPlannedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPlannedEvents.ExcelExportConfHeader = "";
            this.ugdtPlannedEvents.ExcelExportDocumentTitle = "";
            this.ugdtPlannedEvents.IsAutoPositioning = false;
            this.ugdtPlannedEvents.Location = new System.Drawing.Point(542, 16);
            this.ugdtPlannedEvents.Name = "ugdtPlannedEvents";
            this.ugdtPlannedEvents.PreventHeader = false;
            this.ugdtPlannedEvents.Size = new System.Drawing.Size(71, 22);
            this.ugdtPlannedEvents.TabIndex = 79;
            this.ugdtPlannedEvents.ultraGridBinding = this.ugdPlannedEvents;
            this.ugdtPlannedEvents.UserInitials = "";
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPlannedEvents.DisplayLayout.Appearance = appearance35;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Category";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridColumn24.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ultraGridColumn24.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn25.Header.Caption = "Follow-up Event Name";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.Caption = "Follow-up Event Date";
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Ordered";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "Preceding Event";
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridColumn32.Header.VisiblePosition = 9;
            ultraGridColumn32.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn32});
            this.ugdPlannedEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdPlannedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugdPlannedEvents.DisplayLayout.CaptionAppearance = appearance36;
            this.ugdPlannedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPlannedEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.ugdPlannedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPlannedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPlannedEvents.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPlannedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPlannedEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPlannedEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPlannedEvents.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPlannedEvents.DisplayLayout.Override.CellAppearance = appearance42;
            this.ugdPlannedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPlannedEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPlannedEvents.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPlannedEvents.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPlannedEvents.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ugdPlannedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPlannedEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        }

        #endregion
    }
}
