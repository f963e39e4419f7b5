using System.IdentityModel.Tokens;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Core.BusinessLogic.SecurityTokens
{
    /// <summary>
    /// The MobiControl SAML token manager.
    /// </summary>
    public class MobiControlSecurityTokenManager : ISecurityTokenManager
    {
        /// <summary>
        /// The configuration is kept as given; a null service is not rejected here.
        /// </summary>
        private SecurityTokenService _securityTokenService;

        /// <summary>
        /// Creates a SAML token manager.
        /// </summary>
        /// <param name="securityTokenService">The configured security token service to use.</param>
        public MobiControlSecurityTokenManager(SecurityTokenService securityTokenService)
        {
            // The factory passes only services of the Mobicontrol type to this constructor, though
            // the constructor itself does not check the type.
            _securityTokenService = securityTokenService;
        }

        /// <summary>
        /// Gets the security token service configured for the token manager.
        /// </summary>
        public SecurityTokenService SecurityTokenService { get { return _securityTokenService; } }        
    }
}
