namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Stores the feature toggle names reported by each device.
    /// </summary>
    public interface IDeviceFeatureToggleStatusProvider
    {
        /// <summary>
        /// Gets array of feature toggles from provider data store 
        /// with specified device ID.
        /// </summary>
        /// <param name="deviceId">Device ID.</param>
        /// <returns>Array of records.</returns>
        string[] GetByDeviceId(int deviceId);

        /// <summary>
        /// Updates or inserts (if not exists) data from items from to provider data store.
        /// </summary>
        /// <param name="deviceId">The device id to whom the toggles belongs.</param>
        /// <param name="featureToggles">Items to be updated/inserted.</param>
        void UpdateOrInsert(int deviceId, string[] featureToggles);
    }
}
