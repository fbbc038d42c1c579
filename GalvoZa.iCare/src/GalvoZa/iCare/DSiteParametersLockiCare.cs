using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The inactivity time-out (INACTIVE_TIMEOUT, minutes) after which iCare locks.
    /// </summary>
    public class DSiteParametersLockiCare : DSiteParametersForm
    {
        public DSiteParametersLockiCare()
            : base("iCare Site Parameters - Inactivity Time Out", "BQI GET INACTIVE TIMEOUT", "BQI SET INACTIVE TIMEOUT", AuthService.CurrentUserHasPackageManagerKey)
        {
        }
    }
}
