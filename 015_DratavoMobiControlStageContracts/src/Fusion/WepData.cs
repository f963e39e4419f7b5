/*
 * Holds four WEP key strings and a typed FapiWlanWepKeyIndex that chooses among them; it is the
 * key data behind FusionWiFiProfile.WepKey.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class WepData
    {
        [DataMember]
        public FapiWlanWepKeyIndex KeyIndex { get; set; }

        [DataMember]
        public string Key1 { get; set; }

        [DataMember]
        public string Key2 { get; set; }

        [DataMember]
        public string Key3 { get; set; }

        [DataMember]
        public string Key4 { get; set; }
    }
}
