namespace GalvoZa.iCare
{
    /// <summary>
    /// This class passes information about the search requested by the user to the UserControlSearch form.  The current settongs are saved
    /// and reloaded during the next search.
    /// </summary>
    public class clsPanelSearchInfo
    {
        /// <summary>
        /// The string to search for.
        /// </summary>
        public string strSearchString;
        /// <summary>
        /// Options are:  Facility, PC Champion, PC Team, PC Provider, PC Resident, PCMH Director, PCSC, UPC, Area of Care/BE/PC Pilot.
        /// </summary>
        public string strLookIn;
        /// <summary>
        /// Options:  Up, Down, All
        /// </summary>
        public SearchDirectionEnum searchDirection;
        /// <summary>
        /// Options: Start of Field, Complete Field, Containing
        /// </summary>
        public SearchContentEnum searchContent;
        /// <summary>
        /// Indicates whether the search takes into consideration the case of the string being searched.
        /// </summary>
        public bool bMatchCase = false;

        /// <summary>
        /// Default values for the class.
        /// </summary>
        public clsPanelSearchInfo()
        {
            // Defaults: match at the start of a field, search the whole list, ignore case, and
            // leave the search text and look-in area empty.
            searchContent = SearchContentEnum.StartOfField;
            strLookIn = "";
            bMatchCase = false;
            searchDirection = SearchDirectionEnum.All;
            strSearchString = "";
        }
    }
}
