/*
 * Shared section that holds the actions to run on the out-of-contact device event; family-specific
 * subclasses add the device family.
 */
using Dratavo.MobiControl.Entities.DeviceEvents;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class OutOfContactSection : DeviceConfigurationSection
    {
        public IEnumerable<DeviceEventAction> OutOfContactEventActions { get; set; }
    }
}
