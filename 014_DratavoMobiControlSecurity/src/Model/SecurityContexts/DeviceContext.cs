/*
 * Security context for a device, carrying the device id set once at construction.
 */
namespace Dratavo.MobiControl.Security.Model.SecurityContexts
{
    internal class DeviceContext : SecurityContext
    {
        internal DeviceContext(int deviceId)
        {
            DeviceId = deviceId;
        }

        public int DeviceId
        {
            get;
            private set;
        }
    }
}
