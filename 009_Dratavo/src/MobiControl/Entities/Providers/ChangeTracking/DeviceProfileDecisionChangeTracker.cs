#region

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.Utilities;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceProfileDecisionChangeTracker
    {
        private DeviceProfileDecision _oldValue;
        private readonly Func<DeviceProfileDecision> _getter;

        public DeviceProfileDecisionChangeTracker(DeviceProfileDecision deviceProfileDecision)
        {
            if (deviceProfileDecision == null)
            {
                throw new ArgumentNullException("deviceProfileDecision");
            }

            _oldValue = deviceProfileDecision;

            ActionTracker = new PrimitivePropertyTracker<ProfileDecisionAction>(() => _oldValue != null ? _oldValue.Action : default(ProfileDecisionAction));
            UserIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.UserId : default(int));
            NoteTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.Note);
        }

        public DeviceProfileDecisionChangeTracker(Func<DeviceProfileDecision> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            ActionTracker = new PrimitivePropertyTracker<ProfileDecisionAction>(() => _oldValue != null ? _oldValue.Action : default(ProfileDecisionAction));
            UserIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.UserId : default(int));
            NoteTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.Note);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public PrimitivePropertyTracker<ProfileDecisionAction> ActionTracker { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public PrimitivePropertyTracker<int> UserIdTracker { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public PrimitivePropertyTracker<string> NoteTracker { get; private set; }

        public DeviceProfileDecisionChange GetChange()
        {
            return HasChanges
                ? new DeviceProfileDecisionChange(_oldValue, _getter == null ? _oldValue : _getter(), ActionTracker.GetChange(), UserIdTracker.GetChange(), NoteTracker.GetChange())
                : Change<DeviceProfileDecision>.Empty as DeviceProfileDecisionChange;
        }

        public bool HasChanges
        {
            get
            {
                return _getter != null && !ReferenceEquals(_oldValue, _getter()) || ActionTracker.HasChanges || UserIdTracker.HasChanges || NoteTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ActionTracker.Refresh();
            UserIdTracker.Refresh();
            NoteTracker.Refresh();
        }
    }
}
