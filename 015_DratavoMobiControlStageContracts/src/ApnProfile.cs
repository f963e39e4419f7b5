/*
 * Describes an APN connection as a WiFiProfile subtype, so it inherits the profile name,
 * connection wait and radio value alongside its own APN name, credentials, address and
 * ConnectionType target.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{   
    /// <summary>
    /// Apn Profile class
    /// </summary>
    [DataContract]
    public sealed class ApnProfile : WiFiProfile
    {   
        [DataMember]
        public string ApnName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ApnAddress { get; set; }

        [DataMember]
        public ConnectionType ConnectsTo { get; set; }
    }
}
