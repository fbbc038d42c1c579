/*
 * Handles the editor's toolbar clicks by tool key. Add appends a row to the bound band and Delete
 * removes the active row. OK and Cancel each raise a cancellable before-event, then raise the
 * after-event only if no handler set Cancel. Edit, Spacer and any other key do nothing.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using iCareControlLibrary1;
using System.ComponentModel;

namespace GalvoZa.iCare
{
	public class MultipleItemEditorReg : MultipleItemEditor
	{
		public override void utbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Add":
					// Add a new row
					if (UltraGrid.DataSource != null)
					{
						// Add is ignored until the grid has a DataSource.
						UltraGrid.Rows.Band.AddNew();
					}
					break;
				case "Edit":
					break;
				case "Delete":
					// Remove the selected item
					if (UltraGrid.ActiveRow != null)
					{
						UltraGridRow irowActive = UltraGrid.ActiveRow;

						UltraGrid.ActiveRow.Delete();
					}
					break;
				case "Spacer":
					break;
				case "OK":
					CancelEventArgs eOK = new CancelEventArgs();
					OnBeforeOKClick(eOK);
					if (!eOK.Cancel)
					{
						OnAfterOKClick(new System.EventArgs());
					}
					return;
				case "Cancel":
					CancelEventArgs eCancel = new CancelEventArgs();
					OnBeforeCancelClick(eCancel);
					if (!eCancel.Cancel)
					{
						OnAfterCancelClick(new System.EventArgs());
					}
					return;
			}
		}
	}
}
