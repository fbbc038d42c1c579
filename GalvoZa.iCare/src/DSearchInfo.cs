/*
 * Provides a find dialog over the top band of an UltraGrid. ShowMe stores the grid, fills the Look
 * In list and shows the form topmost, and the first Load also fills the Match and Search lists
 * from the two enums. Find Next copies the control values into the shared clsSearchInfo and
 * records the text in the history, and then Search walks sibling rows from the active row. For
 * each row, MatchText tests cells through Match or MatchDate and records the matched column in
 * m_oColumn, so Search can activate and scroll to that cell. Closing is cancelled, so the same
 * instance and its settings survive between uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Summary description for DSearchInfo.
	/// </summary>
	public class DSearchInfo : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.CheckBox chkMatchCase;
		internal System.Windows.Forms.ComboBox cboSearchDirection;
		internal System.Windows.Forms.ComboBox cboMatch;
		internal System.Windows.Forms.ComboBox cboLookIn;
		internal System.Windows.Forms.ComboBox cboFindWhat;
		internal System.Windows.Forms.Label lblSearchDirection;
		internal System.Windows.Forms.Label lblMatch;
		internal System.Windows.Forms.Label lblLookIn;
		internal System.Windows.Forms.Label lblFindWhat;
		internal System.Windows.Forms.Button cmdCancel;
		internal System.Windows.Forms.Button cmdFindNext;

		/// <summary>
		/// Created on first read of SearchInfo and reused for every later search.
		/// </summary>
		private clsSearchInfo m_searchInfo = null;
		/// <summary>
		/// Set only by ShowMe, and PopulateLookInCombo and the whole search path read it, so the
		/// form has to be opened through ShowMe.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid m_gridSearch;
		private System.Windows.Forms.CheckBox chkAddSearch;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Column of the most recent match, set by MatchText and read by Search to choose the
		/// active cell; it is not cleared between searches.
		/// </summary>
		private UltraGridColumn m_oColumn;
		private System.ComponentModel.Container components = null;



		public DSearchInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkMatchCase = new System.Windows.Forms.CheckBox();
			this.cboSearchDirection = new System.Windows.Forms.ComboBox();
			this.lblSearchDirection = new System.Windows.Forms.Label();
			this.cboMatch = new System.Windows.Forms.ComboBox();
			this.lblMatch = new System.Windows.Forms.Label();
			this.cboLookIn = new System.Windows.Forms.ComboBox();
			this.lblLookIn = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdFindNext = new System.Windows.Forms.Button();
			this.cboFindWhat = new System.Windows.Forms.ComboBox();
			this.lblFindWhat = new System.Windows.Forms.Label();
			this.chkAddSearch = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkMatchCase
			// 
			this.chkMatchCase.Location = new System.Drawing.Point(240, 72);
			this.chkMatchCase.Name = "chkMatchCase";
			this.chkMatchCase.Size = new System.Drawing.Size(96, 24);
			this.chkMatchCase.TabIndex = 21;
			this.chkMatchCase.Text = "Match Case";
			// 
			// cboSearchDirection
			// 
			this.cboSearchDirection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSearchDirection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSearchDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchDirection.Location = new System.Drawing.Point(64, 72);
			this.cboSearchDirection.Name = "cboSearchDirection";
			this.cboSearchDirection.Size = new System.Drawing.Size(168, 21);
			this.cboSearchDirection.TabIndex = 20;
			// 
			// lblSearchDirection
			// 
			this.lblSearchDirection.AutoSize = true;
			this.lblSearchDirection.Location = new System.Drawing.Point(8, 72);
			this.lblSearchDirection.Name = "lblSearchDirection";
			this.lblSearchDirection.Size = new System.Drawing.Size(44, 13);
			this.lblSearchDirection.TabIndex = 19;
			this.lblSearchDirection.Text = "Search:";
			// 
			// cboMatch
			// 
			this.cboMatch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboMatch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMatch.Location = new System.Drawing.Point(64, 40);
			this.cboMatch.Name = "cboMatch";
			this.cboMatch.Size = new System.Drawing.Size(168, 21);
			this.cboMatch.TabIndex = 18;
			// 
			// lblMatch
			// 
			this.lblMatch.AutoSize = true;
			this.lblMatch.Location = new System.Drawing.Point(8, 40);
			this.lblMatch.Name = "lblMatch";
			this.lblMatch.Size = new System.Drawing.Size(40, 13);
			this.lblMatch.TabIndex = 17;
			this.lblMatch.Text = "Match:";
			// 
			// cboLookIn
			// 
			this.cboLookIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboLookIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLookIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLookIn.Location = new System.Drawing.Point(64, 8);
			this.cboLookIn.Name = "cboLookIn";
			this.cboLookIn.Size = new System.Drawing.Size(349, 21);
			this.cboLookIn.TabIndex = 16;
			// 
			// lblLookIn
			// 
			this.lblLookIn.AutoSize = true;
			this.lblLookIn.Location = new System.Drawing.Point(8, 8);
			this.lblLookIn.Name = "lblLookIn";
			this.lblLookIn.Size = new System.Drawing.Size(46, 13);
			this.lblLookIn.TabIndex = 15;
			this.lblLookIn.Text = "Look In:";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(352, 40);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 14;
			this.cmdCancel.Text = "Close";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdFindNext
			// 
			this.cmdFindNext.Location = new System.Drawing.Point(352, 8);
			this.cmdFindNext.Name = "cmdFindNext";
			this.cmdFindNext.Size = new System.Drawing.Size(75, 23);
			this.cmdFindNext.TabIndex = 13;
			this.cmdFindNext.Text = "Find Next";
			this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
			// 
			// cboFindWhat
			// 
			this.cboFindWhat.Location = new System.Drawing.Point(72, 8);
			this.cboFindWhat.Name = "cboFindWhat";
			this.cboFindWhat.Size = new System.Drawing.Size(240, 21);
			this.cboFindWhat.TabIndex = 12;
			// 
			// lblFindWhat
			// 
			this.lblFindWhat.AutoSize = true;
			this.lblFindWhat.Location = new System.Drawing.Point(8, 16);
			this.lblFindWhat.Name = "lblFindWhat";
			this.lblFindWhat.Size = new System.Drawing.Size(59, 13);
			this.lblFindWhat.TabIndex = 11;
			this.lblFindWhat.Text = "Find What:";
			// 
			// chkAddSearch
			// 
			this.chkAddSearch.Location = new System.Drawing.Point(8, 40);
			this.chkAddSearch.Name = "chkAddSearch";
			this.chkAddSearch.Size = new System.Drawing.Size(192, 16);
			this.chkAddSearch.TabIndex = 22;
			this.chkAddSearch.Text = "Show Additional Search Options";
			this.chkAddSearch.CheckedChanged += new System.EventHandler(this.chkAddSearch_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkMatchCase,
            this.cboSearchDirection,
            this.lblSearchDirection,
            this.cboMatch,
            this.lblMatch,
            this.cboLookIn,
            this.lblLookIn});
			this.panel1.Location = new System.Drawing.Point(8, 72);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(416, 104);
			this.panel1.TabIndex = 23;
			this.panel1.Visible = false;
			// 
			// DSearchInfo
			// 
			this.AcceptButton = this.cmdFindNext;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(434, 184);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.chkAddSearch);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdFindNext);
			this.Controls.Add(this.cboFindWhat);
			this.Controls.Add(this.lblFindWhat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "DSearchInfo";
			this.Text = "DSearchInfo";
			this.Load += new System.EventHandler(this.DSearchInfo_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DSearchInfo_Closing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Methods and Functions

		/// <summary>
		/// Match, MatchText and Search read m_searchInfo directly, so they rely on this getter
		/// having created it first, which ProcessSearch does before it calls Search.
		/// </summary>
		public clsSearchInfo SearchInfo
		{
			get
			{
				if (m_searchInfo == null) m_searchInfo = new clsSearchInfo();
				return m_searchInfo;	
			}
		}
		/// <summary>
		/// Rebuilds the Look In list as a DataTable whose Display column holds captions and whose
		/// Value column is what ProcessSearch stores in strLookIn.
		/// </summary>
		private void PopulateLookInCombo()
		{
			DataTable oTable = new DataTable();

			//Add columns to table
			oTable.Columns.Add(new DataColumn("Display", typeof(string)));
			oTable.Columns.Add(new DataColumn("Value", typeof(string)));

			//Init the first row
			oTable.Rows.Add(oTable.NewRow());
			// The first row has a fixed text; MatchText searches every column whenever strLookIn
			// is not an existing column key.
			oTable.Rows[0][0] = "All columns";
			oTable.Rows[0][1] = "All columns";
			// Add the Column Headings to the DataTable
			ColumnEnumerator oColumns = m_gridSearch.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while(oColumns.MoveNext())
				{
					UltraGridColumn oColumn = oColumns.Current;
					// Hidden columns never appear in the list.
					if (!oColumn.Hidden)
					{
						string strToDisplay = string.Empty;
						string strGroupText = string.Empty;

						//Check if the column is part of a group
						if (oColumn.Group != null)
						{
							strGroupText = oColumn.Group.Header.Caption.ToString();
							if (!oColumn.Group.Hidden && strGroupText != string.Empty)
							{ 
								strToDisplay = strGroupText.ToString();
							}
						}

						string strColumnText = oColumn.Header.Caption;
						// A column without a caption is left out, even when its group has a
						// caption.
						if (strColumnText == string.Empty)
						{
							//No heading for the column so we don't want to include this
							continue;
						}

						// Any non-empty group caption becomes a prefix, so group "Address" with
						// column "City" displays as "Address - City".
						if (strGroupText != string.Empty)
						{
							//Build the drop down like a path  GroupName\Columnheading
							strToDisplay = strGroupText.ToString() + " - " + strColumnText.ToString();
						}
						else
						{
							strToDisplay = strColumnText.ToString();
						}

						//Create a new row
						DataRow oHeadingRow = oTable.NewRow();

					
						//Set the values for the row
						oHeadingRow["Display"] = strToDisplay; //The value to display for the row
						// MatchText later looks this string up with Columns.Exists, so it has to
						// match a column key for a single-column search.
						oHeadingRow["Value"] = oColumn.ToString(); //The value of the row

						//Add the row to our table
						oTable.Rows.Add(oHeadingRow);
					}
				}
			}	
			finally
			{
				// Disposes the enumerator when it supports it, which is what a foreach loop would
				// do.
				IDisposable disposable = oColumns as IDisposable;
				if (disposable != null) disposable.Dispose();
			}
			// SelectedIndex 0 selects the fixed first row, so each repopulation resets Look In to
			// every column.
			cboLookIn.DataSource = oTable;
			cboLookIn.DisplayMember = "Display";
			cboLookIn.ValueMember = "Value";
			cboLookIn.SelectedIndex = 0;
		}

		private void PopulateSearchDirectionCombo()
		{
			cboSearchDirection.Items.Clear();
			// Enum.GetNames and Enum.GetValues both order members by underlying value, so list
			// item i and element i of the Tag array name the same member; ProcessSearch depends on
			// this.
			System.Array oValues = System.Enum.GetValues(typeof(SearchDirectionEnum));
			string[] oNames = Enum.GetNames(typeof(SearchDirectionEnum));
			for(int i = 0; i < oNames.Length; i++)
			{
				cboSearchDirection.Items.Add(oNames[i]);
			}
			cboSearchDirection.Tag = oValues;
			// Selects the third name in that order by default, so the enum needs at least three
			// members.
			cboSearchDirection.SelectedIndex = 2;
		}
		private void PopulateSearchContentCombo()
		{
			cboMatch.Items.Clear();
			System.Array oValues = System.Enum.GetValues(typeof(SearchContentEnum));
			string[] oNames = Enum.GetNames(typeof(SearchContentEnum));
			for(int i = 0; i < oNames.Length; i++)
			{
				 cboMatch.Items.Add(oNames[i]);
			}
			cboMatch.Tag = oValues;
			// Defaults to the first SearchContentEnum member in value order.
			cboMatch.SelectedIndex = 0;
		}

		private void ProcessSearch()
		{
			// Every field is refreshed from the controls on each Find Next, so settings changed
			// since the last search take effect at once.
			SearchInfo.strSearchString = cboFindWhat.Text;
			System.Array oValues = (System.Array)cboSearchDirection.Tag;
			SearchInfo.searchDirection = (SearchDirectionEnum) oValues.GetValue(cboSearchDirection.SelectedIndex);
			oValues = (System.Array)cboMatch.Tag;
			SearchInfo.searchContent = (SearchContentEnum) oValues.GetValue(cboMatch.SelectedIndex);
			SearchInfo.bMatchCase = chkMatchCase.Checked;
			// SelectedValue is the Value column of the bound table, which is either the fixed
			// first-row text or a column's string.
			SearchInfo.strLookIn = cboLookIn.SelectedValue.ToString();
			// Keeps a most-recent-first history of up to ten entries: when an eleventh entry is
			// inserted at the top, the one now at index 10, the oldest, is dropped.
			if (!cboFindWhat.Items.Contains(cboFindWhat.Text))
			{
				cboFindWhat.Items.Insert(0, cboFindWhat.Text);
				if (cboFindWhat.Items.Count > 10) cboFindWhat.Items.RemoveAt(10);
			}
			Search();
		}

		/// <summary>
		/// Displays the form modelessly over the given grid and reloads Look In so it reflects that
		/// grid's current columns.
		/// </summary>
		public void ShowMe(UltraGrid UGRef)
		{            
			m_gridSearch = UGRef;

			//Set the cancel button
			this.CancelButton = cmdCancel;
			// KeyPreview lets the form handle keys before its controls, so Escape reaches
			// CancelButton and the form hides.
			this.KeyPreview = true;

			// On the first show, Load runs PopulateLookInCombo again, which gives the same list.
			PopulateLookInCombo();
			this.TopMost = true;
			base.Show();
            this.BringToFront(); 
		}

		/// <summary>
		/// Returns whether strUserString matches strCellValue under the current searchContent mode;
		/// both strings are upper-cased first unless bMatchCase is set.
		/// </summary>
		private bool Match(string strUserString, string strCellValue)
		{
			//Compare the users search string to the cell value
			if (!m_searchInfo.bMatchCase)
			{
				strUserString = strUserString.ToUpper();
				strCellValue = strCellValue.ToUpper();
			}

			//Any Part of field
			if (m_searchInfo.searchContent == SearchContentEnum.AnyPartOfField)
			{
				// Slides a window of the search length across the cell; searching "AB" in "XABY"
				// tests offsets 0 to 2 and matches at offset 1.
				if (strUserString.Length > strCellValue.Length)
					return false;
				else if (strUserString.Length == strCellValue.Length)
				{
					if (strUserString == strCellValue)
						return true;
					else
						return false;
				}
				else
				{
					for (int i = 0; i <= strCellValue.Length - strUserString.Length; i++)
					{
						if (strUserString == strCellValue.Substring(i, strUserString.Length))
							return true;
					}
					return false;
				}
			}
			//Whole Field
			else if (m_searchInfo.searchContent == SearchContentEnum.WholeField)
			{
				if (strUserString == strCellValue)
					return true;
				else
					return false;		
			}
			//Start of field
			else if (m_searchInfo.searchContent == SearchContentEnum.StartOfField)
			{
				// The comma form is used only when both strings contain a comma; otherwise the
				// whole cell must start with the search text.
				if (!strUserString.Contains(",") || !strCellValue.Contains(","))
				{
					if (strUserString.Length > strCellValue.Length)
					{
						return false;
					}
					else if (strUserString.Length == strCellValue.Length)
					{
						if (strUserString == strCellValue)
							return true;
						else
							return false;
					}
					else
					{
						if (strCellValue.Substring(0, strUserString.Length) == strUserString)
							return true;
						else
							return false;
					}
				}
				else
				{
					//Matching both the Last Name and the First Name or just one? 
					bool bMatched = true;
					// Compares only the first two comma-separated parts, each as a prefix, so
					// "smi,jo" matches "Smith,John" when case is ignored, because "SMI" starts
					// "SMITH" and "JO" starts "JOHN".
					for (int i = 0; i <= 1; i++)
					{
						char[] delim = {','};
						string strSSearch = (strUserString.Split(delim))[i];
						string strSCell = (strCellValue.Split(delim))[i];
						if (strSSearch.Length > strSCell.Length)
						{
							bMatched = false;
							break;
						}
						else if (strSSearch.Length == strSCell.Length)
						{
							if (strSSearch != strSCell)
							{
								bMatched = false;
								break;
							}
						}
						else
						{
							if (strSCell.Substring(0, strSSearch.Length) != strSSearch)
							{
								bMatched = false;
								break;
							}
						}
					}
					return bMatched;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Parses the search text with DateTime.Parse under the current culture and compares only
		/// the date parts, so any time of day in the cell is ignored; text that cannot be parsed as
		/// a date gives false.
		/// </summary>
		private bool MatchDate(string strUserString, DateTime DTCellValue)
		{
			try
			{
				DateTime dtUser = DateTime.Parse(strUserString);
				return (dtUser.Date == DTCellValue.Date);
			}
			catch (System.FormatException e)
			{
				e.GetType();
				return false;
			}
		}

		//Search for a match between the cells value and the search criteria
		private bool MatchText(UltraGridRow ugrRow)
		{
			// Search calls this after stepping past the last or first sibling, so a null row ends
			// the scan without a match.
			if (ugrRow == null)
				return false;
			else
			{
				string strLookIn = m_searchInfo.strLookIn;
				// Set to false below when strLookIn names an existing column key.
				bool bLookAllColumns = true;

				//If the look in column is in the grid then only search that column
				if (m_gridSearch.DisplayLayout.Bands[0].Columns.Exists(strLookIn)) bLookAllColumns = false;

				//Loop through all columns
				if (bLookAllColumns)
				{
					ColumnEnumerator oColumns = m_gridSearch.DisplayLayout.Bands[0].Columns.GetEnumerator();
					try
					{
						while(oColumns.MoveNext())
						{
							UltraGridColumn oColumn = oColumns.Current;
							// Empty cells and hidden columns are skipped, and columns are tested
							// in enumeration order, so the first matching column wins.
							if (ugrRow.Cells[oColumn.Key].Text != string.Empty && !oColumn.Hidden)
							{
								//First we try to Match the cell as is then try a date match
								bool bMatched = Match(m_searchInfo.strSearchString, ugrRow.Cells[oColumn.Key].Text);
								if (bMatched)
								{
									m_oColumn = oColumn;
									return true;
								}
								else if (oColumn.DataType == typeof(DateTime))
								{
									// The date fallback runs only for DateTime columns whose text
									// did not already match, and it casts the cell Value to
									// DateTime.
									bool bDateMatch = MatchDate(m_searchInfo.strSearchString, (DateTime)ugrRow.Cells[oColumn.Key].Value);
									if (bDateMatch)
									{
										m_oColumn = oColumn;
										return true;
									}
								}
							}
						}
					}
					finally
					{
						IDisposable disposable = oColumns as IDisposable;
						if (disposable != null) disposable.Dispose();
					}
				}
				else
				{
					// In single-column mode, only the text match is tried.
					UltraGridColumn oColumn = m_gridSearch.DisplayLayout.Bands[0].Columns[strLookIn];
					if (ugrRow.Cells[oColumn.Key].Text != string.Empty)
					{
						bool bMatched = Match(m_searchInfo.strSearchString, ugrRow.Cells[oColumn.Key].Text);
						if (bMatched)
						{
							m_oColumn = oColumn;
							return true;
						}
					}
				}
				//Nothing to compare to so this is not a match
				return false;
			}
		}


		//Search thru the grid, beginning at the active row, looking for a match
		public void Search()
		{
			// With no active row, the scan starts from the first row.
			UltraGridRow ugrCurr = m_gridSearch.ActiveRow;
			if (ugrCurr == null)
				ugrCurr = m_gridSearch.GetRow(ChildRow.First);

			// Each direction steps to a sibling before testing, so the starting row is not tested
			// in these loops.
			if (m_searchInfo.searchDirection == SearchDirectionEnum.Down)
			{
				while (ugrCurr != null)
				{
					ugrCurr = ugrCurr.GetSibling(SiblingRow.Next);
					if (MatchText(ugrCurr))
					{
						m_gridSearch.ActiveRow = ugrCurr;
						if (m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrCurr.Cells[m_oColumn.Key];
							//Scroll the cell into view
							m_gridSearch.PerformAction(UltraGridAction.ScrollCellIntoView, false, false);
						}
						return;
					}
				}
			}
			else if (m_searchInfo.searchDirection == SearchDirectionEnum.Up)
			{
				while (ugrCurr != null)
				{
					ugrCurr = ugrCurr.GetSibling(SiblingRow.Previous);
					if (MatchText(ugrCurr))
					{
						m_gridSearch.ActiveRow = ugrCurr;
						if (m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrCurr.Cells[m_oColumn.Key];
							//Scroll the cell into view
							m_gridSearch.PerformAction(UltraGridAction.ScrollCellIntoView, false, false);
						}
						return;
					}					
				}
			}
			else if (m_searchInfo.searchDirection == SearchDirectionEnum.All)
			{
				// All first scans forward from the active row to the end, then wraps to the top
				// and scans every row again.
				while (ugrCurr != null)
				{
					ugrCurr = ugrCurr.GetSibling(SiblingRow.Next);
					if (MatchText(ugrCurr))
					{
						m_gridSearch.ActiveRow = ugrCurr;
						if (m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrCurr.Cells[m_oColumn.Key];
							//Scroll the cell into view
							m_gridSearch.PerformAction(UltraGridAction.ScrollCellIntoView, false, false);
						}
						return;
					}
				}
				//start at the beginning now
				ugrCurr = m_gridSearch.GetRow(ChildRow.First);
				// On the wrap pass, the first row is tested before stepping, and the active row
				// itself can be found again.
				while (ugrCurr != null)
				{
					if (MatchText(ugrCurr))
					{
						m_gridSearch.ActiveRow = ugrCurr;
						if (m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrCurr.Cells[m_oColumn.Key];
							//Scroll the cell into view
							m_gridSearch.PerformAction(UltraGridAction.ScrollCellIntoView, false, false);
						}
						return;
					}
					ugrCurr = ugrCurr.GetSibling(SiblingRow.Next);
				}
			}
			// Reached only when the chosen direction finds no matching row.
			MessageBox.Show("No other occurrences of '" + m_searchInfo.strSearchString + "' were found.", "Datagrid Search Results", 
				MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		#endregion Methods and Functions

		#region Events
		private void DSearchInfo_Load(object sender, System.EventArgs e)
		{
			// The lists depend on m_gridSearch and on the enums, so Load has to follow ShowMe's
			// assignment of the grid.
			this.Text = "Search";
			PopulateLookInCombo();
			PopulateSearchContentCombo();
			PopulateSearchDirectionCombo();
		}

		private void cmdFindNext_Click(object sender, System.EventArgs e)
		{
			ProcessSearch();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void DSearchInfo_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close and hiding instead keeps this instance, its SearchInfo and its
			// find history for the next ShowMe.
			e.Cancel = true;
			this.Visible = false;
		}

		#endregion Events

		private void chkAddSearch_CheckedChanged(object sender, System.EventArgs e)
		{
			// The extra options panel starts hidden and is shown only while this box is checked.
			if (((CheckBox)sender).Checked)
			{
				panel1.Visible = true;
			}
			else
			{
				panel1.Visible = false;
			}
		}

	}
}
