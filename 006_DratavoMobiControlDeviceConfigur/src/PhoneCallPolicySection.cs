/*
 * Shared call policy data: policy identifiers as ints, two nullable allow flags that can be left
 * without a value, and two plain notify flags.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class PhoneCallPolicySection : DeviceConfigurationSection
    {
        public IEnumerable<int> Policies { get; set; }

        public bool? AllowIncoming { get; set; }

        public bool? AllowOutgoing { get; set; }

        public bool NotifyServer { get; set; }

        public bool NotifyUser { get; set; }
    }
}
