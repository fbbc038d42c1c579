/*
 * Loads and shows national performance measure totals for one division or for all of them in a
 * grid, with status bar counts, a header text box and a chart dialog. The constructor fills the
 * division combo box, and changing its selection calls RefreshNationalMeasures, which pulls the
 * data over RPMS commands. That method keeps two copies of the result in dsNationalMeasuers: one
 * is bound to the grid and one stays as loaded for GraphIt. InitializeForm must run before the
 * toolbar and print settings are complete, and it also wires the toolbar, audit and drop-down
 * events. InitializeRow colours each row's percentage against a goal, and the mouse handlers show
 * per-measure help text as a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using iCareCore.Logging;

namespace GalvoZa.iCare
{
    public partial class mdiNationalMeasures : Form
	{
		/// <summary>
		/// Holds "tmp_NationalMeasures", the table bound to the grid, and "NationalMeasuresGraph",
		/// the copy used by GraphIt; both are replaced on every refresh and disposed in Dispose.
		/// </summary>
		private DataSet dsNationalMeasuers = new DataSet();

		public mdiNationalMeasures()
		{
			InitializeComponent();
			// While this flag is set, cboDivisions_SelectedIndexChanged does nothing. Setting
			// DataSource and SelectedValue below therefore does not trigger a data load from
			// inside the constructor.
			bInitializing = true;

			UltraToolbarsManager toolbarManager = utbmNationalMeasures;

			// Set the Draw Filter for the toolbar separators
			toolbarManager.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);

			string strCmd = String.Empty;
			strCmd = "BQI GET USER DIVISIONS";
			DataTable dtDivisions = iCareDocumentManager.Current.RPMSDataTable(strCmd, "tmp_Divisions");

			DataColumn[] columns1 = new DataColumn[1];
			DataColumn column;
			column = dtDivisions.Columns["FACILITY_IEN"];
			columns1[0] = column;
			// Making FACILITY_IEN the primary key is what lets Rows.Contains look up the user's
			// division further down; the key carries over to the copy made below.
			dtDivisions.PrimaryKey = columns1;

			// Adds a synthetic row with IEN "0". Selecting it makes RefreshNationalMeasures send
			// the aggregate command with no division argument.
			DataRow drAll = dtDivisions.NewRow();
			drAll["FACILITY_IEN"] = "0";
			drAll["FACILITY_NAME"] = "Select All Divisions";
			dtDivisions.Rows.Add(drAll);

			//Determine if the user's current division is in the list
			string strCurrentDivionID = iCareDocumentManager.Current.Framework.LocalSession.User.Division.Ien.ToString();
			DataTable dtUserDivisionsTemp = dtDivisions.Copy();
			dtUserDivisionsTemp.DefaultView.Sort = "FACILITY_IEN";

			// If the user's own division IEN is in the list it is preselected, otherwise "Select
			// All Divisions" ("0") is used, so the combo box always has a selection for
			// RefreshNationalMeasures to read.
			if (cboDivisions.DataSource == null)
			{
				cboDivisions.DisplayMember = "FACILITY_NAME";
				cboDivisions.ValueMember = "FACILITY_IEN";
				cboDivisions.DataSource = dtUserDivisionsTemp.DefaultView;
			
				if (dtUserDivisionsTemp.Rows.Contains(strCurrentDivionID))
				{
					cboDivisions.SelectedValue = strCurrentDivionID;
				}
				else
				{
					cboDivisions.SelectedValue = "0";
				}
			}

			bInitializing = false;
		}

		#region .  Public Methods  .

		/// <summary>
		/// This method clears the national measures details. This is used when changing patients and when opening the form.
		/// </summary>
		public void ClearNationalMeasures()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string strCmd = String.Empty;
				Boolean bCrsVersion19Plus = false;
				// The version test below sets bCrsVersion19Plus only when the command returns
				// exactly one row and its VERSION is at most this value: 19 or 20 gives true, 21
				// gives false, and zero or several rows give false.
				decimal CRSVersion = 20; // Set the CRS Version that we want to look for

				//Check the CRS Version
				strCmd = "BQI CHECK VERSION STATUS^IHS CLINICAL REPORTING";
				using (DataTable dtVersion = iCareDocumentManager.Current.RPMSDataTable(strCmd, "tmp_dtCRSVersion"))
				{
					if ((dtVersion.Rows.Count == 1) && iCareUtilities.RowToValDec(dtVersion.Rows[0], "VERSION") <= CRSVersion)
					{
						bCrsVersion19Plus = true;
					}
					else
					{
						bCrsVersion19Plus = false;
					}

					// When a source is already bound, the table's rows are emptied but the table
					// stays bound. The grid keeps its columns and shows zero rows, and the Tag
					// marks it as needing a refresh.
					if (ugdNationalMeasures.DataSource != null)
					{
						if (dsNationalMeasuers.Tables.Contains("tmp_NationalMeasures"))
						{
							dsNationalMeasuers.Tables["tmp_NationalMeasures"].Clear();
							ugdNationalMeasures.DataSource = dsNationalMeasuers.Tables["tmp_NationalMeasures"].DefaultView;
							ugdNationalMeasures.Tag = "Refresh";
						}
						iCareUtilities.UpdateStatusBarRowCounts(ugdNationalMeasures, ustsNationalMeasures);
					}

					//Show the Healthy People 2020 Goals column only for CRS versions up to the one we look for
					if (bCrsVersion19Plus)
					{
						// HP_GOAL_2020 is a design-time column of the band, so it can be toggled
						// even when no data has been loaded.
						ugdNationalMeasures.Rows.Band.Columns["HP_GOAL_2020"].Hidden = false;
					}
					else
					{
						ugdNationalMeasures.Rows.Band.Columns["HP_GOAL_2020"].Hidden = true;
					}
					tftbNationalMeasures.Text = "";

					Cursor.Current = Cursors.Default;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// This function is called by DiCareMain to initialize the Form's controls.
		/// </summary>
		public void InitializeForm()
		{
			string strInitials;
			string strLast;
			string[] strName;

			// Expects a name in "LAST,FIRST" form. The initials are the first letter after the
			// comma followed by the first letter before it, so "ABC,XYZ" gives "XA". A name with
			// no comma, or with an empty part, throws here.
			strName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
			strLast = strName[0].Substring(0, 1);
			strInitials = strName[1].Substring(0, 1);

			this.ugtbNationalMeasures.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
			this.ugtbNationalMeasures.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
			// The header's date range runs from 29 days before now up to now, which is 30 calendar
			// days counting today.
			this.ugtbNationalMeasures.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + strInitials + strLast + "]\nNational Measures for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + " from " + DateTime.Now.AddDays(-29).ToString(iCareUtilities.DateDispFormat()) + " to " + DateTime.Now.ToString(iCareUtilities.DateDispFormat()) + "\n\n";

			this.ugtbNationalMeasures.PrintDocument.DefaultPageSettings.Landscape = true;
			this.ugtbNationalMeasures.PrintDocument.FitWidthToPages = 0;
			this.ugtbNationalMeasures.PrintDocument.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;
			this.ugtbNationalMeasures.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
			this.ugtbNationalMeasures.UserInitials = strInitials + strLast;

			this.ugtbNationalMeasures.ExcelExportDocumentTitle = "National Measures for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();

			// These keys name tools on the grid toolbar's own toolbar manager. Refresh, Reset View
			// and Glossary are shown and enabled, and Mail Merge is hidden and disabled.
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = false;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = false;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
			this.ugtbNationalMeasures.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;

			// Clicks on the embedded grid toolbar go to the same handler as the form's own
			// toolbar, so both share one switch on tool key.
			this.ugtbNationalMeasures.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugdtNationalMeasures_ToolClick);
			// Export, print and copy actions from the grid toolbar are reported to the main
			// window's audit handlers.
			this.ugtbNationalMeasures.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
			this.ugtbNationalMeasures.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
			this.ugtbNationalMeasures.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);
			((PopupMenuTool)this.utbmMDIMerge.Tools["National Measures"]).BeforeToolDropdown +=
				new BeforeToolDropdownEventHandler(NationalMeasures_BeforeToolDropdown);

			// Same caption update as RefreshNationalMeasuresDivision; the Facility label shows the
			// logged-in user's division name, not the combo box selection.
			this.utbmNationalMeasures.Tools["Facility"].SharedProps.Caption = "Name of Facility logged in to: " + iCareDocumentManager.Current.Framework.LocalSession.User.Division.Name;

			// Make sure all status bar fields are up to date.
			iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);

			//Delete the layouts so that when Reset View is clicked it will reset everything
			if (this.ugdNationalMeasures.Layouts.Exists("DesignTime"))
			{
				// The layout collection needs unique keys, so any earlier "DesignTime" snapshot is
				// removed before the current display layout is saved under that name for Reset
				// View to reload.
				this.ugdNationalMeasures.Layouts.Remove(this.ugdNationalMeasures.Layouts["DesignTime"]);
			}
			this.ugdNationalMeasures.Layouts.Add("DesignTime");
			this.ugdNationalMeasures.Layouts["DesignTime"].Load(this.ugdNationalMeasures.DisplayLayout, PropertyCategories.All);
		}

		/// <summary>
		/// This function is called by iCare's main window to refresh.
		/// </summary>
		public void RefreshNationalMeasures()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Updates the facility caption first, and Update repaints the form before the
				// slower RPMS calls that follow.
				RefreshNationalMeasuresDivision();
                this.Update();

				string strCmd = String.Empty;
				Boolean bCrsVersion19Plus = false;
				decimal CRSVersion = 20; // Set the CRS Version that we want to look for

				//Check the CRS Version
				strCmd = "BQI CHECK VERSION STATUS^IHS CLINICAL REPORTING";
				using (DataTable dtVersion = iCareDocumentManager.Current.RPMSDataTable(strCmd, "tmp_dtCRSVersion"))
				{
					if ((dtVersion.Rows.Count == 1) && iCareUtilities.RowToValDec(dtVersion.Rows[0], "VERSION") <= CRSVersion)
					{
						bCrsVersion19Plus = true;
					}
					else
					{
						bCrsVersion19Plus = false;
					}

					// SelectedValue must not be null here; the constructor always sets a
					// selection. "0" is the "all divisions" entry and sends the command with an
					// empty argument after the caret.
					if (cboDivisions.SelectedValue.ToString() != "0")
					{
						strCmd = "BQI GET GPRA AGG TOTAL^" + cboDivisions.SelectedValue.ToString();
					}
					else
					{
						strCmd = "BQI GET GPRA AGG TOTAL^";
					}

					using (DataTable dtTotalPopulation = iCareDocumentManager.Current.RPMSDataTable(strCmd, "tmp_NationalMeasures"))
					{
						// Table names in a DataSet must be unique, so each old table is removed
						// before its new copy is added. The copies are needed because
						// dtTotalPopulation is disposed when the using block ends.
						if (dsNationalMeasuers.Tables.Contains("tmp_NationalMeasures"))
						{
							dsNationalMeasuers.Tables.Remove("tmp_NationalMeasures");
						}
						dsNationalMeasuers.Tables.Add(dtTotalPopulation.Copy());

						if (dsNationalMeasuers.Tables.Contains("NationalMeasuresGraph"))
						{
							dsNationalMeasuers.Tables.Remove("NationalMeasuresGraph");
						}
						// This second copy is never changed by UpdateTableValues, so GraphIt works
						// on the values as the command returned them.
						DataTable dtData = dtTotalPopulation.Copy();
						dtData.TableName = "NationalMeasuresGraph";
						dsNationalMeasuers.Tables.Add(dtData);

						DataTable table = dsNationalMeasuers.Tables["tmp_NationalMeasures"];
						iCareUtilities.UpdateTableValues(table);

						DateTime dtTimer = DateTime.Now;
						this.ugdNationalMeasures.DataSource = table;
			
						string strPatientCount = String.Empty;
						if (table.Rows.Count > 0)
						{
							// TOTAL_PATIENTS is read from the first row only and is used in the
							// header text; with no rows the patient count is shown empty.
							strPatientCount = iCareUtilities.RowToValStr(table.Rows[0], "TOTAL_PATIENTS");
						}
						else
						{
							strPatientCount = string.Empty;
						}
			
						//Show the Healthy People 2020 Goals column only for CRS versions up to the one we look for
						if (bCrsVersion19Plus)
						{
							ugdNationalMeasures.Rows.Band.Columns["HP_GOAL_2020"].Hidden = false;
						}
						else
						{
							ugdNationalMeasures.Rows.Band.Columns["HP_GOAL_2020"].Hidden = true;
						}

						LogService.LogInfo(string.Format("Setting ugdNationalMeasures.DataSource duration was {0:###,##0}ms", (DateTime.Now.Subtract(dtTimer).TotalMilliseconds)));

						this.ugdNationalMeasures.Tag = "Loaded";
						iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);
						iCareUtilities.SetUGDisplayFormats(this.ugdNationalMeasures);

						// Replaces any user sort with an ascending sort on category, then clinical
						// group, then measure name (the false argument means not descending). This
						// ordering lets the merged-cell columns group equal values together.
						ugdNationalMeasures.Rows.Band.ResetSortedColumns();
						ugdNationalMeasures.Rows.Band.SortedColumns.Add("CATEGORY", false);
						ugdNationalMeasures.Rows.Band.SortedColumns.Add("CLIN_GROUP", false);
						ugdNationalMeasures.Rows.Band.SortedColumns.Add("INDICATOR", false);

						if (ugdNationalMeasures.Rows.Band.Columns.IndexOf("CATEGORY") != -1)
						{
							ugdNationalMeasures.Rows.Band.Columns["CATEGORY"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.AllRowsInBand, false);
						}
						if (ugdNationalMeasures.Rows.Band.Columns.IndexOf("CLIN_GROUP") != -1)
						{
							ugdNationalMeasures.Rows.Band.Columns["CLIN_GROUP"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.AllRowsInBand, false);
						}
						if (ugdNationalMeasures.Rows.Band.Columns.IndexOf("INDICATOR") != -1)
						{
							ugdNationalMeasures.Rows.Band.Columns["INDICATOR"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.AllRowsInBand, false);
						}

						// Selects and activates the first row so the grid opens with one selected
						// row and the status bar selection count matches it.
						this.ugdNationalMeasures.Selected.Rows.Clear();
						if (ugdNationalMeasures.Rows.Count > 0)
						{
							ugdNationalMeasures.Rows[0].Activate();
							ugdNationalMeasures.Rows[0].Selected = true;
							ugdNationalMeasures.SetPivotItem(ugdNationalMeasures.Rows[0], false);
						}

						//Get the CRS Version
						strCmd = "BQI GET LAST GPRA RUN";
						DataTable dtCRS = iCareDocumentManager.Current.RPMSDataTable(strCmd, "tmp_NationalMeasuresRun");
						String strVersion;
						String strCurrentGPRAYear;
						int GPRAYear;
						// A run counts as known only when there is exactly one row whose start
						// time converts to a value other than DateTime.MinValue. In that case the
						// header shows the CRS year and run time, and the goal column caption
						// becomes that year followed by " Goal". Otherwise the caption uses the
						// server's current year.
						if (dtCRS.Rows.Count == 1 && iCareUtilities.RowToValDT(dtCRS.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
						{
							strVersion = iCareUtilities.RowToValDT(dtCRS.Rows[0], "LAST_UPDATE_START_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
							GPRAYear = iCareUtilities.RowToValInt(dtCRS.Rows[0], "CURRENT_GPRA_YEAR");
							strCurrentGPRAYear = GPRAYear.ToString();
							tftbNationalMeasures.Text = "National Performance Measures data from  CRS " + strCurrentGPRAYear + " current as of:  " + strVersion + "\n"
							+ "Current Number of Active Patients for this Facility: " + strPatientCount;
			
							//Set the YEAR_CURRENT column Goal to have the year
							this.ugdNationalMeasures.Rows.Band.Columns["YEAR_CURRENT"].Header.Caption = GPRAYear + " Goal";
						}
						else
						{
							tftbNationalMeasures.Text = "National Performance Measures Aggregate data  from  CRS current as of:  {Not Available}" + "\n"
							+ "Current Number of Active Patients for this Facility:  " + strPatientCount;

							//Set the YEAR_CURRENT column Goal to have the year
							this.ugdNationalMeasures.Rows.Band.Columns["YEAR_CURRENT"].Header.Caption = iCareUtilities.GetServerDateTime().Year + " Goal";
						}
			
						//Set the Numerator/Denominator to have a thousand decimal format
						iCareUtilities.SetIntColDispFormat(this.ugdNationalMeasures, "NUMERATOR");
						iCareUtilities.SetIntColDispFormat(this.ugdNationalMeasures, "DENOMINATOR");

						//Delete then save this layout so that when Reset View is clicked it will preserve the width of the columns
						if (this.ugdNationalMeasures.Layouts.Exists("DesignTime"))
						{
							// Saves the layout again after the data has been loaded, sorted and
							// resized, so Reset View goes back to this loaded state, including the
							// auto-sized widths, rather than the empty design.
							this.ugdNationalMeasures.Layouts.Remove(this.ugdNationalMeasures.Layouts["DesignTime"]);
						}
						this.ugdNationalMeasures.Layouts.Add("DesignTime");
						this.ugdNationalMeasures.Layouts["DesignTime"].Load(this.ugdNationalMeasures.DisplayLayout, PropertyCategories.All);

						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// This function is called by iCare's main window to refresh.
		/// </summary>
		public void RefreshNationalMeasuresDivision()
		{
			this.utbmNationalMeasures.Tools["Facility"].SharedProps.Caption = "Name of Facility logged in to: " + iCareDocumentManager.Current.Framework.LocalSession.User.Division.Name;
		}
		#endregion

		#region .  Protected Methods  .

		/// <summary>
		/// This function clears all data being stored in dataset. Being called by the DiCareForm Dispose function which disposes any forms
		/// after the user has switched patients.
		/// </summary>
		/// <param name="disposing">A boolean value.  1 = Disposing.  0 = NOT Disposing.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components and the dataset only on an explicit dispose, not
			// during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (dsNationalMeasuers != null)
				{
					dsNationalMeasuers.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region .  Private Methods  .

		/// <summary>
		/// This method launches the graph view form. It also calculates the percentages so that the dashboard can use it.
		/// </summary>
		private void GraphIt()
		{
			// Reads the unmodified "NationalMeasuresGraph" copy, so RefreshNationalMeasures must
			// have run at least once first. ToTable makes an independent table that the filter
			// below can reshape.
			DataTable dtConvertedData = dsNationalMeasuers.Tables["NationalMeasuresGraph"].DefaultView.ToTable();

			//Remove all rows that are marked as exceptions
			dtConvertedData.DefaultView.RowFilter = "[EXCEPTION] <> 'Y'";
			// The filter keeps rows whose EXCEPTION is not 'Y'; ToTable then materializes only
			// those rows. The grid's own row filters do not affect this data.
			dtConvertedData = dtConvertedData.DefaultView.ToTable();
			
			
			//Create a temp table that will be populated with the data
			DataTable dtTempData = new DataTable();

			// Define DataColumn objects.
			dtTempData.Columns.Add("% Met", typeof(decimal));
			dtTempData.Columns.Add("Current Goal", typeof(decimal));
			dtTempData.Columns.Add("Measure Name", typeof(string));

			// Accept changes.
			dtTempData.AcceptChanges();

			foreach (DataRow dr in dtConvertedData.Rows)
			{
				DataRow drTemp = dtTempData.NewRow();

				decimal decPercent = iCareUtilities.RowToValDec(dr, "PERCENT");
				// A PERCENT of -1 is plotted as 0, so the chart has no negative bars.
				if (decPercent == decimal.MinusOne)
				{
					decPercent = decimal.Zero;
				}
				drTemp["% Met"] = decPercent;

				//Remove the percent sign from the Goal/Dashboard field
				Decimal decGoal;
				// The goal text has its percent sign removed before parsing, so "80%" becomes 80.
				// Text that still does not parse, such as an empty value, is charted as 0, and -1
				// is also turned into 0.
				if (decimal.TryParse(iCareUtilities.RowToValStr(dr, "YEAR_CURRENT").Replace("%", ""), out decGoal))
				{
					if (decGoal == decimal.MinusOne)
					{
						decGoal = decimal.Zero;
					}
					drTemp["Current Goal"] = decGoal;
				}
				else
				{
					drTemp["Current Goal"] = 0;
				}

				String strValue = iCareUtilities.RowToValStr(dr, "INDICATOR");
				drTemp["Measure Name"] = strValue;

				dtTempData.Rows.Add(drTemp);
			}

			dtTempData.AcceptChanges();

			// When every row was filtered out as an exception, a message is shown and no chart
			// opens.
			if (dtTempData == null || dtTempData.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("No PCC data present", "No PCC data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				return;
			}

			DataTable dtFormDataInformation = new DataTable();

			// Define DataColumn objects.
			DataColumn[] pk = new DataColumn[1];
			DataColumn column;
			dtFormDataInformation.Columns.Add("Field", typeof(string));
			dtFormDataInformation.Columns.Add("Display", typeof(string));
			column = dtFormDataInformation.Columns["Field"];
			pk[0] = column;
			// Field is the primary key, so two rows with the same MEAS_IEN would make Rows.Add
			// throw a ConstraintException.
			dtFormDataInformation.PrimaryKey = pk;

			foreach (DataRow dr in dtConvertedData.Rows)
			{
				DataRow drTemp = dtFormDataInformation.NewRow();
				drTemp["Field"] = dr["MEAS_IEN"].ToString();
				drTemp["Display"] = dr["INDICATOR"].ToString();
				dtFormDataInformation.Rows.Add(drTemp);

				// Accept changes.
				dtFormDataInformation.AcceptChanges();
			}

			// The chart dialog gets the values table and the IEN-to-name lookup table, and it is
			// shown modally after its own InitializeForm has run.
			DChartViewNationalMeasures dlgChartView = new DChartViewNationalMeasures();
			dlgChartView.HeaderText = "National Measures";

			dlgChartView.Text = "Graph It! - " + dlgChartView.HeaderText;
			dlgChartView.FormDataTable = dtTempData;
			dlgChartView.FormDataInformationTable = dtFormDataInformation;

			dlgChartView.InitializeForm();
			dlgChartView.ShowDialog();
		}

		private void ClearToolTipMsg(System.Windows.Forms.ToolTip tt, UltraGrid ugd)
		{
			if (tt != null)
			{
				tt.Active = true;
				// Setting empty text stops the tooltip from showing over the grid; the form-level
				// delays are reset along with it.
				tt.SetToolTip(ugd, string.Empty);
				tt.AutoPopDelay = 0;
				tt.InitialDelay = 100;
				tt.ReshowDelay = 100;
			}
		}

		private void CreateToolTipMsg(bool bByCell, object oObject, UltraGrid ugdSender)
		{
			// The shared message and title are blanked first, so when no help row is found the
			// caller sets an empty tooltip.
			strToolTipMsg = string.Empty;
			strToolTipTitle = string.Empty;
			string strInfoID = string.Empty;
			DataRow drFilterRow;

			if (bByCell)
			{
				UltraGridCell ugc = (UltraGridCell)(oObject);

				if (ugdSender.Name == "ugdNationalMeasures")
				{
					strInfoID = ugc.Row.Cells["MEAS_IEN"].Text;

					// Works on a copy of the cached GPRAHelp table, which is keyed here by
					// MEAS_IEN so Rows.Find can look up the hovered row's measure. The cached
					// table itself is not modified.
					DataTable dt = iCareUtilities.RPMSGetGlobalTable("GPRAHelp", false).Copy();
					DataColumn[] pk = new DataColumn[1];
					pk[0] = dt.Columns["MEAS_IEN"];
					dt.PrimaryKey = pk;
					drFilterRow = dt.Rows.Find(strInfoID);

					if (drFilterRow != null)
					{
						strToolTipTitle = ugc.Row.Cells["INDICATOR"].Text;
						strToolTipMsg = iCareUtilities.RowToValStr(drFilterRow, "REPORT_TEXT");
					}
				}
			}
		}

		private void NationalMeasures_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			// If the sender is a UltraGrid shift the focus to the row that was right clicked.
			if ((e.SourceControl != null) && (e.SourceControl.GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.UltraGrid))))
			{
				UIElement currentElement = ((UltraGrid)e.SourceControl).DisplayLayout.UIElement.ElementFromPoint(this.ugdNationalMeasures.PointToClient(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y)));

				if (currentElement != null)
				{
					UltraGridRow uga = (UltraGridRow)currentElement.GetContext(typeof(UltraGridRow), true);

					if (uga != null)
					{
						// A row that is already selected is left as it is, which keeps a multi-row
						// selection intact. Otherwise the selection is replaced by the row under
						// the mouse.
						if (uga.Selected != true)
						{
							ugdNationalMeasures.Selected.Rows.Clear();
							ugdNationalMeasures.ActiveRow = uga;
							uga.Selected = true;
							ugdNationalMeasures.SetPivotItem(uga, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Called after a row in the grid has initialized.
		/// This gives you a chance to alter the appearance of a cell based on the data in the row.    /// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">Event arguments</param>
		private void ugdNationalMeasures_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Colouring is done only on a row's first initialization, not on re-initializations.
			if (!e.ReInitialize)
			{
				//Turn off any flags first
				Boolean bFlagged = false;

				//Get the details of the measures that were loaded
				DataTable dtMeasureDetails = new DataTable();
				// Copies the cached GPRAColumnNames table and keys it by MEAS_IEN so each row's
				// measure TYPE and PER_DIRECT can be looked up.
				dtMeasureDetails = iCareUtilities.RPMSGetGlobalTable("GPRAColumnNames", false).Copy();

				DataColumn[] pk = new DataColumn[1];
				DataColumn column;
				column = dtMeasureDetails.Columns["MEAS_IEN"];
				pk[0] = column;
				dtMeasureDetails.PrimaryKey = pk;

				// The year goal takes precedence: NATIONAL_CURRENT is only checked when
				// YEAR_CURRENT is not both positive and marked with "%". Only measures of TYPE
				// "PERFORMANCE" are flagged.
				if (iCareUtilities.UGCToDec(e.Row, "YEAR_CURRENT") > decimal.Zero && iCareUtilities.UGCToStr(e.Row, "YEAR_CURRENT").Contains("%"))
				{
					//Find the ien of the measure
					DataRow drTemp = dtMeasureDetails.Rows.Find(iCareUtilities.UGCToStr(e.Row, "MEAS_IEN"));

					if (drTemp != null)
					{
						if (iCareUtilities.RowToValStr(drTemp, "TYPE").ToUpper() == "PERFORMANCE")
						{

							if (iCareUtilities.RowToValStr(drTemp, "PER_DIRECT") != "R")
							{
								//Compare Value to the YEAR_CURRENT
								if ((iCareUtilities.UGCToDec(e.Row, "PERCENT") + 2) <= iCareUtilities.UGCToDec(e.Row, "YEAR_CURRENT"))
								{
									bFlagged = true;
								}
							}
							else
							{
								//Compare Value to the YEAR_CURRENT
								if ((iCareUtilities.UGCToDec(e.Row, "PERCENT") + 2) >= iCareUtilities.UGCToDec(e.Row, "YEAR_CURRENT"))
								{
									bFlagged = true;
								}
							}
						}
					}
				}

				//See if the National is populated and over a percent
				else if (iCareUtilities.UGCToDec(e.Row, "NATIONAL_CURRENT") > decimal.Zero && iCareUtilities.UGCToStr(e.Row, "NATIONAL_CURRENT").Contains("%"))
				{
					//Find the ien of the measure
					DataRow drTemp = dtMeasureDetails.Rows.Find(iCareUtilities.UGCToStr(e.Row, "MEAS_IEN"));

					if (drTemp != null)
					{
						if (iCareUtilities.RowToValStr(drTemp, "TYPE").ToUpper() == "PERFORMANCE")
						{
							if (iCareUtilities.RowToValStr(drTemp, "PER_DIRECT") != "R")
							{
								//Compare Value to the NATIONAL_CURRENT
								if ((iCareUtilities.UGCToDec(e.Row, "PERCENT") + 2) <= iCareUtilities.UGCToDec(e.Row, "NATIONAL_CURRENT"))
								{
									bFlagged = true;
								}
							}
							else
							{
								//Compare Value to the NATIONAL_CURRENT
								if ((iCareUtilities.UGCToDec(e.Row, "PERCENT") + 2) >= iCareUtilities.UGCToDec(e.Row, "NATIONAL_CURRENT"))
								{
									bFlagged = true;
								}
							}
						}
					}
				}

				if (bFlagged)
				{
					e.Row.Cells["PERCENT"].Appearance.FontData.Bold = DefaultableBoolean.True;
					e.Row.Cells["PERCENT"].Appearance.FontData.Bold = DefaultableBoolean.True;
					e.Row.Cells["PERCENT"].Appearance.FontData.Italic = DefaultableBoolean.True;
					e.Row.Cells["PERCENT"].Appearance.ForeColor = Color.Red;
					return;
				}
				else
				{
					// A row with a usable goal that was not flagged is shown in plain green. A row
					// with neither goal keeps its default appearance.
					if (iCareUtilities.UGCToDec(e.Row, "YEAR_CURRENT") > decimal.Zero && iCareUtilities.UGCToStr(e.Row, "YEAR_CURRENT").Contains("%") || (iCareUtilities.UGCToDec(e.Row, "NATIONAL_CURRENT") > decimal.Zero && iCareUtilities.UGCToStr(e.Row, "NATIONAL_CURRENT").Contains("%")))
					{
						e.Row.Cells["PERCENT"].Appearance.ForeColor = Color.Green;
						e.Row.Cells["PERCENT"].Appearance.FontData.Italic = DefaultableBoolean.False;
						e.Row.Cells["PERCENT"].Appearance.FontData.Bold = DefaultableBoolean.False;
					}
				}
			}
		}

		/// <summary>
		/// This function performs the specific action based on the tool that was clicked by the user.
		/// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">Event arguments</param>
		private void ugdtNationalMeasures_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				// Reloads the "DesignTime" snapshot saved by InitializeForm or the last refresh.
				// If no snapshot exists yet, nothing happens.
				case "Reset View":
					if (this.ugdNationalMeasures.Layouts.Exists("DesignTime"))
					{
						this.ugdNationalMeasures.DisplayLayout.Load(this.ugdNationalMeasures.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);
					}
					break;

				case "Refresh":
					RefreshNationalMeasures();
					iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);
					break;

				case "Glossary":
					GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryGPRA>(null);
					break;

				case "Background Jobs":
					// Shows the background job dialog modally and disposes it when it closes. Only
					// this toolbar handles this key; the merged menu handler does not.
					using (DBackProcProperties dlgBackProcProperties = new DBackProcProperties())
					{
						dlgBackProcProperties.ShowDialog();
					}
					break;

				case "Graph It!":
					GraphIt();
					break;
			}
		}

		private void utbmMDIMerge_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Handles the merged menu bar's tools with the same actions as the form toolbar
			// handler, except for Background Jobs.
			switch (e.Tool.Key)
			{
				case "Refresh":
					RefreshNationalMeasures();
					iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);
					break;

				case "Reset View":
					if (this.ugdNationalMeasures.Layouts.Exists("DesignTime"))
					{
						this.ugdNationalMeasures.DisplayLayout.Load(this.ugdNationalMeasures.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(this.ugdNationalMeasures, this.ustsNationalMeasures);
					}
					break;

				case "Glossary":
					GalvoZa.iCare.Documentation.DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryGPRA>(null);
					break;

				case "Graph It!":
					GraphIt();
					break;
			}
		}

		private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			UltraGrid ugd = (UltraGrid)sender;

			if (ttpNationalMeasures != null)
			{
				// Turns the tooltip back on after a row filter changes; the shared helper then
				// updates the grid and the status bar.
				ttpNationalMeasures.Active = true;
			}

			iCareUtilities.AfterRowFilterChanged_Common(ugd, ustsNationalMeasures);
		}

		private void ugd_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			UltraGrid ugd = (UltraGrid)sender;

			iCareUtilities.UpdateStatusBarRowCounts(ugd, ustsNationalMeasures);
		}

		private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			UltraGrid ugd = (UltraGrid)sender;
			// Cancelling cell activation stops cell-level focus. The click selects the whole row
			// instead, replacing any earlier selection.
			e.Cancel = true;
			ugd.Selected.Rows.Clear();
			e.Cell.Row.Selected = true;
			ugd.SetPivotItem(e.Cell.Row, false);
		}

		private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
		{
			if (sender != null)
			{
				iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
			}
		}

		private void ugd_BindingContextChanged(object sender, EventArgs e)
		{
			UltraGrid ugd = (UltraGrid)sender;
			iCareUtilities.UpdateStatusBarRowCounts(ugd, ustsNationalMeasures);
		}

		private void ugd_Enter(object sender, EventArgs e)
		{
			if (sender != null)
			{
				iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
			}
		}

		private void ugd_Leave(object sender, EventArgs e)
		{
			if (sender != null)
			{
				// Skips the shared leave logic while the form is disposing, when the grid may
				// already be torn down.
				if (!this.Disposing)
				{
					iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
				}
			}
		}

		private void ugd_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			bool blnCell = false;
			bool blnColumnHeader = false;

			UltraGridCell ugc = null;
			Infragistics.Win.UltraWinGrid.ColumnHeader ch = null;
			UltraGrid ugd = (UltraGrid)sender;
			// For this grid only cells of the INDICATOR column go on to build a tooltip. Any other
			// cell or non-cell element, and any other grid, clears the tooltip and returns early.
			if (ugd.Name == "ugdNationalMeasures")
			{
				blnCell = true;
			}

			//Ignore any cells we don't want
			if (!blnCell)
			{
				if (blnColumnHeader)
				{
					if (e.Element.GetType() != typeof(HeaderUIElement))
					{
						if(e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement))
						{
							ClearToolTipMsg(ttpNationalMeasures, ugd);
							return;
						}
					}
					ch = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
					if (ch == null)
						return;
				}
				else
				{
					ClearToolTipMsg(ttpNationalMeasures, ugd);
					return;
				}
			}
			else
			{
				ugc = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

				if (ugc != null)
				{
					if (ugd.Name == "ugdNationalMeasures")
					{
						if (ugc.Column.Key != "INDICATOR")
						{
							ClearToolTipMsg(ttpNationalMeasures, ugd);
							return;
						}
					}
				}
				else
				{
					if (blnColumnHeader)
					{
						if (e.Element.GetType() != typeof(HeaderUIElement))
						{
							if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
							{
								ClearToolTipMsg(ttpNationalMeasures, ugd);
								return;
							}
						}
						ch = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
						if (ch == null)
							return;
					}
					else
					{
						ClearToolTipMsg(ttpNationalMeasures, ugd);
						return;
					}
				}
			}

			if (blnCell)
			{
				if (ugc != null)
				{
					CreateToolTipMsg(blnCell, ugc, ugd);
				}
				else if (ch != null)
				{
					CreateToolTipMsg(!blnCell, ch, ugd);
				}
			}
			else
			{
				if (blnColumnHeader)
				{
					if (ch != null)
					{
						CreateToolTipMsg(blnCell, ch, ugd);
					}
				}
			}

			// The tooltip may be null because MouseLeaveElement disposes it; a new one is created
			// on the next enter.
			if (ttpNationalMeasures == null)
			{
				ttpNationalMeasures = new System.Windows.Forms.ToolTip();
			}

			this.ttpNationalMeasures.ToolTipTitle = strToolTipTitle;
			this.ttpNationalMeasures.SetToolTip(ugd, strToolTipMsg);
			// The title and text come from CreateToolTipMsg. This longer auto-pop delay keeps the
			// measure's report text visible while the mouse stays on the cell.
			this.ttpNationalMeasures.AutoPopDelay = 32000;
			this.ttpNationalMeasures.InitialDelay = 100;
			this.ttpNationalMeasures.ReshowDelay = 100;
		}

		private void ugd_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			if (ttpNationalMeasures != null)
			{
				// Disposing and nulling the tooltip on every element leave means each enter starts
				// with a fresh ToolTip instance.
				this.ttpNationalMeasures.SetToolTip(this, String.Empty);
				this.ttpNationalMeasures.Dispose();
				this.ttpNationalMeasures = null;
			}
		}

		private void cboDivisions_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a user's change of division reloads the data; changes made while the
			// constructor fills the combo box are ignored.
			if (!bInitializing)
			{
				//Load the row details
				RefreshNationalMeasures();
			}
		}
		#endregion
	}
}
