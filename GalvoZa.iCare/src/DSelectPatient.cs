/*
 * A patient lookup dialog. Search text goes to the RPMS broker as a caret-delimited lookup call,
 * the returned table is bound to the grid, and the DFN of each selected row is collected.
 * ExecuteSearch replaces the single named result table on every search and enables Select only
 * when rows come back. OpenSelectedPatients then either closes with OK so the caller can read
 * DFNs, or, when the owner is a DPanelView, passes the list to that owner and stays open for the
 * next lookup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Results come back through DialogResult and the DFNs list. Constructors that take search text
	/// run the search at once. The others only focus the box, which still holds its designer hint
	/// text.
	/// </summary>
	public class DSelectPatient : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private UltraGrid ugdSelectPatients;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraButton ubtnSelect;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private Infragistics.Win.Misc.UltraButton ubtnFindPatient;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.ToolTip ttPatientSearch;
        private System.Windows.Forms.ImageList imageListSelectPatient;
        
        /// <summary>
        /// Holds at most one table, tmp_PatientList, which each search replaces. It is disposed
        /// with the form.
        /// </summary>
        private DataSet m_dsSelectPatients = new DataSet();
		/// <summary>
		/// Integer DFNs of the latest selection, in the grid's selected-row order.
		/// </summary>
		private System.Collections.ArrayList m_iDFNs = new System.Collections.ArrayList();
		
		public DSelectPatient(string sSearchText)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Update paints the newly built controls before the broker call blocks the UI thread.
			this.Update();
			InitializeForm(sSearchText);
			// Set after the search, which does not read it. A level of 0 turns the many-patients
			// prompt off.
			NumOfPatsWarnLvl = 0;
		}
		
		public DSelectPatient(string sSearchText, DPanelView dpv)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Update();
			// Owner must be set before InitializeForm, or the panel-view check there fails and the
			// buttons keep their Select and Cancel labels.
			Owner = dpv;
			InitializeForm(sSearchText);			
			NumOfPatsWarnLvl = 0;
		}
		
		public DSelectPatient()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			txtSearch.Select();
			NumOfPatsWarnLvl = 0;
		}
		
		public DSelectPatient(string sSearchText, int iNumOfPatsWarnLvl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Update();
			InitializeForm(sSearchText);
			NumOfPatsWarnLvl = iNumOfPatsWarnLvl;
		}
		
		public DSelectPatient(int iNumOfPatsWarnLvl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			txtSearch.Select();
			NumOfPatsWarnLvl = iNumOfPatsWarnLvl;
		}
		public DSelectPatient(bool bSingleSelect)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			txtSearch.Select();
			NumOfPatsWarnLvl = 0;

			if (bSingleSelect)
			{
				// The default allows multiple rows with drag. Passing true limits the grid to one
				// row.
				ugdSelectPatients.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			}
		}

		/// <summary>
		/// Returns the live list rather than a copy, so the next open or add empties and refills
		/// what a caller already holds.
		/// </summary>
		public System.Collections.ArrayList DFNs
		{
			get
			{
				return (m_iDFNs);
			}
		}
		
		/// <summary>
		/// Only InitializeForm sets this to true, and it picks the branch taken in
		/// OpenSelectedPatients.
		/// </summary>
		public bool IsOpenedFromPanelView
		{
			get;
			set;
		}
		
		/// <summary>
		/// A selection with more patients than this count asks for confirmation before the dialog
		/// closes.
		/// </summary>
		public int NumOfPatsWarnLvl
		{
			get;
			set;
		}
		
		public void InitializeForm(string sSearchText)
		{
			txtSearch.Text = sSearchText;
			// This is an exact type match, so a subclass of DPanelView as owner does not switch
			// the dialog into Add mode.
			if ((Owner != null) && (Owner.GetType() == typeof(DPanelView)))
			{
				IsOpenedFromPanelView = true;
				this.ubtnCancel.Text = "Close";
				this.ubtnSelect.Text = "Add";
			}
			ExecuteSearch(sSearchText);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                components?.Dispose();
				// The DataSet owns the copied result table, so disposing it releases the last
				// search.
				m_dsSelectPatients?.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void ExecuteSearch(string strSearchText)
		{
			System.Data.DataTable tbl;
			string strRPCCall;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// No ^ char allowed in the search criteria.
				if (strSearchText.Contains("^"))
				{
					MessageBox.Show("The \"^\" character is not allowed in the search criteria, please remove this character and try again.", "RPMS iCare");
					txtSearch.Select();
					// This early return still passes through finally, so the wait cursor is reset.
					return;
				}

				// Select stays disabled unless this search returns rows, so Enter in the grid
				// cannot open a stale or empty selection.
				this.ubtnSelect.Enabled = false;
				
				// The DataSet will not accept a second table with the same name, so the previous
				// result table is removed before the new one is added.
				if (m_dsSelectPatients.Tables.IndexOf("tmp_PatientList") != -1)
				{
					m_dsSelectPatients.Tables.Remove("tmp_PatientList");
				}

				// Piece parameters with '^'s for submission to Broker
				strRPCCall = "BQI LOOKUP PATIENTS" + "^" + 
							 this.txtSearch.Text + "^"; 

				// Get data for patients list
				tbl = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_PatientList");

				// Add the data table to the data table collection within the appropriate data set.
				// Call Copy to disassociate the returned data table from any other data set(s).
				this.m_dsSelectPatients.Tables.Add(tbl.Copy()); 

				// The call string is built from txtSearch.Text, not the parameter. Both are equal
				// on both call paths: SMITH gives "BQI LOOKUP PATIENTS^SMITH^".
				this.ugdSelectPatients.DataSource = this.m_dsSelectPatients.Tables["tmp_PatientList"];
				iCareUtilities.SetUGDisplayFormats(ugdSelectPatients);
				if (this.ugdSelectPatients.Rows.Count > 0)
				{
					ugdSelectPatients.Selected.Rows.Clear();
					if (this.ugdSelectPatients.Rows.Count > 0)
					{
						// The first row is made active, selected and the pivot, so Enter opens it
						// and Shift-click ranges start from it.
						this.ugdSelectPatients.Rows[0].Activate();
						this.ugdSelectPatients.Rows[0].Selected = true;
						this.ugdSelectPatients.SetPivotItem(this.ugdSelectPatients.Rows[0], false);
						this.ugdSelectPatients.Focus();
					}
					this.ubtnSelect.Enabled = true;
					Cursor.Current = Cursors.Default;
				}
				else
				{
					Cursor.Current = Cursors.Default;
					// Constructors that pass an empty search run it silently. The message appears
					// only when real text finds nothing.
					if (strSearchText != "")
					{
						MessageBox.Show("No matching patients were found.", "RPMS iCare");
					}
					txtSearch.Select();
				}
			}
			finally
			{
				// A broker exception still propagates to the caller after the cursor is restored.
				Cursor.Current = Cursors.Default;
			}
		}

		private void OpenSelectedPatients()
		{
			// DFNs is rebuilt on every open or add, so it holds only the latest selection.
			m_iDFNs.Clear();

			foreach (UltraGridRow ugrRow in this.ugdSelectPatients.Selected.Rows)
			{
				// Reads the hidden DFN column, which is never shown but carries the identifier the
				// caller needs.
				int iDFN = iCareUtilities.UGCToInt(ugrRow, "DFN");
				m_iDFNs.Add(iDFN);
			}

			// Outside panel view the dialog closes with OK so the caller can read DFNs. In panel
			// view it stays open, hands the rows to the owner, and clears the search box for the
			// next lookup.
			if (IsOpenedFromPanelView == false)
			{
				// A warning level of 0 or less turns the confirmation off. With a level of 5,
				// choosing 6 patients asks first, and Cancel leaves the dialog open with DFNs
				// already filled.
				if ((NumOfPatsWarnLvl > 0) && (m_iDFNs.Count > NumOfPatsWarnLvl))
				{
					if (MessageBox.Show(this, "You have selected " + m_iDFNs.Count.ToString(iCareUtilities.IntegerDispFormat()) + 
								    " patients.\nOpening multiple patients may take several minutes.\nDo you wish to continue?", 
									"RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
					{
						return;
					}
				}
				// On a modal form, setting DialogResult already ends the dialog. Close makes sure
				// it also ends when the form is shown modelessly.
				this.DialogResult = DialogResult.OK;
				Close();
				return;
			}
			else
			{
				((DPanelView) Owner).ProcessPatientsSelectedForAdd(m_iDFNs);
			}
			// Reached only in panel view, after the owner has processed the list.
			txtSearch.Text = "";
			txtSearch.Select();
		}
		
		private void txtSearch_Enter(object sender, System.EventArgs e)
		{
			txtSearch.Select();
		}
		
		private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Typing '^' is blocked here, but pasted text can still contain it, so ExecuteSearch
			// checks again.
			if (e.KeyChar == '^')
			{
				// Handled keeps the character out of the box without blocking other keys.
				e.Handled = true;
			}
			if (e.KeyChar =='\r')
			{
				// Enter in the search box runs the same path as the Find button, including the
				// empty-text prompt.
				ubtnFindPatient_Click(this.ubtnFindPatient, new System.EventArgs());
			}
		}
		
		private void ubtnCancel_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is Cancel and it is the form's CancelButton, so both a
			// click and Escape return Cancel.
			Close();
		}
		
		private void ubtnFindPatient_Click(object sender, System.EventArgs e)
		{
			if (txtSearch.Text != "") 
			{
				ExecuteSearch(txtSearch.Text);
				return;
			}
			// Only an exactly empty box gets this prompt. Whitespace-only text is still searched.
			MessageBox.Show(this, "Enter patient name before using the Find button.");
		}
		
		private void ubtnSelect_Click(object sender, System.EventArgs e)
		{
			OpenSelectedPatients();
		}
		
		private void ugd_Enter(object sender, System.EventArgs e)
		{
			if (sender != null)
			{
				// The grid's focus styling is left to the shared helper so all grids behave the
				// same.
				iCareUtilities.ugd_Enter_Common((UltraGrid) sender);
			}
		}
		
		private void ugd_Leave(object sender, System.EventArgs e)
		{
			// This skips the shared leave handling while the form is being torn down.
			if ((sender != null) && (this.Disposing == false))
			{
				iCareUtilities.ugd_Leave_Common((UltraGrid) sender);
			}
		}
		
		private void ugdSelectPatients_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			// Cell activation is always cancelled and the whole row is selected instead. Clearing
			// the selection first means a cell click leaves only that one row selected.
			e.Cancel = true;
			ugdSelectPatients.Selected.Rows.Clear();
			e.Cell.Row.Selected = true;
			this.ugdSelectPatients.SetPivotItem(e.Cell.Row, false);
		}
		
		private void ugdSelectPatients_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			OpenSelectedPatients();
		}
		
		private void ugdSelectPatients_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// The restricted-record icon is set only on a row's first initialization, so it is not
			// reassigned when the row is reinitialized.
			if (!e.ReInitialize)
			{
				if (iCareUtilities.UGCToStr(e.Row, "SENS_FLAG") == "Y")
				{
					// Images[0] is the restricted-permission bitmap keyed in InitializeComponent.
					// SENS_FLAG itself is a hidden column, so the icon in the name cell is the
					// only sign of it.
					e.Row.Cells["PATIENT_NAME"].Appearance.Image = this.imageListSelectPatient.Images[0];
				}
				else
				{
					// Clearing the image explicitly keeps an unflagged row from showing an icon.
					e.Row.Cells["PATIENT_NAME"].Appearance.Image = null;
				}
			}
		}

		private void ugdSelectPatients_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the grid opens the selection only while Select is enabled.
			if ((e.KeyChar == '\r') && (this.ubtnSelect.Enabled))
			{
				// PerformClick goes through ubtnSelect_Click, so Enter and the button follow the
				// same path.
				this.ubtnSelect.PerformClick();
			}
		}

		private void DSelectPatient_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A "Locked" tag cancels exactly one close and then clears itself, so the next close
			// request goes through.
			if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
			{
				this.Tag = "";
				e.Cancel = true;
			}
		}

		private void DSelectPatient_KeyUp(object sender, KeyEventArgs e)
		{
			// 44 is Keys.PrintScreen. KeyPreview is on, so the form sees this key whichever
			// control has focus.
			if (e.KeyValue == 44 )
			{
				// Each Print Screen press adds one audit entry. It records that a screenshot key
				// was pressed, not which patients were on screen.
				iCareUtilities.WriteToAuditLog( "O", "C", "iCare Print Screen, Select Patient ", "");
			}
		}

        /// <summary>
        /// Select starts disabled and row selection starts as ExtendedAutoDrag. The bool
        /// constructor may narrow it to Single after this runs. KeyPreview lets the form see key
        /// events before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SSN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALIAS_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSelectPatient));
            this.ugdSelectPatients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageListSelectPatient = new System.Windows.Forms.ImageList(this.components);
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ubtnFindPatient = new Infragistics.Win.Misc.UltraButton();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.ttPatientSearch = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugdSelectPatients)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugdSelectPatients
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdSelectPatients.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn7.Header.Caption = "Patient Name";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 210;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 130;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 77;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 87;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 82;
            ultraGridColumn10.Header.Caption = "Alias?";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 76;
            appearance19.Image = "RestrictedPermission_document.bmp";
            ultraGridColumn11.Header.Appearance = appearance19;
            ultraGridColumn11.Header.Caption = "";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.ugdSelectPatients.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdSelectPatients.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSelectPatients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.Appearance = appearance49;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.Hidden = true;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance58.BackColor2 = System.Drawing.SystemColors.Control;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSelectPatients.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
            this.ugdSelectPatients.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdSelectPatients.DisplayLayout.MaxRowScrollRegions = 1;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdSelectPatients.DisplayLayout.Override.ActiveCellAppearance = appearance61;
            this.ugdSelectPatients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdSelectPatients.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSelectPatients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSelectPatients.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdSelectPatients.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSelectPatients.DisplayLayout.Override.CellAppearance = appearance64;
            this.ugdSelectPatients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdSelectPatients.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSelectPatients.DisplayLayout.Override.CellPadding = 0;
            appearance84.BackColor = System.Drawing.SystemColors.Control;
            appearance84.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance84.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance84.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSelectPatients.DisplayLayout.Override.GroupByRowAppearance = appearance84;
            appearance86.TextHAlignAsString = "Left";
            appearance86.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderAppearance = appearance86;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdSelectPatients.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.BorderColor = System.Drawing.Color.Silver;
            this.ugdSelectPatients.DisplayLayout.Override.RowAppearance = appearance88;
            this.ugdSelectPatients.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdSelectPatients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSelectPatients.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance91.BackColor = System.Drawing.SystemColors.Highlight;
            appearance91.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdSelectPatients.DisplayLayout.Override.SelectedRowAppearance = appearance91;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSelectPatients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance93.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSelectPatients.DisplayLayout.Override.TemplateAddRowAppearance = appearance93;
            this.ugdSelectPatients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdSelectPatients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdSelectPatients.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdSelectPatients.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdSelectPatients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdSelectPatients.ImageList = this.imageListSelectPatient;
            this.ugdSelectPatients.Location = new System.Drawing.Point(8, 56);
            this.ugdSelectPatients.Name = "ugdSelectPatients";
            this.ugdSelectPatients.Size = new System.Drawing.Size(669, 280);
            this.ugdSelectPatients.TabIndex = 2;
            this.ugdSelectPatients.Text = "ultraGrid1";
            this.ugdSelectPatients.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdSelectPatients_InitializeRow);
            this.ugdSelectPatients.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdSelectPatients_BeforeCellActivate);
            this.ugdSelectPatients.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdSelectPatients_DoubleClickRow);
            this.ugdSelectPatients.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdSelectPatients.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugdSelectPatients_KeyPress);
            this.ugdSelectPatients.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // imageListSelectPatient
            // 
            this.imageListSelectPatient.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSelectPatient.ImageStream")));
            this.imageListSelectPatient.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListSelectPatient.Images.SetKeyName(0, "RestrictedPermission_document.bmp");
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(602, 342);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 4;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.Enabled = false;
            this.ubtnSelect.Location = new System.Drawing.Point(522, 342);
            this.ubtnSelect.Name = "ubtnSelect";
            this.ubtnSelect.Size = new System.Drawing.Size(75, 23);
            this.ubtnSelect.TabIndex = 3;
            this.ubtnSelect.Text = "Select";
            this.ubtnSelect.Click += new System.EventHandler(this.ubtnSelect_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(64, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Text = "Name, DOB, HRN, SSN";
            this.ttPatientSearch.SetToolTip(this.txtSearch, "Enter Patient Name, DOB, HRN, SSN");
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(10, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(48, 16);
            this.lblSearch.TabIndex = 47;
            this.lblSearch.Text = "Search:";
            // 
            // ubtnFindPatient
            // 
            this.ubtnFindPatient.Location = new System.Drawing.Point(262, 8);
            this.ubtnFindPatient.Name = "ubtnFindPatient";
            this.ubtnFindPatient.Size = new System.Drawing.Size(64, 24);
            this.ubtnFindPatient.TabIndex = 1;
            this.ubtnFindPatient.Text = "Find...";
            this.ubtnFindPatient.Click += new System.EventHandler(this.ubtnFindPatient_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.ubtnFindPatient);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.txtSearch);
            this.grpSearch.Location = new System.Drawing.Point(8, 4);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(337, 46);
            this.grpSearch.TabIndex = 57;
            this.grpSearch.TabStop = false;
            // 
            // DSelectPatient
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(689, 374);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ugdSelectPatients);
            this.Controls.Add(this.grpSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSelectPatient";
            this.Text = "Select Patients";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSelectPatient_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSelectPatient_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdSelectPatients)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
