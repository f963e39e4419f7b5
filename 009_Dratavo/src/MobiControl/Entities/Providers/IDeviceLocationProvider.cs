namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Keeps one location per device; Insert replaces any existing entry.
    /// </summary>
    public interface IDeviceLocationProvider
    {
        /// <summary>
        /// Inserts the specified location, overwriting any existing data.
        /// </summary>
        /// <param name="location">The location.</param>
        void Insert(DeviceLocation location);

        /// <summary>
        /// Returns the location for the specified device.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>       
        DeviceLocation GetByDeviceId(string deviceId);
    }
}
