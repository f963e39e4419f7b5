namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Device user credentials, looked up by name or by device ID.
    /// </summary>
    public interface IDeviceUserCredentialProvider
    {
        /// <summary>
        /// Saves device user credential changes added to the provider explicit changes collection.
        /// </summary>
        /// <param name="changes">The changes.</param>
        void SaveChanges(Change<DeviceUserCredential>[] changes);

        /// <summary>
        /// Get the device detail for a device user credential
        /// </summary>
        /// <param name="name">Device name</param>
        /// <returns>device detail</returns>
        DeviceUserCredential GetByName(string name);
        
        /// <summary>
        /// Get the device detail for a device user credential by DeviceId
        /// </summary>
        /// <param name="deviceId">Device id</param>
        /// <returns>Device detail for specified DeviceId</returns>
        DeviceUserCredential GetByDeviceId(string deviceId);
    }
}
