using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Appearance = Infragistics.Win.Appearance;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {
        private void InitializeComponentPart5()
        {
            Appearance appearance19 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance20 = new Appearance();
            UltraToolbar ultraToolbar1 = new UltraToolbar("utbGPRA");
            ButtonTool buttonTool1 = new ButtonTool("Copy Patient(s)");
            ControlContainerTool controlContainerTool1 = new ControlContainerTool("Division");
            ControlContainerTool controlContainerTool2 = new ControlContainerTool("ProvidersCQTimeFrame");
            ControlContainerTool controlContainerTool3 = new ControlContainerTool("ProvidersCQStartingMonth");
            ButtonTool buttonTool65 = new ButtonTool("Background Jobs");
            ControlContainerTool controlContainerTool9 = new ControlContainerTool("ProvidersCQLoadHeader");
            ControlContainerTool controlContainerTool1000 = new ControlContainerTool("UpdatingAnimation");
            LabelTool labelTool1 = new LabelTool("Spacer");
            ControlContainerTool controlContainerTool1001 = new ControlContainerTool("ugtb");
            ButtonTool button2 = new ButtonTool("GPRA Help");
            ControlContainerTool controlContainerTool1002 = new ControlContainerTool("ugtb");
            LabelTool labelTool2 = new LabelTool("Spacer");
            ButtonTool buttonTool81 = new ButtonTool("Copy Patient(s)");
            Appearance appearance21 = new Appearance();
            ButtonTool buttonTool82 = new ButtonTool("Cut Patient(s)");
            Appearance appearance22 = new Appearance();
            ButtonTool buttonTool83 = new ButtonTool("Paste Patient(s)");
            Appearance appearance23 = new Appearance();
            PopupMenuTool popupMenuTool9 = new PopupMenuTool("CopyGPRAPatients");
            ButtonTool buttonTool84 = new ButtonTool("Copy Patient(s)");
            ButtonTool buttonTool66 = new ButtonTool("Background Jobs");
            Appearance appearance24 = new Appearance();
            ControlContainerTool controlContainerTool10 = new ControlContainerTool("ProvidersCQLoadHeader");
            ControlContainerTool controlContainerTool1003 = new ControlContainerTool("UpdatingAnimation");
            ControlContainerTool controlContainerTool11 = new ControlContainerTool("ProvidersCQTimeFrame");
            ControlContainerTool controlContainerTool12 = new ControlContainerTool("ProvidersCQStartingMonth");
            ControlContainerTool controlContainerTool13 = new ControlContainerTool("Division");
            UltraStatusPanel ultraStatusPanel9 = new UltraStatusPanel();
            UltraStatusPanel ultraStatusPanel10 = new UltraStatusPanel();
            Appearance appearance26 = new Appearance();
            UltraStatusPanel ultraStatusPanel11 = new UltraStatusPanel();
            Appearance appearance27 = new Appearance();
            UltraStatusPanel ultraStatusPanel12 = new UltraStatusPanel();
            Appearance appearance28 = new Appearance();
            Infragistics.Win.UltraWinTree.Override ultraTreeOverride8 = new Infragistics.Win.UltraWinTree.Override();
            Appearance appearance29 = new Appearance();
            UltraGridBand ultraGridBand9 = new UltraGridBand("Band 0",
                -1);
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("FACILITY",
                -1,
                null,
                11991938,
                0,
                0);
            UltraGridGroup ultraGridGroup1 = new UltraGridGroup("Provider",
                11991938);
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            ((AppearanceBase)appearance19).BackColor = SystemColors.Control;
            ((AppearanceBase)appearance19).BackColor2 = SystemColors.ControlDark;
            ((AppearanceBase)appearance19).BackGradientAlignment = GradientAlignment.Element;
            ((AppearanceBase)appearance19).BackGradientStyle = GradientStyle.Horizontal;
            ((AppearanceBase)appearance19).BorderColor = SystemColors.Window;
            ugdProvidersCQ.DisplayLayout.Override.GroupByRowAppearance = (AppearanceBase)appearance19;
            ((AppearanceBase)appearance11).TextHAlignAsString = "Left";
            ((AppearanceBase)appearance11).TextTrimming = TextTrimming.EllipsisCharacter;
            ugdProvidersCQ.DisplayLayout.Override.HeaderAppearance = (AppearanceBase)appearance11;
            ugdProvidersCQ.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugdProvidersCQ.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            ugdProvidersCQ.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            ((AppearanceBase)appearance12).BackColor = SystemColors.Window;
            ((AppearanceBase)appearance12).BorderColor = Color.Silver;
            ugdProvidersCQ.DisplayLayout.Override.RowAppearance = (AppearanceBase)appearance12;
            ugdProvidersCQ.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ugdProvidersCQ.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ugdProvidersCQ.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            ((AppearanceBase)appearance13).BackColor = SystemColors.Highlight;
            ((AppearanceBase)appearance13).ForeColor = SystemColors.HighlightText;
            ugdProvidersCQ.DisplayLayout.Override.SelectedRowAppearance = (AppearanceBase)appearance13;
            ugdProvidersCQ.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ugdProvidersCQ.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            ugdProvidersCQ.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            ((AppearanceBase)appearance14).BackColor = SystemColors.ControlLight;
            ugdProvidersCQ.DisplayLayout.Override.TemplateAddRowAppearance = (AppearanceBase)appearance14;
            ugdProvidersCQ.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            ugdProvidersCQ.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugdProvidersCQ.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugdProvidersCQ.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            ugdProvidersCQ.DisplayLayout.UseFixedHeaders = true;
            ugdProvidersCQ.Dock = DockStyle.Fill;
            ugdProvidersCQ.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte) (0)));
            ugdProvidersCQ.Location = new System.Drawing.Point(0,
                29);
            ugdProvidersCQ.Name = "ugdProvidersCQ";
            ugdProvidersCQ.Size = new System.Drawing.Size(616,
                364);
            ugdProvidersCQ.TabIndex = 14;
            ugdProvidersCQ.Text = "ultraGrid1";
            ugdProvidersCQ.InitializeLayout += new InitializeLayoutEventHandler(ugd_InitializeLayout);
            ugdProvidersCQ.AfterSelectChange += new AfterSelectChangeEventHandler(ugd_AfterSelectChange);
            ugdProvidersCQ.BeforeCellActivate += new CancelableCellEventHandler(ugd_BeforeCellActivate);
            ugdProvidersCQ.AfterSortChange += new BandEventHandler(ugd_AfterSortChange);
            ugdProvidersCQ.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(ugd_AfterRowFilterChanged);
            ugdProvidersCQ.BeforeCustomRowFilterDialog += new BeforeCustomRowFilterDialogEventHandler(ugd_BeforeCustomFilterDialog);
            ugdProvidersCQ.MouseEnterElement += new UIElementEventHandler(this.ugdProvidersCQ_MouseEnterElement);
            ugdProvidersCQ.MouseLeaveElement += new UIElementEventHandler(this.ugdProvidersCQ_MouseLeaveElement);
            ugdProvidersCQ.Enter += new EventHandler(ugd_Enter);
            ugdProvidersCQ.Leave += new EventHandler(ugd_Leave);
            ulblProvidersCQ.AutoSize = true;
            ulblProvidersCQ.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Bold);
            ulblProvidersCQ.Location = new System.Drawing.Point( -10000,
                -10000);
            ulblProvidersCQ.Name = "ulblProvidersCQ";
            ulblProvidersCQ.Size = new System.Drawing.Size(0,
                0);
            ulblProvidersCQ.TabIndex = 92;
            ((AppearanceBase)appearance20).FontData.BoldAsString = "True";
            tftbProvidersCQ.Appearance = (AppearanceBase)appearance20;
            tftbProvidersCQ.AutoSize = true;
            tftbProvidersCQ.DisplayStyle = EmbeddableElementDisplayStyle.Office2003;
            tftbProvidersCQ.Dock = DockStyle.Top;
            tftbProvidersCQ.Location = new System.Drawing.Point(0,
                26);
            tftbProvidersCQ.Name = "tftbProvidersCQ";
            tftbProvidersCQ.ReadOnly = true;
            tftbProvidersCQ.Size = new System.Drawing.Size(616,
                3);
            tftbProvidersCQ.TabIndex = 87;
            tftbProvidersCQ.TabStop = false;
            tftbProvidersCQ.Value = "";
            ugdtProvidersCQ.BackColor = Color.Transparent;
            ugdtProvidersCQ.ExcelExportConfHeader = "";
            ugdtProvidersCQ.ExcelExportDocumentTitle = "";
            ugdtProvidersCQ.IsAutoPositioning = false;
            ugdtProvidersCQ.Location = new System.Drawing.Point( -10000,
                -10000);
            ugdtProvidersCQ.Name = "ugdtProvidersCQ";
            ugdtProvidersCQ.PreventHeader = false;
            ugdtProvidersCQ.Size = new System.Drawing.Size(175,
                29);
            ugdtProvidersCQ.TabIndex = 20;
            ugdtProvidersCQ.ultraGridBinding = ugdProvidersCQ;
            ugdtProvidersCQ.UserInitials = "";
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(229,
                229,
                215);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0,
                26);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.Name = "_pnlProvidersCQgrid_Toolbars_Dock_Area_Left";
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0,
                367);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Left.ToolbarsManager = utbmProvidersCQ;
            utbmProvidersCQ.DesignerFlags = 1;
            utbmProvidersCQ.DockWithinContainer = pnlProvidersCQgrid;
            utbmProvidersCQ.ImageListSmall = imageListProcedure;
            utbmProvidersCQ.LockToolbars = true;
            utbmProvidersCQ.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
            utbmProvidersCQ.ShowFullMenusDelay = 500;
            utbmProvidersCQ.ShowQuickCustomizeButton = false;
            utbmProvidersCQ.Style = ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            controlContainerTool1.ControlName = "cboProvidersCQMDivisions";
            controlContainerTool2.ControlName = "cboProvidersCQTimeframe";
            ((ToolPropsBase) controlContainerTool2.InstanceProps).Width = 150;
            controlContainerTool3.ControlName = "cboProvidersCQStartingDate";
            ((ToolPropsBase) controlContainerTool3.InstanceProps).Width = 180;
            controlContainerTool9.ControlName = "ulblProvidersCQ";
            ((ToolPropsBase) controlContainerTool9.InstanceProps).Width = 8;
            controlContainerTool1000.ControlName = "pictureUpdateAnimProvCQ";
            ((ToolPropsBase) labelTool1.InstanceProps).Width = 29;
            controlContainerTool1001.ControlName = "ugdtProvidersCQ";
            ((ToolPropsBase) controlContainerTool1001.InstanceProps).Width = 175;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[]{buttonTool1,controlContainerTool1,controlContainerTool2,controlContainerTool3,buttonTool65,controlContainerTool9,controlContainerTool1000,labelTool1,controlContainerTool1001});
            ultraToolbar1.Settings.AllowCustomize = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = TextPlacement.Over;
            ultraToolbar1.Settings.FillEntireRow = DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
            ultraToolbar1.Text = "utbGPRA";
            utbmProvidersCQ.Toolbars.AddRange(new UltraToolbar[]{ultraToolbar1});
            ((ToolPropsBase) button2.SharedPropsInternal).Caption = "&Glossary";
            controlContainerTool1002.ControlName = "ugdtProvidersCQ";
            ((ToolPropsBase) controlContainerTool1002.SharedPropsInternal).Width = 175;
            ((ToolPropsBase) labelTool2.SharedPropsInternal).Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            ((AppearanceBase)appearance21).Image = "Copy.bmp";
            ((ToolPropsBase) buttonTool81.SharedPropsInternal).AppearancesSmall.Appearance = (AppearanceBase)appearance21;
            ((ToolPropsBase) buttonTool81.SharedPropsInternal).Caption = "Copy Patient(s)";
            buttonTool81.SharedPropsInternal.Shortcut = Shortcut.CtrlC;
            buttonTool81.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
            buttonTool81.SharedPropsInternal.Visible = false;
            ((AppearanceBase)appearance22).Image = "Cut.bmp";
            ((ToolPropsBase) buttonTool82.SharedPropsInternal).AppearancesSmall.Appearance = (AppearanceBase)appearance22;
            ((ToolPropsBase) buttonTool82.SharedPropsInternal).Caption = "Cut Patient(s)";
            buttonTool82.SharedPropsInternal.Shortcut = Shortcut.CtrlX;
            ((AppearanceBase)appearance23).Image = "Paste.bmp";
            ((ToolPropsBase) buttonTool83.SharedPropsInternal).AppearancesSmall.Appearance = (AppearanceBase)appearance23;
            ((ToolPropsBase) buttonTool83.SharedPropsInternal).Caption = "Paste Patient(s)";
            buttonTool83.SharedPropsInternal.Shortcut = Shortcut.CtrlV;
            ((ToolPropsBase) popupMenuTool9.SharedPropsInternal).Caption = "CopyGPRAPatients";
            popupMenuTool9.Tools.AddRange(new ToolBase[]{buttonTool84});
            ((AppearanceBase)appearance24).Image = "BackgroundWorker.bmp";
            ((ToolPropsBase) buttonTool66.SharedPropsInternal).AppearancesSmall.Appearance = (AppearanceBase)appearance24;
            buttonTool66.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool66.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            controlContainerTool10.ControlName = "ulblProvidersCQ";
            ((ToolPropsBase) controlContainerTool10.SharedPropsInternal).Width = 8;
            controlContainerTool1003.ControlName = "pictureUpdateAnimProvCQ";
            controlContainerTool1003.SharedPropsInternal.Visible = false;
            controlContainerTool11.ControlName = "cboProvidersCQTimeframe";
            controlContainerTool11.SharedPropsInternal.AllowMultipleInstances = true;
            ((ToolPropsBase) controlContainerTool11.SharedPropsInternal).Caption = "Time Frame:";
            ((ToolPropsBase) controlContainerTool11.SharedPropsInternal).Width = 150;
            controlContainerTool12.ControlName = "cboProvidersCQStartingDate";
            controlContainerTool12.SharedPropsInternal.AllowMultipleInstances = true;
            ((ToolPropsBase) controlContainerTool12.SharedPropsInternal).Caption = "Starting Month:";
            ((ToolPropsBase) controlContainerTool12.SharedPropsInternal).Width = 180;
            controlContainerTool13.ControlName = "cboProvidersCQMDivisions";
            ((ToolPropsBase) controlContainerTool13.SharedPropsInternal).Caption = "Division:";
            utbmProvidersCQ.Tools.AddRange(new ToolBase[]{button2,controlContainerTool1002,labelTool2,buttonTool81,buttonTool82,buttonTool83,popupMenuTool9,buttonTool66,controlContainerTool10,controlContainerTool1003,controlContainerTool11,controlContainerTool12,controlContainerTool13});
            utbmProvidersCQ.ToolClick += new ToolClickEventHandler(this.utbmProvidersCQ_ToolClick);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(229,
                229,
                215);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(616,
                26);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.Name = "_pnlProvidersCQgrid_Toolbars_Dock_Area_Right";
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0,
                367);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Right.ToolbarsManager = utbmProvidersCQ;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(229,
                229,
                215);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0,
                393);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.Name = "_pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom";
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(616,
                0);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = utbmProvidersCQ;
            ustsProvidersCQ.Location = new System.Drawing.Point(0,
                393);
            ustsProvidersCQ.Name = "ustsProvidersCQ";
            ustsProvidersCQ.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2,
                2,
                2,
                2);
            ultraStatusPanel9.Key = "Spring";
            ultraStatusPanel9.SizingMode = PanelSizingMode.Spring;
            ((AppearanceBase)appearance26).TextHAlignAsString = "Center";
            ultraStatusPanel10.Appearance = (AppearanceBase)appearance26;
            ultraStatusPanel10.Key = "Selected";
            ultraStatusPanel10.SizingMode = PanelSizingMode.Automatic;
            ultraStatusPanel10.Text = "Total Rows:";
            ((AppearanceBase)appearance27).TextHAlignAsString = "Center";
            ultraStatusPanel11.Appearance = (AppearanceBase)appearance27;
            ultraStatusPanel11.Key = "Visible";
            ultraStatusPanel11.SizingMode = PanelSizingMode.Automatic;
            ultraStatusPanel11.Text = "Visible Rows:";
            ((AppearanceBase)appearance28).TextHAlignAsString = "Center";
            ultraStatusPanel12.Appearance = (AppearanceBase)appearance28;
            ultraStatusPanel12.Key = "Total";
            ultraStatusPanel12.SizingMode = PanelSizingMode.Automatic;
            ultraStatusPanel12.Text = "Selected Rows:";
            ustsProvidersCQ.Panels.AddRange(new UltraStatusPanel[]{ultraStatusPanel9,ultraStatusPanel10,ultraStatusPanel11,ultraStatusPanel12});
            ustsProvidersCQ.Size = new System.Drawing.Size(616,
                22);
            ustsProvidersCQ.SizeGripVisible = DefaultableBoolean.False;
            ustsProvidersCQ.TabIndex = 97;
            ustsProvidersCQ.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.ExcelXP;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(229,
                229,
                215);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0,
                0);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.Name = "_pnlProvidersCQgrid_Toolbars_Dock_Area_Top";
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(616,
                26);
            _pnlProvidersCQgrid_Toolbars_Dock_Area_Top.ToolbarsManager = utbmProvidersCQ;
            uegbProvidersCQFilters.Controls.Add(uegbpProvidersCQFilters);
            uegbProvidersCQFilters.Dock = DockStyle.Left;
            uegbProvidersCQFilters.ExpandedSize = new System.Drawing.Size(200,
                415);
            uegbProvidersCQFilters.Location = new System.Drawing.Point(0,
                63);
            uegbProvidersCQFilters.Name = "uegbProvidersCQFilters";
            uegbProvidersCQFilters.Size = new System.Drawing.Size(200,
                415);
            uegbProvidersCQFilters.TabIndex = 103;
            uegbProvidersCQFilters.Text = "Filters";
            uegbProvidersCQFilters.ExpandedStateChanged += new EventHandler(this.uegbFilters_ExpandedStateChanged);
            uegbpProvidersCQFilters.AutoScroll = true;
            uegbpProvidersCQFilters.Controls.Add(flpProvidersCQFilters);
            uegbpProvidersCQFilters.Dock = DockStyle.Fill;
            uegbpProvidersCQFilters.Location = new System.Drawing.Point(3,
                19);
            uegbpProvidersCQFilters.Name = "uegbpProvidersCQFilters";
            uegbpProvidersCQFilters.Size = new System.Drawing.Size(194,
                393);
            uegbpProvidersCQFilters.TabIndex = 0;
            flpProvidersCQFilters.AutoScroll = true;
            flpProvidersCQFilters.Controls.Add(lblPatientFiltersHelp);
            flpProvidersCQFilters.Controls.Add(radProvidersCQMenuSet);
            flpProvidersCQFilters.Controls.Add(cbProvidersCQCore);
            flpProvidersCQFilters.Controls.Add(cbProvidersCQAlternate);
            flpProvidersCQFilters.Controls.Add(cbProvidersCQMenuSet);
            flpProvidersCQFilters.Controls.Add(radProvidersCQMeasures);
            flpProvidersCQFilters.Controls.Add(pnlProvidersCQMeasures);
            flpProvidersCQFilters.Controls.Add(utrProvidersCQMeasures);
            flpProvidersCQFilters.Controls.Add(cbProvidersCQPrevious);
            flpProvidersCQFilters.Controls.Add(ubtnFilterProvidersCQ);
            flpProvidersCQFilters.Controls.Add(lblSavePatientFilter);
            flpProvidersCQFilters.Controls.Add(ubtnSaveProvidersCQPreferences);
            flpProvidersCQFilters.Controls.Add(ubtnRestoreProvidersCQPreferences);
            flpProvidersCQFilters.Dock = DockStyle.Fill;
            flpProvidersCQFilters.FlowDirection = FlowDirection.TopDown;
            flpProvidersCQFilters.Location = new System.Drawing.Point(0,
                0);
            flpProvidersCQFilters.Name = "flpProvidersCQFilters";
            flpProvidersCQFilters.Size = new System.Drawing.Size(194,
                393);
            flpProvidersCQFilters.TabIndex = 140;
            flpProvidersCQFilters.WrapContents = false;
            lblPatientFiltersHelp.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Italic,
                GraphicsUnit.Point,
                ((byte) (0)));
            lblPatientFiltersHelp.Location = new System.Drawing.Point(3,
                0);
            lblPatientFiltersHelp.Name = "lblPatientFiltersHelp";
            lblPatientFiltersHelp.Size = new System.Drawing.Size(134,
                33);
            lblPatientFiltersHelp.TabIndex = 147;
            lblPatientFiltersHelp.Text = "Optional filters can be used to focus your view";
            radProvidersCQMenuSet.AutoSize = true;
            radProvidersCQMenuSet.Location = new System.Drawing.Point(3,
                36);
            radProvidersCQMenuSet.Name = "radProvidersCQMenuSet";
            radProvidersCQMenuSet.Size = new System.Drawing.Size(100,
                17);
            radProvidersCQMenuSet.TabIndex = 0;
            radProvidersCQMenuSet.TabStop = true;
            radProvidersCQMenuSet.Text = "By Measure Set";
            radProvidersCQMenuSet.UseVisualStyleBackColor = true;
            radProvidersCQMenuSet.CheckedChanged += new EventHandler(this.radProvidersCQMenuSet_CheckedChanged);
            cbProvidersCQCore.AutoSize = true;
            cbProvidersCQCore.Location = new System.Drawing.Point(3,
                59);
            cbProvidersCQCore.Name = "cbProvidersCQCore";
            cbProvidersCQCore.Padding = new Padding(20,
                0,
                0,
                0);
            cbProvidersCQCore.Size = new System.Drawing.Size(68,
                17);
            cbProvidersCQCore.TabIndex = 1;
            cbProvidersCQCore.Text = "Core";
            cbProvidersCQCore.UseVisualStyleBackColor = true;
            cbProvidersCQCore.Visible = false;
            cbProvidersCQAlternate.AutoSize = true;
            cbProvidersCQAlternate.Location = new System.Drawing.Point(3,
                82);
            cbProvidersCQAlternate.Name = "cbProvidersCQAlternate";
            cbProvidersCQAlternate.Padding = new Padding(20,
                0,
                0,
                0);
            cbProvidersCQAlternate.Size = new System.Drawing.Size(88,
                17);
            cbProvidersCQAlternate.TabIndex = 2;
            cbProvidersCQAlternate.Text = "Alternate";
            cbProvidersCQAlternate.UseVisualStyleBackColor = true;
            cbProvidersCQAlternate.Visible = false;
            cbProvidersCQMenuSet.AutoSize = true;
            cbProvidersCQMenuSet.Location = new System.Drawing.Point(3,
                105);
            cbProvidersCQMenuSet.Name = "cbProvidersCQMenuSet";
            cbProvidersCQMenuSet.Padding = new Padding(20,
                0,
                0,
                0);
            cbProvidersCQMenuSet.Size = new System.Drawing.Size(138,
                17);
            cbProvidersCQMenuSet.TabIndex = 3;
            cbProvidersCQMenuSet.Text = "Menu set measures";
            cbProvidersCQMenuSet.UseVisualStyleBackColor = true;
            cbProvidersCQMenuSet.Visible = false;
            radProvidersCQMeasures.AutoSize = true;
            radProvidersCQMeasures.Location = new System.Drawing.Point(3,
                128);
            radProvidersCQMeasures.Name = "radProvidersCQMeasures";
            radProvidersCQMeasures.Size = new System.Drawing.Size(81,
                17);
            radProvidersCQMeasures.TabIndex = 4;
            radProvidersCQMeasures.TabStop = true;
            radProvidersCQMeasures.Text = "By Measure";
            radProvidersCQMeasures.UseVisualStyleBackColor = true;
            radProvidersCQMeasures.CheckedChanged += new EventHandler(this.radProvidersCQMeasures_CheckedChanged);
            pnlProvidersCQMeasures.Controls.Add(lblMeasures);
            pnlProvidersCQMeasures.Controls.Add(ubtnEditProvidersCQMeasures);
            pnlProvidersCQMeasures.Location = new System.Drawing.Point(3,
                151);
            pnlProvidersCQMeasures.Name = "pnlProvidersCQMeasures";
            pnlProvidersCQMeasures.Size = new System.Drawing.Size(165,
                28);
            pnlProvidersCQMeasures.TabIndex = 159;
            pnlProvidersCQMeasures.Visible = false;
            lblMeasures.AutoSize = true;
            lblMeasures.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte) (0)));
            lblMeasures.Location = new System.Drawing.Point(4,
                8);
            lblMeasures.Name = "lblMeasures";
            lblMeasures.Size = new System.Drawing.Size(73,
                13);
            lblMeasures.TabIndex = 144;
            lblMeasures.Text = "Measure(s):";
            ubtnEditProvidersCQMeasures.Location = new System.Drawing.Point(114,
                3);
            ubtnEditProvidersCQMeasures.Name = "ubtnEditProvidersCQMeasures";
            ubtnEditProvidersCQMeasures.Size = new System.Drawing.Size(48,
                23);
            ubtnEditProvidersCQMeasures.TabIndex = 0;
            ubtnEditProvidersCQMeasures.Text = "Edit";
            ubtnEditProvidersCQMeasures.Click += new EventHandler(this.ubtnEditProvidersCQMeasures_Click);
            utrProvidersCQMeasures.AllowDrop = true;
            utrProvidersCQMeasures.HideSelection = false;
            utrProvidersCQMeasures.Location = new System.Drawing.Point(3,
                185);
            utrProvidersCQMeasures.Name = "utrProvidersCQMeasures";
            ultraTreeOverride8.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            ultraTreeOverride8.Sort = Infragistics.Win.UltraWinTree.SortType.AscendingWithFolders;
            utrProvidersCQMeasures.Override = ultraTreeOverride8;
            utrProvidersCQMeasures.ShowLines = false;
            utrProvidersCQMeasures.ShowRootLines = false;
            utrProvidersCQMeasures.Size = new System.Drawing.Size(165,
                112);
            utrProvidersCQMeasures.TabIndex = 5;
            utrProvidersCQMeasures.Visible = false;
            cbProvidersCQPrevious.AutoSize = true;
            cbProvidersCQPrevious.BackColor = Color.Transparent;
            cbProvidersCQPrevious.Checked = true;
            cbProvidersCQPrevious.CheckState = CheckState.Checked;
            cbProvidersCQPrevious.Location = new System.Drawing.Point(3,
                303);
            cbProvidersCQPrevious.Name = "cbProvidersCQPrevious";
            cbProvidersCQPrevious.Size = new System.Drawing.Size(135,
                17);
            cbProvidersCQPrevious.TabIndex = 162;
            cbProvidersCQPrevious.Text = "Show Previous Column";
            cbProvidersCQPrevious.UseVisualStyleBackColor = false;
            ubtnFilterProvidersCQ.Font = new Font("Microsoft Sans Serif",
                9.75f,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte) (0)));
            ubtnFilterProvidersCQ.Location = new System.Drawing.Point(3,
                326);
            ubtnFilterProvidersCQ.Name = "ubtnFilterProvidersCQ";
            ubtnFilterProvidersCQ.Size = new System.Drawing.Size(162,
                33);
            ubtnFilterProvidersCQ.TabIndex = 6;
            ubtnFilterProvidersCQ.Text = "Update View";
            ubtnFilterProvidersCQ.Click += new EventHandler(this.ubtnFilterPatientView_Click);
            lblSavePatientFilter.Location = new System.Drawing.Point(3,
                362);
            lblSavePatientFilter.Name = "lblSavePatientFilter";
            lblSavePatientFilter.Size = new System.Drawing.Size(162,
                29);
            lblSavePatientFilter.TabIndex = 146;
            lblSavePatientFilter.Text = "Save current settings to User Preferences?";
            ubtnSaveProvidersCQPreferences.Location = new System.Drawing.Point(3,
                394);
            ubtnSaveProvidersCQPreferences.Name = "ubtnSaveProvidersCQPreferences";
            ubtnSaveProvidersCQPreferences.Size = new System.Drawing.Size(162,
                23);
            ubtnSaveProvidersCQPreferences.TabIndex = 7;
            ubtnSaveProvidersCQPreferences.Text = "Save";
            ubtnSaveProvidersCQPreferences.Click += new EventHandler(this.ubtnSaveProvidersCQPreferences_Click);
            ubtnRestoreProvidersCQPreferences.Location = new System.Drawing.Point(3,
                423);
            ubtnRestoreProvidersCQPreferences.Name = "ubtnRestoreProvidersCQPreferences";
            ubtnRestoreProvidersCQPreferences.Size = new System.Drawing.Size(162,
                23);
            ubtnRestoreProvidersCQPreferences.TabIndex = 8;
            ubtnRestoreProvidersCQPreferences.Text = "Restore to User Prefs";
            ubtnRestoreProvidersCQPreferences.Click += new EventHandler(this.ubtnRestoreProvidersCQPreferences_Click);
            uegbProvidersCQHelp.Controls.Add(uegbpProvidersCQHelp);
            uegbProvidersCQHelp.Dock = DockStyle.Top;
            uegbProvidersCQHelp.ExpandedSize = new System.Drawing.Size(816,
                63);
            uegbProvidersCQHelp.Location = new System.Drawing.Point(0,
                0);
            uegbProvidersCQHelp.Name = "uegbProvidersCQHelp";
            uegbProvidersCQHelp.Size = new System.Drawing.Size(816,
                63);
            uegbProvidersCQHelp.TabIndex = 132;
            uegbProvidersCQHelp.Text = "Tips";
            uegbProvidersCQHelp.ExpandedStateChanged += new EventHandler(this.uegbHelp_ExpandedStateChanged);
            uegbpProvidersCQHelp.AutoSize = true;
            uegbpProvidersCQHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            uegbpProvidersCQHelp.Controls.Add(lblProvidersCQHelpText);
            uegbpProvidersCQHelp.Dock = DockStyle.Fill;
            uegbpProvidersCQHelp.Location = new System.Drawing.Point(3,
                19);
            uegbpProvidersCQHelp.Name = "uegbpProvidersCQHelp";
            uegbpProvidersCQHelp.Size = new System.Drawing.Size(810,
                41);
            uegbpProvidersCQHelp.TabIndex = 0;
            lblProvidersCQHelpText.AutoEllipsis = true;
            lblProvidersCQHelpText.Dock = DockStyle.Top;
            lblProvidersCQHelpText.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Italic,
                GraphicsUnit.Point,
                ((byte) (0)));
            lblProvidersCQHelpText.Location = new System.Drawing.Point(0,
                0);
            lblProvidersCQHelpText.Name = "lblProvidersCQHelpText";
            lblProvidersCQHelpText.Size = new System.Drawing.Size(810,
                41);
            lblProvidersCQHelpText.TabIndex = 0;
            lblProvidersCQHelpText.Text = "These are Meaningful Use Provider (EP; eligible professional) clinical quality measures (CQM).\r\nSee Glossary for complete measure descriptions.";
            utpcCQMByDivision.Controls.Add(pnlCQMByDivision);
            utpcCQMByDivision.Controls.Add(uegbCQMByDivisionFilters);
            utpcCQMByDivision.Controls.Add(uegbCQMByDivisionHelp);
            utpcCQMByDivision.Location = new System.Drawing.Point( -10000,
                -10000);
            utpcCQMByDivision.Name = "utpcCQMByDivision";
            utpcCQMByDivision.Size = new System.Drawing.Size(816,
                478);
            pnlCQMByDivision.Controls.Add(ugdCQMByDivision);
            pnlCQMByDivision.Controls.Add(tftbCQMByDivision);
            pnlCQMByDivision.Controls.Add(ulblCQMByDivision);
            pnlCQMByDivision.Controls.Add(pictureUpdateAnimCQMByDivision);
            pnlCQMByDivision.Controls.Add(ugtbCQMByDivision);
            pnlCQMByDivision.Controls.Add(cboCQMByDivisionStartingMonth);
            pnlCQMByDivision.Controls.Add(cboCQMByDivisionTimeFrame);
            pnlCQMByDivision.Controls.Add(cboCQMByDivisionDivisions);
            pnlCQMByDivision.Controls.Add(ultraToolbarsDockArea7);
            pnlCQMByDivision.Controls.Add(ultraToolbarsDockArea8);
            pnlCQMByDivision.Controls.Add(ultraToolbarsDockArea6);
            pnlCQMByDivision.Controls.Add(ustsCQMByDivision);
            pnlCQMByDivision.Controls.Add(ultraToolbarsDockArea5);
            pnlCQMByDivision.Dock = DockStyle.Fill;
            pnlCQMByDivision.Location = new System.Drawing.Point(200,
                63);
            pnlCQMByDivision.Name = "pnlCQMByDivision";
            pnlCQMByDivision.Size = new System.Drawing.Size(616,
                415);
            pnlCQMByDivision.TabIndex = 105;
            utbmMDIMerge.SetContextMenuUltra(ugdCQMByDivision,
                "CQM By Division");
            ((AppearanceBase)appearance29).BackColor = SystemColors.Window;
            ((AppearanceBase)appearance29).BorderColor = SystemColors.InactiveCaption;
            ugdCQMByDivision.DisplayLayout.Appearance = (AppearanceBase)appearance29;
            ultraGridColumn18.Header.Caption = "Facility";
            ultraGridColumn18.Width = 174;
            ultraGridBand9.Columns.AddRange(new object[]{ultraGridColumn18});
            ultraGridBand9.GroupHeaderLines = 3;
            ultraGridGroup1.Header.Caption = "";
            ultraGridGroup1.Header.Fixed = true;
            ultraGridGroup1.Key = "Provider";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand9.Groups.AddRange(new UltraGridGroup[]{ultraGridGroup1});
            ugdCQMByDivision.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            ugdCQMByDivision.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ugdCQMByDivision.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            ((AppearanceBase)appearance30).BackColor = SystemColors.ActiveBorder;
            ((AppearanceBase)appearance30).BackColor2 = SystemColors.ControlDark;
            ((AppearanceBase)appearance30).BackGradientStyle = GradientStyle.Vertical;
            ((AppearanceBase)appearance30).BorderColor = SystemColors.Window;
            ugdCQMByDivision.DisplayLayout.GroupByBox.Appearance = (AppearanceBase)appearance30;
            ((AppearanceBase)appearance31).ForeColor = SystemColors.GrayText;
            ugdCQMByDivision.DisplayLayout.GroupByBox.BandLabelAppearance = (AppearanceBase)appearance31;
            ugdCQMByDivision.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            ugdCQMByDivision.DisplayLayout.GroupByBox.Hidden = true;
            ((AppearanceBase)appearance32).BackColor = SystemColors.ControlLightLight;
            ((AppearanceBase)appearance32).BackColor2 = SystemColors.Control;
            ((AppearanceBase)appearance32).BackGradientStyle = GradientStyle.Horizontal;
            ((AppearanceBase)appearance32).ForeColor = SystemColors.GrayText;
            ugdCQMByDivision.DisplayLayout.GroupByBox.PromptAppearance = (AppearanceBase)appearance32;
            ugdCQMByDivision.DisplayLayout.MaxColScrollRegions = 1;
            ugdCQMByDivision.DisplayLayout.MaxRowScrollRegions = 1;
            ((AppearanceBase)appearance33).BackColor = SystemColors.Window;
            ((AppearanceBase)appearance33).ForeColor = SystemColors.ControlText;
            ugdCQMByDivision.DisplayLayout.Override.ActiveCellAppearance = (AppearanceBase)appearance33;
            ugdCQMByDivision.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugdCQMByDivision.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
            ugdCQMByDivision.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ugdCQMByDivision.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugdCQMByDivision.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            ugdCQMByDivision.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ugdCQMByDivision.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ugdCQMByDivision.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            ((AppearanceBase)appearance34).BackColor = SystemColors.Window;
            ugdCQMByDivision.DisplayLayout.Override.CardAreaAppearance = (AppearanceBase)appearance34;
            ((AppearanceBase)appearance35).BorderColor = Color.Silver;
            ((AppearanceBase)appearance35).TextTrimming = TextTrimming.EllipsisCharacter;
            ugdCQMByDivision.DisplayLayout.Override.CellAppearance = (AppearanceBase)appearance35;
            ugdCQMByDivision.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ugdCQMByDivision.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            ugdCQMByDivision.DisplayLayout.Override.CellPadding = 0;
            ((AppearanceBase)appearance36).BackColor = SystemColors.Control;
            ((AppearanceBase)appearance36).BackColor2 = SystemColors.ControlDark;
            ((AppearanceBase)appearance36).BackGradientAlignment = GradientAlignment.Element;
            ((AppearanceBase)appearance36).BackGradientStyle = GradientStyle.Horizontal;
            ((AppearanceBase)appearance36).BorderColor = SystemColors.Window;
            ugdCQMByDivision.DisplayLayout.Override.GroupByRowAppearance = (AppearanceBase)appearance36;
            ((AppearanceBase)appearance37).TextHAlignAsString = "Left";
            ((AppearanceBase)appearance37).TextTrimming = TextTrimming.EllipsisCharacter;
            ugdCQMByDivision.DisplayLayout.Override.HeaderAppearance = (AppearanceBase)appearance37;
            ugdCQMByDivision.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugdCQMByDivision.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            ugdCQMByDivision.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            ((AppearanceBase)appearance38).BackColor = SystemColors.Window;
            ((AppearanceBase)appearance38).BorderColor = Color.Silver;
            ugdCQMByDivision.DisplayLayout.Override.RowAppearance = (AppearanceBase)appearance38;
            ugdCQMByDivision.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ugdCQMByDivision.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ugdCQMByDivision.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            ((AppearanceBase)appearance39).BackColor = SystemColors.Highlight;
            ((AppearanceBase)appearance39).ForeColor = SystemColors.HighlightText;
            ugdCQMByDivision.DisplayLayout.Override.SelectedRowAppearance = (AppearanceBase)appearance39;
            ugdCQMByDivision.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ugdCQMByDivision.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            ugdCQMByDivision.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            ((AppearanceBase)appearance40).BackColor = SystemColors.ControlLight;
            ugdCQMByDivision.DisplayLayout.Override.TemplateAddRowAppearance = (AppearanceBase)appearance40;
            ugdCQMByDivision.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            ugdCQMByDivision.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugdCQMByDivision.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugdCQMByDivision.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            ugdCQMByDivision.DisplayLayout.UseFixedHeaders = true;
            ugdCQMByDivision.Dock = DockStyle.Fill;
            ugdCQMByDivision.Font = new Font("Microsoft Sans Serif",
                8.25f,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte) (0)));
            ugdCQMByDivision.Location = new System.Drawing.Point(0,
                29);
        }
    }
}
