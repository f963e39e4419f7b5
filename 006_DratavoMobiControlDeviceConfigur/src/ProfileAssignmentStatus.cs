/*
 * Profile assignment states from NotAssigned at 0 through Revoked at 5.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum ProfileAssignmentStatus
    {
        NotAssigned = 0,
        Scheduled = 1,
        Active = 2,
        Superseded = 3,
        Abandoned = 4,
        Revoked = 5
    }
}
