using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceFilter;

namespace Dratavo.MobiControl.Entities.BusinessLogic
{
    /// <summary>
    /// It will check device with filter rule
    /// </summary>
    public interface IAddDeviceRuleFilter
    {
        /// <summary>
        /// Returns true when the device satisfies the rules of the given filter.
        /// </summary>
        bool DoesDeviceMatch(Device device, DeviceFilter.DeviceFilter deviceFilter);
    }
}
