/*
 * Sets up logging and registers a MessageBoxProvider with MessageService, guarded so repeat calls
 * do nothing.
 */
using iCareCore.Message;
using iCareCore.Message.MessageProviders;

namespace GalvoZa.iCare.Init
{
    public static class ServicesInitialization
    {
        private static bool _initialized;

        public static void InitializeServices()
        {
            // The flag is set only after both steps finish, so a call that throws can be retried.
            if (_initialized) return;
            iCareUtilities.InitializeLogging();
            MessageService.RegisterProvider(new MessageBoxProvider());
            _initialized = true;
        }

    }
}
