/*
 * Lets the user pick diagnostic tags, with status flags per tag, and converts that choice to and
 * from PnlFilter entries named DXCAT and DXOP. InitFilterValues2 parses saved filters into a
 * cached "Selected Diagnostic Tags" table bound to the grid. The Edit button handler rebuilds that
 * table from the add/remove dialog's selection, and UpdateFilters2 writes the grid rows back out
 * as filter values. Both build paths create "Diagnostic Tags" in _tableCache from the DxCats
 * global table with one bool column per TagStatuses code, and the selected table is cloned from it
 * so the columns match. The grid's row count drives the summary text, the filter count and the AND
 * checkbox.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.DVALib.BasicDialogs;

#endregion

namespace GalvoZa.iCare.PanelDef {
	/// <summary>
	/// Contains the layout and functionality for the Diagnostic Tag Category filter.
	/// </summary>
	public class FilterDxTag:PanelDefFilterBase, IPanelDefFilter, IPatientFilter, IInitDefinitions2Tab {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private new System.ComponentModel.IContainer components;

		#region " CTors "

		/// <summary>
		/// Both constructors build the controls before SetBackgroundForDesignOrRun; only the second
		/// passes a host to the base.
		/// </summary>
		public FilterDxTag() {
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		public FilterDxTag(IPanelDefHost host) : base(host) {
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		#endregion

		/// <summary>
		/// Used to build a list string to be displayed in the Filters panel.
		/// </summary>
		/// <returns>Text to be shown in Filters panel</returns>
		public string GetFilterList() {
			// Returns the number of selected tags as text, e.g. three grid rows give "3", or
			// "None" when the grid is empty.
			int filterCount = 0;
			string returnStr = String.Empty;
			if(ugdDxTags.Rows.Count > 0) {
				filterCount++;
				returnStr = ugdDxTags.Rows.Count.ToString();
			}

			if(filterCount == 0)
				returnStr = "None";
			return returnStr;
		}

		/// <summary>
		/// Get the number of filters currently built on this tab.
		/// </summary>
		/// <returns>The number of filters currently built on this tab</returns>
		public int GetIndexedFiltersCount(out bool returnValue) {
			// The out flag is set to true on every call; the count is 1 if any tag is selected and
			// 0 otherwise, however many tags there are.
			returnValue = true;
			int filterCount = 0;
			if(ugdDxTags.Rows.Count > 0)
				filterCount++;
			return filterCount;
		}

		/// <summary>
		/// GetPatientFilterListText - Generates the text to be displayed in DefFilter.chlbTypes.
		/// </summary>
		/// <returns>Returns text to be displayed in DefFilter.chlbTypes.</returns>
		public string GetPatientFilterListText() {
			// Singular or plural label depending on whether one tag or several are selected; null
			// signals no selection.
			string itemText = null;
			if(ugdDxTags.Rows.Count > 0) {
				if(ugdDxTags.Rows.Count == 1) {
					itemText = "Diagnostic Tag";
				}
				else {
					itemText = "Diagnostic Tags";
				}

				return itemText;
			}

			return null;
		}

		/// <summary>
		/// Perform final initialization following creation of panel.
		/// </summary>
		/// <param name="panel"></param>
		public void InitDefinitions2Tab(PnlDocument panel) {
			// Adds and styles the status columns once the panel exists, so the grid shows them
			// before any tag is picked.
			_formatColumns();
		}

		/// <summary>
		/// Initialize filters for display.
		/// </summary>
		public void InitFilterValues2(PnlFilters filters) {
			DataTable dtTable = null;
			DataRow dtRow = null;
			foreach(PnlFilter filter in filters) {
				string filterName = filter.FilterName;
				DataTable dtColVal;
				switch(filterName) {
					// DXOP is read from its first value, so the filter must carry at least one;
					// only "&" turns the AND checkbox on.
					case "DXOP":
						if(filter.FilterValues[0] == "&") {
							chkDxCatOperator.Enabled = true;
							chkDxCatOperator.Checked = true;
						}
						break;
					case "DXCAT":
						// The master table is built once and cached; CaseSensitive and the IEN
						// primary key make Rows.Find below an exact key lookup, and each
						// TagStatuses code becomes a bool column defaulting to false.
						if(!_tableCache.Contains("Diagnostic Tags")) {
							dtColVal = iCareUtilities.RPMSGetGlobalTable("DxCats", false).Copy();
							dtColVal.CaseSensitive = true;
							DataColumn col = dtColVal.Columns["IEN"];
							DataColumn[] colA = {col};
							dtColVal.PrimaryKey = colA;
							dtColVal.TableName = "Diagnostic Tags";
							foreach(DataRow statusRow in iCareUtilities.RPMSGetGlobalTable("TagStatuses", false).Rows) {
								DataColumn newCol = new DataColumn(iCareUtilities.RowToValStr(statusRow, "CODE"), typeof(bool));
								newCol.DefaultValue = false;
								dtColVal.Columns.Add(newCol);
							}

							_tableCache.Add(dtColVal);
						}

						// Build selected DX Cat table (to format columns from)
						if(!_tableCache.Contains("Selected Diagnostic Tags")) {
							dtTable = _tableCache["Diagnostic Tags"].Clone();
							dtTable.TableName = "Selected Diagnostic Tags";
							_tableCache.Add(dtTable);
						}

						// Build selected tag list (to fill grid from)
						_tableCache["Selected Diagnostic Tags"].Rows.Clear();
						for(int i = 0; i < filter.FilterValues.Count; i++) {
							// Each value is an IEN, optionally followed by a \x19 separator and
							// "DXSTAT=" with codes joined by \x18; e.g. "12\x19DXSTAT=A\x18P"
							// selects tag 12 with columns A and P set to true.
							string[] arrFilterValue = filter.FilterValues[i].Split('\x19');
							string ien = arrFilterValue[0].ToString();
							if(ien.Length > 0) {
								// IENs missing from the master table are skipped without error.
								dtRow = _tableCache["Diagnostic Tags"].Rows.Find(ien);
								if(dtRow != null) {
									if(arrFilterValue.GetUpperBound(0) > 0) {
										string tagStatusList = arrFilterValue[1].ToString();
										if(tagStatusList.Length > 0) {
											string[] arrTagStatusList = tagStatusList.Split('=');
											string dxStat = arrTagStatusList[0].ToString();
											// Only the part after '=' is used; each code in it
											// must name a status column of the table, since the
											// row indexer is given it directly.
											string[] arrDxStat = arrTagStatusList[1].Split('\x18');
											for(int j = 0; j <= arrDxStat.GetUpperBound(0); j++) {
												string value = arrDxStat[j];
												dtRow[value] = true;
											}

											// The status flags are written to the shared cached
											// row and then accepted; they are cleared again once the
											// row is imported below.
											dtRow.AcceptChanges();
										}
									}

									_tableCache["Selected Diagnostic Tags"].ImportRow(dtRow);
									// Cleared so that a later Edit adding the tag anew does not
									// import these flags with it.
									foreach(DataColumn statusCol in dtRow.Table.Columns) {
										if(statusCol.DataType == typeof(bool))
											dtRow[statusCol] = false;
									}

									dtRow.AcceptChanges();
								}
							}
						}

						// Binding through DefaultView lets the grid reflect the cached selected
						// table.
						ugdDxTags.DataSource = _tableCache["Selected Diagnostic Tags"].DefaultView;

						// Toggle operator checkbox only needed for multis
						if(ugdDxTags.Rows.Count > 0) {
							if(ugdDxTags.Rows.Count > 1) {
								chkDxCatOperator.Visible = true;
								chkDxCatOperator.Enabled = true;
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Prepare filters for transfer to presentation tab.
		/// </summary>
		public void UpdateFilters2(PnlFilters filters) {
			// One DXCAT filter holds one value per grid row, in the same format that
			// InitFilterValues2 parses.
			if(ugdDxTags.Rows.Count > 0) {
				PnlFilter filter = new PnlFilter("DXCAT");
				filters.Add(filter);
				foreach(UltraGridRow row in ugdDxTags.Rows) {
					string include = iCareUtilities.UGCToStr(row, "IEN");
					string tagStatusList = String.Empty;
					foreach(UltraGridCell cell in row.Cells) {
						// Only cells holding a bool count as status flags, so the IEN, name and
						// sort columns are never added to the list.
						if(cell.Value.GetType() == typeof(bool)) {
							string tagStatus = cell.Column.Key.ToString();
							if(cell.Value.ToString() == "True") {
								if(tagStatusList.Length > 0)
									tagStatusList += "\x18";
								tagStatusList += tagStatus;
							}
						}
					}

					// Tags with no flag checked are written as the bare IEN, without the DXSTAT
					// part.
					if(tagStatusList.Length > 0)
						include += "\x19" + "DXSTAT=" + tagStatusList;

					filters["DXCAT"].FilterValues.Add(include);
				}
			}

			// A checked but disabled box, e.g. after the user cut the list to one tag, writes no
			// DXOP filter.
			if(chkDxCatOperator.Enabled) {
				if(chkDxCatOperator.Checked) {
					PnlFilter filter = new PnlFilter("DXOP");
					filters.Add(filter);
					filters["DXOP"].FilterValues.Add("&");
				}
			}
		}

		/// <summary>
		/// Format the columns of the grid based on the tag statuses.
		/// </summary>
		private void _formatColumns() {
			// Title-cases each word of the status description for the caption, e.g. "ACTIVE
			// PROBLEM" becomes "Active Problem"; each word needs at least one character for
			// Substring.
			foreach(DataRow statusRow in iCareUtilities.RPMSGetGlobalTable("TagStatuses", false).Rows) {
				string statusCol = iCareUtilities.RowToValStr(statusRow, "CODE");
				string statusColName = iCareUtilities.RowToValStr(statusRow, "Column1");
				string[] arrCap = statusColName.Split(' ');
				statusColName = string.Empty;
				for(int i = 0; i <= arrCap.GetUpperBound(0); i++) {
					if(i > 0)
						statusColName += " ";

					statusColName += arrCap[i].Substring(0, 1) + arrCap[i].Substring(1, arrCap[i].Length-1).ToLower();
				}

				// The column is added unbound when the bound table lacks it, and only then is its
				// type forced to bool.
				if(!ugdDxTags.DisplayLayout.Bands[0].Columns.Exists(statusCol))
					ugdDxTags.DisplayLayout.Bands[0].Columns.Add(statusCol, statusColName);

				UltraGridColumn col = ugdDxTags.DisplayLayout.Bands[0].Columns[statusCol];
				if(!col.IsBound)
					col.DataType = typeof(bool);

				col.SortIndicator = SortIndicator.None;
				col.Header.Appearance.TextHAlign = HAlign.Center;
				col.Width = 72;
				col.CellAppearance.TextHAlign = HAlign.Center;
				col.Header.ToolTipText = statusColName;
				col.Header.Caption = statusColName;
				col.Hidden = false;
			}
		}

		#region " Event Handlers "

		private void chkDxCatOperator_CheckedChanged(object sender, EventArgs e) {
			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// Triggered when ubtnDxTagEdit2 is clicked.
		/// Allows the user to modify the diagnostic tags that will be used in the filter.
		/// </summary>
		private void ubtnDxTagEdit2_Click(object sender, EventArgs e) {
			// Starts by building or reusing the same cached master table that InitFilterValues2
			// uses.
			iCareUtilities.TaxonomyDxTagCheck();
			string addTableName = "";
			string selTableName = "";
			addTableName = "Diagnostic Tags";
			selTableName = "Selected " + addTableName;
			DataTable dtColVal = null;
			if(!_tableCache.Contains(addTableName)) {
				dtColVal = iCareUtilities.RPMSGetGlobalTable("DxCats", false).Copy();
				dtColVal.CaseSensitive = true;
				DataColumn col = dtColVal.Columns["IEN"];
				DataColumn[] colA = {col};
				dtColVal.PrimaryKey = colA;
				dtColVal.TableName = addTableName;
				foreach(DataRow statusRow in iCareUtilities.RPMSGetGlobalTable("TagStatuses", false).Rows) {
					DataColumn newCol = new DataColumn(iCareUtilities.RowToValStr(statusRow, "CODE"), typeof(bool));
					newCol.DefaultValue = false;
					dtColVal.Columns.Add(newCol);
				}

				_tableCache.Add(dtColVal);
			}
			else {
				dtColVal = _tableCache[addTableName];
			}

			// The IENs of the rows now in the grid are passed so the dialog opens with them
			// already selected.
			string[] arrSelVal = new string[ugdDxTags.Rows.Count];
			for(int i = 0; i < ugdDxTags.Rows.Count; i++) {
				UltraGridRow row = ugdDxTags.Rows[i];
				arrSelVal[i] = iCareUtilities.UGCToStr(row, "IEN");
			}

			DValAddRemove addRemove = new DValAddRemove(dtColVal, arrSelVal, true);
			try {
				// On cancel the grid is left as it was; the finally block still disposes the
				// dialog.
				if(addRemove.ShowDialog(this) != DialogResult.OK) {
					return;
				}

				// Rebuilds the master table if it is no longer in the cache after the dialog
				// closes.
				if(!_tableCache.Contains(addTableName)) {
					dtColVal = iCareUtilities.RPMSGetGlobalTable("DxCats", false).Copy();
					dtColVal.CaseSensitive = true;
					DataColumn col = dtColVal.Columns["IEN"];
					DataColumn[] colA = {col};
					dtColVal.PrimaryKey = colA;
					dtColVal.TableName = addTableName;
					foreach(DataRow statusRow in iCareUtilities.RPMSGetGlobalTable("TagStatuses", false).Rows) {
						string statusCol = iCareUtilities.RowToValStr(statusRow, "CODE");
						dtColVal.Columns.Add(statusCol, typeof(bool));
					}

					_tableCache.Add(dtColVal);
				}

				if(!_tableCache.Contains(selTableName)) {
					DataTable dtTable = _tableCache[addTableName].Clone();
					dtTable.TableName = selTableName;
					_tableCache.Add(dtTable);
				}

				// A copy of the current grid table keeps the user's earlier flag choices, since
				// the selected table is cleared next.
				DataTable dtView = null;
				if(ugdDxTags.DataSource != null) {
					dtView = ((DataView)ugdDxTags.DataSource).Table.Copy();
				}

				_tableCache[selTableName].Rows.Clear();
				DataRow dataRow;
				for(int i = 0; i <= addRemove.SelectedArray.GetUpperBound(0); i++) {
					dataRow = _tableCache[addTableName].Rows.Find(addRemove.SelectedArray[i].ToString());
					if(dataRow != null) {
						if(dtView != null) {
							// Tags already in the grid keep their previous row and flags; newly
							// added tags get A and P set to true where those columns exist.
							DataRow dtPrevRow = dtView.Rows.Find(addRemove.SelectedArray[i].ToString());
							// New tags won't be found in previous list, set A and P to true
							if(dtPrevRow != null) {
								dataRow = dtPrevRow;
							}
							else {
								if(dataRow.Table.Columns.Contains("A")) {
									dataRow["A"] = true;
								}

								if(dataRow.Table.Columns.Contains("P")) {
									dataRow["P"] = true;
								}
							}
						}
						else {
							// With no prior grid data every selected tag is treated as new and
							// gets A and P.
							if(dataRow.Table.Columns.Contains("A")) {
								dataRow["A"] = true;
							}

							if(dataRow.Table.Columns.Contains("P")) {
								dataRow["P"] = true;
							}
						}

						_tableCache[selTableName].ImportRow(dataRow);
					}
				}

				// Rebinding replaces the grid columns, so _formatColumns runs again to restore the
				// status columns' styling.
				ugdDxTags.DataSource = _tableCache[selTableName].DefaultView;

				_formatColumns();

				// The AND option only applies to two or more tags; disabling it also keeps
				// UpdateFilters2 from emitting DXOP.
				if(ugdDxTags.Rows.Count > 1) {
					chkDxCatOperator.Enabled = true;
				}
				else {
					chkDxCatOperator.Enabled = false;
				}
				panelIsDefDirty(sender, e, true);
			}
			finally {
				if(addRemove != null)
					((IDisposable)addRemove).Dispose();
			}
		}

		/// <summary>
		/// Skips the shared leave handling while the control is being disposed.
		/// </summary>
		private void ugd_Leave(object sender, EventArgs e) {
			if(sender != null)
				if(!Disposing)
					iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
		}

		private void ugdDxTags_CellChange(object sender, CellEventArgs e) {
			panelIsDefDirty(sender, e, true);
		}

		/// <summary>
		/// When the grid gains focus with rows but no active cell, the second cell of the first row
		/// is activated and edit mode is left, so focus lands without opening an editor.
		/// </summary>
		private void ugdDxTags_Enter(object sender, EventArgs e) {
			iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
			
			if(ugdDxTags.Rows.Count > 0)
				if(ugdDxTags.ActiveCell == null) {
					ugdDxTags.Rows[0].Cells[1].Activate();
					ugdDxTags.PerformAction(UltraGridAction.ExitEditMode);
				}
		}

		#endregion

		#region " Windows Form Designer generated code "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer container before the base control's cleanup.
			if (disposing)
			{
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the Edit button, the grid and the AND checkbox; the grid's Tag is "DXCAT", its
		/// four bound columns show only "Column1" as "Tag", and the checkbox starts disabled.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			UltraGridBand ugdDxTags_DisplayLayout_Band0 = new UltraGridBand("Band 0", -1);
			UltraGridColumn ugdDxTags_DisplayLayout_Band0_Column1 = new UltraGridColumn("Column1", -1, null, 0, SortIndicator.Ascending, false);
			UltraGridColumn ugdDxTags_DisplayLayout_Band0_Column2 = new UltraGridColumn("IEN");
			UltraGridColumn ugdDxTags_DisplayLayout_Band0_Column3 = new UltraGridColumn("FILE_DEFN_IEN");
			UltraGridColumn ugdDxTags_DisplayLayout_Band0_Column4 = new UltraGridColumn("SORTORD", 0);
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			uegbpDxTag = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			ugdDxTags = new UltraGrid();
			ubtnDiagEdit2 = new Infragistics.Win.Misc.UltraButton();
			chkDxCatOperator = new System.Windows.Forms.CheckBox();

			uegbpDxTag.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ugdDxTags).BeginInit();
			this.SuspendLayout();

			this.uegbpDxTag.Controls.Add(this.ugdDxTags);
			this.uegbpDxTag.Controls.Add(this.ubtnDiagEdit2);
			this.uegbpDxTag.Controls.Add(this.chkDxCatOperator);
			this.uegbpDxTag.Dock = DockStyle.Fill;
			this.uegbpDxTag.Location = new System.Drawing.Point(0, 0);
			this.uegbpDxTag.Name = "uegbpDxTag";
			this.uegbpDxTag.Size = new System.Drawing.Size(704, 110);
			this.uegbpDxTag.TabIndex = 0;

			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdDxTags.DisplayLayout.Appearance = appearance15;
			ugdDxTags_DisplayLayout_Band0_Column1.CellActivation = Activation.ActivateOnly;
			ugdDxTags_DisplayLayout_Band0_Column1.Header.Caption = "Tag";
			ugdDxTags_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
			ugdDxTags_DisplayLayout_Band0_Column1.Width = 150;
			ugdDxTags_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
			ugdDxTags_DisplayLayout_Band0_Column2.Hidden = true;
			ugdDxTags_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
			ugdDxTags_DisplayLayout_Band0_Column3.Hidden = true;
			ugdDxTags_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
			ugdDxTags_DisplayLayout_Band0_Column4.Hidden = true;
			ugdDxTags_DisplayLayout_Band0.Columns.AddRange(new object[] {ugdDxTags_DisplayLayout_Band0_Column1, ugdDxTags_DisplayLayout_Band0_Column2, ugdDxTags_DisplayLayout_Band0_Column3, ugdDxTags_DisplayLayout_Band0_Column4});
			appearance38.TextHAlignAsString = "Center";
			ugdDxTags_DisplayLayout_Band0.Header.Appearance = appearance38;
			ugdDxTags_DisplayLayout_Band0.Override.WrapHeaderText = DefaultableBoolean.True;
			this.ugdDxTags.DisplayLayout.BandsSerializer.Add(ugdDxTags_DisplayLayout_Band0);
			this.ugdDxTags.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.ugdDxTags.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance39.BackGradientStyle = GradientStyle.Vertical;
			appearance39.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdDxTags.DisplayLayout.GroupByBox.Appearance = appearance39;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdDxTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
			this.ugdDxTags.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance41.BackColor2 = System.Drawing.SystemColors.Control;
			appearance41.BackGradientStyle = GradientStyle.Horizontal;
			appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdDxTags.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
			this.ugdDxTags.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdDxTags.DisplayLayout.MaxRowScrollRegions = 1;
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdDxTags.DisplayLayout.Override.ActiveCellAppearance = appearance42;
			appearance43.BackColor = System.Drawing.SystemColors.Highlight;
			appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdDxTags.DisplayLayout.Override.ActiveRowAppearance = appearance43;
			this.ugdDxTags.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
			this.ugdDxTags.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
			this.ugdDxTags.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
			this.ugdDxTags.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
			this.ugdDxTags.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			this.ugdDxTags.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			this.ugdDxTags.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
			this.ugdDxTags.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.ugdDxTags.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			this.ugdDxTags.DisplayLayout.Override.CardAreaAppearance = appearance44;
			appearance45.BorderColor = System.Drawing.Color.Silver;
			appearance45.TextTrimming = TextTrimming.Word;
			this.ugdDxTags.DisplayLayout.Override.CellAppearance = appearance45;
			this.ugdDxTags.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			this.ugdDxTags.DisplayLayout.Override.CellPadding = 0;
			appearance46.BackColor = System.Drawing.SystemColors.Control;
			appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance46.BackGradientAlignment = GradientAlignment.Element;
			appearance46.BackGradientStyle = GradientStyle.Horizontal;
			appearance46.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdDxTags.DisplayLayout.Override.GroupByRowAppearance = appearance46;
			appearance47.TextHAlignAsString = "Left";
			this.ugdDxTags.DisplayLayout.Override.HeaderAppearance = appearance47;
			this.ugdDxTags.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.ugdDxTags.DisplayLayout.Override.HeaderStyle = HeaderStyle.Standard;
			this.ugdDxTags.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
			appearance48.BackColor = System.Drawing.SystemColors.Window;
			appearance48.BorderColor = System.Drawing.Color.Silver;
			this.ugdDxTags.DisplayLayout.Override.RowAppearance = appearance48;
			this.ugdDxTags.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			this.ugdDxTags.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.ugdDxTags.DisplayLayout.Override.RowSizing = RowSizing.Free;
			this.ugdDxTags.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
			this.ugdDxTags.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
			appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdDxTags.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
			this.ugdDxTags.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.ugdDxTags.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.ugdDxTags.DisplayLayout.TabNavigation = TabNavigation.NextCell;
			this.ugdDxTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdDxTags.Location = new System.Drawing.Point(65, 0);
			this.ugdDxTags.Name = "ugdDxTags";
			this.ugdDxTags.Size = new System.Drawing.Size(632, 100);
			this.ugdDxTags.TabIndex = 2;
			this.ugdDxTags.Tag = "DXCAT";
			this.ugdDxTags.CellChange += new CellEventHandler(this.ugdDxTags_CellChange);
			this.ugdDxTags.Enter += new System.EventHandler(this.ugdDxTags_Enter);
			this.ugdDxTags.Leave += new System.EventHandler(this.ugd_Leave);

			this.ubtnDiagEdit2.Location = new System.Drawing.Point(5, 3);
			this.ubtnDiagEdit2.Name = "ubtnDiagEdit2";
			this.ubtnDiagEdit2.Size = new System.Drawing.Size(54, 23);
			this.ubtnDiagEdit2.TabIndex = 1;
			this.ubtnDiagEdit2.Text = "Edit";
			this.ubtnDiagEdit2.Click += new System.EventHandler(this.ubtnDxTagEdit2_Click);

			this.chkDxCatOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDxCatOperator.Enabled = false;
			this.chkDxCatOperator.Location = new System.Drawing.Point(3, 66);
			this.chkDxCatOperator.Name = "chkDxCatOperator";
			this.chkDxCatOperator.Size = new System.Drawing.Size(56, 34);
			this.chkDxCatOperator.TabIndex = 3;
			this.chkDxCatOperator.Text = "Use AND?";
			this.chkDxCatOperator.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkDxCatOperator.UseVisualStyleBackColor = true;
			this.chkDxCatOperator.CheckedChanged += new System.EventHandler(this.chkDxCatOperator_CheckedChanged);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.uegbpDxTag);
			this.Name = "FilterDxTag";
			this.Size = new System.Drawing.Size(704, 110);
			this.uegbpDxTag.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ugdDxTags).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Controls created in InitializeComponent and used by the filter logic above.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ubtnDiagEdit2;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpDxTag;
		private System.Windows.Forms.CheckBox chkDxCatOperator;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugdDxTags;

		#endregion
	}
}
