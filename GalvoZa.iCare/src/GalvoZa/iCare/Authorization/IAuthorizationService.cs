namespace GalvoZa.iCare.Authorization
{
    /// <summary>
    /// Answers whether the current user holds security keys.
    /// </summary>
    public interface IAuthorizationService
    {
        bool UserHasAllKeys(params string[] keys);
        bool UserHasAnyKeys(params string[] keys);
    }
}
