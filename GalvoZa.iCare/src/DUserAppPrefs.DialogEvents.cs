/*
 * Event handlers for the user preferences dialog. The Next button moves through the tabs in a
 * fixed order. The tab-changing handler checks the tab being left, and in wizard mode it also
 * limits moves to adjacent steps. OK checks the current tab, calls the save routine for each
 * section whose dirty flag is set, and then closes the dialog. After Define My Patients is saved
 * outside wizard mode, OK can queue background repopulation of the user's own panels through RPMS
 * commands. m_bButtonClicked tells the changing handler that a move came from Next. m_dsUserPrefs
 * caches the panel list and timeframe tables that the flag checkboxes bind to lazily.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;

using GalvoZa.iCare;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using iCareCore.Controls; 
using iCareCore.Logging;
using iCareCore.Permissions;
using iCareCore.Util;
using iCareCore.POCO;

#endregion

namespace GalvoZa.iCare
{
	/// <summary>
	/// User settings for app. 
	/// </summary>
	public partial class DUserAppPrefs : System.Windows.Forms.Form
	{
		#region events

		/// <summary>
		/// Each case selects the tab that follows the current one. Selecting a tab raises
		/// utbcUserPrefs_SelectedTabChanging, which can still cancel the move if validation of the
		/// current tab fails.
		/// </summary>
		private void ubtnNext_Click(object sender, System.EventArgs e)
		{
			// Set before any Selected assignment, so that in wizard mode the changing handler
			// accepts the move as button-driven and does not reject it as a direct tab click.
			m_bButtonClicked = true;
			switch (utbcUserPrefs.SelectedTab.Key.ToString())
			{
				case "Introduction":
					utbcUserPrefs.Tabs["Define My Patients"].Selected = true;
					break;

				case "Define My Patients":
					utbcUserPrefs.Tabs["Flag Setup"].Selected = true;
					break;

				case "Flag Setup":
					utbcUserPrefs.Tabs["Comm Alert Setup"].Selected = true;
					break;

				case "Comm Alert Setup":
					utbcUserPrefs.Tabs["Startup View"].Selected = true;
					break;

				case "Startup View":
					// Startup View is the last wizard step, so there Next acts as Finish and goes
					// straight to the OK handler.
					if (WizardMode == true)
					{
						ubtnOK_Click(sender, e);
					}
					else
					{
						utbcUserPrefs.Tabs["Patient View"].Selected = true;
					}
					break;

				case "Patient View":
					utbcUserPrefs.Tabs["Panel View"].Selected = true;
					break;

				case "Panel View":
					utbcUserPrefs.Tabs["Layouts"].Selected = true;
					break;

				case "Layouts":
					utbcUserPrefs.Tabs["CMET"].Selected = true;
					break;

				// The CMET case selects IPC and then runs OK at once. OK then validates IPC, the
				// newly selected tab, which has no validation case.
				case "CMET":
					utbcUserPrefs.Tabs["IPC"].Selected = true;
					ubtnOK_Click(sender, e);
					break;

                    case "IPC":
					ubtnOK_Click(sender, e);
					break;
			}
			// Reset so that later mouse clicks on tabs are again subject to the wizard
			// restrictions.
			m_bButtonClicked = false;
		}

		/// <summary>
		/// Only the tab still on screen is validated here, because the changing handler checks
		/// several tabs as they are left. If that check fails, the method returns before anything
		/// is saved, and the dialog stays open.
		/// </summary>
		private void ubtnOK_Click(object sender, System.EventArgs e)
		{
			DataView dvPanelList;
			DataView dvSource;
			DataTable dt;
			DataTable dtPanelList;
			DataRow drPanel;
			DPanelView dp;

			int nCheck;
			int nRet;

			string sOwner;
			string sPanelId;
			string sPanelIen;
			string sSource;
			string sRPMS;

			bool bRefreshOpenView;
			bool bRepopOpenPanel;

			if (utbcUserPrefs.SelectedTab != null)
			{
				switch(utbcUserPrefs.SelectedTab.Key.ToString())
				{
					case "Define My Patients":
						if (!ValidateDefMyPats())
						{
							MessageBox.Show(this, "Define My Patients settings are invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						break;

					case "Flag Setup":
						if (!ValidateFlagSetup())
						{
							MessageBox.Show(this, "Flag Setup timeframes are invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						break;

					case "Startup View":
						if (!ValidateStartupView())
						{
							MessageBox.Show(this, "Startup View setting is invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						break;

					case "Patient View":
						if (!ValidatePatientView())
						{
							MessageBox.Show(this, "Patient View setting is invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						break;

					case "Panel View":
						if (!ValidatePanelView())
						{
							MessageBox.Show(this, "Panel View setting is invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						break;
				}
			}

			// Outside wizard mode, saving Define My Patients is followed by an optional
			// repopulation offer. If the user owns more than one panel with SOURCE_TYPE 'Y', a
			// picker dialog appears. If there is exactly one, a confirmation appears. If there are
			// none, nothing is offered.
			if (IsDefDirty)
			{
				SaveDefMyPats();
				if (WizardMode == false)
				{
					nCheck = 0;

					// An existing tmp_PanelList table in the dataset is reused; otherwise the list
					// is fetched from RPMS.
					if (m_dsUserPrefs.Tables.IndexOf("tmp_PanelList") == -1)
					{
						// first populate a list of panels available to add - to use in DPnlAddRemove.
						sRPMS = "BQI GET PANEL LIST";
						dt = iCareDocumentManager.Current.RPMSDataTable(sRPMS, "tmp_PanelList");
						DataColumn[] dc = new DataColumn[1];
						DataColumn dcol = new DataColumn();
						// The PANEL_ID primary key is what lets Rows.Find look panels up below. It
						// is set before Copy, so the table added to the dataset keeps the key.
						dcol = dt.Columns["PANEL_ID"];
						dc[0] = dcol;
						dt.PrimaryKey = dc;
						m_dsUserPrefs.Tables.Add(dt.Copy());
						m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView.Sort = "PANEL_NAME";

					}

					// SelectedPanels starts empty with the same schema as tmp_PanelList, so rows
					// can be imported into it directly.
					if (m_dsUserPrefs.Tables.IndexOf("SelectedPanels") == -1)
					{
						// now create list of panels that are selected for autopop.
						DataTable dt2 = m_dsUserPrefs.Tables["tmp_PanelList"].Clone();
						dt2.TableName = "SelectedPanels";
						m_dsUserPrefs.Tables.Add(dt2);
					}

					// now autopopulate list of panels for autopop
					foreach (DataRow drp in m_dsUserPrefs.Tables["tmp_PanelList"].Rows)
					{
						// A row qualifies when OWNER matches the session user's DUZ (compared as
						// text), AUTOPOPULATE_FLAG is not empty and SOURCE_TYPE is "Y".
						if (iCareUtilities.RowToValStr(drp, "OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
						{
							if (iCareUtilities.RowToValStr(drp, "AUTOPOPULATE_FLAG") != string.Empty && iCareUtilities.RowToValStr(drp, "SOURCE_TYPE") == "Y")
							{
								m_dsUserPrefs.Tables["SelectedPanels"].ImportRow(drp);
							}
						}
					}

					// check number of panels selected...
					nCheck = 0;
					// The count ignores AUTOPOPULATE_FLAG, so it can differ from SelectedPanels.
					// For example, with three owned 'Y' panels of which two are flagged, nCheck is
					// 3 but only two rows are preselected. The filter stays on the default view,
					// and the nCheck == 1 branch relies on that.
					m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView.RowFilter = "OWNER = '" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() + "' AND SOURCE_TYPE = 'Y'";
					nCheck = m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView.Count;

					// if more than 1 selected, pop up to offer change.
					if (nCheck > 1)
					{
						// The dialog gets a copy, so changes made in it do not touch
						// SelectedPanels. The using block disposes the dialog when it closes.
						using (DPnlAddRemove dpr = new DPnlAddRemove(m_dsUserPrefs.Tables["SelectedPanels"].Copy(), true, ""))
						{
							if (dpr.ShowDialog(this) == DialogResult.OK)
							{
								// The form is repainted after the picker closes, and the wait
								// cursor is shown before the RPMS calls begin.
								Refresh();
								Update();

								Cursor.Current = Cursors.WaitCursor;

								// This first pass only looks for an open view of any chosen panel
								// and stops at the first one found, so the user is asked one
								// question rather than one per panel. Chosen rows whose PANEL_ID
								// is not in tmp_PanelList are skipped here and in the second pass.
								bRefreshOpenView = false;
								foreach (DataRow dr in dpr.SelectedPnlsByPat.Rows)
								{
									sPanelId = iCareUtilities.RowToValStr(dr, "PANEL_ID");
									drPanel = m_dsUserPrefs.Tables["tmp_PanelList"].Rows.Find(sPanelId);
									if (drPanel != null)
									{
										dp = iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelId);
										if (dp != null)
										{
											bRefreshOpenView = true;
											break;
										}
									}
								}

								// if one of the selected panels is open, ask whether open panels may be saved and closed before repopulating.
								bRepopOpenPanel = false;
								// If the user answers Cancel, open panels are skipped by the
								// continue below, while panels that are not open are still
								// repopulated.
								if (bRefreshOpenView)
								{
									if (MessageBox.Show(this, "Open My Patients panels selected for immediate background repopulation exist in this session.\nSave and close the open panels before submitting to repopulate?",
										"RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
									{
										bRepopOpenPanel = true;
									}
								}

								// now cycle through selected panels and repopulate.
								foreach (DataRow dr in dpr.SelectedPnlsByPat.Rows)
								{
									sPanelId = iCareUtilities.RowToValStr(dr, "PANEL_ID");
									drPanel = m_dsUserPrefs.Tables["tmp_PanelList"].Rows.Find(sPanelId);
									if (drPanel != null)
									{
										dp = iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelId);

										// if open AND they want to refresh - then save and close first
										if (dp != null)
										{
											if (bRepopOpenPanel)
											{
												// The panel is saved only if its patient list or any
												// of its three layouts has unsaved changes; the view
												// is then closed either way.
												if (dp.Panel.IsGPRALayoutDirty || dp.Panel.IsLayoutDirty || dp.Panel.IsPatListDirty || dp.Panel.IsRemindersLayoutDirty)
												{
													dp.Panel.Save(true, false, false);
												}
												dp.Close();
											}
											else
											{
												continue;
											}
										}

										// Each panel is repopulated in three steps: the status is
										// set to 2 on the server, the same status is mirrored in
										// the panel list grid, and then a manual population job is
										// queued. For owner "123" and IEN "45", the first command
										// is "BQI SET PANEL STATUS^123^45^2".
										sOwner = iCareUtilities.RowToValStr(drPanel, "OWNER");
										sPanelIen = iCareUtilities.RowToValStr(drPanel, "PANEL_IEN");
										
										iCareUtilities.DisplayFilteredPanels(sOwner, sPanelIen, iCareUtilities.RowToValStr(drPanel, "PANEL_NAME"), this, "REPOP");

										sRPMS = "BQI SET PANEL STATUS";
										sRPMS += "^" + sOwner;
										sRPMS += "^" + sPanelIen;
										sRPMS += "^2";
										nRet = (int)iCareDocumentManager.Current.RPMSDataTable(sRPMS, "Result").Rows[0]["RESULT"];

										// update grid display with new panel data
										dvSource = (DataView)((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList")[0].Form).ugdPanelList.DataSource;

										if (dvSource != null)
										{
											foreach (DataRow drdv in dvSource.Table.Rows)
											{
												if (iCareUtilities.RowToValStr(drdv, "PANEL_ID") == sPanelId)
												{
													drdv["AUTO_STATUS"] = "2";
													break;
												}
											}
										}

										// manual population
										sRPMS = "BQI MANUAL POP";
										sRPMS += "^" + sOwner;
										sRPMS += "^" + sPanelIen;
										sRPMS += "^Y";

										LogService.LogInfo("Async Job Scheduled: " + sRPMS);

										// The job is only queued: this call does not wait for
										// population to finish. The command is logged first so the
										// scheduled job can be traced.
										iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(sRPMS);
									}
								}
							}
						}
					}
					else if (nCheck == 1) // immediate repop and pop up for immediate background repopulation
					{
						// The view still carries the owner/SOURCE_TYPE filter set above, so
						// ToTable returns exactly the one matching panel as Rows[0].
						dvPanelList = m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView;
						dtPanelList = dvPanelList.ToTable();

						sOwner = iCareUtilities.RowToValStr(dtPanelList.Rows[0], "OWNER");
						sPanelIen = iCareUtilities.RowToValStr(dtPanelList.Rows[0], "PANEL_IEN");
						sPanelId = iCareUtilities.RowToValStr(dtPanelList.Rows[0], "PANEL_ID");
						sSource = iCareUtilities.RowToValStr(dtPanelList.Rows[0], "PANEL_NAME");

						if (MessageBox.Show(this, "Immediately repopulate the '" + sSource + "' panel in the background?",
									"RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
						{
							// Once the user confirms, repopulation goes ahead by default. It is
							// called off only if the panel is open and the user declines to save
							// and close it.
							bRepopOpenPanel = true;
							dp = iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelId);

							// if open AND they want to refresh - then save and close first
							if (dp != null)
							{
								if (MessageBox.Show(this, "The '" + sSource + "' panel is already open in this session.\nSave and close this panel before submitting to repopulate?",
									"RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
								{
									if (dp.Panel.IsGPRALayoutDirty || dp.Panel.IsLayoutDirty || dp.Panel.IsPatListDirty || dp.Panel.IsRemindersLayoutDirty)
									{
										// if unsaved changes present, save before closing
										dp.Panel.Save(true, false, false);
									}
									dp.Close();
								}
								else
								{
									bRepopOpenPanel = false;
								}

							}

							// Runs the same three steps as the multi-panel branch: set status 2,
							// mirror it in the grid, then queue manual population.
							if (bRepopOpenPanel == true)
							{
								iCareUtilities.DisplayFilteredPanels(sOwner, sPanelIen, iCareUtilities.RowToValStr(dtPanelList.Rows[0], "PANEL_NAME"), this, "REPOP");

								sRPMS = "BQI SET PANEL STATUS";
								sRPMS += "^" + sOwner;
								sRPMS += "^" + sPanelIen;
								sRPMS += "^2";
								nRet = (int)iCareDocumentManager.Current.RPMSDataTable(sRPMS, "Result").Rows[0]["RESULT"];

								// update grid display with new panel data
								dvSource = (DataView)((mdiPanelList)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList")[0].Form).ugdPanelList.DataSource;

								if (dvSource != null)
								{
									foreach (DataRow drdv in dvSource.Table.Rows)
									{
										if (iCareUtilities.RowToValStr(drdv, "PANEL_ID") == sPanelId)
										{
											drdv["AUTO_STATUS"] = "2";
											break;
										}
									}
								}

								// manual population
								sRPMS = "BQI MANUAL POP";
								sRPMS += "^" + sOwner;
								sRPMS += "^" + sPanelIen;
								sRPMS += "^Y";

								LogService.LogInfo("Async Job Scheduled: " + sRPMS);

								iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(sRPMS);
							}
						}
					}
				}
				// IsDefDirty is cleared even if the user declined repopulation, because the
				// settings themselves were already saved.
				IsDefDirty = false;
			}
			if (IsFlagDirty)
			{
				SaveFlagSetup();
				IsFlagDirty = false;
			}
			if (IsStartupDirty)
			{
				SaveStartupView();
				IsStartupDirty = false;
			}
			// The patient view is also saved when only its tab arrangement changed, tracked by
			// m_bPatientViewTabsDirty.
			if (IsPatientViewDirty || m_bPatientViewTabsDirty)
			{
				SavePatientView();
				IsPatientViewDirty = false;
			}
			// Likewise, the panel view is saved when only its tab arrangement flag is set.
			if (IsPanelViewDirty || m_bPanelViewTabsDirty)
			{
				SavePanelView();
				IsPanelViewDirty = false;
			}

			if (IsCareMgmtVisibilityDirty)
			{
				SaveCareMgmtGroups();
			}

			if (IsCommAlertsDirty)
			{
				SaveCommAlertsSetup();
				IsCommAlertsDirty = false;
			}

			if (IsLayoutsDirty)
			{
				SaveLayouts();
				IsLayoutsDirty = false;
			}

			if (IsPanelQueuedEventsDirty)
			{
				SavePanelQueuedEvents();
				IsPanelQueuedEventsDirty = false;
			}

			if (IsQueuedEventsDirty)
			{
				SaveQueuedEvents();
				IsQueuedEventsDirty = false;
			}

			if (IsTrackedEventsDirty)
			{
				SaveTrackedEvents();
				IsTrackedEventsDirty = false;
			}

			if (IsPlannedEventsDirty)
			{
				SavePlannedEvents();
				IsPlannedEventsDirty = false;
			}

			if (IsIPCPatientDetailDirty)
			{
				SaveIPCPatientDetail();
				IsIPCPatientDetailDirty = false;
			}

			if (IsIPCProviderDetailDirty)
			{
				SaveIPCProviderDetail();
				IsIPCProviderDetailDirty = false;
			}

			if (IsIPCClinicDetailDirty)
			{
				SaveIPCClinicDetail();
				IsIPCClinicDetailDirty = false;
			}
			
			if (IsIPCProviderAggDirty)
			{
				SaveIPCProviderAgg();
				IsIPCProviderAggDirty = false;
			}

			if (IsIPCTeamAggDirty)
			{
				SaveIPCTeamAgg();
				IsIPCTeamAggDirty = false;
			}

			if (IsIPCFacilityAggDirty)
			{
				SaveIPCFacilityAgg();
				IsIPCFacilityAggDirty = false;
			}

			// Setting DialogResult before Close is what tells the caller that the preferences were
			// accepted.
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// The Care Mgmt tab is loaded on its first visit only: a null grid DataSource means it has
		/// not been initialized yet.
		/// </summary>
		private void utbcUserPrefs_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (e.Tab.Key == "Care Mgmt Group" && ugdCareMgmtGroups.DataSource == null)
			{
				_initializeCareMgmtTab();
			}
		}

		/// <summary>
		/// Runs before the selection changes and can block it with e.Cancel. sKey below is the tab
		/// being left, and e.Tab is the target. IsDefDirty is captured into m_bIsDefDirtyTabChange
		/// at the start of every attempt, including ones that are later cancelled.
		/// </summary>
		private void utbcUserPrefs_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			string sKey;
			m_bIsDefDirtyTabChange = IsDefDirty;

			// While the form first selects a tab there is no current tab, so no checks apply.
			if (utbcUserPrefs.SelectedTab != null)
			{
				if (WizardMode == true)
				{
					// In wizard mode, any move not made through ubtnNext_Click, which sets
					// m_bButtonClicked, is rejected.
					if (m_bButtonClicked == false)
					{
						MessageBox.Show(this, "Use Back or Next buttons to move between tabs.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
						return;
					}
				}

				sKey = utbcUserPrefs.SelectedTab.Key.ToString();   // set key to match code below.
				switch (sKey)
				{
					// In wizard mode, Introduction may only move forward to Define My Patients,
					// and Back is shown because a previous step now exists.
					case "Introduction":
						if (WizardMode == true)
						{
							if (e.Tab.Key != "Define My Patients")
							{
								MessageBox.Show(this, "Please click Next to navigate to the next tab.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}
							else
							{
								ubtnBack.Visible = true;
							}
						}
						break;

					// For example, in wizard mode on this tab, Next targets Flag Setup and is
					// allowed. Going back to Introduction is also allowed and hides Back, since
					// Introduction is the first step. Any other target is cancelled.
					case "Define My Patients":
						if (!ValidateDefMyPats())
						{
							MessageBox.Show(this, "Define My Patients settings are invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK.\nIf no controls are highlighted, please check at least one Type to continue.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						if (WizardMode == true)
						{
							if (e.Tab.Key != "Introduction" && e.Tab.Key != "Flag Setup")
							{
								MessageBox.Show(this, "Please click Next to navigate to the next tab or Back to navigate to the previous tab.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}
							else if (e.Tab.Key == "Introduction")
							{
								ubtnBack.Visible = false;
							}
						}
						break;

					// Moving forward from Flag Setup resets the Next caption to "Next >>".
					case "Flag Setup":
						if (!ValidateFlagSetup())
						{
							MessageBox.Show(this, "Flag Setup timeframes are invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						if (WizardMode == true)
						{
							if (e.Tab.Key != "Define My Patients" && e.Tab.Key != "Comm Alert Setup")
							{
								MessageBox.Show(this, "Please click Next to navigate to the next tab or Back to navigate to the previous tab.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}
							else
							{
								ubtnBack.Visible = true;
								if (e.Tab.Key == "Comm Alert Setup")
								{
									ubtnNext.Text = "Next >>";
								}
							}
						}
						break;

					// Moving forward to Startup View, the last wizard step, changes the Next
					// caption to "Finish". This matches ubtnNext_Click, which calls OK from
					// Startup View in wizard mode.
					case "Comm Alert Setup":
						if (!ValidateStartupView())
						{
							MessageBox.Show(this, "Startup View setting is invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						if (WizardMode == true)
						{
							if (e.Tab.Key != "Flag Setup" && e.Tab.Key != "Startup View")
							{
								MessageBox.Show(this, "Please click Finish to save the current preferences or Back to navigate to the previous tab.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}
							else
							{
								ubtnBack.Visible = true;
								if (e.Tab.Key == "Startup View")
								{
									ubtnNext.Text = "Finish";
								}
							}
						}
						break;

					// In wizard mode, Startup View only allows going back to Comm Alert Setup,
					// which restores the Next caption. Moving forward goes through ubtnOK_Click
					// instead of a tab change.
					case "Startup View":
						if (!ValidateStartupView())
						{
							MessageBox.Show(this, "Startup View setting is invalid.\nPlease address the highlighted controls before continuing to another tab or clicking OK", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						if (WizardMode == true)
						{
							if (e.Tab.Key != "Comm Alert Setup")
							{
								MessageBox.Show(this, "Please click Finish to save the current preferences or Back to navigate to the previous tab.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}
							else
							{
								ubtnBack.Visible = true;
								if (e.Tab.Key == "Comm Alert Setup")
								{
									ubtnNext.Text = "Next >>";
								}
							}
						}
						break;
				}
			}
		}
		
		/// <summary>
		/// All six timeframe combos forward to FlagIsDirty. SelectionChangeCommitted is raised only
		/// by a user's choice, so setting SelectedIndex in code, as in the checkbox handlers, does
		/// not trigger it.
		/// </summary>
		private void cboAllTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		private void cboERTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		private void cboHospTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		private void cboLabTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		private void cboRefsUnschedTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		private void cboUnERTimeframe_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			FlagIsDirty(sender, e);
		}

		/// <summary>
		/// Checking Abnormal Labs clears the All flag and disables its timeframe; if All was
		/// checked, this also raises chkAll_CheckedChanged. Unchecking only disables the lab combo
		/// and keeps its selection. Unlike the other handlers here, this one sets IsFlagDirty
		/// directly.
		/// </summary>
		private void chkAbnormalLabs_CheckedChanged(object sender, System.EventArgs e)
		{
			string sDflt;		
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				sDflt = "";
				if (chkAbnormalLabs.Checked)
				{
					chkAll.Checked = false;
					cboAllTimeframe.Enabled = false;
					if (cboLabTimeframe.DataSource == null)
					{										
						// RelFlagTimeframes is fetched only once per dialog and is then shared by
						// every flag combo through m_dsUserPrefs.
						if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1)
						{
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
						}
						cboLabTimeframe.DisplayMember = "REL_TF_DESC";
						// Each combo binds to its own copy, so its selection does not move the
						// position of other combos bound to the same table.
						cboLabTimeframe.DataSource = m_dsUserPrefs.Tables["RelFlagTimeframes"].Copy().DefaultView;								
						// Clears the item chosen automatically on binding, so the default lookup
						// below sees that nothing is selected.
						cboLabTimeframe.SelectedIndex = -1;
					}
					// The default is applied only while nothing is selected, so an earlier choice
					// survives unchecking and rechecking. For example, if the third item's
					// REL_TF_CODE equals dflt, SelectedIndex becomes 2. If no item matches, or
					// dflt is empty, the selection stays at -1.
					if (cboLabTimeframe.SelectedIndex == -1 && cboLabTimeframe.Tag != null)
					{
						sDflt = ((ParamSettings)cboLabTimeframe.Tag).dflt;
						if (sDflt != "")
						{
							for (int i= 0;  i < cboLabTimeframe.Items.Count; i++)
							{
								DataRowView dr = (DataRowView)cboLabTimeframe.Items[i];
								if (sDflt == dr["REL_TF_CODE"].ToString())
								{
									cboLabTimeframe.SelectedIndex = i;
									break;
								}
							}
						}
					}
					cboLabTimeframe.Enabled = true;
				}
				else
				{
					cboLabTimeframe.Enabled = false;
				}
				IsFlagDirty = true;
			}
			finally
			{
				// Restores the cursor even if the table fetch or binding throws.
				Cursor.Current = Cursors.Default;
			}
		}

		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				FlagIsDirty(sender, e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Follows the same lazy binding and default selection as the Abnormal Labs handler, but
		/// leaves the All flag alone and marks the change through FlagIsDirty.
		/// </summary>
		private void chkERVisit_CheckedChanged(object sender, System.EventArgs e)
		{
			string sDflt;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				sDflt = "";
				if (chkERVisit.Checked)
				{
					if (cboERTimeframe.DataSource == null)
					{
						if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1)
						{
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
						}
						cboERTimeframe.DisplayMember = "REL_TF_DESC";
						cboERTimeframe.DataSource = m_dsUserPrefs.Tables["RelFlagTimeframes"].Copy().DefaultView;						
						cboERTimeframe.SelectedIndex = -1;
					}
					if (cboERTimeframe.SelectedIndex == -1 && cboERTimeframe.Tag != null)
					{
						sDflt = ((ParamSettings)cboERTimeframe.Tag).dflt;
						if (sDflt != "")
						{
							for (int i= 0;  i < cboERTimeframe.Items.Count; i++)
							{
								DataRowView dr = (DataRowView)cboERTimeframe.Items[i];
								if (sDflt == dr["REL_TF_CODE"].ToString())
								{
									cboERTimeframe.SelectedIndex = i;
									break;
								}
							}
						}
					}
					cboERTimeframe.Enabled = true;
				}
				else
				{
					cboERTimeframe.Enabled = false;
				}
				FlagIsDirty(sender, e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		#endregion


	}
}
