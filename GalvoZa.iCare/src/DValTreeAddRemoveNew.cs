/*
 * Runs a modal picker in which the user moves items from a categorised tree of available items on
 * the left into a flat list of current selections on the right. After OK, the caller reads the
 * result from SelectedTreeNode. The constructor copies the caller's DataTable, builds up to four
 * levels of category and item nodes keyed by a ";"-joined path, then moves the caller's existing
 * selections across. Adding copies leaf nodes to the right and hides them on the left, along with
 * every node of the same CODE and any category left empty; removing reverses this. Buttons,
 * double-clicks and drag and drop all lead into AddToDisplay and RemoveFromDisplay, while the find
 * boxes, the Active Only filter and the optional item limit work on the same two trees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Data;
using Infragistics.Win;

namespace GalvoZa.iCare
{
	/// <summary>
	/// The two trees share state. A leaf shown in utrColsToDisp is hidden in utrAvailableCols,
	/// together with the other nodes that have the same code. Nodes in the two trees are matched by
	/// Key rather than by reference, so every key lookup here depends on BuildTreeview's key
	/// format.
	/// </summary>
	public class DValTreeAddRemoveNew : Form
	{
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraButton ubtnAdd;
		private Infragistics.Win.Misc.UltraButton ubtnRemove;
		private Infragistics.Win.Misc.UltraButton ubtnOK;
		private Infragistics.Win.Misc.UltraButton ubtnCancel;
		private Label lblCurrentSelections;
		private Label lblAvailableSelections;
		private Label lblHelpText;

		private UltraTree utrAvailableCols;
		private UltraTree utrColsToDisp;
		private Label lblInactive;
		private RadioButton radContains;
		private RadioButton radStartsWith;
		private Infragistics.Win.Misc.UltraButton ubtnFindNext;
		private Label label1;
		private Label lblCurrFind;
		private TextBox txtCurrFind;
		private Label lblAvailFind;
		private TextBox txtAvailFind;
		private Label label3;
		private RadioButton radAll;
		private RadioButton radActive;
		private Infragistics.Win.Misc.UltraButton ubtnRemove2;
		private Infragistics.Win.Misc.UltraButton ubtnAdd2;
		private Label lblMaxItems;
		private CheckBox chkCaseSensSearch;
		private GroupBox ugbFindOptions;
		private Label lblHighlightedNode;

		/// <summary>
		/// Holds the dialog's own copy of the available items as the "Available" table.
		/// NodesVisibilityByCode filters its DefaultView by CODE and uses the KEY column to map a
		/// code to node keys.
		/// </summary>
		private DataSet m_dsVal = new DataSet();
		/// <summary>
		/// A value of zero or below turns the limit off. The three-argument constructor leaves this
		/// starting value in place while hiding the limit label; the other constructors replace it.
		/// </summary>
		private int m_iMaxItems = 100;
		/// <summary>
		/// Both trees share this point. It is only replaced on a left press that is not over a
		/// scrollbar, so a press on a scrollbar leaves the previous point in place.
		/// </summary>
		private Point lastMouseDownPoint = Point.Empty;

		/// <summary>
		/// A limit above zero shows the limit label. DisableInactive is assigned before
		/// InitializeForm because InitializeForm reads it to lock the All/Active choice; assigning
		/// the property after construction no longer changes the radio buttons.
		/// </summary>
		public DValTreeAddRemoveNew(string strDisplayName, DataTable dtAvail, UltraTree utrCurrent, int iMaxItems, bool blnDisableInactive)
		{
			InitializeComponent();

			m_iMaxItems = iMaxItems;
			if (m_iMaxItems > 0)
			{
				lblMaxItems.Visible = true;
				lblMaxItems.Text = "Selection limited to " + m_iMaxItems.ToString() + " items";
			}
			else
			{
				lblMaxItems.Visible = false;
			}

			DisableInactive = blnDisableInactive;

			InitializeForm(strDisplayName, dtAvail, utrCurrent);
		}

		/// <summary>
		/// Works like the five-argument form with DisableInactive left false, so InitializeForm
		/// picks All or Active Only from the caller's items.
		/// </summary>
		public DValTreeAddRemoveNew(string strDisplayName, DataTable dtAvail, UltraTree utrCurrent, int iMaxItems)
		{
			InitializeComponent();

			m_iMaxItems = iMaxItems;
			if (m_iMaxItems > 0)
			{
				lblMaxItems.Visible = true;
				lblMaxItems.Text = "Selection limited to " + m_iMaxItems.ToString() + " items";
			}
			else
			{
				lblMaxItems.Visible = false;
			}

			InitializeForm(strDisplayName, dtAvail, utrCurrent);
		}

		/// <summary>
		/// No limit is passed, so m_iMaxItems keeps its starting value even though lblMaxItems is
		/// hidden. DisableInactive stays false.
		/// </summary>
		public DValTreeAddRemoveNew(string strDisplayName, DataTable dtAvail, UltraTree utrCurrent)
		{
			InitializeComponent();

			lblMaxItems.Visible = false;

			InitializeForm(strDisplayName, dtAvail, utrCurrent);

		}

		/// <summary>
		/// Only InitializeForm reads this. When it is true, the dialog starts on All with both
		/// filter buttons disabled.
		/// </summary>
		public bool DisableInactive { get; set; }

		/// <summary>
		/// Assigned only in ubtnOK_Click, so it stays null after Cancel or any other way of
		/// closing. It holds the right-hand tree control itself.
		/// </summary>
		public UltraTree SelectedTreeNode { get; set; }

		#region ubtnAdd

		/// <summary>
		/// Both Add buttons share this handler. Nothing is added when CheckMaxSelectedNodes
		/// refuses, and that check shows its own message.
		/// </summary>
		private void ubtnAddtoDisp_Click(object sender, System.EventArgs e)
		{
			if (CheckMaxSelectedNodes(utrAvailableCols))
			{
				// New items go just after the earliest selected node in the current list, or at
				// the end when nothing is selected.
				int iInsertLoc = utrColsToDisp.Nodes.Count;
				// Example: with 8 current nodes and selected nodes at indices 5 and 2, the value
				// goes 8, then 6, then 3.
				foreach (UltraTreeNode utn in utrColsToDisp.SelectedNodes)
				{
					if (utn.Index < iInsertLoc) iInsertLoc = utn.Index + 1;
				}
				
				AddToDisplay(iInsertLoc);
			}
		}

		#endregion

		/// <summary>
		/// The button's DialogResult is Cancel, and SelectedTreeNode is left unset.
		/// </summary>
		private void ubtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ubtnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// The whole current-list tree is given to the caller. DialogResult.OK is set by
				// the button itself.
				this.SelectedTreeNode = utrColsToDisp;
				Close();
			}
			finally
			{
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#region ubtnRemove

		private void ubtnRemfromDisp_Click(object sender, System.EventArgs e)
		{
			RemoveFromDisplay();
		}

		#endregion

		/// <summary>
		/// A double-click on the available tree adds its selection, and a double-click on the
		/// current list removes its selection. The two trees are told apart by their Name.
		/// </summary>
		private void utr_DoubleClick(object sender, System.EventArgs e)
		{
			UltraTree utr = (UltraTree)sender;
			// Double-clicks on the scrollbars are ignored. The point is the one recorded by
			// MouseDown, because DoubleClick does not carry a position.
			if (utr.UIElement.LastElementEntered != null)
			{
				Point point = lastMouseDownPoint;
				UIElement ele = utr.UIElement.LastElementEntered.ElementFromPoint(point);
				if (ele == null ||
					(ele.GetAncestor(typeof(VerticalScrollbarUIElement)) != null) ||
					(ele.GetAncestor(typeof(HorizontalScrollbarUIElement)) != null))
					return;

				// These case labels must match the Name values set in InitializeComponent.
				switch (utr.Name)
				{
					case "utrAvailableCols":
						if (CheckMaxSelectedNodes(this.utrAvailableCols))
						{
							// This position comes from the available tree. AddToDisplay passes it
							// to CopyChildNodes, which only counts additions from it.
							int iInsertLoc = this.utrAvailableCols.Nodes.Count;

							foreach (UltraTreeNode utn in utrAvailableCols.SelectedNodes)
							{
								int iChildCount = utn.Nodes.Count;

								if (utn.Index < iInsertLoc) iInsertLoc = utn.Index + 1;
							}

							this.AddToDisplay(iInsertLoc);
						}
						break;
					case "utrColsToDisp":
						this.RemoveFromDisplay();
						break;
				}
			}
		}

		/// <summary>
		/// Sets the allowed drop effect as the pointer enters either tree. The dragged data is the
		/// live SelectedNodes collection handed over by utr_MouseMove, so comparing it by reference
		/// with each tree's SelectedNodes shows which tree the drag came from.
		/// </summary>
		private void utr_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				// Any other kind of data, such as files dragged in from outside, gets no drop
				// effect.
				if (e.Data.GetDataPresent(typeof(SelectedNodesCollection)))
				{
					SelectedNodesCollection nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
					UltraTree utr = (UltraTree)sender;
					bool blnExists = false;
					switch (utr.Name)
					{
						case "utrAvailableCols":
							blnExists = false;
							foreach (UltraTreeNode utn in nodes)
							{
								// A node that is still visible in the available tree came from
								// there, so dropping it back onto that tree is refused. Only nodes
								// dragged from the current list are accepted.
								if (utrAvailableCols.GetNodeByKey(utn.Key).Visible)
								{
									blnExists = true;
									break;
								}

								DataRow dr = (DataRow)utn.DataKey;
							}
							
							if (blnExists)
								e.Effect = DragDropEffects.None;
							else if (nodes == utrColsToDisp.SelectedNodes)
								e.Effect = DragDropEffects.Move;
							else
								e.Effect = DragDropEffects.None;
							break;
						// The current list accepts both an add from the available tree and a
						// reorder of its own nodes; ShownDragDrop tells the two apart on drop.
						case "utrColsToDisp":
							if (nodes == utrAvailableCols.SelectedNodes)
								e.Effect = DragDropEffects.Move;
							else if (nodes == utrColsToDisp.SelectedNodes)
								e.Effect = DragDropEffects.Move;
							else
								e.Effect = DragDropEffects.None;
							break;
					}
				}
				else
					e.Effect = DragDropEffects.None;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Return toggles expansion on each selected node that has an expansion indicator. Only the
		/// available tree has this handler attached.
		/// </summary>
		private void utr_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				UltraTree utr = (UltraTree)sender;
				if (utr.SelectedNodes.Count > 0)
				{
					foreach (UltraTreeNode utn in utr.SelectedNodes)
					{
						if (utn != null && utn.HasExpansionIndicator)
						{
							if (utn.Expanded)
							{
								utn.Expanded = false;
							}
							else
							{
								utn.Expanded = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the press point used for starting a drag and for double-click hit tests. Right
		/// and middle presses are ignored.
		/// </summary>
		private void utr_MouseDown(object sender, MouseEventArgs e)
		{
			UltraTree utr = sender as UltraTree;

			if (e.Button == MouseButtons.Left)
			{
				Point point = new Point(e.X, e.Y);
				if (utr.UIElement.LastElementEntered != null)
				{
					UIElement ele = utr.UIElement.LastElementEntered.ElementFromPoint(point);
					if (ele == null ||
						(ele.GetAncestor(typeof(VerticalScrollbarUIElement)) != null) ||
						(ele.GetAncestor(typeof(HorizontalScrollbarUIElement)) != null))
						return;

					this.lastMouseDownPoint = new Point(e.X, e.Y);
				}
			}
		}

		/// <summary>
		/// A drag can begin from either tree while the left button is held. The drag payload is
		/// that tree's whole SelectedNodes collection, whatever node is under the pointer.
		/// </summary>
		private void utr_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				UltraTree utr = sender as UltraTree;

				if (e.Button == MouseButtons.Left)
				{
					Point point = new Point(e.X, e.Y);
					if (utr.UIElement.LastElementEntered != null)
					{
						UIElement ele = utr.UIElement.LastElementEntered.ElementFromPoint(point);
						if (ele == null ||
							(ele.GetAncestor(typeof(VerticalScrollbarUIElement)) != null) ||
							(ele.GetAncestor(typeof(HorizontalScrollbarUIElement)) != null))
							return;

						// The rectangle is centred on the mouse-down point. The drag starts only
						// while the pointer is still inside it.
						Rectangle dragRect = new Rectangle(lastMouseDownPoint, System.Windows.Forms.SystemInformation.DragSize);
						// Example: with a 4 by 4 drag size and a press at (100, 50), the rectangle
						// covers x from 98 to 101 and y from 48 to 51.
						dragRect.X = dragRect.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2;
						dragRect.Y = dragRect.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2;
						if (dragRect.Contains(point))
						{
							// DoDragDrop does not return until the drop finishes, so the DragDrop
							// handlers run inside this call.
							utr.DoDragDrop(utr.SelectedNodes, DragDropEffects.Move);
						}
					}
				}
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// A drop onto the available tree means a remove. The current list is passed in so that
		/// AvailableDragDrop can check the drag came from it.
		/// </summary>
		private void utrAvailableCols_DragDrop(object sender, DragEventArgs e)
		{
			this.AvailableDragDrop(utrColsToDisp, e, false);
		}

		/// <summary>
		/// A drop onto the current list is either an add or a reorder; ShownDragDrop decides which.
		/// </summary>
		private void utrColsToDisp_DragDrop(object sender, DragEventArgs e)
		{
			this.ShownDragDrop(utrColsToDisp, e, false);
		}

		private void DValTreeAddRemove_KeyUp(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Print Screen here whichever control has focus, so that
			// it can be written to the audit log.
			if (e.KeyValue == (int)Keys.PrintScreen)
			{
				iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Value Tree Add Remove ", "");
			}
		}

        #region radActive_CheckedChanged

        /// <summary>
        /// On a switch, both radio buttons raise CheckedChanged, one as it clears and one as it
        /// sets, so UpdateActiveorAll can run twice. Its work depends only on which button is
        /// checked, so the second run finds nothing more to do.
        /// </summary>
        private void radActive_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateActiveorAll();
		}

		#endregion

		#region radAll_CheckedChanged

		private void radAll_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateActiveorAll();
		}

		#endregion

		/// <summary>
		/// Changing the match mode empties the find box. The TextChanged this raises collapses the
		/// tree and clears its selection without searching.
		/// </summary>
		private void radContains_CheckedChanged(object sender, EventArgs e)
		{
			txtAvailFind.Text = "";
		}

		private void radStartsWith_CheckedChanged(object sender, EventArgs e)
		{
			txtAvailFind.Text = "";
		}

		/// <summary>
		/// Runs on every change to the left find box. The case-sensitive box is read here each
		/// time, but it has no handler of its own, so ticking it does not re-run the search until
		/// the text changes.
		/// </summary>
		private void txtAvailFind_TextChanged(object sender, EventArgs e)
		{
			bool blnCaseSens = false;
			if (chkCaseSensSearch.Checked)
			{
				blnCaseSens = true;
			}
			this.lblHighlightedNode.Text = "";

			// Every edit starts again from a collapsed tree and selects only the first visible
			// match, in tree order. An empty box simply clears the selection.
			utrAvailableCols.CollapseAll();
			utrAvailableCols.SelectedNodes.Clear();
			if (this.radStartsWith.Checked && this.txtAvailFind.Text != null && this.txtAvailFind.Text != "")
			{
				// Each top-level node is checked, then its children, grandchildren and
				// great-grandchildren, before the next top-level node, so the first match is the
				// first in display order. A hidden node is skipped but its children are still
				// examined. Every ancestor of a match is expanded so the match can be seen.
				foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
				{
					if (blnCaseSens)
					{
						if (utn.Visible)
						{
							if (utn.Text.StartsWith(this.txtAvailFind.Text))
							{
								utn.Selected = true;
								utrAvailableCols.ActiveNode = utn;
								lblHighlightedNode.Text = utn.FullPath;
								return;
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.StartsWith(this.txtAvailFind.Text))
								{
									utn.Expanded = true;
									utn2.Selected = true;
									utrAvailableCols.ActiveNode = utn2;
									lblHighlightedNode.Text = utn2.FullPath;
									return;
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.StartsWith(this.txtAvailFind.Text))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Selected = true;
										utrAvailableCols.ActiveNode = utn3;
										lblHighlightedNode.Text = utn3.FullPath;
										return;
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.StartsWith(this.txtAvailFind.Text))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Expanded = true;
										utn4.Selected = true;
										utrAvailableCols.ActiveNode = utn4;
										lblHighlightedNode.Text = utn4.FullPath;
										return;
									}
								}
							}
						}

					}
					else
					{
						// Case-insensitive matching upper-cases both the node text and the search
						// text. Example: "ab" matches a node named "About".
						if (utn.Visible)
						{
							if (utn.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
							{
								utn.Selected = true;
								utrAvailableCols.ActiveNode = utn;
								lblHighlightedNode.Text = utn.FullPath;
								return;
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
								{
									utn.Expanded = true;
									utn2.Selected = true;
									utrAvailableCols.ActiveNode = utn2;
									utrAvailableCols.ActiveNode.BringIntoView();
									lblHighlightedNode.Text = utn2.FullPath;
									return;
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Selected = true;
										utrAvailableCols.ActiveNode = utn3;
										lblHighlightedNode.Text = utn3.FullPath;
										return;
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Expanded = true;
										utn4.Selected = true;
										utrAvailableCols.ActiveNode = utn4;
										lblHighlightedNode.Text = utn4.FullPath;
										return;
									}
								}
							}
						}
					}
				}
			}
			// Only one of the two mode buttons can be checked at a time, so at most one of these
			// two searches runs.
			if (this.radContains.Checked && this.txtAvailFind.Text != null && this.txtAvailFind.Text != "")
			{
				foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
				{
					if (blnCaseSens)
					{
						if (utn.Visible)
						{
							if (utn.Text.Contains(this.txtAvailFind.Text))
							{
								utn.Selected = true;
								utrAvailableCols.ActiveNode = utn;
								lblHighlightedNode.Text = utn.FullPath;
								return;
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.Contains(this.txtAvailFind.Text))
								{
									utn.Expanded = true;
									utn2.Selected = true;
									utrAvailableCols.ActiveNode = utn2;
									lblHighlightedNode.Text = utn2.FullPath;
									return;
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.Contains(this.txtAvailFind.Text))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Selected = true;
										utrAvailableCols.ActiveNode = utn3;
										lblHighlightedNode.Text = utn3.FullPath;
										return;
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.Contains(this.txtAvailFind.Text))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Expanded = true;
										utn4.Selected = true;
										utrAvailableCols.ActiveNode = utn4;
										lblHighlightedNode.Text = utn4.FullPath;
										return;
									}
								}
							}
						}

					}
					else
					{
						if (utn.Visible)
						{
							if (utn.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
							{
								utn.Selected = true;
								utrAvailableCols.ActiveNode = utn;
								lblHighlightedNode.Text = utn.FullPath;
								return;
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
								{
									utn.Expanded = true;
									utn2.Selected = true;
									utrAvailableCols.ActiveNode = utn2;
									lblHighlightedNode.Text = utn2.FullPath;
									return;
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Selected = true;
										utrAvailableCols.ActiveNode = utn3;
										lblHighlightedNode.Text = utn3.FullPath;
										return;
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
									{
										utn.Expanded = true;
										utn2.Expanded = true;
										utn3.Expanded = true;
										utn4.Selected = true;
										utrAvailableCols.ActiveNode = utn4;
										lblHighlightedNode.Text = utn4.FullPath;
										return;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Example: typing "Bl" selects the first current item whose text starts with exactly "Bl"
		/// and makes it active. An empty box only clears the selection.
		/// </summary>
		private void txtCurrFind_TextChanged(object sender, EventArgs e)
		{
			utrColsToDisp.SelectedNodes.Clear();
			if (this.txtCurrFind.Text != null && this.txtCurrFind.Text != "")
			{
				foreach (UltraTreeNode utn in this.utrColsToDisp.Nodes)
				{
					// This search always uses case-sensitive StartsWith and looks only at the top
					// level of the flat current list.
					if (utn.Text.StartsWith(this.txtCurrFind.Text))
					{
						utn.Selected = true;
						this.utrColsToDisp.ActiveNode = utrColsToDisp.SelectedNodes[0];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Steps through the matches in the left tree one click at a time, using the active node as
		/// the position of the previous hit.
		/// </summary>
		private void ubtnFindNext_Click(object sender, EventArgs e)
		{
			bool blnCaseSens = false;
			if (chkCaseSensSearch.Checked)
			{
				blnCaseSens = true;
			}
			bool blnFoundNext = false;
			bool blnPassedActive = false;
			// Captured before ExpandAll and SelectedNodes.Clear, so the search knows where the
			// previous hit was.
			UltraTreeNode utnActive = utrAvailableCols.ActiveNode;


			// An empty search box stops here, before the tree is expanded or its selection is
			// cleared.
			if (this.txtAvailFind.Text.Length == 0)
			{
				MessageBox.Show("Please enter search text before clicking 'Find Next'");
				return;
			}

			// The tree is expanded before the search so that a found node at any depth can be
			// shown and brought into view.
			utrAvailableCols.ExpandAll();
			// The selection is cleared so that only the node this search picks ends up selected.
			utrAvailableCols.SelectedNodes.Clear();
			if (this.radStartsWith.Checked && this.txtAvailFind.Text != null && this.txtAvailFind.Text != "")
			{
				if (blnCaseSens)
				{
					// Example: the matches in order are A, B and C, and B is active. A is skipped
					// because B has not been passed yet, B sets the flag, and C is selected. If
					// the active node is not a match at all, the flag never sets and the
					// wrap-around below picks the first match.
					foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
					{
						if (utn.Visible)
						{
							if (utn.Text.StartsWith(this.txtAvailFind.Text))
							{
								if (utnActive == null)
								{
									utn.Selected = true;
									utrAvailableCols.ActiveNode = utn;
									lblHighlightedNode.Text = utn.FullPath;
									blnFoundNext = true;
									blnPassedActive = true;
									return;
								}
								else
								{
									if (!blnPassedActive && utnActive.FullPath == utn.FullPath)
									{
										blnPassedActive = true;
									}
									else if (blnPassedActive && utnActive.FullPath != utn.FullPath)
									{
										utn.Selected = true;
										utrAvailableCols.ActiveNode = utn;
										lblHighlightedNode.Text = utn.FullPath;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
								}
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.StartsWith(this.txtAvailFind.Text))
								{
									if (utnActive == null)
									{
										utn2.Selected = true;
										utrAvailableCols.ActiveNode = utn2;
										lblHighlightedNode.Text = utn2.FullPath;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
									else
									{
										if (!blnPassedActive && utnActive.FullPath == utn2.FullPath)
										{
											blnPassedActive = true;
										}
										else if (blnPassedActive && utnActive.FullPath != utn2.FullPath)
										{
											utn2.Selected = true;
											utrAvailableCols.ActiveNode = utn2;
											lblHighlightedNode.Text = utn2.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
									}
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.StartsWith(this.txtAvailFind.Text))
									{
										if (utnActive == null)
										{
											utn3.Selected = true;
											utrAvailableCols.ActiveNode = utn3;
											lblHighlightedNode.Text = utn3.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive.FullPath == utn3.FullPath)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive.FullPath != utn3.FullPath)
											{
												utn3.Selected = true;
												utrAvailableCols.ActiveNode = utn3;
												lblHighlightedNode.Text = utn3.FullPath;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.StartsWith(this.txtAvailFind.Text))
									{
										if (utnActive == null)
										{
											utn4.Selected = true;
											utrAvailableCols.ActiveNode = utn4;
											lblHighlightedNode.Text = utn4.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive.FullPath == utn4.FullPath)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive.FullPath != utn4.FullPath)
											{
												utn4.Selected = true;
												utrAvailableCols.ActiveNode = utn4;
												lblHighlightedNode.Text = utn4.FullPath;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
					{
						if (utn.Visible)
						{
							if (utn.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
							{
								if (utnActive == null)
								{
									utn.Selected = true;
									utrAvailableCols.ActiveNode = utn;
									lblHighlightedNode.Text = utn.FullPath;
									blnFoundNext = true;
									blnPassedActive = true;
									return;
								}
								else
								{
									if (!blnPassedActive && utnActive.FullPath == utn.FullPath)
									{
										blnPassedActive = true;
									}
									else if (blnPassedActive && utnActive.FullPath != utn.FullPath)
									{
										utn.Selected = true;
										utrAvailableCols.ActiveNode = utn;
										lblHighlightedNode.Text = utn.FullPath;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
								}
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
								{
									if (utnActive == null)
									{
										utn2.Selected = true;
										utrAvailableCols.ActiveNode = utn2;
										lblHighlightedNode.Text = utn2.FullPath;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
									else
									{
										if (!blnPassedActive && utnActive.FullPath == utn2.FullPath)
										{
											blnPassedActive = true;
										}
										else if (blnPassedActive && utnActive.FullPath != utn2.FullPath)
										{
											utn2.Selected = true;
											utrAvailableCols.ActiveNode = utn2;
											lblHighlightedNode.Text = utn2.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
									}
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
									{
										if (utnActive == null)
										{
											utn3.Selected = true;
											utrAvailableCols.ActiveNode = utn3;
											lblHighlightedNode.Text = utn3.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive.FullPath == utn3.FullPath)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive.FullPath != utn3.FullPath)
											{
												utn3.Selected = true;
												utrAvailableCols.ActiveNode = utn3;
												lblHighlightedNode.Text = utn3.FullPath;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.ToUpper().StartsWith(this.txtAvailFind.Text.ToUpper()))
									{
										if (utnActive == null)
										{
											utn4.Selected = true;
											utrAvailableCols.ActiveNode = utn4;
											lblHighlightedNode.Text = utn4.FullPath;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive.FullPath == utn4.FullPath)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive.FullPath != utn4.FullPath)
											{
												utn4.Selected = true;
												utrAvailableCols.ActiveNode = utn4;
												lblHighlightedNode.Text = utn4.FullPath;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (this.radContains.Checked && this.txtAvailFind.Text != null && this.txtAvailFind.Text != "")
			{
				if (blnCaseSens)
				{
					foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
					{
						if (utn.Visible)
						{
							if (utn.Text.Contains(this.txtAvailFind.Text))
							{
								if (utnActive == null)
								{
									utn.Selected = true;
									utrAvailableCols.ActiveNode = utn;
									blnFoundNext = true;
									blnPassedActive = true;
									return;
								}
								else
								{
									if (!blnPassedActive && utnActive == utn)
									{
										blnPassedActive = true;
									}
									else if (blnPassedActive && utnActive != utn)
									{
										utn.Selected = true;
										utrAvailableCols.ActiveNode = utn;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
								}
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.Contains(this.txtAvailFind.Text))
								{
									if (utnActive == null)
									{
										utn2.Selected = true;
										utrAvailableCols.ActiveNode = utn2;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
									else
									{
										if (!blnPassedActive && utnActive == utn2)
										{
											blnPassedActive = true;
										}
										else if (blnPassedActive && utnActive != utn2)
										{
											utn2.Selected = true;
											utrAvailableCols.ActiveNode = utn2;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
									}
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.Contains(this.txtAvailFind.Text))
									{
										if (utnActive == null)
										{
											utn3.Selected = true;
											utrAvailableCols.ActiveNode = utn3;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive == utn3)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive != utn3)
											{
												utn3.Selected = true;
												utrAvailableCols.ActiveNode = utn3;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.Contains(this.txtAvailFind.Text))
									{
										if (utnActive == null)
										{
											utn4.Selected = true;
											utrAvailableCols.ActiveNode = utn4;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive == utn4)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive != utn4)
											{
												utn4.Selected = true;
												utrAvailableCols.ActiveNode = utn4;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
							}
						}
					}
					
				}
				else
				{
					foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
					{
						if (utn.Visible)
						{
							if (utn.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
							{
								if (utnActive == null)
								{
									utn.Selected = true;
									utrAvailableCols.ActiveNode = utn;
									blnFoundNext = true;
									blnPassedActive = true;
									return;
								}
								else
								{
									if (!blnPassedActive && utnActive == utn)
									{
										blnPassedActive = true;
									}
									else if (blnPassedActive && utnActive != utn)
									{
										utn.Selected = true;
										utrAvailableCols.ActiveNode = utn;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
								}
							}
						}

						foreach (UltraTreeNode utn2 in utn.Nodes)
						{
							if (utn2.Visible)
							{
								if (utn2.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
								{
									if (utnActive == null)
									{
										utn2.Selected = true;
										utrAvailableCols.ActiveNode = utn2;
										blnFoundNext = true;
										blnPassedActive = true;
										return;
									}
									else
									{
										if (!blnPassedActive && utnActive == utn2)
										{
											blnPassedActive = true;
										}
										else if (blnPassedActive && utnActive != utn2)
										{
											utn2.Selected = true;
											utrAvailableCols.ActiveNode = utn2;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
									}
								}
							}

							foreach (UltraTreeNode utn3 in utn2.Nodes)
							{
								if (utn3.Visible)
								{
									if (utn3.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
									{
										if (utnActive == null)
										{
											utn3.Selected = true;
											utrAvailableCols.ActiveNode = utn3;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive == utn3)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive != utn3)
											{
												utn3.Selected = true;
												utrAvailableCols.ActiveNode = utn3;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
								foreach (UltraTreeNode utn4 in utn3.Nodes)
								{
									if (utn4.Visible && utn4.Text.ToUpper().Contains(this.txtAvailFind.Text.ToUpper()))
									{
										if (utnActive == null)
										{
											utn4.Selected = true;
											utrAvailableCols.ActiveNode = utn4;
											blnFoundNext = true;
											blnPassedActive = true;
											return;
										}
										else
										{
											if (!blnPassedActive && utnActive == utn4)
											{
												blnPassedActive = true;
											}
											else if (blnPassedActive && utnActive != utn4)
											{
												utn4.Selected = true;
												utrAvailableCols.ActiveNode = utn4;
												blnFoundNext = true;
												blnPassedActive = true;
												return;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Find Next walks the tree in order, skips matches until it passes the active node,
			// and selects the first match after it. StartsWith compares nodes by FullPath,
			// Contains by node reference.
			if (utrAvailableCols.ActiveNode != null)
				utrAvailableCols.ActiveNode.BringIntoView();
			// When nothing after the active node matches, clearing and restoring the search text
			// fires TextChanged, which selects the first match again so the search wraps round.
			if (blnFoundNext == false)
			{
				blnPassedActive = false;
				utrAvailableCols.ActiveNode = null;
				utnActive = null;
				string strOldText = txtAvailFind.Text;
				// Emptying the box first makes the next assignment a real change, so TextChanged
				// fires for both. The first run collapses the tree and clears the selection. If
				// nothing matches anywhere, the second run also finds nothing and the selection
				// stays empty.
				txtAvailFind.Text = "";
				txtAvailFind.Text = strOldText;
			}
		}

		#region InitializeForm

		/// <summary>
		/// Each constructor runs this once, after InitializeComponent. The steps must stay in this
		/// order: the table copy and KEY column come before BuildTreeview, the tree is built before
		/// the caller's items are moved across, and the current list is filled before the filter
		/// buttons are set, so that Active Only can act on it.
		/// </summary>
		private void InitializeForm(string strDisplayName, DataTable dtAvail, UltraTree utrCurrent)
		{
			try
			{
				// When inactive filtering is disabled, the dialog is locked to All so that
				// inactive items can never be hidden.
				if (DisableInactive)
				{
					radAll.Checked = true;
					radAll.Enabled = false;
					radActive.Enabled = false;
				}

				Cursor.Current = Cursors.WaitCursor;

				// A copy is used so that writing KEY and setting the primary key never change the
				// caller's table. The CODE + CATEGORY2 + CATEGORY1 key means a repeated
				// combination throws here.
				DataTable dtLocal = dtAvail.Copy();
				// Set to case-sensitive so that the primary key and the CODE RowFilter treat codes
				// differing only in letter case as different values.
				dtLocal.CaseSensitive = true;
				// BuildTreeview writes each row's node key into KEY, and NodesVisibilityByCode
				// reads it back.
				if (!dtLocal.Columns.Contains("KEY")) dtLocal.Columns.Add("KEY");

				this.Text = "Add/Remove " + strDisplayName;

				DataColumn[] dcs = new DataColumn[3];
				dcs[0] = dtLocal.Columns["CODE"];
				dcs[1] = dtLocal.Columns["CATEGORY2"];
				dcs[2] = dtLocal.Columns["CATEGORY1"];
				dtLocal.PrimaryKey = dcs;
				// NodesVisibilityByCode finds the table by this name.
				dtLocal.TableName = "Available";

				this.m_dsVal.Tables.Add(dtLocal);
				this.BuildTreeview(dtLocal);

				int i = 0;
				// Items already chosen are put in the current list and hidden from the available
				// tree, along with every other node sharing the code and any category left with no
				// visible children.
				foreach (UltraTreeNode utn in utrCurrent.Nodes)
				{
					// The caller's nodes must carry a DataRow in DataKey and use keys in
					// BuildTreeview's format, because the matching nodes on the left are looked up
					// by key.
					string strCode = iCareUtilities.RowToValStr( (DataRow)utn.DataKey, "CODE" );
					i = CopyChildNodes(utn, this.utrColsToDisp, i);
					HideChildNodes(utn, this.utrAvailableCols);
					NodesVisibilityByCode(strCode, this.utrAvailableCols, false);
					HideParentNodes(utn, this.utrAvailableCols);
					i++;
				}

				bool blnActiveExists = false;
				if (utrCurrent.Nodes.Count > 0)
				{
					foreach (UltraTreeNode utn in utrCurrent.Nodes)
					{
						// A leading "*" marks an inactive item. If any current item is inactive,
						// All is checked so that this item is not removed by the Active Only
						// filter.
						if (utn.Text.StartsWith("*"))
						{
							blnActiveExists = true;
						}
					}
				}
				// Setting either button raises its CheckedChanged and so runs UpdateActiveorAll at
				// once. With no "*" items in the current list, Active Only removes nothing from it
				// and only hides inactive items on the left.
				if (blnActiveExists)
				{
					this.radAll.Checked = true;
				}
				else
				{
					if (!DisableInactive)
					{
						this.radActive.Checked = true;
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		/// <summary>
		/// Moves the left tree's selection to the current list. A selected node with a DataKey is
		/// handled as an item; otherwise its children are walked down through up to three more
		/// levels. Every item found is copied, hidden on the left along with every other node of
		/// the same CODE, and has its emptied parents hidden.
		/// </summary>
		private void AddToDisplay(int iIndex)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Layout is suspended while many nodes change visibility and resumed in finally,
				// even when an exception escapes.
				this.utrAvailableCols.SuspendLayout();
				this.utrColsToDisp.SuspendLayout();
				if (this.utrAvailableCols.SelectedNodes.Count > 0)
				{
					//Copy the selected nodes to the right hand control and remove from the left hand control
					string strCode = string.Empty;
					// Cleared first because CopyChildNodes selects each node it adds, so
					// afterwards only the newly added nodes are selected.
					utrColsToDisp.SelectedNodes.Clear();
					foreach (UltraTreeNode utn in utrAvailableCols.SelectedNodes)
					{
						if (utn.DataKey != null)
						{
							strCode = iCareUtilities.RowToValStr( (DataRow)utn.DataKey, "CODE" );
							iIndex = CopyChildNodes(utn, this.utrColsToDisp, iIndex);

							HideChildNodes(utn, this.utrAvailableCols);
							NodesVisibilityByCode(strCode, this.utrAvailableCols, false);
							HideParentNodes(utn, this.utrAvailableCols);
						}
						else
						{
							// A category node: its children are walked one level at a time,
							// matching the at most four levels BuildTreeview builds.
							foreach (UltraTreeNode utn2 in utn.Nodes)
							{
								if (utn2.DataKey != null)
								{
									strCode = iCareUtilities.RowToValStr( (DataRow)utn2.DataKey, "CODE" );
									iIndex = CopyChildNodes(utn2, this.utrColsToDisp, iIndex);

									HideChildNodes(utn2, this.utrAvailableCols);
									NodesVisibilityByCode(strCode, this.utrAvailableCols, false);
									HideParentNodes(utn2, this.utrAvailableCols);
								}
								else
								{
									foreach (UltraTreeNode utn3 in utn2.Nodes)
									{
										if (utn3.DataKey != null)
										{
											strCode = iCareUtilities.RowToValStr( (DataRow)utn3.DataKey, "CODE" );
											iIndex = CopyChildNodes(utn3, this.utrColsToDisp, iIndex);

											HideChildNodes(utn3, this.utrAvailableCols);
											NodesVisibilityByCode(strCode, this.utrAvailableCols, false);
											HideParentNodes(utn3, this.utrAvailableCols);
										}
										else
										{
											foreach (UltraTreeNode utn4 in utn3.Nodes)
											{
												if (utn4.DataKey != null)
												{
													strCode = iCareUtilities.RowToValStr( (DataRow)utn4.DataKey, "CODE" );
													iIndex = CopyChildNodes(utn4, this.utrColsToDisp, iIndex);

													HideChildNodes(utn4, this.utrAvailableCols);
													NodesVisibilityByCode(strCode, this.utrAvailableCols, false);
													HideParentNodes(utn4, this.utrAvailableCols);
												}
											}
										}
									}
								}
							}
						}
					}


					// The last selected node is read before the selection is cleared, because
					// FindSibling needs it to choose which still-visible node to select next in
					// the available tree.
					UltraTreeNode utnLastSelected = utrAvailableCols.SelectedNodes[this.utrAvailableCols.SelectedNodes.Count - 1];
					utrAvailableCols.SelectedNodes.Clear();


					// FindSibling skips the nodes that were just hidden. The next selection
					// therefore lands on a visible neighbour, or on a neighbour of an ancestor
					// when a whole branch has disappeared.
					UltraTreeNode utnSibling = FindSibling(this.utrAvailableCols, utnLastSelected);
					if (utnSibling != null)
					{
						utnSibling.Selected = true;
						this.utrAvailableCols.SetPivotItem(utnSibling, false);
						utnSibling.BringIntoView();
					}

					// The first new node becomes the pivot, so a later shift-click range in the
					// current list starts there.
					if (utrColsToDisp.SelectedNodes.Count > 0)
					{
						this.utrColsToDisp.SetPivotItem(utrColsToDisp.SelectedNodes[0], false);
					}
				}
			}
			finally
			{
				utrAvailableCols.ResumeLayout(true);
				utrColsToDisp.ResumeLayout(true);
				this.Cursor = Cursors.Default;
			}
		}

		#region AvailableDragDrop

		/// <summary>
		/// Handles a drop onto the available tree. utr is the current list, and GetData returns the
		/// same collection that utr_MouseMove started the drag with.
		/// </summary>
		private void AvailableDragDrop(UltraTree utr, DragEventArgs e, bool bSort)
		{
			try
			{
				// Nothing happens unless the current list has a selection.
				if (utr.SelectedNodes.Count > 0)
				{
					SelectedNodesCollection nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
					UltraTreeNode utn = nodes[0];

					// The remove only happens if the first dropped node belongs to the current
					// list's selection, which means the drag started from that list.
					if (utr.SelectedNodes.Contains(utn))
					{
						this.RemoveFromDisplay();
					}
				}
			}
			catch 
			{
				throw;
			}
		}

		#endregion

		/// <summary>
		/// Node keys are the category path joined by ";" and ending with the code, for example
		/// "A;B;C;X12", and the same key is stored in the row's KEY column. NodeKey and
		/// NodesVisibilityByCode depend on this format. Category levels are only added when
		/// non-empty, and CATEGORY3 is only used when CATEGORY2 is set.
		/// </summary>
		private void BuildTreeview(DataTable dtMsrList)
		{
			string strResolution = string.Empty;
			string strCat1, strCat2, strCat3;
			string strDisplay, strCode;
			string strPath = string.Empty;
			string strKey = string.Empty;

			// The right-hand list is emptied too, so anything placed in it before this call is
			// lost. InitializeForm fills it afterwards.
			utrAvailableCols.Nodes.Clear();
			utrColsToDisp.Nodes.Clear();

			// Cycle through the distinct Groups and add the parent nodes
			foreach (DataRowView drv in dtMsrList.DefaultView)
			{
				// The loop follows the table's DefaultView, which has no filter yet at this point;
				// NodesVisibilityByCode sets one later.
				DataRow dr = drv.Row;

				// A missing column gives an empty value instead of an error, so a table without
				// CATEGORY2 or CATEGORY3 gives a shallower tree.
				if (dtMsrList.Columns.Contains("CATEGORY1"))
				{
					strCat1 = iCareUtilities.RowToValStr(dr, "CATEGORY1");
				}
				else
				{
					strCat1 = "";
				}
				if (dtMsrList.Columns.Contains("CATEGORY2"))
				{
					strCat2 = iCareUtilities.RowToValStr(dr, "CATEGORY2");
				}
				else
				{
					strCat2 = "";
				}
				if (dtMsrList.Columns.Contains("CATEGORY3"))
				{
					strCat3 = iCareUtilities.RowToValStr(dr, "CATEGORY3");
				}
				else
				{
					strCat3 = "";
				}
				if (dtMsrList.Columns.Contains("DISPLAY_NAME"))
				{
					strDisplay = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
				}
				else
				{
					strDisplay = "";
				}
				if (dtMsrList.Columns.Contains("CODE"))
				{
					strCode = iCareUtilities.RowToValStr(dr, "CODE");
				}
				else
				{
					strCode = "";
				}

				// strPath grows by one level at a time and becomes the key of each new node, so a
				// key is always the full path from the top level.
				strPath = strCat1;
				UltraTreeNode utn;
				// The top level is keyed by CATEGORY1 alone, and Nodes.Add with one argument uses
				// that text as both key and caption. Rows that share a category reuse the existing
				// node.
				if (this.utrAvailableCols.Nodes.Exists(strPath))
				{
					utn = this.utrAvailableCols.Nodes[strPath];
				}
				else
				{
					utn = this.utrAvailableCols.Nodes.Add(strPath);
					// For a category node this value is overwritten further down, so in the end
					// each row's KEY holds its item key.
					dr["KEY"] = strPath;
					// Category nodes are shown in bold; item nodes keep the default font.
					utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				}
				if (strCat2 != String.Empty)
				{
					strPath = strPath + ";" + strCat2;
					if (utn.Nodes.Exists(strPath))
					{
						utn = utn.Nodes[strPath];
					}
					else
					{
						// Below the top level, the key is the joined path and the caption is just
						// this level's name.
						utn = utn.Nodes.Add(strPath, strCat2);
						dr["KEY"] = strPath;
						utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
					}
					if (strCat3 != String.Empty)
					{
						strPath = strPath + ";" + strCat3;
						if (utn.Nodes.Exists(strPath))
						{
							utn = utn.Nodes[strPath];
						}
						else
						{
							utn = utn.Nodes.Add(strPath, strCat3);
							dr["KEY"] = strPath;
							utn.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
						}
						strPath = strPath + ";" + strCode;
						utn.Nodes.Add(strPath, strDisplay);
						dr["KEY"] = strPath;
						// Linking the item node to its row is what marks it as an item. The rest
						// of the form treats a node with a DataKey as an item and a node without
						// one as a category.
						utn.Nodes[strPath].DataKey = dr;
					}
					else
					{
						strPath = strPath + ";" + strCode;
						utn.Nodes.Add(strPath, strDisplay);
						dr["KEY"] = strPath;
						utn.Nodes[strPath].DataKey = dr;
					}
				}
				else
				{
					// Example: CATEGORY1 "A", an empty CATEGORY2 and CODE "X" give a top node "A"
					// with an item keyed "A;X" directly under it.
					strPath = strPath + ";" + strCode;
					utn.Nodes.Add(strPath, strDisplay);
					dr["KEY"] = strPath;
					utn.Nodes[strPath].DataKey = dr;
				}
			}
		}

		/// <summary>
		/// Counts only visible leaf items under each selected node, so picking a category counts
		/// every item below it, not the category itself.
		/// </summary>
		private bool CheckMaxSelectedNodes(UltraTree utrSource)
		{
			int iSelectedCount = 0;
			if (utrSource.SelectedNodes.Count > 0)
			{
				foreach (UltraTreeNode utnCurrent in utrSource.SelectedNodes)
				{
					iSelectedCount = GetSelectedNodeCount(utnCurrent, iSelectedCount);
				}
			}
			// A limit of 0 or less turns the limit off; the constructors show the limit label only
			// when it is above zero. The first test catches the list already being full, the
			// second an add that would push it past the limit. Example: 98 selected plus 3 more
			// with a limit of 100 is refused.
			if (m_iMaxItems <= 0) return true;
			// This test fires whenever the list is exactly at the limit, even if the selection
			// holds no visible items.
			if (utrColsToDisp.Nodes.Count == m_iMaxItems)
			{
				MessageBox.Show("The selection limit is " + m_iMaxItems.ToString() + " items.\nPlease remove some selections before adding new ones.");
				return false;
			}
			if (utrColsToDisp.Nodes.Count + iSelectedCount > m_iMaxItems)
			{
				MessageBox.Show("The selection limit is " + m_iMaxItems.ToString() + " items and adding your available\nitems to the selected items will exceed the maximum.\nPlease remove some selections before adding new ones.");
				return false;
			}
			
			return true;
		}

        #region CopyChildNodes

        /// <summary>
        /// A category node is never copied. Its visible leaf items are copied into the flat target
        /// list, each leaf is skipped if its key is already there, and the count goes up once per
        /// node added. The iIndex value only counts additions; nodes are always appended.
        /// </summary>
        private int CopyChildNodes(UltraTreeNode utnSource, UltraTree utrTarget, int iIndex)
		{
			// A hidden node is skipped together with everything under it, so items already moved
			// or filtered out are not copied again.
			if (utnSource.Visible)
			{
				if (utnSource.DataKey != null)
				{
					UltraTreeNode utnChild;
					// A clone is added so the left tree keeps its own node, which is only hidden.
					utnChild = (UltraTreeNode)utnSource.Clone();
					// Checked by key, so adding an item that is already listed adds nothing and
					// leaves the count unchanged.
					if (!utrTarget.Nodes.Exists(utnSource.Key))
					{
						utrTarget.Nodes.Add(utnChild);
						utrTarget.Nodes[utnChild.Key].Selected = true;
						iIndex++;
					}
				}
				else
				{
					foreach (UltraTreeNode utnNode in utnSource.Nodes)
					{
						iIndex = CopyChildNodes(utnNode, utrTarget, iIndex);
					}
				}
			}
			return iIndex;
		}

		#endregion

		/// <summary>
		/// A node with a DataKey counts only while visible. A category, or a hidden item, is looked
		/// through to its children.
		/// </summary>
		private int GetSelectedNodeCount(UltraTreeNode utnSource, int iCount)
		{

			// Example: a category holding three visible items and one hidden item counts 3.
			if (utnSource.DataKey != null && utnSource.Visible)
			{
				iCount++;
			}
			else
			{
				foreach (UltraTreeNode utnNode in utnSource.Nodes)
				{
					iCount = GetSelectedNodeCount(utnNode, iCount);
				}
			}
			return iCount;
		}

		#region HideChildNodes

		/// <summary>
		/// Hides the node in utrTarget whose key matches utnSource, then the nodes matching each of
		/// utnSource's children. utnSource may belong to another tree, as with the caller's tree in
		/// InitializeForm. If its key is not found in utrTarget, nothing under it is visited
		/// either.
		/// </summary>
		private void HideChildNodes(UltraTreeNode utnSource, UltraTree utrTarget)
		{
			UltraTreeNode utnChild;
			utnChild = utrTarget.GetNodeByKey(utnSource.Key);

			if (utnChild != null)
			{
				utnChild.Visible = false;

				if (utnChild.Parent != null)
				{
					if (utnChild.Parent.Visible)
					{
						//Refresh tree to hide grandchild node by collapsing and reexpanding
						utnChild.Parent.Expanded = false;
						utnChild.Parent.Expanded = true;
					}
				}

				foreach (UltraTreeNode utnNode in utnSource.Nodes)
				{
					HideChildNodes(utnNode, utrTarget);
				}
			}
		}

		#endregion

		#region HideParentNodes

		/// <summary>
		/// Hides the node, then walks up to the root and hides each parent that has no visible
		/// children left, so empty categories disappear.
		/// </summary>
		private void HideParentNodes(UltraTreeNode utnSource, UltraTree utrTarget)
		{
			UltraTreeNode utnChild;
			utnChild = utrTarget.GetNodeByKey(utnSource.Key);

			if (utnChild != null)
			{
				utnChild.Visible = false;
				UltraTreeNode utn = null;

				do
				{
					if (!(utnChild.IsRootLevelNode))
					{
						utn = utnChild.Parent;
						// Example: for A > B > item, hiding the item leaves B with no visible
						// children, so B is hidden, and then A is checked the same way. The walk
						// carries on to the top even past a parent that still has visible
						// children.
						if (!(utn.HasVisibleNodes))
						{
							utn.Visible = false;
						}
						utnChild = utn;
					}
					else
					{
						utn = null;
					}
				} while (utn != null);

			}
		}

		#endregion

		#region NodeKey

		/// <summary>
		/// Rebuilds a row's item key in BuildTreeview's format without touching any tree. Example:
		/// CATEGORY1 "A", an empty CATEGORY2, CATEGORY3 "C" and CODE "X" give "A;X", because
		/// CATEGORY3 is ignored without CATEGORY2. A null row gives an empty string.
		/// </summary>
		private string NodeKey(DataRow dr)
		{
			string strKey = string.Empty;

			if (dr != null)
			{
				string strCat1 = iCareUtilities.RowToValStr(dr, "CATEGORY1");
				string strCat2 = iCareUtilities.RowToValStr(dr, "CATEGORY2");
				string strCat3 = iCareUtilities.RowToValStr(dr, "CATEGORY3");
				string strDisplay = iCareUtilities.RowToValStr(dr, "DISPLAY_NAME");
				string strCode = iCareUtilities.RowToValStr(dr, "CODE");

				strKey = strCat1;
				if (strCat2 != String.Empty)
				{
					strKey = strKey + ";" + strCat2;
					if (strCat3 != String.Empty)
					{
						strKey = strKey + ";" + strCat3;
						strKey = strKey + ";" + strCode;
					}
					else
					{
						strKey = strKey + ";" + strCode;
					}
				}
				else
				{
					strKey = strKey + ";" + strCode;
				}
			}

			return strKey;
		}

		#endregion

		#region NodesVisibilityByCode

		/// <summary>
		/// blnNodeVisible decides whether every node with this code is hidden or shown.
		/// </summary>
		private void NodesVisibilityByCode(string strCode, UltraTree utrTarget, bool blnNodeVisible)
		{
			// A code can appear under more than one category path, so the rows are filtered by
			// CODE and every node whose key matches is hidden or shown together. Quotes are
			// doubled so a code containing ' still works in the RowFilter expression.
			this.m_dsVal.Tables["Available"].DefaultView.RowFilter = "CODE = '" + (strCode ?? string.Empty).Replace("'", "''") + "'";
			// Example: code X12 under both "A;B;X12" and "D;X12" hides or shows both nodes. The
			// filter stays on the shared DefaultView after this returns and is replaced on the
			// next call.
			foreach (DataRowView drv in m_dsVal.Tables["Available"].DefaultView)
			{
				string strKey = drv.Row["KEY"].ToString();
				UltraTreeNode utnChild = utrTarget.GetNodeByKey(strKey);

				if (utnChild != null)
				{
					utnChild.Visible = blnNodeVisible;

					if (utnChild.Parent != null )
					{
						if (utnChild.Parent.Visible)
						{
							//Refresh tree to hide grandchild node by collapsing and reexpanding
							utnChild.Parent.Expanded = false;
							utnChild.Parent.Expanded = true;
						}
					}
				}
			}
		}

		#endregion

		#region RemoveFromDisplay

		/// <summary>
		/// Moves the current list's selection back. Each selected node is shown again on the left
		/// with its parents and the other nodes of the same code, then removed from the right.
		/// </summary>
		private void RemoveFromDisplay()
		{
			try
			{
				// Both Remove buttons, a double-click and a drop onto the available tree all come
				// through here, and all of them do nothing while ubtnRemove is disabled.
				if (!ubtnRemove.Enabled) return;

				this.Cursor = Cursors.WaitCursor;

				this.utrAvailableCols.SuspendLayout();
				this.utrColsToDisp.SuspendLayout();

				if (this.utrColsToDisp.SelectedNodes.Count > 0)
				{
					// Cleared because ShowChildNodes selects each restored node, so afterwards
					// only the restored items are selected on the left.
					this.utrAvailableCols.SelectedNodes.Clear();
					// The selected nodes are copied to an array first because removing nodes from
					// the tree while looping over the live SelectedNodes collection would change
					// that collection mid-loop.
					UltraTreeNode[] ronsArray = new UltraTreeNode[this.utrColsToDisp.SelectedNodes.Count];
					this.utrColsToDisp.SelectedNodes.CopyTo(ronsArray, 0);
					int index = 0;
					foreach (UltraTreeNode ron in ronsArray)
					{
						string strCode = iCareUtilities.RowToValStr( (DataRow)ron.DataKey, "CODE" );

						this.ShowChildNodes(ron, this.utrAvailableCols);
						this.ShowParentNodes(ron, this.utrAvailableCols);
						this.NodesVisibilityByCode(strCode, this.utrAvailableCols, true);

						UltraTreeNode utnSelect = null;

						// The node is looked up again by key before removal. A node that is not
						// found is skipped, but the index still advances.
						UltraTreeNode lck = this.utrColsToDisp.GetNodeByKey(ron.Key);
						if (lck != null)
						{
							// Only the last removed node picks the next selection, and it does so
							// before it is removed, since FindSibling starts from that node's
							// position.
							if (index == ronsArray.GetUpperBound(0))
							{
								this.utrColsToDisp.SelectedNodes.Clear();
								// By this point every earlier node of the array is gone, so the
								// neighbour found is a node that stays in the list.
								utnSelect = FindSibling(this.utrColsToDisp, lck);
								if (utnSelect != null)
								{
									utnSelect.Selected = true;
									this.utrColsToDisp.SetPivotItem(utnSelect, false);
									utnSelect.BringIntoView();
								}
							}
							this.utrColsToDisp.Nodes.Remove(lck);
						}
						index++;
					}
				}
			}
			finally
			{
				this.utrAvailableCols.ResumeLayout(true);
				this.utrColsToDisp.ResumeLayout(true);
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		#region ShowChildNodes

		/// <summary>
		/// Unhides the node in utrTarget that matches utnSource's key, and those matching its
		/// children. Each one is selected, made active and scrolled into view, so the last one
		/// handled ends up as the active node. Unlike HideChildNodes, the parent is collapsed and
		/// re-expanded on every call, not only when it is visible.
		/// </summary>
		private void ShowChildNodes(UltraTreeNode utnSource, UltraTree utrTarget)
		{
			UltraTreeNode utnChild;
			utnChild = utrTarget.GetNodeByKey(utnSource.Key);

			if (utnChild != null)
			{
				utnChild.Visible = true;

				if (utnChild.Parent != null)
				{
					//Refresh tree to show grandchild node
					utnChild.Parent.Expanded = false;
					utnChild.Parent.Expanded = true;
				}
				utnChild.Selected = true;
				utrTarget.ActiveNode = utnChild;
				utnChild.BringIntoView();

				foreach (UltraTreeNode utnNode in utnSource.Nodes)
				{
					ShowChildNodes(utnNode, utrTarget);
				}
			}

			if (utnSource.DataKey != null)
			{
				DataRow drRow = (DataRow)utnSource.DataKey;
			}
		}

		#endregion

		#region ShowParentNodes

		/// <summary>
		/// Makes every parent up to the root visible and expanded so that the restored item can be
		/// seen.
		/// </summary>
		private void ShowParentNodes(UltraTreeNode utnSource, UltraTree utrTarget)
		{
			UltraTreeNode utnChild;
			utnChild = utrTarget.GetNodeByKey(utnSource.Key);
			UltraTreeNode utn = null;

			if (utnChild != null)
			{
				do
				{
					if (!(utnChild.IsRootLevelNode))
					{
						utn = utnChild.Parent;
						utn.Visible = true;
						utn.Expanded = true;
						utnChild = utn;
					}
					else
					{
						utn = null;
					}
				} while (utn != null);

			}

			if (utnSource.DataKey != null)
			{
				DataRow drRow = (DataRow)utnSource.DataKey;
			}
		}

		#endregion

		/// <summary>
		/// Handles a drop onto the current list, either adding from the available tree or
		/// reordering within the list.
		/// </summary>
		private void ShownDragDrop(UltraTree utr, DragEventArgs e, bool bSort)
		{
			try
			{
				// DragEventArgs gives screen coordinates, which are converted to client
				// coordinates before the hit test. A drop below the last node finds no node.
				Point point = utr.PointToClient(new Point(e.X, e.Y));
				UltraTreeNode utn = utr.GetNodeFromPoint(point);
				bool bAllCategoryHeaders = true;

				SelectedNodesCollection nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));

				foreach (UltraTreeNode utn2 in nodes)
				{
					if (utn2.DataKey == null)
					{
						bAllCategoryHeaders = false;
						break;
					}

					if (!utr.Nodes.Exists( utn2.Key))
					{
						bAllCategoryHeaders = false;
						break;
					}
				}
				// Any dragged node without a DataKey, or not already in this tree, means the drag
				// came from the available tree, so it is an add at the drop position; a drop below
				// the last node appends.
				if (!bAllCategoryHeaders)
				{
					if (utn == null)
					{
						AddToDisplay(utr.Nodes.Count);
					}
					else
					{
						AddToDisplay(utn.Index + 1);
					}
				}
				else
				{
					// Dropping onto a node that is itself part of the dragged selection leaves the
					// order unchanged.
					if (utn == null || !utn.Selected)
					{
						// The loop walks a fixed array rather than the live collection while nodes
						// are moved and selected again.
						UltraTreeNode[] ronsArray = new UltraTreeNode[nodes.Count];
						nodes.CopyTo(ronsArray, 0);

						// Reorder within the current list: target slot is one past the drop node,
						// shifted back by one when the first dragged node sits above it, because
						// removing it first moves every later index up. Example: dragging index 1
						// onto index 4 gives 5, then 4.
						int index = utn == null ? utr.Nodes.Count : utn.Index + 1;
						if (ronsArray[0].Index < index) index--;

						foreach (UltraTreeNode ron in ronsArray)
						{
							ron.Reposition(utr.Nodes, index);
							// Each moved node is selected again, so the dragged group stays
							// selected after the move.
							ron.Selected = true;
						}
					}
				}
			}
			catch 
			{
				throw;
			}

		}

		private void UpdateActiveorAll()
		{
			// Active Only removes inactive ("*") items from the current list as well as hiding
			// them on the left. Going back to All shows "*" nodes again, but does not add them
			// back to the current list.
			if (radActive.Checked)
			{
				if (utrColsToDisp.Nodes.Count > 0)
				{
					// The nodes are copied to an array first because nodes are removed from the
					// collection inside the loop.
					UltraTreeNode[] nodes = new UltraTreeNode[utrColsToDisp.Nodes.Count];
					utrColsToDisp.Nodes.CopyTo(nodes, 0);
					foreach (UltraTreeNode node in nodes)
					{
						UltraTreeNode currNode = utrColsToDisp.GetNodeByKey(node.Key);
						if (currNode != null)
						{
							//If node is not visible, already hidden or active
							if (currNode.Visible && currNode.Text.StartsWith("*"))
							{
								utrColsToDisp.Nodes.Remove(currNode);
							}
						}
					}
				}
				// The walk covers four levels, which matches the deepest tree BuildTreeview can
				// build: category 1, 2, 3, then the item.
				foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
				{
					if (utn.Visible)
					{
						if (utn.Text.StartsWith("*"))
						{
							// Deselected as it is hidden, so the hidden node does not stay
							// selected.
							utn.Selected = false;
							utn.Visible = false;
						}
					}
					foreach (UltraTreeNode utn2 in utn.Nodes)
					{
						if (utn2.Visible)
						{
							if (utn2.Text.StartsWith("*"))
							{
								utn2.Selected = false;
								utn2.Visible = false;
							}
						}
						foreach (UltraTreeNode utn3 in utn2.Nodes)
						{
							if (utn3.Visible)
							{
								if (utn3.Text.StartsWith("*"))
								{
									utn3.Selected = false;
									utn3.Visible = false;
								}
							}
							foreach (UltraTreeNode utn4 in utn3.Nodes)
							{
								if (utn4.Visible && utn4.Text.StartsWith("*"))
								{
									utn4.Selected = false;
									utn4.Visible = false;
								}
							}
						}
					}
				}
			}

			else
			{
				// Only hidden nodes whose own text starts with "*" are shown again; a hidden
				// parent without "*" stays hidden.
				foreach (UltraTreeNode utn in utrAvailableCols.Nodes)
				{
					if (!utn.Visible)
					{
						if (utn.Text.StartsWith("*"))
						{
							utn.Visible = true;
						}
					}
					foreach (UltraTreeNode utn2 in utn.Nodes)
					{
						if (!utn2.Visible)
						{
							if (utn2.Text.StartsWith("*"))
							{
								utn2.Visible = true;
							}
						}
						foreach (UltraTreeNode utn3 in utn2.Nodes)
						{
							if (!utn3.Visible)
							{
								if (utn3.Text.StartsWith("*"))
								{
									utn3.Visible = true;
								}
							}
							foreach (UltraTreeNode utn4 in utn3.Nodes)
							{
								if (!utn4.Visible && utn4.Text.StartsWith("*"))
								{
									utn4.Visible = true;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A Tag of "Locked" cancels one close attempt and resets the Tag, so the following attempt
		/// closes normally.
		/// </summary>
		private void DValAddRemove_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Tag != null && Tag.ToString() == "Locked")
			{
				Tag = "";
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Looks for the nearest visible next sibling, then the nearest visible previous one, then
		/// moves up and tries the same from the parent. Returns null when nothing visible remains.
		/// </summary>
		UltraTreeNode FindSibling (UltraTree utrSource, UltraTreeNode utnNode)
		{
			UltraTreeNode utnReturnNode = null;
			UltraTreeNode utnNextSibling = null;

			// In the flat current list every node is at the top level, so only its siblings are
			// tried before null is returned.
			if (utnNode.HasSibling(NodePosition.Next))
			{
				utnNextSibling = utnNode;
				do
				{
					utnNextSibling = utnNextSibling.GetSibling(NodePosition.Next);
					if (utnNextSibling.Visible)
					{
						utnReturnNode = utnNextSibling;
						break;
					}
				} while (utnNextSibling.HasSibling(NodePosition.Next));
			}
			if (utnReturnNode == null && utnNode.HasSibling(NodePosition.Previous))
			{
				utnNextSibling = utnNode;
				do
				{
					utnNextSibling = utnNextSibling.GetSibling(NodePosition.Previous);
					if (utnNextSibling.Visible)
					{
						utnReturnNode = utnNextSibling;
						break;
					}
				} while (utnNextSibling.HasSibling(NodePosition.Previous));
			}
			// Example: hiding the last visible item under category B, when all of B's siblings are
			// hidden too, restarts the search from B and returns a visible sibling of an ancestor,
			// never an ancestor itself.
			if (utnReturnNode == null && utnNode.IsRootLevelNode == false)
			{
				UltraTreeNode utnParent = utnNode.Parent;
				utnReturnNode = FindSibling(utrSource, utnParent);
			}
            return utnReturnNode;
        }

		/// <summary>
		/// The DataSet holding the Available table is disposed together with the designer
		/// components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
                m_dsVal?.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out the dialog and wires its events. Both trees share the DragEnter, DoubleClick,
		/// MouseDown and MouseMove handlers, which switch on the Name values set here. Only the
		/// available tree sorts ascending and handles KeyDown, and the OK and Cancel buttons set
		/// DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTree.Override _utrAvailableCols_Override = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinTree.Override _utrColsToDisp_Override = new Infragistics.Win.UltraWinTree.Override();
			this.ubtnAdd = new Infragistics.Win.Misc.UltraButton();
			this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
			this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
			this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
			this.lblCurrentSelections = new System.Windows.Forms.Label();
			this.lblAvailableSelections = new System.Windows.Forms.Label();
			this.lblHelpText = new System.Windows.Forms.Label();
			this.utrAvailableCols = new Infragistics.Win.UltraWinTree.UltraTree();
			this.utrColsToDisp = new Infragistics.Win.UltraWinTree.UltraTree();
			this.lblInactive = new System.Windows.Forms.Label();
			this.radContains = new System.Windows.Forms.RadioButton();
			this.radStartsWith = new System.Windows.Forms.RadioButton();
			this.ubtnFindNext = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.lblCurrFind = new System.Windows.Forms.Label();
			this.txtCurrFind = new System.Windows.Forms.TextBox();
			this.lblAvailFind = new System.Windows.Forms.Label();
			this.txtAvailFind = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radAll = new System.Windows.Forms.RadioButton();
			this.radActive = new System.Windows.Forms.RadioButton();
			this.ubtnRemove2 = new Infragistics.Win.Misc.UltraButton();
			this.ubtnAdd2 = new Infragistics.Win.Misc.UltraButton();
			this.lblMaxItems = new System.Windows.Forms.Label();
			this.chkCaseSensSearch = new System.Windows.Forms.CheckBox();
			this.ugbFindOptions = new System.Windows.Forms.GroupBox();
			this.lblHighlightedNode = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.utrAvailableCols)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utrColsToDisp)).BeginInit();
			this.ugbFindOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// ubtnAdd
			// 
			this.ubtnAdd.Location = new System.Drawing.Point(481, 125);
			this.ubtnAdd.Name = "ubtnAdd";
			this.ubtnAdd.Size = new System.Drawing.Size(75, 23);
			this.ubtnAdd.TabIndex = 2;
			this.ubtnAdd.Text = "Add >>";
			this.ubtnAdd.Click += new System.EventHandler(this.ubtnAddtoDisp_Click);
			// 
			// ubtnRemove
			// 
			this.ubtnRemove.Location = new System.Drawing.Point(481, 154);
			this.ubtnRemove.Name = "ubtnRemove";
			this.ubtnRemove.Size = new System.Drawing.Size(75, 23);
			this.ubtnRemove.TabIndex = 3;
			this.ubtnRemove.Text = "<< Remove";
			this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemfromDisp_Click);
			// 
			// ubtnOK
			// 
			this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubtnOK.Location = new System.Drawing.Point(742, 495);
			this.ubtnOK.Name = "ubtnOK";
			this.ubtnOK.Size = new System.Drawing.Size(75, 23);
			this.ubtnOK.TabIndex = 6;
			this.ubtnOK.Text = "OK";
			this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
			// 
			// ubtnCancel
			// 
			this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubtnCancel.Location = new System.Drawing.Point(823, 495);
			this.ubtnCancel.Name = "ubtnCancel";
			this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ubtnCancel.TabIndex = 7;
			this.ubtnCancel.Text = "Cancel";
			this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
			// 
			// lblCurrentSelections
			// 
			this.lblCurrentSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentSelections.Location = new System.Drawing.Point(564, 93);
			this.lblCurrentSelections.Name = "lblCurrentSelections";
			this.lblCurrentSelections.Size = new System.Drawing.Size(162, 23);
			this.lblCurrentSelections.TabIndex = 6;
			this.lblCurrentSelections.Text = "Current Selections";
			this.lblCurrentSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAvailableSelections
			// 
			this.lblAvailableSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvailableSelections.Location = new System.Drawing.Point(12, 93);
			this.lblAvailableSelections.Name = "lblAvailableSelections";
			this.lblAvailableSelections.Size = new System.Drawing.Size(133, 23);
			this.lblAvailableSelections.TabIndex = 7;
			this.lblAvailableSelections.Text = "Available Selections";
			this.lblAvailableSelections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHelpText
			// 
			this.lblHelpText.AutoSize = true;
			this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHelpText.Location = new System.Drawing.Point(180, 125);
			this.lblHelpText.Name = "lblHelpText";
			this.lblHelpText.Size = new System.Drawing.Size(0, 13);
			this.lblHelpText.TabIndex = 13;
			// 
			// utrAvailableCols
			// 
			this.utrAvailableCols.AllowDrop = true;
			this.utrAvailableCols.HideSelection = false;
			this.utrAvailableCols.Location = new System.Drawing.Point(15, 125);
			this.utrAvailableCols.Name = "utrAvailableCols";
			_utrAvailableCols_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
			_utrAvailableCols_Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
			this.utrAvailableCols.Override = _utrAvailableCols_Override;
			this.utrAvailableCols.Size = new System.Drawing.Size(453, 367);
			this.utrAvailableCols.TabIndex = 14;
			this.utrAvailableCols.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrAvailableCols_DragDrop);
			this.utrAvailableCols.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
			this.utrAvailableCols.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
			this.utrAvailableCols.KeyDown += new System.Windows.Forms.KeyEventHandler(this.utr_KeyDown);
			this.utrAvailableCols.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
			this.utrAvailableCols.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
			// 
			// utrColsToDisp
			// 
			this.utrColsToDisp.AllowDrop = true;
			this.utrColsToDisp.HideSelection = false;
			this.utrColsToDisp.Location = new System.Drawing.Point(567, 125);
			this.utrColsToDisp.Name = "utrColsToDisp";
			_utrColsToDisp_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
			this.utrColsToDisp.Override = _utrColsToDisp_Override;
			this.utrColsToDisp.ShowLines = false;
			this.utrColsToDisp.ShowRootLines = false;
			this.utrColsToDisp.Size = new System.Drawing.Size(334, 364);
			this.utrColsToDisp.TabIndex = 15;
			this.utrColsToDisp.DragDrop += new System.Windows.Forms.DragEventHandler(this.utrColsToDisp_DragDrop);
			this.utrColsToDisp.DragEnter += new System.Windows.Forms.DragEventHandler(this.utr_DragEnter);
			this.utrColsToDisp.DoubleClick += new System.EventHandler(this.utr_DoubleClick);
			this.utrColsToDisp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.utr_MouseDown);
			this.utrColsToDisp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utr_MouseMove);
			// 
			// lblInactive
			// 
			this.lblInactive.AutoSize = true;
			this.lblInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInactive.Location = new System.Drawing.Point(180, 9);
			this.lblInactive.Name = "lblInactive";
			this.lblInactive.Size = new System.Drawing.Size(70, 13);
			this.lblInactive.TabIndex = 18;
			this.lblInactive.Text = "* - Inactive";
			// 
			// radContains
			// 
			this.radContains.AutoSize = true;
			this.radContains.Location = new System.Drawing.Point(91, 11);
			this.radContains.Name = "radContains";
			this.radContains.Size = new System.Drawing.Size(66, 17);
			this.radContains.TabIndex = 29;
			this.radContains.Text = "Contains";
			this.radContains.UseVisualStyleBackColor = true;
			this.radContains.CheckedChanged += new System.EventHandler(this.radContains_CheckedChanged);
			// 
			// radStartsWith
			// 
			this.radStartsWith.AutoSize = true;
			this.radStartsWith.Checked = true;
			this.radStartsWith.Location = new System.Drawing.Point(8, 11);
			this.radStartsWith.Name = "radStartsWith";
			this.radStartsWith.Size = new System.Drawing.Size(77, 17);
			this.radStartsWith.TabIndex = 28;
			this.radStartsWith.TabStop = true;
			this.radStartsWith.Text = "Starts With";
			this.radStartsWith.UseVisualStyleBackColor = true;
			this.radStartsWith.CheckedChanged += new System.EventHandler(this.radStartsWith_CheckedChanged);
			// 
			// ubtnFindNext
			// 
			this.ubtnFindNext.Location = new System.Drawing.Point(268, 38);
			this.ubtnFindNext.Name = "ubtnFindNext";
			this.ubtnFindNext.Size = new System.Drawing.Size(46, 20);
			this.ubtnFindNext.TabIndex = 27;
			this.ubtnFindNext.Text = "Next";
			this.ubtnFindNext.Click += new System.EventHandler(this.ubtnFindNext_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(180, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 13);
			this.label1.TabIndex = 26;
			// 
			// lblCurrFind
			// 
			this.lblCurrFind.AutoSize = true;
			this.lblCurrFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrFind.Location = new System.Drawing.Point(564, 41);
			this.lblCurrFind.Name = "lblCurrFind";
			this.lblCurrFind.Size = new System.Drawing.Size(35, 13);
			this.lblCurrFind.TabIndex = 24;
			this.lblCurrFind.Text = "Find:";
			// 
			// txtCurrFind
			// 
			this.txtCurrFind.Location = new System.Drawing.Point(605, 38);
			this.txtCurrFind.Name = "txtCurrFind";
			this.txtCurrFind.Size = new System.Drawing.Size(200, 20);
			this.txtCurrFind.TabIndex = 20;
			this.txtCurrFind.TextChanged += new System.EventHandler(this.txtCurrFind_TextChanged);
			// 
			// lblAvailFind
			// 
			this.lblAvailFind.AutoSize = true;
			this.lblAvailFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvailFind.Location = new System.Drawing.Point(12, 41);
			this.lblAvailFind.Name = "lblAvailFind";
			this.lblAvailFind.Size = new System.Drawing.Size(35, 13);
			this.lblAvailFind.TabIndex = 23;
			this.lblAvailFind.Text = "Find:";
			// 
			// txtAvailFind
			// 
			this.txtAvailFind.Location = new System.Drawing.Point(53, 38);
			this.txtAvailFind.Name = "txtAvailFind";
			this.txtAvailFind.Size = new System.Drawing.Size(200, 20);
			this.txtAvailFind.TabIndex = 19;
			this.txtAvailFind.TextChanged += new System.EventHandler(this.txtAvailFind_TextChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(564, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(162, 23);
			this.label3.TabIndex = 21;
			this.label3.Text = "Current Selections";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radAll
			// 
			this.radAll.AutoSize = true;
			this.radAll.Location = new System.Drawing.Point(15, 9);
			this.radAll.Name = "radAll";
			this.radAll.Size = new System.Drawing.Size(36, 17);
			this.radAll.TabIndex = 31;
			this.radAll.Text = "All";
			this.radAll.UseVisualStyleBackColor = true;
			this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
			// 
			// radActive
			// 
			this.radActive.AutoSize = true;
			this.radActive.Location = new System.Drawing.Point(66, 9);
			this.radActive.Name = "radActive";
			this.radActive.Size = new System.Drawing.Size(79, 17);
			this.radActive.TabIndex = 30;
			this.radActive.Text = "Active Only";
			this.radActive.UseVisualStyleBackColor = true;
			this.radActive.CheckedChanged += new System.EventHandler(this.radActive_CheckedChanged);
			// 
			// ubtnRemove2
			// 
			this.ubtnRemove2.Location = new System.Drawing.Point(481, 466);
			this.ubtnRemove2.Name = "ubtnRemove2";
			this.ubtnRemove2.Size = new System.Drawing.Size(75, 23);
			this.ubtnRemove2.TabIndex = 33;
			this.ubtnRemove2.Text = "<< Remove";
			this.ubtnRemove2.Click += new System.EventHandler(this.ubtnRemfromDisp_Click);
			// 
			// ubtnAdd2
			// 
			this.ubtnAdd2.Location = new System.Drawing.Point(481, 437);
			this.ubtnAdd2.Name = "ubtnAdd2";
			this.ubtnAdd2.Size = new System.Drawing.Size(75, 23);
			this.ubtnAdd2.TabIndex = 32;
			this.ubtnAdd2.Text = "Add >>";
			this.ubtnAdd2.Click += new System.EventHandler(this.ubtnAddtoDisp_Click);
			// 
			// lblMaxItems
			// 
			this.lblMaxItems.AutoSize = true;
			this.lblMaxItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxItems.Location = new System.Drawing.Point(12, 500);
			this.lblMaxItems.Name = "lblMaxItems";
			this.lblMaxItems.Size = new System.Drawing.Size(119, 13);
			this.lblMaxItems.TabIndex = 34;
			this.lblMaxItems.Text = "Selection limited to ";
			this.lblMaxItems.Visible = false;
			// 
			// chkCaseSensSearch
			// 
			this.chkCaseSensSearch.AutoSize = true;
			this.chkCaseSensSearch.BackColor = System.Drawing.Color.Transparent;
			this.chkCaseSensSearch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCaseSensSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCaseSensSearch.Location = new System.Drawing.Point(320, 40);
			this.chkCaseSensSearch.Name = "chkCaseSensSearch";
			this.chkCaseSensSearch.Size = new System.Drawing.Size(178, 17);
			this.chkCaseSensSearch.TabIndex = 132;
			this.chkCaseSensSearch.Text = "Case Sensitive Searching?";
			this.chkCaseSensSearch.UseVisualStyleBackColor = false;
			// 
			// ugbFindOptions
			// 
			this.ugbFindOptions.Controls.Add(this.radStartsWith);
			this.ugbFindOptions.Controls.Add(this.radContains);
			this.ugbFindOptions.Location = new System.Drawing.Point(53, 59);
			this.ugbFindOptions.Name = "ugbFindOptions";
			this.ugbFindOptions.Padding = new System.Windows.Forms.Padding(0);
			this.ugbFindOptions.Size = new System.Drawing.Size(200, 34);
			this.ugbFindOptions.TabIndex = 133;
			this.ugbFindOptions.TabStop = false;
			// 
			// lblHighlightedNode
			// 
			this.lblHighlightedNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHighlightedNode.Location = new System.Drawing.Point(166, 93);
			this.lblHighlightedNode.Name = "lblHighlightedNode";
			this.lblHighlightedNode.Size = new System.Drawing.Size(302, 23);
			this.lblHighlightedNode.TabIndex = 134;
			this.lblHighlightedNode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DValTreeAddRemoveNew
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(935, 530);
			this.Controls.Add(this.lblHighlightedNode);
			this.Controls.Add(this.ugbFindOptions);
			this.Controls.Add(this.chkCaseSensSearch);
			this.Controls.Add(this.lblMaxItems);
			this.Controls.Add(this.ubtnRemove2);
			this.Controls.Add(this.ubtnAdd2);
			this.Controls.Add(this.radAll);
			this.Controls.Add(this.radActive);
			this.Controls.Add(this.ubtnFindNext);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblCurrFind);
			this.Controls.Add(this.txtCurrFind);
			this.Controls.Add(this.lblAvailFind);
			this.Controls.Add(this.txtAvailFind);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblInactive);
			this.Controls.Add(this.utrColsToDisp);
			this.Controls.Add(this.utrAvailableCols);
			this.Controls.Add(this.lblHelpText);
			this.Controls.Add(this.lblAvailableSelections);
			this.Controls.Add(this.lblCurrentSelections);
			this.Controls.Add(this.ubtnOK);
			this.Controls.Add(this.ubtnCancel);
			this.Controls.Add(this.ubtnRemove);
			this.Controls.Add(this.ubtnAdd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DValTreeAddRemoveNew";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Add/Remove Selections";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DValAddRemove_FormClosing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DValTreeAddRemove_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.utrAvailableCols)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utrColsToDisp)).EndInit();
			this.ugbFindOptions.ResumeLayout(false);
			this.ugbFindOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
