/*
 * Takes the DataTables produced by the asynchronous IPC loads and puts each one on screen:
 * facility aggregated, patient detail and provider aggregated. Each handler replaces its table in
 * the shared dsIPC dataset with a copy and binds the grid to that copy's DefaultView. It then
 * formats the columns, rebuilds the filter value lists and selects the first row. Finally it hides
 * the updating animation, re-enables the screen's toolbar tools and the shared utbmMDIMerge tools,
 * and saves the finished layout as "DesignTime". Each handler clears its own Loading flag last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Infragistics.Documents.Excel;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

using GalvoZa.iCare.iCareData.dstICareTableAdapters;
using GalvoZa.iCare.iCareData;
using GalvoZa.iCare.Framework;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
	public partial class mdiIPC : Form
	{
		/// <summary>
		/// Two independent copies of the incoming table are registered: a graph copy under a fixed
		/// name, and a grid copy that keeps dtTable's own name. The grid lookup below therefore
		/// finds it only if the incoming table is already named "AsyncIPCFacilityAggregated".
		/// </summary>
		private void UpdateAsyncIPCFacilityAggregated(DataTable dtTable)
		{
			//Setup Clone table for Graphing
			if (dsIPC.Tables.Contains("AsyncIPCFacilityAggregatedGraph"))
			{ dsIPC.Tables.Remove("AsyncIPCFacilityAggregatedGraph"); }
			// Copy detaches the data from any DataSet that owns dtTable. Adding a table that still
			// belongs to another DataSet would throw ArgumentException.
			DataTable dtGraph = dtTable.Copy();
			dtGraph.TableName = "AsyncIPCFacilityAggregatedGraph";
			dsIPC.Tables.Add(dtGraph);

			if (dsIPC.Tables.Contains("AsyncIPCFacilityAggregated"))
			{ dsIPC.Tables.Remove("AsyncIPCFacilityAggregated"); }
			dsIPC.Tables.Add(dtTable.Copy());
			ugdFacilityAggregated.DataSource = dsIPC.Tables["AsyncIPCFacilityAggregated"].DefaultView;
			ugdFacilityAggregated.Tag = "Loaded";

			//Apply the DisplayFormatting
			iCareUtilities.SetUGDisplayFormats(ugdFacilityAggregated);

			//set GPRA column formats
			foreach (UltraGridColumn dgc in ugdFacilityAggregated.Rows.Band.Columns)
			{
				string tmpKey = dgc.Key.ToString();
				// The match is a substring match, so a key such as "X_HIDE_Y" is hidden too.
				// MEDIAN is hidden by exact key.
				if (tmpKey.Contains("HIDE_") || dgc.Key == "MEDIAN")
				{
					dgc.Hidden = true;
				}
				else if (dgc.Key != "IPC_MEAS" && dgc.Key != "CATEGORY" && dgc.Key != "FACILITY" && dgc.Key != "PERCENT_GOAL")
				{
					// Only keys whose first character is not an integer get a built caption. Take
					// "ABCD_XY": the part before the first underscore gives "A" + "bc" and becomes
					// "Abc XY". This needs at least one underscore and a first part of three or
					// more characters.
					string tmpKeyTest = dgc.Key.Substring(0, 1);
					if (!iCareUtilities.IsInteger(tmpKeyTest))
					{
						dgc.CellAppearance.TextHAlign = HAlign.Center;
						string[] tmpHeaderText = tmpKey.Split('_');
						string tmpHeaderText1 = tmpHeaderText[0].ToString().Substring(0, 1) + tmpHeaderText[0].ToString().Substring(1, 2).ToLower();
						dgc.Header.Caption = tmpHeaderText1 + " " + tmpHeaderText[1];
					}
					// The sort comparer is attached to every column that reaches this branch,
					// including keys that start with a digit and so keep their original caption.
					dgc.SortComparer = new IPCAggColumnSortComparer(dgc.Key);
				}
			}

			//Clear selected rows and select the 1st row.
			ugdFacilityAggregated.Selected.Rows.Clear();
			if (ugdFacilityAggregated.Rows.Count > 0)
			{
				// Row 0 is activated, selected and set as the pivot so the grid opens with a
				// current row. The whole sequence is repeated after the toolbars are re-enabled.
				ugdFacilityAggregated.Rows[0].Activate();
				ugdFacilityAggregated.Rows[0].Selected = true;
				ugdFacilityAggregated.SetPivotItem(ugdFacilityAggregated.Rows[0], false);
			}
			//Update row count of displayed records
			iCareUtilities.UpdateStatusBarRowCounts(ugdFacilityAggregated, ustsFacilityAggregated);

			//Align the Filter DLL's with the DataSource
			ugdFacilityAggregated.Rows.Band.Columns["FACILITY"].ValueList = null;
			// Each ValueList is cleared first so nothing from the previous load remains, then
			// rebuilt from the new cell values so the filter dropdowns match the data now bound.
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdFacilityAggregated.Rows.Band.Columns["FACILITY"]);
			ugdFacilityAggregated.Rows.Band.Columns["IPC_MEAS"].ValueList = null;
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdFacilityAggregated.Rows.Band.Columns["IPC_MEAS"]);

			ulblFacilityAggregated.Text = "";
			pictureUpdateAnimFacilityAggregated.Visible = false;
			utbmFacilityAggregated.Tools["UpdatingAnimation"].SharedProps.Visible = false;
			// Tools are looked up by key, so every name in these arrays must exist in the toolbar
			// manager.
			string[] tmpToolName1 = { "Refresh", "ugtb", "Graph It!" };
			foreach (string tmpTool in tmpToolName1)
			{
				utbmFacilityAggregated.Tools[tmpTool].SharedProps.Enabled = true;
			}
			//Set "Merge" menu tools enabled status
			string[] tmpToolName2 = { "Facility Graph It!", "Refresh", "Reset View" };
			foreach (string tmpTool in tmpToolName2)
			{
				utbmMDIMerge.Tools[tmpTool].SharedProps.Enabled = true;
			}

			ubtnFAGetMeasures.Enabled = true;

			ugdFacilityAggregated.Selected.Rows.Clear();
			if (ugdFacilityAggregated.Rows.Count > 0)
			{
				// ActiveRow is reset to null before row 0 is activated again, so the activation is
				// applied fresh after all the formatting and value-list changes above.
				ugdFacilityAggregated.ActiveRow = null;
				ugdFacilityAggregated.Rows[0].Activated = true;
				ugdFacilityAggregated.Rows[0].Selected = true;
				ugdFacilityAggregated.SetPivotItem(ugdFacilityAggregated.Rows[0], false);
			}

			iCareUtilities.SetUGGroupByFormat(ugdFacilityAggregated);

			// The "DesignTime" layout is replaced, not added to, so only one layout exists under
			// that key. It is loaded from the DisplayLayout only after all formatting has been
			// applied, which makes the snapshot hold the finished configuration.
			if (ugdFacilityAggregated.Layouts.Exists("DesignTime")) { ugdFacilityAggregated.Layouts.Remove(ugdFacilityAggregated.Layouts["DesignTime"]); }
			ugdFacilityAggregated.Layouts.Add("DesignTime");
			ugdFacilityAggregated.Layouts["DesignTime"].Load(ugdFacilityAggregated.DisplayLayout, PropertyCategories.All);

			// The loading flag is cleared only after the grid and tools are fully set up.
			IPCFacilityAggregatedLoading = false;
		}

		private void UpdateAsyncIPCPatientDetail(DataTable dtTable)
		{
			// The incoming table keeps its own name, so the grid binding on the next lines depends
			// on it already being named "AsyncIPCPatientDetail".
			if (dsIPC.Tables.Contains("AsyncIPCPatientDetail"))
			{ dsIPC.Tables.Remove("AsyncIPCPatientDetail"); }
			dsIPC.Tables.Add(dtTable.Copy());
			ugdPatientDetail.DataSource = dsIPC.Tables["AsyncIPCPatientDetail"].DefaultView;

			// Groups are gathered first and removed in a second loop, because removing from Groups
			// while enumerating it would change the collection mid-loop. Only the PROVIDER and
			// EXPANDED groups, matched case-insensitively, survive.
			ArrayList tmpLstRem = new ArrayList();
			foreach (UltraGridGroup tmpGrp in ugdPatientDetail.DisplayLayout.Bands[0].Groups)
			{
				if (tmpGrp.Key.ToUpper() != "PROVIDER" && tmpGrp.Key.ToUpper() != "EXPANDED" && !tmpLstRem.Contains(tmpGrp.Key)) { tmpLstRem.Add(tmpGrp.Key); }
			}
			foreach (string tmpg in tmpLstRem)
			{
				ugdPatientDetail.DisplayLayout.Bands[0].Groups.Remove(tmpg);
			}
			ugdPatientDetail.Tag = "Loaded";

			//Update row count of displayed records
			iCareUtilities.UpdateStatusBarRowCounts(ugdPatientDetail, ustsPatientDetail);
			//Apply the DisplayFormatting
			iCareUtilities.SetUGDisplayFormats(ugdPatientDetail);


			DataTable tmp_IPCMeasTable = new DataTable();
			// The measure lookup table depends on the selected IPC version. It is copied so that
			// setting a primary key does not change the dsIPC table itself.
			string tmpVal = cboPatIPCVersion.SelectedValue.ToString();
			switch (tmpVal)
			{
				case "IPC4/IPC5":
					tmp_IPCMeasTable = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
					break;
				case "IPCMH":
					tmp_IPCMeasTable = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
					break;
			}

			DataColumn[] primaryKeySingleCol = new DataColumn[1];

			//Set the primary key column.
			DataColumn dcIDPKSingle = tmp_IPCMeasTable.Columns["ID"];
			primaryKeySingleCol = new DataColumn[1];
			primaryKeySingleCol[0] = dcIDPKSingle;
			// A single-column primary key on ID lets Rows.Find below look a measure up by a grid
			// column key.
			tmp_IPCMeasTable.PrimaryKey = primaryKeySingleCol;

			//load the fields into the groups
			foreach (UltraGridColumn dgc in ugdPatientDetail.Rows.Band.Columns)
			{
				string tmpKey = dgc.Key.ToString();
				if (tmpKey.Contains("HIDE_") || dgc.Key == "MEDIAN")
				{
					dgc.Hidden = true;
				}
				// A column whose key matches a measure ID is captioned with the measure NAME. It
				// is then appended to the group named by its CATEGORY, or "{Missing}" when that is
				// empty, creating the group on first use. Passing the current count as the index
				// puts columns in the order the loop meets them.
				DataRow tmp_IPCMeasDR = tmp_IPCMeasTable.Rows.Find(tmpKey);
				if (tmp_IPCMeasDR != null)
				{
					string tmpCatValue = iCareUtilities.RowToValStr(tmp_IPCMeasDR, "CATEGORY");
					if (tmpCatValue.Length == 0) { tmpCatValue = "{Missing}"; }
					if (ugdPatientDetail.DisplayLayout.Bands[0].Groups.IndexOf(tmpCatValue) == -1)
					{
						ugdPatientDetail.DisplayLayout.Bands[0].Groups.Add(tmpCatValue);
					}
					string tmpMeasName = iCareUtilities.RowToValStr(tmp_IPCMeasDR, "NAME");
					dgc.Header.Caption = tmpMeasName;
					dgc.CellAppearance.TextHAlign = HAlign.Center;
					dgc.Width = 75;
					dgc.SortComparer = new IPCColumnSortComparer(dgc.Key);
					int cntInGrp = ugdPatientDetail.DisplayLayout.Bands[0].Groups[tmpCatValue].Columns.Count;
					ugdPatientDetail.DisplayLayout.Bands[0].Groups[tmpCatValue].Columns.Add(dgc, cntInGrp);
				}
				// These fixed patient columns are sized to their visible contents. Measure columns
				// instead keep the fixed width of 75.
				if (dgc.Key == "DPCP" ||
					dgc.Key == "PN" ||
					dgc.Key == "DOB" ||
					dgc.Key == "SEX" ||
					dgc.Key == "LVD" ||
					dgc.Key == "HRN" ||
					dgc.Key == "LVDPCP" ||
					dgc.Key == "NAPD")
				{
					dgc.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
				}
			}

			ulblPatientDetailLoadHeader.Text = "";
			pictureUpdateAnimPatientDetail.Visible = false;
			utbmPatientDetail.Tools["UpdatingAnimation"].SharedProps.Visible = false;



			//Now Update the GPRAPatData Date Label************
			string tmpVar1 = "BQI GET LAST GPRA RUN";
			// The last measures run is fetched through the document manager's RPMS call into a
			// table named tmp_NationalMeasuresRun.
			DataTable tmp_MeasuresRunLogTable =
				iCareDocumentManager.Current.RPMSDataTable(tmpVar1, "tmp_NationalMeasuresRun");

			string tmpDateLastRan = "{Not Available}";
			int gpraYear = 0;
			string tmpStrYr = "{Unknown Version}";
			// The date and year text is used only when exactly one run row exists and its start
			// time is not DateTime.MinValue. Any other result shows the "{Not Available}" label.
			if (tmp_MeasuresRunLogTable.Rows.Count == 1 &&
				iCareUtilities.RowToValDT(tmp_MeasuresRunLogTable.Rows[0], "LAST_UPDATE_START_DATETIME") != DateTime.MinValue)
			{
				DateTime tmpDate =
					iCareUtilities.RowToValDT(tmp_MeasuresRunLogTable.Rows[0], "LAST_UPDATE_START_DATETIME");
				tmpDateLastRan = tmpDate.ToString(iCareUtilities.DateTimeDispFormat());
				gpraYear =
					iCareUtilities.RowToValInt(tmp_MeasuresRunLogTable.Rows[0], "CURRENT_GPRA_YEAR");
				tmpStrYr = gpraYear.ToString();
				// The label reads the CRS year, then the run start time formatted with the
				// application's date-time display format.
				tftbPatientDetail.Text = "IPC Measures data  from  CRS " + tmpStrYr + " current as of:  " + tmpDateLastRan;
			}
			else
			{
				tftbPatientDetail.Text = "IPC Measures data  from  CRS current as of:  {Not Available}";
			}
			string[] tmpToolName1 = { "ugtb", "Panel", "Refresh List", "Expand Patient" };
			foreach (string tmpTool in tmpToolName1)
			{
				utbmPatientDetail.Tools[tmpTool].SharedProps.Enabled = true;
			}
			//Set "Merge" menu tools enabled status
			string[] tmpToolName2 = { "Refresh List Patient", "Refresh", "Reset View" };
			foreach (string tmpTool in tmpToolName2)
			{
				utbmMDIMerge.Tools[tmpTool].SharedProps.Enabled = true;
			}
			// The patient grid toolbar, panel selector, filter group and expand checkbox are
			// switched on only now that the data is bound.
			ugdtPatientDetail.Enabled = true;
			cboPatientPanel.Enabled = true;
			uegbPatientFilters.Enabled = true;
			//Set "Expand Patient" enabled status
			chkExpandPatient.Enabled = true;

			// Patient filters are applied before the layout snapshot, and the status-bar row count
			// is refreshed after both steps.
			ApplyPatientFilters();

			if (ugdPatientDetail.Layouts.Exists("DesignTime")) { ugdPatientDetail.Layouts.Remove(ugdPatientDetail.Layouts["DesignTime"]); }
			ugdPatientDetail.Layouts.Add("DesignTime");
			ugdPatientDetail.Layouts["DesignTime"].Load(ugdPatientDetail.DisplayLayout, PropertyCategories.All);
			iCareUtilities.UpdateStatusBarRowCounts(ugdPatientDetail, ustsPatientDetail);
			cboPatientPanel.Enabled = true;
			uegbPatientFilters.Enabled = true;

			// The patient-detail loading flag is cleared last, after filters and layout are in
			// place.
			IPCPatientDetailLoading = false;
		}

		// Provider Aggregated Async Functions
		private void UpdateAsyncIPCProviderAggregated(DataTable dtTable)
		{
			//Setup Clone table for Graphing
			if (dsIPC.Tables.Contains("AsyncIPCProviderAggregatedGraph"))
			{ dsIPC.Tables.Remove("AsyncIPCProviderAggregatedGraph"); }
			// Same two-copy pattern as the facility handler. The grid copy is found under
			// "AsyncIPCProviderAggregated" only if dtTable already carries that name.
			DataTable dtGraph = dtTable.Copy();
			dtGraph.TableName = "AsyncIPCProviderAggregatedGraph";
			dsIPC.Tables.Add(dtGraph);

			if (dsIPC.Tables.Contains("AsyncIPCProviderAggregated"))
			{ dsIPC.Tables.Remove("AsyncIPCProviderAggregated"); }
			dsIPC.Tables.Add(dtTable.Copy());
			ugdProviderAggregated.DataSource = dsIPC.Tables["AsyncIPCProviderAggregated"].DefaultView;
			ugdProviderAggregated.Tag = "Loaded";

			//Apply the DisplayFormatting
			iCareUtilities.SetUGDisplayFormats(ugdProviderAggregated);

			//set IPC Measures columns formats
			foreach (UltraGridColumn dgc in ugdProviderAggregated.Rows.Band.Columns)
			{
				// This uses the same hide rule and "Abc XY" caption rule as the facility grid,
				// except that PROVIDER replaces FACILITY among the excluded keys.
				if (dgc.Key.ToString().Contains("HIDE_") || dgc.Key == "MEDIAN")
				{
					dgc.Hidden = true;
				}
				else if (dgc.Key != "IPC_MEAS" && dgc.Key != "CATEGORY" && dgc.Key != "PROVIDER" && dgc.Key != "PERCENT_GOAL")
				{
					string tmpKeyTest = dgc.Key.Substring(0, 1);
					if (!iCareUtilities.IsInteger(tmpKeyTest))
					{
						dgc.CellAppearance.TextHAlign = HAlign.Center;
						string[] tmpHeaderText = dgc.Key.Split('_');
						string tmpHeaderText1 = tmpHeaderText[0].ToString().Substring(0, 1) + tmpHeaderText[0].ToString().Substring(1, 2).ToLower();
						dgc.Header.Caption = tmpHeaderText1 + " " + tmpHeaderText[1];
					}
					dgc.SortComparer = new IPCAggColumnSortComparer(dgc.Key);
				}
			}

			//Set provider column style
			if (dsIPC.Tables["AsyncIPCProviderAggregated"].Columns.IndexOf("PROVIDER") != -1)
			{
				ugdProviderAggregated.Rows.Band.Columns["PROVIDER"].ValueList = null;
				iCareUtilities.ConvertCellValuestoColValueListItems(ugdProviderAggregated.Rows.Band.Columns["PROVIDER"]);
				ugdProviderAggregated.Rows.Band.SortedColumns.Clear();
				ugdProviderAggregated.Rows.Band.SortedColumns.Add("PROVIDER", false);
				ugdProviderAggregated.Rows.Band.Columns["PROVIDER"].MergedCellStyle = MergedCellStyle.Always;
				ugdProviderAggregated.Rows.Band.Columns["PROVIDER"].Header.Caption = "Provider";
				ugdProviderAggregated.Rows.Band.Columns["CATEGORY"].MergedCellStyle = MergedCellStyle.OnlyWhenSorted;
			}

			//Align the Filter DLL's with the DataSource
			ugdProviderAggregated.Rows.Band.Columns["IPC_MEAS"].ValueList = null;
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdProviderAggregated.Rows.Band.Columns["IPC_MEAS"]);

			ulblProviderAggLoadHeader.Text = "";
			pictureUpdateAnimProviderAggregated.Visible = false;
			utbmProviderAggregated.Tools["UpdatingAnimation"].SharedProps.Visible = false;
			string[] tmpToolName1 = { };
			// Export to Template is enabled only for the "IPC4/IPC5" version. The merge menu
			// follows the same rule below.
			if (cboPAIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
			{
				tmpToolName1 = new[] { "ugtb", "By Measure", "By Provider", "Export to Template" };
			}
			else
			{
				tmpToolName1 = new[] { "ugtb", "By Measure", "By Provider" };
			}

			foreach (string tmpTool in tmpToolName1)
			{
				utbmProviderAggregated.Tools[tmpTool].SharedProps.Enabled = true;
			}

			ubtnPAGetMeasures.Enabled = true;

			//Set "Merge" menu tools enabled status
			string[] tmpToolName2 = { };
			if (cboPAIPCVersion.SelectedValue.ToString() == "IPC4/IPC5")
			{
				tmpToolName2 = new[] { "By Measure", "By Provider", "Export to Template", "Refresh", "Reset View" };
			}
			else
			{
				tmpToolName2 = new[] { "By Measure", "By Provider", "Refresh", "Reset View" };
			}

			foreach (string tmpTool in tmpToolName2)
			{
				utbmMDIMerge.Tools[tmpTool].SharedProps.Enabled = true;
			}

			// Aggregating by microsystem overrides the enabling above and turns Export to Template
			// off in both toolbars. When neither checkbox is checked, the aggregate checkbox is
			// simply re-enabled. When only the filter checkbox is checked, it is left as it was.
			if (chkAggregateByMicrosystem.Checked)
			{
				chkAggregateByMicrosystem.Enabled = true;
				utbmProviderAggregated.Tools["Export to Template"].SharedProps.Enabled = false;

				utbmMDIMerge.Tools["Export to Template"].SharedProps.Enabled = false;
			}
			else if (!chkFilterByMicrosystem.Checked)
			{
				chkAggregateByMicrosystem.Enabled = true;
			}


			ugdProviderAggregated.Selected.Rows.Clear();
			if (ugdProviderAggregated.Rows.Count > 0)
			{
				ugdProviderAggregated.ActiveRow = null;
				ugdProviderAggregated.Rows[0].Activated = true;
				ugdProviderAggregated.Rows[0].Selected = true;
				ugdProviderAggregated.SetPivotItem(ugdProviderAggregated.Rows[0], false);
			}

			//Update row count of displayed records
			iCareUtilities.UpdateStatusBarRowCounts(ugdProviderAggregated, ustsProviderAggregated);

			//apply column auto-sizing
			foreach (UltraGridColumn dgc in ugdProviderAggregated.DisplayLayout.Bands[0].Columns)
			{
				// Only visible columns are auto-sized, so hidden HIDE_ and MEDIAN columns keep
				// their widths.
				if (!dgc.Hidden)
				{
					dgc.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
				}
			}


			iCareUtilities.SetUGGroupByFormat(ugdProviderAggregated);

			// The saved layout is taken after sorting, merging and auto-sizing, so it captures
			// those settings as well.
			if (ugdProviderAggregated.Layouts.Exists("DesignTime")) { ugdProviderAggregated.Layouts.Remove(ugdProviderAggregated.Layouts["DesignTime"]); }
			ugdProviderAggregated.Layouts.Add("DesignTime");
			ugdProviderAggregated.Layouts["DesignTime"].Load(ugdProviderAggregated.DisplayLayout, PropertyCategories.All);

			// The provider loading flag is cleared only once the grid and toolbars are complete.
			IPCProviderAggregatedLoading = false;
		}
	}
}
