/*
 * Runs a two-list dialog in which the user moves key/value items between an available list and a
 * selected list, then reports what changed. Each constructor builds two BindingLists of
 * SelectableValue and gives matching items one shared SortInd, so an item keeps its slot when it
 * moves. It then drops pre-selected keys from the available list and binds both lists.
 * Double-clicking and the Add/Remove buttons all go through lst_DoubleClick, which moves one item
 * at a time. Only OK fills AddedKeys, RemovedKeys and SelectedValues, by comparing the final lists
 * with the keys cached at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare
{
	// PATCH 58: For "Provider Groups" feature, created as simplified version of DValAddRemoveSelections for
	//           the "SNOMED CT Relationships" feature
	public partial class DValAddRemoveSimple : Form
	{
		[Obsolete("Designer use only")]
		public DValAddRemoveSimple()
		{
			InitializeComponent();
		}

		public DValAddRemoveSimple(
			string subject, DataTable dtAvailable, DataTable dtSelected, 
			string keyColumn, string displayColumn, string sortColumn = "SORTORD")
		{
			TitleSubject = subject;
			InitializeComponent();
			Load += (x, e) => CenterToParent();
			{
				// Cache for layout
				_initialSelectedKeys.AddRange( dtSelected.Rows.Cast<DataRow>().Select(x => x.Str(keyColumn)) );

				_available = SelectableValue.BuildList(dtAvailable, keyColumn, displayColumn);
				// Display values in the order the dialog should show: by sortColumn when
				// dtAvailable has that column, otherwise alphabetically by Value.
				var arrangeAvailable = (dtAvailable.Columns.Contains(sortColumn))
					? dtAvailable.Rows.Cast<DataRow>().OrderBy(x => x[sortColumn]).Select(x => x.Str(displayColumn)).ToList()
					: _available.OrderBy(x => x.Value).Select(x => x.Value).ToList();
				_selected = SelectableValue.BuildList(dtSelected, keyColumn, displayColumn);

				// fake the sort for the sort column in the second rowset
				foreach( var available in _available ) {
					// SortInd becomes the 0-based position of the item's display value. For
					// example, with no sort column, values Beta then Alpha get 1 and 0. Equal
					// display values share the first match's index.
					available.SortInd = arrangeAvailable.IndexOf(available.Value);

					// The selected item with the same key copies that index. Selected items with
					// no available match keep BuildList's 1-based row number.
					var selected = _selected.FirstOrDefault(x => x.Key == available.Key);
					if( selected != null ) {
						selected.SortInd = available.SortInd;
					}
				}

				// remove anything that we're pre-selected from the available list
				foreach( var selectable in _available.Where(a => _initialSelectedKeys.Any(key => key == a.Key)).ToArray()) {
					_available.Remove(selectable);
				}

				bindingSourceAvailable.DataSource = _available;
				bindingSourceSelected.DataSource = _selected;
				bindingSourceAvailable.Sort = bindingSourceSelected.Sort = "SortInd"; // sort
				lstAvailable.DisplayMember = lstSelected.DisplayMember = "Value";
			}
		}

		public DValAddRemoveSimple(string subject, IEnumerable<SelectableValue> available, IEnumerable<SelectableValue> selected)
		{
			TitleSubject = subject;
			InitializeComponent();
			Load += (x, e) => CenterToParent();

			{
				// Cache for layout
				_initialSelectedKeys.AddRange(selected.Select(x => x.Key));

				_available = new BindingList<SelectableValue>( available.ToList() );
				_selected = new BindingList<SelectableValue>( selected.ToList() );

				// Renumbering from 0 in enumeration order happens only when every SortInd is 0.
				// Items built with the public SelectableValue constructor start at 1 unless a
				// lower value is passed, so orders supplied that way are kept.
				if( _available.All(x => x.SortInd == 0) ) {
					int i = 0;
					foreach( var availableValue in _available ) {
						availableValue.SortInd = i++;

						var selectedValue = _selected.FirstOrDefault(s => s.Key == availableValue.Key);
						if( selectedValue != null ) {
							selectedValue.SortInd = availableValue.SortInd;
						}
					}
				}

				// remove anything that we're pre-selected from the available list
				foreach( var selectable in _available.Where(x => _selected.Any(s => s.Key == x.Key)).ToArray()) {
					_available.Remove(selectable);
				}

				bindingSourceAvailable.DataSource = _available;
				bindingSourceSelected.DataSource = _selected;
				// A BindingList sorts nothing: Mono refuses the sort where .NET ignores it.
				if( bindingSourceAvailable.SupportsSorting ) {
					bindingSourceAvailable.Sort = bindingSourceSelected.Sort = "SortInd"; // sort
				}
				lstAvailable.DisplayMember = lstSelected.DisplayMember = "Value";
			}
		}

		// backing storage
		BindingList<SelectableValue> _available;
		BindingList<SelectableValue> _selected;

		// outputs ...you're probably only interested in these
		public List<string> AddedKeys = new List<string>();
		public List<string> RemovedKeys = new List<string>();
		public List<SelectableValue> SelectedValues = new List<SelectableValue>();

		/// <summary>
		/// Keys selected at construction, used as the baseline by _populateSelectionDifferences.
		/// </summary>
		List<string> _initialSelectedKeys = new List<string>();

		public string TitleSubject { get; private set; }
		/// <summary>
		/// Stays false until OK, because only _populateSelectionDifferences fills the two key
		/// lists.
		/// </summary>
		public bool WasSelectionModified { get { return AddedKeys.Any() || RemovedKeys.Any(); } }

		void _moveSelectedItem(ListBox currentParent)
		{
			// Only the first selected item moves, and lst_DoubleClick lets this run only with
			// exactly one selected. The item is appended to the other list and carries its SortInd
			// with it.
			SelectableValue selected = currentParent.SelectedItems[0] as SelectableValue;
			using( Util.WinformsHelper.DeferRefresh(lstAvailable) ) {
				using( Util.WinformsHelper.DeferRefresh(lstSelected) ) {
					if( lstAvailable == currentParent ) {
						_available.Remove(selected);
						_selected.Add(selected);
					}
					else {
						_selected.Remove(selected);
						_available.Add(selected);
					}
				}
			}
		}

		/// <summary>
		/// Appends to the output lists, and only ubtnOK_Click calls it. Example: with initial keys
		/// {a, b}, removing b and adding c gives AddedKeys [c] and RemovedKeys [b]. A key removed
		/// and then re-added lands in neither list.
		/// </summary>
		void _populateSelectionDifferences()
		{
			// if we had selections added that we didn't have to begin with ...there's no reason to display it
			{
				// get selections that were added
				foreach( var selected in _selected ) {
					if( !_initialSelectedKeys.Contains(selected.Key) ) {
						AddedKeys.Add(selected.Key);
					}
				} 
			}

			{
				// get selections that were removed
				foreach( var avail in _available ) {
					if( _initialSelectedKeys.Contains(avail.Key) ) {
						RemovedKeys.Add(avail.Key);
					}
				}
			}

			SelectedValues = _selected.ToList();
		}

		#region Event Handelers
		private void DValAddRemoveSimple_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Print Screen writes an audit entry that includes TitleSubject and is not otherwise
			// handled.
			if( e.KeyValue == (int)Keys.PrintScreen ) {
				iCareUtilities.WriteToAuditLog("O", "C",
					"iCare Print Screen, Value Add Remove " + this.TitleSubject + " ", "");
			}
		}

		private void lst_DoubleClick(object sender, EventArgs e)
		{
			var lstBox = (sender as ListBox);
			// With no items or several items selected, nothing happens, so under MultiExtended
			// selection Add and Remove act only when exactly one item is chosen.
			if( lstBox.SelectedItems.Count != 1 ) {
				return;
			}

			this._moveSelectedItem(lstBox);
		}

		private void ubtnAdd_Click(object sender, EventArgs e)
		{
			// Passes the list box as sender, so lst_DoubleClick takes the move direction from it.
			this.lst_DoubleClick(lstAvailable, EventArgs.Empty);
		}

		private void ubtnCancel_Click(object sender, EventArgs e)
		{
			// Leaves the output lists empty, so WasSelectionModified stays false.
			this.Close();
		}

		private void ubtnOK_Click(object sender, EventArgs e)
		{
			// Differences are computed before Close, so callers can read them once the dialog
			// returns.
			this._populateSelectionDifferences();
			this.Close();
		}

		private void ubtnRemove_Click(object sender, EventArgs e)
		{
			this.lst_DoubleClick(lstSelected, EventArgs.Empty);
		}
		#endregion // Event Handelers

		/// <summary>
		/// Simple object to hold the key/value pairs
		/// </summary>
		public class SelectableValue
		{
			public SelectableValue(string key, string value, int sortInd = 0)
			{
				this.Key = key;
				this.Value = value;
				// Stored one higher than passed, so the default sortInd of 0 gives SortInd 1.
				this.SortInd = sortInd + 1; // make it 1 instead of 0 for rendering
			}

			// For Binding only
			SelectableValue() { }

			public string Key { get; private set; }
			public int SortInd { get; set; }
			public string Value { get; private set; }

			/// <summary>
			/// Numbers rows from 1 in table order through the private constructor, so the public
			/// constructor's +1 offset does not apply.
			/// </summary>
			public static BindingList<SelectableValue> BuildList(DataTable dt, string keyColumn, string valueColumn)
			{
				var list = new BindingList<SelectableValue>();
				int i = 1;
				foreach( DataRow row in dt.Rows ) {
					list.Add(new SelectableValue{
						Key = row.Str(keyColumn),
						Value = row.Str(valueColumn),
						SortInd = i++,
					});
				}

				return list;
			}
		}
	}
}
