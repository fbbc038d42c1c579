/*
 * IPC parameters through the generic dialog; saving needs the IPC package manager key, not the
 * general one.
 */
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC site parameters.
    /// </summary>
    public class DSiteParametersIPC : DSiteParametersForm
    {
        public DSiteParametersIPC()
            : base("IPC Site Parameters", "BQI GET IPC SITE PARAMETERS", "BQI SET IPC SITE PARAMETERS", AuthService.CurrentUserHasIPCPackageManagerKey)
        {
        }
    }
}
