/*
 * Takes result tables for the provider and division performance views, stores each in
 * dsMeaningfulUse under a fixed name, and clears a matching loading flag when done. The two grid
 * handlers also bind their table to an UltraGrid, hide HIDE_ columns, and gather each measure's
 * Current and Previous columns under a group named from "BQI GET MU MEASURES". They then fill the
 * status text from RPMS queries, re-enable the filter and toolbar controls, and save the finished
 * layout as "DesignTime". The two tooltip handlers only store their table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;

namespace GalvoZa.iCare
{
	public partial class mdiMeaningfulUse : System.Windows.Forms.Form
	{
		/// <summary>
		/// Populate Providers Performance grid.
		/// </summary>
		/// <param name="dtTable">Data source table</param>
		private void UpdateAsyncProvidersPerformance(DataTable dtTable)
		{
			// Copy table to the DataSet.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1) dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformance");
			// The old table is removed first because a DataSet cannot hold two tables with the
			// same name. The later lookup by "AsyncProvidersPerformance" only works if
			// dtTable.TableName is that name.
			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			// Get header nad tooltip text.
			if (dtTable.Rows.Count > 0)
			{
				// Both header tooltips come from the first row only; an empty table leaves them as
				// empty strings.
				DataRow drRow = dtTable.Rows[0];
				ProviderPreviousHeaderToolTip = drRow["HIDE_PREV_PERIOD"].ToString();
				ProviderCurrentHeaderToolTip = drRow["HIDE_CURR_PERIOD"].ToString();
			}
			else
			{
				ProviderPreviousHeaderToolTip = string.Empty;
				ProviderCurrentHeaderToolTip = string.Empty;
			}
			
			// After this second remove and add, the DataSet holds dtTable itself in place of the
			// copy, so dtTable must not already belong to another DataSet.
			DataTable dtNew = dtTable;

			// Remove and re-add the new table to the data set.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1) dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformance");
			dsMeaningfulUse.Tables.Add(dtNew);

			// Populate grid
			DateTime dtGridStart = DateTime.Now;

			// The grid stays hidden while DataSource is set, and that step's time is written to
			// the debug log.
			ugdProviders.Visible = false;
			ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;
			iCareUtilities.UpdateDebugLogText("Setting ugdProviders.DataSource duration was " + DateTime.Now.Subtract(dtGridStart).ToString());
			ugdProviders.Visible = true;
			// Marks the grid as bound.
			ugdProviders.Tag = "Loaded";

			iCareUtilities.UpdateStatusBarRowCounts(ugdProviders, ustsProviders);

			ugdProviders.Rows.Band.Columns["PROVIDER"].ValueList = null;			// Set to null as assigning a new table 3 lines below sets this property, and we don't want to reload the listitems
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdProviders.Rows.Band.Columns["PROVIDER"]);		// Convert cell values to column value listitems

			iCareUtilities.SetUGDisplayFormats(ugdProviders);

			// Clear selected rows and activate first row.
			ugdProviders.Selected.Rows.Clear();
			// An empty result has no first row to activate, so selection is skipped.
			if (ugdProviders.Rows.Count > 0)
			{
				ugdProviders.Rows[0].Activate();
				ugdProviders.Rows[0].Selected = true;
				((ISelectionManager)ugdProviders).SetPivotItem(ugdProviders.Rows[0], false);
			}

			ugdProviders.Rows.Band.SortedColumns.Clear();
			// Add Tool Tip Headers and clear out bad data
			string stpsql = "BQI GET MU MEASURES^E^" + cbProvidersPerformanceStage.SelectedValue.ToString();
			DataTable MU = iCareDocumentManager.Current.RPMSDataTable(stpsql, "tmp_MUMeasures");
			// Case-sensitive matching and a primary key on ID let Rows.Find below look up a
			// measure by exact ID.
			MU.CaseSensitive = true;
			MU.PrimaryKey = new DataColumn[] { MU.Columns["ID"] };
			foreach (UltraGridColumn uGridCol in ugdProviders.Rows.Band.Columns)
			{
				string key = uGridCol.Key.ToString();
				// Every key containing HIDE_ is hidden, including HIDE_PREV_PERIOD and
				// HIDE_CURR_PERIOD read above.
				if (key.Contains("HIDE_"))
				{
					uGridCol.Hidden = true;
				}
				
				// Only the first two underscore parts count: "M1_CURR" gives id "M1", caption
				// Current, bold. "HIDE_PREV_PERIOD" also matches, giving id "HIDE" and caption
				// Previous.
				if (key.Contains("_CURR") || key.Contains("_PREV"))
				{
					string[] toks = key.Split('_');
					string id = toks[0];
					string type = "Current";
					if (toks[1] == "PREV") type = "Previous";
					uGridCol.Header.Caption = type;					// because i cannot set the column header via stored procedure, set it via code, i know it's ghetto
					uGridCol.CellAppearance.TextHAlign = HAlign.Right;
					uGridCol.Width = 75;
					if (type == "Current") uGridCol.CellAppearance.FontData.Bold = DefaultableBoolean.True;

					// Each measure group is created once, on its first column, and named from the
					// measure's NAME. An ID not found in MU gets no group.
					if (ugdProviders.DisplayLayout.Bands[0].Groups.IndexOf(id) == -1)
					{
						DataRow dr = MU.Rows.Find(id);
						if (dr != null)
						{
							string groupName = iCareUtilities.RowToValStr(dr, "NAME");
							ugdProviders.DisplayLayout.Bands[0].Groups.Add(id, groupName);
						}
					}
					// Only columns whose measure group exists get the custom sort comparer and are
					// moved into that group; the rest stay ungrouped.
					if (ugdProviders.DisplayLayout.Bands[0].Groups.IndexOf(id) != -1)
					{
						uGridCol.SortComparer = new MUColumnSortComparer(uGridCol.Key);
						ugdProviders.DisplayLayout.Bands[0].Groups[id].Columns.Add(uGridCol, 1);
					}
				}
			}
			// Whether TYPE and its group show follows the site parameter TYPE being "Y". If no
			// parameter row comes back, the visibility is left unchanged.
			if (ugdProviders.Rows.Band.Columns.Exists("TYPE"))
			{
				stpsql = "BQI MU GET SITE PARAMETERS";
				DataTable SiteParams = iCareDocumentManager.Current.RPMSDataTable(stpsql, "tmp_SiteParams");
				if (SiteParams.Rows.Count > 0)
				{
					DataRow drSiteParams = SiteParams.Rows[0];
					if (iCareUtilities.RowToValStr(drSiteParams, "TYPE") == "Y")
					{
						ugdProviders.Rows.Band.Columns["TYPE"].Group.Hidden = false;
						ugdProviders.Rows.Band.Columns["TYPE"].Hidden = false;
					}
					else
					{
						ugdProviders.Rows.Band.Columns["TYPE"].Group.Hidden = true;
						ugdProviders.Rows.Band.Columns["TYPE"].Hidden = true;
					}
				}
			}
			this.UpdateProvidersPerformanceGrid();
			// The label is cleared between SuspendLayout and ResumeLayout.
			ulblProviderPerformance.SuspendLayout();
			ulblProviderPerformance.Text = "";
			ulblProviderPerformance.ResumeLayout();


			tftbProviders.Text = "Meaningful Use data current as of: ";
			string sSQL = "BQI GET LAST MU RUN";
			DataTable dtDates = iCareDocumentManager.Current.RPMSDataTable(sSQL, "tmp_MUJobDates");
			if (dtDates.Rows.Count > 0)
			{
				DataRow drDates = dtDates.Rows[0];
				// Both values come from RUN_END_DATETIME, and only the end value is shown.
				DateTime dtStart = iCareUtilities.RowToValDT(drDates, "RUN_END_DATETIME");
				DateTime dtEnd = iCareUtilities.RowToValDT(drDates, "RUN_END_DATETIME");
				tftbProviders.Text += " " + dtEnd.ToString(iCareUtilities.DateTimeDispFormat());
			}
			else
			{
				// With no run record, the text reads "{Not Available}".
				tftbProviders.Text += " {Not Available}";
			}
			stpsql = "BQI MU GET SITE PARAMETERS";
			DataTable dt = iCareDocumentManager.Current.RPMSDataTable(stpsql, "tmp_SiteParams");
			string usrClasses = string.Empty;
			string userClasses = string.Empty;
			if (dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];
				usrClasses = iCareUtilities.RowToValStr(dr, "USER_CLASSES");
				// USER_CLASSES is split into entries on character 29, and each entry into fields
				// on character 28. The second field of each entry is joined with ", ". For
				// example, "a"+28+"Nurse"+29+"b"+28+"Doctor" gives "Nurse, Doctor". Entries with
				// no second field, or an empty one, are skipped.
				string[] userTypes = usrClasses.Split(Convert.ToChar(29));
				foreach (string userType in userTypes)
				{
					string[] userClassTypes = userType.Split(Convert.ToChar(28));
					if (userClassTypes.Length > 1 && userClassTypes[1].ToString() != "")
					{
						if (userClasses == string.Empty)
						{
							userClasses += userClassTypes[1].ToString();
						}
						else
						{
							userClasses = userClasses + ", " + userClassTypes[1].ToString();
						}
					}
				}
			}
			// If no user classes are found, the list after the label is empty.
			tftbProviders.Text += "\nUser types included: " + userClasses;

			// The filter group, toolbar tools and combos are re-enabled here, once loading has
			// finished.
			uegbProvidersPerformanceFilters.Enabled = true;

			pictureUpdateAnimProvPerf.Visible = false;
			utbmProviders.Tools["UpdatingAnimation"].SharedProps.Visible = false;
			string[] toolNames = { "ugtb", "ProviderTimeFrame", "Division", "Starting Month" };
			foreach (string toolName in toolNames)
			{
				utbmProviders.Tools[toolName].SharedProps.Enabled = true;
			}
			ugdtProviders.Enabled = true;
			cboProvidersPerformanceDivisions.Enabled = true;
			cboProvidersTimeFrame.Enabled = true;
			cboProvidersPerformanceStartingDate.Enabled = true;

			// The first row is selected again after the grouping and grid updates above, with
			// ActiveRow cleared first.
			ugdProviders.Selected.Rows.Clear();
			if (ugdProviders.Rows.Count > 0)
			{
				ugdProviders.ActiveRow = null;
				ugdProviders.Rows[0].Activated = true;
				ugdProviders.Rows[0].Selected = true;
				((ISelectionManager)ugdProviders).SetPivotItem(ugdProviders.Rows[0], false);
			}

			// Add groupby formatting.
			iCareUtilities.SetUGGroupByFormat(ugdProviders);

			// Save Design-Time Grid Settings
			if (ugdProviders.Layouts.Exists("DesignTime")) ugdProviders.Layouts.Remove(ugdProviders.Layouts["DesignTime"]);
			// Any older "DesignTime" layout is removed so the name can be added again. Load then
			// copies every property category of the current display layout into it.
			ugdProviders.Layouts.Add("DesignTime");
			ugdProviders.Layouts["DesignTime"].Load(ugdProviders.DisplayLayout, PropertyCategories.All);

			// The loading flag is cleared only after every step above has run.
			ProvidersPerformanceLoading = false;
		}

		/// <summary>
		/// Store the Providers Performance tooltip table.
		/// </summary>
		/// <param name="dtTable">Data source table</param>
		private void UpdateAsyncProvidersPerformanceTooltips(DataTable dtTable)
		{
			// Copy table to the DataSet.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1) dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
			// Same replace-by-name as the grid handlers; this table is only stored, with no grid
			// bound.
			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			DataTable dtNew = dtTable;

			// Remove and re-add the new table to the data set.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1) dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
			// As in the other handlers, the DataSet ends up holding dtTable itself, not the copy.
			dsMeaningfulUse.Tables.Add(dtNew);

			// Cleared only once the tooltip table is in the DataSet.
			ProvidersPerformanceTooltipsLoading = false;
		}

		/// <summary>
		/// Store the PerformanceByDivision tooltip table.
		/// </summary>
		/// <param name="dtTable">Data source table</param>
		private void UpdateAsyncPerformanceByDivisionTooltips(DataTable dtTable)
		{
			// Copy table to the DataSet.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1) dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
			// Stores the division tooltip table under its fixed name; no grid is touched.
			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			DataTable dtNew = dtTable;

			// Remove and re-add the new table to the data set.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1) dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
			dsMeaningfulUse.Tables.Add(dtNew);

			// Cleared only once the division tooltip table is stored.
			PerformanceByDivisionTooltipsLoading = false;
		}

		/// <summary>
		/// Populate PerformanceByDivision grid.
		/// </summary>
		/// <param name="dtTable">Data source table</param>
		private void UpdateAsyncPerformanceByDivision(DataTable dtTable)
		{
			// Copy table to the DataSet.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1) dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivision");
			// dtTable.TableName must be "AsyncPerformanceByDivision" for the DataSource lookup
			// below to find it.
			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			DataTable dtNew = dtTable;

			// Remove and re-add the new table to the data set.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1) dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivision");
			dsMeaningfulUse.Tables.Add(dtNew);

			// Populate grid
			DateTime dtGridStart = DateTime.Now;
			
			// Same binding steps as the provider grid, with FACILITY in place of PROVIDER for the
			// value list.
			ugdPerformanceByDivision.Visible = false;
			ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
			iCareUtilities.UpdateDebugLogText("Setting ugdPerformanceByDivision.DataSource duration was " + DateTime.Now.Subtract(dtGridStart).ToString());
			ugdPerformanceByDivision.Visible = true;
			ugdPerformanceByDivision.Tag = "Loaded";

			iCareUtilities.UpdateStatusBarRowCounts(ugdPerformanceByDivision, ustsPerformanceByDivision);

			ugdPerformanceByDivision.Rows.Band.Columns["FACILITY"].ValueList = null;			// Set to null as assigning a new table 3 lines below sets this property, and we don't want to reload the listitems
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdPerformanceByDivision.Rows.Band.Columns["FACILITY"]);		// Convert cell values to column value listitems

			iCareUtilities.SetUGDisplayFormats(ugdPerformanceByDivision);

			// Clear selected rows and activate first row.
			ugdPerformanceByDivision.Selected.Rows.Clear();
			// Skipped for an empty result, which has no first row.
			if (ugdPerformanceByDivision.Rows.Count > 0)
			{
				ugdPerformanceByDivision.Rows[0].Activate();
				ugdPerformanceByDivision.Rows[0].Selected = true;
				((ISelectionManager)ugdPerformanceByDivision).SetPivotItem(ugdPerformanceByDivision.Rows[0], false);
			}

			ugdPerformanceByDivision.Rows.Band.SortedColumns.Clear();
			// The measure names here follow the division stage combo, which needs a selection.
			string stpsql = "BQI GET MU MEASURES^E^" + cbPerformanceByDivisionStage.SelectedValue.ToString();
			DataTable MU = iCareDocumentManager.Current.RPMSDataTable(stpsql, "tmp_MUMeasures");
			MU.CaseSensitive = true;
			MU.PrimaryKey = new DataColumn[] { MU.Columns["ID"] };
			foreach (UltraGridColumn uGridCol in ugdPerformanceByDivision.Rows.Band.Columns)
			{
				string key = uGridCol.Key.ToString();
				// Every key containing HIDE_ is hidden.
				if (key.Contains("HIDE_"))
				{
					uGridCol.Hidden = true;
				}
				
				// Same column grouping as the provider grid: id is the part before the first
				// underscore, and only the second part decides Current or Previous.
				if (key.Contains("_CURR") || key.Contains("_PREV"))
				{
					string[] toks = key.Split('_');
					string id = toks[0];
					string type = "Current";
					if (toks[1] == "PREV") type = "Previous";
					uGridCol.Header.Caption = type;					// because i cannot set the column header via stored procedure, set it via code, i know it's ghetto
					uGridCol.CellAppearance.TextHAlign = HAlign.Right;
					uGridCol.Width = 75;
					if (type == "Current") uGridCol.CellAppearance.FontData.Bold = DefaultableBoolean.True;

					// A group is added only when its measure ID is found in MU.
					if (ugdPerformanceByDivision.DisplayLayout.Bands[0].Groups.IndexOf(id) == -1)
					{
						DataRow dr = MU.Rows.Find(id);
						if (dr != null)
						{
							string groupName = iCareUtilities.RowToValStr(dr, "NAME");
							ugdPerformanceByDivision.DisplayLayout.Bands[0].Groups.Add(id, groupName);
						}
					}
					// Only columns placed in a measure group get the custom sort comparer.
					if (ugdPerformanceByDivision.DisplayLayout.Bands[0].Groups.IndexOf(id) != -1)
					{
						uGridCol.SortComparer = new MUColumnSortComparer(uGridCol.Key);
						ugdPerformanceByDivision.DisplayLayout.Bands[0].Groups[id].Columns.Add(uGridCol, 1);
					}
				}
			}
			// Unlike the provider grid, this one has no TYPE column handling or user-class text.
			this.UpdatePerformanceByDivisionGrid();
			ulblPerformanceByDivision.Text = "";
			tftbPerformanceByDivision.Text = "Meaningful Use data current as of: ";
			// The date shown here comes from the last CQM run, not the MU run queried for
			// providers.
			string sSQL = "BQI GET LAST CQM RUN";
			DataTable dtDates = iCareDocumentManager.Current.RPMSDataTable(sSQL, "tmp_MUJobDates");
			if (dtDates.Rows.Count > 0)
			{
				DataRow drDates = dtDates.Rows[0];
				DateTime dtStart = iCareUtilities.RowToValDT(drDates, "RUN_END_DATETIME");
				DateTime dtEnd = iCareUtilities.RowToValDT(drDates, "RUN_END_DATETIME");
				tftbPerformanceByDivision.Text += " " + dtEnd.ToString(iCareUtilities.DateTimeDispFormat());
			}
			else
			{
				tftbPerformanceByDivision.Text += " {Not Available}";
			}
			// Filters and tools come back once the grid is filled; this tool list uses "TimeFrame"
			// and "StartingMonth".
			uegbPerformanceByDivisionFilters.Enabled = true;

			pictureUpdateAnimPerformanceByDivision.Visible = false;
			utbmPerformanceByDivision.Tools["UpdatingAnimation"].SharedProps.Visible = false;
			string[] toolNames = { "ugtb", "TimeFrame", "StartingMonth", "Division" };
			foreach (string toolName in toolNames)
			{
				utbmPerformanceByDivision.Tools[toolName].SharedProps.Enabled = true;
			}
			cboPerformanceByDivisionTimeFrame.Enabled = true;
			cboPerformanceByDivisionStartingMonth.Enabled = true;
			cboPerformanceByDivisionDivisions.Enabled = true;

			// The first row is selected again after the grid updates above.
			ugdPerformanceByDivision.Selected.Rows.Clear();
			if (ugdPerformanceByDivision.Rows.Count > 0)
			{
				ugdPerformanceByDivision.ActiveRow = null;
				ugdPerformanceByDivision.Rows[0].Activated = true;
				ugdPerformanceByDivision.Rows[0].Selected = true;
				((ISelectionManager)ugdPerformanceByDivision).SetPivotItem(ugdPerformanceByDivision.Rows[0], false);
			}

			// Add groupby formatting.
			iCareUtilities.SetUGGroupByFormat(ugdPerformanceByDivision);

			// Save Design-Time Grid Settings
			if (ugdPerformanceByDivision.Layouts.Exists("DesignTime")) ugdPerformanceByDivision.Layouts.Remove(ugdPerformanceByDivision.Layouts["DesignTime"]);
			// Saves the current display layout under "DesignTime", replacing any older one.
			ugdPerformanceByDivision.Layouts.Add("DesignTime");
			ugdPerformanceByDivision.Layouts["DesignTime"].Load(ugdPerformanceByDivision.DisplayLayout, PropertyCategories.All);

			// Cleared only after every step above has run.
			PerformanceByDivisionLoading = false;
		}
	}
}
