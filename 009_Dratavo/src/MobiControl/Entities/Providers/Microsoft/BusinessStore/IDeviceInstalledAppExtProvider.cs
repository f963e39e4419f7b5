using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.BusinessStore
{
    /// <summary>
    /// Extension data for apps installed on a device.
    /// </summary>
    public interface IDeviceInstalledAppExtProvider
    {
        /// <summary>
        /// Gets a collection of <see cref="DeviceInstalledAppExt"/> by specified DeviceId.
        /// </summary>
        /// <param name="deviceId">>Value specifies a device id</param>
        /// <returns>Returns a collection of <see cref="DeviceInstalledAppExt"/>.</returns>
        DeviceInstalledAppExt[] GetByDeviceId(int deviceId);

        /// <summary>
        /// Updates the changes made to Device Installed App Extension item.
        /// </summary>
        /// <param name="deviceInstalledAppExtensions">>Device Installed App Extension</param>
        void Update(DeviceInstalledAppExt[] deviceInstalledAppExtensions);
    }
}
