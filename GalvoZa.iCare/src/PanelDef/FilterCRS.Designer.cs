using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.BMX;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.PanelDef.GroupProfiles;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Patient;
using GalvoZa.iCare.Exam;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef {
	public partial class FilterCRS {
		#region Designer

		private IContainer components;
		private UltraExpandableGroupBox uegbExamsDetail;
		private UltraExpandableGroupBoxPanel uegbpExamsDetail;
		private UltraGrid ugdMeasureValueRanges;
		private UltraButton ubtnMeasureValueDelete;
		private UltraButton ubtnMeasureValueEdit;
		private System.Windows.Forms.CheckBox chkUseAnd;
		private GalvoZa.iCare.Controls.FilterTreeGroup ftgMeasures;
		
		protected override void Dispose(bool disposing) {
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			uegbExamsDetail = new UltraExpandableGroupBox();
			uegbpExamsDetail = new UltraExpandableGroupBoxPanel();
			ugdMeasureValueRanges = new UltraGrid();
			ubtnMeasureValueDelete = new UltraButton();
			ubtnMeasureValueEdit = new UltraButton();

			((System.ComponentModel.ISupportInitialize)(uegbExamsDetail)).BeginInit();
			uegbExamsDetail.SuspendLayout();
			uegbpExamsDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ugdMeasureValueRanges)).BeginInit();
			this.SuspendLayout();

			// uegbExamsDetail
			this.uegbExamsDetail.Controls.Add(this.uegbpExamsDetail);
			uegbExamsDetail.ExpandedSize = new Size(650, 130);
			uegbExamsDetail.ExpansionIndicator = GroupBoxExpansionIndicator.CheckOnExpand;
			uegbExamsDetail.HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion;
			uegbExamsDetail.Location = new Point(15, 116);
			uegbExamsDetail.Name = "uegbExamsDetail";
			uegbExamsDetail.Size = new Size(650, 130);
			uegbExamsDetail.TabIndex = 117;
			uegbExamsDetail.Text = "Measure Values";
			uegbExamsDetail.UseOsThemes = DefaultableBoolean.False;
			uegbExamsDetail.Enabled = false;

			// uegbpExamsDetail
			this.uegbpExamsDetail.Controls.Add(this.ugdMeasureValueRanges);
			this.uegbpExamsDetail.Controls.Add(this.ubtnMeasureValueDelete);
			this.uegbpExamsDetail.Controls.Add(this.ubtnMeasureValueEdit);
			uegbpExamsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			uegbpExamsDetail.Location = new Point(3, 16);
			uegbpExamsDetail.Name = "uegbpExamsDetail";
			uegbpExamsDetail.Size = new Size(644, 111);
			uegbpExamsDetail.TabIndex = 0;

			// ugdMeasureValueRanges
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.Window;
			appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			ugdMeasureValueRanges.DisplayLayout.Appearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			UltraGridBand band = new UltraGridBand("Band 0", -1);
			UltraGridColumn column = new UltraGridColumn("Measure");
			column.AutoSizeMode = ColumnAutoSizeMode.None;
			column.AutoSizeEdit = DefaultableBoolean.False;
			column.CellActivation = Activation.Disabled;
			column.Header.VisiblePosition = 0;
			column.MaxWidth = 399;
			column.MinWidth = 399;
			column.Width = 399;
			band.Columns.Add(column);
			column = new UltraGridColumn("Values", -1, null, 0, SortIndicator.None, false);
			column.AutoEditMode = DefaultableBoolean.False;
			column.AutoSizeEdit = DefaultableBoolean.False;
			column.AutoSizeMode = ColumnAutoSizeMode.None;
			column.CellActivation = Activation.Disabled;
			column.Header.VisiblePosition = 1;
			column.MaxWidth = 130;
			column.MinWidth = 130;
			band.Columns.Add(column);
			ugdMeasureValueRanges.DisplayLayout.BandsSerializer.Add(band);
			ugdMeasureValueRanges.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			ugdMeasureValueRanges.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance.BackGradientStyle = GradientStyle.Vertical;
			appearance.BorderColor = System.Drawing.SystemColors.Window;
			ugdMeasureValueRanges.DisplayLayout.GroupByBox.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			ugdMeasureValueRanges.DisplayLayout.GroupByBox.BandLabelAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance.BackColor2 = System.Drawing.SystemColors.Control;
			appearance.BackGradientStyle = GradientStyle.VerticalBottomTop;
			appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			ugdMeasureValueRanges.DisplayLayout.GroupByBox.PromptAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.MaxColScrollRegions = 1;
			ugdMeasureValueRanges.DisplayLayout.MaxRowScrollRegions = 1;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.Window;
			appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			ugdMeasureValueRanges.DisplayLayout.Override.ActiveCellAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			ugdMeasureValueRanges.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			ugdMeasureValueRanges.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			ugdMeasureValueRanges.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			ugdMeasureValueRanges.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			ugdMeasureValueRanges.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			ugdMeasureValueRanges.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.Window;
			ugdMeasureValueRanges.DisplayLayout.Override.CardAreaAppearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.BorderColor = System.Drawing.Color.Silver;
			appearance.TextTrimming = TextTrimming.EllipsisCharacter;
			ugdMeasureValueRanges.DisplayLayout.Override.CellAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			ugdMeasureValueRanges.DisplayLayout.Override.CellPadding = 0;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.Control;
			appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance.BackGradientAlignment = GradientAlignment.Element;
			appearance.BackGradientStyle = GradientStyle.VerticalBottomTop;
			appearance.BorderColor = System.Drawing.SystemColors.Window;
			ugdMeasureValueRanges.DisplayLayout.Override.GroupByRowAppearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.TextHAlignAsString = "Left";
			ugdMeasureValueRanges.DisplayLayout.Override.HeaderAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			ugdMeasureValueRanges.DisplayLayout.Override.HeaderStyle = HeaderStyle.XPThemed;
			ugdMeasureValueRanges.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.Window;
			appearance.BorderColor = System.Drawing.Color.Silver;
			ugdMeasureValueRanges.DisplayLayout.Override.RowAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
			ugdMeasureValueRanges.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			ugdMeasureValueRanges.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
			ugdMeasureValueRanges.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			ugdMeasureValueRanges.DisplayLayout.Override.SelectTypeCol = SelectType.None;
			ugdMeasureValueRanges.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			ugdMeasureValueRanges.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			ugdMeasureValueRanges.DisplayLayout.Override.TemplateAddRowAppearance = appearance;
			ugdMeasureValueRanges.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			ugdMeasureValueRanges.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			ugdMeasureValueRanges.DisplayLayout.TabNavigation = TabNavigation.NextControl;
			ugdMeasureValueRanges.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			ugdMeasureValueRanges.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ugdMeasureValueRanges.Location = new Point(65, 0);
			ugdMeasureValueRanges.Name = "ugdMeasureValueRanges";
			ugdMeasureValueRanges.Size = new Size(550, 104);
			ugdMeasureValueRanges.TabIndex = 6;
			ugdMeasureValueRanges.Tag = "NUMVIS";
			ugdMeasureValueRanges.AfterSelectChange += new AfterSelectChangeEventHandler(ugdMeasureValueRanges_AfterSelectChange);
			ugdMeasureValueRanges.DoubleClickRow += new DoubleClickRowEventHandler(ugdMeasureValueRanges_DoubleClickRow);

			// ubtnMeasureValueDelete
			ubtnMeasureValueDelete.Location = new Point(5, 25);
			ubtnMeasureValueDelete.Name = "ubtnMeasureValueDelete";
			ubtnMeasureValueDelete.Size = new Size(54, 23);
			ubtnMeasureValueDelete.TabIndex = 3;
			ubtnMeasureValueDelete.Text = "Delete";
			ubtnMeasureValueDelete.Click += new EventHandler(ubtnMeasureValueDelete_Click);

			// ubtnMeasureValueEdit
			ubtnMeasureValueEdit.Location = new Point(5, 3);
			ubtnMeasureValueEdit.Name = "ubtnMeasureValueEdit";
			ubtnMeasureValueEdit.Size = new Size(54, 23);
			ubtnMeasureValueEdit.TabIndex = 2;
			ubtnMeasureValueEdit.Text = "Edit";
			ubtnMeasureValueEdit.Click += new EventHandler(ubtnMeasureValueEdit_Click);

			this.chkUseAnd = new System.Windows.Forms.CheckBox();

			this.chkUseAnd.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkUseAnd.Enabled = false;
			this.chkUseAnd.Location = new System.Drawing.Point(80, 64);
			this.chkUseAnd.Name = "chkUseAnd";
			this.chkUseAnd.Size = new System.Drawing.Size(67, 40);
			this.chkUseAnd.TabIndex = 120;
			this.chkUseAnd.Text = "Use AND?";
			this.chkUseAnd.UseVisualStyleBackColor = true;

			this.ftgMeasures = new GalvoZa.iCare.Controls.FilterTreeGroup();
			this.ftgMeasures.EditButtonLocation = new System.Drawing.Point(88, 25);
			this.ftgMeasures.Location = new System.Drawing.Point(14, 13);
			this.ftgMeasures.Name = "ftgMeasures";
			this.ftgMeasures.Size = new System.Drawing.Size(622, 102);
			this.ftgMeasures.TabIndex = 121;
			this.ftgMeasures.Tag = "GPRA";
			this.ftgMeasures.Title = "Measures";
			this.ftgMeasures.TitleLocation = new System.Drawing.Point(15, 3);

			this.Controls.Add(this.chkUseAnd);
			this.Controls.Add(this.uegbExamsDetail);
			this.Controls.Add(this.ftgMeasures);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(221, 232, 244);
			this.Name = "FilterCRS";
			this.Size = new System.Drawing.Size(673, 251);
			((System.ComponentModel.ISupportInitialize)(uegbExamsDetail)).EndInit();
			uegbExamsDetail.ResumeLayout(false);
			uegbpExamsDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ugdMeasureValueRanges)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
