/*
 * Lists the current user's panels in a grid and runs the panel actions (open, copy, delete,
 * modify, share, repopulate, set category) by building caret-delimited RPC strings and sending
 * them through iCareDocumentManager.Current.RPMSDataTable. InitializeForm must run after
 * construction: it cleans up interrupted panels through CheckPanelList, loads the categories and
 * the panel list into the DataSet ds, binds the grid to the PanelList DefaultView and saves a
 * "DesignTime" layout snapshot. RefreshView later refills the same tables in place and restores
 * the selection by PANEL_ID. Actions that change a panel first take a server lock with
 * AttemptPanelLock and give it back with UnLockPanel, showing the shared wait box dmb during slow
 * steps. The toolbar, the main menu and the grid's own toolbar route their tool keys into the same
 * action methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Documents.Excel;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Summary description for mdiPanelList.
	/// </summary>
	public class mdiPanelList : System.Windows.Forms.Form
	{
 		#region variables

		/// <summary>
		/// Releases the designer container and the DataSet when disposing is true; on a finalizer
		/// call only the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// ds holds the copied PanelCategories and PanelList tables that the grid is bound
				// to, so it is released together with the form.
				if (this.ds != null) { this.ds.Dispose(); }			
			}
			// The base form is disposed last, after this form's own resources.
			base.Dispose(  disposing );
		}

		private System.Windows.Forms.ImageList imageListAnimations;
		/// <summary>
		/// Images are read from this list both by index (InitializeLayout) and by key name such as
		/// "clock.bmp" (InitializeRow), so both the order and the key names matter.
		/// </summary>
		private System.Windows.Forms.ImageList imageListmdiPanelList;
        /// <summary>
        /// Shared wait box: each long action creates it, and every action's finally block disposes
        /// it with a null-conditional call.
        /// </summary>
        private DMsgBox dmb = null;
		/// <summary>
		/// Holds the "PanelCategories" and "PanelList" tables. The grid is bound to the PanelList
		/// DefaultView, and InitializeRow reads PanelCategories for row colours.
		/// </summary>
		private DataSet ds = new DataSet();
		/// <summary>
		/// Filled by CreateToolTipMsg and read by MouseEnterElement for the share tooltip.
		/// </summary>
		private string strToolTipMsg = String.Empty;
		public Infragistics.Win.UltraWinGrid.UltraGrid ugdPanelList;
		private System.Windows.Forms.Panel panelFillDock;
		/// <summary>
		/// Grid toolbar control bound to ugdPanelList; InitializeForm sets its print, export and
		/// audit settings.
		/// </summary>
		public GalvoZa.iCare.Controls.ultraGridToolbar ugtbPanelList;
		public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsPanelList;
		/// <summary>
		/// Toolbar shown above the grid; its ToolClick goes to utbmPanelList_ToolClick.
		/// </summary>
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmPanelList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiPanelList_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiPanelList_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiPanelList_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiPanelList_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Top;
		/// <summary>
		/// Replaced with a new ToolTip on each hover over a share or name cell and disposed when
		/// the mouse leaves a cell.
		/// </summary>
		private System.Windows.Forms.ToolTip ttpPanelSharedList;
		private IContainer components;
		/// <summary>
		/// Owns the main menu bar and the "Panel" popup that the grid uses as its context menu; its
		/// ToolClick goes to utbMainMenu_ToolClick.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMainMenu;
		#endregion
		
		/// <summary>
		/// Builds controls only; no server data is loaded until InitializeForm is called.
		/// </summary>
		public mdiPanelList()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// Add a filter to add a separator line to the right of each toolbar item.
			this.utbmPanelList.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
		}

		/// <summary>
		/// Removes the category of one panel on the server. Example: owner 12 and panel 5 give "BQI
		/// SET PANEL DEF^12^5" followed by ten "^" and "@".
		/// </summary>
		public void ClearPanelCategory(int intOwner, int intPanelIEN) {
			DataTable tmpTable = new DataTable();
			string strRPC = "BQI SET PANEL DEF^";
			strRPC = strRPC + intOwner.ToString() + "^";
			strRPC = strRPC + intPanelIEN.ToString() + "^";
			// The pieces are "^owner^ien^" then nine empty "^" pieces and "@". The "@" lands in
			// the same piece that UpdatePanelCategory fills with a category IEN, which clears the
			// category.
			strRPC = strRPC + "^^^^^^^^^" + "@";
			// The returned table is not kept, and the grid is not touched; the callers run
			// RefreshView after all selected rows are done.
			iCareDocumentManager.Current.RPMSDataTable(strRPC,"UpdPanel");
		}

		/// <summary>
		/// Copies the one selected panel under a new name. It refuses open panels and shared panels
		/// whose filters use other panels, locks the source, asks for a name until the copy
		/// succeeds or is cancelled, then reloads the list and selects the new panel by its IEN.
		/// </summary>
		public void CopySelectedPanel()
		{			
			// Only one row is ever processed here: the count check below rejects zero or several
			// selected rows, so the foreach body runs once.
			DataTable tmpTable;
			string strRPC;
			try {
				// Declared outside the loop so the reselection after RefreshView can see the IEN
				// returned by the copy.
				int intNewIEN = 0;
				// Exactly one selected row is required; zero and several rows get different
				// messages and nothing else happens.
				if (ugdPanelList.Selected.Rows.Count != 1)
				{
					if (ugdPanelList.Selected.Rows.Count == 0)
					{
						MessageBox.Show(this,"Please select a panel to copy before using the copy panel option.","RPMS iCare");
					}
					else
					{
						MessageBox.Show(this,"Select only one panel for this task.","RPMS iCare");
					}
				}
				else
				{
					foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows)
					{
						// Values are read from the grid row as strings so they can go straight
						// into the RPC pieces.
						string strOwner = iCareUtilities.UGCToStr(ugrow,"OWNER");
						string strPanelIEN = iCareUtilities.UGCToStr(ugrow,"PANEL_IEN");
						string strPanelName = iCareUtilities.UGCToStr(ugrow,"PANEL_NAME");
						string strPanelID = iCareUtilities.UGCToStr(ugrow,"PANEL_ID");
						// One dialog instance is built per row and shown again on each retry.
						DCopyPanel dcp = new DCopyPanel("Copy Panel", "New Panel Name:", "Copy of " + strPanelName, true);
						bool boolIsChanged = false;
						// A panel open in a view cannot be copied; this only shows a message and
						// moves on.
						if (iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelID) != null)
						{
							MessageBox.Show(this,
								"Panel \"" + strPanelName + "\" is open." + "\n" + "Please close the panel before copying it or use Save As in Panel View.",
								"RPMS iCare");
							// Repaints the main window after the message box closes.
							iCareDocumentManager.DiCareMain.Update();
						}
						else
						{
							// Any access other than owner ("O") means the panel belongs to someone
							// else, so its filters are checked for references to other panels
							// (PLIDEN) before copying is allowed.
							if (iCareUtilities.SharedAccess(strOwner,strPanelIEN) != "O")  //See if this panel is filtered by another
							{
								// The filters are fetched only for panels the user does not own,
								// using the owner and IEN from the row.
								strRPC = "BQI GET PANEL FILTERS^" + strOwner + "^" + strPanelIEN;
								tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelFilters");		
								// When the server returns no row or several rows, the filter check
								// is skipped and copying goes on.
								if(tmpTable.Rows.Count == 1)
								{
									// ParseRPCstring splits the single FILTERS value into separate
									// filter entries.
									string [] strParsed = iCareUtilities.ParseRPCstring(iCareUtilities.RowToValStr(tmpTable.Rows[0],"FILTERS"));
									bool boolfoundIt = false;
									foreach (string strFilters in strParsed)
									{
										int intPosition = strFilters.IndexOf("=");
										// A filter entry is "NAME=value"; requiring intPosition >
										// 0 skips entries with no name before the '='.
										if ((intPosition > 0) && (strFilters.Substring(0,intPosition) == "PLIDEN"))
										{
											boolfoundIt = true;
											break;
										}
									}
									// A filter on another panel blocks the copy for this row only.
									if (boolfoundIt)
									{
										MessageBox.Show(this,
											"Panel \"" + strPanelName + "\" is a shared panel filtered by other panels." + "\n" + "Users may only filter panels using their own panels." + "\n" + "This panel cannot be copied.",
											"RPMS iCare");
										iCareDocumentManager.DiCareMain.Update();
										// Skips to the next selected row without taking the lock,
										// so nothing has to be unlocked on this path.
										continue;
									}
								}
							}
							// The copy runs only while the source panel is locked; the lock is
							// released after the copy RPC whether it succeeded or not, and when
							// the user cancels.
							if (iCareDocumentManager.Current.AttemptPanelLock(strOwner, strPanelIEN,strPanelName,false) == iCareDocumentManager.LockResultEnum.Success)
							{
								// The dialog is shown again after a blank or duplicate name, until
								// a copy succeeds or the user cancels.
								do 
								{
									// Any result other than OK and Cancel leaves boolIsChanged
									// false, so the dialog simply shows again.
									DialogResult dr = dcp.ShowDialog(this);
									if (dr == DialogResult.OK) 
									{
										// The dialog input is read as text; no trimming is done,
										// so a name of spaces is not treated as blank.
										string strString1 = dcp.Input.ToString();
										// The server takes "Y" to copy layouts and an empty piece
										// to skip them.
										string strCopyLayouts = dcp.CopyLayouts ? "Y" : String.Empty;
										// An empty name shows a warning and loops back to the
										// dialog while the lock is still held.
										if (strString1 != "")
										{						
											// UniquePanelName decides on the server side whether
											// the name is free; a taken name loops back to the
											// dialog.
											if (iCareUtilities.UniquePanelName(strString1))		
											{
                                                // The wait box is shown and painted at once because
                                                // the copy RPC blocks the UI thread.
                                                dmb = new DMsgBox("Copying: \"" + strPanelName + "\" to " + strString1 + "\n\nPlease wait...");
                                                dmb.Show();
                                                dmb.Refresh();
                                                dmb.Update();
                                                strRPC = "BQI COPY PANEL^";
												strRPC = strRPC + strOwner + "^";
												strRPC = strRPC + strPanelIEN;
												strRPC = strRPC + "^" + strString1;
												strRPC = strRPC + "^" + strCopyLayouts;
												// The new panel's IEN is read from PANEL_IEN of the
												// first returned row.
												tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"CopyPanel");
												// With an empty reply intNewIEN keeps 0, because a
												// positive value would already have ended the loop.
												if (tmpTable.Rows.Count > 0)
												{
													intNewIEN = iCareUtilities.RowToValInt(tmpTable.Rows[0],"PANEL_IEN");
												}
												// The copy counts as done only when the server
												// returns a positive IEN; zero or no rows means it
												// failed and the dialog is shown again.
												if (intNewIEN > 0) 
												{
													boolIsChanged = true;
												}
												else
												{
													MessageBox.Show(this,
														"Copy of " + strPanelName + " to " + strString1 + " did not succeed, please try again later.",
														"RPMS iCare",
														MessageBoxButtons.OK,
														MessageBoxIcon.Warning);
												}
												// Unlocks before the loop tests boolIsChanged, so a
												// failed copy does not keep the lock while the
												// dialog is shown again.
												iCareDocumentManager.Current.UnLockPanel(strOwner,strPanelIEN);
                                                // Closes the wait box before the repaint, so it does
                                                // not stay on screen behind the next dialog.
                                                dmb?.Dispose();
                                                iCareDocumentManager.DiCareMain.Update();
											} 
											else 
											{
												MessageBox.Show(this,
													"Panel Name is not unique, please choose another name.",
													"RPMS iCare",
													MessageBoxButtons.OK,
													MessageBoxIcon.Warning);
											}
										}
										else
										{
											MessageBox.Show(this,
												"Panel Name cannot be blank, please choose another name.",
												"RPMS iCare",
												MessageBoxButtons.OK,
												MessageBoxIcon.Warning);
										}
									}
									// Cancel releases the lock and leaves the loop without
									// copying.
									if (dr == DialogResult.Cancel)
									{
										iCareDocumentManager.Current.UnLockPanel(strOwner,strPanelIEN);
										break;
									}
								} while (!boolIsChanged);
							}
						}
					}
					// Reloads the list so the new panel appears, then selects it by IEN; if the
					// copy failed or was cancelled, intNewIEN stays 0 and no row should match.
					RefreshView();
					// The old selection is cleared so only the new copy ends up selected.
					ugdPanelList.Selected.Rows.Clear();
					if (ugdPanelList.Rows.Count > 0)
					{
						// Linear search over the reloaded rows; the first row whose PANEL_IEN
						// equals the new IEN is activated.
						for (int intPanel = 0; intPanel < this.ugdPanelList.Rows.Count; intPanel++)
						{
							if (intNewIEN == iCareUtilities.UGCToInt(this.ugdPanelList.Rows[intPanel],"PANEL_IEN"))
							{
								this.ugdPanelList.ActiveRow = null;
								this.ugdPanelList.Rows[intPanel].Activated = true;
								this.ugdPanelList.Rows[intPanel].Selected = true;
								this.ugdPanelList.SetPivotItem(this.ugdPanelList.Rows[intPanel],false);
								break;
							}
						}
					}
				}
			}
			finally
			{
                // The message box may already be disposed in the success path; the
                // null-conditional call makes this second dispose harmless.
                dmb?.Dispose();
                // Repaints the main window after all dialogs have closed, whatever path was taken.
                iCareDocumentManager.DiCareMain.Update();
			}
		}

		/// <summary>
		/// Deletes the selected panels after one confirmation. Each row is checked for being open,
		/// locked and, for the owner, filtered by other panels; the owner's delete removes the
		/// panel, a non-owner only leaves its share list. Afterwards the list is reloaded and, if
		/// every row went through, the nearest unselected row takes the selection.
		/// </summary>
		public void DeleteSelectedPanels()
		{
			try {
				// The count is read once, before any row is processed, and is used in the
				// confirmation text.
				int  intSelectRows = this.ugdPanelList.Selected.Rows.Count;
				DataTable dt = null;
				string strRPC = "";
				// Starts true and is turned off by any skipped row; only then is the neighbouring
				// row reselected after the refresh.
				bool boolReset = true;
				// PANEL_ID of the row to reselect; stays empty when no neighbour was found.
				string strcopyID = "";
				if (intSelectRows > 0)
				{	
					// A single confirmation covers every selected row; each row is still checked
					// on its own below and can be skipped.
					DialogResult dresult = MessageBox.Show("Are you sure you want to delete " + intSelectRows.ToString(iCareUtilities.IntegerDispFormat()) + " selected panel(s)?", "Confirm panel delete", MessageBoxButtons.YesNo);
					// Answering No leaves everything unchanged, including the selection.
					if (dresult == DialogResult.Yes) 
					{
						// The wait cursor is set back to Default after the refresh further down.
						Cursor.Current = Cursors.WaitCursor;
						foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows)
						{
							string strPanelId = iCareUtilities.UGCToStr(ugrow,"PANEL_ID");
							string strPanelName = iCareUtilities.UGCToStr(ugrow,"PANEL_NAME");
							// An open panel is skipped with a message; the other selected rows are
							// still processed.
							if (iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelId) != null)
							{
								MessageBox.Show(this,
									"Panel \"" + strPanelName + "\" is open." + "\n" + "Please close the panel before deleting it.",
									"RPMS iCare");
								this.Update();
								// Any row that is skipped (open, lock refused, or filtered by
								// other panels) turns off the reselection below, so the user's
								// selection is left for a retry.
								boolReset = false;
							}
							else
							{
								// A refused lock skips the row silently here; AttemptPanelLock is
								// left to tell the user.
								if (iCareDocumentManager.Current.AttemptPanelLock(iCareUtilities.UGCToStr(ugrow,"OWNER"),iCareUtilities.UGCToStr(ugrow,"PANEL_IEN"), iCareUtilities.UGCToStr(ugrow,"PANEL_NAME"), false) != iCareDocumentManager.LockResultEnum.Success)
								{
									boolReset = false;
								}
								else
								{
									// The owner's delete removes the panel; a non-owner only
									// removes himself from its share list ("D") and leaves the
									// panel for the other users.
									if (iCareUtilities.UGCToStr(ugrow,"OWNER").ToString() == iCareDocumentManager.Current.RemoteSession.User.Duz)
									{
										// A non-zero return means other panels still filter on
										// this one, so the delete is refused and the lock released.
										if (iCareUtilities.DisplayFilteredPanels(iCareDocumentManager.Current.RemoteSession.User.Duz,iCareUtilities.UGCToStr(ugrow,"PANEL_IEN"),strPanelName,this,"DELETE") == 0)
										{
											// Delete RPC pieces are owner then panel IEN, both
											// taken from the row.
											strRPC = "BQI DELETE PANEL^";
											strRPC = strRPC + iCareUtilities.UGCToStr(ugrow,"OWNER") + "^";
											strRPC = strRPC + iCareUtilities.UGCToStr(ugrow,"PANEL_IEN");
											// dt is overwritten for each deleted row; only the
											// last one is disposed after the loop.
											dt = iCareDocumentManager.Current.RPMSDataTable(strRPC,"DelPanel");
 											iCareDocumentManager.Current.UnLockPanel(iCareUtilities.UGCToStr(ugrow,"OWNER"),iCareUtilities.UGCToStr(ugrow,"PANEL_IEN"));
										}
										else
										{
											iCareDocumentManager.Current.UnLockPanel(iCareUtilities.UGCToStr(ugrow,"OWNER"),iCareUtilities.UGCToStr(ugrow,"PANEL_IEN"));
											boolReset = false;
										}
									}
									else
									{
										// Pieces are owner, panel IEN, the current user's DUZ and
										// the action "D".
										strRPC = "BQI UPDATE SHARE LIST BY PANEL^";
										strRPC = strRPC + iCareUtilities.UGCToStr(ugrow,"OWNER") + "^";
										strRPC = strRPC + iCareUtilities.UGCToStr(ugrow,"PANEL_IEN") + "^";
										strRPC = strRPC + iCareDocumentManager.Current.RemoteSession.User.Duz + "^";
										strRPC = strRPC + "D";
										dt = iCareDocumentManager.Current.RPMSDataTable(strRPC,"DelPanel");
										iCareDocumentManager.Current.UnLockPanel(iCareUtilities.UGCToStr(ugrow,"OWNER"),iCareUtilities.UGCToStr(ugrow,"PANEL_IEN"));
									}
								}
							}
						}
						// Only the DataTable from the last RPC is disposed; the earlier ones were
						// replaced in the loop.
						if (dt != null)
						{
							// Disposes the table from the last RPC of the loop.
							dt.Dispose();
						}

						// Before the refresh, find the nearest row that was not selected so it can
						// take the selection once the deleted rows are gone. It first searches
						// forward from the last selected row, then backward.
						if (boolReset)
						{
							// boolFoundIt marks a free neighbour; boolDoneCheck marks that the
							// edge of the list was reached.
							bool boolFoundIt = false;
							bool boolDoneCheck = false;
							// The search starts from the last row in the selection collection,
							// which is not always the lowest row on screen.
							UltraGridRow urg = ugdPanelList.Selected.Rows[ugdPanelList.Selected.Rows.Count - 1];
							// Kept outside the loops because it is read after both searches to
							// pick the row to reselect.
							UltraGridRow urgn;
							do
							{
								// Walks to the next sibling, skipping selected rows. Example: rows
								// A, B, C, D with B and C selected gives D; with C and D selected
								// the forward walk hits the end and the backward walk from D
								// passes C and stops at B.
								urgn = urg.GetSibling(SiblingRow.Next);
								if (urgn != null)
								{
									if (urgn.Selected == false)
									{
										boolFoundIt = true;
										break;
									}
								}
								else
								{
									// No next row means the end of the list; the backward search
									// then runs.
									boolDoneCheck = true;
									break;
								}
								// Moves on past a selected row so the walk continues through a
								// block of selected rows.
								urg = urgn; 
							} while (!(boolFoundIt || boolDoneCheck));

							// The backward walk runs only when the forward walk reached the end
							// without a free row.
							if (boolDoneCheck == true)
							{
								boolDoneCheck = false;
								// The backward search also starts from the last selected row, not
								// from the first one.
								urg = ugdPanelList.Selected.Rows[ugdPanelList.Selected.Rows.Count - 1];
								do
								{
									// Same walk as above, in the other direction.
									urgn = urg.GetSibling(SiblingRow.Previous);
									if (urgn != null)
									{
										if (urgn.Selected == false)
										{
											boolFoundIt = true;
											break;
										}
									}
									else
									{
										boolDoneCheck = true;
										break;
									}
									urg = urgn; 
								} while (!(boolFoundIt || boolDoneCheck));
							}

							// If every row was selected, urgn is null and no row is reselected
							// after the refresh.
							if (urgn != null)
							{
								// PANEL_ID is saved instead of the row object, because RefreshView
								// rebuilds the rows and the old row objects become stale.
								strcopyID = iCareUtilities.UGCToStr(urgn,"PANEL_ID");
							}
						}
						// Reloads the list; the deleted rows and the removed shares disappear from
						// the grid here.
						RefreshView();
						// The reselection runs only when no row was skipped and a neighbour was
						// found.
						if ((boolReset) && (strcopyID != ""))
						{
							ugdPanelList.Selected.Rows.Clear();
							// Matches by PANEL_ID because the rows were rebuilt by RefreshView.
							foreach (UltraGridRow ugrow in ugdPanelList.Rows)
							{
								if (iCareUtilities.UGCToStr(ugrow,"PANEL_ID") == strcopyID)
								{
									ugrow.Selected = true;
									ugrow.Activate();
									this.ugdPanelList.SetPivotItem(ugrow,false);
									break;
								}
							}
						}
						// Resets the cursor set before the loop.
						Cursor.Current = Cursors.Default;
					}
				}
				else	// no panels selected
				{
					// With nothing selected the method only shows this message.
					MessageBox.Show(this, "No panel selected.", "RPMS iCare");
					this.Update();
				}
			}
			catch (GalvoZa.BMXNet.BMXNetException e)
			{
				// A panel removed on the server by someone else shows a warning and refreshes the
				// main view. Any other server error is rethrown.
				if ((e.Message != null) && (e.Message.StartsWith("Panel does not exist")))
				{
					MessageBox.Show(this,
						("There was a problem deleting the panel. Operation cancelled.\n\n" + e.Message),
						"RPMS iCare",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					// Refreshes the main window's view so the panel that no longer exists is
					// dropped there too.
					iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				}
				else if ((e.InnerException != null) && (e.InnerException.Message != null) &&
					(e.InnerException.Message.StartsWith("Panel does not exist")))
				{
					MessageBox.Show(this,
						("There was a problem deleting the panel. Operation cancelled.\n\n" + e.InnerException.Message),
						"RPMS iCare",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				}
				else
				{
					// Rethrows with the original stack for every other server error.
					throw;
				}
			}
		}

		/// <summary>
		/// Sends the delete RPC for one panel and discards the result. CheckPanelList calls it
		/// while it holds the panel lock.
		/// </summary>
		private void DeletePanel(string strOwner, string strPanelIEN)
		{
			DataTable tmpTable = new DataTable();
			string strRPC = "BQI DELETE PANEL^";
			strRPC = strRPC + strOwner + "^";
			strRPC = strRPC + strPanelIEN;
			iCareDocumentManager.Current.RPMSDataTable(strRPC,"DelPanel");
		}

		/// <summary>
		/// Returns the first grid row whose PANEL_ID matches, or null. Only rows in the bound view
		/// are searched, so rows hidden by the STATUS filter are never found.
		/// </summary>
		public UltraGridRow GetPanelListRowbyPanelID(string strPanelID)
		{
			foreach (UltraGridRow urgRow in this.ugdPanelList.Rows)
			{
				if (iCareUtilities.UGCToStr(urgRow,"PANEL_ID") == strPanelID)
				{
					return urgRow;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches the DataTable behind the grid, not the grid rows, so it can change rows that
		/// the grid's filter hides. It returns null when the grid is not bound to a DataView.
		/// </summary>
		private DataRow GetSourceRowForPanel(string panelId, string idColumn = "PANEL_ID")
		{
			// Edits made here go straight to the bound data, so the grid shows them without a
			// server call.
			var dv = this.ugdPanelList.DataSource as DataView;
			// With no DataView bound, for example before InitializeForm, the lookup returns null
			// and callers skip the edit.
			if (dv != null)
			{
				// Searches the whole table, including rows that the STATUS row filter hides.
				foreach (DataRow row in dv.Table.Rows)
				{
					if (iCareUtilities.RowToValStr(row, idColumn) == panelId)
					{
						return row;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Loads the panel list for the first time and sets up the grid, its toolbar and its print,
		/// export and audit handlers. It must run once after the form is built, before any action
		/// or RefreshView, because they rely on the "PanelList" table and the "DesignTime" layout
		/// made here.
		/// </summary>
		public void InitializeForm()
		{
			// Must run before the list is loaded: it purges panels with status "T" and "I", and
			// its result decides whether the unsaved-changes notification is sent at the end.
			bool boolChanges = CheckPanelList();
			// The old table is removed first because the DataSet cannot hold two tables with the
			// same name.
			if (this.ds.Tables.Contains("PanelCategories")) 
			{
				this.ds.Tables.Remove("PanelCategories");
			}
			String strRPC = "BQI GET PANEL CATEGORIES";
			DataTable tmptable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelCategories");
			// A copy is added so the DataSet owns its own table, separate from the one returned by
			// the RPC.
			this.ds.Tables.Add(tmptable.Copy());
			ValueList vlCategory = new ValueList();
			// Item 0 is blank so panels with no category can still be shown in the
			// DropDownValidate column.
			vlCategory.ValueListItems.Add(0," ");
			// Each category's IEN is the stored value and its NAME is the text shown in the grid.
			foreach (DataRow dr in tmptable.Rows)
			{
				vlCategory.ValueListItems.Add(iCareUtilities.RowToValStr(dr,"IEN"),iCareUtilities.RowToValStr(dr,"NAME"));
			}

			strRPC = "BQI GET PANEL LIST";
			DataTable tmptable1 = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelList");
			// PanelList is added only here; RefreshView clears and refills this same table instead
			// of adding it again.
			this.ds.Tables.Add(tmptable1.Copy());
			// Only rows with an empty STATUS are shown. Rows still marked "T" or "I" stay in the
			// table but are hidden.
			this.ds.Tables["PanelList"].DefaultView.RowFilter = "STATUS=''";
			// Binding to the DefaultView, not the table, makes the STATUS row filter apply in the
			// grid.
			this.ugdPanelList.DataSource = ds.Tables["PanelList"].DefaultView;
			// The value list turns the stored category IEN into its name in the grid.
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["PANEL_CATEGORY"].ValueList = vlCategory;
			// DropDownValidate limits the cell to values found in the value list.
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["PANEL_CATEGORY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;

			// Fills the status bar panels with the row counts of the freshly bound grid.
			iCareUtilities.UpdateStatusBarRowCounts(this.ugdPanelList,this.ustsPanelList);
			iCareUtilities.SetUGDisplayFormats(this.ugdPanelList);
			// The date columns get the shared date-time display format instead of their designer
			// formats.
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["DT_LAST_POPULATED"].Format = iCareUtilities.DateTimeDispFormat();
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["DT_LAST_UPDATED"].Format = iCareUtilities.DateTimeDispFormat();
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["DTM_LAST_OPEN"].Format = iCareUtilities.DateTimeDispFormat();
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["DTM_START"].Format = iCareUtilities.DateTimeDispFormat();
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["DTM_END"].Format = iCareUtilities.DateTimeDispFormat();
			// TOTAL_PATIENTS uses the shared integer format.
			iCareUtilities.SetIntColDispFormat(this.ugdPanelList,"TOTAL_PATIENTS");
			// The "Panel" menu's dropdown handler makes a right-clicked row the selection before
			// the menu opens.
			this.utbmMainMenu.Tools["Panel"].BeforeToolDropdown += new BeforeToolDropdownEventHandler(Panel_BeforeToolDropdown);
			// The Flags group is shown only when at least one flag preference has parameters.
			if (this.ShowFlagIndicator())
			{
				this.ugdPanelList.DisplayLayout.Bands[0].Groups["Flags"].Hidden = false;
			}
			else
			{
				this.ugdPanelList.DisplayLayout.Bands[0].Groups["Flags"].Hidden = true;
			}

			string[] strInits;
			// Expects the user name as "LAST,FIRST". A name without a comma leaves strInits with
			// one element, so strInits[1] throws.
			strInits = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new Char[] {','});
			// First letter of the last name; an empty piece would make Substring throw.
			string strCycler = strInits[0].Substring(0,1);
			string strVarLast = strInits[1].Substring(0,1);
			
			// Sorting is rebuilt from scratch: category first, then name, both ascending.
			this.ugdPanelList.DisplayLayout.Bands[0].SortedColumns.Clear();
			this.ugdPanelList.DisplayLayout.Bands[0].SortedColumns.Add("PANEL_CATEGORY",false);
			this.ugdPanelList.DisplayLayout.Bands[0].SortedColumns.Add("PANEL_NAME",false);

			// Starts with the first row selected and active, or nothing when the list is empty.
			this.ugdPanelList.Selected.Rows.Clear();
			if (this.ugdPanelList.Rows.Count > 0)
			{
				this.ugdPanelList.ActiveRow = null;
				this.ugdPanelList.Rows[0].Activated = true;
				this.ugdPanelList.Rows[0].Selected = true;
				this.ugdPanelList.SetPivotItem(this.ugdPanelList.Rows[0],false);
			}

			// Print header in bold 14 point, pages in landscape, preview zoomed to page width.
			this.ugtbPanelList.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
			this.ugtbPanelList.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
			this.ugtbPanelList.PrintDocument.DefaultPageSettings.Landscape = true;
			// 0 leaves the printed width unlimited; clipped columns are repeated on later pages
			// instead.
			this.ugtbPanelList.PrintDocument.FitWidthToPages = 0;
			this.ugtbPanelList.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.RepeatClippedColumns;
			this.ugtbPanelList.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;
			// Initials are first then last. For example, "DOE,JANE" gives "JD".
			this.ugtbPanelList.UserInitials = strVarLast + strCycler;
			// The export title carries the full user name as returned by the session.
			this.ugtbPanelList.ExcelExportDocumentTitle = "Panel List for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
			// The grid toolbar's own Refresh and Reset View tools are turned on and routed to
			// ugtbPanelList_ToolClick.
			this.ugtbPanelList.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
			this.ugtbPanelList.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;

            this.ugtbPanelList.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            this.ugtbPanelList.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            this.ugtbPanelList.ultraToolbarManager.ToolClick += new ToolClickEventHandler(ugtbPanelList_ToolClick);

            // Export, print and copy audits from the grid toolbar are passed to the main window's
            // handlers.
            this.ugtbPanelList.Do_Export_Audit += new iCare.ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
			this.ugtbPanelList.Do_Print_Audit += new iCare.PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
			this.ugtbPanelList.Do_Copy_Audit += new iCare.CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);

			// Tells the user on the server side when CheckPanelList found interrupted panels; the
			// reply is discarded.
			if (boolChanges)
			{
				strRPC = "BQI ADD NOTIFICATION^" + iCareDocumentManager.Current.RemoteSession.User.Duz.ToString();
				strRPC = strRPC + "^Panels were found with unsaved changes.  They could not be recovered and were deleted.";
		        iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelList");
			}
			// Saves a snapshot of the layout as built here, after the formats, sorting and flags
			// group are set. "Reset View" reloads this snapshot.
			if (this.ugdPanelList.Layouts.Exists("DesignTime"))
			{
				// An existing snapshot is dropped so Add does not meet a name that is already
				// there.
				this.ugdPanelList.Layouts.Remove(this.ugdPanelList.Layouts["DesignTime"]);
			}
			this.ugdPanelList.Layouts.Add("DesignTime");
			// Copies every property category of the current layout into the snapshot that Reset
			// View reloads.
			this.ugdPanelList.Layouts["DesignTime"].Load(this.ugdPanelList.DisplayLayout,PropertyCategories.All);
		}

		/// <summary>
		/// Opens the panel definition dialog for the one selected panel; strInitTab picks the
		/// starting tab ("Sharing" from the share tools, empty otherwise). An open panel is brought
		/// to the front instead; a refused lock does nothing.
		/// </summary>
		public void ModifySelectedPanel(string strInitTab)
		{
            try
            {
                // Exactly one selected row is required, as in the copy and properties actions.
                if (ugdPanelList.Selected.Rows.Count != 1)
                {
                    if (ugdPanelList.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "No panels were selected for modification", "RPMS iCare");
                    }
                    else
                    {
                        MessageBox.Show(this, "Select only one panel for this task.", "RPMS iCare");
                    }
                }
                else
                {
                    foreach (UltraGridRow ugrow in this.ugdPanelList.Selected.Rows)
                    {
                        string strPanelId = iCareUtilities.UGCToStr(ugrow, "PANEL_ID");
                        string strPanelName = iCareUtilities.UGCToStr(ugrow, "PANEL_NAME");
                        // A panel already open in a view is activated instead of edited.
                        DPanelView v = iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelId);
                        if (v != null)
                        {
                            MessageBox.Show(this,
                                "Panel \"" + strPanelName + "\" is already open.\nClick OK to activate this window.",
                                "RPMS iCare");
                            // A minimized view is restored first so Activate shows it.
                            if (v.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                            {
                                v.WindowState = System.Windows.Forms.FormWindowState.Normal;
                            }
                            iCareDocumentManager.DiCareMain.Update();
                            v.Show();
                            v.Select();
                            v.Activate();
                            // Stops after the single row; the foreach never has more than one row
                            // here.
                            break;
                        }
                        else
                        {
                            // Owner and IEN are read as integers because PnlDocument takes
                            // integers.
                            int intOwner = iCareUtilities.UGCToInt(ugrow, "OWNER");
                            int intPanelIEN = iCareUtilities.UGCToInt(ugrow, "PANEL_IEN");

                            // Without the lock nothing happens and the loop moves on.
                            if (iCareDocumentManager.Current.AttemptPanelLock(intOwner.ToString(), intPanelIEN.ToString(),
                                strPanelName, false) == iCareDocumentManager.LockResultEnum.Success)
                            {
                                // Shown while the PnlDocument and the dialog are built, which can
                                // take time.
                                dmb = new DMsgBox("Preparing to modify: \"" + strPanelName + "\"\n\nPlease wait...");
                                dmb.Show();
                                dmb.Refresh();
                                dmb.Update();
                                // A new PnlDocument is built for the panel, so the edit dialog
                                // works on panel data separate from any open view.
                                using (DPanelDef DPD = new DPanelDef(new PnlDocument(intOwner, intPanelIEN, false),strInitTab, false))
                                {
                                    // The wait box is closed as soon as the dialog loads, so it is
                                    // not left behind the modal dialog.
                                    DPD.Load += delegate (object o, EventArgs e)
                                                {
                                                    dmb.Dispose();
                                                };

                                    // Only OK changes the grid; any other result leaves the list
                                    // as it was.
                                    if (DPD.ShowDialog(this) == DialogResult.OK)
                                    {
                                        // For a background repopulation the row is marked as
                                        // running (AUTO_STATUS "2", start time now, no end time)
                                        // without a full reload, which shows the clock icon
                                        // straight away.
                                        if (DPD.AsyncRepopOnExit)
                                        {
                                            // Looks up the source row by PANEL_ID so a row hidden
                                            // by a grid filter is updated as well.
                                            var row = this.GetSourceRowForPanel(strPanelId);
                                            if (row != null)
                                            {
                                                row["AUTO_STATUS"] = "2";
                                                row["DTM_END"] = DBNull.Value;
                                                // Start time comes from the server clock so it
                                                // matches server-side times.
                                                row["DTM_START"] = iCareUtilities.GetServerDateTime();
                                            }
                                        }
                                        else
                                        {
                                            // Without background repopulation the full list is
                                            // reloaded to show the saved changes.
                                            RefreshView();
                                        }
                                    }
                                }
                                // Ends the loop after the one locked row.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Disposes the wait box in case the dialog never loaded, for example after an
                // exception.
                dmb?.Dispose();
                iCareDocumentManager.DiCareMain.Update();
            }
        }

		/// <summary>
		/// Opens one panel in a new DPanelView, or brings its existing view forward. strPanelID
		/// finds an open view; ugrow supplies owner, IEN, name and patient count. The lock decides
		/// between full access, read-only or not opening at all.
		/// </summary>
		public void OpenPanelbyPanelID(string strPanelID, UltraGridRow ugrow)
		{
            try
            {
                // GetPanelViewByPanelID returns the view already showing this panel, or null.
                DPanelView v = iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelID);
                if (v == null)
                {
                    // These values come from the row passed in, not from strPanelID.
                    int intPanelOwnerDUZ = iCareUtilities.UGCToInt(ugrow, "OWNER");
                    int intPanelIEN = iCareUtilities.UGCToInt(ugrow, "PANEL_IEN");
                    string strPanelName = iCareUtilities.UGCToStr(ugrow, "PANEL_NAME");
                    bool boolReadOnly = false;

                    // The lock is tried in open mode (last argument true). AllowReadOnly still
                    // opens the panel, but as read-only ("R"); any other result leaves without
                    // opening.
                    iCareDocumentManager.LockResultEnum sl = iCareDocumentManager.Current.AttemptPanelLock(intPanelOwnerDUZ.ToString(), intPanelIEN.ToString(), strPanelName, true);
                    if (sl != iCareDocumentManager.LockResultEnum.Success)
                    {
                        if (sl == iCareDocumentManager.LockResultEnum.AllowReadOnly)
                        {
                            boolReadOnly = true;
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The wait cursor is reset in the finally block.
                    Cursor.Current = Cursors.WaitCursor;

                    // The document is made with the owner and then given the panel IEN before it
                    // is loaded.
                    PnlDocument pnlDoc = new PnlDocument(intPanelOwnerDUZ);
                    pnlDoc.PanelIEN = intPanelIEN;

                    // Example: a panel with 1500 patients asks first; one with exactly 1000 opens
                    // at once.
                    int total = iCareUtilities.UGCToInt(ugrow, "TOTAL_PATIENTS");
                    // Panels with more than 1000 patients ask for confirmation first. Declining
                    // must release the lock that was just taken.
                    if(total > 1000)
                    {
                        DialogResult result = MessageBox.Show(this,
                                                              $"Panel \"{strPanelName}\" has {total.ToString(iCareUtilities.IntegerDispFormat())} patients." +
                                                              "\nOpening this panel may take some time." +
                                                              "\nDo you want to continue?",
                                                              "RPMS iCare",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            // Releasing here is needed because the open is abandoned after a
                            // successful lock.
                            iCareDocumentManager.Current.AttemptPanelUnLock(intPanelOwnerDUZ.ToString(), intPanelIEN.ToString(), strPanelName);
                            iCareDocumentManager.DiCareMain.Update();
                            return;
                        }
                    }

                    // Shown before the slow Load call; disposed in finally.
                    dmb = new DMsgBox("Opening panel \"" + strPanelName + "\"\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();

                    // Last Opened is updated only in the local table, for the display, without a
                    // server call.
                    var row = this.GetSourceRowForPanel(strPanelID);
                    if (row != null)
                    {
                        row["DTM_LAST_OPEN"] = iCareUtilities.GetServerDateTime();
                    }

                    // Loads the panel's data into the document before the view is built on it.
                    pnlDoc.Load(false);

                    // The view is built on the loaded document and registers with the document
                    // manager.
                    DPanelView dView = new DPanelView(iCareDocumentManager.Current, pnlDoc);

                    if (boolReadOnly)
                    {
                        // "R" limits the view to read-only when the lock only allowed that.
                        dView.ShareAccessLevel = "R";
                    }

                    this.Update();  //Causes this dialog box to update, so the modal msgBox doesn't wait til the nextModal ForM.show()
                    // The view can dispose itself while it is being built, so it is only shown if
                    // it is still alive.
                    if (!dView.IsDisposed)
                    {
                        dView.Show();
                        // Processes pending messages so the new view paints before BringToFront.
                        Application.DoEvents();
                        dView.BringToFront();
                    }
                }
                else
                {
                    // An already open view is restored and activated, and no lock is taken.
                    if (v.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    {
                        v.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    v.Show();
                    v.Select();
                    v.Activate();
                }
            }
            finally
            {
                // The wait box and cursor are reset on every path, including early returns and
                // exceptions.
                dmb?.Dispose();
                Cursor.Current = Cursors.Default;
            }
		}

		/// <summary>
		/// Opens every selected panel in turn. It is reached from double-click, the Enter key and
		/// both open tools. Batches above the connection limit are refused, more than three ask
		/// first, and panels that are repopulating are skipped.
		/// </summary>
		public void OpenSelectedPanels()
		{
			// Repaints the form before any message box or slow work.
			this.Update();
			// Refuses a batch larger than the connection limit, because each panel opened needs
			// its own session from the pool.
			if(ugdPanelList.Selected.Rows.Count > iCareDocumentManager.Current.MaxConcurrentConnections)
			{
				// Example: with a limit of 4, selecting 5 panels refuses the whole batch.
				MessageBox.Show
				(this
				,"The maximum number of panels that iCare is configured to allow to open at the same time is:  " + iCareDocumentManager.Current.MaxConcurrentConnections + " panels. \n\nPlease reduce the number of selected panels and then wait for the other panels to finish loading before opening additional panels.","Maximum panel load limit"
				,MessageBoxButtons.OK
				,MessageBoxIcon.Warning
				);				
				// Nothing is opened when the batch is too large.
				return;		
			}
			// More than three panels asks for confirmation, since each opens a window and loads
			// its data.
			if (this.ugdPanelList.Selected.Rows.Count > 3)
			{
				// Cancel stops the whole batch; OK goes on to the session check.
				if (MessageBox.Show(this,"You have selected " + this.ugdPanelList.Selected.Rows.Count.ToString(iCareUtilities.IntegerDispFormat()) +  " panels to open." + "\n" + "Do you wish to continue?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
				{
					return;
				}
			}

			// Checks only once for a free session; later panels in the same batch can still find
			// the pool full.
			if(!iCareDocumentManager.Current.Framework.RemoteSessionPool.HasAvailableSession)
			{
				// No free session means no panel is opened at all.
				MessageBox.Show
                    ("The maximum number of connections are in use.  " + iCareDocumentManager.Current.MaxConcurrentConnections.ToString() + "\n\nPlease wait for the other data to finish loading, and then try again." 
			        ,"Maximum connections reached"
			        ,MessageBoxButtons.OK
			        ,MessageBoxIcon.Warning
			        );				
				return;		
			}

			// Each row is opened in selection order; a refused lock or a declined size prompt only
			// skips that row.
			foreach (UltraGridRow ugx in this.ugdPanelList.Selected.Rows)
			{
				// PANEL_ID is read from the cell value so it can be passed to OpenPanelbyPanelID.
				string strPanelId = ugx.GetCellValue(ugx.Band.Columns["PANEL_ID"]).ToString();

				// AUTO_STATUS "1" and "2" both mean repopulation is in progress (the clock icon in
				// InitializeRow). Those panels are skipped, not opened.
				if ((iCareUtilities.UGCToStr(ugx, "AUTO_STATUS") == "1") ||
					(iCareUtilities.UGCToStr(ugx, "AUTO_STATUS") == "2"))
				{
					MessageBox.Show
						(this
						, "The panel '" + ugx.GetCellValue(ugx.Band.Columns["PANEL_NAME"]).ToString() + "' is repopulating and can't be opened currently.\n\nPlease try again after panel repopulates.  "
						, "Panel is repopulating"
						, MessageBoxButtons.OK
						, MessageBoxIcon.Warning
						);
					// Moves on to the next selected panel.
					continue;
				}
				this.OpenPanelbyPanelID(strPanelId, ugx);
				// Repaints between panels so the list stays responsive during a batch.
				this.Update();
			}
		}

		/// <summary>
		/// Shows the read-only properties dialog for the one selected panel, loaded from its panel
		/// definition.
		/// </summary>
		public void PanelProperties()	
		{
            try
            {
                if (this.ugdPanelList.Selected.Rows.Count != 1)
                {
                    if (this.ugdPanelList.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "No panels were selected for display properties", "RPMS iCare");
                    }
                    else
                    {
                        MessageBox.Show(this, "Select only one panel for this task.", "RPMS iCare");
                    }
                }
                else
                {
                    foreach (UltraGridRow ugrow in this.ugdPanelList.Selected.Rows)
                    {
                        int intOwner = iCareUtilities.UGCToInt(ugrow, "OWNER");
                        int intPanelIEN = iCareUtilities.UGCToInt(ugrow, "PANEL_IEN");

                        // The dialog is given the whole definition RPC string and runs it itself.
                        DPanelProperties fp = new DPanelProperties("BQI GET PANEL DEF^" +
                                                                   Convert.ToString(intOwner) + "^" + Convert.ToString(intPanelIEN));
                        // With one row the loop runs once; a non-OK result just ends it.
                        if (fp.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                dmb?.Dispose();
                iCareDocumentManager.DiCareMain.Update();
                Cursor.Current = Cursors.Default;
            }
        }

		/// <summary>
		/// Reloads the panel list and categories from the server into the existing tables and keeps
		/// the user's selection and active row by PANEL_ID. It falls back to the first row when
		/// none of the saved panels is still listed.
		/// </summary>
		public void RefreshView()  //Reloads UGD
		{
			// CheckPanelList runs first so that server-side cleanup happens before the list is
			// fetched again.
			CheckPanelList();
            // Selection and the active row are saved by PANEL_ID, because clearing the table
            // destroys the grid rows.
            List<string> selectedPanelIds = new List<string>();
			// Saves the selected PANEL_IDs before the rows are cleared.
			foreach (UltraGridRow ugrow in this.ugdPanelList.Selected.Rows)
			{
				selectedPanelIds.Add(iCareUtilities.UGCToStr(ugrow,"PANEL_ID"));
			}
			string activePanelId = iCareUtilities.UGCToStr(this.ugdPanelList.ActiveRow, "PANEL_ID");
			// Clears rows but keeps the table, its DefaultView filter and the grid binding.
			ds.Tables["PanelList"].Clear();
			// Categories are replaced completely, as in InitializeForm.
			if (this.ds.Tables.Contains("PanelCategories")) 
			{
				this.ds.Tables.Remove("PanelCategories");
			}
			String strRPC = "BQI GET PANEL CATEGORIES";
			DataTable tmptable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelCategories");
			this.ds.Tables.Add(tmptable.Copy());
			// The category value list is rebuilt so new or renamed categories show.
			ValueList vlCategory = new ValueList();
			vlCategory.ValueListItems.Add(0," ");
			foreach (DataRow dr in tmptable.Rows)
			{
				vlCategory.ValueListItems.Add(iCareUtilities.RowToValStr(dr,"IEN"),iCareUtilities.RowToValStr(dr,"NAME"));
			}
			strRPC = "BQI GET PANEL LIST";
			// Rows are imported into the existing table instead of rebinding. This keeps the
			// grid's DataSource, RowFilter and layout.
			foreach (DataRow dr in iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelListUpdated").Rows) 
			{
				// ImportRow copies each row with its values into the bound table; the grid adds
				// the rows and raises InitializeRow.
				ds.Tables["PanelList"].ImportRow(dr);
			}

			// The flag preference is read again so the Flags group follows any change.
			if (this.ShowFlagIndicator())
			{
				this.ugdPanelList.DisplayLayout.Bands[0].Groups["Flags"].Hidden = false;
			}
			else
			{
				this.ugdPanelList.DisplayLayout.Bands[0].Groups["Flags"].Hidden = true;
			}
			// Clears the selection and the active row before restoring them below.
			this.ugdPanelList.Selected.Rows.Clear();
			this.ugdPanelList.ActiveRow = null;
			// The new value list replaces the old one on the category column.
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["PANEL_CATEGORY"].ValueList = vlCategory;
			this.ugdPanelList.DisplayLayout.Bands[0].Columns["PANEL_CATEGORY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			if (this.ugdPanelList.Rows.Count > 0)
			{
                // Each saved ID is looked up in every row; IDs no longer listed are simply
                // skipped.
                bool foundSelectedRows = false;
                foreach (var id in selectedPanelIds)
                {
                    foreach (UltraGridRow row in this.ugdPanelList.Rows)
                    {
                        string uid = iCareUtilities.UGCToStr(row, "PANEL_ID");
                        if (id == uid)
                        {
                            row.Selected = true;
                            foundSelectedRows = true;
                            break;
                        }
                    }
                }
                // Row 0 is used only when none of the saved selections still exist. The saved
                // active row is restored after that.
                if (!foundSelectedRows)
                {
                    this.ugdPanelList.ActiveRow = null;
                    this.ugdPanelList.Rows[0].Activated = true;
                    this.ugdPanelList.Rows[0].Selected = true;
                    this.ugdPanelList.SetPivotItem(this.ugdPanelList.Rows[0], false);
                }
			}

            // The saved active row is restored even after the row-0 fallback, if it is still
            // listed.
            foreach (UltraGridRow nrow in this.ugdPanelList.Rows)
            {
                string parsedID = iCareUtilities.UGCToStr(nrow, "PANEL_ID");
                if (activePanelId == parsedID)
                {
                    nrow.Activated = true;
                    this.ugdPanelList.SetPivotItem(nrow, false);
                    break;
                }
            }
        }

		/// <summary>
		/// Starts a server-side repopulation of the one selected panel. Manual and open panels are
		/// refused. Under the lock the user may choose to keep manual changes; then the lock is
		/// released, the status is set to repopulating and the job is queued without waiting.
		/// </summary>
		public void RepopulatePanel()
		{
            try
            {
                // Exactly one selected row is required.
                if (this.ugdPanelList.Selected.Rows.Count != 1)
                {
                    if (this.ugdPanelList.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "No panels were selected for repopulation", "RPMS iCare");
                    }
                    else
                    {
                        MessageBox.Show(this, "Select only one panel for this task.", "RPMS iCare");
                    }
                }
                else
                {
                    // Answering No leaves without locking or changing anything.
                    if (MessageBox.Show(this, "The patient list for this panel may be updated during repopulation and cannot be undone.\n" +
                                        "Do you want to continue?", "Repopulate Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    foreach (UltraGridRow ugrow in this.ugdPanelList.Selected.Rows)
                    {
                        int intPanelOwnerDUZ = iCareUtilities.UGCToInt(ugrow, "OWNER");
                        int intPanelIEN = iCareUtilities.UGCToInt(ugrow, "PANEL_IEN");
                        string strPanelName = iCareUtilities.UGCToStr(ugrow, "PANEL_NAME");
                        string strPanelID = iCareUtilities.UGCToStr(ugrow, "PANEL_ID");

                        // The definition is read first to learn the panel's SOURCE_TYPE.
                        string strRPC = "BQI GET PANEL DEF^" + Convert.ToString(intPanelOwnerDUZ) + "^" +
                                        Convert.ToString(intPanelIEN);
                        DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC, "PanelDef");
                        // Manual panels ("M") have no definition to rebuild from, so they are
                        // refused.
                        if ((tmpTable.Rows.Count > 0) &&
                            (iCareUtilities.RowToValStr(tmpTable.Rows[0], "SOURCE_TYPE") == "M"))
                        {
                            MessageBox.Show(this, "Panel is manually selected and cannot be repopulated." + "\n" +
                                            "Please open the panel and add or remove patients as necessary.",
                                            "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Skips this row without locking.
                            continue;
                        }

                        // Refuses panels that are open in a view, as copy and delete do.
                        if (iCareDocumentManager.Current.GetPanelViewByPanelID(strPanelID) != null)
                        {
                            MessageBox.Show(this, "Panel is currently open in another window." + "\n" +
                                            "Please repopulate from that window or" + "\n" +
                                            "close the panel and retry from the Panel List.",
                                            "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }
                        // The lock guards only the checks and prompts. It is released before the
                        // status update and the asynchronous job, so the server job is not blocked
                        // by this client's lock.
                        if (iCareDocumentManager.Current.AttemptPanelLock(intPanelOwnerDUZ.ToString(),
                            intPanelIEN.ToString(), strPanelName, false) == iCareDocumentManager.LockResultEnum.Success)
                        {
                            // NeedsPopulate is set on the document; the RPCs below only use its
                            // Owner and PanelIEN.
                            PnlDocument plDoc = new PnlDocument(intPanelOwnerDUZ, intPanelIEN, false);
                            plDoc.NeedsPopulate = true;
                            bool manualKeep = false;
                            // The keep-manual-changes question is asked only when the server
                            // reports manual additions or removals.
                            if (iCareUtilities.ManualPatientsExist(intPanelOwnerDUZ.ToString(), intPanelIEN.ToString()))
                            {
                                DialogResult dr = MessageBox.Show(this, "This panel has been edited manually (patients added or removed).  Do you want to keep your manual changes while repopulating?" + "\n" +
                                                                        "Answer 'Yes' if you want to keep the manually added or removed patients." + "\n" +
                                                                        "Answer 'No' if you want the patient list repopulated.", "Maintain Manual Changes",
                                                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                                // Yes keeps manual changes, No repopulates from the definition,
                                // Cancel stops.
                                if (dr == DialogResult.Yes)
                                {
                                    manualKeep = true;
                                }
                                // Cancel must unlock here, because the return skips the unlock
                                // further down.
                                if (dr == DialogResult.Cancel)
                                {
                                    iCareDocumentManager.Current.UnLockPanel(intPanelOwnerDUZ.ToString(), intPanelIEN.ToString());
                                    return;
                                }
                            }
                            iCareDocumentManager.DiCareMain.Update();
                            // Lists the panels that filter on this one; the return value is not
                            // used, so the list does not stop the repopulation.
                            iCareUtilities.DisplayFilteredPanels(
                                Convert.ToString(intPanelOwnerDUZ),
                                Convert.ToString(intPanelIEN),
                                strPanelName, this, "REPOP");
                            // The wait cursor and wait box are reset in the finally block.
                            Cursor.Current = Cursors.WaitCursor;
                            dmb = new DMsgBox("Submitting request to repopulate: \"" + strPanelName + "\"\n\nPlease wait...");
                            dmb.Show();
                            dmb.Refresh();
                            iCareDocumentManager.DiCareMain.Update();
                            // The lock is given back here, before the status and queue RPCs.
                            iCareDocumentManager.Current.UnLockPanel(intPanelOwnerDUZ.ToString(), intPanelIEN.ToString());

                            // Status "2" marks the panel as repopulating on the server. The local
                            // row is set to the same value so the grid shows the clock icon before
                            // the next refresh.
                            strRPC = "BQI SET PANEL STATUS";
                            strRPC = strRPC + "^" + plDoc.Owner.ToString();
                            strRPC = strRPC + "^" + plDoc.PanelIEN.ToString();
                            strRPC = strRPC + "^2";
                            // The reply table is reused for the status result.
                            tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC, "Result");
                            if (tmpTable.Rows.Count > 0)
                            {
                                // This cast requires RESULT to come back as a boxed int; any other
                                // type throws InvalidCastException.
                                int intResult = (int)tmpTable.Rows[0]["RESULT"];
                                // The local row is found by PANEL_ID so a filtered-out row is
                                // updated too.
                                var row = this.GetSourceRowForPanel(iCareUtilities.UGCToStr(ugrow, "PANEL_ID"));
                                if (row != null)
                                {
                                    row["AUTO_STATUS"] = "2";
                                    row["DTM_END"] = DBNull.Value;
                                    row["DTM_START"] = iCareUtilities.GetServerDateTime();   //pop start
                                }
                            }

                            // Queue RPC pieces: owner, panel IEN and the keep flag.
                            strRPC = "BQI MANUAL POP";
                            strRPC = strRPC + "^" + plDoc.Owner.ToString();
                            strRPC = strRPC + "^" + plDoc.PanelIEN.ToString();
                            // "Y" keeps manually added or removed patients; "N" repopulates from
                            // the definition alone.
                            strRPC = strRPC + "^" + (manualKeep ? "Y" : "N");

                            // Logs the exact command that was queued.
                            iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strRPC, null, null);
                            // Queued without waiting for an answer. The grid changes only on a
                            // later refresh after the server job ends.
                            iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strRPC);
                            // Repaints the form after the job is queued.
                            this.Update();
                        }
                    }
                }
            }
            finally
            {
                // Runs on every path, including the Cancel return above.
                dmb?.Dispose();
                iCareDocumentManager.DiCareMain.Update();
                Cursor.Current = Cursors.Default;
            }
        }

		/// <summary>
		/// Cleans up panels left in an interrupted state and returns true if any were found. "T"
		/// panels are deleted (owner) or unshared (others); "I" panels are reset to an empty status
		/// when the user owns them or has "RW" access.
		/// </summary>
		private bool CheckPanelList()
		{
			// boolValue is true when any "T" row or any "I" row the user may write was seen,
			// whether or not its cleanup ran.
			bool boolValue = false;
			bool boolDeletedPanels = false;
			bool boolUnSaved = false;
			// Fetches its own copy of the list; the DataSet and the grid are not touched here.
			string strRPC = "BQI GET PANEL LIST";
			DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PanelList");
			// Each row is handled on its own; a failed lock leaves that row for a later check.
			foreach (DataRow dr in tmpTable.Rows)
			{
				string strStatus = iCareUtilities.RowToValStr(dr,"STATUS");
				// "T" rows set the flag even when the lock fails.
				if (strStatus == "T")
				{
					boolDeletedPanels = true;
					// An empty result from LockPanel is what allows the cleanup. A non-empty
					// result skips the row, but the return value still counts it.
					if (iCareDocumentManager.Current.LockPanel(iCareUtilities.RowToValStr(dr,"OWNER"), iCareUtilities.RowToValStr(dr,"PANEL_IEN")) == String.Empty)
					{
						// The owner deletes the panel; any other user only removes himself from
						// its share list.
						if (iCareUtilities.RowToValStr(dr,"OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz.ToString())
						{
							DeletePanel(iCareUtilities.RowToValStr(dr,"OWNER"),iCareUtilities.RowToValStr(dr,"PANEL_IEN"));
						}
						else
						{
							RemoveSharedPanel(iCareUtilities.RowToValStr(dr,"OWNER"),iCareUtilities.RowToValStr(dr,"PANEL_IEN"));
						}
						// The lock is released after either action.
						iCareDocumentManager.Current.UnLockPanel(iCareUtilities.RowToValStr(dr,"OWNER"), iCareUtilities.RowToValStr(dr,"PANEL_IEN"));
					}
				}
				else if (strStatus == "I")
				{
					// "I" rows of panels the user neither owns nor may write are left alone and
					// not counted.
					if ((iCareUtilities.RowToValStr(dr,"OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()) || (iCareUtilities.RowToValStr(dr,"SHARE_ACCESS") == "RW"))
					{
						boolUnSaved = true;
						if (iCareDocumentManager.Current.LockPanel(iCareUtilities.RowToValStr(dr,"OWNER"), iCareUtilities.RowToValStr(dr,"PANEL_IEN")) == String.Empty)
						{
							// "@" clears the status, so the row passes the STATUS='' filter on the
							// next load.
							UpdatePanelStatus(iCareUtilities.RowToValStr(dr,"OWNER"),iCareUtilities.RowToValStr(dr,"PANEL_IEN"),"@");
							iCareDocumentManager.Current.UnLockPanel(iCareUtilities.RowToValStr(dr,"OWNER"), iCareUtilities.RowToValStr(dr,"PANEL_IEN"));
						}
					}
				}
			}
			// Either kind of cleanup makes the method report changes.
			if ((boolDeletedPanels) || (boolUnSaved))
			{
				boolValue = true;
			}
			return boolValue;
		}
		
		/// <summary>
		/// Builds a "user [access] (start - end)" line for each share, sorted by name. The trailing
		/// newline is trimmed. No shares leaves the message empty.
		/// </summary>
		private void CreateToolTipMsg(UltraGridCell ugcCell)
		{
			// Cleared first, so a panel with no shares gives an empty tooltip.
			strToolTipMsg = String.Empty;
			string strRPC = "BQI GET SHARE LIST BY PANEL^";
			// Owner and IEN are taken from the cell text of the hovered row.
			strRPC = strRPC + ugcCell.Row.Cells["OWNER"].Text + "^";
			strRPC = strRPC + ugcCell.Row.Cells["PANEL_IEN"].Text;
			DataTable tmpTable = iCareDocumentManager.Current.RPMSDataTable(strRPC,"PnlShares");
			// The rows are read through the sorted DefaultView so the lines come out in name
			// order.
			tmpTable.DefaultView.Sort = "SHARE_USER_NAME";
			tmpTable.DefaultView.ApplyDefaultSort = true;
			if (tmpTable.Rows.Count > 0)
			{
				string str = String.Empty;
				foreach (DataRowView dr in tmpTable.DefaultView)
				{
					// Example: a user with access RW and no start date gives "NAME [RW]".
					str = str + dr["SHARE_USER_NAME"].ToString() + " [" + dr["SHARE_ACCESS"].ToString() + "]";
					if (dr["SHARE_START_DT"].ToString() != String.Empty)
					{
						// The end date is formatted whenever a start date is present, even if
						// SHARE_END_DT is empty.
						string strStartDate =
							iCareUtilities.RowToValDT(dr.Row,"SHARE_START_DT").ToString(iCareUtilities.DateDispFormat());
						string strEndDate =
							iCareUtilities.RowToValDT(dr.Row,"SHARE_END_DT").ToString(iCareUtilities.DateDispFormat());
						str = str + " (" + strStartDate;
						str = str + " - " + strEndDate + ")";
					}
					str = str + "\n";
				}
				// Example: "A [R]\nB [RW]\n" becomes "A [R]\nB [RW]".
				strToolTipMsg = str.TrimEnd(new char[]{Convert.ToChar("\n")});
			}
		}

		/// <summary>
		/// Removes the current user from the panel's share list ("D"), the same call a non-owner's
		/// delete makes. CheckPanelList calls it while it holds the lock.
		/// </summary>
		private void RemoveSharedPanel(string strOwner, string strPanelIEN)
		{
			DataTable tmpTable = new DataTable();
			string strRPC = "BQI UPDATE SHARE LIST BY PANEL^";
			strRPC = strRPC + strOwner + "^";
			strRPC = strRPC + strPanelIEN + "^";
			strRPC = strRPC + iCareDocumentManager.Current.RemoteSession.User.Duz + "^";
			strRPC = strRPC + "D";
			iCareDocumentManager.Current.RPMSDataTable(strRPC,"RemPanel");
		}

		/// <summary>
		/// Returns true as soon as one flag preference row has non-empty PARMS; an empty table
		/// gives false.
		/// </summary>
		private bool ShowFlagIndicator()
		{
			bool boolValue = false;
			string strRPC = "BQI GET FLAG PREFS";
			DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC,"tmp_UserFlagPrefs");
			foreach (DataRow dr in dt.Rows)
			{
				if (iCareUtilities.RowToValStr(dr,"PARMS") != "")
				{
					boolValue = true;
					break;
				}
			}
			return boolValue;
		}

        /// <summary>
        /// Handles the Reset View and Refresh tools of the grid toolbar control, doing the same as
        /// the matching menu tools.
        /// </summary>
        private void ugtbPanelList_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    if (ugdPanelList.Layouts.Exists("DesignTime"))
                    {
                        // Reloads the saved "DesignTime" layout and then recounts rows, since the
                        // layout may change the row filters.
                        ugdPanelList.DisplayLayout.Load(ugdPanelList.Layouts["DesignTime"], PropertyCategories.All);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdPanelList, ustsPanelList);
                    }
                    break;

                case "Refresh":
                    this.RefreshView();
                    break;
            }
        }

        /// <summary>
        /// Stores a category IEN for one panel. Example: owner 12, panel 5, category 3 give "BQI
        /// SET PANEL DEF^12^5" followed by ten "^" and "3".
        /// </summary>
        private void UpdatePanelCategory(int intOwner, int intPanelIEN, int intCategoryIEN) {
			DataTable tmpTable = new DataTable();
			string strRPC = "BQI SET PANEL DEF^";
			strRPC = strRPC + intOwner.ToString() + "^";
			strRPC = strRPC + intPanelIEN.ToString() + "^";
			// The category IEN goes in the same piece where ClearPanelCategory puts "@".
			strRPC = strRPC + "^^^^^^^^^" + intCategoryIEN.ToString();
			iCareDocumentManager.Current.RPMSDataTable(strRPC,"UpdPanel");
		}

		/// <summary>
		/// Writes a new status for one panel. Example: owner 12, panel 5 and "@" give "BQI SET
		/// PANEL DEF^12^5" followed by seven "^" and "@^".
		/// </summary>
		private void UpdatePanelStatus(string strOwner, string strPanelIEN, string strNewStatus)
		{
			DataTable tmpTable = new DataTable();
			string strRPC = "BQI SET PANEL DEF^";
			strRPC = strRPC + strOwner + "^";
			strRPC = strRPC + strPanelIEN + "^";
            // The status goes in an earlier piece than the category, with a trailing "^". Moving
            // the "^" count changes which field is written.
            strRPC = strRPC + "^^^^^^";
            strRPC = strRPC + strNewStatus + "^";
            iCareDocumentManager.Current.RPMSDataTable(strRPC, "UpdPanel");
		}

		/// <summary>
		/// Passes the custom filter dialog event to the shared grid helper; the cast requires the
		/// sender to be an UltraGrid.
		/// </summary>
		private void ugd_BeforeCustomFilterDialog(object sender, Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventArgs e)
		{
			if (sender != null)
			{
				iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
			}
		}
		/// <summary>
		/// Runs the shared grid handling when the grid gains focus.
		/// </summary>
		private void ugd_Enter(object sender, System.EventArgs e)
		{
			if (sender != null)
			{
				iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
			}
		}
		/// <summary>
		/// Runs the shared grid handling when the grid loses focus, except while the form is being
		/// disposed.
		/// </summary>
		private void ugd_Leave(object sender, System.EventArgs e)
		{
			if (sender != null)
			{
                if (!this.Disposing)  //If the mdiPanelList is being closed, we don't call .Update() on everything.
                {
                    iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
                }
			}
		}
		
		/// <summary>
		/// Reapplies the merged-column format after a column is moved.
		/// </summary>
		private void ugdPanelList_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
		{
			iCareUtilities.SetUGMergeColFormat(ugdPanelList,1);
		}

		/// <summary>
		/// Row counts in the status bar follow every filter change.
		/// </summary>
		private void ugdPanelList_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
		{
			iCareUtilities.UpdateStatusBarRowCounts(ugdPanelList,ustsPanelList);
		}

		/// <summary>
		/// The toolbar and menu actions are enabled for the selection only while the PanelList tab
		/// is the active form; the row counts always update.
		/// </summary>
		private void ugdPanelList_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList") != null && iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].IsFormActive)
			{
				iCareUtilities.EnablePanelActions(ugdPanelList,utbmPanelList);
				iCareUtilities.EnablePanelActions(ugdPanelList,utbmMainMenu);
			}
			iCareUtilities.UpdateStatusBarRowCounts(ugdPanelList,ustsPanelList);
		}

		/// <summary>
		/// Reapplies the merged-column format after the sort changes.
		/// </summary>
		private void ugdPanelList_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			iCareUtilities.SetUGMergeColFormat(ugdPanelList,1);
		}

		private void ugdPanelList_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			// Cancels cell activation so clicking a cell always selects the whole row only.
			e.Cancel = true;
			// Clears any multi-row selection so the clicked row becomes the only one.
			ugdPanelList.Selected.Rows.Clear();
			e.Cell.Row.Selected = true;
			e.Cell.Row.Activated = true;
			this.ugdPanelList.SetPivotItem(e.Cell.Row,false);
		}

		/// <summary>
		/// Recounts rows when the binding context changes.
		/// </summary>
		private void ugdPanelList_BindingContextChanged(object sender, System.EventArgs e)
		{
			iCareUtilities.UpdateStatusBarRowCounts(ugdPanelList,ustsPanelList);
		}

		/// <summary>
		/// A double-click opens every selected panel, not only the clicked row.
		/// </summary>
		private void ugdPanelList_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			OpenSelectedPanels();
		}

		/// <summary>
		/// Builds the picture value lists for SHARE_ACCESS and FLAGS. Each is made only when its
		/// column exists and has no list yet, so a repeated layout initialisation does not add
		/// another one.
		/// </summary>
		private void ugdPanelList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			iCareUtilities.UpdateStatusBarRowCounts(ugdPanelList,ustsPanelList);
			iCareUtilities.SetUGMergeColFormat(ugdPanelList,1);

			if ((e.Layout.Bands[0].Columns.Exists("SHARE_ACCESS")) && (e.Layout.Bands[0].Columns["SHARE_ACCESS"].ValueList == null))
			{
				// Picture style shows the item's image in the cell instead of its text.
				ValueList SHARE_ACCESSList = e.Layout.ValueLists.Add("SHARE_ACCESS");
				SHARE_ACCESSList.DisplayStyle = ValueListDisplayStyle.Picture;

				// Codes "R", "RW" and "Y" map to images 35, 32 and 29 of the list; other codes get
				// no picture.
				ValueListItem vliSHARE_ACCESSItem1 = SHARE_ACCESSList.ValueListItems.Add("R", "Read");
				// These image indexes depend on the order set in imageListmdiPanelList; reordering
				// that list changes the icons.
				vliSHARE_ACCESSItem1.Appearance.Image = this.imageListmdiPanelList.Images[35];
				vliSHARE_ACCESSItem1.Appearance.ImageVAlign = VAlign.Top;
				ValueListItem vliSHARE_ACCESSItem2 = SHARE_ACCESSList.ValueListItems.Add("RW", "Read/Write");
				vliSHARE_ACCESSItem2.Appearance.Image = this.imageListmdiPanelList.Images[32];
				vliSHARE_ACCESSItem2.Appearance.ImageVAlign = VAlign.Top;
				ValueListItem vliSHARE_ACCESSItem3 = SHARE_ACCESSList.ValueListItems.Add("Y", "Shared");
				vliSHARE_ACCESSItem3.Appearance.Image = this.imageListmdiPanelList.Images[29];
				vliSHARE_ACCESSItem3.Appearance.ImageVAlign = VAlign.Top;

				e.Layout.Bands[0].Columns["SHARE_ACCESS"].ValueList = SHARE_ACCESSList;
			}
			// Only the value "YES" shows the flag picture.
			if ((e.Layout.Bands[0].Columns.Exists("FLAGS")) && (e.Layout.Bands[0].Columns["FLAGS"].ValueList == null))
			{
				ValueList FLAGSList = e.Layout.ValueLists.Add("FLAGS");
				FLAGSList.DisplayStyle = ValueListDisplayStyle.Picture;

				ValueListItem vliFLAGSItem1 = FLAGSList.ValueListItems.Add("YES", "Yes");
				vliFLAGSItem1.Appearance.Image = this.imageListmdiPanelList.Images[34];
				vliFLAGSItem1.Appearance.ImageVAlign = VAlign.Top;

				e.Layout.Bands[0].Columns["FLAGS"].ValueList = FLAGSList;
			}
		}

		/// <summary>
		/// Runs for every row the grid builds or re-initialises. It fills the Last Updated columns
		/// on first load, sets or clears the clock image from AUTO_STATUS, and colours the category
		/// cell from the matching PanelCategories row.
		/// </summary>
		private void ugdPanelList_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// The last-populated date and name are copied into the "Last Updated" columns only on
			// first load, so later re-initialisation does not overwrite them.
			if (!e.ReInitialize)
			{
				// Read as text and copied even when empty.
				string strLastUpdatedBy = iCareUtilities.UGCToStr(e.Row,"LAST_POPULATED_BY");
				DateTime dtValue = iCareUtilities.UGCToDT(e.Row,"DT_LAST_POPULATED");
				// MinValue means the date was empty, so the Last Updated cell is left unset.
				if (dtValue != DateTime.MinValue)
				{
					e.Row.Cells["DT_LAST_UPDATED"].Value = dtValue;
				}
				e.Row.Cells["LAST_UPDATED_BY"].Value = strLastUpdatedBy;
			}
			// Status "1" and "2" show the same clock image, looked up by key.
			if (iCareUtilities.UGCToStr(e.Row,"AUTO_STATUS") == "1")
			{
				e.Row.Cells["PANEL_NAME"].Appearance.Image = this.imageListmdiPanelList.Images["clock.bmp"];
				e.Row.Cells["PANEL_NAME"].Appearance.ImageVAlign = VAlign.Top;
			}
			else if (iCareUtilities.UGCToStr(e.Row,"AUTO_STATUS") == "2")
			{
				e.Row.Cells["PANEL_NAME"].Appearance.Image = this.imageListmdiPanelList.Images["clock.bmp"];
				e.Row.Cells["PANEL_NAME"].Appearance.ImageVAlign = VAlign.Top;
			}
			else
			{
				// Clearing the image is needed because a reinitialised row may still show the
				// clock from before.
				e.Row.Cells["PANEL_NAME"].Appearance.Image = null;
			}
			// Rows with no category keep the default cell colour.
			if (iCareUtilities.UGCToStr(e.Row,"PANEL_CATEGORY").Length > 0) {
				DataTable pCat = this.ds.Tables["PanelCategories"];
				// Filters the shared category table's DefaultView for each row. Any other code
				// reading that view sees the filter from the last row processed.
				pCat.DefaultView.RowFilter = "IEN='" + iCareUtilities.UGCToInt(e.Row,"PANEL_CATEGORY").ToString() + "'";
				// ToTable copies only the rows that pass the IEN filter.
				DataTable pCatNEW = pCat.DefaultView.ToTable();
				pCatNEW.TableName = "Category Lookup";
				if (pCatNEW.Rows.Count > 0) 
				{
					// Only the first matching category row is used.
					string strColor = iCareUtilities.RowToValStr(pCatNEW.Rows[0],"COLOR");
					// COLOR must be a known colour name; an unknown name gives a colour with no
					// value.
					e.Row.Cells["PANEL_CATEGORY"].Appearance.BackColor = System.Drawing.Color.FromName(strColor);
				}
			}
		}

		/// <summary>
		/// Builds a tooltip when the mouse enters a cell: the share list for SHARE_ACCESS cells and
		/// the panel's description, creator and creation date for PANEL_NAME cells.
		/// </summary>
		private void ugdPanelList_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			// The cast requires the sender to be an UltraGrid.
			UltraGrid theGrid = (UltraGrid)sender;

			if (e.Element is CellUIElement)
			{
				// GetContext returns null for elements not tied to a cell, and then nothing
				// happens.
				UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
				if (cell != null)
				{
					if (cell.Column.Key == "SHARE_ACCESS")
					{
						// Makes a server call on each hover over a share cell.
						CreateToolTipMsg(cell);
						// A new ToolTip is made on each hover, and the one from MouseLeaveElement
						// is disposed, so tooltips do not pile up.
						this.ttpPanelSharedList = new System.Windows.Forms.ToolTip();
						this.ttpPanelSharedList.ToolTipTitle = "Shared with:";
						// The tooltip is set on the grid, not on the cell.
						this.ttpPanelSharedList.SetToolTip(ugdPanelList, strToolTipMsg);
					}
					// Every column the tooltip reads must exist and be non-empty, because reading
					// an absent column would fail.
					if ((cell.Column.Key == "PANEL_NAME") &&
						(cell.Column.Band.Columns.IndexOf("PANEL_IEN") != -1) &&
						(iCareUtilities.UGCToStr(cell.Row,"PANEL_IEN") != String.Empty) &&
						(cell.Column.Band.Columns.IndexOf("OWNER") != -1) &&
						(iCareUtilities.UGCToStr(cell.Row,"OWNER") != String.Empty) &&
						(cell.Column.Band.Columns.IndexOf("STATUS") != -1) &&
						(cell.Column.Band.Columns.IndexOf("OWNER_NAME") != -1) &&
						(iCareUtilities.UGCToStr(cell.Row,"OWNER_NAME") != String.Empty))
					{
						// strName is reused to read each column in turn.
						string strName = "PANEL_IEN";
						int intPanelIEN = iCareUtilities.UGCToInt(cell.Row,strName);
						strName = "OWNER";
						int intPanelOwner = iCareUtilities.UGCToInt(cell.Row,strName);
						strName = "OWNER_NAME";
						string strOwner = iCareUtilities.UGCToStr(cell.Row,strName);
						strName = "STATUS";
						string strStatus = iCareUtilities.UGCToStr(cell.Row,strName);
						// A panel IEN of 0 means no panel, so no tooltip is built.
						if (intPanelIEN != 0)
						{
							this.ttpPanelSharedList = new System.Windows.Forms.ToolTip();
							this.ttpPanelSharedList.ToolTipTitle = "Properties";
							// This local hides the strToolTipMsg field, so the properties tooltip
							// leaves the share tooltip text unchanged.
							string strToolTipMsg = String.Empty;
							string strGenDesc = String.Empty;
							string strRPC1;
							strRPC1 = "BQI GET PANEL DEF^" + intPanelOwner.ToString() + "^" +
								intPanelIEN.ToString();
							// Makes a server call on each hover over a panel name; the copy is
							// read here only.
							DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strRPC1,"PanelDef").Copy();
							if (dt.Rows.Count > 0)
							{
								// The generated description is placed directly in front of
								// "Created by:" with no separator.
								strGenDesc = iCareUtilities.RowToValStr(dt.Rows[0],"GENERATED_DESCRIPTION");
								strToolTipMsg = strGenDesc + "Created by: " + strOwner;
								// The creation date line is added only when DT_CREATED is set.
								if (iCareUtilities.RowToValDT(dt.Rows[0],"DT_CREATED") != DateTime.MinValue) 
								{
									strToolTipMsg = strToolTipMsg + "\nCreated: " +
										iCareUtilities.RowToValDT(dt.Rows[0],"DT_CREATED").ToString(iCareUtilities.DateTimeDispFormat()); 
								}
							}
							else
							{
								// Used when the server returns no definition row.
								strToolTipMsg = "{Not Available}";
								strToolTipMsg = strToolTipMsg + "Created by: " + strOwner;
							}
							this.ttpPanelSharedList.SetToolTip(ugdPanelList,strToolTipMsg);
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes the current tooltip when the mouse leaves any cell.
		/// </summary>
		private void ugdPanelList_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (e.Element is CellUIElement)
			{
				if (ttpPanelSharedList != null) 
				{
					// Clears the text on the form, but the tooltip was set on the grid. The
					// Dispose that follows is what removes it.
					this.ttpPanelSharedList.SetToolTip(this,string.Empty);
					this.ttpPanelSharedList.Dispose();
					// Set to null so the next leave does nothing until a new tooltip is made.
					ttpPanelSharedList = null;
				}
			}
		}

		/// <summary>
		/// With KeyPreview on, the form sees Enter from the grid and opens the selected panels,
		/// marking the key as handled.
		/// </summary>
		private void mdiPanelList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				OpenSelectedPanels();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Runs before the "Panel" menu opens, including as the grid's context menu.
		/// </summary>
		private void Panel_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			if (e.SourceControl != null)
			{
				// Acts only for a right-click on the grid. If the row under the cursor is not
				// selected, it becomes the only selection, so the menu acts on that row.
				if (e.SourceControl.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGrid))
				{
					// Finds the grid element under the mouse by converting the screen position to
					// grid coordinates.
					Infragistics.Win.UIElement uie = ((UltraGrid)e.SourceControl).DisplayLayout.UIElement.ElementFromPoint(ugdPanelList.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));
					if (uie != null)
					{
						UltraGridRow uGR = (UltraGridRow)uie.GetContext(typeof(UltraGridRow), true);
						if (uGR != null)
						{
							// A row that is already selected keeps the whole selection, so the
							// menu acts on all selected rows.
							if (uGR.Selected == false)
							{
								ugdPanelList.Selected.Rows.Clear();
								ugdPanelList.ActiveRow = uGR;
								uGR.Selected = true;
								this.ugdPanelList.SetPivotItem(uGR, false);
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Runs before a column's filter list opens.
		/// </summary>
		private void ugd_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
		{
			if (e.Column.ValueList != null)
			{
				// Only the first "(Custom)" entry is removed, then the loop stops.
				for (int intList = 0; intList < e.ValueList.ValueListItems.Count; intList++)
				{
					// Removes the "(Custom)" entry from filter drop-downs of value-list columns.
					if (e.ValueList.ValueListItems[intList].DataValue.ToString() == "(Custom)")
					{
						e.ValueList.ValueListItems.RemoveAt(intList);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Routes main menu and context menu tools to the panel actions. Unlike the toolbar handler
		/// it also handles Properties and Reset View, and it has no server, login, exit or
		/// preference tools.
		/// </summary>
		private void utbMainMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			this.Update();
            // Only set in the Category case.
            DCategoryPicker dcp;
			string strToolKey = e.Tool.Key;
			// Tool keys here must match the keys given in InitializeComponent; an unknown key does
			// nothing.
			switch (strToolKey)
			{
				case "New Panel":
					iCareDocumentManager.DiCareMain.CreateNewPanel();
					break;
				case "Open Selected Panels":
					this.OpenSelectedPanels();
					break;
				case "Delete Selected Panels":
					this.DeleteSelectedPanels();
					break;
				case "Share Panel":
					this.ModifySelectedPanel("Sharing");
					break;
				case "Edit Panel Properties":
					this.ModifySelectedPanel(String.Empty);
					break;
				case "Repopulate":
					this.RepopulatePanel();
					break;
				case "Copy Panel":
					this.CopySelectedPanel();
					break;
				case "Properties":
					this.PanelProperties();
					break;
				case "Refresh":
					this.RefreshView();
					break;
				case "Reset View":
					if(ugdPanelList.Layouts.Exists("DesignTime"))
					{
						this.ugdPanelList.DisplayLayout.Load(this.ugdPanelList.Layouts["DesignTime"],PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(this.ugdPanelList,this.ustsPanelList);
					}
					break;
				case "Category":
					dcp = new DCategoryPicker();
					// Cancel still reloads the list.
					if (dcp.ShowDialog() == DialogResult.Cancel) 
					{
						RefreshView();
						break;
					}
					// Category changes are sent for every selected row without a panel lock.
					foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows) 
					{
						int intOwner = iCareUtilities.UGCToInt(ugrow,"OWNER");
						int intPanelIEN = iCareUtilities.UGCToInt(ugrow,"PANEL_IEN");
						// -999 from the picker means "no category" and clears it instead of
						// storing a category IEN.
						if (dcp.Result == -999) {
							// Clearing writes "@" into the category piece.
							ClearPanelCategory(intOwner,intPanelIEN);
						} else {
							UpdatePanelCategory(intOwner,intPanelIEN,dcp.Result);
						}
					}
					// One reload after all rows are sent.
					RefreshView();
					break;
				case "Clear Category": 
					foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows) 
					{
						int intOwner = iCareUtilities.UGCToInt(ugrow,"OWNER");
						int intPanelIEN = iCareUtilities.UGCToInt(ugrow,"PANEL_IEN");
						// Clears the category of every selected row; no prompt is shown.
						ClearPanelCategory(intOwner,intPanelIEN);
					}
					RefreshView();
					break;
			}
		}

		//This event handler allows this form's menus to be visible when the PatientGrid or PanelList are active
		private void utbmMainMenu_BeforeShortcutKeyProcessed(object sender, Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventArgs e)
		{
			//Turn off things that are captured by the runtime from the menu shortcut key list.
			if ((e.Tool.ShortcutResolved == Shortcut.Del) &&        //When the user hits the delete key on the PatientGrid
				((iCareDocumentManager.DiCareMain.utbmDiCareMain.Tools["txtPatientSearch"] as TextBoxTool).IsInEditMode))  //..and the Search box is in editMode
				{ e.Cancel = true; }                                // Don't allow the shortcut.  let the Search box process it.
		}

		/// <summary>
		/// Routes the panel toolbar tools to the panel actions, plus the server, login, division,
		/// exit, about, search and preference tools.
		/// </summary>
		private void utbmPanelList_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
            // Tooltips are off while the action runs and are restored afterwards. The early
            // returns in "Category" and "Exit iCare" skip the restore.
            this.utbmPanelList.ShowToolTips = false;

            // Repaints the form before the action starts.
            this.Update();
			string strToolKey = e.Tool.Key;

			switch (strToolKey)
			{
				case "New Panel":
					iCareDocumentManager.DiCareMain.CreateNewPanel();
					break;
				case "Open Selected Panels":
					this.OpenSelectedPanels();
					break;
				case "Delete Selected Panels":
					this.DeleteSelectedPanels();
					break;
				case "Share Panel":
					this.ModifySelectedPanel("Sharing");
					break;
				case "Edit Panel Properties":
					this.ModifySelectedPanel(String.Empty);
					break;
				case "Repopulate":
					this.RepopulatePanel();
					break;
				case "Copy Panel":
					this.CopySelectedPanel();
					break;
				case "Category":
					// The picker's Result holds the chosen category IEN, or -999 for none.
					DCategoryPicker dcp = new DCategoryPicker();
					if (dcp.ShowDialog() == DialogResult.Cancel) 
					{
						RefreshView();
						// Reloads the list and leaves at once, before the tooltip restore at the
						// end.
						return;
					}
					foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows) 
					{
						int intOwner = iCareUtilities.UGCToInt(ugrow,"OWNER");
						int intPanelIEN = iCareUtilities.UGCToInt(ugrow,"PANEL_IEN");
						if (dcp.Result == -999) {
							ClearPanelCategory(intOwner,intPanelIEN);
						} else {
							UpdatePanelCategory(intOwner,intPanelIEN,dcp.Result);
						}
					}
					RefreshView();
					break;
				case "Clear Category": 
					foreach (UltraGridRow ugrow in ugdPanelList.Selected.Rows) 
					{
						int intOwner = iCareUtilities.UGCToInt(ugrow,"OWNER");
						int intPanelIEN = iCareUtilities.UGCToInt(ugrow,"PANEL_IEN");
						ClearPanelCategory(intOwner,intPanelIEN);
					}
					RefreshView();
					break;
				// This and the next two cases require the form's Parent to be a DiCareMain; the
				// cast throws otherwise.
				case "Change RPMS Server":  //tb1 toolbar
					((iCare.DiCareMain)this.Parent).DocManager.mnuRPMSServer_Click();
					break;
				case "Change RPMS Login":
					((iCare.DiCareMain)this.Parent).DocManager.mnuRPMSLogin_Click();
					break;
				case "Change RPMS Division":
					((iCare.DiCareMain)this.Parent).DocManager.ChangeDivision(this);
					break;
				// Closes the form; when views are open the user must confirm first.
				case "Exit iCare":
					// Asks for confirmation only when panel or patient windows are open.
					if (((iCare.DiCareMain)this.Parent).DocManager.Panel_views.Count + ((iCare.DiCareMain)this.Parent).DocManager.Patient_views.Count > 0)
					{
						// Any answer but OK leaves without closing.
						if (MessageBox.Show("Are you sure you want close all open windows and exit iCare?",Application.ProductName,MessageBoxButtons.OKCancel) != DialogResult.OK) 
						{
							return;
						}
					}
					// Closing the form is what ends the session from here.
					this.Close();
					break;
				case "Refresh":
					this.RefreshView();
					break;
				case "About iCare":
					iCareDocumentManager.DiCareMain.ShowAboutBox();
					break;
                case "Quick Patient Search":
                    //Call up Quick patient search dialog
                    DSelectPatient dSelect = new DSelectPatient(String.Empty, 5);
                    // The search dialog is shown modeless, so this handler returns at once.
                    dSelect.Show();
                    break;
                case "User Preferences...":
                    iCareDocumentManager.DiCareMain.OpenUserPreferences();
                    break;
			}

            // Puts the ShowToolTips setting back to its default after the action.
            this.utbmPanelList.ResetShowToolTips();
        }
		
		/// <summary>
		/// On entering the form, the toolbar and menu actions are enabled to match the current
		/// selection.
		/// </summary>
		private void mdiPanelList_Enter(object sender, System.EventArgs e)
		{
			iCareUtilities.EnablePanelActions(ugdPanelList,utbmPanelList);
			iCareUtilities.EnablePanelActions(ugdPanelList,utbmMainMenu);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer setup of the grid columns, groups, image list, both toolbar managers, dock
		/// areas and status bar. Tool keys set here must match the strings in the ToolClick
		/// switches, image key names such as "clock.bmp" and the image order are read by
		/// InitializeRow and InitializeLayout, the "Panel" popup becomes the grid's context menu,
		/// and KeyPreview lets the form handle Enter.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcOWNER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER", -1, null, 22822127, 20, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPANEL_CATEGORY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_CATEGORY", -1, null, 22822127, 0, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCATEGORY_COLOR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY_COLOR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPANEL_NAME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_NAME", -1, null, 22822127, 1, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPANEL_ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_ID", -1, null, 22822127, 22, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPANEL_DESC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_DESCRIPTION", -1, null, 22822127, 2, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFLAGS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAGS", -1, null, 22822126, 0, 0);
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTOTAL_PATIENTS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS", -1, null, 22822127, 3, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDATE_TIME_DEF_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE_TIME_DEF_LAST_UPDATED", -1, null, 22822127, 19, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSHARE_LIST = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_LIST", -1, null, 22822127, 7, 0, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAUTOPOP_FLAG = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTOPOPULATE_FLAG", -1, null, 22822127, 10, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDT_DEF_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_DEF_LAST_UPDATED", -1, null, 22822127, 18, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDT_LAST_POPULATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_LAST_POPULATED", -1, null, 22822127, 21, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDT_LIST_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_PATIENT_LIST_LAST_UPDATED", -1, null, 22822127, 17, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcOWNER_NAME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER_NAME", -1, null, 22822127, 6, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPANEL_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PANEL_IEN", -1, null, 22822127, 16, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCREATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREATED_BY", -1, null, 22822127, 15, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSTATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS", -1, null, 22822127, 13, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSHARE_ACCESS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_ACCESS", -1, null, 22822127, 8, 0);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAUTO_STATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AUTO_STATUS", -1, null, 22822127, 14, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDEF_LAST_UPDATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEF_LAST_UPDATED_BY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPAT_LIST_UPDATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_LIST_UPDATED_BY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLAST_POPULATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_POPULATED_BY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSOURCE_TYPE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE_TYPE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDT_LAST_UPDATED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_LAST_UPDATED", 0, null, 22822127, 4, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLAST_UPDATED_BY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_UPDATED_BY", 1, null, 22822127, 5, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDTM_LAST_OPEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_LAST_OPEN", 2, null, 22822127, 9, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDTM_START = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_START", 3, null, 22822127, 11, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDTM_END = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DTM_END", 4, null, 22822127, 12, 0);
			Infragistics.Win.UltraWinGrid.UltraGridGroup ugg1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Flags", 22822126);
			Infragistics.Win.UltraWinGrid.UltraGridGroup ugg2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Others", 22822127);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiPanelList));
			Infragistics.Win.UltraWinToolbars.UltraToolbar DiCareMain_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("DiCareMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool newToolStripButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool openToolStripButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Selected Panels");
			Infragistics.Win.UltraWinToolbars.ButtonTool deleteToolStripButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Panels");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPanelRegenerate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPanelProperties = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Panel Properties");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPanelShare = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool utbbCopyPanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnCategory = new Infragistics.Win.UltraWinToolbars.ButtonTool("Category");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Selected Panels");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Panels");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Panel Properties");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Panel");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.LabelTool LabelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Category");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ssStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Selected Panels");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Panels");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Panel Properties");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Panel");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Panel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open Selected Panels");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Panels");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Panel Properties");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Share Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Category");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Category");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repopulate");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool Reset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.UltraWinToolbars.ButtonTool Refresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Category");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Category");
            this.ugdPanelList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.imageListmdiPanelList = new System.Windows.Forms.ImageList(this.components);
			this.panelFillDock = new System.Windows.Forms.Panel();
			this.ugtbPanelList = new GalvoZa.iCare.Controls.ultraGridToolbar();
			this._panelFillDock_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmPanelList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._panelFillDock_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panelFillDock_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ustsPanelList = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this._panelFillDock_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ttpPanelSharedList = new System.Windows.Forms.ToolTip(this.components);
			this.imageListAnimations = new System.Windows.Forms.ImageList(this.components);
			this._mdiPanelList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._mdiPanelList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._mdiPanelList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._mdiPanelList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ugdPanelList)).BeginInit();
			this.panelFillDock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utbmPanelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ustsPanelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMainMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// ugdPanelList
			// 
			this.ugdPanelList.AllowDrop = true;
			this.utbmMainMenu.SetContextMenuUltra(this.ugdPanelList, "Panel");
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdPanelList.DisplayLayout.Appearance = appearance30;
			ugcOWNER.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ugcOWNER.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcOWNER.Header.Caption = "Owner";
			ugcOWNER.Hidden = true;
			ugcOWNER.Width = 99;
			ugcPANEL_CATEGORY.Header.Caption = "Category";
			ugcCATEGORY_COLOR.Header.VisiblePosition = 0;
			ugcCATEGORY_COLOR.Hidden = true;
			ugcPANEL_NAME.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcPANEL_NAME.Header.Caption = "Panel Name";
			ugcPANEL_NAME.RowLayoutColumnInfo.OriginX = 0;
			ugcPANEL_NAME.RowLayoutColumnInfo.OriginY = 0;
			ugcPANEL_NAME.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 0);
			ugcPANEL_NAME.RowLayoutColumnInfo.SpanX = 3;
			ugcPANEL_NAME.RowLayoutColumnInfo.SpanY = 2;
			ugcPANEL_NAME.Width = 142;
			ugcPANEL_ID.Hidden = true;
			ugcPANEL_DESC.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ugcPANEL_DESC.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcPANEL_DESC.Header.Caption = "Panel Description";
			ugcPANEL_DESC.RowLayoutColumnInfo.OriginX = 3;
			ugcPANEL_DESC.RowLayoutColumnInfo.OriginY = 0;
			ugcPANEL_DESC.RowLayoutColumnInfo.SpanX = 2;
			ugcPANEL_DESC.RowLayoutColumnInfo.SpanY = 2;
			ugcPANEL_DESC.Width = 150;
			appearance28.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance28.ImageVAlign = Infragistics.Win.VAlign.Top;
			ugcFLAGS.CellAppearance = appearance28;
			appearance29.Image = "Flag_red.bmp";
			ugcFLAGS.Header.Appearance = appearance29;
			ugcFLAGS.Header.Caption = "";
			ugcFLAGS.Header.ToolTipText = "Flags";
			ugcFLAGS.Width = 37;
			ugcTOTAL_PATIENTS.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcTOTAL_PATIENTS.Format = "";
			ugcTOTAL_PATIENTS.Header.Caption = "# of Pts";
			ugcTOTAL_PATIENTS.RowLayoutColumnInfo.OriginX = 7;
			ugcTOTAL_PATIENTS.RowLayoutColumnInfo.OriginY = 0;
			ugcTOTAL_PATIENTS.RowLayoutColumnInfo.SpanX = 2;
			ugcTOTAL_PATIENTS.RowLayoutColumnInfo.SpanY = 2;
			ugcTOTAL_PATIENTS.Width = 62;
			ugcDATE_TIME_DEF_LAST_UPDATED.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ugcDATE_TIME_DEF_LAST_UPDATED.Format = "MMM dd, yyyy";
			ugcDATE_TIME_DEF_LAST_UPDATED.Header.Caption = "Panel Definition Updated";
			ugcDATE_TIME_DEF_LAST_UPDATED.Hidden = true;
			ugcDATE_TIME_DEF_LAST_UPDATED.RowLayoutColumnInfo.OriginX = 9;
			ugcDATE_TIME_DEF_LAST_UPDATED.RowLayoutColumnInfo.OriginY = 0;
			ugcDATE_TIME_DEF_LAST_UPDATED.RowLayoutColumnInfo.SpanX = 2;
			ugcDATE_TIME_DEF_LAST_UPDATED.RowLayoutColumnInfo.SpanY = 2;
			ugcDATE_TIME_DEF_LAST_UPDATED.Width = 156;
			ugcSHARE_LIST.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcSHARE_LIST.Header.Caption = "Sharing";
			ugcSHARE_LIST.RowLayoutColumnInfo.OriginX = 13;
			ugcSHARE_LIST.RowLayoutColumnInfo.OriginY = 0;
			ugcSHARE_LIST.RowLayoutColumnInfo.SpanX = 2;
			ugcSHARE_LIST.RowLayoutColumnInfo.SpanY = 2;
			ugcSHARE_LIST.Width = 89;
			ugcAUTOPOP_FLAG.Header.Caption = "AutoPop Flag";
			ugcAUTOPOP_FLAG.Width = 94;
			ugcDT_DEF_LAST_UPDATED.Format = "MMM dd, yyyy";
			ugcDT_DEF_LAST_UPDATED.Header.Caption = "Panel Definition Modified";
			ugcDT_DEF_LAST_UPDATED.Hidden = true;
			ugcDT_LAST_POPULATED.Format = "MMM dd, yyyy";
			ugcDT_LAST_POPULATED.Header.Caption = "Last Populated";
			ugcDT_LAST_POPULATED.Hidden = true;
			ugcDT_LAST_POPULATED.Width = 108;
			ugcDT_LIST_LAST_UPDATED.Format = "MMM dd, yyyy";
			ugcDT_LIST_LAST_UPDATED.Header.Caption = "Patient List Modified";
			ugcDT_LIST_LAST_UPDATED.Hidden = true;
			ugcOWNER_NAME.Header.Caption = "Owner";
			ugcOWNER_NAME.Width = 97;
			ugcPANEL_IEN.Hidden = true;
			ugcCREATED_BY.Hidden = true;
			ugcSTATUS.Hidden = true;
			appearance31.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance31.ImageVAlign = Infragistics.Win.VAlign.Top;
			ugcSHARE_ACCESS.CellAppearance = appearance31;
			appearance32.Image = "sharedFolder.bmp";
			ugcSHARE_ACCESS.Header.Appearance = appearance32;
			ugcSHARE_ACCESS.Header.Caption = "";
			ugcSHARE_ACCESS.Header.ToolTipText = "Shared Access and Users";
			ugcSHARE_ACCESS.Width = 61;
			ugcAUTO_STATUS.Hidden = true;
			ugcDEF_LAST_UPDATED_BY.Header.VisiblePosition = 1;
			ugcDEF_LAST_UPDATED_BY.Hidden = true;
			ugcPAT_LIST_UPDATED_BY.Header.VisiblePosition = 4;
			ugcPAT_LIST_UPDATED_BY.Hidden = true;
			ugcLAST_POPULATED_BY.Header.VisiblePosition = 2;
			ugcLAST_POPULATED_BY.Hidden = true;
			ugcSOURCE_TYPE.Header.VisiblePosition = 3;
			ugcSOURCE_TYPE.Hidden = true;
			ugcDT_LAST_UPDATED.DataType = typeof(System.DateTime);
			ugcDT_LAST_UPDATED.Header.Caption = "Last Updated";
			ugcDT_LAST_UPDATED.Width = 128;
			ugcLAST_UPDATED_BY.Header.Caption = "Last Updated By";
			ugcDTM_LAST_OPEN.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ugcDTM_LAST_OPEN.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcDTM_LAST_OPEN.Format = "";
			ugcDTM_LAST_OPEN.Header.Caption = "Last Opened";
			ugcDTM_LAST_OPEN.Width = 128;
			ugcDTM_START.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ugcDTM_START.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcDTM_START.Format = "";
			ugcDTM_START.Header.Caption = "Pop Started";
			ugcDTM_START.Width = 128;
			ugcDTM_END.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ugcDTM_END.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ugcDTM_END.Format = "";
			ugcDTM_END.Header.Caption = "Pop Ended";
			ugcDTM_END.Width = 128;
			ultraGridBand1.Columns.AddRange(new object[] {
            ugcOWNER,
            ugcPANEL_CATEGORY,
            ugcCATEGORY_COLOR,
            ugcPANEL_NAME,
            ugcPANEL_ID,
            ugcPANEL_DESC,
            ugcFLAGS,
            ugcTOTAL_PATIENTS,
            ugcDATE_TIME_DEF_LAST_UPDATED,
            ugcSHARE_LIST,
            ugcAUTOPOP_FLAG,
            ugcDT_DEF_LAST_UPDATED,
            ugcDT_LAST_POPULATED,
            ugcDT_LIST_LAST_UPDATED,
            ugcOWNER_NAME,
            ugcPANEL_IEN,
            ugcCREATED_BY,
            ugcSTATUS,
            ugcSHARE_ACCESS,
            ugcAUTO_STATUS,
            ugcDEF_LAST_UPDATED_BY,
            ugcPAT_LIST_UPDATED_BY,
            ugcLAST_POPULATED_BY,
            ugcSOURCE_TYPE,
            ugcDT_LAST_UPDATED,
            ugcLAST_UPDATED_BY,
            ugcDTM_LAST_OPEN,
            ugcDTM_START,
            ugcDTM_END});
			ultraGridBand1.GroupHeadersVisible = false;
			ugg1.Key = "Flags";
			ugg2.Key = "Others";
			ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ugg1,
            ugg2});
			this.ugdPanelList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdPanelList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdPanelList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPanelList.DisplayLayout.GroupByBox.Appearance = appearance5;
			appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPanelList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
			this.ugdPanelList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance9.BackColor2 = System.Drawing.SystemColors.Control;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPanelList.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
			this.ugdPanelList.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdPanelList.DisplayLayout.MaxRowScrollRegions = 1;
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdPanelList.DisplayLayout.Override.ActiveCellAppearance = appearance25;
			this.ugdPanelList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdPanelList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.ugdPanelList.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdPanelList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPanelList.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.ugdPanelList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPanelList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdPanelList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			this.ugdPanelList.DisplayLayout.Override.CardAreaAppearance = appearance26;
			appearance1.BorderColor = System.Drawing.Color.Silver;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPanelList.DisplayLayout.Override.CellAppearance = appearance1;
			this.ugdPanelList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdPanelList.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			appearance2.BackColor = System.Drawing.SystemColors.Control;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPanelList.DisplayLayout.Override.GroupByRowAppearance = appearance2;
			appearance27.TextHAlignAsString = "Left";
			appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPanelList.DisplayLayout.Override.HeaderAppearance = appearance27;
			this.ugdPanelList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdPanelList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.Color.Silver;
			this.ugdPanelList.DisplayLayout.Override.RowAppearance = appearance3;
			this.ugdPanelList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ugdPanelList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPanelList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance4.BackColor = System.Drawing.SystemColors.Highlight;
			appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdPanelList.DisplayLayout.Override.SelectedRowAppearance = appearance4;
			this.ugdPanelList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPanelList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPanelList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			this.ugdPanelList.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
			appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdPanelList.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
			this.ugdPanelList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdPanelList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdPanelList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdPanelList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ugdPanelList.ImageList = this.imageListmdiPanelList;
			this.ugdPanelList.Location = new System.Drawing.Point(0, 47);
			this.ugdPanelList.Name = "ugdPanelList";
			this.ugdPanelList.Size = new System.Drawing.Size(1152, 487);
			this.ugdPanelList.TabIndex = 3;
			this.ugdPanelList.Text = "ultraGrid1";
			this.ugdPanelList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPanelList_InitializeLayout);
			this.ugdPanelList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPanelList_InitializeRow);
			this.ugdPanelList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPanelList_AfterSelectChange);
			this.ugdPanelList.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdPanelList_BeforeCellActivate);
			this.ugdPanelList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPanelList_DoubleClickRow);
			this.ugdPanelList.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdPanelList_AfterSortChange);
			this.ugdPanelList.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugdPanelList_AfterColPosChanged);
			this.ugdPanelList.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdPanelList_AfterRowFilterChanged);
			this.ugdPanelList.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
			this.ugdPanelList.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdPanelList.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPanelList_MouseEnterElement);
			this.ugdPanelList.BindingContextChanged += new System.EventHandler(this.ugdPanelList_BindingContextChanged);
			this.ugdPanelList.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPanelList_MouseLeaveElement);
			this.ugdPanelList.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdPanelList.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// imageListmdiPanelList
			// 
			this.imageListmdiPanelList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListmdiPanelList.ImageStream")));
			this.imageListmdiPanelList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageListmdiPanelList.Images.SetKeyName(0, "AddTable.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(1, "Zoom.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(2, "Copy.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(3, "Cut.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(4, "Delete.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(5, "DeleteTable.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(6, "Document.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(7, "EditInformation.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(8, "EditTable.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(9, "Find.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(10, "Help.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(11, "NavForward.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(12, "NewCard.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(13, "NewDocument.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(14, "Open.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(15, "OpenSelectedItem.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(16, "Paste.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(17, "Print.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(18, "PrintPreview.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(20, "Properties.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(21, "Refresh.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(22, "RefreshDocView.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(23, "Save.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(24, "Search.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(25, "Table.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(26, "OpenFolder.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(27, "Run.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(28, "share.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(29, "sharedFolder.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(30, "Computer.ico");
			this.imageListmdiPanelList.Images.SetKeyName(31, "user.ico");
			this.imageListmdiPanelList.Images.SetKeyName(32, "EditInformation.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(33, "RestrictedPermission_document.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(34, "Flag_red.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(35, "actn037.gif");
			this.imageListmdiPanelList.Images.SetKeyName(36, "clock.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(37, "Edit_Undo.bmp");
			this.imageListmdiPanelList.Images.SetKeyName(38, "ChooseColor.bmp");
			// 
			// panelFillDock
			// 
			this.panelFillDock.Controls.Add(this.ugtbPanelList);
			this.panelFillDock.Controls.Add(this.ugdPanelList);
			this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Left);
			this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Right);
			this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Bottom);
			this.panelFillDock.Controls.Add(this.ustsPanelList);
			this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Top);
			this.panelFillDock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFillDock.Location = new System.Drawing.Point(0, 41);
			this.panelFillDock.Name = "panelFillDock";
			this.panelFillDock.Size = new System.Drawing.Size(1152, 557);
			this.panelFillDock.TabIndex = 16;
			// 
			// ugtbPanelList
			// 
			this.ugtbPanelList.BackColor = System.Drawing.Color.Transparent;
			this.ugtbPanelList.ExcelExportConfHeader = "";
			this.ugtbPanelList.ExcelExportDocumentTitle = "";
			this.ugtbPanelList.IsAutoPositioning = false;
			this.ugtbPanelList.Location = new System.Drawing.Point(-10000, -10000);
			this.ugtbPanelList.Name = "ugtbPanelList";
			this.ugtbPanelList.PreventHeader = false;
			this.ugtbPanelList.Size = new System.Drawing.Size(142, 22);
			this.ugtbPanelList.TabIndex = 68;
			this.ugtbPanelList.TabStop = false;
			this.ugtbPanelList.ultraGridBinding = this.ugdPanelList;
			this.ugtbPanelList.UserInitials = "";
			// 
			// _panelFillDock_Toolbars_Dock_Area_Left
			// 
			this._panelFillDock_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panelFillDock_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panelFillDock_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panelFillDock_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panelFillDock_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._panelFillDock_Toolbars_Dock_Area_Left.Name = "_panelFillDock_Toolbars_Dock_Area_Left";
			this._panelFillDock_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 487);
			this._panelFillDock_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPanelList;
			// 
			// utbmPanelList
			// 
			this.utbmPanelList.DesignerFlags = 1;
			this.utbmPanelList.DockWithinContainer = this.panelFillDock;
			this.utbmPanelList.ImageListSmall = this.imageListmdiPanelList;
			this.utbmPanelList.LockToolbars = true;
			this.utbmPanelList.MdiMergeable = false;
			this.utbmPanelList.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Disabled;
			this.utbmPanelList.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmPanelList.ShowFullMenusDelay = 500;
			this.utbmPanelList.ShowQuickCustomizeButton = false;
			this.utbmPanelList.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			controlContainerTool1.CanSetWidth = true;
			controlContainerTool1.ControlName = "ugtbPanelList";
			controlContainerTool1.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			controlContainerTool1.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.False;
			controlContainerTool1.InstanceProps.Width = 142;
			labelTool4.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
			labelTool4.InstanceProps.Width = 29;
			btnPanelRegenerate.InstanceProps.IsFirstInGroup = true;
			btnPanelProperties.InstanceProps.IsFirstInGroup = true;
			btnRefresh.InstanceProps.IsFirstInGroup = true;
			DiCareMain_Toolbar.DockedColumn = 0;
			DiCareMain_Toolbar.DockedRow = 0;
			DiCareMain_Toolbar.IsStockToolbar = false;
			DiCareMain_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            newToolStripButton,
            openToolStripButton,
            deleteToolStripButton,
            btnPanelRegenerate,
            btnPanelProperties,
            btnPanelShare,
            utbbCopyPanel,
            btnRefresh,
            btnCategory,
            labelTool4,
            controlContainerTool1});
			DiCareMain_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			DiCareMain_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			DiCareMain_Toolbar.ShowInToolbarList = false;
			DiCareMain_Toolbar.Text = "DiCareMain";
			this.utbmPanelList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            DiCareMain_Toolbar});
			this.utbmPanelList.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.utbmPanelList.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
			this.utbmPanelList.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			this.utbmPanelList.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance10.Image = "NewDocument.bmp";
			ButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			ButtonTool9.SharedPropsInternal.Caption = "New";
			ButtonTool9.SharedPropsInternal.ToolTipText = "New Panel...";
			appearance11.Image = "OpenSelectedItem.bmp";
			ButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			ButtonTool10.SharedPropsInternal.Caption = "Open";
			ButtonTool10.SharedPropsInternal.ToolTipText = "Open Selected Panel(s)...";
			appearance12.Image = "DeleteTable.bmp";
			ButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			ButtonTool11.SharedPropsInternal.Caption = "Delete";
			ButtonTool11.SharedPropsInternal.ToolTipText = "Delete Selected Panel(s)";
			appearance13.Image = "Print.bmp";
			ButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			ButtonTool12.SharedPropsInternal.Caption = "Print";
			ButtonTool12.SharedPropsInternal.ToolTipText = "Print Selected Panel...";
			appearance14.Image = "sharedFolder.bmp";
			ButtonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			ButtonTool13.SharedPropsInternal.Caption = "Share";
			ButtonTool13.SharedPropsInternal.ToolTipText = "Share Selected Panel...";
			appearance15.Image = "Properties.bmp";
			ButtonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			ButtonTool14.SharedPropsInternal.Caption = "Modify";
			ButtonTool14.SharedPropsInternal.ToolTipText = "Modify Selected Panel ...";
			appearance16.Image = "Copy.bmp";
			ButtonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			ButtonTool15.SharedPropsInternal.Caption = "Copy";
			ButtonTool15.SharedPropsInternal.ToolTipText = "Copy Selected Panel...";
			ControlContainerTool5.CanSetWidth = true;
			ControlContainerTool5.ControlName = "ugtbPanelList";
			ControlContainerTool5.SharedPropsInternal.Width = 142;
			LabelTool4.SharedPropsInternal.Caption = " ";
			LabelTool4.SharedPropsInternal.Spring = true;
			appearance17.Image = "Refresh.bmp";
			ButtonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			ButtonTool16.SharedPropsInternal.Caption = "Refresh";
			ButtonTool16.SharedPropsInternal.Visible = false;
			appearance18.Image = "RefreshDocView.bmp";
			ButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
			ButtonTool17.SharedPropsInternal.Caption = "Repopulate";
			ButtonTool17.SharedPropsInternal.ToolTipText = "Repopulate Selected Panel";
			appearance19.Image = "ChooseColor.bmp";
			ButtonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
			ButtonTool18.SharedPropsInternal.Caption = "Category";
			ButtonTool18.SharedPropsInternal.ToolTipText = "Set Category name and color";

            this.utbmPanelList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool9,
            ButtonTool10,
            ButtonTool11,
            ButtonTool12,
            ButtonTool13,
            ButtonTool14,
            ButtonTool15,
            ControlContainerTool5,
            LabelTool4,
            ButtonTool16,
            ButtonTool17,
            ButtonTool18});
			this.utbmPanelList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPanelList_ToolClick);
			// 
			// _panelFillDock_Toolbars_Dock_Area_Right
			// 
			this._panelFillDock_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panelFillDock_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panelFillDock_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panelFillDock_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panelFillDock_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1152, 47);
			this._panelFillDock_Toolbars_Dock_Area_Right.Name = "_panelFillDock_Toolbars_Dock_Area_Right";
			this._panelFillDock_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 487);
			this._panelFillDock_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPanelList;
			// 
			// _panelFillDock_Toolbars_Dock_Area_Bottom
			// 
			this._panelFillDock_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panelFillDock_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panelFillDock_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panelFillDock_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panelFillDock_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 534);
			this._panelFillDock_Toolbars_Dock_Area_Bottom.Name = "_panelFillDock_Toolbars_Dock_Area_Bottom";
			this._panelFillDock_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1152, 0);
			this._panelFillDock_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPanelList;
			// 
			// ustsPanelList
			// 
			this.ustsPanelList.Location = new System.Drawing.Point(0, 534);
			this.ustsPanelList.Name = "ustsPanelList";
			this.ustsPanelList.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			statusBarPanel1.Key = "Spring";
			statusBarPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance20.TextHAlignAsString = "Center";
			ssStatusPanel2.Appearance = appearance20;
			ssStatusPanel2.Key = "Selected";
			ssStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ssStatusPanel2.Text = "Total Rows:";
			appearance21.TextHAlignAsString = "Center";
			statusBarPanel2.Appearance = appearance21;
			statusBarPanel2.Key = "Visible";
			statusBarPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusBarPanel2.Text = "Visible Rows:";
			appearance22.TextHAlignAsString = "Center";
			statusBarPanel4.Appearance = appearance22;
			statusBarPanel4.Key = "Total";
			statusBarPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusBarPanel4.Text = "Selected Rows:";
			this.ustsPanelList.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusBarPanel1,
            ssStatusPanel2,
            statusBarPanel2,
            statusBarPanel4});
			this.ustsPanelList.Size = new System.Drawing.Size(1152, 23);
			this.ustsPanelList.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsPanelList.TabIndex = 67;
			this.ustsPanelList.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.XP;
			// 
			// _panelFillDock_Toolbars_Dock_Area_Top
			// 
			this._panelFillDock_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panelFillDock_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._panelFillDock_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panelFillDock_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panelFillDock_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panelFillDock_Toolbars_Dock_Area_Top.Name = "_panelFillDock_Toolbars_Dock_Area_Top";
			this._panelFillDock_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1152, 47);
			this._panelFillDock_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPanelList;
			// 
			// imageListAnimations
			// 
			this.imageListAnimations.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAnimations.ImageStream")));
			this.imageListAnimations.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListAnimations.Images.SetKeyName(0, "Csearch_00.gif");
			// 
			// _mdiPanelList_Toolbars_Dock_Area_Left
			// 
			this._mdiPanelList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiPanelList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiPanelList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._mdiPanelList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiPanelList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
			this._mdiPanelList_Toolbars_Dock_Area_Left.Name = "_mdiPanelList_Toolbars_Dock_Area_Left";
			this._mdiPanelList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 557);
			this._mdiPanelList_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMainMenu;
			// 
			// utbmMainMenu
			// 
			appearance23.BackColor = System.Drawing.SystemColors.Control;
			appearance23.BackColor2 = System.Drawing.SystemColors.Control;
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.utbmMainMenu.Appearance = appearance23;
			this.utbmMainMenu.DesignerFlags = 1;
			this.utbmMainMenu.DockWithinContainer = this;
			this.utbmMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbmMainMenu.ImageListSmall = this.imageListmdiPanelList;
			this.utbmMainMenu.LockToolbars = true;
			this.utbmMainMenu.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Disabled;
			this.utbmMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmMainMenu.ShowFullMenusDelay = 500;
			this.utbmMainMenu.ShowQuickCustomizeButton = false;
			this.utbmMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			Toolbar.DockedColumn = 0;
			Toolbar.DockedRow = 0;
			Toolbar.FloatingLocation = new System.Drawing.Point(553, 558);
			Toolbar.FloatingSize = new System.Drawing.Size(102, 77);
			Toolbar.IsMainMenuBar = true;
			Toolbar.IsStockToolbar = false;
			Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2});
			Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			Toolbar.ShowInToolbarList = false;
			Toolbar.Text = "utbPanelListMerge";
			this.utbmMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Toolbar});
			this.utbmMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.utbmMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
			this.utbmMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			this.utbmMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance6.Image = "NewDocument.bmp";
			ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			ButtonTool3.SharedPropsInternal.Caption = "&New";
			ButtonTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			ButtonTool3.SharedPropsInternal.ToolTipText = "New Panel...";
			appearance7.Image = "OpenSelectedItem.bmp";
			ButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			ButtonTool4.SharedPropsInternal.Caption = "&Open";
			ButtonTool4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			ButtonTool4.SharedPropsInternal.ToolTipText = "Open Selected Panel(s)...";
			appearance8.Image = "DeleteTable.bmp";
			ButtonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			ButtonTool5.SharedPropsInternal.Caption = "&Delete";
			ButtonTool5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
			ButtonTool5.SharedPropsInternal.ToolTipText = "Delete Selected Panel(s)";
			appearance34.Image = "sharedFolder.bmp";
			ButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
			ButtonTool6.SharedPropsInternal.Caption = "&Share";
			ButtonTool6.SharedPropsInternal.ToolTipText = "Share Selected Panel...";
			appearance35.Image = "Properties.bmp";
			ButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
			ButtonTool7.SharedPropsInternal.Caption = "&Modify";
			ButtonTool7.SharedPropsInternal.ToolTipText = "Edit Panel Properties";
			appearance36.Image = "Copy.bmp";
			ButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
			ButtonTool8.SharedPropsInternal.Caption = "&Copy";
			ButtonTool8.SharedPropsInternal.ToolTipText = "Copy Selected Panel...";
			PopupMenuTool1.Settings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
			PopupMenuTool1.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Raised;
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance37.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			PopupMenuTool1.Settings.SideStripAppearance = appearance37;
			PopupMenuTool1.SharedPropsInternal.Caption = "&File";
			PopupMenuTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool2});
			PopupMenuTool3.SharedPropsInternal.Caption = "&View";
			PopupMenuTool3.SharedPropsInternal.MergeOrder = 1;
			ButtonTool19.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool19});
			appearance38.Image = "Refresh.bmp";
			ButtonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
			ButtonTool20.SharedPropsInternal.Caption = "&Refresh";
			ButtonTool20.SharedPropsInternal.MergeOrder = 14;
			ButtonTool20.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
			ControlContainerTool1.SharedPropsInternal.Width = 94;
			LabelTool1.SharedPropsInternal.Caption = " ";
			LabelTool1.SharedPropsInternal.Spring = true;
			PopupMenuTool22.SharedPropsInternal.Caption = "P&anel";
			PopupMenuTool22.SharedPropsInternal.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.ReplaceSiblings;
			ButtonTool26.InstanceProps.IsFirstInGroup = true;
			ButtonTool27.InstanceProps.IsFirstInGroup = true;
			ButtonTool30.InstanceProps.IsFirstInGroup = true;
			ButtonTool32.InstanceProps.IsFirstInGroup = true;
			ButtonTool33.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool23,
            ButtonTool24,
            ButtonTool25,
            ButtonTool26,
            ButtonTool27,
            ButtonTool28,
            ButtonTool29,
            ButtonTool30,
            ButtonTool31,
            ButtonTool32,
            ButtonTool33});
			appearance41.Image = "RefreshDocView.bmp";
			ButtonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
			ButtonTool34.SharedPropsInternal.Caption = "Repopulate";
			appearance42.Image = 12;
			ButtonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
			ButtonTool35.SharedPropsInternal.Caption = "Properties";
			ButtonTool36.SharedPropsInternal.Caption = "&Tools";
			Reset.InstanceProps.IsFirstInGroup = true;
			ButtonTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Reset,
            Refresh});
			appearance39.Image = "Edit_Undo.bmp";
			ButtonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
			ButtonTool37.SharedPropsInternal.Caption = "Reset View";
			ButtonTool37.SharedPropsInternal.MergeOrder = 13;
			appearance40.Image = 38;
			ButtonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
			ButtonTool38.SharedPropsInternal.Caption = "Category";
			ButtonTool39.SharedPropsInternal.Caption = "Clear Category";

            this.utbmMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool3,
            ButtonTool4,
            ButtonTool5,
            ButtonTool6,
            ButtonTool7,
            ButtonTool8,
            PopupMenuTool1,
            PopupMenuTool3,
            ButtonTool20,
            ControlContainerTool1,
            LabelTool1,
            PopupMenuTool22,
            ButtonTool34,
            ButtonTool35,
            ButtonTool36,
            ButtonTool37,
            ButtonTool38,
            ButtonTool39});
			this.utbmMainMenu.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmMainMenu_BeforeShortcutKeyProcessed);
			this.utbmMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbMainMenu_ToolClick);
			// 
			// _mdiPanelList_Toolbars_Dock_Area_Right
			// 
			this._mdiPanelList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiPanelList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiPanelList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._mdiPanelList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiPanelList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1152, 41);
			this._mdiPanelList_Toolbars_Dock_Area_Right.Name = "_mdiPanelList_Toolbars_Dock_Area_Right";
			this._mdiPanelList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 557);
			this._mdiPanelList_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMainMenu;
			// 
			// _mdiPanelList_Toolbars_Dock_Area_Top
			// 
			this._mdiPanelList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiPanelList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiPanelList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._mdiPanelList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiPanelList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._mdiPanelList_Toolbars_Dock_Area_Top.Name = "_mdiPanelList_Toolbars_Dock_Area_Top";
			this._mdiPanelList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1152, 41);
			this._mdiPanelList_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMainMenu;
			// 
			// _mdiPanelList_Toolbars_Dock_Area_Bottom
			// 
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 598);
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.Name = "_mdiPanelList_Toolbars_Dock_Area_Bottom";
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1152, 0);
			this._mdiPanelList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMainMenu;
			// 
			// mdiPanelList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1152, 598);
			this.ControlBox = false;
			this.Controls.Add(this.panelFillDock);
			this.Controls.Add(this._mdiPanelList_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._mdiPanelList_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._mdiPanelList_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._mdiPanelList_Toolbars_Dock_Area_Top);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "mdiPanelList";
			this.ShowInTaskbar = false;
			this.Text = "mdiPanelList";
			this.Enter += new System.EventHandler(this.mdiPanelList_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mdiPanelList_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.ugdPanelList)).EndInit();
			this.panelFillDock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utbmPanelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ustsPanelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMainMenu)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
