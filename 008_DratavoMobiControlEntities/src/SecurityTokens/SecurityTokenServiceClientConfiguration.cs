/*
 * Client-side settings for a security token service: issuer and target Uris, type, optional
 * CloudLinkId, and a root certificate held as an X509Certificate2 object.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    public class SecurityTokenServiceClientConfiguration
    {
        public Uri IssuerAddress { get; set; }
        public Uri TargetAddress { get; set; }
        public SecurityTokenServiceType SecurityTokenServiceType { get; set; }
        public int? CloudLinkId { get; set; }
        public X509Certificate2 EnterpriseRootCertificate { get; set; }
    }
}
