/*
 * Holds the id of the device a context is created for.
 */
namespace Dratavo.MobiControl.Core.Contexts
{
    public sealed class DeviceContext : Context
    {
        internal DeviceContext(string deviceId)
        {
            DeviceId = deviceId;
            SetCurrent(this);
        }

        public string DeviceId { get; private set; }
    }
}
