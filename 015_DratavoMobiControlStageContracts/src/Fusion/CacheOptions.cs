/*
 * Groups three integer options for connect, resume and time, and is the type behind
 * FusionWiFiProfile.CredentialsRequestOptions.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class CacheOptions
    {
        [DataMember]
        public int OptionConnect { get; set; }

        [DataMember]
        public int OptionResume { get; set; }

        [DataMember]
        public int OptionTime { get; set; }
    }
}
