/*
 * Schedules background server queries for the hover tooltip data of four grids (performance by
 * division, provider performance, provider CQ and CQM by division) and passes each result back to
 * the form. Each Get...Async method checks its own loading flag and its filter combos, sets the
 * flag, drops the old result table from the shared dsMeaningfulUse DataSet, builds a
 * caret-delimited command, logs it and calls AsyncTableFromCommand. Each Returned handler ignores
 * cancelled futures and hands the result table to the matching UpdateAsync... method, switching to
 * the UI thread first when needed. ClearToolTipMsg blanks a ToolTip's text for a grid and resets
 * its timing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvoZa.BMXNet.Ado;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for mdiMeaningfulUse.
    /// </summary>
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        #region GetProvidersPerformanceTooltipsAsync

        /// <summary>
        /// Returns at once while the loading flag is set, so calls made while a request is pending
        /// schedule nothing.
        /// </summary>
        public void GetPerformanceByDivisionTooltipsAsync()
        {
            if (this.PerformanceByDivisionTooltipsLoading == true)
                return;

            // Each filter combo needs a non-empty selection; these early returns come before the
            // flag is set, so a later call can try again.
            if (cboPerformanceByDivisionDivisions.SelectedValue == null || cboPerformanceByDivisionDivisions.SelectedValue.ToString() == string.Empty)
                return;

            if (cboPerformanceByDivisionTimeFrame.SelectedValue == null || cboPerformanceByDivisionTimeFrame.SelectedValue.ToString() == string.Empty)
                return;

            if (cboPerformanceByDivisionStartingMonth.SelectedValue == null || cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() == string.Empty)
                return;

            // The flag is set only once every check has passed.
            this.PerformanceByDivisionTooltipsLoading = true;

            // The result table is added by name to the shared DataSet, so any earlier copy is
            // removed first; the IndexOf test is needed because DataTableCollection.Remove(string)
            // throws when no table has that name.
            if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
            }

			string rpc = string.Empty;
			// With stage A, timeframe T, month M and division 5 the command is "BQI MU PERF BY DIV
			// HOVER^A^T^M^5"; a division value of "0" leaves the last piece empty, giving
			// "...^A^T^M^".
			if (cboPerformanceByDivisionDivisions.SelectedValue.ToString() != "0")
			{
				rpc = "BQI MU PERF BY DIV HOVER^" + cbPerformanceByDivisionStage.SelectedValue.ToString() + "^" + cboPerformanceByDivisionTimeFrame.SelectedValue.ToString()
					+ "^" + cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() + "^" + cboPerformanceByDivisionDivisions.SelectedValue.ToString();
			}
			else
				rpc = "BQI MU PERF BY DIV HOVER^" + cbPerformanceByDivisionStage.SelectedValue.ToString() + "^" + cboPerformanceByDivisionTimeFrame.SelectedValue.ToString()
					+ "^" + cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() + "^";

			iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + rpc);
            // The future is kept in a field, and its Returned event later drives the grid update
            // through the handler below.
            PerformanceByDivisionTooltipsDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(rpc, dsMeaningfulUse, "AsyncPerformanceByDivisionTooltips");
            PerformanceByDivisionTooltipsDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(PerformanceByDivisionTooltipsDataTableFuture_Returned);
        }

        /// <summary>
        /// Returned may fire on a worker thread, and controls may only be changed on the thread
        /// that created them, so Invoke is used when InvokeRequired is true; a cancelled future
        /// updates nothing.
        /// </summary>
        private void ProvidersPerformanceTooltipsDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
		{
            if (!e.Future.WasCancelled)
			{
				if (this.InvokeRequired)
				{
                    UpdateAsyncProvidersPerformanceTooltipsDelegate dlg = new UpdateAsyncProvidersPerformanceTooltipsDelegate(UpdateAsyncProvidersPerformanceTooltips);
                    // Invoke waits until the update has run on the UI thread before returning.
                    this.Invoke(dlg, new object[] { e.Future.Result });
				}
				else
				{
                    UpdateAsyncProvidersPerformanceTooltips(e.Future.Result);
				}
			}
		}

        /// <summary>
        /// Same pattern as the division request, with the provider-performance loading flag, combos
        /// and result table name.
        /// </summary>
        public void GetProvidersPerformanceTooltipsAsync()
        {
            
            if (this.ProvidersPerformanceTooltipsLoading == true)
                return;

            if (cboProvidersTimeFrame.SelectedValue == null || cboProvidersTimeFrame.SelectedValue.ToString() == string.Empty)
                return;

            if (cboProvidersPerformanceDivisions.SelectedValue == null || cboProvidersPerformanceDivisions.SelectedValue.ToString() == string.Empty)
                return;

			if (cboProvidersPerformanceStartingDate.SelectedValue == null || cboProvidersPerformanceStartingDate.SelectedValue.ToString() == string.Empty)
				return;

			this.ProvidersPerformanceTooltipsLoading = true;

            if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
            }

			string rpc = string.Empty;
			// The provider command has three carets between the start date and the division,
			// leaving two empty fields: stage A, timeframe T, date D and division 5 give "BQI MU
			// GET PROV HOVER^A^T^D^^^5", and division "0" gives "...^A^T^D^^^".
			if (cboProvidersPerformanceDivisions.SelectedValue.ToString() != "0")
			{
				rpc = "BQI MU GET PROV HOVER^" + cbProvidersPerformanceStage.SelectedValue.ToString() + "^" + cboProvidersTimeFrame.SelectedValue.ToString()
					+ "^" + cboProvidersPerformanceStartingDate.SelectedValue.ToString() + "^^^" + cboProvidersPerformanceDivisions.SelectedValue.ToString();
			}
			else
				rpc = "BQI MU GET PROV HOVER^" + cbProvidersPerformanceStage.SelectedValue.ToString() + "^" + cboProvidersTimeFrame.SelectedValue.ToString()
					+ "^" + cboProvidersPerformanceStartingDate.SelectedValue.ToString() + "^^^";

			iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + rpc);
            // The result lands in the "AsyncProvidersPerformanceTooltips" table of
            // dsMeaningfulUse, which the next call removes again.
            ProvidersPerformanceTooltipsDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(rpc, dsMeaningfulUse, "AsyncProvidersPerformanceTooltips");
            ProvidersPerformanceTooltipsDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(ProvidersPerformanceTooltipsDataTableFuture_Returned);
        }

        #endregion

        #region PerformanceByDivisionTooltipsDataTableFuture_Returned

        /// <summary>
        /// Same thread switch as the other handlers, feeding
        /// UpdateAsyncPerformanceByDivisionTooltips; cancelled futures are dropped.
        /// </summary>
        private void PerformanceByDivisionTooltipsDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
		{
			if (!e.Future.WasCancelled)
			{
				if (this.InvokeRequired)
				{
					UpdateAsyncPerformanceByDivisionTooltipsDelegate dlg = new UpdateAsyncPerformanceByDivisionTooltipsDelegate(UpdateAsyncPerformanceByDivisionTooltips);
					this.Invoke(dlg, new object[] { e.Future.Result });
				}
				else
				{
					UpdateAsyncPerformanceByDivisionTooltips(e.Future.Result);
				}
			}
		}
		#endregion //PerformanceByDivisionTooltipsDataTableFuture_Returned

		#region GetProvidersCQTooltipsAsync
		/// <summary>
		/// Provider CQ request: like the others but with no stage value, so the command starts with
		/// the timeframe.
		/// </summary>
		public void GetProvidersCQTooltipsAsync()
        {
            if (this.ProvidersCQTooltipsLoading == true)
                return;

            if (cboProvidersCQTimeframe.SelectedValue == null || cboProvidersCQTimeframe.SelectedValue.ToString() == string.Empty)
                return;

            // The starting-date combo itself is null-checked here, as well as its selection.
            if (cboProvidersCQStartingDate == null || cboProvidersCQStartingDate.SelectedValue == null || cboProvidersCQStartingDate.SelectedValue.ToString() == string.Empty)
                return;

            if (cboProvidersCQMDivisions.SelectedValue == null || cboProvidersCQMDivisions.SelectedValue.ToString() == string.Empty)
                return;

			this.ProvidersCQTooltipsLoading = true;

            if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersCQTooltips") != -1)
            {
                dsMeaningfulUse.Tables.Remove("AsyncProvidersCQTooltips");
            }

			string rpc = string.Empty;
			// Timeframe T, date D and division 5 give "BQI MU GET PROV CQM HOVER^T^D^^^5";
			// division "0" gives "...^T^D^^^".
			if (cboProvidersCQMDivisions.SelectedValue.ToString() != "0")
			{
				rpc = "BQI MU GET PROV CQM HOVER^" + cboProvidersCQTimeframe.SelectedValue.ToString()
					+ "^" + cboProvidersCQStartingDate.SelectedValue.ToString() + "^^^" + cboProvidersCQMDivisions.SelectedValue.ToString();
			}
			else
				rpc = "BQI MU GET PROV CQM HOVER^" + cboProvidersCQTimeframe.SelectedValue.ToString()
					+ "^" + cboProvidersCQStartingDate.SelectedValue.ToString() + "^^^";

			iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + rpc);
			// The future is stored in ProvidersCQTooltipsDataTableFuture before its Returned
			// handler is attached.
			ProvidersCQTooltipsDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(rpc, dsMeaningfulUse, "AsyncProvidersCQTooltips");
            ProvidersCQTooltipsDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(ProvidersCQTooltipsDataTableFuture_Returned);
        }
        #endregion //GetProvidersCQTooltipsAsync

        #region ProvidersCQTooltipsDataTableFuture_Returned

        /// <summary>
        /// Passes an uncancelled provider CQ result to UpdateAsyncProvidersCQTooltips, through
        /// Invoke when called off the UI thread.
        /// </summary>
        private void ProvidersCQTooltipsDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
		{
			if (!e.Future.WasCancelled)
			{
				if (this.InvokeRequired)
				{
                    UpdateAsyncProvidersCQTooltipsDelegate dlg = new UpdateAsyncProvidersCQTooltipsDelegate(UpdateAsyncProvidersCQTooltips);
                    this.Invoke(dlg, new object[] { e.Future.Result });
				}
				else
				{
                    UpdateAsyncProvidersCQTooltips(e.Future.Result);
				}
			}
		}
		#endregion //ProvidersCQTooltipsDataTableFuture_Returned

		#region GetCQMByDivisionTooltipsAsync

		/// <summary>
		/// CQM by division request: timeframe, starting month and division, with no stage value.
		/// </summary>
		public void GetCQMByDivisionTooltipsAsync()
        {
            if (this.CQMByDivisionTooltipsLoading == true)
                return;

			if (cboCQMByDivisionTimeFrame.SelectedValue == null || cboCQMByDivisionTimeFrame.SelectedValue.ToString() == string.Empty)
				return;

			// As in the provider CQ request, the combo is null-checked as well as its selection.
			if (cboCQMByDivisionStartingMonth == null || cboCQMByDivisionStartingMonth.SelectedValue == null || cboCQMByDivisionStartingMonth.SelectedValue.ToString() == string.Empty)
				return;

			if (cboCQMByDivisionDivisions.SelectedValue == null || cboCQMByDivisionDivisions.SelectedValue.ToString() == string.Empty)
				return;

			this.CQMByDivisionTooltipsLoading = true;

			if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivisionTooltips") != -1)
			{
				dsMeaningfulUse.Tables.Remove("AsyncCQMByDivisionTooltips");
			}

			string rpc = string.Empty;
			// Timeframe T, month M and division 5 give "BQI MU CQM BY DIV HOVER^T^M^5"; division
			// "0" leaves the last piece empty, "...^T^M^".
			if (cboCQMByDivisionDivisions.SelectedValue.ToString() != "0")
			{
				rpc = "BQI MU CQM BY DIV HOVER^" + cboCQMByDivisionTimeFrame.SelectedValue.ToString()
					+ "^" + cboCQMByDivisionStartingMonth.SelectedValue.ToString() + "^" + cboCQMByDivisionDivisions.SelectedValue.ToString();
			}
			else
				rpc = "BQI MU CQM BY DIV HOVER^" + cboCQMByDivisionTimeFrame.SelectedValue.ToString()
					+ "^" + cboCQMByDivisionStartingMonth.SelectedValue.ToString() + "^";

			iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + rpc);
			// The result table name matches the one removed above, so each call replaces the
			// previous result.
			CQMByDivisionTooltipsDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(rpc, dsMeaningfulUse, "AsyncCQMByDivisionTooltips");
			CQMByDivisionTooltipsDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(CQMByDivisionTooltipsDataTableFuture_Returned);
		}
		#endregion //GetCQMByDivisionTooltipsAsync


		#region CQMByDivisionTooltipsDataTableFuture_Returned

		/// <summary>
		/// Passes an uncancelled CQM by division result to UpdateAsyncCQMByDivisionTooltips,
		/// through Invoke when needed.
		/// </summary>
		private void CQMByDivisionTooltipsDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
		{
			if (!e.Future.WasCancelled)
			{
				if (this.InvokeRequired)
				{
					UpdateAsyncCQMByDivisionTooltipsDelegate dlg = new UpdateAsyncCQMByDivisionTooltipsDelegate(UpdateAsyncCQMByDivisionTooltips);
					this.Invoke(dlg, new object[] { e.Future.Result });
				}
				else
				{
					UpdateAsyncCQMByDivisionTooltips(e.Future.Result);
				}
			}
		}
		#endregion //CQMByDivisionTooltipsDataTableFuture_Returned

		#region ClearToolTipMsg

		/// <summary>
		/// Does nothing when tt is null; otherwise leaves the ToolTip active with empty text for
		/// the grid.
		/// </summary>
		private void ClearToolTipMsg(ToolTip tt, UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;
                tt.SetToolTip(ugd, string.Empty);
                tt.AutoPopDelay = 0;
                // InitialDelay and ReshowDelay are in milliseconds, so a new tip shows 100 ms
                // after hovering starts or the pointer moves to another control.
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }
        #endregion

    }
}
