/*
 * DM Audit parameters through the generic dialog; editing needs the package manager key.
 */
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DM Audit site parameters.
    /// </summary>
    public class DSiteParametersDMAudit : DSiteParametersForm
    {
        public DSiteParametersDMAudit()
            : base("iCare Site Parameters - DM Audit", "BQI GET DM AUDIT PARAMETERS", "BQI SET DM AUDIT PARAMETERS", AuthService.CurrentUserHasPackageManagerKey)
        {
        }
    }
}
