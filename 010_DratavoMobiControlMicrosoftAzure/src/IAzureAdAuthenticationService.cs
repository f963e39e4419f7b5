namespace Dratavo.MobiControl.Microsoft.Azure
{
    using Dratavo.MobiControl.Microsoft.Azure.Model;

    /// <summary>
    /// Specifies a list of methods that the authentication protocol service should implement for Azure AD.
    /// </summary>
    public interface IAzureAdAuthenticationService
    {
        /// <summary>
        /// Get Metadata which issued the token.
        /// </summary>
        /// <param name="tokenIssuer">The token issuer.</param>
        /// <returns>The associated <see cref="FederationMetadata"/>.</returns>
        FederationMetadata GetMetadataByIssuer(string tokenIssuer);

        /// <summary>
        /// Remove Metadata for a specific Issuer.
        /// </summary>
        /// <param name="tokenIssuer">The token issuer.</param>
        void RemoveMetadataByIssuer(string tokenIssuer);

        /// <summary>
        /// Gets the LDAP connection that associated for a specific Issuer.
        /// </summary>
        /// <param name="tokenIssuer">The token issuer.</param>
        /// <returns>The associated <see cref="Component.Ldap.LdapConnection"/> XML.</returns>
        string GetLdapConnectionByIssuer(string tokenIssuer);
    }
}
