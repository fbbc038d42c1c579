using System.Data;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The add/remove tree dialog called with the available table, the current tree and an
    /// unused third argument; the work is done by DValTreeAddRemoveNew.
    /// </summary>
    public class DValTreeAddRemove : DValTreeAddRemoveNew
    {
        public DValTreeAddRemove(DataTable dtAvail, UltraTree utrCurrent, object notUsed)
            : base(dtAvail.TableName, dtAvail, utrCurrent)
        {
        }
    }
}
