/*
 * Manages the main window's tabbed MDI workspace. It focuses a named tab, and a sub-tab inside the
 * CMET or IPC child form. It moves the Flags, CommunityAlerts, National Measures, CMET and IPC
 * tabs between the "Main" group and a "Right" group when Split View changes. It reloads a tab's
 * grid on selection when that grid needs data, saves the most-recently-used panel list to the
 * server, and opens two modal dialogs. The "Split View" state button on utbmDiCareMain is the
 * shared state: SetTabFocus reads it to pick the group a tab lives in, and SplitViewToggle reads
 * its new value to decide which way to move the tabs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace GalvoZa.iCare
{
	public partial class DiCareMain : System.Windows.Forms.Form
	{
		#region Functions
		/// <summary>
		/// Selects and activates the tab keyed strTabKey in the group that holds it under the
		/// current split state: "Right" when Split View is checked, otherwise "Main". It assumes
		/// SplitViewToggle has already placed the tab there. For CMET and IPC, strSubTabKey then
		/// picks an inner tab by short code. An unmatched strTabKey does nothing, and an unmatched
		/// sub-tab code leaves the inner selection as it was.
		/// </summary>
		private void SetTabFocus(String strTabKey, String strSubTabKey)
		{
			Boolean blnSplitViewIsOn = default;
			// Read once up front so every branch below agrees on which group to search.
			blnSplitViewIsOn = ((StateButtonTool)utbmDiCareMain.Tools["Split View"]).Checked == true;
			switch (strTabKey)
			{
				// PanelList is never moved by SplitViewToggle, so it is always looked up in "Main"
				// regardless of the split state.
				case "PanelList":
					ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"];
					ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Activate();
					break;
				case "Flags":


					// With Split View on, the five movable tabs live in "Right"; with it off they
					// live in "Main".
					if (blnSplitViewIsOn == true)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs["Flags"];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs["Flags"].Activate();
					}
					else
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].Activate();
					}

					break;

				case "CommunityAlerts":
					if (blnSplitViewIsOn == true)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs["CommunityAlerts"];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs["CommunityAlerts"].Activate();
					}
					else
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"].Activate();
					}

					break;

				case "National Measures":
					if (blnSplitViewIsOn == true)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs["National Measures"];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs["National Measures"].Activate();
					}
					else
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].Activate();
					}

					break;

				case "CMET":
					mdiEventTracking objTemp;

					if (blnSplitViewIsOn == true)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs["CMET"];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs["CMET"].Activate();
						// The hosted form is cast to mdiEventTracking so its utcEvents tab control
						// can be driven; the cast fails if a different form sits under the "CMET"
						// key.
						objTemp = (mdiEventTracking)ultraMDIDiCareMain.TabGroups["Right"].Tabs["CMET"].Form;

						// Codes Q, T and P map to Queued, Tracked and Planned Events. For example
						// ("CMET", "T") with Split View on activates CMET in "Right" and then
						// shows Tracked Events. Any other code, including null, matches no case.
						switch (strSubTabKey)
						{
							case "Q":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Queued Events"];
								break;
							case "T":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Tracked Events"];
								break;
							case "P":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Planned Events"];
								break;
						}
					}
					else
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].Activate();
						objTemp = (mdiEventTracking)ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].Form;

						// Same code mapping as the split-view branch, so a new code has to be
						// added to both switches.
						switch (strSubTabKey)
						{
							case "Q":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Queued Events"];
								break;
							case "T":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Tracked Events"];
								break;
							case "P":
								objTemp.utcEvents.SelectedTab = objTemp.utcEvents.Tabs["Planned Events"];
								break;
						}
					}
					break;

				case "IPC":
					mdiIPC objIPC;

					if (blnSplitViewIsOn == true)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs["IPC"];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs["IPC"].Activate();
						// The IPC form is cast to mdiIPC to reach its utcIPC tab control.
						objIPC = (mdiIPC)ultraMDIDiCareMain.TabGroups["Right"].Tabs["IPC"].Form;

						// Codes: PD to Patient Detail, DP to Provider Detail, FA to Facility
						// Aggregated, PA to Provider Aggregated, CD to Clinic Detail.
						switch (strSubTabKey)
						{
							case "PD":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Patient Detail"];
								break;
							case "DP":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Provider Detail"];
								break;
							case "FA":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Facility Aggregated"];
								break;
							case "PA":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Provider Aggregated"];
								break;
							case "CD":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Clinic Detail"];
								break;
						}
					}
					else
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["IPC"];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs["IPC"].Activate();
						objIPC = (mdiIPC)ultraMDIDiCareMain.TabGroups["Main"].Tabs["IPC"].Form;

						// Mirrors the split-view switch above; the two must stay in step.
						switch (strSubTabKey)
						{
							case "PD":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Patient Detail"];
								break;
							case "DP":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Provider Detail"];
								break;
							case "FA":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Facility Aggregated"];
								break;
							case "PA":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Provider Aggregated"];
								break;
							case "CD":
								objIPC.utcIPC.SelectedTab = objIPC.utcIPC.Tabs["Clinic Detail"];
								break;
						}
					}

					break;
			}
		}

		/// <summary>
		/// Called after the Split View button has changed state. It first records which tab was
		/// active so focus can be restored after the tabs move. With Split View now on, it creates
		/// the "Right" group and moves the five tabs into it; with it off, it moves them back to
		/// "Main".
		/// </summary>
		private void SplitViewToggle()
		{
			// Defaults to PanelList, so if no movable tab is found active the key still names a
			// tab that stays in "Main".
			var strTabKey = "PanelList";
			bool flgPanelListTabIsActive = false;

			// A null TabFromKey means the tab is not open, which guards the direct "Main" lookup
			// below.
			if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList") != null)
			{
				if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].IsFormActive == true)
				{
					flgPanelListTabIsActive = true;
				}
			}

			// The movable tabs are only examined when PanelList was not the active tab.
			if (flgPanelListTabIsActive == false)
			{
				if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags") != null)
				{
					// Before the toggle the tab may sit in either group, so "Main" is checked
					// first and "Right" second; IndexOf returning -1 means the tab is not in that
					// group.
					if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs.IndexOf("Flags") != -1)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"].IsFormActive == true)
						{
							strTabKey = "Flags";
						}
					}
					else if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf("Flags") != -1)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs["Flags"].IsFormActive == true)
						{
							strTabKey = "Flags";
						}
					}
				}

				// Still equal to "PanelList" here only if Flags was not found active. The four
				// checks in this block are not chained with else, so if several reported active,
				// the later one (IPC last) would win.
				if (strTabKey == Convert.ToString("PanelList"))
				{
					if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts") != null)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs.IndexOf("CommunityAlerts") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"].IsFormActive == true)
							{
								strTabKey = "CommunityAlerts";
							}
						}
						else if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf("CommunityAlerts") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs["CommunityAlerts"].IsFormActive == true)
							{
								strTabKey = "CommunityAlerts";
							}
						}
					}

					if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures") != null)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs.IndexOf("National Measures") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].IsFormActive == true)
							{
								strTabKey = "National Measures";
							}
						}
						else if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf("National Measures") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs["National Measures"].IsFormActive == true)
							{
								strTabKey = "National Measures";
							}
						}
					}

					if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET") != null)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs.IndexOf("CMET") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].IsFormActive == true)
							{
								strTabKey = "CMET";
							}
						}
						else if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf("CMET") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs["CMET"].IsFormActive == true)
							{
								strTabKey = "CMET";
							}
						}
					}

					if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC") != null)
					{
						if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs.IndexOf("IPC") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["IPC"].IsFormActive == true)
							{
								strTabKey = "IPC";
							}
						}
						else if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf("IPC") != -1)
						{
							if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Right"].Tabs["IPC"].IsFormActive == true)
							{
								strTabKey = "IPC";
							}
						}
					}
				}
			}

			// Checked is already the new state here, so true means the split is being turned on.
			if (((StateButtonTool)utbmDiCareMain.Tools["Split View"]).Checked == true)
			{
				// This branch assumes all five movable tabs are still in "Main".
				MdiTab objFlagsTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs["Flags"];

				ultraMDIDiCareMain.Orientation = Orientation.Vertical;
				// MoveToNewGroup(Last) creates a second group holding Flags. Its key is set to
				// "Right" right away so every later lookup by name works. The MoveToGroup(Last)
				// calls that follow then send the other tabs into that last group.
				objFlagsTab.MoveToNewGroup(MdiTabGroupPosition.Last);
				ultraMDIDiCareMain.TabGroups[1].Key = "Right";
				// move the other tabs to new group
				ultraMDIDiCareMain.TabGroups["Main"].Tabs["CommunityAlerts"].MoveToGroup(MdiTabGroupPosition.Last);
				ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].MoveToGroup(MdiTabGroupPosition.Last);
				ultraMDIDiCareMain.TabGroups["Main"].Tabs["CMET"].MoveToGroup(MdiTabGroupPosition.Last);
				ultraMDIDiCareMain.TabGroups["Main"].Tabs["IPC"].MoveToGroup(MdiTabGroupPosition.Last);

				// Lets pending window messages from the moves be processed before a tab is
				// re-selected.
				Application.DoEvents();

				// When PanelList was active, focus is left where it is. Otherwise the remembered
				// tab is re-activated in "Right" if it is there. The IndexOf guard covers
				// strTabKey still being "PanelList", which stays in "Main".
				if (flgPanelListTabIsActive == false)
				{
					if (ultraMDIDiCareMain.TabGroups["Right"].Tabs.IndexOf(strTabKey) != -1)
					{
						ultraMDIDiCareMain.TabGroups["Right"].SelectedTab = ultraMDIDiCareMain.TabGroups["Right"].Tabs[strTabKey];
						ultraMDIDiCareMain.TabGroups["Right"].Tabs[strTabKey].Activate();
					}
				}
			}
			else
			{
				// Tabs move back only if Flags is missing from "Main", that is, only if a split
				// was applied. MoveToGroup(First) sends each tab to the first group, "Main".
				if (!ultraMDIDiCareMain.TabGroups["Main"].Tabs.Contains("Flags"))
				{
					ultraMDIDiCareMain.TabGroups["Right"].Tabs["Flags"].MoveToGroup(MdiTabGroupPosition.First);
					ultraMDIDiCareMain.TabGroups["Right"].Tabs["CommunityAlerts"].MoveToGroup(MdiTabGroupPosition.First);
					ultraMDIDiCareMain.TabGroups["Right"].Tabs["National Measures"].MoveToGroup(MdiTabGroupPosition.First);
					ultraMDIDiCareMain.TabGroups["Right"].Tabs["CMET"].MoveToGroup(MdiTabGroupPosition.First);
					ultraMDIDiCareMain.TabGroups["Right"].Tabs["IPC"].MoveToGroup(MdiTabGroupPosition.First);

					Application.DoEvents();

					// No IndexOf guard here, because strTabKey is either PanelList or one of the
					// five tabs just returned to "Main".
					if (flgPanelListTabIsActive == false)
					{
						ultraMDIDiCareMain.TabGroups["Main"].SelectedTab = ultraMDIDiCareMain.TabGroups["Main"].Tabs[strTabKey];
						ultraMDIDiCareMain.TabGroups["Main"].Tabs[strTabKey].Activate();
					}
				}
			}
		}

		/// <summary>
		/// Loads a tab's data when it is selected, and only while blnPreventTabLoading is false. A
		/// grid reloads when its DataSource is null (never loaded) or its Tag string equals
		/// "Refresh". Tag.ToString() is evaluated only when DataSource is non-null, so a loaded
		/// grid needs a non-null Tag. Selecting PanelList triggers nothing.
		/// </summary>
		private void ultraMDIDiCareMain_TabSelected(System.Object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			var tabKey = e.Tab.Key;
			switch (tabKey)
			{
				case "PanelList":
					break;
				case "Flags":
					// fal is the Flags view; RefreshView reloads its alerts grid.
					if (blnPreventTabLoading == false && (fal.ugdAlerts.DataSource == null || fal.ugdAlerts.Tag.ToString() == "Refresh"))
					{
						fal.RefreshView();
					}
					break;
				case "CommunityAlerts":
					if (blnPreventTabLoading == false && (fcal.ugdCommunityAlerts.DataSource == null || fcal.ugdCommunityAlerts.Tag.ToString() == "Refresh"))
					{
						fcal.RefreshView();
					}
					break;
				case "National Measures":
					if (blnPreventTabLoading == false && (fnm.ugdNationalMeasures.DataSource == null || fnm.ugdNationalMeasures.Tag.ToString() == "Refresh"))
					{
						fnm.RefreshNationalMeasures();
					}
					break;
				// Only the inner IPC tab currently shown is considered. Each inner tab has its own
				// grid and its own loader, started without being awaited.
				case "IPC":
					if (blnPreventTabLoading == false)
					{
						// Patient Detail
						if (fipc.utcIPC.SelectedTab.Key.ToString() == "Patient Detail")
						{
							if (fipc.ugdPatientDetail.DataSource == null || fipc.ugdPatientDetail.Tag.ToString() == "Refresh")
							{
								fipc.GetPatientDetailAsync();
							}
						}

						// Provider Detail
						if (fipc.utcIPC.SelectedTab.Key.ToString() == "Provider Detail")
						{
							if (fipc.ugdProviderDetail.DataSource == null || fipc.ugdProviderDetail.Tag.ToString() == "Refresh")
							{
								fipc.GetProviderDetailAsync();
							}
						}

						// Provider Aggregated
						if (fipc.utcIPC.SelectedTab.Key.ToString() == "Provider Aggregated")
						{
							if (fipc.ugdProviderAggregated.DataSource == null || fipc.ugdProviderAggregated.Tag.ToString() == "Refresh")
							{
								fipc.GetProviderAggregatedAsync();
							}
						}

						// Facility Aggregated
						if (fipc.utcIPC.SelectedTab.Key.ToString() == "Facility Aggregated")
						{
							if (fipc.ugdFacilityAggregated.DataSource == null || fipc.ugdFacilityAggregated.Tag.ToString() == "Refresh")
							{
								fipc.GetFacilityAggregatedAsync();
							}
						}
					}
					break;
				case "CMET":
					// Same pattern for the CMET form fpml: the selected inner tab decides which
					// events grid is loaded, each loader receiving false.
					if (blnPreventTabLoading == false)
					{
						// Queued Events
						if (fpml.utcEvents.SelectedTab.Key.ToString() == "Queued Events")
						{
							if (fpml.ugdQueuedEvents.DataSource == null || fpml.ugdQueuedEvents.Tag.ToString() == "Refresh")
							{
								fpml.GetQueuedEventsAsync(false);
							}
						}

						// Tracked Events
						if (fpml.utcEvents.SelectedTab.Key.ToString() == "Tracked Events")
						{
							if (fpml.ugdTrackedEvents.DataSource == null || fpml.ugdTrackedEvents.Tag.ToString() == "Refresh")
							{
								fpml.GetTrackedEventsAsync(false);
							}
						}

						// Planned Events
						if (fpml.utcEvents.SelectedTab.Key.ToString() == "Planned Events")
						{
							if (fpml.ugdPlannedEvents.DataSource == null || fpml.ugdPlannedEvents.Tag.ToString() == "Refresh")
							{
								fpml.GetPlannedEventsAsync(false);
							}
						}
					}
					break;
			}
		}

		public void SaveMRUPanelList()
		{
			DataTable objTable = default;
			var strNewMRUPanelList = "";
			ListToolItemsCollection objMRUList = ((ListTool)utbmDiCareMain.Tools["MRUList"]).ListToolItems;

			// Build New MRU List
			foreach (var objMRUItem in objMRUList)
			{
				// Prepending each key reverses the tool's item order and leaves one trailing
				// separator, which the next step removes.
				strNewMRUPanelList = objMRUItem.Key.ToString() + "\u001D" + strNewMRUPanelList;
			}

			// Remove trailing separator character because it is not needed at the end of the MRU List string!
			strNewMRUPanelList = strNewMRUPanelList.TrimEnd('\u001D');

			// An empty MRU list still sends the command, with nothing after the caret.
			var strGetData = "BQI SET MRU PANELS^" + strNewMRUPanelList;
			objTable = iCareDocumentManager.Current.RPMSDataTable(strGetData, "tmp_MRUPanels");
			// No warning appears when the call returns no rows; only a first row whose RESULT is
			// not 1 warns the user.
			if (objTable.Rows.Count > 0)
			{
				if (iCareUtilities.RowToValInt(objTable.Rows[0], "RESULT") != 1)
				{
					MessageBox.Show("There was a problem saving most recently used panel list.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Creates the DCommAlerts dialog and shows it modally, owned by this form. The DoEvents
		/// calls let pending UI messages run before and after construction. Any exception from
		/// construction or the dialog becomes a warning box showing its message. The inner
		/// exception's message is used only when the outer Message is null.
		/// </summary>
		public void ShowCommunityAlerts()
		{
			try
			{
				Application.DoEvents();
				var objForm = new DCommAlerts();
				Application.DoEvents();
				objForm.ShowDialog(this);
			}
			catch (Exception theException)
			{
				if (theException.Message != null)
				{
					MessageBox.Show(this, theException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (theException.InnerException != null && theException.InnerException.Message != null)
				{
					MessageBox.Show(this, theException.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Same sequence as ShowCommunityAlerts, but for the DNotifications dialog: build, show
		/// modally owned by this form, and report any exception message in a warning box.
		/// </summary>
		public void ShowNotifications()
		{
			try
			{
				Application.DoEvents();
				var objForm = new DNotifications();
				Application.DoEvents();
				objForm.ShowDialog(this);
			}
			catch (Exception theException)
			{
				if (theException.Message != null)
				{
					MessageBox.Show(this, theException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (theException.InnerException != null && theException.InnerException.Message != null)
				{
					MessageBox.Show(this, theException.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		#endregion
	}
}
