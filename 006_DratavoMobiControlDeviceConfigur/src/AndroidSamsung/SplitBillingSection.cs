/*
 * Holds split-billing network settings for AndroidPlus: the access point name, the country and
 * network codes, and a roaming switch. The properties are marked as data contract members.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class SplitBillingSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        [DataMember]
        public string AccessPointName { get; set; }

        [DataMember]
        public string MobileCountryCode { get; set; }

        [DataMember]
        public string MobileNetworkCode { get; set; }

        [DataMember]
        public bool AllowRoaming { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly
        {
            // The value is constant, so this section applies only inside a container, the opposite
            // of the firewall section.
            get { return true; }
        }
    }
}
