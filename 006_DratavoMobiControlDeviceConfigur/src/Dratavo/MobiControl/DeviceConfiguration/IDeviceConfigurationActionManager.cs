/*
 * Creates and fetches configuration actions by integer device id. Then, by action id, it records
 * when each action is sent and how its processing ended, as an ActionProcessingResult.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceConfigurationActionManager
    {
        DeviceConfigurationAction[] CreateDeviceConfigurationActions(int deviceId);

        DeviceConfigurationAction[] GetCurrentDeviceConfigurationActions(int deviceId);

        void ActionSentToDevice(int actionId);

        void ActionProcessed(int actionId, ActionProcessingResult actionResult);
    }
}
