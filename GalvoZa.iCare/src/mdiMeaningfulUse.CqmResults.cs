/*
 * Loads remotely fetched clinical quality measure results into two grids, one by division and one
 * by provider, and stores their tooltip tables in the shared dsMeaningfulUse data set.
 * GetFacilityAsync checks the filter combos, locks the hospital filters, and schedules a
 * caret-delimited remote command into dsMeaningfulUse under "AsyncFacility". Its Returned handler
 * moves the result onto the UI thread and passes it to UpdateAsyncFacility. Each UpdateAsync
 * method swaps in its named table, binds and formats the grid, turns the filter controls back on,
 * saves the layout, and clears its loading flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ColumnsCollection = Infragistics.Win.UltraWinGrid.ColumnsCollection;
using UltraGridRow = Infragistics.Win.UltraWinGrid.UltraGridRow;
using ColumnEnumerator = Infragistics.Win.UltraWinGrid.ColumnEnumerator;
using PropertyCategories = Infragistics.Win.UltraWinGrid.PropertyCategories;
using GalvoZa.BMXNet.Ado;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
namespace GalvoZa.iCare
{
	public partial class mdiMeaningfulUse : Form
	{
		#region Private Methods (4)

		private void UpdateAsyncCQMByDivision(DataTable dtTable)
		{
			// A DataSet cannot hold two tables with the same name, so the old result is removed
			// before the new one is added.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncCQMByDivision");

			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			// The copy added just above is removed again here, and dtTable itself is added. The
			// lookup by name below therefore needs dtTable.TableName to be "AsyncCQMByDivision".
			var tmpDataTable = dtTable;
			if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncCQMByDivision");

			dsMeaningfulUse.Tables.Add(tmpDataTable);

			var sStart = DateTime.Now;
			// The grid is hidden while it rebinds, and only the time taken to set DataSource is
			// logged.
			ugdCQMByDivision.Visible = false;
			ugdCQMByDivision.DataSource = dsMeaningfulUse.Tables["AsyncCQMByDivision"].DefaultView;
			iCareUtilities.UpdateDebugLogText("Setting ugdCQMByDivision.DataSource duration was " + DateTime.Now.Subtract(sStart));

			ugdCQMByDivision.Visible = true;
			ugdCQMByDivision.Tag = "Loaded";

			iCareUtilities.UpdateStatusBarRowCounts(ugdCQMByDivision, ustsCQMByDivision);

			// The old value list is dropped so the next call rebuilds the FACILITY items from the
			// new cell values only.
			ugdCQMByDivision.Rows.Band.Columns["FACILITY"].ValueList = null;

			iCareUtilities.ConvertCellValuestoColValueListItems(ugdCQMByDivision.Rows.Band.Columns["FACILITY"]);
			iCareUtilities.SetUGDisplayFormats(ugdCQMByDivision);

			ugdCQMByDivision.Selected.Rows.Clear();
			// Selects and activates the first row and makes it the selection manager's pivot item.
			// An empty result leaves nothing selected.
			if (ugdCQMByDivision.Rows.Count > 0)
			{
				ugdCQMByDivision.Rows[0].Activate();
				ugdCQMByDivision.Rows[0].Selected = true;
				var o = (ISelectionManager) ugdCQMByDivision;
				o.SetPivotItem((ISelectableItem) ugdCQMByDivision.Rows[0], false);
			}

			ugdCQMByDivision.Rows.Band.SortedColumns.Clear();

			var tmp = "BQI GET MU CQ MEASURES";

			// Measure lookup keyed on ID. CaseSensitive makes Rows.Find match an ID only when the
			// case is the same.
			var dtCQMeasures = iCareDocumentManager.Current.RPMSDataTable(tmp, "tmp_MUCQMeasures");
			dtCQMeasures.CaseSensitive = true;
			dtCQMeasures.PrimaryKey = new[] { dtCQMeasures.Columns["ID"] };

			foreach (var col in ugdCQMByDivision.Rows.Band.Columns)
			{
				var SQLCol = col.Key.ToString();

				if (SQLCol.Contains("HIDE_"))
				{
					col.Hidden = true;
				}

				// A key such as "M12_CURR" splits into ID "M12" with caption "Current" and bold
				// text, while "M12_PREV" gets "Previous". A hidden key like "HIDE_CURR_PERIOD"
				// also gets here, with ID "HIDE", and is grouped only if the measure table has
				// that ID.
				if (SQLCol.Contains("_CURR") || SQLCol.Contains("_PREV"))
				{
					var Cols = SQLCol.Split('_');
					var ID = Cols[0];
					var HeaderText = "Current";
					if (Cols[1] == "PREV")
						HeaderText = "Previous";

					col.Header.Caption = HeaderText;
					col.CellAppearance.TextHAlign = HAlign.Center;
					col.Width = 75;

					if (HeaderText == "Current")
						col.CellAppearance.FontData.Bold = DefaultableBoolean.True;

					// A group is made once per measure ID and only when the measure table has a
					// row for it. The group header is that row's NAME.
					if (ugdCQMByDivision.DisplayLayout.Bands[0].Groups.IndexOf(ID) == -1)
					{
						var row = dtCQMeasures.Rows.Find(ID);
						if (row != null)
						{
							var groupHeader = iCareUtilities.RowToValStr(row, "NAME");
							ugdCQMByDivision.DisplayLayout.Bands[0].Groups.Add(ID, groupHeader);
						}
					}

					// Only grouped columns get MUColumnSortComparer and are added to their measure
					// group at position 1. Columns whose ID is not found stay ungrouped with the
					// default sorting.
					if (ugdCQMByDivision.DisplayLayout.Bands[0].Groups.IndexOf(ID) != -1)
					{
						col.SortComparer = new MUColumnSortComparer(col.Key);
						ugdCQMByDivision.DisplayLayout.Bands[0].Groups[ID].Columns.Add(col, 1);
					}
				}
			}

			UpdateCQMByDivisionGrid();

			ulblCQMByDivision.Text = "";
			tftbCQMByDivision.Text = "Meaningful Use data current as of: ";
			var sTemp = "BQI GET LAST CQM RUN";
			// The "as of" text uses RUN_END_DATETIME from the first row of the last-run query.
			// When that query returns no rows, the text reads "{Not Available}".
			var dtDates = iCareDocumentManager.Current.RPMSDataTable(sTemp, "tmp_MUJobDates");
			if (dtDates.Rows.Count > 0)
			{
				var theRow = dtDates.Rows[0];
				var TmpDate = iCareUtilities.RowToValDT(theRow, "RUN_END_DATETIME");
				tftbCQMByDivision.Text += " " + TmpDate.ToString(iCareUtilities.DateTimeDispFormat());
			}
			else
			{
				tftbCQMByDivision.Text += " {Not Available}";
			}

			// Turn Back On Property Groups
			uegbCQMByDivisionFilters.Enabled = true;
			pictureUpdateAnimCQMByDivision.Visible = false;
			((ControlContainerTool)utbmCQMByDivision.Tools["UpdatingAnimation"]).SharedProps.Visible = false;

			// These toolbar keys must match the tools on utbmCQMByDivision. They are switched back
			// on after the load.
			string[] items = { "ugtb", "TimeFrame", "StartingMonth", "Division" };
			foreach (string item in items)
			{
				utbmCQMByDivision.Tools[item].SharedProps.Enabled = true;
			}
			cboCQMByDivisionTimeFrame.Enabled = true;
			cboCQMByDivisionStartingMonth.Enabled = true;
			cboCQMByDivisionDivisions.Enabled = true;
			ugdCQMByDivision.Selected.Rows.Clear();

			// Clearing ActiveRow first lets row 0 be activated again after the grouping and
			// formatting above.
			if (ugdCQMByDivision.Rows.Count > 0)
			{
				ugdCQMByDivision.ActiveRow = null;
				ugdCQMByDivision.Rows[0].Activated = true;
				ugdCQMByDivision.Rows[0].Selected = true;
				var o = (ISelectionManager) ugdCQMByDivision;
				o.SetPivotItem((ISelectableItem) ugdCQMByDivision.Rows[0], false);
			}

			iCareUtilities.SetUGGroupByFormat(ugdCQMByDivision);

			// Any earlier "DesignTime" layout is replaced, so the saved snapshot always reflects
			// the layout just built, with all property categories.
			if (ugdCQMByDivision.Layouts.Exists("DesignTime"))
				ugdCQMByDivision.Layouts.Remove(ugdCQMByDivision.Layouts["DesignTime"]);

			ugdCQMByDivision.Layouts.Add("DesignTime");
			ugdCQMByDivision.Layouts["DesignTime"].Load(ugdCQMByDivision.DisplayLayout, PropertyCategories.All);

			// Cleared only after the grid and controls are fully restored.
			CQMByDivisionLoading = false;
		}

		private void UpdateAsyncProvidersCQ(DataTable dtTable)
		{
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncProvidersCQ");

			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			// The header tooltips come from the first row's HIDE_PREV_PERIOD and HIDE_CURR_PERIOD.
			// So when rows exist, both columns must be present, or the DataRow indexer throws. An
			// empty result clears both tooltips.
			if (dtTable.Rows.Count > 0)
			{
				var dr = dtTable.Rows[0];
				ProviderCQPreviousHeaderToolTip = dr["HIDE_PREV_PERIOD"].ToString();
				ProviderCQCurrentHeaderToolTip = dr["HIDE_CURR_PERIOD"].ToString();
			}
			else
			{
				ProviderCQPreviousHeaderToolTip = string.Empty;
				ProviderCQCurrentHeaderToolTip = string.Empty;
			}

			// As in the division method, the copy is swapped for dtTable itself, which must be
			// named "AsyncProvidersCQ".
			var tmpDataTable = dtTable;
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncProvidersCQ");

			dsMeaningfulUse.Tables.Add(tmpDataTable);

			var sStart = DateTime.Now;
			// Unlike the division grid, this grid stays hidden until after UpdateProvidersCQGrid
			// has run.
			ugdProvidersCQ.Visible = false;
			ugdProvidersCQ.DataSource = dsMeaningfulUse.Tables["AsyncProvidersCQ"].DefaultView;
			iCareUtilities.UpdateDebugLogText("Setting ugdProvidersCQ.DataSource duration was " + DateTime.Now.Subtract(sStart));

			ugdProvidersCQ.Tag = "Loaded";

			iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQ, ustsProvidersCQ);

			ugdProvidersCQ.Rows.Band.Columns["PROVIDER"].ValueList = null;

			iCareUtilities.ConvertCellValuestoColValueListItems(ugdProvidersCQ.Rows.Band.Columns["PROVIDER"]);
			iCareUtilities.SetUGDisplayFormats(ugdProvidersCQ);

			ugdProvidersCQ.Selected.Rows.Clear();
			if (ugdProvidersCQ.Rows.Count > 0)
			{
				ugdProvidersCQ.Rows[0].Activate();
				ugdProvidersCQ.Rows[0].Selected = true;
				var o = (ISelectionManager)ugdProvidersCQ;
				o.SetPivotItem((ISelectableItem)ugdProvidersCQ.Rows[0], false);
			}

			ugdProvidersCQ.Rows.Band.SortedColumns.Clear();

			var tmp = "BQI GET MU CQ MEASURES";

			var dtCQMeasures = iCareDocumentManager.Current.RPMSDataTable(tmp, "tmp_MUCQMeasures");
			dtCQMeasures.CaseSensitive = true;
			dtCQMeasures.PrimaryKey = new[] { dtCQMeasures.Columns["ID"] };

			foreach (var col in ugdProvidersCQ.Rows.Band.Columns)
			{
				var SQLCol = col.Key.ToString();

				if (SQLCol.Contains("HIDE_"))
				{
					col.Hidden = true;
				}

				// Same column rules as the division grid: the text before the first underscore is
				// the measure ID, and CURR or PREV in the second part picks the caption.
				if (SQLCol.Contains("_CURR") || SQLCol.Contains("_PREV"))
				{
					var Cols = SQLCol.Split('_');
					var ID = Cols[0];
					var HeaderText = "Current";
					if (Cols[1] == "PREV")
						HeaderText = "Previous";

					col.Header.Caption = HeaderText;
					col.CellAppearance.TextHAlign = HAlign.Center;
					col.Width = 75;

					if (HeaderText == "Current")
						col.CellAppearance.FontData.Bold = DefaultableBoolean.True;

					if (ugdProvidersCQ.DisplayLayout.Bands[0].Groups.IndexOf(ID) == -1)
					{
						var row = dtCQMeasures.Rows.Find(ID);
						if (row != null)
						{
							var groupHeader = iCareUtilities.RowToValStr(row, "NAME");
							ugdProvidersCQ.DisplayLayout.Bands[0].Groups.Add(ID, groupHeader);
						}
					}

					if (ugdProvidersCQ.DisplayLayout.Bands[0].Groups.IndexOf(ID) != -1)
					{
						col.SortComparer = new MUColumnSortComparer(col.Key);
						ugdProvidersCQ.DisplayLayout.Bands[0].Groups[ID].Columns.Add(col, 1);
					}
				}
			}

			UpdateProvidersCQGrid();

			ugdProvidersCQ.Visible = true;
			ulblProvidersCQ.Text = "";
			tftbProvidersCQ.Text = "Meaningful Use data current as of: ";
			var sTemp = "BQI GET LAST CQM RUN";
			var dtDates = iCareDocumentManager.Current.RPMSDataTable(sTemp, "tmp_MUJobDates");
			if (dtDates.Rows.Count > 0)
			{
				var theRow = dtDates.Rows[0];
				var TmpDate = iCareUtilities.RowToValDT(theRow, "RUN_END_DATETIME");
				tftbProvidersCQ.Text += " " + TmpDate.ToString(iCareUtilities.DateTimeDispFormat());
			}
			else
			{
				tftbProvidersCQ.Text += " {Not Available}";
			}

			// Turn Back On Property Groups
			uegbProvidersCQFilters.Enabled = true;
			pictureUpdateAnimProvCQ.Visible = false;
			((ControlContainerTool)utbmProvidersCQ.Tools["UpdatingAnimation"]).SharedProps.Visible = false;

			// The tool keys differ from the division toolbar ("ProvidersCQTimeFrame",
			// "ProvidersCQStartingMonth") and must match utbmProvidersCQ.
			string[] items = { "ugtb", "ProvidersCQTimeFrame", "ProvidersCQStartingMonth", "Division" };
			foreach (string item in items)
			{
				utbmProvidersCQ.Tools[item].SharedProps.Enabled = true;
			}
			cboProvidersCQTimeframe.Enabled = true;
			cboProvidersCQStartingDate.Enabled = true;
			cboProvidersCQMDivisions.Enabled = true;
			ugdProvidersCQ.Selected.Rows.Clear();

			if (ugdProvidersCQ.Rows.Count > 0)
			{
				ugdProvidersCQ.ActiveRow = null;
				ugdProvidersCQ.Rows[0].Activated = true;
				ugdProvidersCQ.Rows[0].Selected = true;
				var o = (ISelectionManager)ugdProvidersCQ;
				o.SetPivotItem((ISelectableItem)ugdProvidersCQ.Rows[0], false);
			}

			iCareUtilities.SetUGGroupByFormat(ugdProvidersCQ);

			if (ugdProvidersCQ.Layouts.Exists("DesignTime"))
				ugdProvidersCQ.Layouts.Remove(ugdProvidersCQ.Layouts["DesignTime"]);

			ugdProvidersCQ.Layouts.Add("DesignTime");
			ugdProvidersCQ.Layouts["DesignTime"].Load(ugdProvidersCQ.DisplayLayout, PropertyCategories.All);
			ProvidersCQLoading = false;
		}

		private void UpdateAsyncProvidersCQTooltips(DataTable dtTable)
		{
			// Same swap pattern: the dataset ends up holding dtTable under
			// "AsyncProvidersCQTooltips". Nothing is bound to a grid here.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQTooltips") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncProvidersCQTooltips");

			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			var tmpDataTable = dtTable;
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQTooltips") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncProvidersCQTooltips");

			dsMeaningfulUse.Tables.Add(tmpDataTable);

			ProvidersCQTooltipsLoading = false;
		}

		private void UpdateAsyncCQMByDivisionTooltips(DataTable dtTable)
		{
			// The dataset ends up holding dtTable, which must be named
			// "AsyncCQMByDivisionTooltips", and then the loading flag is cleared.
			if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivisionTooltips") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncCQMByDivisionTooltips");

			dsMeaningfulUse.Tables.Add(dtTable.Copy());

			var tmpDataTable = dtTable;
			if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivisionTooltips") != -1)
				dsMeaningfulUse.Tables.Remove("AsyncCQMByDivisionTooltips");

			dsMeaningfulUse.Tables.Add(tmpDataTable);

			CQMByDivisionTooltipsLoading = false;
		}

		#endregion Private Methods

		#region Public Methods (1)

		public void GetFacilityAsync()
		{
			// While a facility request is pending, further calls do nothing. This keeps a second
			// request from being scheduled into the same table.
			if (FacilityLoading)
				return;
			Update();

			// A missing starting month empties any existing facility table and rebinds it, so the
			// grid shows zero rows. It also sets Tag to "Refresh", updates the row count, and asks
			// for a month without making a remote call.
			if (cboHospitalsPerfStartingMonth.SelectedValue == null || cboHospitalsPerfStartingMonth.SelectedValue.ToString() == string.Empty)
			{
				ulblHospital.Text = "";
				if (ugdHospital.DataSource != null)
				{
					if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1)
					{
						dsMeaningfulUse.Tables["AsyncFacility"].Clear();
						ugdHospital.DataSource = dsMeaningfulUse.Tables["AsyncFacility"].DefaultView;
						ugdHospital.Tag = "Refresh";
					}

					iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
				}

				MessageBox.Show("Starting Month wasn't set.  Please select a starting month.");
				cboHospitalsPerfStartingMonth.Focus();
				return;
			}

			// The time frame is checked second and gets the same clearing and prompt.
			if (cboFacilityTimeFrame.SelectedValue == null || cboFacilityTimeFrame.SelectedValue.ToString() == string.Empty)
			{
				ulblHospital.Text = "";
				if (ugdHospital.DataSource != null)
				{
					if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1)
					{
						dsMeaningfulUse.Tables["AsyncFacility"].Clear();
						ugdHospital.DataSource = dsMeaningfulUse.Tables["AsyncFacility"].DefaultView;
						ugdHospital.Tag = "Refresh";
					}

					iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
				}

				MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
				cboFacilityTimeFrame.Focus();
				return;
			}

			// From here the filters and toolbar tools are disabled and the animation is shown,
			// until the result arrives or CancelFacilityAsync runs.
			FacilityLoading = true;
			ulblHospital.Text = "Retrieving Facility Data...";
			uegbHospitalPerfFilters.Enabled = false;
			pictureUpdateAnimHospital.Visible = true;
			((ControlContainerTool)utbmHospital.Tools["UpdatingAnimation"]).SharedProps.Visible = true;

			string[] items = { "Refresh", "ugtb", "FacilityTimeFrame", "Division", "FacilityStartingMonth" };

			foreach (string item in items)
			{
				utbmHospital.Tools[item].SharedProps.Enabled = false;
			}
			cboFacilityTimeFrame.Enabled = false;
			cboHospitalsPerfStartingMonth.Enabled = false;

			// The old "AsyncFacility" table is removed so the asynchronous call can add a new
			// table under that name to dsMeaningfulUse.
			if (ugdHospital.DataSource != null)
			{
				if (dsMeaningfulUse.Tables.IndexOf("AsyncFacility") != -1)
				{
					dsMeaningfulUse.Tables.Remove("AsyncFacility");
				}
			}

			// The command and its parameters are joined with carets. Stage S, time frame T and
			// month M give "BQI MU GET FACILITY^S^T^M". The stage combo is not checked above, so
			// it must have a selected value before this line runs.
			var sParams = "BQI MU GET FACILITY^" + cbHospitalPerfStage.SelectedValue.ToString() + "^" + cboFacilityTimeFrame.SelectedValue.ToString() + "^" + cboHospitalsPerfStartingMonth.SelectedValue.ToString();
			iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + sParams);

			try
			{
				// The handler is attached right after scheduling, and it runs when the remote
				// table comes back.
				FacilityDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(sParams, dsMeaningfulUse, "AsyncFacility");
				FacilityDataTableFuture.Returned += FacilityDataTableFuture_Returned;
			}
			catch (Exception ex)
			{
				// A failure while scheduling undoes the loading state through CancelFacilityAsync.
				// It then shows the exception's message, or the inner exception's message; only
				// when neither has a message is the exception rethrown.
				CancelFacilityAsync();
				if (ex.Message != null)
				{
					var sErrorMessage = ex.Message.ToString();
					MessageBox.Show(sErrorMessage);
				}
				else if (ex.InnerException != null && ex.InnerException.Message != null)
				{
					var sErrorMessage = ex.InnerException.Message.ToString();
					MessageBox.Show(sErrorMessage);
				}
				else
				{
					throw;
				}
			}
		}

		private void FacilityDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
		{
			// A cancelled request returns here without touching the grid.
			if (e.Future.WasCancelled)
				return;
			{
				// The event can arrive off the UI thread. Invoke runs UpdateAsyncFacility on the
				// form's thread and blocks until it finishes, and the return stops it from running
				// twice.
				if (InvokeRequired)
				{
					UpdateAsyncFacilityDelegate theDelegate = UpdateAsyncFacility;
					
					Invoke(theDelegate, new object[] { e.Future.Result });
					return;
				}
				UpdateAsyncFacility(e.Future.Result);
			}
		}

		#endregion Public Methods
	}
}
