namespace GalvoZa.iCare
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Appearance = Infragistics.Win.Appearance;

    public partial class DPanelView : Form
    {
        private void InitializeComponentPart9()
        {
            UltraGridBand dataGridViewCellStyle18 = new UltraGridBand("Band 0", -1);
            UltraGridColumn dataGridViewCellStyle19 = new UltraGridColumn("DFN");
            UltraGridColumn dataGridViewCellStyle20 = new UltraGridColumn("PATIENT_NAME", -1, null, 0,
                SortIndicator.Ascending, false);
            UltraGridColumn dataGridViewCellStyle21 = new UltraGridColumn("HRN");
            UltraGridColumn dataGridViewCellStyle22 = new UltraGridColumn("DOB");
            UltraGridColumn dataGridViewCellStyle23 = new UltraGridColumn("SEX");
            UltraGridColumn dataGridViewCellStyle24 = new UltraGridColumn("DOD");
            UltraGridColumn dataGridViewCellStyle25 = new UltraGridColumn("TAG_NAME");
            UltraGridColumn dataGridViewCellStyle26 = new UltraGridColumn("STATUS");
            UltraGridColumn dataGridViewCellStyle27 = new UltraGridColumn("DATE_LASTUPDATE");
            UltraGridColumn dataGridViewCellStyle28 = new UltraGridColumn("UPDATED_BY");
            UltraGridColumn dataGridViewCellStyle29 = new UltraGridColumn("AGE");
            UltraGridColumn dataGridViewCellStyle30 = new UltraGridColumn("FLAG_INDICATOR");
            Appearance dataGridViewCellStyle31 = new Appearance();
            UltraGridColumn dataGridViewCellStyle32 = new UltraGridColumn("COMMENT");
            UltraGridColumn dataGridViewCellStyle33 = new UltraGridColumn("OTHER_COMMENT");
            UltraGridColumn dataGridViewCellStyle34 = new UltraGridColumn("TAG_IEN");
            UltraGridColumn dataGridViewCellStyle35 = new UltraGridColumn("SENS_FLAG");
            Appearance dataGridViewCellStyle36 = new Appearance();
            Appearance dataGridViewCellStyle37 = new Appearance();
            Appearance dataGridViewCellStyle38 = new Appearance();
            Appearance dataGridViewCellStyle39 = new Appearance();
            Appearance dataGridViewCellStyle40 = new Appearance();
            Appearance dataGridViewCellStyle41 = new Appearance();
            Appearance dataGridViewCellStyle42 = new Appearance();
            Appearance dataGridViewCellStyle43 = new Appearance();
            Appearance dataGridViewCellStyle44 = new Appearance();
            Appearance dataGridViewCellStyle45 = new Appearance();
            ValueList dataGridViewCellStyle46 = new ValueList(3567094);
            ValueList dataGridViewCellStyle47 = new ValueList(3649985);
            ValueListItem dataGridViewCellStyle48 = new ValueListItem();
            Appearance dataGridViewCellStyle49 = new Appearance();
            Appearance dataGridViewCellStyle50 = new Appearance();
            UltraToolbar dataGridViewCellStyle51 = new UltraToolbar("utbDiagnosticTags");
            ButtonTool dataGridViewCellStyle52 = new ButtonTool("Add Patient");
            ButtonTool dataGridViewCellStyle53 = new ButtonTool("Remove Patient");
            ButtonTool dataGridViewCellStyle54 = new ButtonTool("Copy Patient(s)");
            ButtonTool dataGridViewCellStyle55 = new ButtonTool("Accept");
            ButtonTool dataGridViewCellStyle56 = new ButtonTool("Not Accept");
            ButtonTool dataGridViewCellStyle57 = new ButtonTool("Propose");
            ButtonTool dataGridViewCellStyle58 = new ButtonTool("Add");
            ButtonTool dataGridViewCellStyle59 = new ButtonTool("Activity");
            ControlContainerTool dataGridViewCellStyle60 = new ControlContainerTool("Label");
            ButtonTool dataGridViewCellStyle61 = new ButtonTool("Note Process");
            ButtonTool dataGridViewCellStyle62 = new ButtonTool("Background Jobs");
            LabelTool dataGridViewCellStyle63 = new LabelTool("Spacer");
            ControlContainerTool dataGridViewCellStyle64 = new ControlContainerTool("ugtb1");
            ButtonTool dataGridViewCellStyle65 = new ButtonTool("Diagnostic Tags Help");
            Appearance dataGridViewCellStyle66 = new Appearance();
            ButtonTool dataGridViewCellStyle67 = new ButtonTool("Copy Patient(s)");
            Appearance dataGridViewCellStyle68 = new Appearance();
            ControlContainerTool dataGridViewCellStyle69 = new ControlContainerTool("ugtb1");
            ControlContainerTool dataGridViewCellStyle70 = new ControlContainerTool("Label");
            LabelTool dataGridViewCellStyle71 = new LabelTool("Spacer");
            ButtonTool dataGridViewCellStyle72 = new ButtonTool("Add");
            Appearance dataGridViewCellStyle73 = new Appearance();
            ButtonTool dataGridViewCellStyle74 = new ButtonTool("Accept");
            Appearance dataGridViewCellStyle75 = new Appearance();
            ButtonTool dataGridViewCellStyle76 = new ButtonTool("Not Accept");
            Appearance dataGridViewCellStyle77 = new Appearance();
            ButtonTool dataGridViewCellStyle78 = new ButtonTool("Propose");
            Appearance dataGridViewCellStyle79 = new Appearance();
            ButtonTool dataGridViewCellStyle80 = new ButtonTool("Save");
            Appearance dataGridViewCellStyle81 = new Appearance();
            ButtonTool dataGridViewCellStyle82 = new ButtonTool("Activity");
            Appearance dataGridViewCellStyle83 = new Appearance();
            ButtonTool dataGridViewCellStyle84 = new ButtonTool("Background Jobs");
            Appearance dataGridViewCellStyle85 = new Appearance();
            ButtonTool dataGridViewCellStyle86 = new ButtonTool("Remove Patient");
            Appearance dataGridViewCellStyle87 = new Appearance();
            ButtonTool dataGridViewCellStyle88 = new ButtonTool("Add Patient");
            Appearance dataGridViewCellStyle89 = new Appearance();
            ButtonTool dataGridViewCellStyle90 = new ButtonTool("Note Process");
            Appearance dataGridViewCellStyle91 = new Appearance();
            Appearance dataGridViewCellStyle92 = new Appearance();
            UltraGridBand dataGridViewCellStyle93 = new UltraGridBand("Band 0", -1);
            UltraGridColumn dataGridViewCellStyle94 = new UltraGridColumn("DFN");
            UltraGridColumn dataGridViewCellStyle95 = new UltraGridColumn("PATIENT_NAME", -1, null, 0,
                SortIndicator.Ascending, false);
            UltraGridColumn dataGridViewCellStyle96 = new UltraGridColumn("HRN");
            UltraGridColumn dataGridViewCellStyle97 = new UltraGridColumn("DOB");
            UltraGridColumn dataGridViewCellStyle98 = new UltraGridColumn("DPCP");
            UltraGridColumn dataGridViewCellStyle99 = new UltraGridColumn("FLAG_DESC");
            UltraGridColumn dataGridViewCellStyle100 = new UltraGridColumn("FLAG_DEF_IEN");
            UltraGridColumn dataGridViewCellStyle101 = new UltraGridColumn("FLAG_IEN");
            UltraGridColumn dataGridViewCellStyle102 = new UltraGridColumn("FLAG_ACTION");
            UltraGridColumn dataGridViewCellStyle103 = new UltraGridColumn("FLAG_STATUS");
            UltraGridColumn dataGridViewCellStyle104 = new UltraGridColumn("FLAG_DATE");
            UltraGridColumn dataGridViewCellStyle105 = new UltraGridColumn("FLAG_TYPE");
            UltraGridColumn dataGridViewCellStyle106 = new UltraGridColumn("SENS_FLAG");
            UltraGridColumn dataGridViewCellStyle107 = new UltraGridColumn("GENDER");
            UltraGridColumn dataGridViewCellStyle108 = new UltraGridColumn("AGE");
            UltraGridColumn dataGridViewCellStyle109 = new UltraGridColumn("SEX");
            Appearance dataGridViewCellStyle110 = new Appearance();
            Appearance dataGridViewCellStyle111 = new Appearance();
            Appearance dataGridViewCellStyle112 = new Appearance();
            Appearance dataGridViewCellStyle113 = new Appearance();
            Appearance dataGridViewCellStyle114 = new Appearance();
            Appearance dataGridViewCellStyle115 = new Appearance();

            //    
            // gridColumn1             
            //             
            dataGridViewCellStyle19.Header.VisiblePosition = 0;
            dataGridViewCellStyle19.Hidden = true;
            //             
            // gridColumn2             
            //             
            dataGridViewCellStyle20.Header.Caption = "Patient Name";
            dataGridViewCellStyle20.Header.VisiblePosition = 2;
            dataGridViewCellStyle20.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle20.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle20.MergedCellStyle = MergedCellStyle.Always;
            dataGridViewCellStyle20.Width = 178;
            //             
            // gridColumn3             
            //             
            dataGridViewCellStyle21.Header.VisiblePosition = 3;
            dataGridViewCellStyle21.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle21.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle21.MergedCellStyle = MergedCellStyle.Always;
            //    
            // gridColumn4             
            //             
            dataGridViewCellStyle22.Header.VisiblePosition = 4;
            dataGridViewCellStyle22.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle22.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle22.MergedCellStyle = MergedCellStyle.Always;

            //             
            // gridColumn5             
            //             
            dataGridViewCellStyle23.Header.Caption = "Sex";
            dataGridViewCellStyle23.Header.VisiblePosition = 6;
            dataGridViewCellStyle23.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle23.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle23.MergedCellStyle = MergedCellStyle.Always;
            dataGridViewCellStyle23.Width = 65;
            //             
            // gridColumn6             
            //             
            dataGridViewCellStyle24.Header.VisiblePosition = 7;
            dataGridViewCellStyle24.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle24.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle24.MergedCellStyle = MergedCellStyle.Always;
            //             
            // gridColumn7             
            //             
            dataGridViewCellStyle25.Header.Caption = "Tag Name";
            dataGridViewCellStyle25.Header.VisiblePosition = 8;
            //             
            // gridColumn8             
            //             
            dataGridViewCellStyle26.Header.Caption = "Status";
            dataGridViewCellStyle26.Header.VisiblePosition = 9;
            //             
            // gridColumn9             
            //             
            dataGridViewCellStyle27.Header.Caption = "Last Updated";
            dataGridViewCellStyle27.Header.VisiblePosition = 12;
            //             
            // gridColumn10             
            //             
            dataGridViewCellStyle28.Header.Caption = "Last Updated By";
            dataGridViewCellStyle28.Header.VisiblePosition = 13;
            //             
            // gridColumn11             
            //             
            dataGridViewCellStyle29.Header.Caption = "Age";
            dataGridViewCellStyle29.Header.VisiblePosition = 5;
            dataGridViewCellStyle29.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            dataGridViewCellStyle29.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
            dataGridViewCellStyle29.MergedCellStyle = MergedCellStyle.Always;
            dataGridViewCellStyle29.Width = 66;
            //             
            // gridColumn12             
            //             
            dataGridViewCellStyle31.Image = "Flag_red.bmp";
            dataGridViewCellStyle30.Header.Appearance = dataGridViewCellStyle31;
            dataGridViewCellStyle30.Header.Caption = "";
            dataGridViewCellStyle30.Header.VisiblePosition = 1;
            dataGridViewCellStyle30.Width = 50;
            //             
            // gridColumn14             
            //             
            dataGridViewCellStyle32.Header.Caption = "Status Change Reason";
            dataGridViewCellStyle32.Header.VisiblePosition = 10;
            //             
            // gridColumn15             
            //             
            dataGridViewCellStyle33.Header.Caption = "Status Comment";
            dataGridViewCellStyle33.Header.VisiblePosition = 11;
            //             
            // gridColumn16             
            //             
            dataGridViewCellStyle34.Header.VisiblePosition = 14;
            dataGridViewCellStyle34.Hidden = true;
            //             
            // gridColumn17             
            //             
            dataGridViewCellStyle35.Header.VisiblePosition = 15;
            dataGridViewCellStyle35.Hidden = true;
            //    
            // gridBand1    
            //    
            dataGridViewCellStyle18.Columns.AddRange(new object[]
            {
                dataGridViewCellStyle19, dataGridViewCellStyle20, dataGridViewCellStyle21, dataGridViewCellStyle22,
                dataGridViewCellStyle23, dataGridViewCellStyle24, dataGridViewCellStyle25, dataGridViewCellStyle26,
                dataGridViewCellStyle27, dataGridViewCellStyle28, dataGridViewCellStyle29, dataGridViewCellStyle30,
                dataGridViewCellStyle32, dataGridViewCellStyle33, dataGridViewCellStyle34, dataGridViewCellStyle35
            });
            this.ugdDiagnosticTags.DisplayLayout.BandsSerializer.Add(dataGridViewCellStyle18);
            this.ugdDiagnosticTags.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdDiagnosticTags.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            //                 
            // ultraGrid1_DisplayLayout_GroupByBox                 
            //                 
            dataGridViewCellStyle36.BackColor = SystemColors.ActiveBorder;
            dataGridViewCellStyle36.BackColor2 = SystemColors.ControlDark;
            dataGridViewCellStyle36.BackGradientStyle = GradientStyle.Vertical;
            dataGridViewCellStyle36.BorderColor = SystemColors.Window;
            this.ugdDiagnosticTags.DisplayLayout.GroupByBox.Appearance = dataGridViewCellStyle36;
            dataGridViewCellStyle37.ForeColor = SystemColors.GrayText;
            this.ugdDiagnosticTags.DisplayLayout.GroupByBox.BandLabelAppearance = dataGridViewCellStyle37;
            this.ugdDiagnosticTags.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdDiagnosticTags.DisplayLayout.GroupByBox.Hidden = true;
            //                 
            // ultraGrid1_DisplayLayout_GroupByBox_PromptAppearance                 
            //                 
            dataGridViewCellStyle38.BackColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle38.BackColor2 = SystemColors.Control;
            dataGridViewCellStyle38.BackGradientStyle = GradientStyle.Horizontal;
            dataGridViewCellStyle38.ForeColor = SystemColors.GrayText;
            this.ugdDiagnosticTags.DisplayLayout.GroupByBox.PromptAppearance = dataGridViewCellStyle38;
            this.ugdDiagnosticTags.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdDiagnosticTags.DisplayLayout.MaxRowScrollRegions = 1;
            //                 
            // ultraGrid1_DisplayLayout_Override_ActiveCellAppearance                 
            //                 
            dataGridViewCellStyle39.BackColor = SystemColors.Window;
            dataGridViewCellStyle39.ForeColor = SystemColors.ControlText;
            this.ugdDiagnosticTags.DisplayLayout.Override.ActiveCellAppearance = dataGridViewCellStyle39;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ugdDiagnosticTags.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugdDiagnosticTags.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugdDiagnosticTags.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            //                 
            // ultraGrid1_DisplayLayout_Override_CardAreaAppearance                 
            //                 
            dataGridViewCellStyle40.BackColor = SystemColors.Window;
            this.ugdDiagnosticTags.DisplayLayout.Override.CardAreaAppearance = dataGridViewCellStyle40;
            //                 
            // ultraGrid1_DisplayLayout_Override_CellAppearance                 
            //                 
            dataGridViewCellStyle41.BorderColor = Color.Silver;
            dataGridViewCellStyle41.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdDiagnosticTags.DisplayLayout.Override.CellAppearance = dataGridViewCellStyle41;
            this.ugdDiagnosticTags.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugdDiagnosticTags.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            this.ugdDiagnosticTags.DisplayLayout.Override.CellPadding = 0;
            //                 
            // ultraGrid1_DisplayLayout_Override_GroupByRowAppearance                 
            //                 
            dataGridViewCellStyle42.BackColor = SystemColors.Control;
            dataGridViewCellStyle42.BackColor2 = SystemColors.ControlDark;
            dataGridViewCellStyle42.BackGradientAlignment = GradientAlignment.Element;
            dataGridViewCellStyle42.BackGradientStyle = GradientStyle.Horizontal;
            dataGridViewCellStyle42.BorderColor = SystemColors.Window;
            this.ugdDiagnosticTags.DisplayLayout.Override.GroupByRowAppearance = dataGridViewCellStyle42;
            //                 
            // ultraGrid1_DisplayLayout_Override_HeaderAppearance                 
            //                 
            dataGridViewCellStyle43.TextHAlignAsString = "Left";
            dataGridViewCellStyle43.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdDiagnosticTags.DisplayLayout.Override.HeaderAppearance = dataGridViewCellStyle43;
            this.ugdDiagnosticTags.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugdDiagnosticTags.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            //                 
            // ultraGrid1_DisplayLayout_Override_RowAppearance                 
            //                 
            dataGridViewCellStyle44.BackColor = SystemColors.Window;
            dataGridViewCellStyle44.BorderColor = Color.Silver;
            this.ugdDiagnosticTags.DisplayLayout.Override.RowAppearance = dataGridViewCellStyle44;
            this.ugdDiagnosticTags.DisplayLayout.Override.RowSelectorHeaderStyle =
                RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ugdDiagnosticTags.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugdDiagnosticTags.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            this.ugdDiagnosticTags.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.ugdDiagnosticTags.DisplayLayout.Override.SelectTypeRow = SelectType.SingleAutoDrag;
            //                 
            // ultraGrid1_DisplayLayout_Override_TemplateAddRowAppearance                 
            //                 
            dataGridViewCellStyle45.BackColor = SystemColors.ControlLight;
            this.ugdDiagnosticTags.DisplayLayout.Override.TemplateAddRowAppearance = dataGridViewCellStyle45;
            this.ugdDiagnosticTags.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugdDiagnosticTags.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugdDiagnosticTags.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.ugdDiagnosticTags.DisplayLayout.UseFixedHeaders = true;
            //                 
            // valueList2                 
            //                 
            dataGridViewCellStyle47.DisplayStyle = ValueListDisplayStyle.Picture;
            dataGridViewCellStyle47.Key = "FLAG_INDICATOR";
            dataGridViewCellStyle49.Image = "Flag_red.bmp";
            dataGridViewCellStyle48.Appearance = dataGridViewCellStyle49;
            dataGridViewCellStyle48.DataValue = "Y";
            dataGridViewCellStyle48.DisplayText = "Yes";
            dataGridViewCellStyle47.ValueListItems.AddRange(new ValueListItem[] { dataGridViewCellStyle48 });
            this.ugdDiagnosticTags.DisplayLayout.ValueLists.AddRange(new ValueList[]
                { dataGridViewCellStyle46, dataGridViewCellStyle47 });
            this.ugdDiagnosticTags.Dock = DockStyle.Fill;
            this.ugdDiagnosticTags.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(0)));
            this.ugdDiagnosticTags.ImageList = this.imageListPanelView;
            this.ugdDiagnosticTags.Location = new Point(0, 3);
            this.ugdDiagnosticTags.Name = "ugdDiagnosticTags";
            this.ugdDiagnosticTags.Size = new Size(788, 335);
            this.ugdDiagnosticTags.TabIndex = 81;
            this.ugdDiagnosticTags.Text = "ultraGrid1";
            this.ugdDiagnosticTags.InitializeLayout += new InitializeLayoutEventHandler(this.ugdDiagnosticTags_InitializeLayout);
            this.ugdDiagnosticTags.InitializeRow += new InitializeRowEventHandler(this.ugd_InitializeRow);
            this.ugdDiagnosticTags.AfterSelectChange +=
                new AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
            this.ugdDiagnosticTags.BeforeCellActivate +=
                new CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdDiagnosticTags.DoubleClickRow += new DoubleClickRowEventHandler(this.ugd_DoubleClickRow);
            this.ugdDiagnosticTags.BeforeColPosChanged +=
                new BeforeColPosChangedEventHandler(this.ugd_BeforeColPosChanged);
            this.ugdDiagnosticTags.AfterRowFilterChanged +=
                new AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdDiagnosticTags.BeforeCustomRowFilterDialog +=
                new BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdDiagnosticTags.MouseEnterElement += new UIElementEventHandler(this.ugd_MouseEnterElement);
            this.ugdDiagnosticTags.MouseLeaveElement += new UIElementEventHandler(this.ugd_MouseLeaveElement);
            this.ugdDiagnosticTags.Enter += new EventHandler(this.ugd_Enter);
            this.ugdDiagnosticTags.Leave += new EventHandler(this.ugd_Leave);
            this.utpcDiagnosticTags_Fill_Panel.Controls.Add(this.ugdDiagnosticTags);
            this.utpcDiagnosticTags_Fill_Panel.Controls.Add(this.tftDiagTags);
            this.utpcDiagnosticTags_Fill_Panel.Dock = DockStyle.Fill;
            this.utpcDiagnosticTags_Fill_Panel.Location = new Point(0, 47);
            this.utpcDiagnosticTags_Fill_Panel.Name = "utpcDiagnosticTags_Fill_Panel";
            this.utpcDiagnosticTags_Fill_Panel.Size = new Size(788, 338);
            this.utpcDiagnosticTags_Fill_Panel.TabIndex = 0;
            //                 
            // tftDiagTags                 
            //                 
            dataGridViewCellStyle50.FontData.BoldAsString = "True";
            this.tftDiagTags.Appearance = dataGridViewCellStyle50;
            this.tftDiagTags.AutoSize = true;
            this.tftDiagTags.DisplayStyle = EmbeddableElementDisplayStyle.FlatBorderless;
            this.tftDiagTags.Dock = DockStyle.Top;
            this.tftDiagTags.Location = new Point(0, 0);
            this.tftDiagTags.Name = "tftDiagTags";
            this.tftDiagTags.ReadOnly = true;
            this.tftDiagTags.Size = new Size(788, 3);
            this.tftDiagTags.TabIndex = 82;
            this.tftDiagTags.TabStop = false;
            this.tftDiagTags.Value = "";
            //                 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Left                 
            //                 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(((int)(((byte)(229)))),
                ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Location = new Point(0, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Left";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.Size = new Size(0, 338);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmDiagnosticTags;
            //                 
            // utbmDiagnosticTags                 
            //                 
            this.utbmDiagnosticTags.DesignerFlags = 1;
            this.utbmDiagnosticTags.DockWithinContainer = this.utpcDiagnosticTags;
            this.utbmDiagnosticTags.ImageListSmall = this.imageListPanelView;
            this.utbmDiagnosticTags.LockToolbars = true;
            this.utbmDiagnosticTags.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
            this.utbmDiagnosticTags.ShowFullMenusDelay = 500;
            this.utbmDiagnosticTags.ShowQuickCustomizeButton = false;
            this.utbmDiagnosticTags.Style = ToolbarStyle.Office2003;
            dataGridViewCellStyle51.DockedColumn = 0;
            dataGridViewCellStyle51.DockedRow = 0;
            dataGridViewCellStyle51.IsStockToolbar = false;
            dataGridViewCellStyle54.InstanceProps.IsFirstInGroup = true;
            dataGridViewCellStyle55.InstanceProps.IsFirstInGroup = true;
            dataGridViewCellStyle59.InstanceProps.IsFirstInGroup = true;
            dataGridViewCellStyle60.ControlName = "ulblDiagnosticTagsHeader";
            dataGridViewCellStyle60.InstanceProps.IsFirstInGroup = true;
            dataGridViewCellStyle60.InstanceProps.Width = 8;
            dataGridViewCellStyle62.InstanceProps.IsFirstInGroup = true;
            dataGridViewCellStyle63.InstanceProps.Width = 29;
            dataGridViewCellStyle64.ControlName = "ugdtDiagnosticTags";
            dataGridViewCellStyle64.InstanceProps.Width = 95;
            dataGridViewCellStyle51.NonInheritedTools.AddRange(new ToolBase[]
            {
                dataGridViewCellStyle52, dataGridViewCellStyle53, dataGridViewCellStyle54, dataGridViewCellStyle55,
                dataGridViewCellStyle56, dataGridViewCellStyle57, dataGridViewCellStyle58, dataGridViewCellStyle59,
                dataGridViewCellStyle60, dataGridViewCellStyle61, dataGridViewCellStyle62, dataGridViewCellStyle63,
                dataGridViewCellStyle64
            });
            dataGridViewCellStyle51.Settings.AllowCustomize = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowDockBottom = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowDockLeft = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowDockRight = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowDockTop = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowFloating = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.AllowHiding = DefaultableBoolean.False;
            dataGridViewCellStyle51.Settings.CaptionPlacement = TextPlacement.RightOfImage;
            dataGridViewCellStyle51.Settings.FillEntireRow = DefaultableBoolean.True;
            dataGridViewCellStyle51.Settings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            this.utbmDiagnosticTags.Toolbars.AddRange(new UltraToolbar[] { dataGridViewCellStyle51 });
            this.utbmDiagnosticTags.ToolbarSettings.CaptionPlacement = TextPlacement.RightOfImage;
            this.utbmDiagnosticTags.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            dataGridViewCellStyle66.Image = "Help.bmp";
            dataGridViewCellStyle65.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle66;
            dataGridViewCellStyle65.SharedPropsInternal.Caption = "&Glossary";
            dataGridViewCellStyle68.Image = "Copy.bmp";
            dataGridViewCellStyle67.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle68;
            dataGridViewCellStyle67.SharedPropsInternal.Caption = "Copy Patient(s)";
            dataGridViewCellStyle69.ControlName = "ugdtDiagnosticTags";
            dataGridViewCellStyle69.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            dataGridViewCellStyle69.SharedPropsInternal.Width = 95;
            dataGridViewCellStyle70.ControlName = "ulblDiagnosticTagsHeader";
            dataGridViewCellStyle70.SharedPropsInternal.Width = 8;
            dataGridViewCellStyle71.SharedPropsInternal.Caption = " ";
            dataGridViewCellStyle71.SharedPropsInternal.Spring = true;
            dataGridViewCellStyle73.Image = "AddTable.bmp";
            dataGridViewCellStyle72.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle73;
            dataGridViewCellStyle72.SharedPropsInternal.Caption = "Add Tag";
            dataGridViewCellStyle75.Image = 39;
            dataGridViewCellStyle74.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle75;
            dataGridViewCellStyle74.SharedPropsInternal.Caption = "Accept";
            dataGridViewCellStyle77.Image = "Delete.bmp";
            dataGridViewCellStyle76.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle77;
            dataGridViewCellStyle76.SharedPropsInternal.Caption = "Not Accept";
            dataGridViewCellStyle79.Image = "sharedFolder.bmp";
            dataGridViewCellStyle78.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle79;
            dataGridViewCellStyle78.SharedPropsInternal.Caption = "Propose";
            dataGridViewCellStyle81.Image = "Save.bmp";
            dataGridViewCellStyle80.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle81;
            dataGridViewCellStyle80.SharedPropsInternal.Caption = "Save";
            dataGridViewCellStyle83.Image = "Zoom.bmp";
            dataGridViewCellStyle82.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle83;
            dataGridViewCellStyle82.SharedPropsInternal.Caption = "Activity";
            dataGridViewCellStyle85.Image = "BackgroundWorker.bmp";
            dataGridViewCellStyle84.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle85;
            dataGridViewCellStyle84.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            dataGridViewCellStyle87.Image = 5;
            dataGridViewCellStyle86.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle87;
            dataGridViewCellStyle86.SharedPropsInternal.Caption = "Remove";
            dataGridViewCellStyle86.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
            dataGridViewCellStyle89.Image = 29;
            dataGridViewCellStyle88.SharedPropsInternal.AppearancesSmall.Appearance = dataGridViewCellStyle89;
            dataGridViewCellStyle88.SharedPropsInternal.Caption = "Add";
            dataGridViewCellStyle88.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
            dataGridViewCellStyle90.SharedPropsInternal.Caption = "Note Process";
            this.utbmDiagnosticTags.Tools.AddRange(new ToolBase[]
            {
                dataGridViewCellStyle65, dataGridViewCellStyle67, dataGridViewCellStyle69, dataGridViewCellStyle70,
                dataGridViewCellStyle71, dataGridViewCellStyle72, dataGridViewCellStyle74, dataGridViewCellStyle76,
                dataGridViewCellStyle78, dataGridViewCellStyle80, dataGridViewCellStyle82, dataGridViewCellStyle84,
                dataGridViewCellStyle86, dataGridViewCellStyle88, dataGridViewCellStyle90
            });
            this.utbmDiagnosticTags.ToolClick += new ToolClickEventHandler(this.utbmDiagnosticTags_ToolClick);
            //                 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Right                 
            //                 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(((int)(((byte)(229)))),
                ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Location = new Point(788, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Right";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.Size = new Size(0, 338);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmDiagnosticTags;
            //                 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Bottom                 
            //                 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(((int)(((byte)(229)))),
                ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Location = new Point(0, 385);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Bottom";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.Size = new Size(788, 0);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmDiagnosticTags;
            //                 
            // _utpcDiagnosticTags_Toolbars_Dock_Area_Top                 
            //                 
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(((int)(((byte)(229)))),
                ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Name = "_utpcDiagnosticTags_Toolbars_Dock_Area_Top";
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.Size = new Size(788, 47);
            this._utpcDiagnosticTags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmDiagnosticTags;
            //                        
            // utpcAlerts                        
            //                        
            this.utpcAlerts.Controls.Add(this.cboFlagView);
            this.utpcAlerts.Controls.Add(this.lblFlagHeader);
            this.utpcAlerts.Controls.Add(this.ugdtAlerts);
            this.utpcAlerts.Controls.Add(this.ugdAlerts);
            this.utpcAlerts.Controls.Add(this.tftFlags);
            this.utpcAlerts.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Left);
            this.utpcAlerts.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Right);
            this.utpcAlerts.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom);
            this.utpcAlerts.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Top);
            this.utpcAlerts.Location = new Point(-10000, -10000);
            this.utpcAlerts.Name = "utpcAlerts";
            this.utpcAlerts.Size = new Size(788, 385);
            //                 
            // cboFlagView                 
            //                 
            this.cboFlagView.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFlagView.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(0)));
            this.cboFlagView.Items.AddRange(new object[] { "Active Flags", "All Flags", "Hidden Flags" });
            this.cboFlagView.Location = new Point(126, 18);
            this.cboFlagView.Name = "cboFlagView";
            this.cboFlagView.Size = new Size(100, 21);
            this.cboFlagView.TabIndex = 6;
            this.cboFlagView.SelectedIndexChanged += new System.EventHandler(this.cboFlagView_SelectedIndexChanged);
            //                 
            // lblFlagHeader                 
            //                 
            dataGridViewCellStyle91.BackColorAlpha = Alpha.Transparent;
            dataGridViewCellStyle91.TextVAlignAsString = "Middle";
            this.lblFlagHeader.Appearance = dataGridViewCellStyle91;
            this.lblFlagHeader.AutoSize = true;
            this.lblFlagHeader.BackColorInternal = Color.Transparent;
            this.lblFlagHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(0)));
            this.lblFlagHeader.Location = new Point(292, 19);
            this.lblFlagHeader.Name = "lblFlagHeader";
            this.lblFlagHeader.Size = new Size(0, 0);
            this.lblFlagHeader.TabIndex = 69;
            this.lblFlagHeader.UseFlatMode = DefaultableBoolean.True;
            //                 
            // ugdtAlerts                 
            //                 
            this.ugdtAlerts.BackColor = Color.Transparent;
            this.ugdtAlerts.ExcelExportConfHeader = "";
            this.ugdtAlerts.ExcelExportDocumentTitle = "";
            this.ugdtAlerts.IsAutoPositioning = false;
            this.ugdtAlerts.Location = new Point(693, 18);
            this.ugdtAlerts.Name = "ugdtAlerts";
            this.ugdtAlerts.PreventHeader = false;
            this.ugdtAlerts.Size = new Size(95, 22);
            this.ugdtAlerts.TabIndex = 12;
            this.ugdtAlerts.TabStop = false;
            this.ugdtAlerts.ultraGridBinding = this.ugdAlerts;
            this.ugdtAlerts.UserInitials = "";
            //                 
            // utbmAlerts                 
            //                 
            this.utbmAlerts.SetContextMenuUltra(this.ugdAlerts, "Flags");
            //                 
            // ultraGrid1                 
            //                 
            dataGridViewCellStyle92.BackColor = SystemColors.Window;
            dataGridViewCellStyle92.BorderColor = SystemColors.InactiveCaption;
            this.ugdAlerts.DisplayLayout.Appearance = dataGridViewCellStyle92;
            //                 
            // gridColumn1                 
            //                 
            dataGridViewCellStyle94.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            dataGridViewCellStyle94.Header.VisiblePosition = 0;
            dataGridViewCellStyle94.Hidden = true;
            //                 
            // gridColumn2                 
            //                 
            dataGridViewCellStyle95.CellActivation = Activation.Disabled;
            dataGridViewCellStyle95.Header.Caption = "Patient Name";
            dataGridViewCellStyle95.Header.VisiblePosition = 2;
            dataGridViewCellStyle95.Width = 158;
            //                 
            // gridColumn3                 
            //                 
            dataGridViewCellStyle96.CellActivation = Activation.Disabled;
            dataGridViewCellStyle96.Header.VisiblePosition = 3;
            dataGridViewCellStyle96.Width = 55;
            //                 
            // gridColumn4                 
            //                 
            dataGridViewCellStyle97.Header.VisiblePosition = 7;
            dataGridViewCellStyle97.Width = 57;
            //                 
            // gridColumn5                 
            //                 
            dataGridViewCellStyle98.CellActivation = Activation.Disabled;
            dataGridViewCellStyle98.Header.Caption = "Designated PCP";
            dataGridViewCellStyle98.Header.VisiblePosition = 10;
            dataGridViewCellStyle98.Width = 93;
            //                 
            // gridColumn6                 
            //                 
            dataGridViewCellStyle99.Header.Caption = "Flag Description";
            dataGridViewCellStyle99.Header.VisiblePosition = 9;
            dataGridViewCellStyle99.Width = 138;
            //                 
            // gridColumn7                 
            //                 
            dataGridViewCellStyle100.Header.VisiblePosition = 11;
            dataGridViewCellStyle100.Hidden = true;
            dataGridViewCellStyle100.Width = 109;
            //                 
            // gridColumn8                 
            //                 
            dataGridViewCellStyle101.Header.VisiblePosition = 12;
            dataGridViewCellStyle101.Hidden = true;
            dataGridViewCellStyle101.Width = 98;
            //                 
            // gridColumn9                 
            //                 
            dataGridViewCellStyle102.Header.Caption = "Action";
            dataGridViewCellStyle102.Header.VisiblePosition = 14;
            dataGridViewCellStyle102.Hidden = true;
            dataGridViewCellStyle102.Width = 100;
            //                 
            // gridColumn10                 
            //                 
            dataGridViewCellStyle103.Header.Caption = "Status";
            dataGridViewCellStyle103.Header.VisiblePosition = 13;
            dataGridViewCellStyle103.Hidden = true;
            dataGridViewCellStyle103.Width = 100;
            //                 
            // gridColumn18                 
            //                 
            dataGridViewCellStyle104.Format = "MMM dd, yyyy";
            dataGridViewCellStyle104.Header.Caption = "Flag Date";
            dataGridViewCellStyle104.Header.VisiblePosition = 1;
            dataGridViewCellStyle104.Width = 63;
            //                 
            // gridColumn22                 
            //                 
            dataGridViewCellStyle105.Header.Caption = "Flag Type";
            dataGridViewCellStyle105.Header.VisiblePosition = 8;
            dataGridViewCellStyle105.Width = 70;
            //                 
            // gridColumn24                 
            //                 
            dataGridViewCellStyle106.Header.VisiblePosition = 15;
            dataGridViewCellStyle106.Hidden = true;
            dataGridViewCellStyle106.Width = 92;
            //                 
            // gridColumn25                 
            //                 
            dataGridViewCellStyle107.Header.Caption = "Gender";
            dataGridViewCellStyle107.Header.VisiblePosition = 5;
            dataGridViewCellStyle107.Width = 77;
            //                 
            // gridColumn26                 
            //                 
            dataGridViewCellStyle108.Header.Caption = "Age";
            dataGridViewCellStyle108.Header.VisiblePosition = 6;
            dataGridViewCellStyle108.Width = 56;
            //                 
            // gridColumn27                 
            //                 
            dataGridViewCellStyle109.Header.Caption = "Sex";
            dataGridViewCellStyle109.Header.VisiblePosition = 4;
            dataGridViewCellStyle109.Width = 55;
            //                 
            // gridBand1                 
            //                 
            dataGridViewCellStyle93.Columns.AddRange(new object[]
            {
                dataGridViewCellStyle94, dataGridViewCellStyle95, dataGridViewCellStyle96, dataGridViewCellStyle97,
                dataGridViewCellStyle98, dataGridViewCellStyle99, dataGridViewCellStyle100, dataGridViewCellStyle101,
                dataGridViewCellStyle102, dataGridViewCellStyle103, dataGridViewCellStyle104, dataGridViewCellStyle105,
                dataGridViewCellStyle106, dataGridViewCellStyle107, dataGridViewCellStyle108, dataGridViewCellStyle109
            });
            this.ugdAlerts.DisplayLayout.BandsSerializer.Add(dataGridViewCellStyle93);
            this.ugdAlerts.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugdAlerts.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            //                 
            // ultraGrid1_DisplayLayout_GroupByBox                 
            //                 
            dataGridViewCellStyle110.BackColor = SystemColors.ActiveBorder;
            dataGridViewCellStyle110.BackColor2 = SystemColors.ControlDark;
            dataGridViewCellStyle110.BackGradientStyle = GradientStyle.Vertical;
            dataGridViewCellStyle110.BorderColor = SystemColors.Window;
            this.ugdAlerts.DisplayLayout.GroupByBox.Appearance = dataGridViewCellStyle110;
            dataGridViewCellStyle111.ForeColor = SystemColors.GrayText;
            this.ugdAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = dataGridViewCellStyle111;
            this.ugdAlerts.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            //                 
            // ultraGrid1_DisplayLayout_GroupByBox_PromptAppearance                 
            //                 
            dataGridViewCellStyle112.BackColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle112.BackColor2 = SystemColors.Control;
            dataGridViewCellStyle112.BackGradientStyle = GradientStyle.Horizontal;
            dataGridViewCellStyle112.ForeColor = SystemColors.GrayText;
            this.ugdAlerts.DisplayLayout.GroupByBox.PromptAppearance = dataGridViewCellStyle112;
            this.ugdAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            //                 
            // ultraGrid1_DisplayLayout_Override_ActiveCellAppearance                 
            //                 
            dataGridViewCellStyle113.BackColor = SystemColors.Window;
            dataGridViewCellStyle113.ForeColor = SystemColors.ControlText;
            this.ugdAlerts.DisplayLayout.Override.ActiveCellAppearance = dataGridViewCellStyle113;
            this.ugdAlerts.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ugdAlerts.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
            this.ugdAlerts.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ugdAlerts.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            this.ugdAlerts.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugdAlerts.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugdAlerts.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            //                 
            // ultraGrid1_DisplayLayout_Override_CardAreaAppearance                 
            //                 
            dataGridViewCellStyle114.BackColor = SystemColors.Window;
            this.ugdAlerts.DisplayLayout.Override.CardAreaAppearance = dataGridViewCellStyle114;
            //                 
            // ultraGrid1_DisplayLayout_Override_CellAppearance                 
            //                 
            dataGridViewCellStyle115.BorderColor = Color.Silver;
            dataGridViewCellStyle115.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugdAlerts.DisplayLayout.Override.CellAppearance = dataGridViewCellStyle115;
            this.ugdAlerts.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugdAlerts.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.CellPadding = 0;
        }
    }
}
