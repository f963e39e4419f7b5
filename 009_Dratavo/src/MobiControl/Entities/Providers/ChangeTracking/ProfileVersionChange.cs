namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.DeviceConfiguration.Model;
using Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileVersionChange : Change<ProfileVersion>
    {

        /// <summary>
        /// Used for reporting change
        /// </summary>
        public ProfileVersionChange(ProfileVersion profileVersionOldValue, ProfileVersion profileVersionNewValue, Change<ProfileVersionStatus> profileVersionStatusChange, PayloadChange[] payloadsChanges, PackagePayloadChange[] packagePayloadsChanges, ProfileAssignmentChange[] profileAssignmentsChanges)
            : base(profileVersionOldValue, profileVersionNewValue, ChangeType.Modified)
        {
            ProfileVersionStatusChange = profileVersionStatusChange;
            PayloadsChanges = payloadsChanges;
            PackagePayloadsChanges = packagePayloadsChanges;
            ProfileAssignmentsChanges = profileAssignmentsChanges;            
        }

        /// <summary>
        /// Used for reporting creation and removal
        /// </summary>
        private ProfileVersionChange(ProfileVersion profileVersionOldValue, ProfileVersion profileVersionNewValue, ChangeType changeType)
            : base(profileVersionOldValue, profileVersionNewValue, changeType)
        {
            ProfileVersionStatusChange = Change<ProfileVersionStatus>.Empty;
            PayloadsChanges = new PayloadChange[0];
            PackagePayloadsChanges = new PackagePayloadChange[0];
            ProfileAssignmentsChanges = new ProfileAssignmentChange[0];
        }

        public static new ProfileVersionChange CreateAsAdded(ProfileVersion profileVersion)
        {
            return new ProfileVersionChange(null, profileVersion, ChangeType.Added);
        }

        public static new ProfileVersionChange CreateAsRemoved(ProfileVersion profileVersion)
        {
            return new ProfileVersionChange(profileVersion, null, ChangeType.Removed);
        }
        public Change<ProfileVersionStatus> ProfileVersionStatusChange { get; private set; }
        public PayloadChange[] PayloadsChanges { get; private set; }
        public PackagePayloadChange[] PackagePayloadsChanges { get; private set; }
        public ProfileAssignmentChange[] ProfileAssignmentsChanges { get; private set; }
    }
}
