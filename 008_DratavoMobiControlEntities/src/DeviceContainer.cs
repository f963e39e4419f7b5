/*
 * Ties one Container and its DeviceContainerStatus to a device identified by a string id.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DeviceContainer
    {
        public Container Container { get; set; }
        public string DeviceId { get; set; }
        public DeviceContainerStatus Status { get; set; }
    }
}
