/*
 * Holds search options (case matching, content mode, direction, column to look in and search
 * text), which default to matching any part of a field, searching all directions, ignoring case
 * and using empty strings.
 */
using System.Windows.Forms;

namespace GalvoZa.iCare.Model
{
    public class ClsSearchInfo
    {
        public bool bMatchCase;
        public SearchContentEnum searchContent;
        public SearchDirectionEnum searchDirection;
        public string strLookIn;
        public string strSearchString;

        public ClsSearchInfo()
        {
            searchContent = SearchContentEnum.AnyPartOfField;
            strLookIn = "";
            bMatchCase = false;
            searchDirection = SearchDirectionEnum.All;
            strSearchString = "";
        }
    }
}
