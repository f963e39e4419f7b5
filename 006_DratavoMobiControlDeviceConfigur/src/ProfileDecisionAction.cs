/*
 * Who installed or removed a profile; NotSpecified is 0 and the rest are 1 to 4.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum ProfileDecisionAction
    {
        NotSpecified = 0,
        RevokedByAdministrator,
        InstalledByAdministrator,
        RemovedByUser,
        InstalledByUser
    }
}
