/*
 * Provides a modeless find dialog over an Infragistics UltraGrid of patients. The caller sets
 * SearchGrid and shows the form with ShowMe. Find Next copies the controls into a
 * ClsPanelSearchInfo and runs Search, which walks sibling rows from the active row and calls
 * MatchText on each; MatchText applies Match or MatchDate to one chosen column, or to the PN, HRN
 * and DOB columns. On a hit the row becomes active, the matched cell enters edit mode, and its
 * column is kept in m_oColumn. QuietSearch runs the same walk but returns the result instead of
 * showing a message, and closing the window only hides it so the instance is reused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Dialog provides a modeless find dialog to search datagrids
	/// </summary>
	public class DPanelSearch : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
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
		/// Grid being searched. It must be set through SearchGrid before Search or QuietSearch,
		/// which dereference it directly.
		/// </summary>
		internal Infragistics.Win.UltraWinGrid.UltraGrid m_gridSearch;
		/// <summary>
		/// Created lazily by SearchInfo. Search, QuietSearch and Match read this field directly, so
		/// SearchInfo has to be read once before any of them runs.
		/// </summary>
		ClsPanelSearchInfo m_searchInfo;
		/// <summary>
		/// Column of the last hit. MatchText sets it whenever it returns true, and the search
		/// methods use it to pick the cell to activate.
		/// </summary>
		internal Infragistics.Win.UltraWinGrid.UltraGridColumn m_oColumn;
		internal System.Windows.Forms.CheckBox chkAddSearch;
		internal System.Windows.Forms.Panel panel1;
		internal System.Windows.Forms.Button btnSearchRPMS;

		public DPanelSearch()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Fills the combo boxes, so it has to follow InitializeComponent, which creates them.
			InitializeForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void btnSearchRPMS_Click(object sender, System.EventArgs e)
		{
			// The form is hidden rather than closed, as in DSearchInfo_Closing, so it can be shown
			// again. The typed text then goes to the application-wide quick search.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// Close this search form
			this.Hide();
			iCareDocumentManager.DiCareMain.QuickSearch(cboFindWhat.Text, this.ParentForm);
		}

		private void DPanelSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so this also sees keys released in child controls. The audit text
			// marks key value 44 as Print Screen, and each press writes one entry.
			if(e.KeyValue == 44)
			{  
				iCareUtilities.WriteToAuditLog("O","C","iCare Print Screen, Panel Search ","");	
			}
		}
		public Infragistics.Win.UltraWinGrid.UltraGrid SearchGrid
		{
			get
			{
				return m_gridSearch;
			}
			set
			{
				m_gridSearch = value;
			}
		}
		/// <summary>
		/// Creates the settings object on first read and returns the same instance afterwards.
		/// </summary>
		public ClsPanelSearchInfo SearchInfo
		{
			get
			{
				if(m_searchInfo == null)
				{
					m_searchInfo = new ClsPanelSearchInfo();
				}
				return m_searchInfo;
			}
		}
		/// <summary>
		/// Same walk as Search, but reports success as a bool and shows no message when nothing is
		/// found.
		/// </summary>
		public bool QuietSearch()
		{
			// With no active row, the walk starts from the first top-level row.
			Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow = m_gridSearch.ActiveRow;
			if(ugrRow == null)
			{
				ugrRow = m_gridSearch.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
			}
			// A direction other than the three handled here falls through and returns false.
			if(m_searchInfo.searchDirection == SearchDirectionEnum.Down)
			{
				while(ugrRow != null)
				{
					// The row is advanced before it is tested, so the starting row itself is not
					// checked. The loop ends when no next sibling exists, because MatchText
					// returns false for null and the while test then stops.
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);

    				if(MatchText(ugrRow))
					{
						// Moves the grid to the hit: the row, then the matched cell in edit mode,
						// then focus to the grid.
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return true;
					}
				}
			}
			else if(m_searchInfo.searchDirection == SearchDirectionEnum.Up)
			{
				while(ugrRow != null)
				{
					// Same as Down, but walks toward earlier siblings and stops at the first row.
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);

    				if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return true;
					}
				}
			}
			else if(m_searchInfo.searchDirection == SearchDirectionEnum.All)
			{
				while(ugrRow != null)
				{
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);

    				if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return true;
					}
				}
				// Wrap-around pass: it starts again at the first row and runs to the end. It
				// rechecks the rows already passed and the starting row, so a grid with no match
				// is scanned about twice.
				ugrRow = m_gridSearch.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
				while(ugrRow != null)
				{
					if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return true;
					}
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
				}
			}
			return false;
		}
		/// <summary>
		/// Interactive form of QuietSearch. Each hit returns at once, so pressing Find Next again
		/// continues from the newly active row.
		/// </summary>
		public void Search()
		{
			Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow = m_gridSearch.ActiveRow;
			if(ugrRow == null)
			{
				ugrRow = m_gridSearch.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
			}
			if(m_searchInfo.searchDirection == SearchDirectionEnum.Down)
			{
				while(ugrRow != null)
				{
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);

    				if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return;
					}
				}
			}
			else if(m_searchInfo.searchDirection == SearchDirectionEnum.Up)
			{
				while(ugrRow != null)
				{
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous);

    				if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return;
					}
				}
			}
			else if(m_searchInfo.searchDirection == SearchDirectionEnum.All)
			{
				while(ugrRow != null)
				{
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);

    				if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return;
					}
				}
				ugrRow = m_gridSearch.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
				while(ugrRow != null)
				{
					if(MatchText(ugrRow))
					{
						m_gridSearch.ActiveRow = ugrRow;
						if(m_oColumn != null)
						{
							m_gridSearch.ActiveCell = ugrRow.Cells[m_oColumn.Key];
							m_gridSearch.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
							m_gridSearch.Select();
						}
						return;
					}
					ugrRow = ugrRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
				}
			}

			// Reached when the chosen direction runs out of rows without a hit, or when the
			// direction is none of the three values.
			MessageBox.Show("No other occurrences of '" + m_searchInfo.strSearchString + "' were found.","Datagrid Search Results");
		}
		/// <summary>
		/// CancelButton lets Escape run cmdCancel_Click (hide). TopMost keeps this modeless form
		/// above the grid's window while the user keeps working there.
		/// </summary>
		public void ShowMe()
		{
			this.CancelButton = cmdCancel;
			this.KeyPreview = true;
			this.TopMost = true;
			this.Show();
			this.BringToFront();
		}
		private void InitializeForm()
		{
			PopulateLookInCombo();
			PopulateSearchContentCombo();
			PopulateSearchDirectionCombo();
		}
		/// <summary>
		/// Compares the search text with one cell's text, following the case and content settings
		/// in m_searchInfo.
		/// </summary>
		private bool Match(string strUserString, string strCellValue)
		{
			if(m_searchInfo.bMatchCase == false)
			{
				// Case-insensitive mode upper-cases both sides, so "smith" and "SMITH" compare
				// equal.
				strUserString = strUserString.ToUpper();
				strCellValue = strCellValue.ToUpper();
			}
			if(m_searchInfo.searchContent == SearchContentEnum.AnyPartOfField)
			{
				if(strUserString.Length > strCellValue.Length)
				{
					return false;
				}
				else if(strUserString.Length == strCellValue.Length)
				{
					if(strUserString == strCellValue)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					int i;
					// Slides a window the length of the search text along the cell. For "ANN" in
					// "JOANNE", i runs 0 to 3, and Substring(2, 3) is "ANN", so it returns true.
					for(i = 0; i <= strCellValue.Length - strUserString.Length; i++)
					{
						if(strUserString == strCellValue.Substring(i, strUserString.Length))
						{
							return true;
						}
					}
					return false;
				}
			}
			else if(m_searchInfo.searchContent == SearchContentEnum.WholeField)
			{
				if(strUserString == strCellValue)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else if(m_searchInfo.searchContent == SearchContentEnum.StartOfField)
			{
				// A cell can hold several lines, and a hit on any one line counts.
				string[] laCells = strCellValue.Split('\n');  //split the cell text into its lines
				// Without a comma, each line is a plain prefix test: "SMI" matches the line
				// "SMITH" but not "JSMITH". The loop keeps running after a hit, but bMatchFound
				// only ever turns true.
				if(!strUserString.Contains(","))
				{
					bool bMatchFound = false;
					for(int i = 0; i < laCells.Length; i++)						 //iterate through grid name cells
					{													
						if(strUserString.Length <= laCells[i].Length)			//search string must not be longer than the grid string
						{									              														                                          
							if(strUserString.Length == laCells[i].Length)		//same length, so check for exact equality
							{
								if(strUserString == laCells[i])
								{ 
									bMatchFound = true;						
								}
							}  
							else											//grid string is longer, so check its beginning chars
							{
								if(laCells[i].StartsWith(strUserString))
								{
									bMatchFound = true;					
								}										
							}
						}
					}
					return bMatchFound;
				}
				else
				{									//pc(1) is lastname, pc(2) is full or partial firstname
					bool bMatchFound = true;
					// A match of any one line of the cell against the pieces at positions 1 and 2
					// of the search text is enough. bMatchFound is set true for each line, and a
					// failing line clears it; the break only leaves the inner loop.
					for(int i = 0; i < laCells.Length; i++)	
					{	
						if(i > 0 && bMatchFound)
						{
							return true;
						}
						bMatchFound = true;
                        // Only compare first 2 pieces of delimited search string to handle 1 more comma in grid string
						for(int ii = 1; ii <= 2; ii++)	
						{
							string lauserstrtemp = M.Piece(strUserString, ",", ii);		//from UserStr capture 1st and 2nd array piece
							string lagridstrtemp = M.Piece(laCells[i], ",", ii); 		// to check match vs 1st and 2nd piece from grid list
							if(lauserstrtemp.Length > lagridstrtemp.Length)            // if input txt len is > grid txt, then there cant be a match in this position
							{							
								bMatchFound = false;
								break;	
							}
							else if(lauserstrtemp.Length == lagridstrtemp.Length)	//same length strings
							{
								if(lauserstrtemp != lagridstrtemp)					//unmatched strings, even though same len
								{	
									bMatchFound = false;
									break;
								}									
							}				
							else 													//userstr is shorter than grid data
							{
								if(lagridstrtemp.Substring(0, lauserstrtemp.Length) != lauserstrtemp)    //no match up to length of user's input data.
								{
									bMatchFound = false;
									break;										
								}
							}													
						}	
					}
					// Holds the result for the last line only; any earlier line that matched has
					// already returned true at the top of the next pass.
					return bMatchFound;
				}
			}
			// Any other content value never matches.
			return false;
		}
		/// <summary>
		/// Tries the search text as a date against a DateTime cell value, comparing calendar days
		/// only.
		/// </summary>
		private bool MatchDate(string strUserString, DateTime dtCellValue)
		{
			/* strUserString should be in this format:
			* 5/2/98 or
			* 05021998
			*/
			// ParseDate
			if(strUserString.Length == 8 && iCareUtilities.IsInteger(strUserString))
			{   // format the string for .Net parsing
				// An 8-digit number is split as two, two and four digits: "05021998" becomes
				// "05/02/1998".
				strUserString = strUserString.Substring(0, 2) + "/" + strUserString.Substring(2, 2) + "/" + strUserString.Substring(4, 4);
			}
			try
			{
				// DateTime.Parse uses the current culture, so the order of day and month in
				// "05/02/1998" follows the machine's settings. Text that is not a date throws
				// FormatException and counts as no match.
				DateTime dUserDate = DateTime.Parse(strUserString);

				return (dUserDate.Date == dtCellValue.Date);
			}
			catch(System.FormatException)
			{
				return false;
			}
		}
		/// <summary>
		/// Decides whether one row matches, and records the matching column in m_oColumn.
		/// </summary>
		private bool MatchText(Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow)
		{
			string strColumn = "";

			if(ugrRow == null)
			{
				return false;
			}
			strColumn = m_searchInfo.strLookIn;
			bool bAllColumn = true;
			// A Look In value that is a band-0 column key limits the search to that column; any
			// other value searches the identifier columns.
			if (m_gridSearch.DisplayLayout.Bands[0].Columns.Exists(strColumn))
			{
			    bAllColumn = false;
			}
			if(bAllColumn)
			{
				foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn oColumn in m_gridSearch.DisplayLayout.Bands[0].Columns)
				{
					// In all-columns mode, only the columns keyed PN, HRN and DOB are tested, in
					// band order, and the first column that matches wins.
					if(oColumn.Key == "PN" || oColumn.Key == "HRN" || oColumn.Key == "DOB")
					{
						// Cells with empty text are skipped, so they never match and MatchDate
						// never casts their Value.
						if(ugrRow.Cells[oColumn.Key].Text != "")
						{
							// The text match is tried first. For a DateTime column whose text did
							// not match, the search text is then tried as a date.
							if(Match(m_searchInfo.strSearchString, ugrRow.Cells[oColumn.Key].Text))
							{
								m_oColumn = oColumn;
								return true;
							}
							else if(oColumn.DataType == typeof(DateTime) && MatchDate(m_searchInfo.strSearchString, (DateTime)(ugrRow.Cells[oColumn.Key].Value)))
							{
								m_oColumn = oColumn;
								return true;
							}
						}
					}
				}
			}
			else
			{
				// Single-column mode uses only Match, so a date typed in another format than the
				// cell shows will not match here.
				Infragistics.Win.UltraWinGrid.UltraGridColumn oColumn = m_gridSearch.DisplayLayout.Bands[0].Columns[strColumn];
				if(ugrRow.Cells[oColumn.Key].Text != "")
				{
					if(Match(m_searchInfo.strSearchString, ugrRow.Cells[oColumn.Key].Text))
					{
						m_oColumn = oColumn;
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Builds a two-column table so the combo shows the Display text while SelectedValue yields
		/// the Value text, which MatchText compares with column keys.
		/// </summary>
		private void PopulateLookInCombo()
		{
			DataTable dtTable = new DataTable();

			dtTable.Columns.Add(new DataColumn("Display", typeof(string)));
			dtTable.Columns.Add(new DataColumn("Value", typeof(string)));

			dtTable.Rows.Add(dtTable.NewRow());
			// Row 0 is the default, selected below; its value is not expected to be a column key,
			// which sends MatchText into all-columns mode.
			dtTable.Rows[0][0] = "All Identifiers(Name,HRN,DOB)";
			dtTable.Rows[0][1] = "All columns";
			
			DataRow dRow = dtTable.NewRow();
			dRow["Display"] = "Patient Name";
			dRow["Value"] = "PATIENT_NAME";
			dtTable.Rows.Add(dRow);
			
			dRow = dtTable.NewRow();
			dRow["Display"] = "HRN";
			dRow["Value"] = "HRN";
			dtTable.Rows.Add(dRow);
			
			dRow = dtTable.NewRow();
			dRow["Display"] = "DOB";
			dRow["Value"] = "DOB";
			dtTable.Rows.Add(dRow);
			

			cboLookIn.DataSource = dtTable;
			cboLookIn.DisplayMember = "Display";
			cboLookIn.ValueMember = "Value";
			cboLookIn.SelectedIndex = 0;
		}
		private void PopulateSearchContentCombo()
		{
			cboMatch.Items.Clear();

			//Get enum values
			Array arValues = Enum.GetValues(typeof(SearchContentEnum));
			// Enum.GetNames and Enum.GetValues both list members in order of value, so item i in
			// the combo and element i of the Tag array are the same member.
			string[] arNames = Enum.GetNames(typeof(SearchContentEnum));
			for(int i = 0; i < arNames.Length; i++)
			{
				cboMatch.Items.Add(arNames[i]);	
			}
			// ProcessSearch maps SelectedIndex back to the enum value through this array.
			cboMatch.Tag = arValues;

			cboMatch.SelectedIndex = 0;
		}
		private void PopulateSearchDirectionCombo()
		{
			cboSearchDirection.Items.Clear();

			//Get enum values
			Array arValues = Enum.GetValues(typeof(SearchDirectionEnum));
			string[] arNames = Enum.GetNames(typeof(SearchDirectionEnum));
			for(int i = 0; i < arNames.Length; i++)
			{
				cboSearchDirection.Items.Add(arNames[i]);	
			}
			cboSearchDirection.Tag = arValues;

			// Index 2 is the third name in enum value order. Reordering SearchDirectionEnum
			// changes this default.
			cboSearchDirection.SelectedIndex = 2;
		}
		/// <summary>
		/// Copies the control values into SearchInfo, updates the history of search texts, then
		/// searches.
		/// </summary>
		private void ProcessSearch()
		{
			SearchInfo.strSearchString = cboFindWhat.Text;
			//Get the selected search direction
			Array arSearchDirection = (Array)cboSearchDirection.Tag;
			// Relies on the combo items and the Tag array sharing the same order, as set up in
			// PopulateSearchDirectionCombo.
			SearchInfo.searchDirection = (SearchDirectionEnum)arSearchDirection.GetValue(cboSearchDirection.SelectedIndex);
			// Get the Selected search
			Array arMatch = (Array)cboMatch.Tag;
			SearchInfo.searchContent = (SearchContentEnum)arMatch.GetValue(cboMatch.SelectedIndex);
			SearchInfo.bMatchCase = chkMatchCase.Checked;
			// Reads the Value column of the bound table, for example "HRN".
			SearchInfo.strLookIn = cboLookIn.SelectedValue.ToString();

			//if the item doesn't exist in the list, 
			//add it to the top
			if(cboFindWhat.Items.Contains(cboFindWhat.Text) == false)
			{
				// A new text goes to the top of the history. With 10 items already listed, the
				// insert makes 11 and the oldest, now at index 10, is removed, keeping at most 10
				// entries.
				cboFindWhat.Items.Insert(0, cboFindWhat.Text);
				if(cboFindWhat.Items.Count > 10)
				{
					cboFindWhat.Items.RemoveAt(10);
				}
			}
			Search();
		}	
		/// <summary>
		/// panel1 holds Look In, Match, Search and Match Case. Hiding it does not reset them, so
		/// their current selections still apply.
		/// </summary>
		private void chkAddSearch_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkAddSearch.Checked == true)
			{
				panel1.Visible = true;
			}
			else
			{
				panel1.Visible = false;
			}
		}
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Close this search form
			this.Hide();
		}
		private void cmdFindNext_Click(object sender, System.EventArgs e)
		{
			ProcessSearch();
		}
		/// <summary>
		/// Always cancels the close. A Tag of "Locked" keeps the form visible once and clears the
		/// Tag; otherwise the form is only hidden, so the instance survives for reuse.
		/// </summary>
		private void DSearchInfo_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.Tag != null)
			{
				if(this.Tag.ToString() == "Locked")
				{
					this.Tag = "";
					e.Cancel = true;
				}
				else
				{
					e.Cancel = true;
					this.Visible = false;
				}
			}
			else
			{
				e.Cancel = true;
				this.Visible = false;
			}
		}
		#region "Windows Form Designer generated code"
		/// <summary>
		/// panel1 starts hidden. AcceptButton makes Enter run Find Next, and Closing and KeyUp are
		/// wired to the handlers above.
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
			this.btnSearchRPMS = new System.Windows.Forms.Button();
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
			this.cboLookIn.Location = new System.Drawing.Point(64, 8);
			this.cboLookIn.Name = "cboLookIn";
			this.cboLookIn.Size = new System.Drawing.Size(168, 21);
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
			this.cmdCancel.Location = new System.Drawing.Point(347, 64);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(105, 23);
			this.cmdCancel.TabIndex = 14;
			this.cmdCancel.Text = "Close";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdFindNext
			// 
			this.cmdFindNext.Location = new System.Drawing.Point(347, 8);
			this.cmdFindNext.Name = "cmdFindNext";
			this.cmdFindNext.Size = new System.Drawing.Size(105, 23);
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
			this.chkAddSearch.Location = new System.Drawing.Point(8, 73);
			this.chkAddSearch.Name = "chkAddSearch";
			this.chkAddSearch.Size = new System.Drawing.Size(192, 16);
			this.chkAddSearch.TabIndex = 22;
			this.chkAddSearch.Text = "Show Additional Search Options";
			this.chkAddSearch.CheckedChanged += new System.EventHandler(this.chkAddSearch_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chkMatchCase);
			this.panel1.Controls.Add(this.cboSearchDirection);
			this.panel1.Controls.Add(this.lblSearchDirection);
			this.panel1.Controls.Add(this.cboMatch);
			this.panel1.Controls.Add(this.lblMatch);
			this.panel1.Controls.Add(this.cboLookIn);
			this.panel1.Controls.Add(this.lblLookIn);
			this.panel1.Location = new System.Drawing.Point(8, 95);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(444, 104);
			this.panel1.TabIndex = 23;
			this.panel1.Visible = false;
			// 
			// btnSearchRPMS
			// 
			this.btnSearchRPMS.Location = new System.Drawing.Point(347, 35);
			this.btnSearchRPMS.Name = "btnSearchRPMS";
			this.btnSearchRPMS.Size = new System.Drawing.Size(105, 23);
			this.btnSearchRPMS.TabIndex = 24;
			this.btnSearchRPMS.Text = "Search All RPMS";
			this.btnSearchRPMS.Click += new System.EventHandler(this.btnSearchRPMS_Click);
			// 
			// DPanelSearch
			// 
			this.AcceptButton = this.cmdFindNext;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(464, 210);
			this.Controls.Add(this.btnSearchRPMS);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.chkAddSearch);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdFindNext);
			this.Controls.Add(this.cboFindWhat);
			this.Controls.Add(this.lblFindWhat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "DPanelSearch";
			this.Text = "Quick Patient Search (within Panel)";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DSearchInfo_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPanelSearch_KeyUp);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Settings for one search, filled by ProcessSearch and read by Search, QuietSearch,
		/// MatchText and Match.
		/// </summary>
		public class ClsPanelSearchInfo
		{
			public bool bMatchCase;
			public SearchContentEnum searchContent;
			public SearchDirectionEnum searchDirection;
			public string strLookIn;
			public string strSearchString;
			
			/// <summary>
			/// These defaults apply only until ProcessSearch overwrites every field from the
			/// controls, for example when QuietSearch runs first.
			/// </summary>
			public ClsPanelSearchInfo()
			{
				searchContent = SearchContentEnum.StartOfField;
				strLookIn = "";
				bMatchCase = false;
				searchDirection = SearchDirectionEnum.All;
				strSearchString = "";
			}
		}
	}
}
