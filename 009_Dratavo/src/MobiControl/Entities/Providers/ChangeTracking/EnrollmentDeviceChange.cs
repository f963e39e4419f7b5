using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
#pragma warning disable 436
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class EnrollmentDeviceChange : Change<EnrollmentDevice>
	{
		public EnrollmentDeviceChange(EnrollmentDevice enrollmentDeviceOldValue, EnrollmentDevice enrollmentDeviceNewValue, Change<int?> deviceIdChange, Change<string> serialNumberChange, Change<int?> assignedProfileIdChange, Change<int?> currentProfileIdChange, Change<string> assetTagChange, Change<DateTime?> assignDateChange, Change<string> assignedByChange, Change<ProfileStatus> profileStatusChange, Change<DateTime?> profileAssignTimeChange, Change<DateTime?> profilePushTimeChange)
			: base(enrollmentDeviceOldValue, enrollmentDeviceNewValue, ChangeType.Changed)
		{
			DeviceIdChange = deviceIdChange;
			SerialNumberChange = serialNumberChange;
			AssignedProfileIdChange = assignedProfileIdChange;
			CurrentProfileIdChange = currentProfileIdChange;
			AssetTagChange = assetTagChange;
			AssignDateChange = assignDateChange;
			AssignedByChange = assignedByChange;
			ProfileStatusChange = profileStatusChange;
			ProfileAssignTimeChange = profileAssignTimeChange;
			ProfilePushTimeChange = profilePushTimeChange;
		}

		private EnrollmentDeviceChange(EnrollmentDevice enrollmentDeviceOldValue, EnrollmentDevice enrollmentDeviceNewValue, ChangeType changeType)
			: base(enrollmentDeviceOldValue, enrollmentDeviceNewValue, changeType)
		{
			DeviceIdChange = Change<int?>.Empty;
			SerialNumberChange = Change<string>.Empty;
			AssignedProfileIdChange = Change<int?>.Empty;
			CurrentProfileIdChange = Change<int?>.Empty;
			AssetTagChange = Change<string>.Empty;
			AssignDateChange = Change<DateTime?>.Empty;
			AssignedByChange = Change<string>.Empty;
			ProfileStatusChange = Change<ProfileStatus>.Empty;
			ProfileAssignTimeChange = Change<DateTime?>.Empty;
			ProfilePushTimeChange = Change<DateTime?>.Empty;
		}

		public static EnrollmentDeviceChange CreateAsAdded(EnrollmentDevice enrollmentDevice)
		{
			return new EnrollmentDeviceChange(null, enrollmentDevice, ChangeType.Added);
		}

		public static EnrollmentDeviceChange CreateAsRemoved(EnrollmentDevice enrollmentDevice)
		{
			return new EnrollmentDeviceChange(enrollmentDevice, null, ChangeType.Removed);
		}

		public Change<int?> DeviceIdChange { get; private set; }
		public Change<string> SerialNumberChange { get; private set; }
		public Change<int?> AssignedProfileIdChange { get; private set; }
		public Change<int?> CurrentProfileIdChange { get; private set; }
		public Change<string> AssetTagChange { get; private set; }
		public Change<DateTime?> AssignDateChange { get; private set; }
		public Change<string> AssignedByChange { get; private set; }
		public Change<ProfileStatus> ProfileStatusChange { get; private set; }
		public Change<DateTime?> ProfileAssignTimeChange { get; private set; }
		public Change<DateTime?> ProfilePushTimeChange { get; private set; }
	}
#pragma warning restore 436
}
