using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Internal
{
    /// <summary>
    /// Internal entry point for device list sync. The request decides whether the stored cursor is
    /// ignored.
    /// </summary>
    internal interface IDeviceManager
    {
        /// <summary>
        /// Performs device list synchronization.
        /// </summary>
        /// <param name="request">Synchronization request.</param>
        /// <returns>Result of synchronization operation.</returns>
        SynchronizeDevicesResponse SynchronizeDevices(SynchronizeDevicesRequest request);
    }
}
