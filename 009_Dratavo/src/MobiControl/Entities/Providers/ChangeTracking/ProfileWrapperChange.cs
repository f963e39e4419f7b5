#region

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileWrapperChange : Change<ProfileWrapper>
    {
        public ProfileWrapperChange(ProfileWrapper profileWrapperOldValue, ProfileWrapper profileWrapperNewValue, DeviceProfileStatusChange[] profileStatusesChanges, DeviceProfileDecisionChange[] profileDecisionsChanges, DeviceReportActionChange[] deviceReportActionsChanges)
            : base(profileWrapperOldValue, profileWrapperNewValue, ChangeType.ChildModified)
        {
            ProfileStatusesChanges = profileStatusesChanges;
            ProfileDecisionsChanges = profileDecisionsChanges;
            DeviceReportActionsChanges = deviceReportActionsChanges;
        }

        private ProfileWrapperChange(ProfileWrapper profileWrapperOldValue, ProfileWrapper profileWrapperNewValue, ChangeType changeType)
            : base(profileWrapperOldValue, profileWrapperNewValue, changeType)
        {
            ProfileStatusesChanges = new DeviceProfileStatusChange[0];
            ProfileDecisionsChanges = new DeviceProfileDecisionChange[0];
            DeviceReportActionsChanges = new DeviceReportActionChange[0];
        }

        public static ProfileWrapperChange CreateAsAdded(ProfileWrapper profileWrapper)
        {
            return new ProfileWrapperChange(null, profileWrapper, ChangeType.Added);
        }

        public static ProfileWrapperChange CreateAsRemoved(ProfileWrapper profileWrapper)
        {
            return new ProfileWrapperChange(profileWrapper, null, ChangeType.Removed);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceProfileStatusChange[] ProfileStatusesChanges { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceProfileDecisionChange[] ProfileDecisionsChanges { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceReportActionChange[] DeviceReportActionsChanges { get; private set; }
    }
}
