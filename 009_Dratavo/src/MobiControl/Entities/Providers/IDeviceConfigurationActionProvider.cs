using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Stores queued configuration actions per device.
    /// </summary>
    public interface IDeviceConfigurationActionProvider
    {
        /// <summary>
        /// Deletes a device configuration action matching the specified settings.
        /// </summary>
        /// <param name="action">The configuration action.</param>
        void Delete(DeviceConfigurationAction action);

        /// <summary>
        /// Inserts a device configuration action with the specified settings.
        /// </summary>
        /// <param name="action">The configuration action.</param>
        void Insert(DeviceConfigurationAction action);

        /// <summary>
        /// Gets all device configuration actions matching the specified device ID.
        /// </summary>
        /// <param name="deviceId">The ID of the device.</param>
        DeviceConfigurationAction[] GetByDeviceId(int deviceId);
        
        /// <summary>
        /// Gets the device configuration action matching the specified action ID.
        /// </summary>
        DeviceConfigurationAction GetByActionId(int actionId);
    }
}
