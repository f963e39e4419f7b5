namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Defines the lazy-loading provider for <see cref="Device"/> instances.
    /// </summary>
    public interface IDeviceInformationProvider
    {
        /// <summary>
        /// Gets all devices sorted by device name.
        /// </summary>
        /// <param name="deviceFamily">The device family.</param>
        /// <param name="getDeviceOptions">Option to query the related information.</param>
        Device[] GetAll(DeviceFamily deviceFamily, GetDeviceOptions getDeviceOptions);

        /// <summary>
        /// Gets device information records for device identity keys.
        /// </summary>
        /// <param name="ids">Device identity keys.</param>
        /// <param name="getDeviceOptions">Option to query the related information.</param>
        Device[] GetByIds(int[] ids, GetDeviceOptions getDeviceOptions);

        /// <summary>
        /// Gets device information records bearing specific device IDs.
        /// </summary>
        /// <param name="deviceIds">Device IDs.</param>
        /// <param name="getDeviceOptions">Option to query the related information.</param>
        Device[] GetByDeviceIds(string[] deviceIds, GetDeviceOptions getDeviceOptions);

        /// <summary>
        /// Gets device information records bearing the specified device client certificate hash value.
        /// </summary>
        /// <param name="deviceClientCertificateHash">The target client certificate hash value.</param>
        /// <param name="getDeviceOptions">Option to query the related information.</param>
        Device[] GetByClientCertificateHash(string deviceClientCertificateHash, GetDeviceOptions getDeviceOptions);
    }
}
