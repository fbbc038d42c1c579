using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.iCare.PanelDef
{
	/**
	 * Description: This class handles the Patient Ed code for Panels.
	 *     It is mostly created using the Designer.
	 *     
	 * Server Procedures used in ^BQI:
	 *     BQI GET ED TOPIC ITEMS   -- Returns your selected Education Topics
	 *     BQI GET PICKLIST ITEMS   -- Returns your selected Ed Component Options
	 *     BQI GET TAXONOMY ITEMS   -- Returns your selected Education Taxonomies
	 */
	
	public partial class FilterPatientEd : iCare.PanelDef.PanelDefFilterBase, IPanelDefFilter, IPccFilter
	{
		///<summary>
		///Constructor with no parms.  This is needed when called from the designer.
		///</summary>
		public FilterPatientEd():base()
		{
			//Required by the Designer
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}
		///<summary>
		///Constructor with an IPanelDefHost parm.  This is needed when called from code.
		///</summary>
		public FilterPatientEd(IPanelDefHost host) : base(host)
		{
			//Required by the Designer
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		///<summary>
		/// Returns the number of items in the listbox.  If > 0, returns that value as a string.
		/// If the count is 0 or less returns "None".
		/// Used to display the result into the Summary panel.
		///</summary>
		public String GetFilterList()
		{
			String response = String.Empty;

			// Both lists count toward the total. For example, 2 named classes and 5 taxonomy items
			// give "7".
			if(pnlPatientEd.Enabled)        // it is only enabled when the errors are cleared and hence valid
			{
				if((lstPatientEdByName.Items.Count>0)||(lstPatientEdByOther.Items.Count>0))
				{
					response = (lstPatientEdByName.Items.Count+lstPatientEdByOther.Items.Count).ToString();
				}
				else
				{
					response = "None";
				}
			}
			else
			{
				response = "None";
			}
				
			return response;
		}

		///<summary>
		/// Returns the number of indexed filters; "AE", "AM" etc. or 0 if none are set.
		///</summary>
		public int GetIndexedFiltersCount(out bool returnValue)
		{
			// Starts true and turns false only when a selection mode is active but empty. The
			// caller reads this as "the panel has errors".
			returnValue = true;						//no errors yet
			int retVal = 0;
			
			// Validation only runs once a range exists: both dates set, or a timeframe past the
			// blank first entry. With no range the count stays 0 and no errors are set or cleared.
			if ((udtPatientEdFromDate.Value==null || udtPatientEdToDate.Value==null) && cboPatientEdTimeframe.SelectedIndex<=0)
			{
				//do nothing . . . 
			}
			else
			{
				// Only the checked selection mode is validated. Each mode counts as one indexed
				// filter however many items it holds, so the result is 0 or 1.
				if (radPatientEdByName.Checked)
				{
					if (lstPatientEdByName.Items.Count > 0)
					{
						retVal++;
						_host.SetError(lstPatientEdByName, String.Empty);
					}
					else
					{
						_host.SetError(lstPatientEdByName, "Please select at least one Patient Ed item.");
						returnValue = false;
					}
				}
				else if (radPatientEdByTaxonomy.Checked)
				{
					// Index 0 is the blank row added when the list is bound, so only an index
					// above 0 is a real choice.
					if (cboPatientEdTaxonomy.SelectedIndex >0)
					{
						retVal++;
						_host.SetError(cboPatientEdTaxonomy, String.Empty);
					}
					else
					{
						_host.SetError(cboPatientEdTaxonomy, "Please select a Patient Ed Taxonomy.");
						returnValue = false;
					}
				}
				else if (radPatEdByEHRPickList.Checked)
				{
					if (cboPatEdEHRPickList.SelectedIndex >0)
					{
						retVal++;
						_host.SetError(cboPatEdEHRPickList, String.Empty);
					}
					else
					{
						_host.SetError(cboPatEdEHRPickList, "Please select a Patient Ed EHR Pick List.");
						returnValue = false;
					}
				}
				else if (radPatEdByTopic.Checked)
				{
					if (cboPatEdTopic.SelectedIndex >0)
					{
						retVal++;
						_host.SetError(cboPatEdTopic, String.Empty);
					}
					else
					{
						_host.SetError(cboPatEdTopic, "Please select a Patient Ed Topic.");
						returnValue = false;
					}
				}
			}

			return retVal;
		}

		///<summary>
		/// Returns a text description of the selected filters or NULL if not set.
		///</summary>
		public String GetPccFilterListText()
		{
			if(pnlPatientEd.Enabled)        // it is only enabled when the errors are cleared and hence valid
			{
				if ((lstPatientEdByOther.Items.Count > 0)||(lstPatientEdByName.Items.Count > 0))
				{
					return "Patient Education";
				}
			}
			return null;
		}
		///<summary>
		/// Initialize this panel with new parameters
		///</summary>
		public void InitFilterValues2(PnlFilters filters)
		{
			DataTable selItems = null;
			DataRow selItemsRow = null;
			// Filters are applied in the order stored. Checking a mode's radio button runs its
			// CheckedChanged handler, which binds that combo. That is why the lookups for EDUTX,
			// EDUPICK and EDUTOP below find items.
			foreach (PnlFilter filter in filters)
			{
				switch (filter.FilterName)
				{
					case "EDUFROM":		//Date Range From
						// Either date key turns on the By Date mode and enables the education
						// panel, so one saved end is enough to restore it.
						radPatientEdByDate.Checked = true;
						udtPatientEdFromDate.Value = Convert.ToDateTime(filter.FilterValues[0]);
						pnlPatientEd.Enabled=true;
						break;
					case "EDUTHRU":		//Date Range Through
						radPatientEdByDate.Checked = true;
						udtPatientEdToDate.Value = Convert.ToDateTime(filter.FilterValues[0]);
						pnlPatientEd.Enabled=true;
						break;
					case "EDURANGE":	//Timeframe
						radPatientEdByTimeframe.Checked = true;

						// The timeframe list may not be bound yet, because it is normally loaded
						// on the first drop-down. It is loaded here so the saved value can be
						// matched.
						try
						{
							Cursor.Current = Cursors.WaitCursor;
							if (!_tableCache.Contains("PatientEdRanges"))
							{
								_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatientEdRanges", false).Copy());
                                // Sorting by "Column1" here sets the order of the timeframe
                                // entries.
                                _tableCache["PatientEdRanges"].DefaultView.Sort = "Column1";
                            }
							if (cboPatientEdTimeframe.DataSource == null)
							{
								DataTable table = _tableCache["PatientEdRanges"].Copy();
								cboPatientEdTimeframe.DataSource = table.DefaultView;
								cboPatientEdTimeframe.DisplayMember = "Column1";
								cboPatientEdTimeframe.ValueMember = "IEN";
							}
						}
						finally
						{
							Cursor.Current = Cursors.Default;
						}

						// The saved timeframe is the display text ("Column1"), not the IEN,
						// because UpdateFilters2 writes the text. If nothing matches, the
						// selection is left unchanged.
						for (int i = 0; i < cboPatientEdTimeframe.Items.Count; i++)
							if (((DataRowView)cboPatientEdTimeframe.Items[i])["Column1"].ToString() == filter.FilterValues[0])
							{
								cboPatientEdTimeframe.SelectedIndex = i;
								break;
							}
						pnlPatientEd.Enabled = true;
						break;
					case "EDUC":		//Education Class List
						// Rows.Find needs a primary key on the cached "PatEd" table. Saved IENs
						// that are no longer in that table are dropped without notice.
						if (!_tableCache.Contains("PatEd"))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatEd", false).Copy());
						}
						// "SelectedPatEdByName" is cloned from "PatEd", so it has the same columns
						// and key, and ImportRow copies rows across as they are.
						if (!_tableCache.Contains("SelectedPatEdByName"))
						{
							selItems = (_tableCache["PatEd"]).Clone();
							selItems.TableName = "SelectedPatEdByName";
							_tableCache.Add(selItems);
						}
						// Rows are cleared first so a restored list holds only the saved IENs and
						// never adds to earlier ones.
						_tableCache["SelectedPatEdByName"].Rows.Clear();
						for (int i = 0; i < filter.FilterValues.Count; i++)
						{
							selItemsRow = _tableCache["PatEd"].Rows.Find(filter.FilterValues[i]);
							if (selItemsRow != null)
							{
								_tableCache["SelectedPatEdByName"].ImportRow(selItemsRow);
							}
						}
						lstPatientEdByName.DataSource = _tableCache["SelectedPatEdByName"].DefaultView;
						lstPatientEdByName.DisplayMember = "Column1";
						lstPatientEdByName.ValueMember = "IEN";
						// AND only has meaning with two or more classes, so the checkbox is
						// enabled only then. EDUOP comes after EDUC, so its Checked can be set
						// once this is done.
						if (lstPatientEdByName.Items.Count > 1)
						{
							chkPatientEdUseAND.Enabled = true;
						}
						break;
					case "EDUTX":		//Education Taxonomy
						radPatientEdByTaxonomy.Checked = true;
						// No break here, so if several rows share the IEN, the last match is the
						// one selected.
						for (int i = 0; i < cboPatientEdTaxonomy.Items.Count; i++)
							if (((DataRowView)cboPatientEdTaxonomy.Items[i])["TAXONOMY_IEN"].ToString() == filter.FilterValues[0])
							{
								cboPatientEdTaxonomy.SelectedIndex = i;
							}
						break;
					case "EDUPICK":		//EHR Pick List
						radPatEdByEHRPickList.Checked = true;
						for (int i = 0; i < cboPatEdEHRPickList.Items.Count; i++)
							if (((DataRowView)cboPatEdEHRPickList.Items[i])["IEN"].ToString() == filter.FilterValues[0])
							{
								cboPatEdEHRPickList.SelectedIndex = i;
							}
						break;
					case "EDUTOP":		//EHR Topic
						radPatEdByTopic.Checked = true;
						for (int i = 0; i < cboPatEdTopic.Items.Count; i++)
							if (((DataRowView)cboPatEdTopic.Items[i])["IEN"].ToString() == filter.FilterValues[0])
							{
								cboPatEdTopic.SelectedIndex = i;
							}
						break;
					case "EDUNOT":		//NOT (uses)
						// Only "Y" turns NOT on. Any other value leaves the checkbox as it already
						// is.
						if (filter.FilterValues[0] == "Y")
						{
							chkPatientEdNOT.Checked = true;
						}
						break;
					case "EDUOP":		//Use AND instead of OR
						if (filter.FilterValues[0] == "&")
						{
							chkPatientEdUseAND.Checked = true;
						}
						break;
				}
			}
		}
		///<summary>
		/// Update the filters with the new selections for the class.
		///</summary>
		public void UpdateFilters2(PnlFilters filters)
		{
			PnlFilter filter;
			// Date and timeframe are mutually exclusive. Dates are written only in By Date mode,
			// and each end only when it is set. Otherwise a non-blank timeframe is written as its
			// display text.
			if (radPatientEdByDate.Checked)
			{
				if (udtPatientEdFromDate.Value != null)
				{
					filter = new PnlFilter("EDUFROM");
					filters.Add(filter);
					filters["EDUFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC(((DateTime)udtPatientEdFromDate.Value)));
				}
				if (udtPatientEdToDate.Value != null)
				{
					filter = new PnlFilter("EDUTHRU");
					filters.Add(filter);
					filters["EDUTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtPatientEdToDate.Value));
				}
			}
			else if (cboPatientEdTimeframe.SelectedIndex != -1 &&
				cboPatientEdTimeframe.SelectedIndex != 0)
			{
				DataRowView drv = (DataRowView)cboPatientEdTimeframe.SelectedItem;
				filter = new PnlFilter("EDURANGE");
				filters.Add(filter);
				filters["EDURANGE"].FilterValues.Add(drv["Column1"].ToString());
			}
			// Education filters are written only while the panel is enabled, which requires a
			// valid range. A disabled panel drops NOT and every selection.
			if (pnlPatientEd.Enabled)
			{
				if (chkPatientEdNOT.Checked)
				{
					filter = new PnlFilter("EDUNOT");
					filters.Add(filter);
					filters["EDUNOT"].FilterValues.Add("Y");
				}
				if (radPatientEdByName.Checked)
				{
					if (lstPatientEdByName.Items.Count > 0)
					{
						filter = new PnlFilter("EDUC");
						filters.Add(filter);
						foreach (DataRowView dataRowView in lstPatientEdByName.Items)
						{
							filters["EDUC"].FilterValues.Add(dataRowView["IEN"].ToString());
						}
					}
					// EDUOP is written only while AND is enabled, i.e. when more than one class
					// was picked. A checked but disabled box is ignored.
					if (chkPatientEdUseAND.Enabled && chkPatientEdUseAND.Checked)
					{
						filter = new PnlFilter("EDUOP");
						filters.Add(filter);
						filters["EDUOP"].FilterValues.Add("&");
					}
				}
				else if (radPatientEdByTaxonomy.Checked)
				{
					if (cboPatientEdTaxonomy.SelectedIndex != -1 &&
						cboPatientEdTaxonomy.SelectedIndex != 0)
					{
						DataRowView drv = (DataRowView)cboPatientEdTaxonomy.SelectedItem;
						filter = new PnlFilter("EDUTX");
						filters.Add(filter);
						filters["EDUTX"].FilterValues.Add(drv["TAXONOMY_IEN"].ToString());
					}
				}
				else if (radPatEdByEHRPickList.Checked)
				{
					if (cboPatEdEHRPickList.SelectedIndex != -1 &&
						cboPatEdEHRPickList.SelectedIndex != 0)
					{
						DataRowView drv = (DataRowView)cboPatEdEHRPickList.SelectedItem;
						filter = new PnlFilter("EDUPICK");
						filters.Add(filter);
						filters["EDUPICK"].FilterValues.Add(drv["IEN"].ToString());
					}
				}
				else if (cboPatEdTopic.SelectedIndex != -1 &&
					cboPatEdTopic.SelectedIndex != 0)
				{
					DataRowView drv = (DataRowView)cboPatEdTopic.SelectedItem;
					filter = new PnlFilter("EDUTOP");
					filters.Add(filter);
					filters["EDUTOP"].FilterValues.Add(drv["IEN"].ToString());
				}
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void cboPatEdEHRPickList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every real selection reloads the server item list into the shared
			// "SelectedPatEdByOther" table. Pick list, topic and taxonomy all share this one
			// table, so they overwrite each other. A blank selection only empties it.
			if (cboPatEdEHRPickList.SelectedIndex != -1 && cboPatEdEHRPickList.SelectedIndex != 0)
			{
				_host.SetError(cboPatEdEHRPickList, String.Empty);

				string IEN = ((DataRowView)cboPatEdEHRPickList.SelectedItem)["IEN"].ToString(); // Get the current value of the control
				string rpcArgs = "BQI GET PICKLIST ITEMS^"+IEN;
				// The pick list call reads "ED_ITEM", the topic call reads "Column1" and the
				// taxonomy call reads "IVAL_DESC". The column name must match the RPC that filled
				// dt.
				DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcArgs, "SelectedPatEdByOther");
						
				// The cached table is created once with a single "ITEM" column and then reused.
				// Clearing its rows instead of replacing it keeps the listbox binding to the same
				// object.
				if (!_tableCache.Contains("SelectedPatEdByOther"))
				{
					DataTable newTable = new DataTable("SelectedPatEdByOther");
					newTable.Columns.Add("ITEM");
					newTable.AcceptChanges();
					_tableCache.Add(newTable);
				}
				else
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
				}
						
				foreach (DataRow theRow in dt.Rows)
				{
					DataRow dr = _tableCache["SelectedPatEdByOther"].NewRow();
					dr["ITEM"] = iCareUtilities.RowToValStr(theRow, "ED_ITEM");
					_tableCache["SelectedPatEdByOther"].Rows.Add(dr);
				}
				_tableCache["SelectedPatEdByOther"].AcceptChanges();
				lstPatientEdByOther.DisplayMember = "ITEM";
				ValueListBinding.Bind(lstPatientEdByOther, _tableCache["SelectedPatEdByOther"]);
				// The list is display only (SelectionMode.None), so no row should show as
				// selected.
				lstPatientEdByOther.SelectedItems.Clear(); ;
			}
			else
			{
				if (_tableCache.Contains("SelectedPatEdByOther")) 
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
			}
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void cboPatEdTopic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboPatEdTopic.SelectedIndex != -1 && cboPatEdTopic.SelectedIndex != 0)
			{
				_host.SetError(cboPatEdTopic, String.Empty);

				string IEN = ((DataRowView)cboPatEdTopic.SelectedItem)["IEN"].ToString(); // Get the current value of the control
				string rpcArgs = "BQI GET ED TOPIC ITEMS^"+IEN;
				DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcArgs, "SelectedPatEdByOther");
						
				if (!_tableCache.Contains("SelectedPatEdByOther"))
				{
					DataTable newTable = new DataTable("SelectedPatEdByOther");
					newTable.Columns.Add("ITEM");
					newTable.AcceptChanges();
					_tableCache.Add(newTable);
				}
				else
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
				}
						
				foreach (DataRow theRow in dt.Rows)
				{
					DataRow dr = _tableCache["SelectedPatEdByOther"].NewRow();
					dr["ITEM"] = iCareUtilities.RowToValStr(theRow, "Column1");
					_tableCache["SelectedPatEdByOther"].Rows.Add(dr);
				}
				_tableCache["SelectedPatEdByOther"].AcceptChanges();
				lstPatientEdByOther.DisplayMember = "ITEM";
				ValueListBinding.Bind(lstPatientEdByOther, _tableCache["SelectedPatEdByOther"]);
				lstPatientEdByOther.SelectedItems.Clear(); ;
			}
			else
			{
				if (_tableCache.Contains("SelectedPatEdByOther"))
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
			}
			panelIsDefDirty(sender, e, true);
		}
		
		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void cboPatientEdTaxonomy_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboPatientEdTaxonomy.SelectedIndex != -1 && cboPatientEdTaxonomy.SelectedIndex != 0)
			{
				_host.SetError(cboPatientEdTaxonomy, String.Empty);

				String taxonIEN = ((DataRowView)cboPatientEdTaxonomy.SelectedItem)["TAXONOMY_IEN"].ToString(); // Get the current value of the control
				String rpcArgs = "BQI GET TAXONOMY ITEMS^"+taxonIEN;
				DataTable dt = iCareDocumentManager.Current.RPMSDataTable(rpcArgs, "SelectedPatEdByOther");
						
				if (!_tableCache.Contains("SelectedPatEdByOther"))
				{
					DataTable newTable = new DataTable("SelectedPatEdByOther");
					newTable.Columns.Add("ITEM");
					newTable.AcceptChanges();
					_tableCache.Add(newTable);
				}
				else
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
				}
						
				foreach (DataRow theRow in dt.Rows)
				{
					DataRow dr = _tableCache["SelectedPatEdByOther"].NewRow();
					dr["ITEM"] = iCareUtilities.RowToValStr(theRow, "IVAL_DESC");
					_tableCache["SelectedPatEdByOther"].Rows.Add(dr);
				}
				_tableCache["SelectedPatEdByOther"].AcceptChanges();
				lstPatientEdByOther.DisplayMember = "ITEM";
				ValueListBinding.Bind(lstPatientEdByOther, _tableCache["SelectedPatEdByOther"]);
				lstPatientEdByOther.SelectedItems.Clear(); ;
			}
			else
			{
				if (_tableCache.Contains("SelectedPatEdByOther")) 
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
			}
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void cboPatientEdTimeframe_DropDown(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Loaded once per cache and copied into the combo, so edits to the combo's table
				// never reach the cached one.
				if (!_tableCache.Contains("PatientEdRanges"))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatientEdRanges", false).Copy());
				}
				if (cboPatientEdTimeframe.DataSource == null)
				{
					DataTable table = _tableCache["PatientEdRanges"].Copy();
					cboPatientEdTimeframe.DataSource = table.DefaultView;
					cboPatientEdTimeframe.DisplayMember = "Column1";
					cboPatientEdTimeframe.ValueMember = "IEN";
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void cboPatientEdTimeframe_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The dirty flag is raised before the panel is enabled or disabled. A blank timeframe
			// disables education and clears the errors shown on its controls.
			panelIsDefDirty(sender, e, true);
			if (cboPatientEdTimeframe.SelectedIndex != -1 &&
				cboPatientEdTimeframe.SelectedIndex != 0)
			{
				pnlPatientEd.Enabled = true;
			}
			else
			{
				pnlPatientEd.Enabled = false;
				_host.SetError(lstPatientEdByName, String.Empty);
				_host.SetError(cboPatientEdTaxonomy, String.Empty);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void chkPatientEdNOT_CheckedChanged(object sender, EventArgs e)
		{
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void chkPatientEdUseAND_CheckedChanged(object sender, EventArgs e)
		{
			panelIsDefDirty(sender, e, true);
		}	

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatEdByEHRPickList_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatEdByEHRPickList.Checked)
			{
				cboPatEdEHRPickList.Enabled = true;
				lblPatientEdSelectedItems.Enabled = true;
				lstPatientEdByOther.Enabled = true;
				if (_tableCache.Contains("SelectedPatEdByOther"))
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
					_tableCache["SelectedPatEdByOther"].AcceptChanges();
				}
				// The data source is bound only on first use. The cached table gets a blank row
				// with IEN "0", and the sort by "Column1" puts that empty text first. This makes
				// index 0 mean "none", which every SelectedIndex > 0 check relies on.
				if (cboPatEdEHRPickList.DataSource==null)
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						if (!_tableCache.Contains("PatEdEHRPickLists"))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatEdEHRPickLists", false).Copy());
							// This sort applies to the cached table's view. The copy below sets
							// its own sort because Copy does not carry the view setting.
							_tableCache["PatEdEHRPickLists"].DefaultView.Sort = "Column1";
						}
						DataTable dt = _tableCache["PatEdEHRPickLists"].Copy();
						DataRow newrow = dt.NewRow();
						newrow["Column1"] = "";
						newrow["IEN"] = "0";
						dt.Rows.Add(newrow);
						dt.DefaultView.Sort = "Column1";
						cboPatEdEHRPickList.DataSource = dt.DefaultView;
						cboPatEdEHRPickList.DisplayMember = "Column1";
						cboPatEdEHRPickList.ValueMember = "IEN";
						// Binding can leave no selection. Forcing index 0 keeps the blank row
						// shown, and the server list is not fetched until a real choice is made.
						if (cboPatEdEHRPickList.SelectedIndex == -1) cboPatEdEHRPickList.SelectedIndex = 0;
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
				// Switching modes resets the other modes to index 0. That fires their
				// SelectedIndexChanged, which empties the shared item table, so no stale selection
				// survives in a hidden mode.
				ubtnPatientEdEdit.Enabled = false;
				lstPatientEdByName.Enabled = false;
				lstPatientEdByName.ClearSelected();
				if (_tableCache.Contains("SelectedPatEdByName"))
				{
					_tableCache["SelectedPatEdByName"].Rows.Clear();
				}
				if (cboPatEdTopic.DataSource != null) cboPatEdTopic.SelectedIndex = 0;
				cboPatEdTopic.Enabled = false;
				if (cboPatientEdTaxonomy.DataSource!=null) cboPatientEdTaxonomy.SelectedIndex=0;
				cboPatientEdTaxonomy.Enabled=false;
				panelIsDefDirty(sender, e, true);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatEdByTopic_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatEdByTopic.Checked)
			{
				cboPatEdTopic.Enabled = true;
				lblPatientEdSelectedItems.Enabled = true;
				lstPatientEdByOther.Enabled = true;
				if (_tableCache.Contains("SelectedPatEdByOther"))
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
					_tableCache["SelectedPatEdByOther"].AcceptChanges();
				}
				if (cboPatEdTopic.DataSource==null)
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						if (!_tableCache.Contains("PatEdTopics"))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatEdTopics", false).Copy());
							_tableCache["PatEdTopics"].DefaultView.Sort = "Column1";
						}
						DataTable dt = _tableCache["PatEdTopics"].Copy();
						DataRow newrow = dt.NewRow();
						newrow["Column1"] = "";
						newrow["IEN"] = "0";
						dt.Rows.Add(newrow);
						dt.DefaultView.Sort = "Column1";
						cboPatEdTopic.DataSource = dt.DefaultView;
						cboPatEdTopic.DisplayMember = "Column1";
						cboPatEdTopic.ValueMember = "IEN";
						if (cboPatEdTopic.SelectedIndex == -1) cboPatEdTopic.SelectedIndex = 0;
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
				ubtnPatientEdEdit.Enabled = false;
				lstPatientEdByName.Enabled = false;
				lstPatientEdByName.ClearSelected();
				if (_tableCache.Contains("SelectedPatEdByName"))
				{
					_tableCache["SelectedPatEdByName"].Rows.Clear();
				}
				if (cboPatEdEHRPickList.DataSource != null) cboPatEdEHRPickList.SelectedIndex = 0;
				cboPatEdEHRPickList.Enabled = false;
				if (cboPatientEdTaxonomy.DataSource!=null) cboPatientEdTaxonomy.SelectedIndex=0;
				cboPatientEdTaxonomy.Enabled=false;
				panelIsDefDirty(sender, e, true);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatientEdByDate_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatientEdByDate.Checked)
			{
				udtPatientEdFromDate.Enabled = true;
				lblPatientEdTo.Enabled = true;
				udtPatientEdToDate.Enabled = true;
				// In By Date mode the timeframe is reset to blank and education is disabled until
				// a date is left with a value.
				cboPatientEdTimeframe.Enabled = false;
				if (cboPatientEdTimeframe.DataSource != null)
					cboPatientEdTimeframe.SelectedIndex = 0;
				pnlPatientEd.Enabled = false;
			}
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatientEdByName_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatientEdByName.Checked)
			{
				ubtnPatientEdEdit.Enabled = true;
				lstPatientEdByName.Enabled = true;
				lstPatientEdByName.ClearSelected();
				if (_tableCache.Contains("SelectedPatEdByName"))
				{
					_tableCache["SelectedPatEdByName"].Rows.Clear();
				}
				if (cboPatientEdTaxonomy.DataSource != null) cboPatientEdTaxonomy.SelectedIndex = 0;
				cboPatientEdTaxonomy.Enabled = false;
				if (cboPatEdEHRPickList.DataSource != null) cboPatEdEHRPickList.SelectedIndex = 0;
				cboPatEdEHRPickList.Enabled = false;
				if (cboPatEdTopic.DataSource != null) cboPatEdTopic.SelectedIndex = 0;
				cboPatEdTopic.Enabled = false;
				lblPatientEdSelectedItems.Enabled = false;
				lstPatientEdByOther.Enabled = false;
				if (_tableCache.Contains("SelectedPatEdByOther"))
					_tableCache["SelectedPatEdByOther"].Clear();
			}
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatientEdByTaxonomy_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatientEdByTaxonomy.Checked)
			{
				cboPatientEdTaxonomy.Enabled=true;
				lblPatientEdSelectedItems.Enabled=true;
				lstPatientEdByOther.Enabled = true;
				if (_tableCache.Contains("SelectedPatEdByOther")) 
				{
					_tableCache["SelectedPatEdByOther"].Rows.Clear();
					_tableCache["SelectedPatEdByOther"].AcceptChanges();
				}
				if (cboPatientEdTaxonomy.DataSource==null)
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						if (!_tableCache.Contains("PatEdTaxonomies"))
						{
							_tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatEdTaxonomies", false).Copy());
							_tableCache["PatEdTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME";
						}
						DataTable dt = _tableCache["PatEdTaxonomies"].Copy();
						DataRow newrow = dt.NewRow();
						newrow["TAXONOMY_NAME"] = "";
						newrow["TAXONOMY_IEN"] = "0";
						dt.Rows.Add(newrow);
						dt.DefaultView.Sort = "TAXONOMY_NAME";
						cboPatientEdTaxonomy.DataSource = dt.DefaultView;
						cboPatientEdTaxonomy.DisplayMember = "TAXONOMY_NAME";
						cboPatientEdTaxonomy.ValueMember = "TAXONOMY_IEN";
						if (cboPatientEdTaxonomy.SelectedIndex == -1) cboPatientEdTaxonomy.SelectedIndex = 0;
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
				ubtnPatientEdEdit.Enabled = false;
				lstPatientEdByName.Enabled = false;
				lstPatientEdByName.ClearSelected();
				if (_tableCache.Contains("SelectedPatEdByName"))
				{
					_tableCache["SelectedPatEdByName"].Rows.Clear();
				}
				if (cboPatEdEHRPickList.DataSource!=null) cboPatEdEHRPickList.SelectedIndex=0;
				cboPatEdEHRPickList.Enabled=false;
				if (cboPatEdTopic.DataSource!=null) cboPatEdTopic.SelectedIndex=0;
				cboPatEdTopic.Enabled=false;
				panelIsDefDirty(sender,e,true);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void radPatientEdByTimeframe_CheckedChanged(object sender, EventArgs e)
		{
			if (radPatientEdByTimeframe.Checked)
			{
				cboPatientEdTimeframe.Enabled = true;
				udtPatientEdFromDate.Enabled = false;
				lblPatientEdTo.Enabled = false;
				udtPatientEdToDate.Enabled = false;
				// Assigning an empty string clears both date editors, so UpdateFilters2 cannot
				// emit EDUFROM or EDUTHRU afterwards.
				udtPatientEdFromDate.Value = "";
				udtPatientEdToDate.Value = "";
				// Education stays disabled until a timeframe other than blank is picked.
				pnlPatientEd.Enabled = false;
			}
			panelIsDefDirty(sender, e, true);
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void ubtnPatientEdEdit_Click(object sender, EventArgs e)
		{
			String fileName = "";
            fileName = "PatEd";
			// The current IENs are passed in so the dialog opens with the existing choice. Cancel
			// returns before anything changes.
			String[] selectedIENs = new String[lstPatientEdByName.Items.Count];
			for (int i = 0; i < lstPatientEdByName.Items.Count; i++)
			{
				DataRow row = ((DataRowView) lstPatientEdByName.Items[i]).Row;
				selectedIENs[i] = row["IEN"].ToString();
			}
			using (DValAddRemove f = new DValAddRemove(fileName, selectedIENs))
			{
				if (f.ShowDialog(this) != DialogResult.OK)
					return;

				_host.SetError(lstPatientEdByName, String.Empty);
				if (!_tableCache.Contains(fileName))
				{
					_tableCache.Add(iCareUtilities.RPMSGetGlobalTable(fileName, false).Copy());
				}
				if (!_tableCache.Contains("SelectedPatEdByName"))
				{
					DataTable selItems = (_tableCache[fileName]).Clone();
					selItems.TableName = "SelectedPatEdByName";
					_tableCache.Add(selItems);
				}
				_tableCache["SelectedPatEdByName"].Rows.Clear();
				// Only IENs found in the cached "PatEd" table are shown. The list is rebuilt from
				// scratch each time, so the dialog result replaces the previous selection rather
				// than adding to it.
				for (int i = 0; i <= f.SelectedArray.GetUpperBound(0); i++)
				{
					DataRow row = _tableCache[fileName].Rows.Find(f.SelectedArray[i].ToString());
					if (row != null)
					{
						_tableCache["SelectedPatEdByName"].ImportRow(row);
					}
				}
				lstPatientEdByName.DataSource = _tableCache["SelectedPatEdByName"].DefaultView;
				lstPatientEdByName.DisplayMember = "Column1";
				lstPatientEdByName.ValueMember = "IEN";
				lstPatientEdByName.Visible = true;
				// AND is disabled again when the selection drops to one or zero, so UpdateFilters2
				// will not write EDUOP.
				if (lstPatientEdByName.Items.Count > 1)
				{
					chkPatientEdUseAND.Enabled = true;
				}
				else
				{
					chkPatientEdUseAND.Enabled = false;
				}
				panelIsDefDirty(sender, e, true);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void udtPatientEdFromDate_Leave(object sender, EventArgs e)
		{
			// On leaving From, a future date is pulled back to today. A To date earlier than From
			// is raised to match, and an empty To is filled with From. For example, From set to
			// tomorrow becomes today.
			if (udtPatientEdFromDate.Value!=null)
			{
				DateTime NewStart = Convert.ToDateTime(udtPatientEdFromDate.Value);
				if (NewStart>DateTime.Today)
				{
					MessageBox.Show(this,"Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					udtPatientEdFromDate.Value = Convert.ToDateTime(DateTime.Today);
				}
				if (udtPatientEdToDate.Value!=null)
				{
					DateTime End = Convert.ToDateTime(udtPatientEdToDate.Value);
					if (NewStart > End) 
					{
						udtPatientEdToDate.Value = udtPatientEdFromDate.Value;
					}
				}
				else
				{
					DateTime test = Convert.ToDateTime(udtPatientEdToDate.Value);
					udtPatientEdToDate.Value = udtPatientEdFromDate.Value;
				}
				// Any From value makes the range valid. Clearing it disables education and removes
				// the errors on its controls.
				pnlPatientEd.Enabled=true;
			}
			else
			{
				pnlPatientEd.Enabled = false;
				_host.SetError(lstPatientEdByName, String.Empty);
				_host.SetError(cboPatientEdTaxonomy, String.Empty);
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void udtPatientEdFromDate_ValueChanged(object sender, EventArgs e)
		{
			if (udtPatientEdFromDate.Value==null)
				udtPatientEdFromDate.Value = null;
			panelIsDefDirty(sender, e, true);
		}
		
		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void udtPatientEdToDate_Leave(object sender, EventArgs e)
		{
			// When From is set, an empty To takes From's value. Otherwise To is clamped to today,
			// and if it falls before From, To is set back to From with a message.
			if (udtPatientEdFromDate.Value!=null)
			{
				if (udtPatientEdToDate.Value==null)
				{
					DateTime test = Convert.ToDateTime(udtPatientEdToDate.Value);
					udtPatientEdToDate.Value = udtPatientEdFromDate.Value;
				}
				else
				{
					DateTime NewEnd = Convert.ToDateTime(udtPatientEdToDate.Value);
					if (NewEnd>DateTime.Today)
					{
						MessageBox.Show(this,"Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						udtPatientEdToDate.Value = Convert.ToDateTime(DateTime.Today);
					}
					else
					{
						DateTime Start = Convert.ToDateTime(udtPatientEdFromDate.Value);
						if (NewEnd < Start) 
						{
							MessageBox.Show(this,"The end date cannot be before the start date.","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							udtPatientEdToDate.Value = udtPatientEdFromDate.Value; 
						}
					}
				}
				pnlPatientEd.Enabled=true;
			}
			else
			{
				// With only To set, To is clamped to today and then copied into From. This gives a
				// one-day range, e.g. To = today makes From = today.
				if (udtPatientEdToDate.Value!=null)
				{
					DateTime End = Convert.ToDateTime(udtPatientEdToDate.Value);
					if (End>DateTime.Today)
					{
						MessageBox.Show(this,"Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						udtPatientEdToDate.Value = Convert.ToDateTime(DateTime.Today);
					}
					udtPatientEdFromDate.Value = udtPatientEdToDate.Value;
					pnlPatientEd.Enabled=true;
				}
				else
				{
					pnlPatientEd.Enabled = false;
					_host.SetError(lstPatientEdByName, String.Empty);
					_host.SetError(cboPatientEdTaxonomy, String.Empty);
				}
			}
		}

		///<summary>
		///This is one of the event handlers for when the panel needs to be validated after an update.
		///</summary>
		private void udtPatientEdToDate_ValueChanged(object sender, EventArgs e)
		{
			panelIsDefDirty(sender,e,true);
		}
    }
}
