/*
 * Lets the user search the backend for items of one taxonomy and pick one or more of them from a
 * grid. Each search sends a caret-delimited request and stores the returned table in a private
 * dataset under a fixed name. It can then filter that table by a code and check digit, and binds
 * its default view to the grid. Which columns are visible depends on the category of the row
 * selected in the owning DTaxonomyMaint form and on the taxonomy identifier. Confirming by button,
 * double-click or Enter copies the selected grid rows into LookupResults and closes the dialog
 * with OK, so the caller reads the results after the dialog returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Data;
using Infragistics.Win;
using GalvoZa.BMXNet;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Summary description for DTaxonomyLookup.
	/// </summary>
	public class DTaxonomyLookup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds one table named tmp_TaxonomyItems, which each search replaces; it is disposed
		/// together with the form.
		/// </summary>
		DataSet m_dsTaxonomyLookup = new DataSet();
		/// <summary>
		/// Filled only by SelectTaxonomies with UltraGridRow objects, so it stays empty when the
		/// dialog is cancelled.
		/// </summary>
		ArrayList m_LookupResults = new ArrayList();
		string m_strFileNum = "";
		/// <summary>
		/// Sent as the first request parameter and also checked for ATXLAB or ATXAX to decide which
		/// lab columns are shown.
		/// </summary>
		string m_strTaxIEN = "";
		private Infragistics.Win.UltraWinGrid.UltraGrid ugdTaxonomyItemLookup;
		private Infragistics.Win.Misc.UltraButton ubtnCancel;
		private Infragistics.Win.Misc.UltraButton ubtnSelect;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.Label lblSearch;
		private Infragistics.Win.Misc.UltraButton ubtnFindItem;
		private System.Windows.Forms.GroupBox grpSearch;
		private System.Windows.Forms.ToolTip ttTaxonomySearch;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container and the dataset are released only on an explicit dispose, not
			// when called from a finalizer.
			if (disposing)
			{
				if( components != null )
					components.Dispose();

                if (m_dsTaxonomyLookup != null)
                    m_dsTaxonomyLookup.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Callers pass the taxonomy identifier and an optional initial search; with empty text the
		/// form opens with only the search box focused.
		/// </summary>
		public DTaxonomyLookup(string strTaxIEN, string strFileNum, string strSearchText)
		{
			InitializeComponent();

			// Display the search form before anything else occurs
			this.Update();

			m_strTaxIEN = strTaxIEN;
			m_strFileNum = strFileNum;

			// The search reads the owner's selected row, so a search text is only applied once
			// the form loads and its owner has been assigned.
			if (strSearchText == string.Empty)
				InitializeForm(strSearchText);
			else
				this.Load += delegate(object sender, EventArgs e) { InitializeForm(strSearchText); };
		}

		/// <summary>
		/// Returns the live list rather than a copy, so it holds the rows added when the user
		/// confirms.
		/// </summary>
		public ArrayList LookupResults
		{
			get {return m_LookupResults;}
		}

		/// <summary>
		/// Public so a search can be started after construction; it overwrites whatever is already
		/// in the search box.
		/// </summary>
		public void InitializeForm(string sSearchText)
		{
			txtSearch.Text = sSearchText;
			// An empty initial text only focuses the search box, without querying the backend.
			if (sSearchText != string.Empty)
				ExecuteSearch(sSearchText);
			else
				txtSearch.Select();
		}

		private void ExecuteSearch(string strSearchText)
		{
			// The backend request is a "^"-delimited string, so a caret in the search text would
			// shift the parameters.
			if (strSearchText.Contains("^"))
			{
				MessageBox.Show("The \"^\" character is not allowed in the search criteria, please remove this character and try again.", "RPMS iCare");
				txtSearch.Select();
				return;
			}
			// Select is turned back on further down only when the search leaves at least one row
			// in the grid.
			ubtnSelect.Enabled = false;

			// Colonsscopy Code (81-76-123) or other code with check digit involved
			Boolean blnFoundCheckDigit = false;
			// Any run of digits, a dash and more digits anywhere in the text counts, so
			// "81-76-123" also matches; only pieces 1 and 2 are used later.
			if (Regex.Match(txtSearch.Text, @"[0-9]+-[0-9]+").Success)
			{
				// The pattern is tested on the text box, which InitializeForm and the Find handler
				// fill with the same text that was passed in.
				blnFoundCheckDigit = true;
			}

			// If this is not the first time through, remove the temp table so that it can be re-filled
			if (m_dsTaxonomyLookup.Tables.IndexOf("tmp_TaxonomyItems") != -1)
				m_dsTaxonomyLookup.Tables.Remove("tmp_TaxonomyItems");

            // *****************************************************************************************
            // RPMS DB Call
            // Input Parms:  (a)Taxonomy IEN - ^, (e)Search Text
            // *****************************************************************************************
            string strRequest = "BQI LOOKUP TAXONOMY ITEM^" + m_strTaxIEN + "^";
            // For example, identifier 5 and text "glucose" build "BQI LOOKUP TAXONOMY
            // ITEM^5^^glucose"; the empty piece keeps the search text in its position.
            strRequest += "^";
            // For a dashed search only the part before the first dash is sent, since the backend
            // matches on the code alone; the check digit is applied afterwards by the row filter.
            strRequest += (blnFoundCheckDigit ? BMXNet.M.Piece(txtSearch.Text, "-", 1) : txtSearch.Text);

            // *****************************************************************************************
            // *****************************************************************************************

            DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(strRequest, "tmp_TaxonomyItems");
            // The returned table is copied before being added, so the dataset holds its own table
            // under the fixed name that the following lines look up.
            m_dsTaxonomyLookup.Tables.Add(dtTemp.Copy());

            // The filter applies only when the returned table carries both columns. Otherwise
            // every returned row is shown, even for a dashed search, and only its first piece was
            // sent.
            if (blnFoundCheckDigit 
                && m_dsTaxonomyLookup.Tables["tmp_TaxonomyItems"].Columns.Contains("CODE")
                && m_dsTaxonomyLookup.Tables["tmp_TaxonomyItems"].Columns.Contains("CHECK DIGIT"))
	        {
                // Shows only the row whose CODE and CHECK DIGIT both match the two dash pieces of
                // the search text, e.g. "81-76" keeps CODE '81' with CHECK DIGIT '76'. Quotes are
                // doubled so the pieces stay literal inside the filter expression.
                m_dsTaxonomyLookup.Tables["tmp_TaxonomyItems"].DefaultView.RowFilter = "CODE = '" + BMXNet.M.Piece(txtSearch.Text, "-", 1).Replace("'", "''") + "' and [CHECK DIGIT] = '" + BMXNet.M.Piece(txtSearch.Text, "-", 2).Replace("'", "''") + "'";
	        }
            else
            {
                m_dsTaxonomyLookup.Tables["tmp_TaxonomyItems"].DefaultView.RowFilter = "";
            }

			// Binding the default view rather than the table lets the row filter decide which rows
			// appear.
			ugdTaxonomyItemLookup.DataSource = m_dsTaxonomyLookup.Tables["tmp_TaxonomyItems"].DefaultView;
			iCareUtilities.SetUGDisplayFormats(ugdTaxonomyItemLookup);
			// Every column is hidden first, so only the columns listed for the category below
			// become visible.
			foreach(UltraGridColumn col in ugdTaxonomyItemLookup.Rows.Band.Columns)
			{
				col.Hidden = true;
			}
			// Assumes the owner is a DTaxonomyMaint with a selected row; any other owner makes
			// this cast throw.
			string strTaxName = iCareUtilities.UGCToStr(((DTaxonomyMaint)this.Owner).SelectedTaxUltraGridRow, "TAX_CATEGORY");
			string[] ColumnArray;
			// The category and the kind of taxonomy decide which columns are shown. An unknown
			// category leaves every column hidden.
			if (strTaxName == "Lab Tests" && m_strTaxIEN.Contains("ATXLAB"))
				ColumnArray = new string[] {"NAME"};
			else if (strTaxName == "Lab Tests" && m_strTaxIEN.Contains("ATXAX"))
				ColumnArray = new string[] {"LOINC CODE", "FULLY SPECIFIED NAME"};
			else if (strTaxName == "Medications")
				ColumnArray = new string[] {"GENERIC NAME", "INACTIVE DATE", "NDC"};
			else if (strTaxName == "Communities")
				ColumnArray = new string[] {"STCTYCOM INDEX", "COMM_CODE", "STATE", "COUNTY", "COMM_NAME"};
            else
                ColumnArray = new string[] { };

			foreach (string colname in ColumnArray)
			{
				// Each listed column must exist in the grid band, or the indexer fails.
				ugdTaxonomyItemLookup.Rows.Band.Columns[colname].Hidden = false;
			}
			// Show first row
			ugdTaxonomyItemLookup.Selected.Rows.Clear();
			// Activating, selecting and pivoting the first row lets Enter or Select act on it at
			// once and lets Shift-click extend the selection from it.
			if (ugdTaxonomyItemLookup.Rows.Count > 0)
			{
				ugdTaxonomyItemLookup.Rows[0].Activate();
				ugdTaxonomyItemLookup.Rows[0].Selected = true;
				ugdTaxonomyItemLookup.SetPivotItem(ugdTaxonomyItemLookup.Rows[0], false);
				ugdTaxonomyItemLookup.Select();
			}
			// if match found
			if (ugdTaxonomyItemLookup.Rows.Count > 0)
			{
				// Show first row
				ugdTaxonomyItemLookup.Selected.Rows.Clear();
				if (ugdTaxonomyItemLookup.Rows.Count > 0)
				{
					ugdTaxonomyItemLookup.Rows[0].Activate();
					ugdTaxonomyItemLookup.Rows[0].Selected = true;
					ugdTaxonomyItemLookup.SetPivotItem(ugdTaxonomyItemLookup.Rows[0], false);
					ugdTaxonomyItemLookup.Select();
				}
				// Reached only when the filtered view has at least one row, so Select never
				// returns an empty selection from a fresh search.
				ubtnSelect.Enabled = true;
			}
			else
			{
				// With no search text given, no "not found" message is shown.
				if (strSearchText != "")
					MessageBox.Show("No matching items were found.", "RPMS iCare");
				// Focus returns to the search box so the text can be edited and searched again.
				txtSearch.Select();
			}
		}

		private void SelectTaxonomies()
		{
			// Row selection is extended, so several rows can be returned in one confirmation; they
			// are appended to the existing list.
			foreach (UltraGridRow PatRow in ugdTaxonomyItemLookup.Selected.Rows)
			{
				// The grid rows themselves are returned, not copies of their values, so callers
				// read cells from these rows.
				m_LookupResults.Add(PatRow);
			}

			// Setting DialogResult before Close makes ShowDialog return OK to the caller.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// KeyPreview is set on the form, so this sees Enter before the focused control does.
		/// </summary>
		private void DTaxonomyLookup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the search box runs a search instead; here it confirms the selection only
			// when the grid has focus.
			if (e.KeyChar == (char) 13 && !txtSearch.Focused)
			{
				e.Handled = false;
				if (ugdTaxonomyItemLookup.Focused)
				{
					SelectTaxonomies();
					e.Handled = true;
					return;
				}
			}
		}

		private void txtSearch_Enter(object sender, System.EventArgs e)
		{
			txtSearch.Select();
		}

		private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Blocks typing the caret, but pasted text can still hold it, which is why
			// ExecuteSearch checks again.
			if (e.KeyChar == '^')
				e.Handled = true;
			// Enter goes through the Find handler, which refuses empty text with a message.
			if (e.KeyChar == (char) 13)
				ubtnFindPatient_Click(ubtnFindItem, new EventArgs());
		}

		/// <summary>
		/// The designer gives this button DialogResult Cancel, so the caller sees Cancel and
		/// LookupResults stays empty.
		/// </summary>
		private void ubtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ubtnFindPatient_Click(object sender, System.EventArgs e)
		{
			// Empty text shows a prompt instead of searching; text made only of spaces is still
			// sent to the backend.
			if (txtSearch.Text != "")
			{
				ExecuteSearch(txtSearch.Text);
			}
			else
			{
				MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
			}
		}

		private void ubtnSelect_Click(object sender, System.EventArgs e)
		{
			SelectTaxonomies();
		}

		/// <summary>
		/// Delegates to the shared grid focus handling in iCareUtilities; the null check covers a
		/// call made without a sender.
		/// </summary>
		private void ugd_Enter(object sender, System.EventArgs e)
		{
			if (sender != null)
				iCareUtilities.ugd_Enter_Common((UltraGrid) sender);
		}

		private void ugd_Leave(object sender, System.EventArgs e)
		{
			// Skips the shared leave handling while the form is being disposed.
			if (sender != null && !this.Disposing)
				iCareUtilities.ugd_Leave_Common((UltraGrid) sender);
		}

		private void ugdSelectPatients_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			// Cell activation is cancelled so a click always selects the whole row and makes it
			// the pivot for extended selection.
			e.Cancel = true;
			ugdTaxonomyItemLookup.Selected.Rows.Clear();
			e.Cell.Row.Selected = true;
			ugdTaxonomyItemLookup.SetPivotItem(e.Cell.Row, false);
		}

		private void ugdSelectPatients_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			SelectTaxonomies();
		}

		/// <summary>
		/// LOINC CODE is a column defined in the grid layout; this gives it a value for rows that
		/// carry both CODE and CHECK DIGIT, and it is the column shown for ATXAX lab taxonomies.
		/// </summary>
		private void ugdTaxonomyItemLookup_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Create a LOINC column on the UltraGrid that holds the CODE-CHECK DIGIT value
			if (!e.ReInitialize && e.Row.Cells.Exists("CODE") && e.Row.Cells.Exists("CHECK DIGIT"))
			{
				// Fills the LOINC CODE column as CODE-CHECK DIGIT, e.g. 81 and 76 give "81-76". It
				// runs only on the first initialize of a row, not on reinitialize.
				e.Row.Cells["LOINC CODE"].Value = iCareUtilities.UGCToStr(e.Row, "CODE") + "-" + iCareUtilities.UGCToStr(e.Row, "CHECK DIGIT");
			}
		}

		/// <summary>
		/// Any Tag other than the string Locked lets the form close normally.
		/// </summary>
		private void DTaxonomyLookup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Prevent the form from closing if it is Locked - i.e. if the log off or switch
			// user is run while this form is open on the screen
			if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
			{
				// The lock holds for a single close attempt only: the tag is cleared, so the next
				// close goes through.
				this.Tag = "";
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Because the form previews keys, the print-screen press is logged whichever control holds
		/// focus.
		/// </summary>
		private void DTaxonomyLookup_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// if printscreen key is pressed 
			if (e.KeyValue == 44)
			{
				iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Taxonomy Lookup ", "");
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEXT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GENERIC NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NATIONAL DRUG CLASS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CURRENT INVENTORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOCAL NON-FORMULARY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INACTIVE DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESSAGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESTRICTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NDC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHECK DIGIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FULLY SPECIFIED NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOINC CODE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_CODE", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMM_NAME", 2, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COUNTY", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATE", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STCTYCOM INDEX", 5);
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
            this.ugdTaxonomyItemLookup = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ubtnFindItem = new Infragistics.Win.Misc.UltraButton();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.ttTaxonomySearch = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugdTaxonomyItemLookup)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugdTaxonomyItemLookup
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdTaxonomyItemLookup.DisplayLayout.Appearance = appearance2;
            this.ugdTaxonomyItemLookup.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Taxonomy Code";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Taxonomy Item Description";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Generic Name";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Inactive Date";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Lab Name";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "LOINC CODE";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "Fully Specified LOINC Name";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn1.Header.Caption = "LOINC Code";
            ultraGridColumn1.Header.VisiblePosition = 12;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 100;
            ultraGridColumn21.Header.Caption = "Community Code";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 98;
            ultraGridColumn20.Header.Caption = "Community Name";
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 98;
            ultraGridColumn19.Header.Caption = "County";
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 98;
            ultraGridColumn18.Header.Caption = "State";
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 98;
            ultraGridColumn17.Header.Caption = "State County Community Index";
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 98;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn1,
            ultraGridColumn21,
            ultraGridColumn20,
            ultraGridColumn19,
            ultraGridColumn18,
            ultraGridColumn17});
            this.ugdTaxonomyItemLookup.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdTaxonomyItemLookup.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTaxonomyItemLookup.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTaxonomyItemLookup.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTaxonomyItemLookup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdTaxonomyItemLookup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdTaxonomyItemLookup.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdTaxonomyItemLookup.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdTaxonomyItemLookup.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdTaxonomyItemLookup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdTaxonomyItemLookup.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdTaxonomyItemLookup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdTaxonomyItemLookup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdTaxonomyItemLookup.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdTaxonomyItemLookup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdTaxonomyItemLookup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdTaxonomyItemLookup.Location = new System.Drawing.Point(8, 56);
            this.ugdTaxonomyItemLookup.Name = "ugdTaxonomyItemLookup";
            this.ugdTaxonomyItemLookup.Size = new System.Drawing.Size(592, 280);
            this.ugdTaxonomyItemLookup.TabIndex = 2;
            this.ugdTaxonomyItemLookup.Text = "ultraGrid1";
            this.ugdTaxonomyItemLookup.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdTaxonomyItemLookup_InitializeRow);
            this.ugdTaxonomyItemLookup.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdSelectPatients_BeforeCellActivate);
            this.ugdTaxonomyItemLookup.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdSelectPatients_DoubleClickRow);
            this.ugdTaxonomyItemLookup.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdTaxonomyItemLookup.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(520, 344);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 4;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnSelect.Enabled = false;
            this.ubtnSelect.Location = new System.Drawing.Point(440, 344);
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
            this.ttTaxonomySearch.SetToolTip(this.txtSearch, "Enter search text to find taxonomy items");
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
            // ubtnFindItem
            // 
            this.ubtnFindItem.Location = new System.Drawing.Point(262, 8);
            this.ubtnFindItem.Name = "ubtnFindItem";
            this.ubtnFindItem.Size = new System.Drawing.Size(64, 24);
            this.ubtnFindItem.TabIndex = 1;
            this.ubtnFindItem.Text = "Find...";
            this.ubtnFindItem.Click += new System.EventHandler(this.ubtnFindPatient_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.ubtnFindItem);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.txtSearch);
            this.grpSearch.Location = new System.Drawing.Point(8, 4);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(337, 46);
            this.grpSearch.TabIndex = 57;
            this.grpSearch.TabStop = false;
            // 
            // DTaxonomyLookup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(608, 374);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ugdTaxonomyItemLookup);
            this.Controls.Add(this.grpSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTaxonomyLookup";
            this.Text = "Select Taxonomy Item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTaxonomyLookup_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DTaxonomyLookup_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTaxonomyLookup_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdTaxonomyItemLookup)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
