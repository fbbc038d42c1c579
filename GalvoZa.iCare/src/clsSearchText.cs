namespace GalvoZa.iCare
{
    /// <summary>
    /// This class passes information about the search requested by the user to the UserControlSearch form.  The current settongs are saved
    /// and reloaded during the next search.
    /// </summary>
    public class clsSearchText
    {
        /// <summary>
        /// The string to search for.
        /// </summary>
        public string strSearchString;
        /// <summary>
        /// Options: Start of Field, Complete Field, Containing
        /// </summary>
        public SearchContentEnum searchContent;
        /// <summary>
        /// Options:  Up, Down, All
        /// </summary>
        public SearchDirectionEnum searchDirection;
        /// <summary>
        /// Indicates whether the search takes into consideration the case of the string being searched.
        /// </summary>
        public bool bMatchCase = false;

        /// <summary>
        /// Default values for the class.
        /// </summary>
        public clsSearchText()
        {
            // Defaults: match at the start of a field, search in every direction, ignore case, and
            // start with empty search text.
            searchContent = SearchContentEnum.StartOfField;
            bMatchCase = false;
            searchDirection = SearchDirectionEnum.All;
            strSearchString = "";
        }
    }
}
