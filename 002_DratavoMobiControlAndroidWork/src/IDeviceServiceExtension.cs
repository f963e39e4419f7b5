using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary> 
    /// Device service extension for android-work devices.
    /// </summary>
    public interface IDeviceServiceExtension
    {
        /// <summary>
        /// Unbinds the device.
        /// </summary>
        /// <param name="device">The device.</param>
        void UnbindDevice(Device device);

        /// <summary>
        /// Gets a list of collections related to the device.
        /// </summary>
        /// <param name="device">Device.</param>
        /// <returns>List of available collections for the device.</returns>
        Model.ConfiguredProductCollection[] GetCollections(Device device);

        /// <summary>
        /// Occurs when single device is requested.
        /// </summary>
        /// <param name="device">The device.</param>
        void OnGetDevice(Device device);

        /// <summary>
        /// Occurs when a collection of devices is requested.
        /// </summary>
        /// <param name="devices">The devices.</param>
        void OnGetDevices(IEnumerable<Device> devices);
    }
}
