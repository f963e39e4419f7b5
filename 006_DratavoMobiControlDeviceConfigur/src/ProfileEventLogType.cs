/*
 * Profile event log codes; NotSpecified is 0, and every real event sits in the range 100001 to
 * 100012, numbered consecutively in declaration order with no gaps.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum ProfileEventLogType
    {
        NotSpecified = 0,
		ProfileCreated = 100001,
		ProfileModified = 100002,
		ProfileAssigned = 100003,
		ProfileDeleted = 100004,
		ProfileAssignmentScheduled = 100005,
        ProfileAssignedAutoDisable = 100006,
        ProfileAssignedAutoRemove = 100007,
        ProfileCloned = 100008,
        ProfileScheduledActionSucceeded = 100009,
        ProfileScheduledActionFailed = 100010,
        ProfileRevoked = 100011,
        ProfileDisabled = 100012
    }
}
