/*
 * Loads two grids of the Meaningful Use form from the remote server: the Providers CQ grid through
 * an asynchronous table future, and the Providers CQ Reports grid through bwProvidersCQReports on
 * a second connection. GetProvidersCQAsync checks the combos and locks the filters. It then sends
 * a caret-separated RPC whose answer fills the AsyncProvidersCQ table of dsMeaningfulUse, and
 * ProvidersCQDataTableFuture_Returned passes the result to UpdateAsyncProvidersCQ on the UI
 * thread. GetProvidersCQReportsAsync builds a parameter string, opens a new RemoteSession and
 * starts the worker, which runs the call and closes that session. RunWorkerCompleted then takes
 * the cancel, error or AsyncProvidersCQReportsProcessComplete path, and one of those paths
 * re-enables the inputs that stayed disabled during the load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    partial class mdiMeaningfulUse
    {
	/// <summary>
	/// Starts at most one Providers CQ load. Inputs are checked in a fixed order (time frame, then
	/// period, then division), and the first failure shows a message, focuses that combo and
	/// returns before any state changes.
	/// </summary>
	public void GetProvidersCQAsync()
	{
		// A load already in flight makes the call do nothing; the flag is set further down, only
		// once every input has passed.
		if (ProvidersCQLoading) return;
		// Repaints pending invalidated areas first, so the form is drawn before a message box or
		// the disabling of controls.
		this.Update();
		if (cboProvidersCQTimeframe.SelectedValue == null || cboProvidersCQTimeframe.SelectedValue.ToString() == string.Empty)
		{
			System.Windows.Forms.MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
			cboProvidersCQTimeframe.Focus();
			return;
		}
		// With no period available at all, the old rows are emptied and the grid rebound without
		// any message; an empty period below clears the same way and also prompts the user.
		if (cboProvidersCQStartingDate == null || cboProvidersCQStartingDate.SelectedValue == null)
		{
			if (ugdProvidersCQ.DataSource != null)
			{
				// IndexOf gives -1 when the DataSet holds no table of that name, so the indexer is
				// only used on a table that exists.
				if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
				{
					dsMeaningfulUse.Tables["AsyncProvidersCQ"].Clear();
					ugdProvidersCQ.DataSource = dsMeaningfulUse.Tables["AsyncProvidersCQ"].DefaultView;
					// The Tag value marks the grid as needing a refresh rather than as loaded.
					ugdProvidersCQ.Tag = "Refresh";
				}
			}
			return;
		}
		if (cboProvidersCQStartingDate.SelectedValue.ToString() == string.Empty)
		{
			if (ugdProvidersCQ.DataSource != null)
			{
				if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
				{
					dsMeaningfulUse.Tables["AsyncProvidersCQ"].Clear();
					ugdProvidersCQ.DataSource = dsMeaningfulUse.Tables["AsyncProvidersCQ"].DefaultView;
					ugdProvidersCQ.Tag = "Refresh";
				}
			}
			System.Windows.Forms.MessageBox.Show("Period wasn't set.  Please select a period.");
			cboProvidersCQStartingDate.Focus();
			return;
		}
		if (cboProvidersCQMDivisions.SelectedValue == null)
		{
			System.Windows.Forms.MessageBox.Show("Division wasn't set.  Please select a division.");
			cboProvidersCQMDivisions.Focus();
			return;
		}

		// From here until the async call is scheduled, the filter group, toolbar tools and all
		// three combos are disabled and the update animation is shown.
		ProvidersCQLoading = true;
		ulblProvidersCQ.Text = "Retrieving Providers CQM Data...";
		uegbProvidersCQFilters.Enabled = false;
		pictureUpdateAnimProvCQ.Visible = true;
		((Infragistics.Win.UltraWinToolbars.ControlContainerTool)utbmProvidersCQ.Tools["UpdatingAnimation"]).SharedProps.Visible = true;
		string[] ToolbarItems = { "ugtb", "ProvidersCQTimeFrame", "ProvidersCQStartingMonth", "Division" };
		foreach (string item in ToolbarItems)
		{
			utbmProvidersCQ.Tools[item].SharedProps.Enabled = false;
		}
		cboProvidersCQTimeframe.Enabled = false;
		cboProvidersCQStartingDate.Enabled = false;
		cboProvidersCQMDivisions.Enabled = false;
		// The old table is removed, only while the grid is bound, so the future can add a fresh
		// table under the same name to dsMeaningfulUse.
		if (ugdProvidersCQ.DataSource != null)
		{
			if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQ") != -1)
			{
				dsMeaningfulUse.Tables.Remove("AsyncProvidersCQ");
			}
		}

		// The RPC is caret-separated: time frame, period, two empty fields, then division. With
		// time frame T, period P and division 5 it is "BQI MU GET PROV CQM^T^P^^^5"; division "0"
		// leaves the last field empty ("...^T^P^^^").
		string strRPCCall = string.Empty;
		if (cboProvidersCQMDivisions.SelectedValue.ToString() != "0")
			strRPCCall = "BQI MU GET PROV CQM^" + cboProvidersCQTimeframe.SelectedValue.ToString() + "^" + cboProvidersCQStartingDate.SelectedValue.ToString() + "^^^" + cboProvidersCQMDivisions.SelectedValue.ToString();
		else
			strRPCCall = "BQI MU GET PROV CQM^" + cboProvidersCQTimeframe.SelectedValue.ToString() + "^" + cboProvidersCQStartingDate.SelectedValue.ToString() + "^^^";
		iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + strRPCCall);
		try
		{
			// The future later places its table in dsMeaningfulUse as "AsyncProvidersCQ", and its
			// Returned event drives the rest of the load.
			ProvidersCQDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strRPCCall, dsMeaningfulUse, "AsyncProvidersCQ");
			ProvidersCQDataTableFuture.Returned += ProvidersCQDataTableFuture_Returned;
		}
		catch (Exception ex)
		{
			// On a failure to schedule, the locked UI is restored through CancelProvidersCQAsync
			// before the error is shown.
			CancelProvidersCQAsync();
			// Exception.Message is normally non-null, so the inner-exception branch and the
			// rethrow run only for an exception whose Message is null.
			if (ex.Message != null)
			{
				string UserErrMsg = ex.Message.ToString();
				System.Windows.Forms.MessageBox.Show(UserErrMsg);
				return;
			}
			else if (ex.InnerException != null && ex.InnerException.Message != null)
			{
				string UserErrMsg = ex.InnerException.Message.ToString();
				System.Windows.Forms.MessageBox.Show(UserErrMsg);
				return;
			}
			else
			{
				throw;
			}
		}
		return;

	}

	/// <summary>
	/// Runs on whichever thread raises Returned. A cancelled future is ignored; otherwise the
	/// result is passed to UpdateAsyncProvidersCQ, through a synchronous Invoke when the call
	/// arrives off the UI thread.
	/// </summary>
	private void ProvidersCQDataTableFuture_Returned(object sender, GalvoZa.BMXNet.Ado.DataTableFutureEventArgs e)
	{
		if (!e.Future.WasCancelled)
		{
			if (InvokeRequired)
			{
				UpdateAsyncProvidersCQDelegate MyDelegate = new UpdateAsyncProvidersCQDelegate(UpdateAsyncProvidersCQ);
				this.Invoke(MyDelegate, e.Future.Result);
			}
			else
				this.UpdateAsyncProvidersCQ(e.Future.Result);
		}
	}

	/// <summary>
	/// Switches the status bar, toolbar and grid of one tab between loading and ready. Only the
	/// keys "Providers CQ Reports" and "Providers CQ" do anything, and only the Providers CQ tab
	/// shows a Cancel panel while loading.
	/// </summary>
	private void SetControlStatusDuringLoad(bool bIsLoading, string SourceTabKey)
	{
		const bool BT = true;

		if (bIsLoading)
		{
			switch (SourceTabKey)
			{
				case "Providers CQ Reports":
					this.ustsProvidersCQReports.Panels["Layout"].Visible = false;
					this.ustsProvidersCQReports.Panels["Status"].Text = "Running Report...";
					this.ustsProvidersCQReports.Visible = true;
					this.ustsProvidersCQReports.Panels["Progress"].Visible = true;
					this.ustsProvidersCQReports.Panels["Progress"].Text = "";
					this.utbmProvidersCQReports.Enabled = false;
					this.ugdProvidersCQReports.Enabled = false;
					break;
				case "Providers CQ":
					this.ustsProvidersCQ.Panels["Layout"].Visible = false;
					this.ustsProvidersCQ.Panels["Status"].Text = "Loading Data...";
					this.ustsProvidersCQ.Visible = true;
					this.ustsProvidersCQ.Panels["Progress"].Visible = true;
					this.ustsProvidersCQ.Panels["Progress"].Text = "";
					this.ustsProvidersCQ.Panels["Cancel"].Text = "Cancel";
					this.ustsProvidersCQ.Panels["Cancel"].Visible = true;
					this.utbmProvidersCQ.Enabled = false;
					this.ugdProvidersCQ.Enabled = false;
					break;
			}
		}
		else
		{
			switch (SourceTabKey)
			{
				case "Providers CQ Reports":
					this.ustsProvidersCQReports.Panels["Layout"].Visible = BT;
					this.ustsProvidersCQReports.Panels["Status"].Text = "Ready.";
					this.ustsProvidersCQReports.Visible = true;
					this.ustsProvidersCQReports.Panels["Progress"].Visible = false;
					this.ustsProvidersCQReports.Panels["Progress"].Text = "";
					this.utbmProvidersCQReports.Enabled = true;
					this.ugdProvidersCQReports.Enabled = true;
					break;
				case "Providers CQ":
					this.ustsProvidersCQ.Panels["Layout"].Visible = BT;
					this.ustsProvidersCQ.Panels["Status"].Text = "Ready.";
					this.ustsProvidersCQ.Visible = true;
					this.ustsProvidersCQ.Panels["Progress"].Visible = false;
					this.ustsProvidersCQ.Panels["Progress"].Text = "";
					this.ustsProvidersCQ.Panels["Cancel"].Text = "Cancel";
					this.ustsProvidersCQ.Panels["Cancel"].Visible = false;
					this.utbmProvidersCQ.Enabled = true;
					this.ugdProvidersCQ.Enabled = true;
					break;
			}
		}
	}

	/// <summary>
	/// Starts a Providers CQ report run on bwProvidersCQReports. It requires at least one provider,
	/// one of the two mode radios, and then at least one measure-set checkbox or at least one
	/// measure node, in that order.
	/// </summary>
	public void GetProvidersCQReportsAsync()
	{
		if (bwProvidersCQReports.IsBusy) return;
		this.Update();
		if (lstProvidersCQReportsProviders.Items.Count == 0)
		{
			System.Windows.Forms.MessageBox.Show("At least one provider must be selected.");
			ubtnEditProvidersCQReportsProviders.Focus();
			return;
		}
		if (!radProvidersCQReportsMeasureSet.Checked && !radProvidersCQReportsMeasure.Checked)
		{
			System.Windows.Forms.MessageBox.Show("By Measure Set or By Measure must be selected.");
			radProvidersCQReportsMeasureSet.Focus();
			return;
		}
		if (radProvidersCQReportsMeasureSet.Checked)
		{
			if (!cbProvidersCQReportsAlternate.Checked && !cbProvidersCQReportsCore.Checked && !cbProvidersCQReportsMenuSet.Checked)
			{
				System.Windows.Forms.MessageBox.Show("At least one menu set has to be checked.");
				radProvidersCQReportsMeasureSet.Focus();
				return;
			}

		}
		if (radProvidersCQReportsMeasure.Checked)
		{
			if (utrProvidersCQReportsMeasures.Nodes.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("At least one measure has to be selected.");
				utrProvidersCQReportsMeasures.Focus();
				return;
			}
		}

		// These inputs stay disabled until EnableProvidersCQReportsInputs or
		// AsyncProvidersCQReportsProcessComplete enables them again, so all three lists must be
		// kept in step.
		ugdProvidersCQReports.Enabled = false;
		cboProvidersCQMReportsDivision.Enabled = false;
		cboProvidersCQReportsTimeFrame.Enabled = false;
		udtProvidersCQReportsStartingDate.Enabled = false;
		ubtnEditProvidersCQReportsProviders.Enabled = false;
		radProvidersCQReportsMeasureSet.Enabled = false;
		cbProvidersCQReportsCore.Enabled = false;
		cbProvidersCQReportsAlternate.Enabled = false;
		cbProvidersCQReportsMenuSet.Enabled = false;
		radProvidersCQReportsMeasure.Enabled = false;
		ubtnEditProvidersCQReportsMeasures.Enabled = false;
		ubtnParameterProvidersCQReports.Enabled = false;
		// The previous result table is dropped only while the grid is bound; it is removed again
		// unconditionally before the new placeholder is added.
		if (ugdProvidersCQReports.DataSource != null)
		{
			if (dsMeaningfulUse.Tables.IndexOf("tmp_ProvidersCQReports") != -1)
			{
				dsMeaningfulUse.Tables.Remove("tmp_ProvidersCQReports");
			}
		}
		if (!bwProvidersCQReports.IsBusy)
		{
			SetControlStatusDuringLoad(true, "Providers CQ Reports");

			// The report runs on a separate session so the main session stays free; DoWork closes
			// this session and lowers CurrentConnectionCount. A null result means no extra
			// connection was obtained.
			GalvoZa.BMXNet.RemoteSession NewRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
			if (NewRemoteSession != null)
			{
				NewRemoteSession.ReceiveTimeout = 604800000;//Seven days in milliseconds
				NewRemoteSession.SendTimeout = 40000;
				//No problem attaining a secondary connection
				ProgressiveLoadBWStartArgs StartingArgs = new ProgressiveLoadBWStartArgs();
				StartingArgs.RemoteSession = NewRemoteSession;
				String RPCCallText = "BQI PROV CQ MEAS REPORT^";
				string strMeasures = "MLIST=";
				if (radProvidersCQReportsMeasureSet.Checked)
				{
					// In measure-set mode every measure is fetched and only the rows whose TYPE
					// matches a checked box are kept. With Core and Menu Set checked, the filter
					// is "TYPE = 'CORE MEASURES' OR TYPE = 'MENU SET MEASURES'". The IDs of those
					// rows form MLIST, which stays "MLIST=" when no row matches.
					String strMeasureCommand = "BQI GET MU CQ MEASURES^E";
					System.Data.DataTable dtTmp = iCareDocumentManager.Current.RPMSDataTable(strMeasureCommand, "ProvidersCQReportsMeasures");
					String strFilterColumn = "";
					if (cbProvidersCQReportsCore.Checked) { strFilterColumn = "TYPE = 'CORE MEASURES'"; }
					if (cbProvidersCQReportsAlternate.Checked) { if (strFilterColumn == "") { strFilterColumn = "TYPE = 'ALTERNATE CORE MEASURES'"; } else { strFilterColumn += " OR TYPE = 'ALTERNATE CORE MEASURES'"; } }
					if (cbProvidersCQReportsMenuSet.Checked) { if (strFilterColumn == "") { strFilterColumn = "TYPE = 'MENU SET MEASURES'"; } else { strFilterColumn += " OR TYPE = 'MENU SET MEASURES'"; } }
					dtTmp.DefaultView.RowFilter = strFilterColumn;
					// ToTable copies only the rows that pass the filter, keeping any duplicate
					// rows.
					System.Data.DataTable DistinctProviders = dtTmp.DefaultView.ToTable();
					foreach (System.Data.DataRow dRow in DistinctProviders.Rows)
					{
						if (strMeasures == "MLIST="){ strMeasures += iCareUtilities.RowToValStr(dRow, "ID"); }
						else { strMeasures += ("\u001D" + iCareUtilities.RowToValStr(dRow, "ID")); }
					}
					RPCCallText += strMeasures;
				}
				// In single-measure mode each tree node's DataKey must be a DataRow, and its CODE
				// column is used rather than the ID column used in set mode.
				if (radProvidersCQReportsMeasure.Checked)
				{
					if (utrProvidersCQReportsMeasures.Nodes.Count > 0)
					{
						for (int i = 0; i < utrProvidersCQReportsMeasures.Nodes.Count; i++)
						{
							System.Data.DataRow dRow = (System.Data.DataRow)utrProvidersCQReportsMeasures.Nodes[i].DataKey;
							if (strMeasures == "MLIST=") { strMeasures += iCareUtilities.RowToValStr(dRow, "CODE"); } else { strMeasures += ("\u001D" + iCareUtilities.RowToValStr(dRow, "CODE")); }
						}
						RPCCallText += strMeasures;
					}
				}
				if (cboProvidersCQReportsTimeFrame.SelectedIndex != -1)
				{
					if (cboProvidersCQReportsTimeFrame.SelectedValue.ToString() != "")
					{
						// RPCCallText always starts with the command text, so this test always
						// adds the separator.
						if (RPCCallText != "") { RPCCallText += "\u001C"; }
						RPCCallText += "TMFRAME=";
						RPCCallText += cboProvidersCQReportsTimeFrame.SelectedValue.ToString();
					}
				}
				// BEGDT uses ToShortDateString, so its format follows the current culture.
				if (udtProvidersCQReportsStartingDate.Value != null)
				{
					if (RPCCallText != "") { RPCCallText += "\u001C"; }
					RPCCallText += "BEGDT=";
					RPCCallText += Convert.ToDateTime(udtProvidersCQReportsStartingDate.Value).ToShortDateString();
				}
				// Every list item must be a DataRowView with an IEN column, or the cast or the
				// column lookup throws.
				if (lstProvidersCQReportsProviders.Items.Count >= 1)
				{
					if (RPCCallText != "") { RPCCallText += "\u001C"; }
					string strProviders = "PLIST=";
					for (int i = 0; i < lstProvidersCQReportsProviders.Items.Count; i++)
					{
						DataRowView dRow = (DataRowView)lstProvidersCQReportsProviders.Items[i];
						if (strProviders == "PLIST=") { strProviders += dRow["IEN"].ToString(); } else { strProviders += ("\u001D" + dRow["IEN"].ToString()); }
					}
					RPCCallText += strProviders;
				}
				StartingArgs.RPCCallText += RPCCallText;
				// The worker needs an empty table of this name as its target; the completion step
				// later replaces it with the table the server returned.
				if (dsMeaningfulUse.Tables.IndexOf("tmp_ProvidersCQReports") != -1) dsMeaningfulUse.Tables.Remove("tmp_ProvidersCQReports");
				dsMeaningfulUse.Tables.Add(new System.Data.DataTable("tmp_ProvidersCQReports"));
				StartingArgs.TargetDataTable = dsMeaningfulUse.Tables["tmp_ProvidersCQReports"];
				// The delegate travels through e.Result and is invoked on the UI thread by
				// RunWorkerCompleted.
				StartingArgs.ProcessingCompleteDelegate = AsyncProvidersCQReportsProcessComplete;
				bwProvidersCQReports.RunWorkerAsync(StartingArgs);
				// The timestamp records when the run was started, not when its data arrived.
				tftbProvidersCQReports.Text = "Events list current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
			}
			else
			{
				// Without a second connection nothing is run: the status text is cleared and the
				// toolbar, grid and inputs are enabled again.
				ustsProvidersCQReports.Panels["Status"].Text = "";
				ustsProvidersCQReports.Panels["Progress"].Text = "";
				this.utbmProvidersCQReports.Enabled = true;
				this.ugdProvidersCQReports.Enabled = true;
				EnableProvidersCQReportsInputs();
				tftbProvidersCQReports.Text = "";
				return;
			}


		}
	}

	/// <summary>
	/// Runs on the UI thread through Invoke from RunWorkerCompleted. It registers the returned
	/// table as tmp_ProvidersCQReports, binds and formats the grid, groups the measure columns by
	/// TYPE, re-enables the inputs and saves the result as the DesignTime layout. The finally block
	/// resets the cursor even when a step throws.
	/// </summary>
	private void AsyncProvidersCQReportsProcessComplete(System.Data.DataTable dtTarget)
	{
		try
		{
			SetControlStatusDuringLoad(false, "Providers CQ Reports");
			// DataSet table names must be unique, so the placeholder is removed before the
			// returned table is added under the same name.
			if (dsMeaningfulUse.Tables.IndexOf("tmp_ProvidersCQReports") != -1) dsMeaningfulUse.Tables.Remove("tmp_ProvidersCQReports");
			dtTarget.TableName = "tmp_ProvidersCQReports";
			dsMeaningfulUse.Tables.Add(dtTarget);
			System.Data.DataTable dtTemp = dtTarget;
			// This second remove and add leaves the same table object registered under the same
			// name.
			if (dsMeaningfulUse.Tables.IndexOf("tmp_ProvidersCQReports") != -1) dsMeaningfulUse.Tables.Remove("tmp_ProvidersCQReports");
			dsMeaningfulUse.Tables.Add(dtTemp);
			DateTime AssignmentStart = DateTime.Now;
			ugdProvidersCQReports.DataSource = dsMeaningfulUse.Tables["tmp_ProvidersCQReports"].DefaultView;
			iCareUtilities.UpdateDebugLogText("Setting ugdProvidersCQReports.DataSource duration was " + DateTime.Now.Subtract(AssignmentStart));
			this.ugdProvidersCQReports.Tag = "Loaded";
			iCareUtilities.UpdateStatusBarRowCounts(ugdProvidersCQReports, ustsProvidersCQReports);

			// Clearing the value list first lets ConvertCellValuestoColValueListItems rebuild it
			// from the new PROVIDER cells only.
			ugdProvidersCQReports.Rows.Band.Columns["PROVIDER"].ValueList = null;
			iCareUtilities.ConvertCellValuestoColValueListItems(ugdProvidersCQReports.Rows.Band.Columns["PROVIDER"]);
			iCareUtilities.SetUGDisplayFormats(ugdProvidersCQReports);

			// The first row is activated, selected and made the pivot, so a shift-click range
			// starts there. This is done again after the columns are regrouped.
			ugdProvidersCQReports.Selected.Rows.Clear();
			if (ugdProvidersCQReports.Rows.Count > 0)
			{
				ugdProvidersCQReports.Rows[0].Activate();
				ugdProvidersCQReports.Rows[0].Selected = true;
				Infragistics.Win.ISelectionManager manager = ugdProvidersCQReports as Infragistics.Win.ISelectionManager;
				manager.SetPivotItem(ugdProvidersCQReports.Rows[0], false);
			}
			ugdProvidersCQReports.Rows.Band.SortedColumns.Clear();

			#region Work with Group structure
			// Without the "^E" argument the full measure list is fetched. ID becomes the primary
			// key so Rows.Find can look a column key up, and CaseSensitive makes that lookup
			// exact.
			String strCommand = "BQI GET MU CQ MEASURES";
			System.Data.DataTable tmpMeasures = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_MUCQReportsMeasures");
			tmpMeasures.CaseSensitive = true;
			System.Data.DataColumn[] columns = new System.Data.DataColumn[1];
			System.Data.DataColumn column = tmpMeasures.Columns["ID"];
			columns = new System.Data.DataColumn[1];
			columns[0] = column;
			tmpMeasures.PrimaryKey = columns;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn thisColumn in ugdProvidersCQReports.Rows.Band.Columns)
			{
				string strKey = thisColumn.Key.ToString();
				// A column whose key contains "HIDE_" anywhere is hidden, even if it is also a
				// measure column.
				if (strKey.Contains("HIDE_"))
				{
					thisColumn.Hidden = true;
				}

				// Measure columns have keys that start with "MU." and match a measure ID. The
				// caption comes from NAME and the group from TYPE, and a group is created the
				// first time its TYPE appears, so every CORE MEASURES column lands in one "CORE
				// MEASURES" group.
				if (strKey.StartsWith("MU."))
				{
					System.Data.DataRow aDR = tmpMeasures.Rows.Find(strKey);
					string strGroupname = iCareUtilities.RowToValStr(aDR, "TYPE");
					thisColumn.Header.Caption = iCareUtilities.RowToValStr(aDR, "NAME");
					thisColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
					thisColumn.Width = 100;
					if (ugdProvidersCQReports.DisplayLayout.Bands[0].Groups.IndexOf(strGroupname) == -1)
					{
						ugdProvidersCQReports.DisplayLayout.Bands[0].Groups.Add(strGroupname, strGroupname);
					}
					if (ugdProvidersCQReports.DisplayLayout.Bands[0].Groups.IndexOf(strGroupname) != -1)
					{
						//Create a sort comparer to properly sort our columns
						thisColumn.SortComparer = new MUColumnSortComparer(thisColumn.Key);

						ugdProvidersCQReports.DisplayLayout.Bands[0].Groups[strGroupname].Columns.Add(thisColumn, 1);
					}
				}
			}
			// Groups left with no columns, including any that came from an earlier layout, are
			// hidden.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup thisGroup in ugdProvidersCQReports.Rows.Band.Groups)
			{
				if (thisGroup.Columns.Count == 0)
				{
					thisGroup.Hidden = true;
				}
				else
				{
					thisGroup.Hidden = false;
				}
			}
			#endregion

			ugdProvidersCQReports.Enabled = true;
			cboProvidersCQMReportsDivision.Enabled = true;
			cboProvidersCQReportsTimeFrame.Enabled = true;
			udtProvidersCQReportsStartingDate.Enabled = true;
			ubtnEditProvidersCQReportsProviders.Enabled = true;
			radProvidersCQReportsMeasureSet.Enabled = true;
			cbProvidersCQReportsCore.Enabled = true;
			cbProvidersCQReportsAlternate.Enabled = true;
			cbProvidersCQReportsMenuSet.Enabled = true;
			radProvidersCQReportsMeasure.Enabled = true;
			ubtnEditProvidersCQReportsMeasures.Enabled = true;
			ubtnParameterProvidersCQReports.Enabled = true;
			pictureUpdateAnimProvidersCQReports.Visible = false;
			((Infragistics.Win.UltraWinToolbars.ControlContainerTool)utbmProvidersCQReports.Tools["UpdatingAnimation"]).SharedProps.Visible = false;
			string[] ToolbarItems = { "ugtb" };
			foreach (string item in ToolbarItems)
			{
				utbmProvidersCQReports.Tools[item].SharedProps.Enabled = true;
			}

			ugdProvidersCQReports.Selected.Rows.Clear();
			if (ugdProvidersCQReports.Rows.Count > 0)
			{
				ugdProvidersCQReports.ActiveRow = null;
				ugdProvidersCQReports.Rows[0].Activated = true;
				ugdProvidersCQReports.Rows[0].Selected = true;
				Infragistics.Win.ISelectionManager manager = ugdProvidersCQReports as Infragistics.Win.ISelectionManager;
				manager.SetPivotItem(ugdProvidersCQReports.Rows[0], false);
			}

			iCareUtilities.SetUGGroupByFormat(ugdProvidersCQReports);

			//Create a custom layout on the UGD to keep a design-time layout
			if (ugdProvidersCQReports.Layouts.Exists("DesignTime")) ugdProvidersCQReports.Layouts.Remove(ugdProvidersCQReports.Layouts["DesignTime"]);
			ugdProvidersCQReports.Layouts.Add("DesignTime");
			ugdProvidersCQReports.Layouts["DesignTime"].Load(ugdProvidersCQReports.DisplayLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
		}
		finally
		{
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		} //Finally


	}


	/// <summary>
	/// Runs on a worker thread and makes a single blocking call on the secondary session under the
	/// BQIRPC context. The finally block always closes that session and lowers the connection
	/// count, without letting it go below zero.
	/// </summary>
	private void bwProvidersCQReports_DoWork_LoadTab(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		ProgressiveLoadBWStartArgs BWStartArgs = (ProgressiveLoadBWStartArgs)e.Argument;
		GalvoZa.BMXNet.RemoteSession AttainedRemoteSession = BWStartArgs.RemoteSession;
		String RPCCallText = BWStartArgs.RPCCallText;
		AttainedRemoteSession.AppContext = "BQIRPC";
		System.Data.DataTable cumTab = null;
		try
		{
			#region Progressively load the data
			BackgroundWorker LocalWorker = default(BackgroundWorker);
			LocalWorker = bwProvidersCQReports;
			if (BWStartArgs.RemoteSession == null)
			{
				LocalWorker.CancelAsync();
				e.Cancel = true;
				return;
			}
			// Cancellation is checked only once, before the call; a cancel requested during the
			// RPC takes effect only after it returns.
			if (LocalWorker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			System.Data.DataTable resTable = AttainedRemoteSession.TableFromCommand(RPCCallText);
			// The name is provisional; the completion step renames the table to
			// tmp_ProvidersCQReports.
			resTable.TableName = "TabData";
			iCareUtilities.UpdateDebugLogText("DoWork RPC Call: " + RPCCallText);
			if (cumTab == null)
			{
				cumTab = resTable;
			}
			else
			{
				foreach (System.Data.DataRow rr in resTable.Rows)
				{
					cumTab.ImportRow(rr);
				}
			}
			// BackgroundWorker throws InvalidOperationException here unless WorkerReportsProgress
			// is true on bwProvidersCQReports.
			LocalWorker.ReportProgress(1);
			#endregion

			// The result bundles the table with the completion delegate so RunWorkerCompleted
			// knows what to invoke.
			e.Result = new ProgressiveLoadBWCompleteArgs(cumTab, BWStartArgs.ProcessingCompleteDelegate);
		}
		finally
		{
			BWStartArgs.RemoteSession.Close();
			if (iCareDocumentManager.Current.CurrentConnectionCount > 0) { iCareDocumentManager.Current.CurrentConnectionCount -= 1; }
		}
	}

	private void bwProvidersCQReports_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
	{
	}

	/// <summary>
	/// Handles the three outcomes in the order cancelled, error, success. Reading e.Result after a
	/// cancel or an error would throw, which is why success is checked last.
	/// </summary>
	private void bwProvidersCQReports_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
	{
		if (e.Cancelled)
		{
			if (ustsProvidersCQReports.InvokeRequired)
			{
				CancelProvidersCQReportsCallback MyDelegate = new CancelProvidersCQReportsCallback(CancelustsProvidersCQReportsText);
				this.Invoke(MyDelegate);
			}
			else
			{
				CancelustsProvidersCQReportsText();
			}
		}
		else if (e.Error != null)
		{
			SetControlStatusDuringLoad(false, "Providers CQ Reports");
			EnableProvidersCQReportsInputs();
			// The UI is restored before the exception is reported, so the tab stays usable after
			// the error dialog.
			iCareDocumentManager.HandleUnhandledException(e.Error);
		}
		else
		{
			//background operation completed successfully. ' All data is returned in 1 DataTable Object. 
			System.Threading.Thread.Sleep(200);
			// The "as" cast gives null if DoWork stored anything else in e.Result.
			ProgressiveLoadBWCompleteArgs BWCompleteArgs = e.Result as ProgressiveLoadBWCompleteArgs;
			this.Invoke(BWCompleteArgs.ProcessingCompleteDelegate, BWCompleteArgs.TargetDataTable);
		}
	}


	/// <summary>
	/// Re-enables the same twelve controls that GetProvidersCQReportsAsync disables.
	/// </summary>
	private void EnableProvidersCQReportsInputs()
	{
		ugdProvidersCQReports.Enabled = true;
		cboProvidersCQMReportsDivision.Enabled = true;
		cboProvidersCQReportsTimeFrame.Enabled = true;
		udtProvidersCQReportsStartingDate.Enabled = true;
		ubtnEditProvidersCQReportsProviders.Enabled = true;
		radProvidersCQReportsMeasureSet.Enabled = true;
		cbProvidersCQReportsCore.Enabled = true;
		cbProvidersCQReportsAlternate.Enabled = true;
		cbProvidersCQReportsMenuSet.Enabled = true;
		radProvidersCQReportsMeasure.Enabled = true;
		ubtnEditProvidersCQReportsMeasures.Enabled = true;
		ubtnParameterProvidersCQReports.Enabled = true;
	}

	/// <summary>
	/// The cancel path: it restores the tab to ready, re-enables the inputs and blanks the status
	/// and progress text.
	/// </summary>
	private void CancelustsProvidersCQReportsText()
	{
		SetControlStatusDuringLoad(false, "Providers CQ Reports");
		EnableProvidersCQReportsInputs();
		ustsProvidersCQReports.Panels["Status"].Text = "";
		ustsProvidersCQReports.Panels["Progress"].Text = "";
	}



}
}
