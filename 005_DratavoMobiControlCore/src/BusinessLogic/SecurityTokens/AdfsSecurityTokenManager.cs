/*
 * Resolves key identifier clauses against a security token service's certificates and issues
 * tokens through a client built for that service. The constructor takes the trace, the LDAP
 * provider and the client factory from ServiceLocator, so the locator must be set up before
 * construction. FindKeyByClause and FindTokenByClause share one search: each certificate for the
 * requested role becomes an issuer-serial clause, MatchClauses compares it, and the first match
 * wins. IssueToken sends the caller's credentials. TestConnection instead sends the credential
 * stored with the LDAP connection the service refers to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.SecurityTokens;
using Dratavo.MobiControl.Core.Extensions;
using CommonServiceLocator;
using SecurityTokenService = Dratavo.MobiControl.Entities.SecurityTokens.SecurityTokenService;

namespace Dratavo.MobiControl.Core.BusinessLogic.SecurityTokens
{
    public class AdfsSecurityTokenManager : ISecurityTokenManager
    {
        private readonly SecurityTokenService _securityTokenService;

        private readonly ISecurityTokenServiceClient _securityTokenServiceClient;

        private ILdapConnectionProvider LdapConnectionProvider { get; set; }

        private IProgramTrace ProgramTrace { get; set; }

        public SecurityTokenService SecurityTokenService
        {
            get
            {
                return _securityTokenService;
            }
        }

        public AdfsSecurityTokenManager(SecurityTokenService securityTokenService)
        {
            ProgramTrace = ServiceLocator.Current.GetInstance<IProgramTrace>();
            LdapConnectionProvider = ServiceLocator.Current.GetInstance<ILdapConnectionProvider>();

            _securityTokenService = securityTokenService;
            var securityTokenServiceClientFactory = ServiceLocator.Current.GetInstance<ISecurityTokenServiceClientFactory>();
            // The client is built once from the service's client configuration and reused by every
            // IssueToken and TestConnection call on this instance.
            _securityTokenServiceClient = securityTokenServiceClientFactory.CreateClient(_securityTokenService.GetServiceClientConfiguration());
        }

        /// <summary>
        /// A null clause yields null. Otherwise the certificates are tried in the order
        /// GetCertificates returns them for the role, and the first match decides the result; if
        /// nothing matches, the result is null.
        /// </summary>
        public SecurityKey FindKeyByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role)
        {
            if (clause == null)
            {
                return null;
            }

            foreach (var certificate in _securityTokenService.GetCertificates(role))
            {
                var candidateClause = SecurityKeyClauseFromCertiificate(certificate);

                if (MatchClauses(clause, candidateClause))
                {
                    // The key comes from a new X509SecurityToken wrapping the matched certificate.
                    return SecurityKeyFromCertificate(certificate);
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the same search as FindKeyByClause but returns the whole X509SecurityToken rather
        /// than only its key.
        /// </summary>
        public SecurityToken FindTokenByClause(SecurityKeyIdentifierClause clause, SecurityTokenServiceCertificateRole role)
        {
            if (clause == null)
            {
                return null;
            }

            foreach (var certificate in _securityTokenService.GetCertificates(role))
            {
                var candidateClause = SecurityKeyClauseFromCertiificate(certificate);

                if (MatchClauses(clause, candidateClause))
                {
                    return SecurityTokenFromCertificate(certificate);
                }
            }

            return null;
        }

        public string IssueToken(string userName, string domain, string password)
        {
            // The three strings go into the credential exactly as given. Whether they are accepted
            // is up to the token service client.
            var credential = new NetworkCredential { UserName = userName, Domain = domain, Password = password };

            return _securityTokenServiceClient.IssueToken(credential);
        }

        public void TestConnection()
        {
            // The test depends on a stored LDAP connection, so a service with no LdapConnectionId
            // configured fails before any lookup is made.
            if (!_securityTokenService.LdapConnectionId.HasValue)
            {
                throw new InvalidDataException(ReflectionUtilities.GetMethodName(GetType(), "LdapConnectionId can not be null!"));
            }

            // GetValueOrDefault cannot fall back to the default here, because HasValue was checked
            // above.
            var ldapConnectionInfo = LdapConnectionProvider.GetById(_securityTokenService.LdapConnectionId.GetValueOrDefault());

            if (ldapConnectionInfo == null)
            {
                throw new InvalidDataException(ReflectionUtilities.GetMethodName(GetType(), "No Ldap Connections found!"));
            }

            var credential = ldapConnectionInfo.GetAssociatedCredential();

            if (credential == null)
            {
                throw new InvalidDataException(ReflectionUtilities.GetMethodName(GetType(), "No associated credentials found for the Ldap Connection!"));
            }

            // The test passes only when the client returns a non-empty token. Exceptions thrown by
            // the client are not caught, so they reach the caller.
            var token = _securityTokenServiceClient.IssueToken(credential);

            if (string.IsNullOrEmpty(token))
            {
                throw new InvalidOperationException(ReflectionUtilities.GetMethodName(GetType(), "Issued token can not be null or empty!"));
            }
        }

        private static bool MatchClausesByDefault(SecurityKeyIdentifierClause inocomingClouse, SecurityKeyIdentifierClause candidateClause)
        {
            return inocomingClouse.Matches(candidateClause);
        }

        /// <summary>
        /// An encrypted-key clause matches when any clause inside its EncryptingKeyIdentifier
        /// matches the candidate. An empty identifier gives false.
        /// </summary>
        private static bool MatchEncryptedKeyIdentifierClause(EncryptedKeyIdentifierClause encryptedKeyIdentifierClause, SecurityKeyIdentifierClause candidateClause)
        {
            foreach (var clause in encryptedKeyIdentifierClause.EncryptingKeyIdentifier)
            {
                if (clause.Matches(candidateClause))
                {
                    return true;
                }
            }

            return false;
        }

        private static SecurityKeyIdentifierClause SecurityKeyClauseFromCertiificate(X509Certificate2 certificate)
        {
            // Candidates are always issuer-serial clauses, so whether an incoming clause matches
            // depends on how its own Matches method compares against that form.
            return new X509IssuerSerialKeyIdentifierClause(certificate);
        }

        private static SecurityKey SecurityKeyFromCertificate(X509Certificate2 certificate)
        {
            // The token is not disposed, because the key returned still uses the token's copy of
            // the certificate.
            return new X509SecurityToken(certificate).SecurityKeys.FirstOrDefault();
        }

        private static SecurityToken SecurityTokenFromCertificate(X509Certificate2 certificate)
        {
            return new X509SecurityToken(certificate);
        }

        /// <summary>
        /// Encrypted-key clauses are checked through their inner identifiers, and every other
        /// clause uses its own Matches. The result is logged at Verbose level. An exception is
        /// logged at Error level and counted as no match, so the search loops simply move on to the
        /// next certificate.
        /// </summary>
        private bool MatchClauses(SecurityKeyIdentifierClause inocomingClause, SecurityKeyIdentifierClause candidateClause)
        {
            try
            {
                var encryptedKeyIdentifierClause = inocomingClause as EncryptedKeyIdentifierClause;
                var matches = encryptedKeyIdentifierClause != null
                    ? MatchEncryptedKeyIdentifierClause(encryptedKeyIdentifierClause, candidateClause)
                    : MatchClausesByDefault(inocomingClause, candidateClause);

                ProgramTrace.Write(TraceLevel.Verbose, "General", ReflectionUtilities.GetMethodName(GetType(), string.Format(CultureInfo.InvariantCulture, "Match result: {0}, incoming clause type: {1}", matches, inocomingClause.GetType())));

                return matches;
            }
            catch (Exception e)
            {
                ProgramTrace.WriteException(TraceLevel.Error, "General", e);
            }

            return false;
        }
    }
}
