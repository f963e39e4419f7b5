/*
 * Holds the per-application network usage rules for an iOS device. The section is flagged as a
 * native MDM payload and has no validation of its own.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.iOS;
using Dratavo.MobiControl.Exceptions;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class NetworkUsageSection : DeviceConfigurationSection
    {
        public IEnumerable<NetworkUsageApplicationRule> ApplicationRules { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload => true;
    }
}
