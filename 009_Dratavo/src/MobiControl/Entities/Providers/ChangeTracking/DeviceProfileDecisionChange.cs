#region

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceProfileDecisionChange : Change<DeviceProfileDecision>
    {
        public DeviceProfileDecisionChange(DeviceProfileDecision deviceProfileDecisionOldValue, DeviceProfileDecision deviceProfileDecisionNewValue, Change<ProfileDecisionAction> actionChange, Change<int> userIdChange, Change<string> noteChange)
            : base(deviceProfileDecisionOldValue, deviceProfileDecisionNewValue, ChangeType.ChildModified)
        {
            ActionChange = actionChange;
            UserIdChange = userIdChange;
            NoteChange = noteChange;
        }

        private DeviceProfileDecisionChange(DeviceProfileDecision deviceProfileDecisionOldValue, DeviceProfileDecision deviceProfileDecisionNewValue, ChangeType changeType)
            : base(deviceProfileDecisionOldValue, deviceProfileDecisionNewValue, changeType)
        {
            ActionChange = Change<ProfileDecisionAction>.Empty;
            UserIdChange = Change<int>.Empty;
            NoteChange = Change<string>.Empty;
        }

        public static DeviceProfileDecisionChange CreateAsAdded(DeviceProfileDecision deviceProfileDecision)
        {
            return new DeviceProfileDecisionChange(null, deviceProfileDecision, ChangeType.Added);
        }

        public static DeviceProfileDecisionChange CreateAsRemoved(DeviceProfileDecision deviceProfileDecision)
        {
            return new DeviceProfileDecisionChange(deviceProfileDecision, null, ChangeType.Removed);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public Change<ProfileDecisionAction> ActionChange { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public Change<int> UserIdChange { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public Change<string> NoteChange { get; private set; }
    }
}
