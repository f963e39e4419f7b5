/*
 * Sets only the RadioBand, as a WiFiProfile subtype kept separate from the per-network
 * IntermecFunkWiFiProfile.
 */
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.Intermec;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class IntermecFunkRadioSetting : WiFiProfile
    {
        [DataMember]
        public RadioBand Band { get; set; }
    }
}
