/*
 * Community alerts export parameters, edited through the generic dialog. Only holders of the
 * package manager key may save.
 */
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Community alerts export site parameters.
    /// </summary>
    public class DSiteParametersCommunityAlerts : DSiteParametersForm
    {
        public DSiteParametersCommunityAlerts()
            : base("iCare Site Parameters - Community Alerts Export", "BQI GET COMM ALERTS EXPORT", "BQI SET COMM ALERTS EXPORT", AuthService.CurrentUserHasPackageManagerKey)
        {
        }
    }
}
