/*
 * Lets the user pick CRS measures in a filter tree and give each one a set of allowed answer
 * values, shown in a grid bound to a binding list. InitFilterValues2 rebuilds the tree, the
 * per-measure value lists and the AND checkbox from saved GPMEAS and GPOP filters. UpdateFilters2
 * writes them back by appending each measure's values to its CODE in the selected-measures table
 * before export, then adds GPOP. Tree edits pass through _synchronizeTreeToGrid, so the grid list
 * matches the tree's nodes before enable states and validation are refreshed. Validation puts an
 * error on the grid while any measure has an empty value list.
 */
using BMX.NETClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using GalvoZa.iCare.BMX;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Logger;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.PanelDef.GroupProfiles;
using GalvoZa.iCare.Patient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iCareCore.Message;

namespace GalvoZa.iCare.PanelDef {
	public partial class FilterCRS : PanelDefFilterBase, IPanelDefFilter {

		#region classes

		/// <summary>
		/// One grid row per measure; Code and ValueList are marked Browsable(false), so binding
		/// exposes only Measure and Value.
		/// </summary>
		public class MeasureOptions : INotifyPropertyChanged {

			#region construction

			/// <summary>
			/// Takes its values from the first associated entry, so the caller must check that
			/// Associated is not empty, as InitFilterValues2 does.
			/// </summary>
			public MeasureOptions(FilterWithAssociates fwa, string displayName) {
				Code = fwa.Value;
				Measure = displayName;
				ValueList = new List<string>(fwa.Associated[0].Values);
			}

			/// <summary>
			/// Used for measures newly added in the tree; the empty list makes _validate fail until
			/// values are chosen.
			/// </summary>
			public MeasureOptions(string code, string text) {
				Code = code;
				Measure = text;
				ValueList = new List<string>();
			}

			#endregion //construction

			#region events

			public event PropertyChangedEventHandler PropertyChanged;

			#endregion //events

			#region properties

			[Browsable(false)]
			public string Code { get; set; }

			public string Measure { get; set; }
			/// <summary>
			/// Joined on read, e.g. ["YES","NO"] gives "YES, NO"; the ValueList setter raises its
			/// change notice.
			/// </summary>
			public string Value {
				get { return string.Join(", ", ValueList); }
			}

			[Browsable(false)]
			public List<string> ValueList {
				get { return _valueList; }
				// Only assigning a new list notifies the grid, which is why the handlers below
				// replace the list rather than change it in place.
				set { _valueList = value; NotifyPropertyChanged("ValueList"); NotifyPropertyChanged("Value"); }
			}

			#endregion //properties

			#region methods

			private void NotifyPropertyChanged(string propertyName) {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}

			#endregion //methods

			#region member data

			List<string> _valueList;

			#endregion //member data
		}

		#endregion //classes

		#region fields

		/// <summary>
		/// The grid's data source, kept to one entry per tree node by _synchronizeTreeToGrid.
		/// </summary>
		private BindingList<MeasureOptions> _selectedMeasureOptions = new BindingList<MeasureOptions>();
		private List<int> _valuesColumnWidths = new List<int>();

		/// <summary>
		/// The fixed choices offered by the edit dialog; their Value strings are what ValueList
		/// stores and what gets saved.
		/// </summary>
		private static readonly DValAddRemoveSimple.SelectableValue[] _selectableValues = new DValAddRemoveSimple.SelectableValue[] {
			new DValAddRemoveSimple.SelectableValue("YES", "YES", 0),
			new DValAddRemoveSimple.SelectableValue("NO", "NO", 1),
			new DValAddRemoveSimple.SelectableValue("N/A", "N/A", 2),
			new DValAddRemoveSimple.SelectableValue("NDA", "NDA", 3)
		};

		#endregion //fields

		#region construction

