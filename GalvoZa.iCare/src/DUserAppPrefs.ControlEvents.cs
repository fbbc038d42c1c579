/*
 * Event handlers for the user preferences dialog, each keeping one part of the form in step with
 * what the user just changed. Check boxes enable their related combos and fill them the first time
 * they are needed. The lists come from tables cached in m_dsUserPrefs, fetched once through
 * iCareUtilities.RPMSGetGlobalTable. A default taken from the ParamSettings object in each combo's
 * Tag is then preselected. The default-provider controls pass their enabled state down a chain
 * from the provider combo to the check boxes and then to their combos. The comm alerts grid gets
 * single-click check box editing and drop-down value lists. Each change is reported to the dirty
 * helper for its tab (FlagIsDirty, DefIsDirty, StartupIsDirty or CommAlertsIsDirty).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BMX.JDS.Net;

namespace GalvoZa.iCare
{
	#region "    CLASS DECLARATION    "
	public partial class DUserAppPrefs : System.Windows.Forms.Form
	{

	#region "<CLASS MEMBERS>"


		/// <summary>
		/// Handle visibility of related time frame cbo if the checkbox was checked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkHospVisit_CheckedChanged(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in the finally block, so it is cleared even if loading the
			// timeframe table throws.
			Cursor.Current = Cursors.WaitCursor;
			string retStr = "";

			try {
				if (chkHospVisit.Checked) {
					// The combo is filled lazily, only the first time the box is checked; later
					// checks reuse the bound list and keep whatever the user selected.
					if (cboHospTimeframe.DataSource == null) {
						// RelFlagTimeframes is fetched once and cached in m_dsUserPrefs; the other
						// two flag timeframe combos look for it under the same name and reuse it.
						if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1) {
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
						}
						cboHospTimeframe.DisplayMember = "REL_TF_DESC";
						// Each combo binds to its own copy of the cached table, so combos showing
						// the same list don't share one binding position, and selecting in one
						// doesn't move another.
						cboHospTimeframe.DataSource = m_dsUserPrefs.Tables["RelFlagTimeframes"].Copy().DefaultView;
						// Binding selects the first row; resetting to -1 leaves the combo empty so
						// the default lookup below can run.
						cboHospTimeframe.SelectedIndex = -1;
					}
					// The tag's default is applied only while nothing is selected, so a value the
					// user picked is never overwritten. dflt is matched against REL_TF_CODE while
					// the list shows REL_TF_DESC; if no row matches, the combo stays blank.
					if (cboHospTimeframe.SelectedIndex == -1 && cboHospTimeframe.Tag != null) {
						retStr = ((ParamSettings)cboHospTimeframe.Tag).dflt;
						if (retStr != "") {
							for (int joint = 0; joint <= (cboHospTimeframe.Items.Count - 1); joint++) {
								DataRowView dr = (DataRowView)cboHospTimeframe.Items[joint];
								if (retStr == dr["REL_TF_CODE"].ToString()) {
									cboHospTimeframe.SelectedIndex = joint;
									break;
								}
							}
						}
					}
					cboHospTimeframe.Enabled = true;
				} else {
					cboHospTimeframe.Enabled = false;
				}

				// Runs on both check and uncheck, so unchecking also counts as a change to the
				// flag settings.
				FlagIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Same flow as chkHospVisit_CheckedChanged, applied to cboRefsUnschedTimeframe and sharing
		/// the cached RelFlagTimeframes table.
		/// </summary>
		private void chkRefsUnsched_CheckedChanged(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			string retStr = "";

			try {
				if (chkRefsUnsched.Checked) {
					if (cboRefsUnschedTimeframe.DataSource == null) {
						if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1) {
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
						}
						cboRefsUnschedTimeframe.DisplayMember = "REL_TF_DESC";
						cboRefsUnschedTimeframe.DataSource = m_dsUserPrefs.Tables["RelFlagTimeframes"].Copy().DefaultView;
						cboRefsUnschedTimeframe.SelectedIndex = -1;
					}
					if (cboRefsUnschedTimeframe.SelectedIndex == -1 && cboRefsUnschedTimeframe.Tag != null) {
						retStr = ((ParamSettings)cboRefsUnschedTimeframe.Tag).dflt;
						if (retStr != "") {
							for (int joint = 0; joint <= (cboRefsUnschedTimeframe.Items.Count - 1); joint++) {
								DataRowView dr = (DataRowView)cboRefsUnschedTimeframe.Items[joint];
								if (retStr == dr["REL_TF_CODE"].ToString()) {
									cboRefsUnschedTimeframe.SelectedIndex = joint;
									break;
								}
							}
						}
					}
					cboRefsUnschedTimeframe.Enabled = true;
				} else {
					cboRefsUnschedTimeframe.Enabled = false;
				}

				FlagIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Handle visibility of related time frame cbo if the checkbox was checked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkUnERVisit_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			string retStr = "";

			try {
				// Same lazy fill and default lookup as the other two flag check boxes, applied to
				// cboUnERTimeframe.
				if (chkUnERVisit.Checked) {
					if (cboUnERTimeframe.DataSource == null) {
						if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1) {
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
						}
						cboUnERTimeframe.DisplayMember = "REL_TF_DESC";
						cboUnERTimeframe.DataSource = m_dsUserPrefs.Tables["RelFlagTimeframes"].Copy().DefaultView;
						cboUnERTimeframe.SelectedIndex = -1;
					}
					if (cboUnERTimeframe.SelectedIndex == -1 && cboUnERTimeframe.Tag != null) {
						retStr = ((ParamSettings)cboUnERTimeframe.Tag).dflt;
						if (retStr != "") {
							for (int joint = 0; joint <= (cboUnERTimeframe.Items.Count - 1); joint++) {
								DataRowView dr = (DataRowView)cboUnERTimeframe.Items[joint];
								if (retStr == dr["REL_TF_CODE"].ToString()) {
									cboUnERTimeframe.SelectedIndex = joint;
									break;
								}
							}
						}
					}
					cboUnERTimeframe.Enabled = true;
				} else {
					cboUnERTimeframe.Enabled = false;
				}

				FlagIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Lets through only the digit keys 0 to 9 (character codes 48 to 57) and Backspace; any
		/// other key press is marked handled, so the control ignores it.
		/// </summary>
		private void Timeframe_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if (e.KeyChar < 48 || e.KeyChar > 57) {
				if (e.KeyChar != Convert.ToChar(Keys.Back)) {
					e.Handled = true;
				}
			}

		}

		private void utpcFlagSetup_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// Fills the provider list on its first drop-down rather than when the form opens, then
		/// preselects the signed-in user.
		/// </summary>
		private void cboDPCPProv_DropDown(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try {
				if (cboDPCPProv.DataSource == null) {
					// Users is fetched once and cached; later drop-downs skip this block because
					// the combo already has a data source.
					if (m_dsUserPrefs.Tables.IndexOf("Users") == -1) {
						m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
					}
					DataTable cboTable = m_dsUserPrefs.Tables["Users"].Copy();
					// Sorting the copy's view by Column1 orders the names shown without touching
					// the cached Users table.
					cboTable.DefaultView.Sort = "Column1";
					cboDPCPProv.DataSource = cboTable.DefaultView;
					cboDPCPProv.DisplayMember = "Column1";
					cboDPCPProv.SelectedIndex = -1;
				}

				// Only while no provider is chosen, the session user's Duz, as text, is compared
				// with each row's IEN. If the user is among Users, opening the list defaults to
				// them; otherwise nothing is selected.
				if (cboDPCPProv.SelectedIndex == -1) {
					string retStr = (iCareDocumentManager.Current.RemoteSession.User.Duz).ToString();
					if (retStr != "") {
						for (int joint = 0; joint < cboDPCPProv.Items.Count; joint++) {
							DataRowView dr = (DataRowView)cboDPCPProv.Items[joint];
							if (retStr == dr["IEN"].ToString()) {
								cboDPCPProv.SelectedIndex = joint;
								break;
							}
						}
					}
				}
			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Ties the provider-type controls to the provider combo: they are usable only when the
		/// combo is enabled and already has a selection. For example, disabling the combo through
		/// chkNoPatients greys out all four check boxes and the three labels.
		/// </summary>
		private void cboDPCPProv_EnabledChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				if (cboDPCPProv.Enabled == true && cboDPCPProv.SelectedIndex != -1) {
					lblProvider.Enabled = true;
					lblProviderType.Enabled = true;
					lblNumOfVisits.Enabled = true;

					// Changing Enabled here raises each check box's EnabledChanged event, so
					// handlers such as chkBoth_EnabledChanged and chkPrimary_EnabledChanged can
					// bring their combos into line.
					chkDPCP.Enabled = true;
					chkCaseManager.Enabled = true;
					chkPrimary.Enabled = true;
					chkBoth.Enabled = true;

				} else {
					lblProvider.Enabled = false;
					lblProviderType.Enabled = false;
					lblNumOfVisits.Enabled = false;

					chkDPCP.Enabled = false;
					chkCaseManager.Enabled = false;
					chkPrimary.Enabled = false;
					chkBoth.Enabled = false;
				}
			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Unlike the EnabledChanged handler, this looks only at the selection and leaves the
		/// labels alone; clearing the selection disables the four check boxes.
		/// </summary>
		private void cboDPCPProv_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				if (cboDPCPProv.SelectedIndex != -1) {
					chkDPCP.Enabled = true;
					chkCaseManager.Enabled = true;
					chkPrimary.Enabled = true;
					chkBoth.Enabled = true;

				} else {
					chkDPCP.Enabled = false;
					chkCaseManager.Enabled = false;
					chkPrimary.Enabled = false;
					chkBoth.Enabled = false;
				}

				// Runs for every selection change, including the index changes made while the list
				// is first bound in cboDPCPProv_DropDown.
				DefIsDirty(sender, e);
			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Handle visibility of related timeframe and number cbos if the check box has been checked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void chkBoth_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;
			string retStr = "";

			try {
				if (chkBoth.Checked) {
					// Any provider-type choice clears an error the form's error provider may be
					// showing beside chkNoPatients.
					this.errDUserAppPrefs.SetError(chkNoPatients, string.Empty);

					if (cboBothNumOfVisits.DataSource == null) {
						// NumOfVisits is built here rather than fetched: one integer row for each
						// value from the tag's lower bound to its upper bound, both 1 when there
						// is no tag. With lower 1 and upper 3 it holds 1, 2, 3; if lower is above
						// upper it is empty. It is cached under the same name
						// chkPrimary_CheckedChanged uses, so whichever box is checked first sets
						// the range for both combos.
						if (m_dsUserPrefs.Tables.IndexOf("NumOfVisits") == -1) {
							int lower = 1;
							int upper = 1;
							if (cboBothNumOfVisits.Tag != null) {
								lower = Convert.ToInt32(((ParamSettings)cboBothNumOfVisits.Tag).lower);
								upper = Convert.ToInt32(((ParamSettings)cboBothNumOfVisits.Tag).upper);
							}
							DataTable numTable = new DataTable("NumOfVisits");
							numTable.Columns.Add("NUM", typeof(int));
							for (int num = lower; num <= upper; num++) {
								DataRow numRow = numTable.NewRow();
								numRow["NUM"] = num;
								numTable.Rows.Add(numRow);
							}
							m_dsUserPrefs.Tables.Add(numTable);
						}
						cboBothNumOfVisits.ValueMember = "NUM";
						cboBothNumOfVisits.DataSource = m_dsUserPrefs.Tables["NumOfVisits"].Copy().DefaultView;
						cboBothNumOfVisits.SelectedIndex = -1;
					}
					if (cboBothNumOfVisits.SelectedIndex == -1 && cboBothNumOfVisits.Tag != null) {
						retStr = ((ParamSettings)cboBothNumOfVisits.Tag).dflt;
						if (retStr != "") {
							// FindString returns the first item whose text starts with the
							// default. Because the rows are in ascending order, a default of 2
							// finds 2 before 20. If nothing matches, it returns -1 and the combo
							// stays empty.
							cboBothNumOfVisits.SelectedIndex = cboBothNumOfVisits.FindString(retStr);
						}
					}
					cboBothNumOfVisits.Enabled = true;

					if (cboBothTimeframe.DataSource == null) {
						// PrimarySecondaryRanges is fetched once and cached; its Column1 is both
						// the text shown and the value the default is matched against.
						if (m_dsUserPrefs.Tables.IndexOf("PrimarySecondaryRanges") == -1) {
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("PrimarySecondaryRanges", false).Copy());
						}
						cboBothTimeframe.DisplayMember = "Column1";
						cboBothTimeframe.DataSource = m_dsUserPrefs.Tables["PrimarySecondaryRanges"].Copy().DefaultView;
						cboBothTimeframe.SelectedIndex = -1;
					}
					if (cboBothTimeframe.SelectedIndex == -1 && cboBothTimeframe.Tag != null) {
						retStr = ((ParamSettings)cboBothTimeframe.Tag).dflt;
						if (retStr != "") {
							for (int joint = 0; joint < cboBothTimeframe.Items.Count; joint++) {
								DataRowView dr = (DataRowView)cboBothTimeframe.Items[joint];
								if (retStr == dr["Column1"].ToString())
								{
									cboBothTimeframe.SelectedIndex = joint;
									break;
								}
							}
						}
					}
					cboBothTimeframe.Enabled = true;
				} else {
					// Unchecking only disables the two combos; their lists and selections stay, so
					// checking again brings back the earlier choice.
					cboBothNumOfVisits.Enabled = false;
					cboBothTimeframe.Enabled = false;
				}

				DefIsDirty(sender, e);
			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// The combos are usable only while chkBoth is both enabled and checked. Disabling it
		/// through the provider combo therefore locks its combos but keeps its checked state.
		/// </summary>
		private void chkBoth_EnabledChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				if (chkBoth.Enabled && chkBoth.Checked) {
					cboBothNumOfVisits.Enabled = true;
					cboBothTimeframe.Enabled = true;
				} else {
					cboBothNumOfVisits.Enabled = false;
					cboBothTimeframe.Enabled = false;
				}

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		private void chkCaseManager_CheckedChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				// The specialty type list and its edit button are usable only while chkCaseManager
				// is checked. Unchecking also clears any error on the list, since it can no longer
				// be edited.
				if (chkCaseManager.Checked) {
					this.errDUserAppPrefs.SetError(chkNoPatients, string.Empty);
					this.ubtnEditSpecProv.Enabled = true;
					this.lstSpecProvTypes.Enabled = true;
				} else {
					this.errDUserAppPrefs.SetError(lstSpecProvTypes, string.Empty);
					this.ubtnEditSpecProv.Enabled = false;
					this.lstSpecProvTypes.Enabled = false;
				}

				DefIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		private void chkDPCP_CheckedChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				// Checking clears the chkNoPatients error; unchecking only reports the change.
				if (chkDPCP.Checked) {
					this.errDUserAppPrefs.SetError(chkNoPatients, string.Empty);
				}

				DefIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		private void chkNoPatients_CheckedChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				// Checking disables the provider combo, and cboDPCPProv_EnabledChanged then
				// disables the provider labels and check boxes.
				if (chkNoPatients.Checked) {
					cboDPCPProv.Enabled = false;
					this.errDUserAppPrefs.SetError(chkNoPatients, string.Empty);
				} else {
					// Re-enabling the combo first runs cboDPCPProv_EnabledChanged, which enables
					// the labels only if a provider is selected. The three lines after it then
					// enable the labels in any case, while the check boxes stay as that handler
					// left them.
					cboDPCPProv.Enabled = true;
					lblProvider.Enabled = true;
					lblProviderType.Enabled = true;
					lblNumOfVisits.Enabled = true;
				}

				DefIsDirty(sender, e);
			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		private void chkPrimary_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;
			string retStr = "";

			try {
				if (chkPrimary.Checked) {
					this.errDUserAppPrefs.SetError(chkNoPatients, string.Empty);

					// Same build of NumOfVisits as in chkBoth_CheckedChanged, sharing the one
					// cached table; this combo's tag supplies the bounds only if this handler
					// builds it first.
					if (cboPrimNumOfVisits.DataSource == null) {
						if (m_dsUserPrefs.Tables.IndexOf("NumOfVisits") == -1) {
							int lower = 1;
							int upper = 1;
							if (cboPrimNumOfVisits.Tag != null) {
								lower = Convert.ToInt32(((ParamSettings)cboPrimNumOfVisits.Tag).lower);
								upper = Convert.ToInt32(((ParamSettings)cboPrimNumOfVisits.Tag).upper);
							}
							DataTable numTable = new DataTable("NumOfVisits");
							numTable.Columns.Add("NUM", typeof(int));
							for (int num = lower; num <= upper; num++) {
								DataRow numRow = numTable.NewRow();
								numRow["NUM"] = num;
								numTable.Rows.Add(numRow);
							}
							m_dsUserPrefs.Tables.Add(numTable);
						}
						cboPrimNumOfVisits.ValueMember = "NUM";
						cboPrimNumOfVisits.DataSource = m_dsUserPrefs.Tables["NumOfVisits"].Copy().DefaultView;
						cboPrimNumOfVisits.SelectedIndex = -1;
					}
					if (cboPrimNumOfVisits.SelectedIndex == -1 && cboPrimNumOfVisits.Tag != null) {
						retStr = ((ParamSettings)cboPrimNumOfVisits.Tag).dflt;
						if (retStr != "") {
							cboPrimNumOfVisits.SelectedIndex = cboPrimNumOfVisits.FindString(retStr);
						}
					}
					cboPrimNumOfVisits.Enabled = true;

					if (cboPrimTimeframe.DataSource == null) {
						// PrimaryRanges is cached separately from PrimarySecondaryRanges; defaults
						// are matched on Column1, as in chkBoth_CheckedChanged.
						if (m_dsUserPrefs.Tables.IndexOf("PrimaryRanges") == -1) {
							m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("PrimaryRanges", false).Copy());
						}
						cboPrimTimeframe.DisplayMember = "Column1";
						cboPrimTimeframe.DataSource = m_dsUserPrefs.Tables["PrimaryRanges"].Copy().DefaultView;
						cboPrimTimeframe.SelectedIndex = -1;
					}
					if (cboPrimTimeframe.SelectedIndex == -1 && cboPrimTimeframe.Tag != null) {
						retStr = ((ParamSettings)cboPrimTimeframe.Tag).dflt;
						if (retStr != "") {
							for (int joint = 0; joint < cboPrimTimeframe.Items.Count; joint++) {
								var dr = (DataRowView)cboPrimTimeframe.Items[joint];
								if (retStr == dr["Column1"].ToString()) {
									cboPrimTimeframe.SelectedIndex = joint;
									break;
								}
							}
						}
					}
					cboPrimTimeframe.Enabled = true;
				} else {
					cboPrimNumOfVisits.Enabled = false;
					cboPrimTimeframe.Enabled = false;
				}

				DefIsDirty(sender, e);

			} finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Mirror of chkBoth_EnabledChanged for the two primary combos.
		/// </summary>
		private void chkPrimary_EnabledChanged(object sender, System.EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;

			try {
				if (chkPrimary.Enabled && chkPrimary.Checked) {
					cboPrimNumOfVisits.Enabled = true;
					cboPrimTimeframe.Enabled = true;
				} else {
					cboPrimNumOfVisits.Enabled = false;
					cboPrimTimeframe.Enabled = false;
				}

			} finally {
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Opens DValAddRemove with the IENs already listed and, on OK, rebuilds the list from the
		/// ids it returns in SelectedArray.
		/// </summary>
		private void ubtnEditSpecProvTypes_Click(object sender, System.EventArgs e)
		{
			string rpcName = "";
			rpcName = "SpecialtyProviderTypes";
			// Each listed item must be a DataRowView with an IEN column; the array has one slot
			// per item and is empty when the list is.
			string[] reservedArray = new string[lstSpecProvTypes.Items.Count];
			for (int jdx = 0; jdx <= lstSpecProvTypes.Items.Count - 1; jdx++) {
				DataRow dr = ((DataRowView)(lstSpecProvTypes.Items[jdx])).Row;
				reservedArray[jdx] = dr["IEN"].ToString();
			}

			using (DValAddRemove optForm = new DValAddRemove(rpcName, reservedArray)) {
				if (optForm.ShowDialog(this) == DialogResult.OK) {
					//Add to the view
					if (m_dsUserPrefs.Tables.IndexOf(rpcName) == -1) {
						m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable(rpcName, false).Copy());
					}
					if (m_dsUserPrefs.Tables.IndexOf("SelectedSpecProvTypes") == -1) {
						// Clone copies only the schema, including any primary key, so the
						// selection table starts empty but has the same columns as the full table.
						DataTable selTable = m_dsUserPrefs.Tables[rpcName].Clone();
						selTable.TableName = "SelectedSpecProvTypes";
						m_dsUserPrefs.Tables.Add(selTable);
					}
					// The selection is replaced, not merged: the old rows are cleared and only the
					// returned ids are imported.
					m_dsUserPrefs.Tables["SelectedSpecProvTypes"].Rows.Clear();
					// GetUpperBound(0) is -1 for an empty array, so an empty result leaves the
					// list empty.
					for (int idx = 0; idx <= optForm.SelectedArray.GetUpperBound(0); idx++) {
						// Rows.Find looks up by the table's primary key; ids with no matching row
						// are skipped without notice.
						DataRow dr = m_dsUserPrefs.Tables[rpcName].Rows.Find(optForm.SelectedArray[idx].ToString());
						if (dr != null) {
							m_dsUserPrefs.Tables["SelectedSpecProvTypes"].ImportRow(dr);
						}
					}
					// Rebinding after the rows change shows Column1 with IEN as the value and
					// makes the list visible.
					this.lstSpecProvTypes.DataSource = m_dsUserPrefs.Tables["SelectedSpecProvTypes"].DefaultView;
					this.lstSpecProvTypes.DisplayMember = "Column1";
					this.lstSpecProvTypes.ValueMember = "IEN";
					this.lstSpecProvTypes.Visible = true;

					DefIsDirty(sender, e);
				}
			}
		}

		private void utpcDefMyPats_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}


		/// <summary>
		/// Update the startup view. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radPanelView_CheckedChanged(object sender, System.EventArgs e)
		{
			// The panel name label and list are shown only while the panel startup view is chosen;
			// any other choice hides them.
			if (radPanelView.Checked) {
				lblPanelName.Visible = true;
				cboPanelList.Visible = true;
			} else {
				lblPanelName.Visible = false;
				cboPanelList.Visible = false;
			}

			StartupIsDirty(sender, e);
		}


		private void utpcStartupView_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		}


		/// <summary>
		/// When the active row changes, its ON_OFF cell becomes the active cell and enters edit
		/// mode, so one click toggles it. Rows whose DISPLAY_GROUP is MANDATORY, and rows without
		/// an ON_OFF cell, are left alone.
		/// </summary>
		private void ugdCommAlerts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{

			UltraGrid ugd = (UltraGrid)sender;

			if (ugd.ActiveRow != null) {
				UltraGridRow activeRow = ugd.ActiveRow;
				if ((activeRow.Cells.IndexOf("ON_OFF") != -1) && (iCareUtilities.UGCToStr(activeRow, "DISPLAY_GROUP") != "MANDATORY")) {
					UltraGridCell onoffCell = activeRow.Cells["ON_OFF"];
					ugd.ActiveCell = onoffCell;
					ugd.PerformAction(UltraGridAction.EnterEditMode);
				}
			}

		}

		/// <summary>
		/// Used in conjuntion with the AfterSelectChange event procedure to allow single click selections for
		/// check boxes in a grid.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ugdCommAlerts_BeforePerformAction(object sender, BeforeUltraGridPerformActionEventArgs e)
		{
			UltraGrid ugd = (UltraGrid)sender;

			// Both events are switched off while this handler issues its own PerformAction calls,
			// so those calls neither come back into it nor raise BeforeEnterEditMode. The finally
			// block turns them back on even if an action throws.
			ugd.EventManager.SetEnabled(GridEventIds.BeforeEnterEditMode, false);
			ugd.EventManager.SetEnabled(GridEventIds.BeforePerformAction, false);

			try {
				// Actions not listed here, such as moving to the next cell, run unchanged because
				// e.Cancel stays false.
				switch (e.UltraGridAction) {

					// Downward moves are replaced by BelowCell, which stays in the same column,
					// and the new cell enters edit mode if its editor is a check box.
					case UltraGridAction.NextRow:
					case UltraGridAction.BelowRow:
					case UltraGridAction.BelowCell:
					case UltraGridAction.PageDownCell:
						e.Cancel = true;
						ugd.PerformAction(UltraGridAction.BelowCell);
						if (ugd.ActiveCell != null && ugd.ActiveCell.EditorResolved is CheckEditor) {
							ugd.PerformAction(UltraGridAction.EnterEditMode);
						}
						break;
					// Moves back or up, including backward tabbing, become AboveCell in the same
					// column.
					case UltraGridAction.PrevCell:
					case UltraGridAction.PrevCellByTab:
					case UltraGridAction.PrevRow:
					case UltraGridAction.AboveCell:
					case UltraGridAction.PageUpCell:
						e.Cancel = true;
						ugd.PerformAction(UltraGridAction.AboveCell);
						if (ugd.ActiveCell != null && ugd.ActiveCell.EditorResolved is CheckEditor) {
							ugd.PerformAction(UltraGridAction.EnterEditMode);
						}
						break;
					// Moves to the first or last cell of the row are widened to the first or last
					// cell of the whole band.
					case UltraGridAction.LastCellInRow:
						e.Cancel = true;
						ugd.PerformAction(UltraGridAction.LastCellInBand);
						if (ugd.ActiveCell != null && ugd.ActiveCell.EditorResolved is CheckEditor) {
							ugd.PerformAction(UltraGridAction.EnterEditMode);
						}
						break;
					case UltraGridAction.FirstCellInRow:
						e.Cancel = true;
						ugd.PerformAction(UltraGridAction.FirstCellInBand);
						if (ugd.ActiveCell != null && ugd.ActiveCell.EditorResolved is CheckEditor) {
							ugd.PerformAction(UltraGridAction.EnterEditMode);
						}
						break;
					case UltraGridAction.FirstCellInBand:
					case UltraGridAction.LastCellInBand:
						// The original action is cancelled and run again while this event is
						// switched off, so the rerun doesn't come back here. Only the edit-mode
						// step after it is new.
						e.Cancel = true;
						ugd.PerformAction(e.UltraGridAction);
						if (ugd.ActiveCell != null && ugd.ActiveCell.EditorResolved is CheckEditor) {
							ugd.PerformAction(UltraGridAction.EnterEditMode);
						}
						break;
				}
			} finally {
				ugd.EventManager.SetEnabled(GridEventIds.BeforePerformAction, true);
				ugd.EventManager.SetEnabled(GridEventIds.BeforeEnterEditMode, true);
			}

		}

		/// <summary>
		/// The CellChange event is intended for handling changes made directly by a user via the cell’s editor, or through bound data by means of a DataSource or cell binding, or programmatically. 
		/// An exception is that the event does not fire when the value of a cell is changed through a synchronized Checkbox editor. 
		/// The SelectionChanged event fires when a user selects an item in a grid by clicking it or using navigational keystrokes. 
		/// You might consider further reading the Infragistics Knowledge Base web site. Go to www.infragistics.com <http://www.infragistics.com/> and select KB on the menu bar. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void ugdCommAlerts_CellChange(System.Object sender, CellEventArgs e)
		{

			// Every cell change is reported first, then the cell is marked with the
			// EditInformation.bmp image from imgDUserAppPrefs, aligned to its right edge.
			this.CommAlertsIsDirty(sender, e);
			e.Cell.Appearance.Image = this.imgDUserAppPrefs.Images["EditInformation.bmp"];
			e.Cell.Appearance.ImageHAlign = HAlign.Right;

		}

		/// <summary>
		/// Enter and Leave hand the grid to the shared helpers in iCareUtilities.
		/// </summary>
		private void ugdCommAlerts_Enter(object sender, System.EventArgs e)
		{

			iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
		}

		private void ugdCommAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

			// The TMFRAME drop-down is built only once; this is skipped when the column is missing
			// or already has a value list. Each item stores REL_TF_CODE as its value and shows
			// REL_TF_DESC.
			if (e.Layout.Bands[0].Columns.Exists("TMFRAME") && e.Layout.Bands[0].Columns["TMFRAME"].ValueList == null) {
				if (m_dsUserPrefs.Tables.IndexOf("RelCommAlertTimeframes") == -1) {
					m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelCommAlertTimeframes", false).Copy());
				}
				ValueList tmframes = e.Layout.ValueLists.Add("TMFRAME");
				tmframes.DisplayStyle = ValueListDisplayStyle.Default;
				foreach (DataRow tmFrame in m_dsUserPrefs.Tables["RelCommAlertTimeframes"].Rows) {
					tmframes.ValueListItems.Add(iCareUtilities.RowToValStr(tmFrame, "REL_TF_CODE"), iCareUtilities.RowToValStr(tmFrame, "REL_TF_DESC"));
				}
				e.Layout.Bands[0].Columns["TMFRAME"].ValueList = tmframes;
			}
			// DISPLAY_GROUP_TYPE items are keyed by group and type joined with ^, but only the
			// type is shown. For rows (A, X), (A, Y) and (B, X) the list holds A^X, A^Y and B^X,
			// shown as X, Y, X; each key is added once.
			if (e.Layout.Bands[0].Columns.Exists("DISPLAY_GROUP_TYPE") && e.Layout.Bands[0].Columns["DISPLAY_GROUP_TYPE"].ValueList == null) {
				ValueList output;
				// A list already in the layout is reused rather than rebuilt, so its items reflect
				// the rows present when it was first built.
				if (e.Layout.ValueLists.Exists("DISPLAY_GROUP_TYPE")) {
					output = e.Layout.ValueLists["DISPLAY_GROUP_TYPE"];
				} else {
					// The grid must be bound directly to a DataTable for this cast to succeed.
					DataTable dt = (DataTable)((UltraGrid)sender).DataSource;
					ValueList displayGroups = e.Layout.ValueLists.Add("DISPLAY_GROUP");
					ValueList displayGroupTypes = e.Layout.ValueLists.Add("TYPE");
					output = e.Layout.ValueLists.Add("DISPLAY_GROUP_TYPE");
					foreach (DataRow dr in dt.Rows) {
						string displayGroup = iCareUtilities.RowToValStr(dr, "DISPLAY_GROUP");
						if (displayGroups.ValueListItems.IndexOf(displayGroup) == -1) {
							displayGroups.ValueListItems.Add(displayGroup);
						}
						string displayGroupType = iCareUtilities.RowToValStr(dr, "TYPE");
						if (displayGroupTypes.ValueListItems.IndexOf(displayGroupType) == -1) {
							displayGroupTypes.ValueListItems.Add(displayGroupType);
						}
						string outputKey = displayGroup + "^" + displayGroupType;
						if (output.ValueListItems.IndexOf(outputKey) == -1) {
							output.ValueListItems.Add(outputKey, displayGroupType);
						}
					}
				}
				e.Layout.Bands[0].Columns["DISPLAY_GROUP_TYPE"].ValueList = output;
			}

		}

		/// <summary>
		/// Locks the ON_OFF cell on MANDATORY rows so it can't be edited;
		/// ugdCommAlerts_AfterSelectChange skips those rows as well.
		/// </summary>
		private void ugdCommAlerts_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			UltraGridRow row = e.Row;

			if (iCareUtilities.UGCToStr(row, "DISPLAY_GROUP") == "MANDATORY") {
				row.Cells["ON_OFF"].Activation = Activation.NoEdit;
			}

		}


		private void ugdCommAlerts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			// Keys.Next and Keys.Prior are Page Down and Page Up; either one runs the grid's
			// SelectRowsPageDown action.
			if (e.KeyCode == Keys.Next || e.KeyCode == Keys.Prior) {
				((UltraGrid)sender).PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.SelectRowsPageDown);
			}

		}

		private void ugdCommAlerts_Leave(object sender, System.EventArgs e)
		{

			iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
		}


	#endregion
	}
	#endregion
}
