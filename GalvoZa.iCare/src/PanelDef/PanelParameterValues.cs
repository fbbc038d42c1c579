/*
 * Holds the reminders provider choice as both a selected index and a selected value, with public
 * setters and no other logic.
 */
namespace GalvoZa.iCare.PanelDef
{
    public class PanelParameterValues
    {
        #region Constructors
        public PanelParameterValues()
        {
        }
        #endregion

        #region Properties
        public int RemindersProviderSelectedIndex { get; set; }

        public string RemindersProviderSelectedValue { get; set; }

        #endregion
    }
}
