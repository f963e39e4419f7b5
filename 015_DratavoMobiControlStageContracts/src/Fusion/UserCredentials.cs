/*
 * Holds the identity, domain and password of a profile's user login, exposed as
 * FusionWiFiProfile.Credentials.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class UserCredentials
    {
        [DataMember]
        public string Identity { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