		/// <summary>
		/// Skips _init, so no tree handlers or Load hook are attached.
		/// </summary>
		[Obsolete("Designer use only")]
		public FilterCRS() {
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		public FilterCRS(IPanelDefHost host) : base(host) {
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
			_init();
		}

		#endregion //construction

		#region functions

		/// <summary>
		/// Used by the report preview; returns the number of selected measures, or an empty string if there are none
		/// </summary>
		/// <returns></returns>
		public string GetFilterList() {
			// For example, three selected measures give "3".
			int cnt = _selectedMeasureOptions.Count;
			if (cnt == 0)
				return "";

			return cnt.ToString();
		}

		/// <summary>
		/// Used when loading a filter into UNPT
		/// </summary>
		/// <param name="isValid"></param>
		/// <returns></returns>
		public int GetIndexedFiltersCount(out bool isValid) {
			//This filter does not use the index file to select patients,
			//so we just fake a return value here
			isValid = _validate();
			// _validate also sets or clears the host's error on the grid.
			return 0;
		}

		/// <summary>
		/// Used when loading a filter into UNPT or when using a Filter Set
		/// </summary>
		/// <param name="filters"></param>
		public void InitFilterValues2(PnlFilters filters) {
			PnlFilter[] relevantFilters = filters.Where(x => x.FilterName.StartsWith("GP")).ToArray();

			PnlFilter GPOP = relevantFilters.FirstOrDefault(x => x.FilterName == "GPOP");
			if (GPOP != null) {
				// Only "&" sets the checkbox; any other value leaves it unchecked.
				if (GPOP.FilterValues[0] == "&") //old use multiple values meant OR, so only need to check that GPTRZ is the and
					chkUseAnd.Checked = true;
			}

			PnlFilter GPMEAS = relevantFilters.FirstOrDefault(x => x.FilterName == "GPMEAS");
			if (GPMEAS != null) {
				DataTablePair dtp = DataHelper.LoadDTAndSelected(_tableCache, "CRSMeasures", true, false, true);
				ftgMeasures.InitializeTree(GPMEAS, "");

				DataTable dtOptions = dtp.Data;
				DataTable dtSelectedExamTypes = dtp.Selected;

				// Maps CODE to DISPLAY_NAME; ToDictionary throws if the options table repeats a
				// CODE.
				var GPMAssociates = dtOptions.Rows.Cast<DataRow>().ToDictionary(x => x.Str("CODE", ""), x => x.Str("DISPLAY_NAME", ""));
				for (int x = 0; x < GPMEAS.FilterValues.Count; x++) {
					FilterWithAssociates fwa = new FilterWithAssociates(GPMEAS.FilterValues[x]);
					// Entries without associated values are skipped here; if their node is in the
					// tree, synchronization adds them with an empty list.
					if (fwa.Associated.Count > 0) {
						string measureName;
						if (!GPMAssociates.TryGetValue(fwa.Value, out measureName)) {
							MessageService.ErrorMessage("Could not locate display name for GPMEAS code '" + fwa.Value
								+ "'. Cannot add to CRS filter value selection grid.");
							continue;
						}

						_selectedMeasureOptions.Add(new MeasureOptions (fwa, measureName));
					}
				}
			} // end if (GPMEAS != null)

			// Drops listed measures that have no tree node and adds tree measures that are not
			// listed.
			_synchronizeTreeToGrid();

			// Subscribed only after the checkbox was set from GPOP, so loading does not mark the
			// panel dirty.
			chkUseAnd.CheckedChanged += ChkUseAnd_CheckedChanged;
			_updateEnableStates();

			_validate();
		}  // end InitFilterValues2

		/// <summary>
		/// Used when loading a filter as a Filter Set
		/// </summary>
		/// <param name="filters"></param>
		public void UpdateFilters2(PnlFilters filters) {
			// With no measures nothing is exported, not even GPOP.
			if (ftgMeasures.Tree.Nodes.Count == 0)
				return;

			DataTable dtSelectedMeasures = DataHelper.LoadDTAndSelected(_tableCache, "CRSMeasures", false, false, false).Selected;
			//Strip out stowaway data
			foreach (DataRow r in dtSelectedMeasures.Rows) {
				string code = r.Str("CODE", "");
				// Keeps only the text before the separator, so repeated saves do not stack
				// appended value lists.
				if (code.Contains((char)25))
					r["CODE"] = code.Substring(0, code.IndexOf((char)25));
			}

			//Tack values lists on as stowaway data
			foreach (var mo in _selectedMeasureOptions) {
				// Relies on the table's primary key and on every listed code having a selected
				// row.
				DataRow r = dtSelectedMeasures.Rows.Find(mo.Code);
				// For code M1 with YES and NO this gives M1, char 25, "SETGPRA=YES", char 24,
				// "NO".
				r["CODE"] = r.Str("CODE", "") + (char)25 + "SETGPRA=" + string.Join(((char)24).ToString(), mo.ValueList);
			}

			Export(filters, ftgMeasures);

			// "&" when checked and "!" otherwise, the value InitFilterValues2 reads back.
			filters.AddNew("GPOP", new string[] { chkUseAnd.Checked ? "&" : "!" });
		}  // end UpdateFilters2

		#endregion //functions

		#region methods

		private void _forceMeasureValueTableFormatting() {
			// Does nothing when the grid has fewer columns than recorded widths.
			if (ugdMeasureValueRanges.DisplayLayout.Bands[0].Columns.Count < _valuesColumnWidths.Count)
				return;
			for (int x = 0; x < _valuesColumnWidths.Count; x++) {
				UltraGridColumn col = ugdMeasureValueRanges.DisplayLayout.Bands[0].Columns[x];
				// Equal min, width and max pin each column to its recorded width.
				col.MinWidth = col.Width = col.MaxWidth = _valuesColumnWidths[x];
			}
		}

		private void _init() {
			ubtnMeasureValueDelete.Enabled = false;

			ftgMeasures.InitializeDefaultEditHandling(_tableCache, _host.TopLevelWindow, GroupProfiles.CRSProfiles.DefaultProfile);
			ftgMeasures.TreeChanged += FtgMeasures_TreeChanged;

			// Widths are recorded on Load, once the designer layout is in place.
			Load += _saveDesignerColumnWidths;
		}

		private void _saveDesignerColumnWidths(object sender, EventArgs e) {
			foreach (UltraGridColumn col in ugdMeasureValueRanges.DisplayLayout.Bands[0].Columns)
				_valuesColumnWidths.Add(col.Width);
		}

		private void _synchronizeTreeToGrid() {
			// The code is the key's text after its last ';', e.g. "A;B;M1" gives "M1"; two nodes
			// ending in the same code would make ToDictionary throw.
			Dictionary<string, string> dict = ftgMeasures.Tree.Nodes.Cast<UltraTreeNode>().ToDictionary(x => (x.Key.Contains(';') ? x.Key.Substring(x.Key.LastIndexOf(';') + 1) : x.Key), x => x.Text);

			// Iterates a copy so entries can be removed from the bound list during the loop.
			foreach (MeasureOptions mo in _selectedMeasureOptions.ToArray())
				if (!dict.ContainsKey(mo.Code))
					_selectedMeasureOptions.Remove(mo);

			foreach (KeyValuePair<string, string> kv in dict)
				if (!_selectedMeasureOptions.Any(x => x.Code == kv.Key))
					_selectedMeasureOptions.Add(new MeasureOptions(kv.Key, kv.Value));

			ugdMeasureValueRanges.DataSource = _selectedMeasureOptions;
		}

		private void _updateEnableStates() {
			bool enable = ftgMeasures.Tree.Nodes.Count != 0;
			chkUseAnd.Enabled = enable;
			uegbExamsDetail.Enabled = enable;
			// Edit and Delete follow the grid's row selection.
			ubtnMeasureValueDelete.Enabled = ubtnMeasureValueEdit.Enabled = ugdMeasureValueRanges.Selected.Rows.Count != 0;
		}

		private bool _validate() {
			// Stops at the first measure with no values.
			foreach (MeasureOptions mo in _selectedMeasureOptions) {
				if (mo.ValueList.Count == 0) {
					_host.SetError(ugdMeasureValueRanges, "All CRS measures should have at least one value.");
					return false;
				}
			}

			_host.SetError(ugdMeasureValueRanges, null);
			return true;
		}

		#endregion //methods

		#region eventHandlers

		private void ChkUseAnd_CheckedChanged(object sender, EventArgs e) {
			NotifyPanelDirtied(true);
		}

		/// <summary>
		/// Synchronizes first so the enable states and validation see the new list, and newly added
		/// measures are flagged for having no values.
		/// </summary>
		private void FtgMeasures_TreeChanged(object sender, EventArgs e) {
			_synchronizeTreeToGrid();
			_updateEnableStates();
			NotifyPanelDirtied(true);
			_validate();
		}

		private void ubtnMeasureValueDelete_Click(object sender, EventArgs e) {
			SelectedRowsCollection src = ugdMeasureValueRanges.Selected.Rows;
			if (src.Count == 0)
				return;
			bool dirty = false;
			// Clears the values instead of removing the row, since the measure stays while its
			// tree node exists.
			foreach (UltraGridRow row in src) {
				MeasureOptions mo = (MeasureOptions)row.ListObject;
				// Marks dirty only if some list was non-empty.
				if (mo.ValueList.Count != 0) {
					dirty = true;
					mo.ValueList = new List<string>();
				}
			}
			if (dirty)
				NotifyPanelDirtied(true);
			_validate();
		}

		private void ubtnMeasureValueEdit_Click(object sender, EventArgs e) {
			if (ugdMeasureValueRanges.Selected.Rows.Count == 0)
				return;

			// Only the first selected row is edited.
			UltraGridRow ugr = ugdMeasureValueRanges.Selected.Rows[0];
			MeasureOptions item = (MeasureOptions)ugr.ListObject;

			// Preselects dialog entries whose Value is in the list; stored values outside the four
			// choices are not preselected.
			DValAddRemoveSimple.SelectableValue[] selectedValues = _selectableValues.Where(x => item.ValueList.Any(y => y == x.Value)).ToArray();

			DValAddRemoveSimple dlg = new DValAddRemoveSimple("Detail for " + item.Measure, _selectableValues, selectedValues);
			dlg.ShowDialog(_host.TopLevelWindow);

			// A cancelled or unchanged dialog leaves the list and the dirty state untouched.
			if (!dlg.WasSelectionModified)
				return;

			//Figure out what changed
			item.ValueList = new List<string> (dlg.SelectedValues.Select(x => x.Value));

			NotifyPanelDirtied(true);
			_validate();
		}

		private void ugdMeasureValueRanges_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
			bool enableButtons = ugdMeasureValueRanges.Selected.Rows.Count != 0;
			ubtnMeasureValueDelete.Enabled = ubtnMeasureValueEdit.Enabled = enableButtons;
		}

		private void ugdMeasureValueRanges_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			// Passes null event args; the click handler does not use them.
			ubtnMeasureValueEdit_Click(sender, null);
		}

		#endregion eventHandlers
	}
}
