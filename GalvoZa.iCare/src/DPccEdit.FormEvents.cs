/*
 * Handles the toolbar, button, grid and window events of the PCC edit form, with all record
 * changes going through the bsPCC binding source and the ugdPCC grid bound to it. The toolbar
 * actions that change, remove or save rows first call UncommittedDataExists and run only when it
 * returns exactly false. Adding a row calls AddNew, commits it with EndEdit, clears its MODIFIED
 * column and refreshes the edit buttons. Closing is refused while the form is tagged "Locked" or
 * while uncommitted or unsaved data remains. Otherwise closing sets DialogResult from
 * m_bAddDuringSession. Row activation sets IsBoundRecordChanging to true before the change and
 * back to false after it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iCareCore.Logging;

using BMX;
using BMXNET;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;



namespace GalvoZa.iCare
{
	public partial class DPccEdit : Form
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void utbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The result is nullable, and the cases below need exactly false, so a null result
			// blocks the action just as true does.
			bool? bCommitValueOk = UncommittedDataExists();
			switch (e.Tool.Key)
			{
				case "iCare Help":
				{
                    break;
				}
				case "Close":
				{
					this.Close();
					break;
				}
				case "About iCare":
				{
					iCareDocumentManager.DiCareMain.ShowAboutBox();
					break;
				}
                case "GridSearch":
                    {
                        ugdtPCC.FindInUG();
                        break;
                    }
                case "GridExcelExport":
                    {
                        ugdtPCC.ExportUG();
                        break;
                    }
                case "GridPrint":
                    {
                        ugdtPCC.PrintUG();
                        break;
                    }
                case "GridCopy":
                    {
                        ugdtPCC.CopySelectedRows();
                        break;
                    }
                case "Add Event":
                    {
                        if(bCommitValueOk == false)
						{
							// EndEdit commits the new blank row at once, so it is already Current
							// when MODIFIED is cleared on the next line.
							bsPCC.AddNew();
							bsPCC.EndEdit();
							((DataRowView)(bsPCC.Current)).Row["MODIFIED"] = "";
							UpdateEditWindowButtons();
						}
						break;
                    }
				case "Remove Event":
				{
					if (bCommitValueOk == false)
					{
						int iCnt = ugdPCC.Selected.Rows.Count;
						if (iCnt > 0)
						{
							string sMsg = "Are you sure you want to remove " + iCnt.ToString() + " selected records(s)?";
							if (MessageBox.Show(sMsg, "Confirm remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								Cursor.Current = Cursors.WaitCursor;
								// Walks the selection from the last row to the first, so that
								// removals that shrink the selection do not shift indices still to
								// be visited.
								for (int i = (ugdPCC.Selected.Rows.Count - 1); i >= 0; i--)
								{
									DataRowView drv = (DataRowView)(ugdPCC.Selected.Rows[i].ListObject);
									RemoveCurrentwithCheck(drv);
								}
							}
                            // Runs even when the user answers No, so the cursor is always reset
                            // once a selection existed.
                            Cursor.Current = Cursors.Default;
						}
                    }
					break;
				}
				case "Save Events":
				{
					if (bCommitValueOk == false)
					{
						Save(true);
					}
					break;
				}
			}
		}

		private void utbmPccEdit_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			bool? bCommitValueOk = UncommittedDataExists();
			switch (e.Tool.Key)
			{
				case "Add Event":
					{
						if (bCommitValueOk == false)
						{
							bsPCC.AddNew();
							bsPCC.EndEdit();
							((DataRowView)(bsPCC.Current)).Row["MODIFIED"] = "";
							UpdateEditWindowButtons();
						}
						break;
					}
				case "Remove Event":
					{
						if (bCommitValueOk == false)
						{
							int iCnt = ugdPCC.Selected.Rows.Count;
							if (iCnt > 0)
							{
								string sMsg = "Are you sure you want to remove " + iCnt.ToString() + " selected records(s)?";
								if (MessageBox.Show(sMsg, "Confirm remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
								{
									Cursor.Current = Cursors.WaitCursor;
									for (int i = (ugdPCC.Selected.Rows.Count - 1); i >= 0; i--)
									{
										UltraGridRow ugr = ugdPCC.Selected.Rows[i];
										DataRowView drv = ((DataRowView)ugr.ListObject);
										// When the binding source holds a single row, removal goes
										// through RemoveCurrentwithCheck. Otherwise the grid row
										// is deleted directly, and Delete(false) suppresses the
										// grid's own confirmation prompt, because the user has
										// already confirmed.
										if (bsPCC.Count == 1)
										{
											RemoveCurrentwithCheck(drv);
										}
										else
										{
											ugr.Delete(false);
										}
									}
								}
								Cursor.Current = Cursors.Default;
							}
						}

						break;
					}
				case "Save Events":
					{
						if (bCommitValueOk == false)
						{
							Save(true);
						}
						break;
					}
			}

		}
	
		private void DPccEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancels one close attempt and clears the tag, so the next attempt goes on to the
			// data checks below.
			if (this.Tag != null && this.Tag.ToString() == "Locked")
			{
				this.Tag = "";
				e.Cancel = true;
				return;
			}
			// Pushes pending edits in the current row to the data source first, so the checks that
			// follow see them.
			bsPCC.EndEdit();
			bool? bCommitValueOk = UncommittedDataExists();
			// A result of true or null keeps the form open.
			if (bCommitValueOk != false)
			{
				e.Cancel = true;
				return;
			}
			bool? bUnsavedDataExists = UnSavedDataExists();
			if (bUnsavedDataExists != false)
			{
				e.Cancel = true;
				return;
			}
            // The caller gets OK when records were added during the session and Cancel otherwise.
            if (m_bAddDuringSession)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
               
		}

		private void DPccEdit_Resize(object sender, EventArgs e)
		{
			// Skipped when minimized, so the layout is not sized to the minimized window.
			if (this.WindowState != FormWindowState.Minimized)
			{

				int iNewWidth = tblpPCCPanel.Width;
				// Lookups by name return null when a separator label is absent, and that label is
				// then skipped.
				Label lblVisitSep = (Label)(tblpPCCPanel.Controls["lblVisitSep"]);
				if (lblVisitSep != null)
				{
					lblVisitSep.Width = iNewWidth;
				}

				Label lblEventSep = (Label)(tblpPCCPanel.Controls["lblEventSep"]);
				if (lblEventSep != null)
				{
					lblEventSep.Width = iNewWidth;
				}

				Label lblGroupSep = (Label)(tblpPCCPanel.Controls["lblGroupSep"]);
				if (lblGroupSep != null)
				{
					lblGroupSep.Width = iNewWidth;
				}

				tblpPCCPanel.Update();

				this.Update();

				// The splitter sits below the panel and the buttons plus a 24-pixel gap; for
				// example, a 300-high panel with 40-high buttons gives 364.
				scPCCEdit.SplitterDistance = tblpPCCPanel.Height + pnlButtons.Height + 24;
			}

		}

		private void DPccEdit_ResizeBegin(object sender, EventArgs e)
		{
			// Layout stays suspended for the whole drag and is resumed in DPccEdit_ResizeEnd.
			this.SuspendLayout();
			tblpPCCPanel.SuspendLayout();
		}
		

		private void DPccEdit_ResizeEnd(object sender, EventArgs e)
		{
			this.ResumeLayout(true);
			tblpPCCPanel.ResumeLayout(true);
			
			int iNewWidth = tblpPCCPanel.Width;
			Label lblVisitSep = (Label)(tblpPCCPanel.Controls["lblVisitSep"]);
			if (lblVisitSep != null)
			{
				lblVisitSep.Width = iNewWidth;
			}

			Label lblEventSep = (Label)(tblpPCCPanel.Controls["lblEventSep"]);
			if (lblEventSep != null)
			{
				lblEventSep.Width = iNewWidth;
			}

			Label lblGroupSep = (Label)(tblpPCCPanel.Controls["lblGroupSep"]);
			if (lblGroupSep != null)
			{
				lblGroupSep.Width = iNewWidth;
			}

			// Unlike DPccEdit_Resize, this uses the panel's minimum height rather than its current
			// height.
			scPCCEdit.SplitterDistance = tblpPCCPanel.MinimumSize.Height + pnlButtons.Height + 24;
		}

		private void ubtnApply_Click(object sender, EventArgs e)
		{
			if (ApplyFormToGrid() == true)
			{
				bsPCC.AddNew();
				bsPCC.EndEdit();
				((DataRowView)(bsPCC.Current)).Row["MODIFIED"] = "";
				UpdateEditWindowButtons();
			}

		}

		private void ubtnApplyAndAdd_Click(object sender, EventArgs e)
		{
			if (ApplyFormToGrid() == true)
			{
				bsPCC.AddNew();
				bsPCC.EndEdit();
				((DataRowView)(bsPCC.Current)).Row["MODIFIED"] = "";
				UpdateEditWindowButtons();
			}
			
		}

		private void ubtnCancel_Click(object sender, EventArgs e)
		{
			// Discards the current row and starts a fresh one. Unlike the add paths, it does not
			// call EndEdit or clear MODIFIED.
			DataRowView drvCurr = (DataRowView)(bsPCC.Current);
			RemoveCurrentwithCheck(drvCurr);
			bsPCC.AddNew();
		}

		private void ugdPCC_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			UltraGrid ug = (UltraGrid)(sender);
			// Cell activation is cancelled so that a click selects the whole row. Making the row
			// the pivot item keeps later shift-click range selection anchored on that row.
			e.Cancel = true;
			ug.Selected.Rows.Clear();
			e.Cell.Row.Selected = true;
			((ISelectionManager)ug).SetPivotItem(e.Cell.Row, false);
		}

		private void ugdPCC_Enter(object sender, EventArgs e)
		{
			iCareUtilities.ugd_Enter_Common((UltraGrid)(sender));
		}

		private void ugdPCC_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Rows whose VALIDATED value is anything other than "Y", including empty, stay in the
			// data but are hidden from the grid.
			if (iCareUtilities.UGCToStr(e.Row, "VALIDATED") != "Y")
			{
				e.Row.Hidden = true;
			}
			else
			{
				e.Row.Hidden = false;
			}
		}

		private void ugdPCC_Leave(object sender, EventArgs e)
		{
			iCareUtilities.ugd_Leave_Common((UltraGrid)(sender));
		}

        private void ugdPCC_BeforeRowActivate(object sender, RowEventArgs e)
        {
            LogService.LogInfo("BeforeRowActivate Called");
            IsBoundRecordChanging = true;
        }

		private void DPccEdit_KeyUp(object sender, KeyEventArgs e)
		{
			
			// The value 44 matches Keys.PrintScreen, so each print-screen key press on this form
			// is written to the audit log.
			if (e.KeyValue == 44)
			{
				iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, PCC Edit ", "");
			}

		}

		private void DPccEdit_Load(object sender, EventArgs e)
		{
			InitializeForm();
		}

        private void ugdPCC_AfterRowActivate(object sender, EventArgs e)
        {
            LogService.LogInfo("AfterRowActivateCalled");
            IsBoundRecordChanging = false;
        }
    }
}
