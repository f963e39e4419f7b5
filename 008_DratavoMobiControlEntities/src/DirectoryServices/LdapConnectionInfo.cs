/*
 * Holds immutable directory connection settings that are checked in the constructor along one of
 * two paths. When there is no Azure application id, it requires a server name, a port from 1 to
 * 65535, and credentials unless authentication is anonymous. When an Azure id is present, only the
 * Graph API address is required. Text values are trimmed before they are stored, and the
 * properties have private setters, so an instance never changes after construction.
 */
using System;
using System.Globalization;
using Dratavo.MobiControl.Entities.DirectoryServices.Schemas;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    public class LdapConnectionInfo
    {
        public LdapConnectionInfo(string server, int port, EncryptionType encryptionType, bool acceptUntrustedCertificate, AuthenticationType authenticationType, UserCredential userCredential, string rootContainer, ContextProviderType providerType, Schema schema, int? cloudLinkId, bool followReferrals, bool followStaticReferrals, int? azureApplicationId, string azureGraphApiAddress)
        {
            // The presence of azureApplicationId picks the path. On the Azure path the server,
            // port and credential checks are skipped, so a null server and port 0 are accepted
            // there.
            if (!azureApplicationId.HasValue)
            {
                if (string.IsNullOrWhiteSpace(server))
                {
                    throw new ArgumentException("Invalid server name.", "server");
                }

                // Both 0 and 65536 are rejected, while 1 and 65535 pass.
                if (port <= 0 || port > 65535)
                {
                    throw new ArgumentOutOfRangeException("port", port, "The port number must be a positive number between 1 and 65535.");
                }

                // Only Anonymous may omit credentials; every other type needs a UserCredential.
                if (authenticationType != AuthenticationType.Anonymous && userCredential == null)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, "User credentials must be specified for authentication type '{0}'.", authenticationType.GetName());
                    throw new ArgumentNullException("userCredential", message);
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(azureGraphApiAddress))
                {
                    throw new ArgumentException("Invalid Azure Graph Api Address.", "server");
                }
            }

            // A null or blank server is stored unchanged, which can only happen on the Azure path.
            // Any other value loses its surrounding whitespace.
            Server = string.IsNullOrWhiteSpace(server) ? server : server.Trim();
            Port = port;
            ProviderType = providerType;
            EncryptionType = encryptionType;
            AuthenticationType = authenticationType;
            UserCredential = userCredential;
            // A blank root container becomes null rather than empty, so null is the only "not set"
            // value callers need to test.
            RootContainer = string.IsNullOrWhiteSpace(rootContainer) ? null : rootContainer.Trim();
            AcceptUntrustedCertificate = acceptUntrustedCertificate;
            Schema = schema;
            CloudLinkId = cloudLinkId;
            FollowReferrals = followReferrals;
            FollowStaticReferrals = followStaticReferrals;
            AzureApplicationId = azureApplicationId;
            AzureGraphApiAddress = azureGraphApiAddress;
        }

        public string Server { get; private set; }

        public int Port { get; private set; }

        public ContextProviderType ProviderType { get; private set; }

        public EncryptionType EncryptionType { get; private set; }

        public AuthenticationType AuthenticationType { get; private set; }

        public UserCredential UserCredential { get; private set; }

        public string RootContainer { get; private set; }

        public bool AcceptUntrustedCertificate { get; private set; }

        public Schema Schema { get; private set; }
        
        public int? CloudLinkId { get; private set; }
        
        public bool FollowReferrals { get; private set; }
        
        public bool FollowStaticReferrals { get; private set; }

        public int? AzureApplicationId { get; private set; }

        public string AzureGraphApiAddress { get; private set; }

        /// <summary>
        /// Yields host:port, e.g. "dc1:636".
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", Server, Port);
        }
    }
}
