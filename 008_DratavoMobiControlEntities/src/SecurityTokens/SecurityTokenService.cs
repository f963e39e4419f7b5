/*
 * A security token service definition: id, name, issuer Uri and type, several signing certificate
 * file ids, optional encryption and root certificate file ids, and an optional LDAP connection id.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    public class SecurityTokenService
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Uri IssuerAddress { get; set; }
        public SecurityTokenServiceType SecurityTokenServiceType { get; set; }
        public IEnumerable<int> SigningCertificatesFileIds { get; set; }
        public int? EncryptionCertificateFileId { get; set; }
        public int? RootCertificateFileId { get; set; }
        public int? LdapConnectionId { get; set; }
    }
}
