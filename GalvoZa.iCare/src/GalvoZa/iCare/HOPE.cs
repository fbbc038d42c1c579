/*
 * Configures the shared site-parameter form for HOPE (pain): its title, read RPC and save RPC,
 * plus the package-manager-key check passed to the base.
 */
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// HOPE (pain management) site parameters.
    /// </summary>
    public class HOPE : DSiteParametersForm
    {
        public HOPE()
            : base("iCare Site Parameters - HOPE (Pain)", Constants.GlobalTables.SiteParameters.HOPE.PARAMETERS_RPC, "BQI SET PAIN PARAMETERS", AuthService.CurrentUserHasPackageManagerKey)
        {
        }
    }
}
