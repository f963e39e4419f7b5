using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Creates a token manager bound to the given service configuration.
    /// </summary>
    public interface ISecurityTokenManagerFactory
    {
        /// <summary>
        /// Creates the manager.
        /// </summary>
        /// <param name="service">The service.</param>
        ISecurityTokenManager CreateManager(SecurityTokenService service);
    }
}
