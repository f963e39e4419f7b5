/*
 * Lifecycle states of a profile version, from Draft at 0 through Retired at 4.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum ProfileVersionStatus
    {
        Draft = 0,
        Assigned = 1,
        Disabled = 2,
        Revoked = 3,
        Retired = 4
    }
}
