/*
 * Event handlers for the "patients assigned to" and scheduled appointment parts of the panel
 * definition form. Lookup lists come from server global tables that are cached in _tableCache by
 * table name. Each combo or list binds to a copy or a clone, so rows added for one control stay
 * out of the shared table. Enter handlers call the matching DropDown handler while DataSource is
 * still null, so a combo is filled on first focus as well as on first open. Checkbox and radio
 * handlers enable or disable the controls that depend on them, clear stale error marks and call
 * panelIsDefDirty with true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

using GalvoZa.iCare.PanelDef;
using GalvoZa.Sierra.Rpc;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
	public partial class DPanelDef : Form, IPanelDefHost, ISetError
	{
		/// <summary>
		/// Fills the provider combo once, then picks a default. The combo shows a sorted copy of
		/// the cached Users table plus a blank row with IEN "0". If nothing real is selected, the
		/// user's "my patients" definition is fetched and its PROV values are counted. With exactly
		/// one counted provider, that provider is selected. Otherwise the logged-on user is
		/// selected by matching DUZ to IEN. No item is selected if neither match is found.
		/// </summary>
		private void cboPatsAssignedProv2_DropDown(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The Users table is fetched and sorted only the first time it is needed. Later
				// calls, from this combo or from other handlers, reuse the cached table.
				if (!(_tableCache.Contains("Users")))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
					_tableCache["Users"].DefaultView.Sort = "Column1";
				}

				if (cboPatsAssignedProv2.DataSource == null)
				{
					// A copy is used so that the blank row added below stays out of the shared
					// cached Users table.
					DataTable usersView = _tableCache["Users"].Copy();

					//  //  //  Insert NIL row  //  //  //
					DataRow dr1 = usersView.NewRow();
					// The blank entry sorts ahead of every non-empty name under the Column1 sort,
					// so it lands at index 0. Index 0 therefore means "no provider", the same as
					// -1, here and in the Leave and SelectedIndexChanged handlers.
					dr1["Column1"] = "";
					dr1["IEN"] = "0";
					usersView.Rows.Add(dr1);
					//  //  //  //  //  //  //  //  //  //  //

					usersView.DefaultView.Sort = "Column1";
					cboPatsAssignedProv2.DataSource = usersView.DefaultView;
					cboPatsAssignedProv2.DisplayMember = "Column1";
					cboPatsAssignedProv2.ValueMember = "IEN";

					// A default is chosen only when no real provider is selected, so an existing
					// choice is never replaced.
					if (cboPatsAssignedProv2.SelectedIndex == -1 || cboPatsAssignedProv2.SelectedIndex == 0)
					{
						string RPCstring;
						DataTable MyPatsDT;
						DataRow dr;
						string panelParms;
						string[] dstrParmsSubArray;
						int i;
						string FieldNameValuePair;
						string ValueStr;
						string prevProvStr = string.Empty;
						int provCount = 0;

						RPCstring = "BQI GET USER MY PATIENTS DEF";
						MyPatsDT = iCareDocumentManager.Current.RPMSDataTable(RPCstring, "tmp_UserMyPatDef");
						foreach (DataRow dr_loopVariable in MyPatsDT.Rows)
						{
							dr = dr_loopVariable;
							string sourceStr = iCareUtilities.RowToValStr(dr, "SOURCE_NAME");
							panelParms = iCareUtilities.RowToValStr(dr, "PARMS");
							// PARMS is split into "Field=Value" pieces that are examined one by
							// one.
							dstrParmsSubArray = iCareUtilities.ParseRPCstring(panelParms);
							foreach (string dstrParmsSubArray_loopVariable in dstrParmsSubArray)
							{
								FieldNameValuePair = dstrParmsSubArray_loopVariable;
								// The test needs i greater than 0, so a piece with no '=' or with
								// an empty field name, such as "=5", is skipped.
								i = FieldNameValuePair.IndexOf("=");
								if (i > 0)
								{
									string FieldStr = FieldNameValuePair.Substring(0, i);
									// For "PROV=123", i is 4, so FieldStr is "PROV" and ValueStr
									// is "123".
									ValueStr = FieldNameValuePair.Substring(i + 1, FieldNameValuePair.Length - i - 1);

									if (FieldStr == "PROV")
									{
										// A value is counted when it is non-empty and differs from
										// the first counted value. prevProvStr is set only once.
										// For example, "12", "12", "45" gives a count of 2 with
										// prevProvStr "12", and a single "12" gives a count of 1.
										if (ValueStr != string.Empty && prevProvStr != ValueStr)
										{
											provCount++;
											if (prevProvStr == string.Empty)
											{
												prevProvStr = ValueStr;
											}
										}
									}
								}
							}
						}

						// If no PROV value was counted, or more than one, the combo falls back to
						// the logged-on user's DUZ.
						if (provCount == 0 || provCount > 1)
						{
							for (int j = 0; j < cboPatsAssignedProv2.Items.Count; j++)
							{
								DataRowView drv = (DataRowView)cboPatsAssignedProv2.Items[j];
								if (iCareDocumentManager.Current.RemoteSession.User.Duz.ToString() == drv["IEN"].ToString())
								{
									cboPatsAssignedProv2.SelectedIndex = j;
									break;
								}
							}
						}
						else
						{
							// Exactly one counted value: that provider's IEN is selected if it
							// appears in the combo.
							for (int j = 0; j < cboPatsAssignedProv2.Items.Count; j++)
							{
								DataRowView drv = (DataRowView)cboPatsAssignedProv2.Items[j];
								if (prevProvStr == drv["IEN"].ToString())
								{
									cboPatsAssignedProv2.SelectedIndex = j;
									break;
								}
							}
						}

						// This return is inside try, so the finally block still restores the
						// cursor.
						return;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
        }

		/// <summary>
		/// Clears any error mark, then fills the combo on first focus so that keyboard entry finds
		/// items and a default.
		/// </summary>
		private void cboPatsAssignedProv2_Enter(object sender, EventArgs e)
        {
			ClearErrorOnControl(sender, e);

			if (cboPatsAssignedProv2.DataSource == null)
            {
				cboPatsAssignedProv2_DropDown(sender, e);
			}
		}

		/// <summary>
		/// Leaving with no real provider marks the combo and disables the provider-type options.
		/// Changing Enabled on chkPrimary2 and chkBoth2 raises their EnabledChanged handlers.
		/// </summary>
		private void cboPatsAssignedProv2_Leave(object sender, EventArgs e)
        {
			if (cboPatsAssignedProv2.SelectedIndex == -1 || cboPatsAssignedProv2.SelectedIndex == 0)
			{
				errDPanelDef.SetError(cboPatsAssignedProv2, "Please select a provider.");

				lblType2.Enabled = false;
				chkDPCP2.Enabled = false;
				chkCaseManager2.Enabled = false;
				chkPrimary2.Enabled = false;
				chkBoth2.Enabled = false;
				lblSelectTypeMsg2.Enabled = false;
			}
		}

		/// <summary>
		/// Type options are usable only while a real provider, that is index 1 or higher, is
		/// selected. Any change, including going back to the blank row, marks the definition dirty.
		/// </summary>
		private void cboPatsAssignedProv2_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (cboPatsAssignedProv2.SelectedIndex != -1 && cboPatsAssignedProv2.SelectedIndex != 0)
			{
				lblType2.Enabled = true;
				chkDPCP2.Enabled = true;
				chkCaseManager2.Enabled = true;
				chkPrimary2.Enabled = true;
				chkBoth2.Enabled = true;
				lblSelectTypeMsg2.Enabled = true;
			}
			else
			{
				lblType2.Enabled = false;
				chkDPCP2.Enabled = false;
				chkCaseManager2.Enabled = false;
				chkPrimary2.Enabled = false;
				chkBoth2.Enabled = false;
				lblSelectTypeMsg2.Enabled = false;
			}

			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Same pattern as the provider combo: a sorted copy of the cached Teams table plus a blank
		/// row with IEN "0". The difference is that the default here is the blank row itself.
		/// </summary>
		private void cboPatsAssignedToTeam_DropDown(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (!(_tableCache.Contains("Teams")))
                {
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Teams", false).Copy());
					_tableCache["Teams"].DefaultView.Sort = "Column1";
				}

				if (cboPatsAssignedToTeam.DataSource == null)
				{
					DataTable prov_teamsView = _tableCache["Teams"].Copy();

					//  //  //  Insert NIL row   //  //  //
					DataRow dr1 = prov_teamsView.NewRow();
					dr1["Column1"] = "";
					dr1["IEN"] = "0";
					prov_teamsView.Rows.Add(dr1);
					//  //  //  //  //  //  //  //  //  //  //
					prov_teamsView.DefaultView.Sort = "Column1";
					cboPatsAssignedToTeam.DataSource = prov_teamsView.DefaultView;
					cboPatsAssignedToTeam.DisplayMember = "Column1";
					cboPatsAssignedToTeam.ValueMember = "IEN";

					// Setting index 0 selects the blank entry, which the Leave handler treats as
					// "no team chosen".
					if (cboPatsAssignedToTeam.SelectedIndex == -1)
                    {
						cboPatsAssignedToTeam.SelectedIndex = 0;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void cboPatsAssignedToTeam_Enter(object sender, EventArgs e)
        {
			ClearErrorOnControl(sender, e);

			if (cboPatsAssignedToTeam.DataSource == null)
            {
				cboPatsAssignedToTeam_DropDown(sender, e);
			}
		}

		private void cboPatsAssignedToTeam_Leave(object sender, EventArgs e)
        {
			if (cboPatsAssignedToTeam.SelectedIndex == -1 || cboPatsAssignedToTeam.SelectedIndex == 0)
			{
				errDPanelDef.SetError(cboPatsAssignedToTeam, "Please select a team.");

				lstSelectedTeamProvs.Enabled = false;
			}
		}

		/// <summary>
		/// For a real team, the members are fetched with the team IEN appended after '^'. For IEN
		/// "7", the call is "BQI GET TEAM MEMBERS^7". The members are then shown in
		/// lstSelectedTeamProvs.
		/// </summary>
		private void cboPatsAssignedToTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
			string TeamIEN;
			string RPCstring;
			DataTable Prov_Team_ItemsDT;

			if (cboPatsAssignedToTeam.SelectedIndex != -1 && cboPatsAssignedToTeam.SelectedIndex != 0)
			{
				DataRowView prov_teamsDataRowView = (DataRowView)(cboPatsAssignedToTeam.SelectedItem);
				TeamIEN = prov_teamsDataRowView["IEN"].ToString();

				RPCstring = "BQI GET TEAM MEMBERS^" + TeamIEN;
				Prov_Team_ItemsDT = iCareDocumentManager.Current.RPMSDataTable(RPCstring, "Prov_Team_Items");

				// The first fetch stores the returned table itself. Later fetches empty that same
				// table and import the new rows into it, so the cached object bound to the list
				// box stays the same.
				if (!(_tableCache.Contains("Prov_Team_Items")))
                {
					_tableCache.Add(Prov_Team_ItemsDT);
				}
				else
                {
					_tableCache["Prov_Team_Items"].Rows.Clear();
					foreach (DataRow dr in Prov_Team_ItemsDT.Rows)
					{
						_tableCache["Prov_Team_Items"].ImportRow(dr);
					}
					// Marks the imported rows as unchanged.
					_tableCache["Prov_Team_Items"].AcceptChanges();
				}

				lstSelectedTeamProvs.DisplayMember = "Column1";
				lstSelectedTeamProvs.DataSource = _tableCache["Prov_Team_Items"];
				// Clears the list box's selected items after rebinding.
				lstSelectedTeamProvs.SelectedItems.Clear();
			}
			else
            {
				// Choosing the blank team empties the member list. The null-conditional skips the
				// clear when the lookup yields null, as before any team has been picked.
				_tableCache["Prov_Team_Items"]?.Rows.Clear();
			}

			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// When checked, fills and defaults the number-of-visits combo and the timeframe combo for
		/// the Both option. When unchecked, disables them and clears their errors. The shared label
		/// is then updated and the definition is marked dirty.
		/// </summary>
		private void chkBoth2_CheckedChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string dftVISMsg;

				if (chkBoth2.Checked)
                {
					errDPanelDef.SetError(lblSelectTypeMsg2, string.Empty);

					if (cboBothNumOfVisits2.DataSource == null)
					{
						// The NumOfVisits table is shared with the Primary handler. Whichever
						// combo builds it first sets its range from its own Tag, and the other
						// combo reuses that table.
						if (!(_tableCache.Contains("NumOfVisits")))
						{
							int lowerBound = 1;
							int upperBound = 9;

							if (cboBothNumOfVisits2.Tag != null)
							{
								// Bounds come from the ParamSettings in Tag, otherwise 1 to 9.
								// With lower "1" and upper "9" the loop adds rows 1 through 9. If
								// lower is above upper, no rows are added.
								lowerBound = Convert.ToInt32(((ParamSettings)cboBothNumOfVisits2.Tag).lower);
								upperBound = Convert.ToInt32(((ParamSettings)cboBothNumOfVisits2.Tag).upper);
							}

							DataTable numOfVisitsDT = new DataTable("NumOfVisits");
							numOfVisitsDT.Columns.Add("NUM", typeof(int));

							DataRow newRow;
							for (int i = lowerBound; i <= upperBound; i += 1)
							{
								newRow = numOfVisitsDT.NewRow();
								newRow["NUM"] = i;
								numOfVisitsDT.Rows.Add(newRow);
							}

							_tableCache.Add(numOfVisitsDT);
						}

						cboBothNumOfVisits2.ValueMember = "NUM";
						cboBothNumOfVisits2.DataSource = _tableCache["NumOfVisits"].Copy().DefaultView;
						// Starting at -1 lets the default logic below pick the initial value.
						cboBothNumOfVisits2.SelectedIndex = -1;
					}

					if (cboBothNumOfVisits2.SelectedIndex == -1)
					{
						dftVISMsg = "2";
						if (cboBothNumOfVisits2.Tag != null)
						{
							dftVISMsg = ((ParamSettings)cboBothNumOfVisits2.Tag).dflt;
						}
						if (dftVISMsg != "")
						{
							// FindString matches the start of the item text and returns the first
							// hit, or -1 if none. With items 1 to 20 and default "2", index 1 (the
							// value 2) is chosen ahead of 20.
							cboBothNumOfVisits2.SelectedIndex = cboBothNumOfVisits2.FindString(dftVISMsg);
						}
					}

					cboBothNumOfVisits2.Enabled = true;
					lblReqBothNum2.Enabled = true;

					if (cboBothTimeframe2.DataSource == null)
					{
						if (!(_tableCache.Contains("PrimarySecondaryRanges")))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PrimarySecondaryRanges", false).Copy());
						}

						cboBothTimeframe2.DisplayMember = "Column1";
						cboBothTimeframe2.ValueMember = "IEN";
						// Binds a copy of the cached PrimarySecondaryRanges table.
						cboBothTimeframe2.DataSource = _tableCache["PrimarySecondaryRanges"].Copy().DefaultView;
						cboBothTimeframe2.SelectedIndex = -1;

					}

					// The default is "1 year" unless Tag gives one. Here the Column1 text must
					// match exactly, unlike the prefix match above.
					if (cboBothTimeframe2.SelectedIndex == -1)
					{
						dftVISMsg = "1 year";
						if (cboBothTimeframe2.Tag != null)
						{
							dftVISMsg = ((ParamSettings)cboBothTimeframe2.Tag).dflt;
						}

						if (dftVISMsg != "")
						{
							for (int i = 0; i < cboBothTimeframe2.Items.Count; i += 1)
							{
								DataRowView drv = (DataRowView)cboBothTimeframe2.Items[i];
								if (dftVISMsg == drv["Column1"].ToString())
								{
									cboBothTimeframe2.SelectedIndex = i;
									break;
								}
							}
						}
					}

					cboBothTimeframe2.Enabled = true;
					lblReqBothTmframe2.Enabled = true;

				}
				else
				{
					cboBothNumOfVisits2.Enabled = false;
					errDPanelDef.SetError(cboBothNumOfVisits2, string.Empty);
					lblReqBothNum2.Enabled = false;
					cboBothTimeframe2.Enabled = false;
					errDPanelDef.SetError(cboBothTimeframe2, string.Empty);
					lblReqBothTmframe2.Enabled = false;
				}

				// lblNumOfVisits2 serves both the Primary and Both groups. It is enabled while
				// either checkbox is both enabled and checked.
				if ((chkPrimary2.Enabled && chkPrimary2.Checked) || (chkBoth2.Enabled && chkBoth2.Checked))
				{
					lblNumOfVisits2.Enabled = true;
				}
				else
				{
					lblNumOfVisits2.Enabled = false;
				}

				panelIsDefDirty(sender, e, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Acts only while the tab keyed "Definition2" is selected. The Both combos are then
		/// enabled only when the checkbox is enabled and checked, and their errors are cleared
		/// otherwise.
		/// </summary>
		private void chkBoth2_EnabledChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (utcPanelDef.SelectedTab != null && utcPanelDef.SelectedTab.Key == "Definition2")
				{
					if (chkBoth2.Enabled && chkBoth2.Checked)
					{
						cboBothNumOfVisits2.Enabled = true;
						cboBothTimeframe2.Enabled = true;
					}
					else
					{
						cboBothNumOfVisits2.Enabled = false;
						errDPanelDef.SetError(cboBothNumOfVisits2, string.Empty);
						cboBothTimeframe2.Enabled = false;
						errDPanelDef.SetError(cboBothTimeframe2, string.Empty);
					}

					panelIsDefDirty(sender, e, true);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Case manager turns the specialty provider type controls on or off. Unchecking also
		/// clears the list's error mark.
		/// </summary>
		private void chkCaseManager2_CheckedChanged(object sender, EventArgs e)
        {
			if (chkCaseManager2.Checked)
            {
				errDPanelDef.SetError(lblSelectTypeMsg2, string.Empty);
				ubtnEditSpecProv.Enabled = true;
				lstSpecProvTypes.Enabled = true;
				lblSpecProvType.Enabled = true;
				lblReqSpecProvTypes.Enabled = true;
			}
            else
            {
				errDPanelDef.SetError(lstSpecProvTypes, string.Empty);
				ubtnEditSpecProv.Enabled = false;
				lstSpecProvTypes.Enabled = false;
				lblSpecProvType.Enabled = false;
				lblReqSpecProvTypes.Enabled = false;
			}

			panelIsDefDirty(sender, e, true);
		}

		private void chkDPCP2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking any provider type clears the "select a type" error on lblSelectTypeMsg2.
            // Unchecking leaves it as it is.
            if (chkDPCP2.Checked)
                errDPanelDef.SetError(lblSelectTypeMsg2, string.Empty);

            panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Mirrors chkBoth2_CheckedChanged for the Primary combos, but its timeframes come from the
		/// PrimaryRanges table.
		/// </summary>
		private void chkPrimary2_CheckedChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string dftVISMsg;

				if (chkPrimary2.Checked)
                {
					errDPanelDef.SetError(lblSelectTypeMsg2, string.Empty);

					if (cboPrimNumOfVisits2.DataSource == null)
					{
						// Shares the NumOfVisits table with the Both handler, so the bounds here
						// apply only if this handler builds it first.
						if (!(_tableCache.Contains("NumOfVisits")))
						{
							int lowerBound = 1;
							int upperBound = 9;

							if (cboPrimNumOfVisits2.Tag != null)
							{
								lowerBound = Convert.ToInt32(((ParamSettings)cboPrimNumOfVisits2.Tag).lower);
								upperBound = Convert.ToInt32(((ParamSettings)cboPrimNumOfVisits2.Tag).upper);
							}

							DataTable numOfVisitsDT = new DataTable("NumOfVisits");
							numOfVisitsDT.Columns.Add("NUM", typeof(int));

							DataRow newRow;
							for (int i = lowerBound; i <= upperBound; i += 1)
							{
								newRow = numOfVisitsDT.NewRow();
								newRow["NUM"] = i;
								numOfVisitsDT.Rows.Add(newRow);
							}

							_tableCache.Add(numOfVisitsDT);
						}

						cboPrimNumOfVisits2.ValueMember = "NUM";
						cboPrimNumOfVisits2.DataSource = _tableCache["NumOfVisits"].Copy().DefaultView;
						cboPrimNumOfVisits2.SelectedIndex = -1;
					}

					if (cboPrimNumOfVisits2.SelectedIndex == -1)
					{
						dftVISMsg = "2";
						if (cboPrimNumOfVisits2.Tag != null)
						{
							dftVISMsg = ((ParamSettings)cboPrimNumOfVisits2.Tag).dflt;
						}
						if (dftVISMsg != "")
						{
							// Prefix match. For example, default "2" selects the first item whose
							// text starts with "2".
							cboPrimNumOfVisits2.SelectedIndex = cboPrimNumOfVisits2.FindString(dftVISMsg);
						}
					}

					cboPrimNumOfVisits2.Enabled = true;
					lblReqPrimNum2.Enabled = true;

					if (cboPrimTimeframe2.DataSource == null)
					{
						if (!(_tableCache.Contains("PrimaryRanges")))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PrimaryRanges", false).Copy());
						}

						cboPrimTimeframe2.DisplayMember = "Column1";
						cboPrimTimeframe2.ValueMember = "IEN";
						cboPrimTimeframe2.DataSource = _tableCache["PrimaryRanges"].Copy().DefaultView;
						cboPrimTimeframe2.SelectedIndex = -1;

					}

					if (cboPrimTimeframe2.SelectedIndex == -1)
					{
						dftVISMsg = "1 year";
						if (cboPrimTimeframe2.Tag != null)
						{
							dftVISMsg = ((ParamSettings)cboPrimTimeframe2.Tag).dflt;
						}

						if (dftVISMsg != "")
						{
							// Exact match on the Column1 text.
							for (int i = 0; i < cboPrimTimeframe2.Items.Count; i += 1)
							{
								DataRowView drv = (DataRowView)cboPrimTimeframe2.Items[i];
								if (dftVISMsg == drv["Column1"].ToString())
								{
									cboPrimTimeframe2.SelectedIndex = i;
									break;
								}
							}
						}
					}

					cboPrimTimeframe2.Enabled = true;
					lblReqPrimTmframe2.Enabled = true;

				}
				else
				{
					cboPrimNumOfVisits2.Enabled = false;
					errDPanelDef.SetError(cboPrimNumOfVisits2, string.Empty);
					lblReqPrimNum2.Enabled = false;
					cboPrimTimeframe2.Enabled = false;
					errDPanelDef.SetError(cboPrimTimeframe2, string.Empty);
					lblReqPrimTmframe2.Enabled = false;
				}

				if ((chkPrimary2.Enabled && chkPrimary2.Checked) || (chkBoth2.Enabled && chkBoth2.Checked))
				{
					lblNumOfVisits2.Enabled = true;
				}
				else
				{
					lblNumOfVisits2.Enabled = false;
				}

				panelIsDefDirty(sender, e, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same rule as chkBoth2_EnabledChanged, applied to the Primary combos.
		/// </summary>
		private void chkPrimary2_EnabledChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (utcPanelDef.SelectedTab != null && utcPanelDef.SelectedTab.Key == "Definition2")
				{
					if (chkPrimary2.Enabled && chkPrimary2.Checked)
					{
						cboPrimNumOfVisits2.Enabled = true;
						cboPrimTimeframe2.Enabled = true;
					}
					else
					{
						cboPrimNumOfVisits2.Enabled = false;
						errDPanelDef.SetError(cboPrimNumOfVisits2, string.Empty);
						cboPrimTimeframe2.Enabled = false;
						errDPanelDef.SetError(cboPrimTimeframe2, string.Empty);
					}

					panelIsDefDirty(sender, e, true);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Provider editing is available only while this option is checked. Unchecking also drops
		/// the list's error mark.
		/// </summary>
		private void radPatsAssignedToProviders_CheckedChanged(object sender, EventArgs e)
        {
			if (radPatsAssignedToProviders.Checked)
            {
				ubtnEditPatsAssignedProvs.Enabled = true;
				lstPatsAssignedProvs.Enabled = true;
			}
            else
            {
				ubtnEditPatsAssignedProvs.Enabled = false;
				lstPatsAssignedProvs.Enabled = false;
				errDPanelDef.SetError(lstPatsAssignedProvs, string.Empty);
			}

			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Team selection is available only while this option is checked. Unchecking clears the
		/// team combo's error.
		/// </summary>
		private void radPatsAssignedToTeam_CheckedChanged(object sender, EventArgs e)
        {
			if (radPatsAssignedToTeam.Checked)
			{
				cboPatsAssignedToTeam.Enabled = true;
				lstSelectedTeamProvs.Enabled = true;
			}
			else
			{
				cboPatsAssignedToTeam.Enabled = false;
				lstSelectedTeamProvs.Enabled = false;
				errDPanelDef.SetError(cboPatsAssignedToTeam, string.Empty);
			}

			panelIsDefDirty(sender, e, true);
		}

		private void radPatsNotAssigned_CheckedChanged(object sender, EventArgs e)
        {
			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Opens the add/remove dialog with the IENs currently listed. After OK, the
		/// SelectedPatsAssignedProvs table is rebuilt from the chosen IENs and the list box is
		/// rebound to it.
		/// </summary>
		private void ubtnEditPatsAssignedProvs_Click(object sender, EventArgs e)
        {
			string item;
			item = "Users";

			string[] selectProvs = new string[lstPatsAssignedProvs.Items.Count];
			for (int i = 0; i < lstPatsAssignedProvs.Items.Count; i += 1)
			{
				DataRow dr = ((DataRowView)lstPatsAssignedProvs.Items[i]).Row;
				selectProvs[i] = dr["IEN"].ToString();
			}

			using (DValAddRemove selProvsDialog = new DValAddRemove(item, selectProvs))
			{
				if (selProvsDialog.ShowDialog(this) != DialogResult.OK)
					return;

				if (!(_tableCache.Contains(item)))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable(item, false).Copy());
				}

				if (!(_tableCache.Contains("SelectedPatsAssignedProvs")))
				{
					// Clone copies the Users table's columns and constraints but no rows, so the
					// selection table has the same schema.
					DataTable selectedUsers = _tableCache[item].Clone();
					selectedUsers.TableName = "SelectedPatsAssignedProvs";
					_tableCache.Add(selectedUsers);
				}

				_tableCache["SelectedPatsAssignedProvs"].Rows.Clear();
				// GetUpperBound(0) is -1 for an empty array, so an empty selection adds no rows.
				for (int i = 0; i <= selProvsDialog.SelectedArray.GetUpperBound(0); i += 1)
				{
					// Rows.Find searches by the table's primary key, so the cached Users table
					// needs one. A chosen IEN with no matching row is skipped.
					DataRow dr = _tableCache[item].Rows.Find(selProvsDialog.SelectedArray[i].ToString());
					if (dr != null)
						_tableCache["SelectedPatsAssignedProvs"].ImportRow(dr);
				}

				lstPatsAssignedProvs.DataSource = _tableCache["SelectedPatsAssignedProvs"].DefaultView;
				lstPatsAssignedProvs.DisplayMember = "Column1";
				lstPatsAssignedProvs.ValueMember = "IEN";

				lstPatsAssignedProvs.Visible = true;
				lstPatsAssignedProvs.BackColor = Color.White;

				// Type options are enabled only when at least one provider ended up in the list.
				if (_tableCache["SelectedPatsAssignedProvs"].Rows.Count > 0)
				{
					lblType2.Enabled = true;
					chkDPCP2.Enabled = true;
					chkCaseManager2.Enabled = true;
					chkPrimary2.Enabled = true;
					chkBoth2.Enabled = true;
					lblSelectTypeMsg2.Enabled = true;
				}
				else
				{
					lblType2.Enabled = false;
					chkDPCP2.Enabled = false;
					chkCaseManager2.Enabled = false;
					chkPrimary2.Enabled = false;
					chkBoth2.Enabled = false;
					lblSelectTypeMsg2.Enabled = false;
				}

				panelIsDefDirty(sender, e, true);
			}
		}

		/// <summary>
		/// Clears the error on lstSpecProvTypes, not on the button, since the error is set on that
		/// list.
		/// </summary>
		private void ubtnEditSpecProv_Enter(object sender, EventArgs e)
        {
			ClearErrorOnControl(lstSpecProvTypes, e);
		}

		/// <summary>
		/// Same flow as ubtnEditPatsAssignedProvs_Click, but for the SpecialtyProviderTypes table
		/// and the SelectedSpecProvTypes list. The type options are left as they are.
		/// </summary>
		private void ubtnEditSpecProvTypes_Click(object sender, EventArgs e)
        {
			string item;
			item = "SpecialtyProviderTypes";

			string[] selectProvTypes = new string[lstSpecProvTypes.Items.Count];
			for (int i = 0; i < lstSpecProvTypes.Items.Count; i += 1)
			{
				DataRow dr = ((DataRowView)lstSpecProvTypes.Items[i]).Row;
				selectProvTypes[i] = dr["IEN"].ToString();
			}

			using (DValAddRemove selProvTypesDialog = new DValAddRemove(item, selectProvTypes))
			{
				if (selProvTypesDialog.ShowDialog(this) != DialogResult.OK)
					return;

				if (!(_tableCache.Contains(item)))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable(item, false).Copy());
				}

				if (!(_tableCache.Contains("SelectedSpecProvTypes")))
				{
					DataTable selectedProvTypes = _tableCache[item].Clone();
					selectedProvTypes.TableName = "SelectedSpecProvTypes";
					_tableCache.Add(selectedProvTypes);
				}

				_tableCache["SelectedSpecProvTypes"].Rows.Clear();
				for (int i = 0; i <= selProvTypesDialog.SelectedArray.GetUpperBound(0); i += 1)
				{
					DataRow dr = _tableCache[item].Rows.Find(selProvTypesDialog.SelectedArray[i].ToString());
					if (dr != null)
						_tableCache["SelectedSpecProvTypes"].ImportRow(dr);
				}

				lstSpecProvTypes.DataSource = _tableCache["SelectedSpecProvTypes"].DefaultView;
				lstSpecProvTypes.DisplayMember = "Column1";
				lstSpecProvTypes.ValueMember = "IEN";

				lstSpecProvTypes.Visible = true;

				panelIsDefDirty(sender, e, true);
			}
		}

		/// <summary>
		/// Binds a copy of the cached ApptRanges table once. There is no blank row and no sort, so
		/// items keep the server's order.
		/// </summary>
		private void cboApptTmframe_DropDown(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (!(_tableCache.Contains("ApptRanges")))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ApptRanges", false).Copy());
				}

				if (cboApptTmframe.DataSource == null)
				{
					DataTable apptRangesView = _tableCache["ApptRanges"].Copy();
					cboApptTmframe.DataSource = apptRangesView.DefaultView;
					cboApptTmframe.DisplayMember = "Column1";
					cboApptTmframe.ValueMember = "IEN";
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void cboApptTmframe_Enter(object sender, EventArgs e)
        {
			ClearErrorOnControl(sender, e);
        }

		private void cboApptTmframe_SelectedIndexChanged(object sender, EventArgs e)
        {
			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// By clinic lists hospital locations in lstSchedApptsParams2. The SchedApptsParams table
		/// is shared with the stop code handler. Its schema comes from whichever source table is
		/// cloned first. Later switches only empty it with Clear, so changing between clinic and
		/// stop code drops the listed items.
		/// </summary>
		private void radApptByClinic_CheckedChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (radByClinic2.Checked)
				{
					if (!(_tableCache.Contains("HospitalLocations")))
					{
						_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HospitalLocations", false).Copy());
						_tableCache["HospitalLocations"].DefaultView.Sort = "Column1";
					}

					if (!(_tableCache.Contains("SchedApptsParams")))
					{
						DataTable dtLocations = _tableCache["HospitalLocations"].Clone();
						dtLocations.TableName = "SchedApptsParams";
						_tableCache.Add(dtLocations);
					}
					else
					{
						_tableCache["SchedApptsParams"].Clear();
					}

					lstSchedApptsParams2.DisplayMember = "Column1";
					lstSchedApptsParams2.ValueMember = "IEN";
					ValueListBinding.Bind(lstSchedApptsParams2, _tableCache["SchedApptsParams"].DefaultView);
				}

				// Enabled on every change of this radio, whether it became checked or unchecked.
				ubtnSchedEdit2.Enabled = true;

				panelIsDefDirty(sender, e, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same as radApptByClinic_CheckedChanged, but the table is built from ClinicStops.
		/// </summary>
		private void radApptByStopCode_CheckedChanged(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (radByStopCode2.Checked)
				{
					if (!(_tableCache.Contains("ClinicStops")))
					{
						_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ClinicStops", false).Copy());
						_tableCache["ClinicStops"].DefaultView.Sort = "Column1";
					}

					if (!(_tableCache.Contains("SchedApptsParams")))
					{
						DataTable dtParams = _tableCache["ClinicStops"].Clone();
						dtParams.TableName = "SchedApptsParams";
						_tableCache.Add(dtParams);
					}
					else
					{
						_tableCache["SchedApptsParams"].Clear();
					}

					lstSchedApptsParams2.DisplayMember = "Column1";
					lstSchedApptsParams2.ValueMember = "IEN";
					ValueListBinding.Bind(lstSchedApptsParams2, _tableCache["SchedApptsParams"].DefaultView);
				}

				ubtnSchedEdit2.Enabled = true;

				panelIsDefDirty(sender, e, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Only the newly checked radio changes the controls. The date pickers are enabled and the
		/// timeframe combo is disabled. Unchecking only marks the definition dirty.
		/// </summary>
		private void radApptRangeByDate_CheckedChanged(object sender, EventArgs e)
        {
			if (radApptRangeByDate.Checked)
			{
				udtApptDtFrom2.Enabled = true;
				lblApptDtTo2.Enabled = true;
				udtApptDtTo2.Enabled = true;

				cboApptTmframe.Enabled = false;

				// A fixed date range does not move with time, so choosing it turns auto
				// repopulate off ("@") and then resets the auto-repopulate tab's controls, if that
				// tab exists, to match the new panel settings.
				Panel.AutoPopulateFlag = "@";
                _autoRepopTab?.ResetControlsToPanelSettings();
            }

			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Reverses the enabling done for a fixed date range. It does not change
		/// Panel.AutoPopulateFlag.
		/// </summary>
		private void radApptRangeByTmframe_CheckedChanged(object sender, EventArgs e)
        {
			if (radApptRangeByTmframe.Checked)
			{
				udtApptDtFrom2.Enabled = false;
				lblApptDtTo2.Enabled = false;
				udtApptDtTo2.Enabled = false;

				cboApptTmframe.Enabled = true;
			}

			panelIsDefDirty(sender, e, true);
		}
	}
}
