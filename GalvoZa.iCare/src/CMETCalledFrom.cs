namespace GalvoZa.iCare
{
    /// <summary>
    /// Called from
    /// </summary>
    public enum CMETCalledFrom
    {
        /// <summary>
        /// The places the CMET feature can be called from.
        /// </summary>
        iCareMain, PanelView, PatientView
    }
}
