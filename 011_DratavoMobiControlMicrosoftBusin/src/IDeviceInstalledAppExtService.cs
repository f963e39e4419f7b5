using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Microsoft.BusinessStore
{
    /// <summary>
    /// Links for one device are read by device Id and written in batches.
    /// </summary>
    public interface IDeviceInstalledAppExtService
    {
        /// <summary>
        /// Gets DeviceId and AppId mapping with StorePackageId.
        /// </summary>
        DeviceInstalledAppExt[] GetByDeviceId( int deviceId );

        /// <summary>
        /// Update DeviceId and AppId mapping with StorePackageId.
        /// </summary>
        void Update( DeviceInstalledAppExt[] installedAppExtensions );
    }
}
