using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ApplicationException = System.ApplicationException;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using GalvoZa.iCare.Properties;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Summary description for DPatientView.
	/// </summary>
	public partial class DPatientView : System.Windows.Forms.Form
	{
        private void InitializeComponentPart8()
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ANAMESPACE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_TITLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_STAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_STATDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_CREATOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_ACCESS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMBINED");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugdSnapDiagTags_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_DiagCAT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAG_CAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_CAT_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAT_LAST_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_FACTOR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACTOR", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_PROB_VISIT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROBVISIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_COMPLIANCE_VALUE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPLIANCE_VALUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_PROB_VISIT_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_COMPLI_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPLI_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_VFILE_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VFILE_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_EXPIR_DATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXPIR_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_VISIT_DATETIME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DATETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_STATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_STATUS_LASTUPDATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS_LASTUPDATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_UPDATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UPDATED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_COMMENT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_OTHER_COMMENT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OTHER_COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_DIAG_CAT_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAG_CAT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdSnapDiagTags_TAG_STATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAG_STATUS");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugdFamilyHistory_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_FAMHIS_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMHIS_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_RELATION = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RELATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_DIAGNOSIS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAGNOSIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_PROV_NARR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROV_NARR", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_ONSET_AGE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ONSET_AGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_STATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdFamilyHistory_DATE_NOTED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE_NOTED");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Caption = "Namespace";
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 77;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Caption = "Title";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 56;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.Caption = "Status";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 75;
            ultraGridColumn3.MinWidth = 75;
            ultraGridColumn3.Width = 75;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Format = "MMM dd, yyyy";
            ultraGridColumn4.Header.Caption = "Status Date";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 117;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.Caption = "Category";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 150;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Caption = "Creator";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MinWidth = 125;
            ultraGridColumn6.Width = 133;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 86;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.Caption = "Title";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 149;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ugdRegisters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdRegisters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRegisters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisters.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.ugdRegisters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdRegisters.DisplayLayout.GroupByBox.Hidden = true;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdRegisters.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.ugdRegisters.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdRegisters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdRegisters.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            this.ugdRegisters.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdRegisters.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdRegisters.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdRegisters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisters.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisters.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdRegisters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdRegisters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugdRegisters.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdRegisters.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugdRegisters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdRegisters.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisters.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdRegisters.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdRegisters.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugdRegisters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdRegisters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdRegisters.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdRegisters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdRegisters.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdRegisters.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.ugdRegisters.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRegisters.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdRegisters.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdRegisters.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.ugdRegisters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdRegisters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdRegisters.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdRegisters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdRegisters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdRegisters.Location = new System.Drawing.Point(0, 28);
            this.ugdRegisters.Name = "ugdRegisters";
            this.ugdRegisters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ugdRegisters.Size = new System.Drawing.Size(395, 108);
            this.ugdRegisters.TabIndex = 8;
            this.ugdRegisters.Text = "ultraGrid1";
            this.ugdRegisters.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdRegisters.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdRegisters.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdRegisters.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdRegisters.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtRegisters
            // 
            this.ugdtRegisters.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ugdtRegisters.BackColor = System.Drawing.Color.Transparent;
            this.ugdtRegisters.ExcelExportConfHeader = "";
            this.ugdtRegisters.ExcelExportDocumentTitle = "";
            this.ugdtRegisters.IsAutoPositioning = true;
            this.ugdtRegisters.Location = new System.Drawing.Point(325, 4);
            this.ugdtRegisters.Name = "ugdtRegisters";
            this.ugdtRegisters.PreventHeader = false;
            this.ugdtRegisters.Size = new System.Drawing.Size(70, (22));
            this.ugdtRegisters.TabIndex = 73;
            this.ugdtRegisters.TabStop = false;
            this.ugdtRegisters.ultraGridBinding = this.ugdRegisters;
            this.ugdtRegisters.UserInitials = "";
            // 
            // utpcSnapshot
            //
            this.utpcSnapshot.Controls.Add(this.pnlPatientSnapshot_Fill_Panel);
            this.utpcSnapshot.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcSnapshot.Name = "utpcSnapshot";
            this.utpcSnapshot.Size = new System.Drawing.Size(767, 272);
            // 
            // pnlPatientSnapshot_Fill_Panel
            // 
            this.pnlPatientSnapshot_Fill_Panel.AutoScroll = true;
            this.pnlPatientSnapshot_Fill_Panel.AutoSize = true;
            this.pnlPatientSnapshot_Fill_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPatientSnapshot_Fill_Panel.Controls.Add(this.splSnapShot);
            this.pnlPatientSnapshot_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPatientSnapshot_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatientSnapshot_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.pnlPatientSnapshot_Fill_Panel.Name = "pnlPatientSnapshot_Fill_Panel";
            this.pnlPatientSnapshot_Fill_Panel.Size = new System.Drawing.Size(767, 272);
            this.pnlPatientSnapshot_Fill_Panel.TabIndex = 0;
            this.pnlPatientSnapshot_Fill_Panel.SizeChanged += new System.EventHandler(this.pnlPatientSnapshot_Fill_Panel_SizeChanged);
            // 
            // splSnapShot
            // 
            this.splSnapShot.BackColor = System.Drawing.SystemColors.Window;
            this.splSnapShot.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splSnapShot.Location = new System.Drawing.Point(0, 0);
            this.splSnapShot.MinimumSize = new System.Drawing.Size(600, 400);
            this.splSnapShot.Name = "splSnapShot";
            // 
            // splSnapShot.Panel1
            // 
            this.splSnapShot.Panel1.Controls.Add(this.splSnapShotLeftCol);
            this.splSnapShot.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splSnapShot.Panel1MinSize = 200;
            // 
            // splSnapShot.Panel2
            // 
            this.splSnapShot.Panel2.Controls.Add(this.splSnapShotRightCol);
            this.splSnapShot.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splSnapShot.Panel2MinSize = 200;
            this.splSnapShot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splSnapShot.Size = new System.Drawing.Size(784, 457);
            this.splSnapShot.SplitterDistance = 379;
            this.splSnapShot.TabIndex = 0;
            this.splSnapShot.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splSnapShot_SplitterMoved);
            // 
            // splSnapShotLeftCol
            // 
            this.splSnapShotLeftCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splSnapShotLeftCol.Location = new System.Drawing.Point(0, 0);
            this.splSnapShotLeftCol.MinimumSize = new System.Drawing.Size(0, 50);
            this.splSnapShotLeftCol.Name = "splSnapShotLeftCol";
            this.splSnapShotLeftCol.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splSnapShotLeftCol.Panel1
            // 
            this.splSnapShotLeftCol.Panel1.Controls.Add(this.splSnapShotLeftColTop);
            this.splSnapShotLeftCol.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splSnapShotLeftCol.Panel1MinSize = 50;
            // 
            // splSnapShotLeftCol.Panel2
            // 
            this.splSnapShotLeftCol.Panel2.Controls.Add(this.uegbReproductiveFactors);
            this.splSnapShotLeftCol.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splSnapShotLeftCol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splSnapShotLeftCol.Size = new System.Drawing.Size(379, 457);
            this.splSnapShotLeftCol.SplitterDistance = 295;
            this.splSnapShotLeftCol.TabIndex = 0;
            // 
            // splSnapShotLeftColTop
            // 
            this.splSnapShotLeftColTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splSnapShotLeftColTop.Location = new System.Drawing.Point(0, 0);
            this.splSnapShotLeftColTop.MinimumSize = new System.Drawing.Size(0, 50);
            this.splSnapShotLeftColTop.Name = "splSnapShotLeftColTop";
            this.splSnapShotLeftColTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splSnapShotLeftColTop.Panel1
            // 
            this.splSnapShotLeftColTop.Panel1.Controls.Add(this.uegbSnapDiagTags);
            this.splSnapShotLeftColTop.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splSnapShotLeftColTop.Panel2
            // 
            this.splSnapShotLeftColTop.Panel2.Controls.Add(this.uegbFamilyHistory);
            this.splSnapShotLeftColTop.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splSnapShotLeftColTop.Size = new System.Drawing.Size(379, 295);
            this.splSnapShotLeftColTop.SplitterDistance = 143;
            this.splSnapShotLeftColTop.TabIndex = 121;
            //
            // uegbSnapDiagTags
            //
            this.uegbSnapDiagTags.Controls.Add(this.uegbpSnapDiagTagsPanel);
            this.uegbSnapDiagTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbSnapDiagTags.ExpandedSize = new System.Drawing.Size(379, 143);
            this.uegbSnapDiagTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbSnapDiagTags.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance51.FontData.SizeInPoints = 9.75F;
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbSnapDiagTags.HeaderAppearance = appearance51;
            this.uegbSnapDiagTags.Location = new System.Drawing.Point(0, 0);
            this.uegbSnapDiagTags.Name = "uegbSnapDiagTags";
            this.uegbSnapDiagTags.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uegbSnapDiagTags.Size = new System.Drawing.Size(379, 143);
            this.uegbSnapDiagTags.TabIndex = 120;
            this.uegbSnapDiagTags.TabStop = false;
            this.uegbSnapDiagTags.Text = "Active Diagnostic Tags";
            this.uegbSnapDiagTags.ExpandedStateChanged += new System.EventHandler(this.uegbSnapDiagTags_ExpandedStateChanged);
            this.uegbSnapDiagTags.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbSnapDiagTags_ExpandedStateChanging);
            this.uegbSnapDiagTags.Resize += new System.EventHandler(this.uegbSnapDiagTags_Resize);
            // 
            // uegbpSnapDiagTagsPanel
            // 
            this.uegbpSnapDiagTagsPanel.AutoSize = true;
            this.uegbpSnapDiagTagsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpSnapDiagTagsPanel.Controls.Add(this.ubtnDXTags);
            this.uegbpSnapDiagTagsPanel.Controls.Add(this.ugdSnapDiagTags);
            this.uegbpSnapDiagTagsPanel.Controls.Add(this.ugdtSnapDiagTags);
            this.uegbpSnapDiagTagsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpSnapDiagTagsPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbpSnapDiagTagsPanel.Name = "uegbpSnapDiagTagsPanel";
            this.uegbpSnapDiagTagsPanel.Size = new System.Drawing.Size(373, 121);
            this.uegbpSnapDiagTagsPanel.TabIndex = 0;
            // 
            // ubtnDXTags
            // 
            this.ubtnDXTags.Location = new System.Drawing.Point(23, 1);
            this.ubtnDXTags.Name = "ubtnDXTags";
            this.ubtnDXTags.Size = new System.Drawing.Size(63, 22);
            this.ubtnDXTags.TabIndex = 78;
            this.ubtnDXTags.Text = "Details";
            this.ubtnDXTags.Click += new System.EventHandler(this.ubtnDXTags_Click);
            this.ubtnDXTags.MouseHover += new System.EventHandler(this.ubtnDXTags_MouseHover);
            // 
            // ugdSnapDiagTags
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdSnapDiagTags.DisplayLayout.Appearance = appearance52;
            this.ugdSnapDiagTags.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugdSnapDiagTags_DiagCAT.Header.Caption = "Diagnostic Tag";
            ugdSnapDiagTags_DiagCAT.Header.VisiblePosition = 1;
            ugdSnapDiagTags_DiagCAT.Hidden = true;
            ugdSnapDiagTags_DiagCAT.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugdSnapDiagTags_DiagCAT.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugdSnapDiagTags_DiagCAT.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugdSnapDiagTags_DiagCAT.Width = 84;
            ugdSnapDiagTags_CAT_LAST_UPDATED.Header.Caption = "Last Validated";
            ugdSnapDiagTags_CAT_LAST_UPDATED.Header.VisiblePosition = 7;
            ugdSnapDiagTags_CAT_LAST_UPDATED.Hidden = true;
            ugdSnapDiagTags_CAT_LAST_UPDATED.Width = 72;
            ugdSnapDiagTags_FACTOR.Header.Caption = "Factor";
            ugdSnapDiagTags_FACTOR.Header.VisiblePosition = 5;
            ugdSnapDiagTags_FACTOR.MinWidth = 125;
            ugdSnapDiagTags_FACTOR.Width = 125;
            ugdSnapDiagTags_PROB_VISIT.Header.VisiblePosition = 8;
            ugdSnapDiagTags_PROB_VISIT.Hidden = true;
            ugdSnapDiagTags_PROB_VISIT.Width = 27;
            ugdSnapDiagTags_COMPLIANCE_VALUE.Header.Caption = "Compliance Value";
            ugdSnapDiagTags_COMPLIANCE_VALUE.Header.VisiblePosition = 6;
            ugdSnapDiagTags_COMPLIANCE_VALUE.Hidden = true;
            ugdSnapDiagTags_COMPLIANCE_VALUE.Width = 153;
            ugdSnapDiagTags_PROB_VISIT_IEN.Header.VisiblePosition = 9;
            ugdSnapDiagTags_PROB_VISIT_IEN.Hidden = true;
            ugdSnapDiagTags_PROB_VISIT_IEN.Width = 36;
            ugdSnapDiagTags_COMPLI_IEN.Header.VisiblePosition = 10;
            ugdSnapDiagTags_COMPLI_IEN.Hidden = true;
            ugdSnapDiagTags_COMPLI_IEN.Width = 54;
            ugdSnapDiagTags_VFILE_IEN.Header.VisiblePosition = 11;
            ugdSnapDiagTags_VFILE_IEN.Hidden = true;
            ugdSnapDiagTags_VFILE_IEN.Width = 98;
            ugdSnapDiagTags_EXPIR_DATE.Header.VisiblePosition = 12;
            ugdSnapDiagTags_EXPIR_DATE.Hidden = true;
            ugdSnapDiagTags_EXPIR_DATE.Width = 178;
            ugdSnapDiagTags_VISIT_DATETIME.Header.Caption = "Date";
            ugdSnapDiagTags_VISIT_DATETIME.Header.VisiblePosition = 4;
            ugdSnapDiagTags_VISIT_DATETIME.MaxWidth = 75;
            ugdSnapDiagTags_VISIT_DATETIME.MinWidth = 75;
            ugdSnapDiagTags_VISIT_DATETIME.Width = 75;
            ugdSnapDiagTags_STATUS.Header.Caption = "Status";
            ugdSnapDiagTags_STATUS.Header.VisiblePosition = 3;
            ugdSnapDiagTags_STATUS.Hidden = true;
            ugdSnapDiagTags_STATUS.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugdSnapDiagTags_STATUS.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugdSnapDiagTags_STATUS.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugdSnapDiagTags_STATUS.Width = 76;
            ugdSnapDiagTags_STATUS_LASTUPDATE.Header.VisiblePosition = 13;
            ugdSnapDiagTags_STATUS_LASTUPDATE.Hidden = true;
            ugdSnapDiagTags_UPDATED_BY.Header.VisiblePosition = 14;
            ugdSnapDiagTags_UPDATED_BY.Hidden = true;
            ugdSnapDiagTags_COMMENT.Header.VisiblePosition = 15;
            ugdSnapDiagTags_COMMENT.Hidden = true;
            ugdSnapDiagTags_OTHER_COMMENT.Header.VisiblePosition = 16;
            ugdSnapDiagTags_OTHER_COMMENT.Hidden = true;
            ugdSnapDiagTags_DIAG_CAT_IEN.Header.Caption = "Tag Name";
            ugdSnapDiagTags_DIAG_CAT_IEN.Header.VisiblePosition = 0;
            ugdSnapDiagTags_DIAG_CAT_IEN.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugdSnapDiagTags_DIAG_CAT_IEN.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugdSnapDiagTags_DIAG_CAT_IEN.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ugdSnapDiagTags_DIAG_CAT_IEN.MinWidth = 75;
            ugdSnapDiagTags_DIAG_CAT_IEN.Width = 75;
            ugdSnapDiagTags_TAG_STATUS.Header.Caption = "Status";
            ugdSnapDiagTags_TAG_STATUS.Header.VisiblePosition = 2;
            ugdSnapDiagTags_TAG_STATUS.MaxWidth = 75;
            ugdSnapDiagTags_TAG_STATUS.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ugdSnapDiagTags_TAG_STATUS.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            ugdSnapDiagTags_TAG_STATUS.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ugdSnapDiagTags_TAG_STATUS.MinWidth = 75;
            ugdSnapDiagTags_TAG_STATUS.Width = 75;
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_DiagCAT);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_CAT_LAST_UPDATED);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_FACTOR);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_PROB_VISIT);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_COMPLIANCE_VALUE);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_PROB_VISIT_IEN);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_COMPLI_IEN);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_VFILE_IEN);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_EXPIR_DATE);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_VISIT_DATETIME);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_STATUS);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_STATUS_LASTUPDATE);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_UPDATED_BY);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_COMMENT);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_OTHER_COMMENT);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_DIAG_CAT_IEN);
            ugdSnapDiagTags_Band0.Columns.Add(ugdSnapDiagTags_TAG_STATUS);
            appearance72.BackColor = System.Drawing.SystemColors.Control;
            ugdSnapDiagTags_Band0.Override.GroupByRowAppearance = appearance72;
            this.ugdSnapDiagTags.DisplayLayout.BandsSerializer.Add(ugdSnapDiagTags_Band0);
            this.ugdSnapDiagTags.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSnapDiagTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSnapDiagTags.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSnapDiagTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.ugdSnapDiagTags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSnapDiagTags.DisplayLayout.GroupByBox.Hidden = true;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSnapDiagTags.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.ugdSnapDiagTags.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdSnapDiagTags.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdSnapDiagTags.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSnapDiagTags.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSnapDiagTags.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdSnapDiagTags.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ugdSnapDiagTags.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSnapDiagTags.DisplayLayout.Override.CellAppearance = appearance58;
            this.ugdSnapDiagTags.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdSnapDiagTags.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSnapDiagTags.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSnapDiagTags.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSnapDiagTags.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ugdSnapDiagTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdSnapDiagTags.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdSnapDiagTags.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdSnapDiagTags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSnapDiagTags.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdSnapDiagTags.DisplayLayout.Override.SelectedRowAppearance = appearance61;
            this.ugdSnapDiagTags.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSnapDiagTags.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSnapDiagTags.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSnapDiagTags.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.ugdSnapDiagTags.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdSnapDiagTags.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdSnapDiagTags.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdSnapDiagTags.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugdSnapDiagTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdSnapDiagTags.Location = new System.Drawing.Point(0, 24);
            this.ugdSnapDiagTags.Name = "ugdSnapDiagTags";
            this.ugdSnapDiagTags.Size = new System.Drawing.Size(373, 97);
            this.ugdSnapDiagTags.TabIndex = 5;
            this.ugdSnapDiagTags.Text = "ultraGrid1";
            this.ugdSnapDiagTags.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdDiagnosisCategories_InitializeLayout);
            this.ugdSnapDiagTags.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdDxTagFactors_InitializeRow);
            this.ugdSnapDiagTags.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdSnapDiagTags.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdDiagnosisCategories_DoubleClickRow);
            this.ugdSnapDiagTags.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdSnapDiagTags_AfterSortChange);
            this.ugdSnapDiagTags.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseEnterElement);
            this.ugdSnapDiagTags.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_Common_MouseLeaveElement);
            this.ugdSnapDiagTags.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdSnapDiagTags.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ugdtSnapDiagTags
            //
            this.ugdtSnapDiagTags.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ugdtSnapDiagTags.BackColor = System.Drawing.Color.Transparent;
            this.ugdtSnapDiagTags.ExcelExportConfHeader = "";
            this.ugdtSnapDiagTags.ExcelExportDocumentTitle = "";
            this.ugdtSnapDiagTags.IsAutoPositioning = true;
            this.ugdtSnapDiagTags.Location = new System.Drawing.Point(301, 0);
            this.ugdtSnapDiagTags.Name = "ugdtSnapDiagTags";
            this.ugdtSnapDiagTags.PreventHeader = false;
            this.ugdtSnapDiagTags.Size = new System.Drawing.Size(72, (21));
            this.ugdtSnapDiagTags.TabIndex = 76;
            this.ugdtSnapDiagTags.TabStop = false;
            this.ugdtSnapDiagTags.ultraGridBinding = ugdSnapDiagTags;
            this.ugdtSnapDiagTags.UserInitials = "";
            // 
            // uegbFamilyHistory
            //
            this.uegbFamilyHistory.Controls.Add(this.uegbpFamilyHistoryPanel);
            this.uegbFamilyHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbFamilyHistory.ExpandedSize = new System.Drawing.Size(379, 148);
            this.uegbFamilyHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbFamilyHistory.ForeColor = System.Drawing.SystemColors.WindowText;
            appearance63.FontData.SizeInPoints = 9.75F;
            appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uegbFamilyHistory.HeaderAppearance = appearance63;
            this.uegbFamilyHistory.Location = new System.Drawing.Point(0, 0);
            this.uegbFamilyHistory.Name = "uegbFamilyHistory";
            this.uegbFamilyHistory.Size = new System.Drawing.Size(379, 148);
            this.uegbFamilyHistory.TabIndex = 119;
            this.uegbFamilyHistory.TabStop = false;
            this.uegbFamilyHistory.Text = "Family History";
            this.uegbFamilyHistory.ExpandedStateChanged += new System.EventHandler(this.uegbFamilyHistory_ExpandedStateChanged);
            this.uegbFamilyHistory.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbFamilyHistory_ExpandedStateChanging);
            this.uegbFamilyHistory.Resize += new System.EventHandler(this.uegbFamilyHistory_Resize);
            // 
            // uegbpFamilyHistoryPanel
            // 
            this.uegbpFamilyHistoryPanel.AutoSize = true;
            this.uegbpFamilyHistoryPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpFamilyHistoryPanel.Controls.Add(this.ubtnFamHXDetails);
            this.uegbpFamilyHistoryPanel.Controls.Add(this.ugdFamilyHistory);
            this.uegbpFamilyHistoryPanel.Controls.Add(this.ugdtFamilyHistory);
            this.uegbpFamilyHistoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpFamilyHistoryPanel.Location = new System.Drawing.Point(3, 19);
            this.uegbpFamilyHistoryPanel.Name = "uegbpFamilyHistoryPanel";
            this.uegbpFamilyHistoryPanel.Size = new System.Drawing.Size(373, 126);
            this.uegbpFamilyHistoryPanel.TabIndex = 0;
            // 
            // ubtnFamHXDetails
            // 
            this.ubtnFamHXDetails.Location = new System.Drawing.Point(23, 1);
            this.ubtnFamHXDetails.Name = "ubtnFamHXDetails";
            this.ubtnFamHXDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ubtnFamHXDetails.Size = new System.Drawing.Size(63, 22);
            this.ubtnFamHXDetails.TabIndex = 77;
            this.ubtnFamHXDetails.Text = "Details";
            this.ubtnFamHXDetails.Click += new System.EventHandler(this.ubtnEditFamHX_Click);
            this.ubtnFamHXDetails.MouseHover += new System.EventHandler(this.ubtnFamHXDetails_MouseHover);
            // 
            // ugdFamilyHistory
            //
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdFamilyHistory.DisplayLayout.Appearance = appearance64;
            this.ugdFamilyHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugdFamilyHistory_FAMHIS_IEN.Header.VisiblePosition = 0;
            ugdFamilyHistory_FAMHIS_IEN.Hidden = true;
            ugdFamilyHistory_FAMHIS_IEN.Width = 47;
            ugdFamilyHistory_RELATION.Header.Caption = "Relationship";
            ugdFamilyHistory_RELATION.Header.VisiblePosition = 1;
            ugdFamilyHistory_RELATION.Width = 14;
            ugdFamilyHistory_DIAGNOSIS.Header.Caption = "Diagnosis Code";
            ugdFamilyHistory_DIAGNOSIS.Header.VisiblePosition = 2;
            ugdFamilyHistory_DIAGNOSIS.Hidden = true;
            ugdFamilyHistory_DIAGNOSIS.Width = 67;
            ugdFamilyHistory_PROV_NARR.Header.Caption = "Diagnosis Narrative";
            ugdFamilyHistory_PROV_NARR.Header.VisiblePosition = 3;
            ugdFamilyHistory_PROV_NARR.Width = 181;
            ugdFamilyHistory_ONSET_AGE.Header.Caption = "Age at Onset";
            ugdFamilyHistory_ONSET_AGE.Header.VisiblePosition = 4;
            ugdFamilyHistory_ONSET_AGE.Width = 74;
            ugdFamilyHistory_STATUS.Header.Caption = "Current Status";
            ugdFamilyHistory_STATUS.Header.VisiblePosition = 5;
            ugdFamilyHistory_STATUS.Width = 66;
            ugdFamilyHistory_DATE_NOTED.Header.Caption = "Date Noted";
            ugdFamilyHistory_DATE_NOTED.Header.VisiblePosition = 6;
            ugdFamilyHistory_DATE_NOTED.Hidden = true;
            ugdFamilyHistory_DATE_NOTED.Width = 76;
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_FAMHIS_IEN);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_RELATION);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_DIAGNOSIS);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_PROV_NARR);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_ONSET_AGE);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_STATUS);
            ugdFamilyHistory_Band0.Columns.Add(ugdFamilyHistory_DATE_NOTED);
            appearance73.BackColor = System.Drawing.SystemColors.Control;
            ugdFamilyHistory_Band0.Override.GroupByRowAppearance = appearance73;
            this.ugdFamilyHistory.DisplayLayout.BandsSerializer.Add(ugdFamilyHistory_Band0);
            this.ugdFamilyHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdFamilyHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistory.DisplayLayout.GroupByBox.Appearance = appearance65;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdFamilyHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance66;
            this.ugdFamilyHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdFamilyHistory.DisplayLayout.GroupByBox.Hidden = true;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance67.BackColor2 = System.Drawing.SystemColors.Control;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdFamilyHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance67;
            this.ugdFamilyHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdFamilyHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdFamilyHistory.DisplayLayout.Override.ActiveCellAppearance = appearance68;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdFamilyHistory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdFamilyHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdFamilyHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistory.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdFamilyHistory.DisplayLayout.Override.CellAppearance = appearance70;
            this.ugdFamilyHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdFamilyHistory.DisplayLayout.Override.CellPadding = 0;
            appearance71.BackColor = System.Drawing.SystemColors.Control;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdFamilyHistory.DisplayLayout.Override.GroupByRowAppearance = appearance71;
        }
    }
}
