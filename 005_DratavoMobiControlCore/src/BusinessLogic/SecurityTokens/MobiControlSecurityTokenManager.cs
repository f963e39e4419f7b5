using System;
using System.IdentityModel.Tokens;
using System.Linq;
using Dratavo.MobiControl.Core.Extensions;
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

        /// <summary>
        /// The key of the service's certificate (of the role) that the clause names, or null.
        /// </summary>
        public SecurityKey FindKeyByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role)
        {
            var token = FindTokenByClause(clause, role);
            return token == null ? null : token.SecurityKeys.FirstOrDefault();
        }

        public SecurityToken FindTokenByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role)
        {
            if (clause == null)
            {
                return null;
            }

            var certificate = _securityTokenService.GetCertificates(role).FirstOrDefault(c => clause.Matches(new X509IssuerSerialKeyIdentifierClause(c)));
            return certificate == null ? null : new X509SecurityToken(certificate);
        }

        /// <summary>
        /// MobiControl is itself the token service: its tokens are issued by the server's own sign-in, not asked of a service.
        /// </summary>
        public string IssueToken(string userName, string domain, string password)
        {
            throw new NotSupportedException("The MobiControl security token service does not issue tokens on request.");
        }

        /// <summary>
        /// There is no outside service to reach.
        /// </summary>
        public void TestConnection()
        {
        }
    }
}
