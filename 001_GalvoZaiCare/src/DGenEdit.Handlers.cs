using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    public partial class DGenEdit
    {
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
