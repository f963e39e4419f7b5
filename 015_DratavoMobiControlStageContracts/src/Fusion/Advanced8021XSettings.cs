/*
 * Holds the user identity and domain for a profile's advanced 802.1X options, referenced as
 * FusionWiFiProfile.AdvancedSettings.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class Advanced8021XSettings
    {
        [DataMember]
        public string UserIdentity { get; set; }

        [DataMember]
        public string Domain { get; set; }
    }
}
