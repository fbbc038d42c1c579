/*
 * Builds a Windows Forms visit-filter screen whose whole layout comes from InitializeComponent,
 * run once by the constructor. The screen holds a visit range chosen by date or by timeframe, a
 * visit-count comparison, list boxes with Edit buttons for clinic, site location, hospital
 * location and provider, and a "Visit Detail" grid group that starts disabled. The only event
 * wired is the Add button's Click.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
	public class Visits : Form
	{
		#region Variables

	    private Panel pnlInpatient;

		/// <summary>
		/// Disposed only when non-null; nothing shown adds to it, so it can stay null.
		/// </summary>
		private IContainer components = null;
		private UltraExpandableGroupBox uegbVisitFilters;
		private UltraExpandableGroupBoxPanel uegbpVisitFilters;
        private UltraExpandableGroupBox uegbVisitDetail;
        private UltraExpandableGroupBoxPanel uegbpVisitDetail;
        private UltraButton ubtnDeleteVisitDetail;
        private UltraButton ubtnEditVisitDetail;
        private UltraGrid ugdVisitDetail;
        private UltraButton ubtnAddVisitDetail;
        private CheckBox chkVisitOperator;
        private UltraGroupBox ugbVisitRange2;
        private UltraGroupBox ugbVisitRangeButtons;
        /// <summary>
        /// The date choice starts checked while cboVisitTmframe starts disabled; no shown code
        /// toggles either.
        /// </summary>
        private RadioButton radVisitByDate;
        private RadioButton radVisitByTmframe;
        private ComboBox cboVisitTmframe;
        private UltraDateTimeEditor udtVisitDtFrom2;
        private UltraDateTimeEditor udtVisitDtTo2;
        private Label lblVisitDtTo2;
        private Label label3;
        private Label label13;
        private ListBox lstSelectedNotesVisitLoc;
        private UltraButton ubtnEditNotesVisitLoc;
        private UltraButton ubtnEditNotesSiteLoc;
        private ListBox lstSelectedNotesSiteLoc;
        private Label label14;
        private Label label15;
         private UltraButton ubtnEditNotesStatus;
         private ListBox lstSelectedNotesStatus;
         private Label label1;
         private ListBox listBox1;
         private UltraButton ultraButton1;
         private Label label2;
         private Label lblNumOfVisits;
         private TextBox txtNumVisitsTo;
         private Label lblNumVisitsTo;
         /// <summary>
         /// Offers seven fixed comparisons; txtNumVisits allows two characters and starts at "1",
         /// while txtNumVisitsTo allows three and starts hidden with its "to" label.
         /// </summary>
         private ComboBox cboNumVisitsQual;
         private TextBox txtNumVisits;
		#endregion

        public Visits()
		{
			// Every control field stays null until this runs.
			InitializeComponent();
		}

		#region Common Tasks
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not when disposing is false.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Visit Detail
        /// <summary>
        /// The only handler InitializeComponent attaches; its body is empty.
        /// </summary>
        private void ubtnAddVisitDetail_Click(object sender, EventArgs e)
        {

        }
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROV_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FROM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ITEM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMVIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMVIS_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SELLOC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hospital Location", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn SELLOCNAME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Facility Site Location", 1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.pnlInpatient = new System.Windows.Forms.Panel();
            this.uegbVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpVisitFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblNumOfVisits = new System.Windows.Forms.Label();
            this.txtNumVisitsTo = new System.Windows.Forms.TextBox();
            this.lblNumVisitsTo = new System.Windows.Forms.Label();
            this.cboNumVisitsQual = new System.Windows.Forms.ComboBox();
            this.txtNumVisits = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label13 = new System.Windows.Forms.Label();
            this.lstSelectedNotesVisitLoc = new System.Windows.Forms.ListBox();
            this.ubtnEditNotesVisitLoc = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditNotesSiteLoc = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedNotesSiteLoc = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ubtnEditNotesStatus = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedNotesStatus = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uegbVisitDetail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpVisitDetail = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ubtnDeleteVisitDetail = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditVisitDetail = new Infragistics.Win.Misc.UltraButton();
            this.ugdVisitDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAddVisitDetail = new Infragistics.Win.Misc.UltraButton();
            this.chkVisitOperator = new System.Windows.Forms.CheckBox();
            this.ugbVisitRange2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbVisitRangeButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.radVisitByDate = new System.Windows.Forms.RadioButton();
            this.radVisitByTmframe = new System.Windows.Forms.RadioButton();
            this.cboVisitTmframe = new System.Windows.Forms.ComboBox();
            this.udtVisitDtFrom2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtVisitDtTo2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitDtTo2 = new System.Windows.Forms.Label();
            this.pnlInpatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).BeginInit();
            this.uegbVisitFilters.SuspendLayout();
            this.uegbpVisitFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitDetail)).BeginInit();
            this.uegbVisitDetail.SuspendLayout();
            this.uegbpVisitDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdVisitDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).BeginInit();
            this.ugbVisitRange2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).BeginInit();
            this.ugbVisitRangeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInpatient
            // 
            this.pnlInpatient.Controls.Add(this.uegbVisitFilters);
            this.pnlInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInpatient.Location = new System.Drawing.Point(0, 0);
            this.pnlInpatient.Name = "pnlInpatient";
            this.pnlInpatient.Size = new System.Drawing.Size(887, 607);
            this.pnlInpatient.TabIndex = 7;
            this.pnlInpatient.TabStop = true;
            // 
            // uegbVisitFilters
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.uegbVisitFilters.Appearance = appearance1;
            this.uegbVisitFilters.Controls.Add(this.uegbpVisitFilters);
            this.uegbVisitFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbVisitFilters.ExpandedSize = new System.Drawing.Size(887, 604);
            appearance2.FontData.BoldAsString = "True";
            this.uegbVisitFilters.HeaderAppearance = appearance2;
            this.uegbVisitFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbVisitFilters.Name = "uegbVisitFilters";
            this.uegbVisitFilters.Size = new System.Drawing.Size(887, 604);
            this.uegbVisitFilters.TabIndex = 6;
            this.uegbVisitFilters.Text = "Visit";
            this.uegbVisitFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpVisitFilters
            // 
            this.uegbpVisitFilters.Controls.Add(this.lblNumOfVisits);
            this.uegbpVisitFilters.Controls.Add(this.txtNumVisitsTo);
            this.uegbpVisitFilters.Controls.Add(this.lblNumVisitsTo);
            this.uegbpVisitFilters.Controls.Add(this.cboNumVisitsQual);
            this.uegbpVisitFilters.Controls.Add(this.txtNumVisits);
            this.uegbpVisitFilters.Controls.Add(this.label2);
            this.uegbpVisitFilters.Controls.Add(this.label1);
            this.uegbpVisitFilters.Controls.Add(this.listBox1);
            this.uegbpVisitFilters.Controls.Add(this.ultraButton1);
            this.uegbpVisitFilters.Controls.Add(this.label13);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedNotesVisitLoc);
            this.uegbpVisitFilters.Controls.Add(this.ubtnEditNotesVisitLoc);
            this.uegbpVisitFilters.Controls.Add(this.ubtnEditNotesSiteLoc);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedNotesSiteLoc);
            this.uegbpVisitFilters.Controls.Add(this.label14);
            this.uegbpVisitFilters.Controls.Add(this.label15);
            this.uegbpVisitFilters.Controls.Add(this.ubtnEditNotesStatus);
            this.uegbpVisitFilters.Controls.Add(this.lstSelectedNotesStatus);
            this.uegbpVisitFilters.Controls.Add(this.label3);
            this.uegbpVisitFilters.Controls.Add(this.uegbVisitDetail);
            this.uegbpVisitFilters.Controls.Add(this.ugbVisitRange2);
            this.uegbpVisitFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpVisitFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpVisitFilters.Name = "uegbpVisitFilters";
            this.uegbpVisitFilters.Size = new System.Drawing.Size(881, 582);
            this.uegbpVisitFilters.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(23, 221);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 32);
            this.label13.TabIndex = 204;
            this.label13.Text = "Hospital Location:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstSelectedNotesVisitLoc
            // 
            this.lstSelectedNotesVisitLoc.Location = new System.Drawing.Point(103, 217);
            this.lstSelectedNotesVisitLoc.Name = "lstSelectedNotesVisitLoc";
            this.lstSelectedNotesVisitLoc.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedNotesVisitLoc.Size = new System.Drawing.Size(279, 56);
            this.lstSelectedNotesVisitLoc.TabIndex = 201;
            this.lstSelectedNotesVisitLoc.TabStop = false;
            // 
            // ubtnEditNotesVisitLoc
            // 
            this.ubtnEditNotesVisitLoc.Location = new System.Drawing.Point(24, 256);
            this.ubtnEditNotesVisitLoc.Name = "ubtnEditNotesVisitLoc";
            this.ubtnEditNotesVisitLoc.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditNotesVisitLoc.TabIndex = 200;
            this.ubtnEditNotesVisitLoc.Text = "Edit";
            // 
            // ubtnEditNotesSiteLoc
            // 
            this.ubtnEditNotesSiteLoc.Location = new System.Drawing.Point(24, 190);
            this.ubtnEditNotesSiteLoc.Name = "ubtnEditNotesSiteLoc";
            this.ubtnEditNotesSiteLoc.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditNotesSiteLoc.TabIndex = 198;
            this.ubtnEditNotesSiteLoc.Text = "Edit";
            // 
            // lstSelectedNotesSiteLoc
            // 
            this.lstSelectedNotesSiteLoc.Location = new System.Drawing.Point(103, 155);
            this.lstSelectedNotesSiteLoc.Name = "lstSelectedNotesSiteLoc";
            this.lstSelectedNotesSiteLoc.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedNotesSiteLoc.Size = new System.Drawing.Size(279, 56);
            this.lstSelectedNotesSiteLoc.TabIndex = 199;
            this.lstSelectedNotesSiteLoc.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(23, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 23);
            this.label14.TabIndex = 203;
            this.label14.Text = "Site Location:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(23, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 23);
            this.label15.TabIndex = 202;
            this.label15.Text = "Visit Clinic:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubtnEditNotesStatus
            // 
            this.ubtnEditNotesStatus.Location = new System.Drawing.Point(24, 128);
            this.ubtnEditNotesStatus.Name = "ubtnEditNotesStatus";
            this.ubtnEditNotesStatus.Size = new System.Drawing.Size(64, 21);
            this.ubtnEditNotesStatus.TabIndex = 196;
            this.ubtnEditNotesStatus.Text = "Edit";
            // 
            // lstSelectedNotesStatus
            // 
            this.lstSelectedNotesStatus.Location = new System.Drawing.Point(103, 93);
            this.lstSelectedNotesStatus.Name = "lstSelectedNotesStatus";
            this.lstSelectedNotesStatus.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedNotesStatus.Size = new System.Drawing.Size(279, 56);
            this.lstSelectedNotesStatus.TabIndex = 197;
            this.lstSelectedNotesStatus.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(525, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(314, 37);
            this.label3.TabIndex = 195;
            this.label3.Text = "Add to Hospital Location field, Facility Site Location";
            // 
            // uegbVisitDetail
            // 
            this.uegbVisitDetail.Controls.Add(this.uegbpVisitDetail);
            this.uegbVisitDetail.Enabled = false;
            this.uegbVisitDetail.ExpandedSize = new System.Drawing.Size(836, 169);
            this.uegbVisitDetail.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
            this.uegbVisitDetail.Location = new System.Drawing.Point(3, 410);
            this.uegbVisitDetail.Name = "uegbVisitDetail";
            this.uegbVisitDetail.Size = new System.Drawing.Size(836, 169);
            this.uegbVisitDetail.TabIndex = 115;
            this.uegbVisitDetail.Text = "Visit Detail";
            this.uegbVisitDetail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uegbpVisitDetail
            // 
            this.uegbpVisitDetail.Controls.Add(this.ubtnDeleteVisitDetail);
            this.uegbpVisitDetail.Controls.Add(this.ubtnEditVisitDetail);
            this.uegbpVisitDetail.Controls.Add(this.ugdVisitDetail);
            this.uegbpVisitDetail.Controls.Add(this.ubtnAddVisitDetail);
            this.uegbpVisitDetail.Controls.Add(this.chkVisitOperator);
            this.uegbpVisitDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpVisitDetail.Location = new System.Drawing.Point(3, 16);
            this.uegbpVisitDetail.Name = "uegbpVisitDetail";
            this.uegbpVisitDetail.Size = new System.Drawing.Size(830, 150);
            this.uegbpVisitDetail.TabIndex = 0;
            // 
            // ubtnDeleteVisitDetail
            // 
            this.ubtnDeleteVisitDetail.Location = new System.Drawing.Point(5, 43);
            this.ubtnDeleteVisitDetail.Name = "ubtnDeleteVisitDetail";
            this.ubtnDeleteVisitDetail.Size = new System.Drawing.Size(54, 23);
            this.ubtnDeleteVisitDetail.TabIndex = 3;
            this.ubtnDeleteVisitDetail.Text = "Delete";
            // 
            // ubtnEditVisitDetail
            // 
            this.ubtnEditVisitDetail.Location = new System.Drawing.Point(5, 22);
            this.ubtnEditVisitDetail.Name = "ubtnEditVisitDetail";
            this.ubtnEditVisitDetail.Size = new System.Drawing.Size(54, 23);
            this.ubtnEditVisitDetail.TabIndex = 2;
            this.ubtnEditVisitDetail.Text = "Edit";
            // 
            // ugdVisitDetail
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdVisitDetail.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 8;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn7.Header.Caption = "Visit Clinic";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 187;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 185;
            ultraGridColumn8.Header.Caption = "Provider";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 188;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn10.Header.Caption = "# of Visits in Range";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 150;
            SELLOC.Header.VisiblePosition = 10;
            SELLOCNAME.Header.VisiblePosition = 11;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn7,
            ultraGridColumn11,
            ultraGridColumn8,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn2,
            ultraGridColumn10,
            SELLOC,
            SELLOCNAME});
            this.ugdVisitDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance9.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance9;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdVisitDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdVisitDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdVisitDetail.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdVisitDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugdVisitDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdVisitDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugdVisitDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdVisitDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdVisitDetail.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.ugdVisitDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdVisitDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdVisitDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdVisitDetail.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdVisitDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdVisitDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdVisitDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugdVisitDetail.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdVisitDetail.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugdVisitDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdVisitDetail.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdVisitDetail.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugdVisitDetail.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugdVisitDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdVisitDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.ugdVisitDetail.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugdVisitDetail.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugdVisitDetail.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdVisitDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdVisitDetail.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            this.ugdVisitDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdVisitDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdVisitDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdVisitDetail.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdVisitDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugdVisitDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdVisitDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdVisitDetail.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
            this.ugdVisitDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdVisitDetail.Location = new System.Drawing.Point(65, 0);
            this.ugdVisitDetail.Name = "ugdVisitDetail";
            this.ugdVisitDetail.Size = new System.Drawing.Size(744, 127);
            this.ugdVisitDetail.TabIndex = 5;
            this.ugdVisitDetail.Tag = "NUMVIS";
            // 
            // ubtnAddVisitDetail
            // 
            this.ubtnAddVisitDetail.Location = new System.Drawing.Point(5, 1);
            this.ubtnAddVisitDetail.Name = "ubtnAddVisitDetail";
            this.ubtnAddVisitDetail.Size = new System.Drawing.Size(54, 23);
            this.ubtnAddVisitDetail.TabIndex = 1;
            this.ubtnAddVisitDetail.Text = "Add";
            this.ubtnAddVisitDetail.Click += new System.EventHandler(this.ubtnAddVisitDetail_Click);
            // 
            // chkVisitOperator
            // 
            this.chkVisitOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVisitOperator.Enabled = false;
            this.chkVisitOperator.Location = new System.Drawing.Point(3, 70);
            this.chkVisitOperator.Name = "chkVisitOperator";
            this.chkVisitOperator.Size = new System.Drawing.Size(56, 34);
            this.chkVisitOperator.TabIndex = 4;
            this.chkVisitOperator.Text = "Use AND?";
            this.chkVisitOperator.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkVisitOperator.UseVisualStyleBackColor = true;
            // 
            // ugbVisitRange2
            // 
            this.ugbVisitRange2.Controls.Add(this.ugbVisitRangeButtons);
            this.ugbVisitRange2.Controls.Add(this.cboVisitTmframe);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtFrom2);
            this.ugbVisitRange2.Controls.Add(this.udtVisitDtTo2);
            this.ugbVisitRange2.Controls.Add(this.lblVisitDtTo2);
            this.ugbVisitRange2.Location = new System.Drawing.Point(3, 3);
            this.ugbVisitRange2.Name = "ugbVisitRange2";
            this.ugbVisitRange2.Size = new System.Drawing.Size(328, 74);
            this.ugbVisitRange2.TabIndex = 0;
            this.ugbVisitRange2.Text = "Visit Range";
            // 
            // ugbVisitRangeButtons
            // 
            this.ugbVisitRangeButtons.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ugbVisitRangeButtons.Controls.Add(this.radVisitByDate);
            this.ugbVisitRangeButtons.Controls.Add(this.radVisitByTmframe);
            this.ugbVisitRangeButtons.Location = new System.Drawing.Point(6, 17);
            this.ugbVisitRangeButtons.Name = "ugbVisitRangeButtons";
            this.ugbVisitRangeButtons.Size = new System.Drawing.Size(89, 51);
            this.ugbVisitRangeButtons.TabIndex = 1;
            // 
            // radVisitByDate
            // 
            this.radVisitByDate.AutoSize = true;
            this.radVisitByDate.Checked = true;
            this.radVisitByDate.Location = new System.Drawing.Point(0, 3);
            this.radVisitByDate.Name = "radVisitByDate";
            this.radVisitByDate.Size = new System.Drawing.Size(63, 17);
            this.radVisitByDate.TabIndex = 0;
            this.radVisitByDate.TabStop = true;
            this.radVisitByDate.Text = "By Date";
            // 
            // radVisitByTmframe
            // 
            this.radVisitByTmframe.AutoSize = true;
            this.radVisitByTmframe.Location = new System.Drawing.Point(0, 29);
            this.radVisitByTmframe.Name = "radVisitByTmframe";
            this.radVisitByTmframe.Size = new System.Drawing.Size(89, 17);
            this.radVisitByTmframe.TabIndex = 3;
            this.radVisitByTmframe.Text = "By Timeframe";
            // 
            // cboVisitTmframe
            // 
            this.cboVisitTmframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVisitTmframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitTmframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitTmframe.Enabled = false;
            this.cboVisitTmframe.Location = new System.Drawing.Point(100, 44);
            this.cboVisitTmframe.Name = "cboVisitTmframe";
            this.cboVisitTmframe.Size = new System.Drawing.Size(213, 21);
            this.cboVisitTmframe.TabIndex = 4;
            this.cboVisitTmframe.Tag = "VTMFRAME";
            // 
            // udtVisitDtFrom2
            // 
            this.udtVisitDtFrom2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtVisitDtFrom2.Location = new System.Drawing.Point(101, 17);
            this.udtVisitDtFrom2.Name = "udtVisitDtFrom2";
            this.udtVisitDtFrom2.NullText = "(none)";
            this.udtVisitDtFrom2.Size = new System.Drawing.Size(88, 21);
            this.udtVisitDtFrom2.TabIndex = 2;
            this.udtVisitDtFrom2.Value = null;
            // 
            // udtVisitDtTo2
            // 
            this.udtVisitDtTo2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtVisitDtTo2.Location = new System.Drawing.Point(225, 17);
            this.udtVisitDtTo2.Name = "udtVisitDtTo2";
            this.udtVisitDtTo2.NullText = "(none)";
            this.udtVisitDtTo2.Size = new System.Drawing.Size(88, 21);
            this.udtVisitDtTo2.TabIndex = 3;
            this.udtVisitDtTo2.Value = null;
            // 
            // lblVisitDtTo2
            // 
            this.lblVisitDtTo2.Location = new System.Drawing.Point(206, 18);
            this.lblVisitDtTo2.Name = "lblVisitDtTo2";
            this.lblVisitDtTo2.Size = new System.Drawing.Size(16, 16);
            this.lblVisitDtTo2.TabIndex = 45;
            this.lblVisitDtTo2.Text = "to";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 292);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 32);
            this.label1.TabIndex = 207;
            this.label1.Text = "Provider:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(104, 288);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox1.Size = new System.Drawing.Size(279, 56);
            this.listBox1.TabIndex = 206;
            this.listBox1.TabStop = false;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(25, 327);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(64, 21);
            this.ultraButton1.TabIndex = 205;
            this.ultraButton1.Text = "Edit";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(44, 370);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(314, 37);
            this.label2.TabIndex = 208;
            this.label2.Text = "rEMOVE BELOW";
            // 
            // lblNumOfVisits
            // 
            this.lblNumOfVisits.AutoSize = true;
            this.lblNumOfVisits.Location = new System.Drawing.Point(362, 48);
            this.lblNumOfVisits.Name = "lblNumOfVisits";
            this.lblNumOfVisits.Size = new System.Drawing.Size(60, 13);
            this.lblNumOfVisits.TabIndex = 213;
            this.lblNumOfVisits.Text = "# of Visits*:";
            // 
            // txtNumVisitsTo
            // 
            this.txtNumVisitsTo.Location = new System.Drawing.Point(685, 45);
            this.txtNumVisitsTo.MaxLength = 3;
            this.txtNumVisitsTo.Name = "txtNumVisitsTo";
            this.txtNumVisitsTo.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisitsTo.TabIndex = 211;
            this.txtNumVisitsTo.Tag = "NUMVISTO";
            this.txtNumVisitsTo.Visible = false;
            // 
            // lblNumVisitsTo
            // 
            this.lblNumVisitsTo.Location = new System.Drawing.Point(663, 48);
            this.lblNumVisitsTo.Name = "lblNumVisitsTo";
            this.lblNumVisitsTo.Size = new System.Drawing.Size(16, 16);
            this.lblNumVisitsTo.TabIndex = 212;
            this.lblNumVisitsTo.Text = "to";
            this.lblNumVisitsTo.Visible = false;
            // 
            // cboNumVisitsQual
            // 
            this.cboNumVisitsQual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNumVisitsQual.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNumVisitsQual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumVisitsQual.Items.AddRange(new object[] {
            "less than",
            "less than or equal to",
            "equal to",
            "greater than or equal to",
            "greater than",
            "in range (inclusive)",
            "out of range (exclusive)"});
            this.cboNumVisitsQual.Location = new System.Drawing.Point(466, 44);
            this.cboNumVisitsQual.Name = "cboNumVisitsQual";
            this.cboNumVisitsQual.Size = new System.Drawing.Size(140, 21);
            this.cboNumVisitsQual.TabIndex = 209;
            this.cboNumVisitsQual.Tag = "NUMVISQ";
            // 
            // txtNumVisits
            // 
            this.txtNumVisits.Location = new System.Drawing.Point(612, 45);
            this.txtNumVisits.MaxLength = 2;
            this.txtNumVisits.Name = "txtNumVisits";
            this.txtNumVisits.Size = new System.Drawing.Size(27, 20);
            this.txtNumVisits.TabIndex = 210;
            this.txtNumVisits.Tag = "NUMVIS";
            this.txtNumVisits.Text = "1";
            // 
            // Visits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 607);
            this.Controls.Add(this.pnlInpatient);
            this.Name = "Visits";
            this.Text = "Panel Def, PCC, Lab Tests";
            this.pnlInpatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitFilters)).EndInit();
            this.uegbVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.ResumeLayout(false);
            this.uegbpVisitFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbVisitDetail)).EndInit();
            this.uegbVisitDetail.ResumeLayout(false);
            this.uegbpVisitDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdVisitDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRange2)).EndInit();
            this.ugbVisitRange2.ResumeLayout(false);
            this.ugbVisitRange2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVisitRangeButtons)).EndInit();
            this.ugbVisitRangeButtons.ResumeLayout(false);
            this.ugbVisitRangeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtFrom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtVisitDtTo2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        #region Event-Procedures
        #endregion
    }
}
