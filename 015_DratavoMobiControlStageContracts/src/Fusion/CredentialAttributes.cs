/*
 * Packs four credential flags as integers rather than bools: user certificate validation, server
 * certificate validation, advanced 802.1X and token password. FusionWiFiProfile exposes it as
 * CredentialsAttributes.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class CredentialAttributes
    {
        [DataMember]
        public int UserCertValidate { get; set; }

        [DataMember]
        public int ServerCertValidate { get; set; }

        [DataMember]
        public int Advanced8021XAttribute { get; set; }

        [DataMember]
        public int UseTokenPasswordAttribute { get; set; }
    }
}
