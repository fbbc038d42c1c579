using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    public partial class DGenEdit
    {
        /// <summary>
        /// Under Mono a combo box placed on a layout control takes its list after its bound value
        /// has been read, so it shows no choice and gives an empty value back when validated: the
        /// bound values of the combo boxes are read again once the edit control is shown.
        /// The controls take their bound values only then, after InitializeForm has reset the
        /// modified flag, so the flag is reset again: a value shown is not an edit.
        /// A splitter panel reads 0 high there until it is shown, so InitializeForm sized a
        /// single-record form to its buttons alone: the edit panel's height is added once shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                ReadComboBoxBindings(this);
                IsCurrentRecordModified = false;
                UpdateEditWindowButtons();
                if (scGenEdit.Panel2Collapsed && ParentForm != null && ParentForm.Height == pnlButtons.Height + 75)
                {
                    ParentForm.Height += scGenEdit.SplitterDistance;
                }
            }
        }

        private static void ReadComboBoxBindings(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ComboBox)
                {
                    foreach (Binding b in c.DataBindings)
                    {
                        b.ReadValue();
                    }
                }
                ReadComboBoxBindings(c);
            }
        }

        /// <summary>
        /// A table lookup column of a multiple item field has no list until its search button has
        /// found a value, so its empty list is not dropped down.
        /// </summary>
        private void UltraGrid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            DataRow drDef = e.Cell.Column.Tag as DataRow;
            ValueList vlItems = e.Cell.Column.ValueList as ValueList;
            if (drDef != null && vlItems != null &&
                iCareUtilities.RowToValStr(drDef, "CODE_TYPE") == "T" &&
                iCareUtilities.RowToValStr(drDef, "TABLE_LOOKUP") == "Y" &&
                vlItems.ValueListItems.Count == 0)
            {
                e.Cancel = true;
            }
        }
    }
}
