/*
 * The rights one principal holds on one device group, identified by numeric id and by logical id,
 * with the granted rights as a 64-bit mask. Setters are internal, so only this assembly can change
 * a value after construction.
 */
namespace Dratavo.MobiControl.Entities
{
    public class UserGroupAccessRights
    {
        public UserGroupAccessRights(int principalId, int deviceGroupId, LogicalId deviceGroupLogicalId, long rightsGranted)
        {
            PrincipalId = principalId;
            DeviceGroupId = deviceGroupId;
            DeviceGroupLogicalId = deviceGroupLogicalId;
            RightsGranted = rightsGranted;
        }

        public int PrincipalId { get; internal set; }

        public int DeviceGroupId { get; internal set; }

        public LogicalId DeviceGroupLogicalId { get; internal set; }

        public long RightsGranted { get; internal set; }
    }
}
