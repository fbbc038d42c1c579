/*
 * Event handlers for the IPC form's controls. Hovering shows help tooltips, and closing the form
 * cancels the five background loads. Expanding or collapsing a filter or tips group box restyles
 * it; outside initialization it also sends that tab's pair of show/hide states to the server
 * through RPMSDataTable. InitializeRow handlers colour cells green or red against each row's goal,
 * and double-clicking patient rows opens or raises their views. Toolbar clicks reset the layout,
 * refresh or show the glossary, and the provider tooltip fields are created on entering a cell and
 * disposed on leaving it.
 */
using System;


using System.Data;

using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
	public partial class mdiIPC : Form
	{
		/// <summary>
		/// The tooltip is created only on first need and its text is registered again on every
		/// hover. AutoPopDelay of 32000 ms keeps it up about 32 seconds, and the 100 ms delays make
		/// it appear almost at once.
		/// </summary>
		private void chkExpandPatient_MouseHover(object sender, EventArgs e)
		{
			if (ttpPatientDetail == null) { ttpPatientDetail = new ToolTip(); }
			ttpPatientDetail.ToolTipTitle = "";
			ttpPatientDetail.SetToolTip(chkExpandPatient, "Displays Last Visit Date, Last Visit with DPCP and Next Appt Date columns");
			ttpPatientDetail.AutoPopDelay = 32000;
			ttpPatientDetail.InitialDelay = 100;
			ttpPatientDetail.ReshowDelay = 100;
		}

		private void chkFilterByMicrosystem_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This shares the ttpProviderAggregated field with the provider aggregated grid. That
		/// grid's MouseLeaveElement disposes the field and sets it to null, so the null check here
		/// rebuilds it when needed.
		/// </summary>
		private void chkFilterByMicrosystem_MouseHover(object sender, EventArgs e)
		{
			if (ttpProviderAggregated == null) { ttpProviderAggregated = new ToolTip(); }
			ttpProviderAggregated.ToolTipTitle = "";
			ttpProviderAggregated.SetToolTip(chkFilterByMicrosystem, "Check to restrict view to only providers included in IPC microsystem site parameter");
			ttpProviderAggregated.AutoPopDelay = 32000;
			ttpProviderAggregated.InitialDelay = 100;
			ttpProviderAggregated.ReshowDelay = 100;
		}

		/// <summary>
		/// All five cancellations run before the form finishes closing, under a wait cursor that is
		/// put back afterwards. e.Cancel is never set, so the close always proceeds.
		/// </summary>
		private void mdiIPC_FormClosing(object sender, FormClosingEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			CancelPatientDetailAsync();
			CancelProviderDetailAsync();
			CancelProviderAggregatedAsync();
			CancelFacilityAggregatedAsync();
			CancelTeamAggregatedAsync();
			Cursor.Current = Cursors.Default;
		}

		private void ubtnRestorePatientPreferences_Click(object sender, EventArgs e)
		{
			RestorePatientDetail();
		}

		private void ubtnRestoreProviderFilterPreferences_Click(object sender, EventArgs e)
		{
			RestorePanelDetail();
		}

		private void ubtnSavePatientPreferences_Click(object sender, EventArgs e)
		{
			SavePatientDetail();
		}

		private void ubtnSaveProviderFilterPreferences_Click(object sender, EventArgs e)
		{
			SaveProviderDetail();
		}

		/// <summary>
		/// Several filter group boxes share this handler and tell themselves apart by Name. The
		/// cast means the handler must only be attached to UltraExpandableGroupBox controls; any
		/// other sender throws InvalidCastException.
		/// </summary>
		private void uegbFilters_ExpandedStateChanged(object sender, EventArgs e)
		{
			Infragistics.Win.Misc.UltraExpandableGroupBox myuegb = (Infragistics.Win.Misc.UltraExpandableGroupBox)sender;
			// The value stays "S" while the box is expanded and becomes "H" below when it is
			// collapsed. It is the value stored for the box's own key.
			string sBitVal = "S";
			string sParams = string.Empty;
			switch (myuegb.Name)
			{
				case "uegbPatientFilters":
					// Each case suspends layout on the controls tied to that box, and the second
					// switch resumes exactly the same set. A name missing from both switches
					// suspends nothing.
					ugdPatientDetail.SuspendLayout();
					ugdtPatientDetail.SuspendLayout();
					uegbpPatientFilters.SuspendLayout();
					uegbPatientFilters.SuspendLayout();
					lblPatientFiltersHelp.SuspendLayout();
					lblPatientCategory.SuspendLayout();
					ubtnSavePatientPreferences.SuspendLayout();
					ubtnRestorePatientPreferences.SuspendLayout();
					break;
				case "uegbProviderFilters":
					ugdtProviderDetail.SuspendLayout();
					break;
				case "uegbProviderAggregatedFilters":
					ugdtProviderAggregated.SuspendLayout();
					break;
				case "uegbFacilityAggregatedFilters":
					ugdtFacilityAggregated.SuspendLayout();
					break;
				case "uegbTeamFilters":
					ugdtTeamAggregated.SuspendLayout();
					break;
				case "uegbClinicDetailFilters":
					ugdtClinicDetail.SuspendLayout();
					break;
			}
			// An expanded box gets the default header at 8.25 regular. A collapsed box moves its
			// header inside the right border with vertical text facing left, at 10.25 bold, so the
			// narrow strip still shows a readable label.
			if (myuegb.Expanded)
			{
				myuegb.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
				myuegb.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Default;
				myuegb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			}
			else
			{
				myuegb.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
				myuegb.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.VerticalFacingLeft;
				myuegb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Bold);
				sBitVal = "H";
			}
			switch (myuegb.Name)
			{
				case "uegbPatientFilters":
					uegbpPatientFilters.ResumeLayout();
					uegbPatientFilters.ResumeLayout();
					lblPatientFiltersHelp.ResumeLayout();
					lblPatientCategory.ResumeLayout();
					ubtnSavePatientPreferences.ResumeLayout();
					ubtnRestorePatientPreferences.ResumeLayout();
					ugdtPatientDetail.ResumeLayout();
					ugdPatientDetail.ResumeLayout();
					break;
				case "uegbProviderFilters":
					ugdtProviderDetail.ResumeLayout();
					break;
				case "uegbProviderAggregatedFilters":
					ugdtProviderAggregated.ResumeLayout();
					break;
				case "uegbFacilityAggregatedFilters":
					ugdtFacilityAggregated.ResumeLayout();
					break;
				case "uegbTeamFilters":
					ugdtTeamAggregated.ResumeLayout();
					break;
				case "uegbClinicDetailFilters":
					ugdtClinicDetail.ResumeLayout();
					break;
			}
			// While bInitializing is true, nothing is saved. States applied while the form loads
			// stored preferences are therefore not written straight back.
			if (!bInitializing)
			{
				switch (myuegb.Name)
				{
					case "uegbPatientFilters":
						sParams = "BQI SET USER PREFS^IP^";
						sParams += "IPTFIL=" + sBitVal;
						if (uegbPatientDetailTips.Expanded) { sParams += "\u001CIPTTIP=S"; } else { sParams += "\u001CIPTTIP=H"; }
						break;
					case "uegbProviderFilters":
						sParams = "BQI SET USER PREFS^IR^";
						sParams += "IPVFIL=" + sBitVal;
						if (uegbProviderDetailTips.Expanded) { sParams += "\u001CIPVTIP=S"; } else { sParams += "\u001CIPVTIP=H"; }
						break;
					case "uegbProviderAggregatedFilters":
						sParams = "BQI SET USER PREFS^PA^";
						sParams += "IPAFIL=" + sBitVal;
						if (uegbProviderAggregatedTips.Expanded) { sParams += "\u001CIPATIP=S"; } else { sParams += "\u001CIPATIP=H"; }
						break;
					case "uegbFacilityAggregatedFilters":
						sParams = "BQI SET USER PREFS^FA^";
						sParams += "IFAFIL=" + sBitVal;
						if (uegbFacilityAggregatedTips.Expanded) { sParams += "\u001CIFATIP=S"; } else { sParams += "\u001CIFATIP=H"; }
						break;
					case "uegbTeamFilters":
						sParams = "BQI SET USER PREFS^TA^";
						sParams += "ITAFIL=" + sBitVal;
						if (uegbTeamAggregatedTips.Expanded) { sParams += "\u001CITATIP=S"; } else { sParams += "\u001CITATIP=H"; }
						break;
					case "uegbClinicDetailFilters":
						sParams = "BQI SET USER PREFS^CD^";
						sParams += "ICDFIL=" + sBitVal;
						if (uegbClinicDetailTips.Expanded) { sParams += "\u001CICDTIP=S"; } else { sParams += "\u001CICDTIP=H"; }
						break;
				}
				// A box name matched by no case leaves sParams empty, and the method returns
				// without a server call.
				if (sParams.Length == 0) { return; }
				// The call runs synchronously on the UI thread, so the expand or collapse waits
				// for the server reply.
				DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_TipsParams");
				if (dtResult.Rows.Count > 0)
				{
					_ = iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1";
				}
			}
		}

		/// <summary>
		/// This mirrors the filters handler for the tips boxes. Only the matching toolbar's layout
		/// is suspended, and only the font changes; the header position and text orientation are
		/// left alone.
		/// </summary>
		private void uegbTips_ExpandedStateChanged(object sender, EventArgs e)
		{
			Infragistics.Win.Misc.UltraExpandableGroupBox myuegb = (Infragistics.Win.Misc.UltraExpandableGroupBox)sender;
			string sBitVal = "S";
			string sParams = string.Empty;
			switch (myuegb.Name)
			{
				case "uegbPatientDetailTips":
					ugdtPatientDetail.SuspendLayout();
					break;
				case "uegbProviderDetailTips":
					ugdtProviderDetail.SuspendLayout();
					break;
				case "uegbProviderAggregatedTips":
					ugdtProviderAggregated.SuspendLayout();
					break;
				case "uegbFacilityAggregatedTips":
					ugdtFacilityAggregated.SuspendLayout();
					break;
				case "uegbTeamAggregatedTips":
					ugdtTeamAggregated.SuspendLayout();
					break;
				case "uegbClinicDetailTips":
					ugdtClinicDetail.SuspendLayout();
					break;
			}
			if (!myuegb.Expanded)
			{
				myuegb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Bold);
				sBitVal = "H";
			}
			else
			{
				myuegb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			}
			switch (myuegb.Name)
			{
				case "uegbPatientDetailTips":
					ugdtPatientDetail.ResumeLayout();
					break;
				case "uegbProviderDetailTips":
					ugdtProviderDetail.ResumeLayout();
					break;
				case "uegbProviderAggregatedTips":
					ugdtProviderAggregated.ResumeLayout();
					break;
				case "uegbFacilityAggregatedTips":
					ugdtFacilityAggregated.ResumeLayout();
					break;
				case "uegbTeamAggregatedTips":
					ugdtTeamAggregated.ResumeLayout();
					break;
				case "uegbClinicDetailTips":
					ugdtClinicDetail.ResumeLayout();
					break;
			}
			if (!bInitializing)
			{
				switch (myuegb.Name)
				{
					case "uegbPatientDetailTips":
						sParams = "BQI SET USER PREFS^IP^";
						sParams += "IPTTIP=" + sBitVal;
						if (uegbPatientFilters.Expanded) { sParams += "\u001CIPTFIL=S"; } else { sParams += "\u001CIPTFIL=H"; }
						break;
					case "uegbProviderDetailTips":
						sParams = "BQI SET USER PREFS^IR^";
						sParams += "IPVTIP=" + sBitVal;
						if (uegbProviderFilters.Expanded) { sParams += "\u001CIPVFIL=S"; } else { sParams += "\u001CIPVFIL=H"; }
						break;
					case "uegbProviderAggregatedTips":
						sParams = "BQI SET USER PREFS^PA^";
						sParams += "IPATIP=" + sBitVal;
						if (uegbProviderAggregatedFilters.Expanded) { sParams += "\u001CIPAFIL=S"; } else { sParams += "\u001CIPAFIL=H"; }
						break;
					case "uegbFacilityAggregatedTips":
						sParams = "BQI SET USER PREFS^FA^";
						sParams += "IFATIP=" + sBitVal;
						if (uegbFacilityAggregatedFilters.Expanded) { sParams += "\u001CIFAFIL=S"; } else { sParams += "\u001CIFAFIL=H"; }
						break;
					case "uegbTeamAggregatedTips":
						sParams = "BQI SET USER PREFS^TA^";
						sParams += "ITATIP=" + sBitVal;
						if (uegbTeamFilters.Expanded) { sParams += "\u001CITAFIL=S"; } else { sParams += "\u001CITAFIL=H"; }
						break;
					case "uegbClinicDetailTips":
						sParams = "BQI SET USER PREFS^CD^";
						sParams += "ICDTIP=" + sBitVal;
						if (uegbClinicDetailFilters.Expanded) { sParams += "\u001CICDFIL=S"; } else { sParams += "\u001CICDFIL=H"; }
						break;
				}
				if (sParams.Length == 0) { return; }
				DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(sParams, "tmp_TipsParams");
				if (dtResult.Rows.Count > 0)
				{
					_ = iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1";
				}
			}
		}

		/// <summary>
		/// Colours are applied only on a row's first initialization, not on ReInitialize. They
		/// apply only when PERCENT_GOAL is above zero and its text holds "%". Every other cell is
		/// compared with the goal, except FACILITY, IPC_MEAS, CATEGORY, PERCENT_GOAL and any HIDE_
		/// column. Example: if the goal reads as 80, a cell of 85 turns green italic, 72 turns red
		/// non-italic, and "N/A" is left unstyled. PerformAutoSize runs even when the goal test
		/// fails.
		/// </summary>
		private void ugdFacilityAggregated_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			if (!e.ReInitialize)
			{
				if (iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL") > 0M && iCareUtilities.UGCToStr(e.Row, "PERCENT_GOAL").Contains("%"))
				{
					foreach (UltraGridCell myugc in e.Row.Cells)
					{
						string sUGC_Key = myugc.Column.Key.ToString();
						if (sUGC_Key != "FACILITY" && sUGC_Key != "IPC_MEAS" && sUGC_Key != "CATEGORY" && sUGC_Key != "PERCENT_GOAL" && !sUGC_Key.Contains("HIDE_"))
						{
							if (iCareUtilities.UGCToStr(e.Row, sUGC_Key) != "N/A")
							{
								if (iCareUtilities.UGCToDec(e.Row, sUGC_Key) >= iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL"))
								{
									e.Row.Cells[sUGC_Key].Appearance.ForeColor = System.Drawing.Color.Green;
									e.Row.Cells[sUGC_Key].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
								}
								else
								{
									e.Row.Cells[sUGC_Key].Appearance.ForeColor = System.Drawing.Color.Red;
									e.Row.Cells[sUGC_Key].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
								}
							}
						}
					}
				}
				e.Row.PerformAutoSize();
			}
		}

		/// <summary>
		/// Every selected row is processed, not only the double-clicked one. A patient that already
		/// has a view is shown, brought to the front, restored if minimized and activated instead
		/// of being opened again.
		/// </summary>
		private void ugdPatientDetail_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			foreach (UltraGridRow myugr in ugdPatientDetail.Selected.Rows)
			{
				int DFN = iCareUtilities.UGCToInt(myugr, "DFN");
				DPatientView dPatView = iCareDocumentManager.Current.GetPatientViewByDFN(DFN);
				if (dPatView == null)
				{
					// The limit is checked per row before opening, against the current count of
					// open views. Hitting it returns rather than continuing, so any remaining
					// selected rows are not opened.
					if (iCareDocumentManager.Current.Patient_views.Count >= 10)
					{
						MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
						return;
					}
					// A sensitive row opens only when SensitivePatientCheck lets the user go on;
					// otherwise the loop moves on to the next row.
					if (iCareUtilities.UGCToStr(myugr, "SENS_FLAG") == "Y")
					{
						if (!iCareUtilities.SensitivePatientCheck(DFN, iCareUtilities.UGCToStr(myugr, "PN"), iCareUtilities.UGCToStr(myugr, "HRN"))) { continue; }
					}
					iCareDocumentManager.DiCareMain.OpenPatient(DFN);
				}
				else
				{
					dPatView.Show();
					dPatView.BringToFront();
					if (dPatView.WindowState == FormWindowState.Minimized)
					{
						dPatView.WindowState = FormWindowState.Normal;
					}
					dPatView.Activate();
				}
			}
		}

		/// <summary>
		/// The measures table is chosen by the IPC version in cboPatIPCVersion and copied for every
		/// row. A case-sensitive primary key on ID lets Rows.Find match grid column keys exactly.
		/// </summary>
		private void ugdPatientDetail_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			DataTable dt = new DataTable();
			DataColumn[] PrimaryKeyColumns = null;
			string ipcVersion = cboPatIPCVersion.SelectedValue.ToString();
			switch (ipcVersion)
			{
				case "IPC4/IPC5":
					dt = dsIPC.Tables["tmp_IPC4IPC5Measures"].Copy();
					break;
				case "IPCMH":
					dt = dsIPC.Tables["tmp_IPCMHMeasures"].Copy();
					break;
			}
			dt.CaseSensitive = true;
			PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0] = dt.Columns["ID"];
			dt.PrimaryKey = PrimaryKeyColumns;
			// Only cells whose column key is a measure ID are styled. "Y" or "YES" turns green and
			// "N" or "NO" turns red, but a measure whose PER_DIRECT is "R" reverses this. Example:
			// a PER_DIRECT "R" measure with "N" shows green. Any other text is left as is. Unlike
			// the aggregated handlers, this one also runs on reinitialize and does not autosize
			// the row.
			foreach (UltraGridCell myugc in e.Row.Cells)
			{
				DataRow dr = dt.Rows.Find(myugc.Column.Key);
				if (dr != null)
				{
					if (myugc.Text == "Y" || myugc.Text == "YES")
					{
						if (iCareUtilities.RowToValStr(dr, "PER_DIRECT") != "R")
						{
							myugc.Appearance.ForeColor = System.Drawing.Color.Green;
						}
						else
						{
							myugc.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
							myugc.Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
							myugc.Appearance.ForeColor = System.Drawing.Color.Red;
						}
					}
					else if (myugc.Text == "N" || myugc.Text == "NO")
					{
						if (iCareUtilities.RowToValStr(dr, "PER_DIRECT") != "R")
						{
							myugc.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
							myugc.Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
							myugc.Appearance.ForeColor = System.Drawing.Color.Red;
						}
						else
						{
							myugc.Appearance.ForeColor = System.Drawing.Color.Green;
						}
					}
				}
			}
		}

		/// <summary>
		/// This follows the facility aggregated rules, but the first excluded column is PROVIDER
		/// instead of FACILITY.
		/// </summary>
		private void ugdProviderAggregated_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			if (!e.ReInitialize)
			{
				if (iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL") > 0M && iCareUtilities.UGCToStr(e.Row, "PERCENT_GOAL").Contains("%"))
				{
					foreach (UltraGridCell myugc in e.Row.Cells)
					{
						string sUGC_Key = myugc.Column.Key.ToString();
						if (sUGC_Key != "PROVIDER" && sUGC_Key != "IPC_MEAS" && sUGC_Key != "CATEGORY" && sUGC_Key != "PERCENT_GOAL" && !sUGC_Key.Contains("HIDE_"))
						{
							if (iCareUtilities.UGCToStr(e.Row, sUGC_Key) != "N/A")
							{
								if (iCareUtilities.UGCToDec(e.Row, sUGC_Key) >= iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL"))
								{
									e.Row.Cells[sUGC_Key].Appearance.ForeColor = System.Drawing.Color.Green;
									e.Row.Cells[sUGC_Key].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
								}
								else
								{
									e.Row.Cells[sUGC_Key].Appearance.ForeColor = System.Drawing.Color.Red;
									e.Row.Cells[sUGC_Key].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
								}
							}
						}
					}
				}
				e.Row.PerformAutoSize();
			}
		}

		/// <summary>
		/// GetContext finds the owning cell even when the pointer is over an element inside it.
		/// Non-cell elements return before the tooltip is touched. CreateToolTipMsg fills
		/// strToolTipTitle and strToolTipMsg, which are read just after, and the tooltip is
		/// attached to the whole grid, with its text replaced on each cell entry.
		/// </summary>
		private void ugdProviderAggregated_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			UltraGridCell oNewCell = null;
			UltraGrid oGrid = (UltraGrid)sender;
			oNewCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
			if (oNewCell != null)
			{
				CreateToolTipMsg(true, oNewCell, oGrid);
			}
			else
			{
				return;
			}
			if (ttpProviderAggregated == null) { ttpProviderAggregated = new ToolTip(); }
			ttpProviderAggregated.ToolTipTitle = strToolTipTitle;
			ttpProviderAggregated.SetToolTip(oGrid, strToolTipMsg);
			ttpProviderAggregated.AutoPopDelay = 32000;
			ttpProviderAggregated.InitialDelay = 100;
			ttpProviderAggregated.ReshowDelay = 100;
		}

		/// <summary>
		/// Only leaving a cell or merged cell clears the tooltip. Disposing the tooltip and setting
		/// the field to null make the next MouseEnterElement, or a hover on the microsystem
		/// checkbox, build a fresh one.
		/// </summary>
		private void ugdProviderAggregated_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement) && !(e.Element is Infragistics.Win.UltraWinGrid.MergedCellUIElement))
			{
				return;
			}
			if (ttpProviderAggregated != null)
			{
				ttpProviderAggregated.SetToolTip(this, string.Empty);
				ttpProviderAggregated.Dispose();
				ttpProviderAggregated = null;
			}
		}

		/// <summary>
		/// Only PERCENT_MET is compared with the goal, and an "N/A" value is left unstyled.
		/// Example: met 90 against goal 85 shows green italic. Colouring happens on first
		/// initialization only, and the row is always autosized then.
		/// </summary>
		private void ugdProviderDetail_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			if (!e.ReInitialize)
			{
				if (iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL") > 0M && iCareUtilities.UGCToStr(e.Row, "PERCENT_GOAL").Contains("%") && iCareUtilities.UGCToStr(e.Row, "PERCENT_MET") != "N/A")
				{
					if (iCareUtilities.UGCToDec(e.Row, "PERCENT_MET") >= iCareUtilities.UGCToDec(e.Row, "PERCENT_GOAL"))
					{
						e.Row.Cells["PERCENT_MET"].Appearance.ForeColor = System.Drawing.Color.Green;
						e.Row.Cells["PERCENT_MET"].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
					}
					else
					{
						e.Row.Cells["PERCENT_MET"].Appearance.ForeColor = System.Drawing.Color.Red;
						e.Row.Cells["PERCENT_MET"].Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
					}
				}
				e.Row.PerformAutoSize();
			}
		}

		/// <summary>
		/// This works the same way as the provider aggregated cell tooltip, but uses the separate
		/// ttpProviderDetail field. The two grids therefore never dispose each other's tooltip.
		/// </summary>
		private void ugdProviderDetail_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			UltraGridCell oNewCell = null;
			UltraGrid oGrid = (UltraGrid)sender;
			oNewCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
			if (oNewCell != null)
			{
				CreateToolTipMsg(true, oNewCell, oGrid);
			}
			else
			{
				return;
			}
			if (ttpProviderDetail == null) { ttpProviderDetail = new ToolTip(); }
			ttpProviderDetail.ToolTipTitle = strToolTipTitle;
			ttpProviderDetail.SetToolTip(oGrid, strToolTipMsg);
			ttpProviderDetail.AutoPopDelay = 32000;
			ttpProviderDetail.InitialDelay = 100;
			ttpProviderDetail.ReshowDelay = 100;
		}

		private void ugdProviderDetail_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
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

		/// <summary>
		/// "Reset View" reloads the saved "DesignTime" layout with all property categories, then
		/// recounts the status-bar rows because the reloaded layout can change filters. If no such
		/// layout exists, nothing happens. "Refresh" starts the async facility reload, "Glossary"
		/// opens the IPC glossary, and any other key is ignored.
		/// </summary>
		private void ugdtFacilityAggregated_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string sValue = string.Empty;
			string sKey = e.Tool.Key;
			switch (sKey)
			{
				case "Reset View":
					if (ugdFacilityAggregated.Layouts.Exists("DesignTime"))
					{
						ugdFacilityAggregated.DisplayLayout.Load(ugdFacilityAggregated.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(ugdFacilityAggregated, ustsFacilityAggregated);
					}
					break;
				case "Refresh":
					GetFacilityAggregatedAsync();
					break;
				case "Glossary":
					Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>(null);
					break;
			}
		}

		/// <summary>
		/// This uses the same toolbar keys as the facility grid, acting on the patient detail grid
		/// and its status bar, and refreshes through GetPatientDetailAsync.
		/// </summary>
		private void ugdtPatientDetail_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string sValue = string.Empty;
			string sKey = e.Tool.Key;
			switch (sKey)
			{
				case "Reset View":
					if (ugdPatientDetail.Layouts.Exists("DesignTime"))
					{
						ugdPatientDetail.DisplayLayout.Load(ugdPatientDetail.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(ugdPatientDetail, ustsPatientDetail);
					}
					break;
				case "Refresh":
					GetPatientDetailAsync();
					break;
				case "Glossary":
					Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>(null);
					break;
			}
		}

		/// <summary>
		/// This uses the same toolbar keys, acting on the provider aggregated grid, and refreshes
		/// through GetProviderAggregatedAsync.
		/// </summary>
		private void ugdtProviderAggregated_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string sValue = string.Empty;
			string sKey = e.Tool.Key;
			switch (sKey)
			{
				case "Reset View":
					if (ugdProviderAggregated.Layouts.Exists("DesignTime"))
					{
						ugdProviderAggregated.DisplayLayout.Load(ugdProviderAggregated.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(ugdProviderAggregated, ustsProviderAggregated);
					}
					break;
				case "Refresh":
					GetProviderAggregatedAsync();
					break;
				case "Glossary":
					Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>(null);
					break;
			}
		}

		/// <summary>
		/// This uses the same toolbar keys, acting on the provider detail grid, and refreshes
		/// through GetProviderDetailAsync.
		/// </summary>
		private void ugdtProviderDetail_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string sValue = string.Empty;
			string sKey = e.Tool.Key;
			switch (sKey)
			{
				case "Reset View":
					if (ugdProviderDetail.Layouts.Exists("DesignTime"))
					{
						ugdProviderDetail.DisplayLayout.Load(ugdProviderDetail.Layouts["DesignTime"], PropertyCategories.All);
						iCareUtilities.UpdateStatusBarRowCounts(ugdProviderDetail, ustsProviderDetail);
					}
					break;
				case "Refresh":
					GetProviderDetailAsync();
					break;
				case "Glossary":
					Documentation.DocumentationService.ShowDocumentation<Documentation.Glossaries.GlossaryIPC>(null);
					break;
			}
		}
	}
}
