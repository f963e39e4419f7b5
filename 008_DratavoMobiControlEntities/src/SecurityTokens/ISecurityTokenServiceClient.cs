namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    using System;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Provides security token issuance based on user credentials.
    /// </summary>
    /// <remarks>Introduced in 13.2.</remarks>
    public interface ISecurityTokenServiceClient
    {
        /// <summary>
        /// Gets the security token issuer address.
        /// </summary>
        /// <value>The security token issuer address.</value>
        Uri IssuerAddress { get; }

        /// <summary>
        /// Gets the target WebService address.
        /// </summary>
        /// <value>The target WebService address.</value>
        Uri TargetAddress { get; }

        /// <summary>
        /// Gets the enterprise client root certificate.
        /// </summary>
        /// <value>The enterprise client root certificate.</value>
        X509Certificate2 EnterpriseRootCertificate { get; }

        /// <summary>
        /// Issues a token for the specified <paramref name="userCredential"/>.
        /// </summary>
        /// <param name="userCredential">The user credential.</param>
        /// <returns>The issued token.</returns>
        string IssueToken(NetworkCredential userCredential);
    }
}
