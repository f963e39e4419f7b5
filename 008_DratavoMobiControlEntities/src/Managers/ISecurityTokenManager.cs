using System.IdentityModel.Tokens;
using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Wraps one configured security token service, resolving keys and tokens from key identifier
    /// clauses by certificate role.
    /// </summary>
    public interface ISecurityTokenManager
    {
        /// <summary>
        /// Gets the security token service.
        /// </summary>
        /// <value>
        /// The security token service.
        /// </value>
        SecurityTokenService SecurityTokenService { get; }

        /// <summary>
        /// Finds the key by clause.
        /// </summary>
        /// <param name="clause">The clause.</param>
        /// <param name="role">The role.</param>
        SecurityKey FindKeyByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role);

        /// <summary>
        /// Finds the token by clause.
        /// </summary>
        /// <param name="clause">The clause.</param>
        /// <param name="role">The role.</param>
        SecurityToken FindTokenByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role);

        /// <summary>
        /// Issues the token.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="domain">The domain.</param>
        /// <param name="password">The password.</param>
        string IssueToken(string userName, string domain, string password);

        /// <summary>
        /// Tests the connection.
        /// </summary>
        void TestConnection();
    }
}
