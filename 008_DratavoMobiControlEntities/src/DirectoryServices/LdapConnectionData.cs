/*
 * Carries an LDAP directory connection's settings plus an identifier and display name; every
 * setting except id and name goes straight to the LdapConnectionInfo base constructor, and this
 * constructor adds only the port range check.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    using System;

    public sealed class LdapConnectionData : LdapConnectionInfo
    {
        public LdapConnectionData(
            int id, string name, string server, int port, EncryptionType encryptionType, bool acceptUntrustedCertificate,
            AuthenticationType authenticationType, UserCredential userCredential, string rootContainer,
            ContextProviderType providerType, Schemas.Schema schema, int? cloudLinkId, bool followReferrals, bool followStaticReferrals, 
            int? azureApplicationId, string azureGraphApiAddress)
            : base(server, port, encryptionType, acceptUntrustedCertificate, authenticationType, userCredential,
                   rootContainer, providerType, schema, cloudLinkId, followReferrals, followStaticReferrals,
                   azureApplicationId, azureGraphApiAddress)
        {
            Id = id;
            Name = name;
            // Valid ports are 0 through 65535, so -1 or 70000 throw ArgumentException; the check
            // runs only after the base constructor has already been given the port.
            if(port<0 || port>65535)
            {
                throw new ArgumentException("Invalid port number","port");
            }
        }
        
        public int Id
        {
            get;
            internal set;
        }
        
        public string Name
        {
            get;
            private set;
        }
    }
}
