/*
 * Result passed to IDeviceConfigurationActionManager.ActionProcessed; Completed is 0.
 */
namespace Dratavo.MobiControl.DeviceConfiguration
{
    public enum ActionProcessingResult
    {
        Completed = 0,
        Failed = 1,
        Ignored = 2
    }
}
