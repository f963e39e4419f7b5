/*
 * A DeviceFilterValue subtype whose payload is a single 64-bit Value.
 */
namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    public class DeviceFilterIntValue : DeviceFilterValue
    {
        public long Value { get; set; }
    }
}
