/*
 * Data-contract pair of a device family and a rule ID, deserialized in lists from a tenant
 * setting.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [DataContract]
    public class DefaultAddDevicesRule
    {
        [DataMember]
        public DeviceFamily Family
        {
            get;
            set;
        }

        [DataMember]
        public int RuleId
        {
            get;
            set;
        }
    }
}
