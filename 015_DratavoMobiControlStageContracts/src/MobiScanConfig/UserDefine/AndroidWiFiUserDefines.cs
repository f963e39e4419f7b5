/*
 * Holds two bool flags, for the network name and the network key; unlike its sibling classes this
 * one is not sealed, so it can be extended.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
    [DataContract]
    public class AndroidWiFiUserDefines : UserDefines
    {
        [DataMember]
        public bool NetworkNameUserDefine { get; set; }

        [DataMember]
        public bool NetworkKeyUserDefine { get; set; }
    }
}
