/*
 * Configuration action kinds. Unspecified is 0, so it is what an uninitialized field of this type
 * holds.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum DeviceConfigurationActionType
    {
        Unspecified = 0,
        Add = 1,
        Remove = 2,
        Update = 3
    }
}
