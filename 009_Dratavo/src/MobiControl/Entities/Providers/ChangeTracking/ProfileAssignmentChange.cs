using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class ProfileAssignmentChange : Change<ProfileAssignment>
	{
		public ProfileAssignmentChange(ProfileAssignment profileAssignmentOldValue, ProfileAssignment profileAssignmentNewValue, Change<ProfileAssignmentStatus> profileAssignmentStatusChange, Change<string> filterExpressionChange, TargetChange targetChange)
			: base(profileAssignmentOldValue, profileAssignmentNewValue, ChangeType.EntityModified)
		{
			ProfileAssignmentStatusChange = profileAssignmentStatusChange;
			FilterExpressionChange = filterExpressionChange;
			TargetChange = targetChange;
		}

		private ProfileAssignmentChange(ProfileAssignment profileAssignmentOldValue, ProfileAssignment profileAssignmentNewValue, ChangeType changeType)
			: base(profileAssignmentOldValue, profileAssignmentNewValue, changeType)
		{
			ProfileAssignmentStatusChange = Change<ProfileAssignmentStatus>.Empty;
			FilterExpressionChange = Change<string>.Empty;
			TargetChange = Change<Target>.Empty as TargetChange;
		}

		public static ProfileAssignmentChange CreateAsAdded(ProfileAssignment profileAssignment)
		{
			return new ProfileAssignmentChange(null, profileAssignment, ChangeType.EntityAdded);
		}

		public static ProfileAssignmentChange CreateAsRemoved(ProfileAssignment profileAssignment)
		{
			return new ProfileAssignmentChange(profileAssignment, null, ChangeType.EntityRemoved);
		}

		public Change<ProfileAssignmentStatus> ProfileAssignmentStatusChange { get; private set; }

		public Change<string> FilterExpressionChange { get; private set; }

		public TargetChange TargetChange { get; private set; }
	}
}
