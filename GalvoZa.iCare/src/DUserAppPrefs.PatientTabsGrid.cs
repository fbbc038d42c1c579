/*
 * Event handlers for the user preferences form keep the patient tab grid and the measure set trees
 * tied to the form's dirty flags. Edits to the SHOW_HIDE and STARTUP checkbox columns update a
 * list of shown tab IENs and a flag recording whether a startup tab is chosen. Rows whose DESELECT
 * cell reads NO cannot have SHOW_HIDE edited. Checking nodes in either tree only sets a dirty
 * flag.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare;

namespace GalvoZa.iCare {
    public partial class DUserAppPrefs : System.Windows.Forms.Form {
        #region Custom_Code

        /// <summary>
        /// Any cell edit marks the patient view dirty. Checkbox states are compared as the strings
        /// True and False.
        /// </summary>
        private void ugdPatientTabs_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
			this.IsPatientViewDirty = true;

            // Hiding a tab removes its IEN from the shown list. If that row was the startup tab,
            // its STARTUP is unchecked and the flag cleared, so a hidden tab does not stay the
            // startup tab.
            if (e.Cell.Column.Key == "SHOW_HIDE" && e.Cell.Text.ToString() == "False") {
				this.alPatientViewSelectedTabs.Remove(e.Cell.Row.Cells["IEN"].Value.ToString());
				if (e.Cell.Row.Cells["STARTUP"].Value.ToString() == "True") {
					e.Cell.Row.Cells["STARTUP"].Value = "False";
					this.blnPatientViewStartingTabSelected = false;
				}
			} else if (e.Cell.Column.Key == "SHOW_HIDE" && !this.alPatientViewSelectedTabs.Contains(e.Cell.Row.Cells["IEN"].Value.ToString())) {
				this.alPatientViewSelectedTabs.Add(e.Cell.Row.Cells["IEN"].Value.ToString());
			}

			if (e.Cell.Column.Key == "STARTUP") {
				// When a startup tab is already flagged, checking STARTUP on a row first unchecks
				// the first row found with STARTUP True, so that only one startup tab stays
				// checked.
				if (this.blnPatientViewStartingTabSelected) {
					if (e.Cell.Text.ToString() == "True") {

                        foreach (UltraGridRow lugr in this.ugdPatientTabs.Rows) {
                            if (iCareUtilities.UGCToStr(lugr, "STARTUP") == "True") {
								//Changing the row below will fire the CellChange event which is not the
								//behavior we want so remove the event for this statement and put it back
								//after the statement is executed.
								this.ugdPatientTabs.CellChange -= new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdPatientTabs_CellChange);
								lugr.Cells["STARTUP"].Value = "False";
								this.blnPatientViewStartingTabSelected = false;
								this.alPatientViewSelectedTabs.Clear();
								this.ugdPatientTabs.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdPatientTabs_CellChange);
								break;
							}
						}
						// A startup tab must be visible, so an unchecked SHOW_HIDE is switched on
						// here and the row's IEN is added to the shown list.
						if (e.Cell.Row.Cells["SHOW_HIDE"].Value.ToString() == "False") {
							e.Cell.Row.Cells["SHOW_HIDE"].Value = "True";
						}
						this.alPatientViewSelectedTabs.Add(e.Cell.Row.Cells["IEN"].Value.ToString());
                        this.blnPatientViewStartingTabSelected = true;
					} else {
						this.blnPatientViewStartingTabSelected = false;
					}
				} else {
					if (e.Cell.Text.ToString() == "True") {
						if (e.Cell.Row.Cells["SHOW_HIDE"].Value.ToString() == "False") {
							e.Cell.Row.Cells["SHOW_HIDE"].Value = "True";
							this.alPatientViewSelectedTabs.Add(e.Cell.Row.Cells["IEN"].Value.ToString());
							this.blnPatientViewStartingTabSelected = true;
						} else {
							this.blnPatientViewStartingTabSelected = true;
						}
					} else {
						this.blnPatientViewStartingTabSelected = false;
					}
				}

			}
		}

		private void ugdPatientTabs_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
			UltraGridRow ugr = e.Row;

            // A DESELECT value of NO makes SHOW_HIDE read-only on that row, so the tab cannot be
            // hidden.
            if (iCareUtilities.UGCToStr(ugr, "DESELECT") == "NO") {
				ugr.Cells["SHOW_HIDE"].Activation = Activation.NoEdit;
			}
		}

		private void utbnEditPatDetCategory_Click(object sender, System.EventArgs e) {

        }

        private void utpcLayouts_Paint(object sender, PaintEventArgs e) {

        }

        private void utrPatientMeasureSet_AfterCheck(object sender, NodeEventArgs e) {
			this.IsIPCPatientDetailDirty = true;
		}

		/// <summary>
		/// Checking or unchecking a provider tree node flags only the provider measure set details
		/// as changed.
		/// </summary>
		private void utrProviderMeasureSet_AfterCheck(object sender, NodeEventArgs e) {
			this.IsIPCProviderDetailDirty = true;
		}

		#endregion
	}

}
