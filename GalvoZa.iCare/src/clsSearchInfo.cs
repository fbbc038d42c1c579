/*
 * Holds the criteria shared by the search dialog: text, target column, direction, match mode and
 * case sensitivity.
 */
namespace GalvoZa.iCare
{
	public class clsSearchInfo
	{
		public string strSearchString;
		public string strLookIn;
		public SearchDirectionEnum searchDirection;
		public SearchContentEnum searchContent;
		public bool bMatchCase = false;


		public clsSearchInfo()
		{
			searchContent = SearchContentEnum.AnyPartOfField;
			strLookIn = "";
			bMatchCase = false;
			searchDirection = SearchDirectionEnum.All;
			strSearchString = "";
		}
	}
}
