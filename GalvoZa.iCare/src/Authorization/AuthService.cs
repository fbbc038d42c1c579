/*
 * Gives the program one static entry point for checking the current user's security keys. Every
 * check goes through Instance, which on first read creates an AuthorizationServiceBMX with a 10000
 * ms (10 s) key cache, unless a caller has already assigned another service.
 */
namespace GalvoZa.iCare.Authorization
{
    public static class AuthService
    {
        private static IAuthorizationService _instance;

        /// <summary>
        /// Each shortcut asks for a single key through CurrentUserHasAllKeys, so reading one may
        /// reload the keys once the cache has expired.
        /// </summary>
        public static bool CurrentUserHasBHUserKey => CurrentUserHasAllKeys("BQIZBHUSR");
        public static bool CurrentUserHasCMETPackageManagerKey => CurrentUserHasAllKeys("BTPWZCMGR");
        public static bool CurrentUserHasCommunityAlertsDetailKey => CurrentUserHasAllKeys("BQIZCANES");
        public static bool CurrentUserHasDSPMEditorKey => CurrentUserHasAllKeys("BQIZDSPM");
        public static bool CurrentUserHasEditorKey => CurrentUserHasAllKeys("BQIZCMED");
        public static bool CurrentUserHasIPCPackageManagerKey => CurrentUserHasAllKeys("BQIZIPCMGR");
        public static bool CurrentUserHasPackageManagerKey => CurrentUserHasAllKeys("BQIZMGR");
        public static bool CurrentUserHasTaxonomyEditorKey => CurrentUserHasAllKeys("BQIZTXED");
        public static IAuthorizationService Instance
        {
            get =>
                _instance
                ?? (_instance = new AuthorizationServiceBMX(10000l));
            set => _instance = value;
        }
        public static bool CurrentUserHasAllKeys(params string[] keys) => Instance.UserHasAllKeys(keys);
        public static bool CurrentUserHasAnyKey(params string[] keys) => Instance.UserHasAnyKeys(keys);
    }
}
