/*
 * Routes clicks from the form's toolbars, and changes to several option controls, to the IPC
 * graphing, template, refresh and layout-reset methods. For the clinic detail and team aggregated
 * views it also starts the data loads that run in the background. Many merged-toolbar commands
 * depend on utcIPC.SelectedTab.Key, so one button acts on whichever tab is showing. The two
 * loaders shown here follow the same sequence: set a loading flag, show the animation, disable
 * tools, drop the old result table from dsIPC, build a caret-joined command from combo selections,
 * and attach a Returned handler to the stored future. The tooltip handlers share the ttp fields
 * and the strToolTipTitle/strToolTipMsg fields: entering an element creates or updates a tooltip,
 * and leaving one disposes it and sets the field to null.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GalvoZa.BMXNet.Ado;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using GalvoZa.iCare;
using GalvoZa.iCare.Charting;
using GalvoZa.iCare.Documentation.Authority;
using GalvoZa.iCare.Documentation;
using UserInactivityMonitoring;
using iCareCore.Logging;
using iCareCore.Graphing;
using iCareCore.Util;

namespace GalvoZa.iCare
{
	public partial class mdiIPC : System.Windows.Forms.Form
	{
		#region event handlers - ultratoolbarsmanager
        /// <summary>
        /// Handles the merged MDI toolbar and matches the tool key exactly against fixed strings. A
        /// key that matches no case falls through silently because there is no default, so renaming
        /// a tool key on the toolbar manager disables its command here without any error.
        /// </summary>
        private void utbmMDIMerge_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strItemKey = string.Empty;
            string strItemText = string.Empty;

            strItemKey = e.Tool.Key;

            switch (strItemKey)
            {
                case "Facility Graph It!":
                    FacilityAggGraphIt();
                    break;
                case "By Measure":
                    // "By Measure" calls a different graph method depending on the active tab,
                    // always passing true. It does nothing on tabs other than Provider Aggregated,
                    // Team Aggregated and Clinic Detail. The single-axis buttons below pass false
                    // to the same methods.
                    if (utcIPC.SelectedTab.Key == "Provider Aggregated")
                    {
                        ProviderAggGraphIt(true);
                    }
                    else if (utcIPC.SelectedTab.Key == "Team Aggregated")
                    {
                        TeamAggGraphIt(true);
                    }
                    else if (utcIPC.SelectedTab.Key == "Clinic Detail")
                    {
                        ClinicDetailGraphIt(true);
                    }
                    break;
                case "By Team":
                    TeamAggGraphIt(false);
                    break;
                case "By Provider":
                    ProviderAggGraphIt(false);
                    break;
                case "By Microsystem":
                    ProvidersAggbyMicroGraphIt();
                    break;
                case "By Clinic Location":
                    ClinicDetailGraphIt(false);
                    break;
                case "Download Template":
                    DownloadTemplate();
                    break;
                case "Upload Template":
                    UploadTemplate();
                    break;
                case "Export to Template":
                    ExportToTemplate();
                    break;
                case "Refresh":
                    // Refresh restarts the loader for the visible tab. Loaders that find their
                    // loading flag already set return at once, so a second click during a load
                    // does not start another request.
                    if (utcIPC.SelectedTab.Key == "Patient Detail")
                    {
                        GetPatientDetailAsync();
                    }
                    else if (utcIPC.SelectedTab.Key == "Provider Detail")
                    {
                        GetProviderDetailAsync();
                    }
                    else if (utcIPC.SelectedTab.Key == "Provider Aggregated")
                    {
                        GetProviderAggregatedAsync();
                    }
                    else if (utcIPC.SelectedTab.Key == "Facility Aggregated")
                    {
                        GetFacilityAggregatedAsync();
                    }
                    else if (utcIPC.SelectedTab.Key == "Team Aggregated")
                    {
                        GetTeamAggregatedAsync();
                    }
                    else if (utcIPC.SelectedTab.Key == "Clinic Detail")
                    {
                        GetClinicDetailAsync();
                    }
                    break;
                case "Reset View":
                    // Reset View reloads the layout saved under the name "DesignTime", but only
                    // when the grid has one. The status bar row counts are recomputed right after
                    // the load so they match the restored layout's filters. Tabs without a
                    // matching branch are left unchanged.
                    if (utcIPC.SelectedTab.Key == "Patient Detail")
                    {
                        if (ugdPatientDetail.Layouts.Exists("DesignTime"))
                        {
                            ugdPatientDetail.DisplayLayout.Load(ugdPatientDetail.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdPatientDetail, ustsPatientDetail);
                        }
                    }
                    else if (utcIPC.SelectedTab.Key == "Facility Aggregated")
                    {
                        if (ugdFacilityAggregated.Layouts.Exists("DesignTime"))
                        {
                            ugdFacilityAggregated.DisplayLayout.Load(ugdFacilityAggregated.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdFacilityAggregated, ustsFacilityAggregated);
                        }
                    }
                    else if (utcIPC.SelectedTab.Key == "Provider Detail")
                    {
                        if (ugdProviderDetail.Layouts.Exists("DesignTime"))
                        {
                            ugdProviderDetail.DisplayLayout.Load(ugdProviderDetail.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdProviderDetail, ustsProviderDetail);
                        }
                    }
                    else if (utcIPC.SelectedTab.Key == "Provider Aggregated")
                    {
                        if (ugdProviderAggregated.Layouts.Exists("DesignTime"))
                        {
                            ugdProviderAggregated.DisplayLayout.Load(ugdProviderAggregated.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdProviderAggregated, ustsProviderAggregated);
                        }
                    }
                    else if (utcIPC.SelectedTab.Key == "Team Aggregated")
                    {
                        if (ugdTeamAggregated.Layouts.Exists("DesignTime"))
                        {
                            ugdTeamAggregated.DisplayLayout.Load(ugdTeamAggregated.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdTeamAggregated, ustsTeamAggregated);
                        }
                    }
                    else if (utcIPC.SelectedTab.Key == "Clinic Detail")
                    {
                        if (ugdClinicDetail.Layouts.Exists("DesignTime"))
                        {
                            ugdClinicDetail.DisplayLayout.Load(ugdClinicDetail.Layouts["DesignTime"]);
                            iCareUtilities.UpdateStatusBarRowCounts(ugdClinicDetail, ustsClinicDetail);
                        }
                    }
                    break;
                case "Glossary":
                    // Opens the IPC glossary with a null argument. The same call appears in each
                    // toolbar handler in this file.
                    DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryIPC>(null);
                    break;
				// Both refresh-list keys reload the same panel list, whichever detail view the
				// button came from.
				case "Refresh List Patient":
					RefreshPanelList();
					break;
				case "Refresh List Provider":
					RefreshPanelList();
					break;
                // "Download" and "Upload" are alternate keys that call the same template methods
                // as "Download Template" and "Upload Template".
                case "Download":
                    DownloadTemplate();
                    break;
                case "Upload":
                    UploadTemplate();
                    break;
            }
        }

        /// <summary>
        /// Handles the patient detail toolbar. The background jobs dialog is created inside a using
        /// block, so it is disposed as soon as the modal ShowDialog call returns.
        /// </summary>
        private void utbmPatientDetail_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strItemKey;

            strItemKey = e.Tool.Key;
            switch (strItemKey)
            {
                case "Background Jobs":
                    using (DBackProcProperties dBackProc = new DBackProcProperties())
                    {
                        dBackProc.ShowDialog();
                    }
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryIPC>(null);
                    break;
                case "Refresh List":
                    RefreshPanelList();
                    break;
            }
        }

        /// <summary>
        /// Handles the provider aggregated toolbar. Unlike the merged toolbar, it does not check
        /// the selected tab, so "By Measure" and "By Provider" always go to the provider aggregated
        /// graph with true and false respectively.
        /// </summary>
        private void utbmProviderAggregated_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strItemKey;

            strItemKey = e.Tool.Key;
            switch (strItemKey)
            {
                case "Background Jobs":
                    using (DBackProcProperties dBackProc = new DBackProcProperties())
                    {
                        dBackProc.ShowDialog();
                    }
                    break;
                case "By Measure":
                    ProviderAggGraphIt(true);
                    break;
                case "By Provider":
                    ProviderAggGraphIt(false);
                    break;
                case "By Microsystem":
                    ProvidersAggbyMicroGraphIt();
                    break;
                case "Download Template":
                    DownloadTemplate();
                    break;
                case "Upload Template":
                    UploadTemplate();
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryIPC>(null);
                    break;
                case "Export to Template":
                    ExportToTemplate();
                    break;
            }
        }

        /// <summary>
        /// Handles the provider detail toolbar, with the same background-jobs, glossary and
        /// refresh-list commands as the patient detail toolbar.
        /// </summary>
        private void utbmProviderDetail_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strItemKey;

            strItemKey = e.Tool.Key;
            switch (strItemKey)
            {
                case "Background Jobs":
                    using (DBackProcProperties dBackProc = new DBackProcProperties())
                    {
                        dBackProc.ShowDialog();
                    }
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GalvoZa.iCare.Documentation.Glossaries.GlossaryIPC>(null);
                    break;
                case "Refresh List":
                    RefreshPanelList();
                    break;
            }
        }
		#endregion

		#region event handlers - facility aggregated tooltip

		/// <summary>
		/// Builds cell tooltips for the facility aggregated grid. The shown tooltip lives in
		/// ttpProviderDetail, the same field the panel and aggregate hover handlers use. Because
		/// bCellElement is set to true and bColumnFromGrid stays false, the path that runs is this:
		/// find the cell under the pointer; if there is none, clear the tooltip and return;
		/// otherwise build the message from the cell.
		/// </summary>
		private void ugdFacilityAggregated_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			bool bCellElement = false;
			bool bColumnFromGrid = false;

			Infragistics.Win.UltraWinGrid.UltraGridCell colCell = null;
			Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = null;
			Infragistics.Win.UltraWinGrid.UltraGrid colGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
			Infragistics.Win.UltraWinGrid.GroupHeader colGroupHeader = null;

			// This assignment picks the cell-context branch below. With bColumnFromGrid false,
			// headers and every other element with no cell context end in ClearToolTipMsg.
			bCellElement = true;
			if (!bCellElement)
			{
				if (bColumnFromGrid)
				{
					if ( e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
					{
						colHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
					}
					else if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterCellUIElement) ||
						e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.CellUIElement))
					{
						ClearToolTipMsg(ttpProviderDetail, colGrid);
						return;
					}

					colHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
					if (colHeader == null)
					{
						return;
					}
				}
				else
				{
					ClearToolTipMsg(ttpProviderDetail, colGrid);
					return;
				}
			}
			else
			{
				// GetContext returns the UltraGridCell that owns the hovered element, such as the
				// cell's text area. It returns null for headers, scrollbars and empty grid space.
				colCell = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
				if (colCell == null)
				{
					if (bColumnFromGrid)
					{
						colGroupHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.GroupHeader)) as Infragistics.Win.UltraWinGrid.GroupHeader;
						if ( e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
						{
							colHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

						}
						else if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FixedHeaderIndicatorUIElement) ||
							e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterDropDownButtonUIElement))
						{

							ClearToolTipMsg(ttpProviderDetail, colGrid);
							return;
						}

						colHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

						colGroupHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.GroupHeader)) as Infragistics.Win.UltraWinGrid.GroupHeader;
						if (colHeader == null && colGroupHeader == null)
						{
							return;
						}
					}
					else
					{
						ClearToolTipMsg(ttpProviderDetail, colGrid);
						return;
					}
				}
			}

			if (bCellElement)
			{
				if (colCell != null)
				{
					// Passing true asks CreateToolTipMsg for cell-mode text. The header branches
					// pass the negated flag, which is false.
					CreateToolTipMsg(bCellElement, colCell, colGrid);
				}
				else if (colHeader != null)
				{
					CreateToolTipMsg(!bCellElement, colHeader, colGrid);
				}
				else if ( colGroupHeader != null)
				{
					CreateToolTipMsg(!bCellElement, colGroupHeader, colGrid);
				}
			}
			else if (bColumnFromGrid)
			{
				if (colHeader != null)
				{
					CreateToolTipMsg(bCellElement, colHeader, colGrid);
				}
				else if (colGroupHeader != null)
				{
					CreateToolTipMsg(!bCellElement, colGroupHeader, colGrid);
				}
			}
			// The tooltip is created lazily because MouseLeaveElement disposes it and sets the
			// field to null. The title and message come from the shared fields read after the
			// CreateToolTipMsg call above. AutoPopDelay 32000 keeps the tip visible for about 32
			// seconds, and the 100 ms delays make it appear and reappear almost at once.
			if (ttpProviderDetail == null)
			{
				ttpProviderDetail = new System.Windows.Forms.ToolTip();
			}
			ttpProviderDetail.ToolTipTitle = strToolTipTitle;
			ttpProviderDetail.SetToolTip(colGrid, strToolTipMsg);
			ttpProviderDetail.AutoPopDelay = 32000;
			ttpProviderDetail.InitialDelay = 100;
			ttpProviderDetail.ReshowDelay = 100;
		}

		/// <summary>
		/// Removes the facility tooltip only when the pointer leaves a cell or merged-cell element.
		/// Leaving headers, row selectors or other parts keeps the current tooltip. The text
		/// attached to the form is cleared before the tooltip is disposed, and the next enter event
		/// builds a new one.
		/// </summary>
		private void ugdFacilityAggregated_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement) && !(e.Element is Infragistics.Win.UltraWinGrid.MergedCellUIElement))
			{
				return;
			}
			if (ttpProviderDetail != null)
			{
				ttpProviderDetail.SetToolTip(this, string.Empty);
				ttpProviderDetail.Dispose();
				ttpProviderDetail = null;
			}
		}
		#endregion

		#region event handlers - patient detail tooltip
		/// <summary>
		/// Shows header-only tooltips for the patient detail grid. Nothing happens until the main
		/// document exists and reports IsLoadCompleted, so hover events during startup are ignored.
		/// </summary>
		private void ugdPatientDetail_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
            if (iCareDocumentManager.DiCareMain == null || iCareDocumentManager.DiCareMain.IsLoadCompleted == false)
                return;

			Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = null;
			Infragistics.Win.UltraWinGrid.UltraGrid colGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

			// Filter cells, data cells and elements whose type is GroupHeader clear the tooltip
			// and stop. Any other element goes on to the column-header lookup.
			if (e.Element.GetType() != typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement) &&
				(e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterCellUIElement) ||
				e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.CellUIElement) ||
				e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.GroupHeader)))
			{
				ClearToolTipMsg(ttpPatientDetail, colGrid);
				return;
			}
			colHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
			// Elements with no column header context, such as grid background, return without
			// changing the current tooltip.
			if (colHeader == null)
			{
				return;
			}
			// false selects header-mode text in CreateToolTipMsg, matching how the facility
			// handler passes the negated cell flag for headers.
			CreateToolTipMsg(false, colHeader, colGrid);

			if (ttpPatientDetail == null)
			{
				ttpPatientDetail = new System.Windows.Forms.ToolTip();
			}
			ttpPatientDetail.ToolTipTitle = strToolTipTitle;
			ttpPatientDetail.SetToolTip(colGrid, strToolTipMsg);
			ttpPatientDetail.AutoPopDelay = 32000;
			ttpPatientDetail.InitialDelay = 100;
			ttpPatientDetail.ReshowDelay = 100;
		}

		/// <summary>
		/// Unlike the facility grid, the patient grid disposes its tooltip when the pointer leaves
		/// any element, not only cells.
		/// </summary>
		private void ugdPatientDetail_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (ttpPatientDetail != null)
			{
				ttpPatientDetail.SetToolTip(this, string.Empty);
				ttpPatientDetail.Dispose();
				ttpPatientDetail = null;
			}
		}

		#endregion

		#region clinic detail
		/// <summary>
		/// Starts the clinic detail load in the background. It returns at once when
		/// IPCClinicDetailLoading is already set. Otherwise it sets the flag and disables graphing,
		/// refresh and reset tools on both the tab toolbar and the merged toolbar. This method does
		/// not clear the flag or re-enable the tools.
		/// </summary>
		public void GetClinicDetailAsync()
		{
			string AsyncMeasureCommand;
			string strIPCVersion;
			string strTimeframe;
			string strViewName;

			if (IPCClinicDetailLoading == true)
			{
				return;
			}
			IPCClinicDetailLoading = true;
			ulblClinicDetalLoadHeader.SuspendLayout();
			ulblClinicDetalLoadHeader.Text = "Retrieving data...";
			ulblClinicDetalLoadHeader.ResumeLayout();
			pictureUpdateAnimClinicDetail.Visible = true;
			utbmClinicDetail.Tools["UpdatingAnimation"].SharedProps.Visible = true;
			string[] strToolsDisabled = {"ugtb", "By Measure", "By Clinic Location"};
			foreach (string strToolDisable in strToolsDisabled)
			{
				utbmClinicDetail.Tools[strToolDisable].SharedProps.Enabled = false;
			}
			string[] strMDIToolsDisabled = {"By Measure", "By Clinic Location", "Refresh", "Reset View"};
			foreach (string strMDIToolDisable in strMDIToolsDisabled)
			{
				utbmMDIMerge.Tools[strMDIToolDisable].SharedProps.Enabled = false;
			}
			ubtnCDGetMeasures.Enabled = false;

			// The earlier result table is removed only when the grid already has a data source, so
			// the new result can be stored in dsIPC under the same AsyncIPCClinicDetail name.
			if (((UltraGridBase)ugdClinicDetail).DataSource != null && dsIPC.Tables.Contains("AsyncIPCClinicDetail"))
			{
				dsIPC.Tables.Remove("AsyncIPCClinicDetail");
			}

			AsyncMeasureCommand = "BQI GET IPC CLIN MONTHLY";
			strIPCVersion = "IPC4/IPC5";
			strViewName = "This Calendar Year";
			// cboCDTimeframe must have a selected row. SelectedItem is cast to DataRowView and
			// indexed directly, so the "This Calendar Year" value set just above is always
			// replaced.
			strViewName = ((DataRowView)cboCDTimeframe.SelectedItem)["DESC"].ToString();
			// The version stays "IPC4/IPC5" when no version is selected or the selected value is
			// an empty string.
			if(cboCDIPCVersion.SelectedIndex != -1 && !cboCDIPCVersion.SelectedValue.ToString().Equals(string.Empty))
			{
				strIPCVersion = cboCDIPCVersion.SelectedValue.ToString();
			}
			strTimeframe = "MONTHLY";
			// The VIEW column of the selected report period decides the command. Only the exact
			// string "WEEKLY" switches to the weekly command; any other value, or no selection,
			// keeps the monthly one.
			if (cboCDReportPeriod.SelectedIndex != -1)
			{
				DataRow currentRow = ((DataRowView)cboCDReportPeriod.SelectedItem).Row;
				strTimeframe = iCareUtilities.RowToValStr(currentRow, "VIEW");
			}
			if (strTimeframe == "WEEKLY")
			{
				AsyncMeasureCommand = "BQI GET IPC CLIN WEEKLY";
			}
			// Example: a weekly period, a timeframe DESC of "This Calendar Year" and no version
			// selected produce "BQI GET IPC CLIN WEEKLY^^This Calendar Year^IPC4/IPC5". The double
			// caret leaves the second piece empty.
			AsyncMeasureCommand = AsyncMeasureCommand + "^^" + strViewName + "^" + strIPCVersion;

            //Log the Async Job that is being sent from the BQI Client
            LogService.LogInfo("Async Job Scheduled: " + AsyncMeasureCommand);
            
            // The future is kept in a field so the Returned handler and any cancel logic can reach
            // it. The result is written to dsIPC as AsyncIPCClinicDetail.
            IPCClinicDetailDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(AsyncMeasureCommand, dsIPC, "AsyncIPCClinicDetail");
			IPCClinicDetailDataTableFuture.Returned += new System.EventHandler<GalvoZa.BMXNet.Ado.DataTableFutureEventArgs>(IPCClinicDetailDataTableFuture_Returned);
		}
		#endregion

		#region team aggregated

		/// <summary>
		/// Starts the team aggregated load with the same sequence as the clinic detail loader. It
		/// uses the TA combos, the team toolbar and the "By Team" tool, and stores the result as
		/// AsyncIPCTeamAggregated.
		/// </summary>
		public void GetTeamAggregatedAsync()
		{
			string AsyncMeasureCommand;
			string strIPCVersion;
			string strTimeframe;
			string strViewName;

			if (IPCTeamAggregatedLoading == true)
			{
				return;
			}
			IPCTeamAggregatedLoading = true;
			ulblTeamAggLoadHeader.SuspendLayout();
			ulblTeamAggLoadHeader.Text = "Retrieving data...";
			ulblTeamAggLoadHeader.ResumeLayout();
			pictureUpdateAnimTeamAggregated.Visible = true;
			utbmTeamAggregated.Tools["UpdatingAnimation"].SharedProps.Visible = true;
			string[] strToolsDisabled = {"ugtb", "By Measure", "By Team"};
			foreach (string strToolDisable in strToolsDisabled)
			{
				utbmTeamAggregated.Tools[strToolDisable].SharedProps.Enabled = false;
			}
			string[] strMDIToolsDisabled = {"By Measure", "By Team", "Refresh", "Reset View"};
			foreach (string strMDIToolDisable in strMDIToolsDisabled)
			{
				utbmMDIMerge.Tools[strMDIToolDisable].SharedProps.Enabled = false;
			}
			ubtnTAGetMeasures.Enabled = false;

			if (((UltraGridBase)ugdTeamAggregated).DataSource != null && dsIPC.Tables.Contains("AsyncIPCTeamAggregated"))
			{
				dsIPC.Tables.Remove("AsyncIPCTeamAggregated");
			}

			AsyncMeasureCommand = "BQI GET IPC TEAM MONTHLY";
			strIPCVersion = "IPC4/IPC5";
			strViewName = "This Calendar Year";
			// cboTATimeframe must have a selected row, because its DESC value is read from
			// SelectedItem without a null check.
			strViewName = ((DataRowView)cboTATimeframe.SelectedItem)["DESC"].ToString();
			if(cboTAIPCVersion.SelectedIndex != -1 && !cboTAIPCVersion.SelectedValue.ToString().Equals(string.Empty))
			{
				strIPCVersion = cboTAIPCVersion.SelectedValue.ToString();
			}
			strTimeframe = "MONTHLY";
			if (cboTAReportPeriod.SelectedIndex != -1)
			{
				DataRow currentRow = ((DataRowView)cboTAReportPeriod.SelectedItem).Row;
				strTimeframe = iCareUtilities.RowToValStr(currentRow, "VIEW");
			}
			if (strTimeframe == "WEEKLY")
			{
				AsyncMeasureCommand = "BQI GET IPC TEAM WEEKLY";
			}
			// Example: a monthly or unselected period, a DESC of "This Calendar Year" and a
			// selected version V produce "BQI GET IPC TEAM MONTHLY^^This Calendar Year^V".
			AsyncMeasureCommand = AsyncMeasureCommand + "^^" + strViewName + "^" + strIPCVersion;

            //Log the Async Job that is being sent from the BQI Client
            LogService.LogInfo("Async Job Scheduled: " + AsyncMeasureCommand);

            IPCTeamAggregatedDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(AsyncMeasureCommand, dsIPC, "AsyncIPCTeamAggregated");
			IPCTeamAggregatedDataTableFuture.Returned += new System.EventHandler<GalvoZa.BMXNet.Ado.DataTableFutureEventArgs>(IPCTeamAggregatedDataTableFuture_Returned);
		}

		/// <summary>
		/// Cancels a team load that may be pending, when a future exists, and hides both
		/// animations. Only the "ugtb" tool on the team toolbar is re-enabled here. The loading
		/// flag, the team graph tools and the merged-toolbar tools keep whatever state they had.
		/// </summary>
		private void CancelTeamAggregatedAsync()
		{
			if (IPCTeamAggregatedDataTableFuture != null)
			{
				IPCTeamAggregatedDataTableFuture.Cancel();
			}
			pictureUpdateAnimTeamAggregated.Visible = false;
			utbmTeamAggregated.Tools["UpdatingAnimation"].SharedProps.Visible = false;
			string[] strToolsDisabled = {"ugtb"};
			foreach (string strToolDisable in strToolsDisabled)
			{
				utbmTeamAggregated.Tools[strToolDisable].SharedProps.Enabled = true;
			}
		}
		#endregion

		#region event handlers - provider detail

		/// <summary>
		/// Hover help for the panel combo. It uses ttpProviderDetail, the same tooltip the facility
		/// grid handlers create and dispose, so either handler can reuse or replace the other's
		/// instance.
		/// </summary>
		private void cboPanelPanel_MouseHover(object sender, System.EventArgs e)
		{
			if (ttpProviderDetail == null)
			{
				ttpProviderDetail = new System.Windows.Forms.ToolTip();
			}
			ttpProviderDetail.ToolTipTitle = "";
			ttpProviderDetail.SetToolTip(cboPanelPanel, "Select a Designated IPC Panel to display Panel Detail");
			ttpProviderDetail.AutoPopDelay = 32000;
			ttpProviderDetail.InitialDelay = 100;
			ttpProviderDetail.ReshowDelay = 100;
		}

		/// <summary>
		/// Reloads provider detail for a new panel. Changes made while bInitializing is set are
		/// skipped, and so is a selection cleared to -1.
		/// </summary>
		private void cboPanelPanel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitializing && cboPanelPanel.SelectedIndex != -1)
			{
				GetProviderDetailAsync();
			}
		}

		private void chkAggregated_MouseHover(object sender, System.EventArgs e)
		{
			if (ttpProviderDetail == null)
			{
				ttpProviderDetail = new System.Windows.Forms.ToolTip();
			}
			ttpProviderDetail.ToolTipTitle = "";
			ttpProviderDetail.SetToolTip(chkAggregated, "Check to aggregate for all providers in the selected panel");
			ttpProviderDetail.AutoPopDelay = 32000;
			ttpProviderDetail.InitialDelay = 100;
			ttpProviderDetail.ReshowDelay = 100;
		}

		/// <summary>
		/// Reloads provider detail on every toggle. There is no bInitializing check here, unlike
		/// the panel combo handler.
		/// </summary>
		private void chkAggregated_CheckedChanged(object sender, System.EventArgs e)
		{
			GetProviderDetailAsync();
		}

		#endregion

		#region event handlers - provider aggregated

		private void chkAggregateByMicrosystem_MouseHover(object sender, System.EventArgs e)
		{
			if (ttpProviderAggregated == null)
			{
				ttpProviderAggregated = new System.Windows.Forms.ToolTip();
			}
			ttpProviderAggregated.ToolTipTitle = "";
			ttpProviderAggregated.SetToolTip(chkAggregateByMicrosystem, "Check to aggregate for only providers included in the IPC microsystem site parameter");
			ttpProviderAggregated.AutoPopDelay = 32000;
			ttpProviderAggregated.InitialDelay = 100;
			ttpProviderAggregated.ReshowDelay = 100;
		}

		/// <summary>
		/// Checking aggregate-by-microsystem disables the filter-by-microsystem checkbox and
		/// enables "By Microsystem" on both toolbars; unchecking reverses both. The provider
		/// aggregated data is reloaded either way.
		/// </summary>
		private void chkAggregateByMicrosystem_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkAggregateByMicrosystem.Checked == true)
			{
				chkFilterByMicrosystem.Enabled = false;
				utbmMDIMerge.Tools["By Microsystem"].SharedProps.Enabled = true;
				utbmProviderAggregated.Tools["By Microsystem"].SharedProps.Enabled = true;
			}
			else
			{
				chkFilterByMicrosystem.Enabled = true;
				utbmMDIMerge.Tools["By Microsystem"].SharedProps.Enabled = false;
				utbmProviderAggregated.Tools["By Microsystem"].SharedProps.Enabled = false;
			}
			GetProviderAggregatedAsync();
		}

		#endregion

		#region event handlers - patient detail
        
		/// <summary>
		/// Shows or hides the LVD, LVDPCP and NAPD columns in group 1 of band 0 together with the
		/// group itself. Each column is auto-sized when shown. When collapsing, the group is hidden
		/// first and then its columns.
		/// </summary>
		private void chkExpandPatient_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkExpandPatient.Checked == true)
			{
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVD"].Hidden = false;
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVD"].PerformAutoResize();
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVDPCP"].Hidden = false;
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVDPCP"].PerformAutoResize();
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["NAPD"].Hidden = false;
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["NAPD"].PerformAutoResize();
                ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Hidden = false;
			}
			else
			{
  			    ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Hidden = true;
			    ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVD"].Hidden = true;
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["LVDPCP"].Hidden = true;
				ugdPatientDetail.DisplayLayout.Bands[0].Groups[1].Columns["NAPD"].Hidden = true;
            }
		}
		/// <summary>
		/// Hover help for the patient panel combo. It uses ttpPatientDetail, which the patient
		/// grid's leave handler disposes and sets to null.
		/// </summary>
		private void cboPatientPanel_MouseHover(object sender, System.EventArgs e)
		{
			if (ttpPatientDetail == null)
			{
				ttpPatientDetail = new System.Windows.Forms.ToolTip();
			}
			ttpPatientDetail.ToolTipTitle = "";
			ttpPatientDetail.SetToolTip(cboPatientPanel, "Select a Designated IPC Panel to display Patient Detail");
			ttpPatientDetail.AutoPopDelay = 32000;
			ttpPatientDetail.InitialDelay = 100;
			ttpPatientDetail.ReshowDelay = 100;
		}

		/// <summary>
		/// Reloads patient detail when a panel is chosen. Changes during initialization, and a
		/// cleared selection of -1, are ignored.
		/// </summary>
		private void cboPatientPanel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bInitializing && cboPatientPanel.SelectedIndex != -1)
			{
				GetPatientDetailAsync();
			}
		}
		#endregion
	}
}
