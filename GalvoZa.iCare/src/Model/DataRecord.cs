namespace GalvoZa.iCare.Model
{
    /// <summary>
    /// Simple record holding an IEN and the text to display for it
    /// </summary>
    public class DataRecord
    {
        public DataRecord()
        {
        }

        /// <summary>
        /// Uses the same string as both the IEN and the display text.
        /// </summary>
        public DataRecord(string idAndDisplay) : this(idAndDisplay, idAndDisplay)
        {
        }

        public DataRecord(string ien, string displayText)
        {
            IEN = ien;
            DisplayText = displayText;
        }

        public string DisplayText { get; set; }

        public string IEN { get; set; }
    }
}
