using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Constants used to properly check platform ranges
    /// </summary>
    [Export(ExportDestinations.All)]
    public enum DevicePlatformBound
    {
        /// <summary>
        /// The lower boundary for Device Manager OSes
        /// </summary>
        DeviceManagerLowerBound = DevicePlatform.WindowsSeven32BitDeviceManager,

        /// <summary>
        /// The upper boundary for Device Manager OSes
        /// </summary>
        DeviceManagerUpperBound = 909
    }
}
