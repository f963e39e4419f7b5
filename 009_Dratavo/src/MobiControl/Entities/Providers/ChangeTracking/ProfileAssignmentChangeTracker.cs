using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class ProfileAssignmentChangeTracker
	{
		private ProfileAssignment _oldValue;
		private readonly Func<ProfileAssignment> _getter;
		
		public ProfileAssignmentChangeTracker(ProfileAssignment profileAssignment)
		{
			if (profileAssignment == null) 
				throw new ArgumentNullException("profileAssignment");

			_oldValue = profileAssignment;
			ProfileAssignmentStatusTracker = new PrimitivePropertyTracker<ProfileAssignmentStatus>(() => _oldValue != null ? _oldValue.ProfileAssignmentStatus : default(ProfileAssignmentStatus));
			FilterExpressionTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.FilterExpression);
			TargetTracker = new TargetChangeTracker(() => _oldValue.Target);
		}
		
		public ProfileAssignmentChangeTracker(Func<ProfileAssignment> getter)
		{
			if (getter == null)
				throw new ArgumentNullException("getter");

			_getter = getter;
			_oldValue = getter();
		
			ProfileAssignmentStatusTracker = new PrimitivePropertyTracker<ProfileAssignmentStatus>(() => _oldValue != null ? _oldValue.ProfileAssignmentStatus : default(ProfileAssignmentStatus));
			FilterExpressionTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.FilterExpression);
			TargetTracker = new TargetChangeTracker(() => _oldValue == null ? null : _oldValue.Target);
		}

		public PrimitivePropertyTracker<ProfileAssignmentStatus> ProfileAssignmentStatusTracker { get; private set; }

		public PrimitivePropertyTracker<string> FilterExpressionTracker { get; private set; }

		public TargetChangeTracker TargetTracker { get; private set; }

		public ProfileAssignmentChange GetChange()
		{
			return HasChanges 
				? new ProfileAssignmentChange(_oldValue, _getter == null ? _oldValue : _getter(), ProfileAssignmentStatusTracker.GetChange(), FilterExpressionTracker.GetChange(), TargetTracker.GetChange()) 
				: Change<ProfileAssignment>.Empty as ProfileAssignmentChange;
		}

		public bool HasChanges
		{
			get { 
				return (_getter != null && !ReferenceEquals(_oldValue, _getter.Invoke())) 
					|| ProfileAssignmentStatusTracker.HasChanges
					|| FilterExpressionTracker.HasChanges
					|| TargetTracker.HasChanges;
			}
		}

		public void Refresh()
		{
			if (_getter != null)
				_oldValue = _getter();
			ProfileAssignmentStatusTracker.Refresh();
			FilterExpressionTracker.Refresh();
			TargetTracker.Refresh();
		}
	}
}
