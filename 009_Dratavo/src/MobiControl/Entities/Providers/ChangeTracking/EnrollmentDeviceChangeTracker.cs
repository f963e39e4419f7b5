using System.CodeDom.Compiler;
using System;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class EnrollmentDeviceChangeTracker
	{
		private EnrollmentDevice _oldValue;

		private readonly Func<EnrollmentDevice> _getter;

#pragma warning disable 693
		public EnrollmentDeviceChangeTracker(EnrollmentDevice enrollmentDevice)
		{
			if (enrollmentDevice == null)
			{
				throw new ArgumentNullException("enrollmentDevice");
			}

			_oldValue = enrollmentDevice;

			DeviceIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.DeviceId);
			SerialNumberTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.SerialNumber);
			AssignedProfileIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.AssignedProfileId);
			CurrentProfileIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.CurrentProfileId);
			AssetTagTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.AssetTag);
			AssignDateTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.AssignDate);
			AssignedByTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.AssignedBy);
			ProfileStatusTracker = new PrimitivePropertyTracker<ProfileStatus>(
				() => _oldValue == null ? default(ProfileStatus) : _oldValue.ProfileStatus);
			ProfileAssignTimeTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.ProfileAssignTime);
			ProfilePushTimeTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.ProfilePushTime);
		}
#pragma warning restore 693

#pragma warning disable 693
		public EnrollmentDeviceChangeTracker(Func<EnrollmentDevice> getter)
		{
			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			DeviceIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.DeviceId);
			SerialNumberTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.SerialNumber);
			AssignedProfileIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.AssignedProfileId);
			CurrentProfileIdTracker = new PrimitivePropertyTracker<int?>(
				() => _oldValue == null ? default(int?) : _oldValue.CurrentProfileId);
			AssetTagTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.AssetTag);
			AssignDateTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.AssignDate);
			AssignedByTracker = new PrimitivePropertyTracker<string>(
				() => _oldValue == null ? null : _oldValue.AssignedBy);
			ProfileStatusTracker = new PrimitivePropertyTracker<ProfileStatus>(
				() => _oldValue == null ? default(ProfileStatus) : _oldValue.ProfileStatus);
			ProfileAssignTimeTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.ProfileAssignTime);
			ProfilePushTimeTracker = new PrimitivePropertyTracker<DateTime?>(
				() => _oldValue == null ? default(DateTime?) : _oldValue.ProfilePushTime);
		}
#pragma warning disable 693
		public PrimitivePropertyTracker<int?> DeviceIdTracker { get; private set; }
		public PrimitivePropertyTracker<string> SerialNumberTracker { get; private set; }
		public PrimitivePropertyTracker<int?> AssignedProfileIdTracker { get; private set; }
		public PrimitivePropertyTracker<int?> CurrentProfileIdTracker { get; private set; }
		public PrimitivePropertyTracker<string> AssetTagTracker { get; private set; }
		public PrimitivePropertyTracker<DateTime?> AssignDateTracker { get; private set; }
		public PrimitivePropertyTracker<string> AssignedByTracker { get; private set; }
		public PrimitivePropertyTracker<ProfileStatus> ProfileStatusTracker { get; private set; }
		public PrimitivePropertyTracker<DateTime?> ProfileAssignTimeTracker { get; private set; }
		public PrimitivePropertyTracker<DateTime?> ProfilePushTimeTracker { get; private set; }

		public EnrollmentDeviceChange GetChange()
		{
			return HasChanges ? new EnrollmentDeviceChange(_oldValue, _getter == null ? _oldValue : _getter(),
				DeviceIdTracker.GetChange(), 
				SerialNumberTracker.GetChange(), 
				AssignedProfileIdTracker.GetChange(), 
				CurrentProfileIdTracker.GetChange(), 
				AssetTagTracker.GetChange(), 
				AssignDateTracker.GetChange(), 
				AssignedByTracker.GetChange(), 
				ProfileStatusTracker.GetChange(), 
				ProfileAssignTimeTracker.GetChange(), 
				ProfilePushTimeTracker.GetChange()) : Change<EnrollmentDevice>.Empty as EnrollmentDeviceChange;
		}

		public bool HasChanges
		{
			get
			{
				return _getter != null && !ReferenceEquals(_oldValue, _getter())
					|| DeviceIdTracker.HasChanges
					|| SerialNumberTracker.HasChanges
					|| AssignedProfileIdTracker.HasChanges
					|| CurrentProfileIdTracker.HasChanges
					|| AssetTagTracker.HasChanges
					|| AssignDateTracker.HasChanges
					|| AssignedByTracker.HasChanges
					|| ProfileStatusTracker.HasChanges
					|| ProfileAssignTimeTracker.HasChanges
					|| ProfilePushTimeTracker.HasChanges;
			}
		}
		#pragma warning restore 693

		public void Refresh()
		{
			if (_getter != null)
			{
				_oldValue = _getter();
			}
			DeviceIdTracker.Refresh();
			SerialNumberTracker.Refresh();
			AssignedProfileIdTracker.Refresh();
			CurrentProfileIdTracker.Refresh();
			AssetTagTracker.Refresh();
			AssignDateTracker.Refresh();
			AssignedByTracker.Refresh();
			ProfileStatusTracker.Refresh();
			ProfileAssignTimeTracker.Refresh();
			ProfilePushTimeTracker.Refresh();
		}
	}
}
