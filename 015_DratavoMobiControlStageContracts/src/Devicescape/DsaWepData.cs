/*
 * Same shape as DensoBhtWepKey, four WEP key strings plus a KeyIndex, kept as a separate type with
 * no check that the index is in range.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Devicescape
{   
    /// <summary>
    /// Wep Data Class
    /// </summary>
    public sealed class DsaWepData
    {
        [DataMember]
        public int KeyIndex { get; set; }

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
