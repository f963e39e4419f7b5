namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;

    using Dratavo.MobiControl.DeviceConfiguration.Model;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceProfileStatusChangeTracker
    {
        private DeviceProfileStatus _oldValue;
        private readonly Func<DeviceProfileStatus> _getter;
        public DeviceProfileStatusChangeTracker(DeviceProfileStatus deviceProfileStatus)
        {
            if (deviceProfileStatus == null)
            {
                throw new ArgumentNullException("deviceProfileStatus");
            }

            _oldValue = deviceProfileStatus;

            AssignmentIdTracker = new PrimitivePropertyTracker<int>(() => (_oldValue != null) ? _oldValue.AssignmentId : 0);
            HasVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.HasVersionNumber));
            ShouldHaveVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.ShouldHaveVersionNumber));
            PushedVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.PushedVersionNumber));
            DeviceProfileStatusCodeTracker = new PrimitivePropertyTracker<DeviceProfileStatusCode>(() => (_oldValue != null ? _oldValue.DeviceProfileStatusCode : default(DeviceProfileStatusCode)));
            LegacyProfileIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.LegacyProfileId));
        }

        public DeviceProfileStatusChangeTracker(Func<DeviceProfileStatus> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter.Invoke();

            AssignmentIdTracker = new PrimitivePropertyTracker<int>(() => (_oldValue != null) ? _oldValue.AssignmentId : 0);
            HasVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.HasVersionNumber));
            ShouldHaveVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.ShouldHaveVersionNumber));
            PushedVersionNumberTracker = new PrimitivePropertyTracker<int?>(() => (_oldValue == null ? null : _oldValue.PushedVersionNumber));
            DeviceProfileStatusCodeTracker = new PrimitivePropertyTracker<DeviceProfileStatusCode>(() => (_oldValue != null ? _oldValue.DeviceProfileStatusCode : default(DeviceProfileStatusCode)));
            LegacyProfileIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.LegacyProfileId));
        }

        public PrimitivePropertyTracker<int> AssignmentIdTracker { get; private set; }
        public PrimitivePropertyTracker<int?> HasVersionNumberTracker { get; private set; }
        public PrimitivePropertyTracker<int?> ShouldHaveVersionNumberTracker { get; private set; }
        public PrimitivePropertyTracker<int?> PushedVersionNumberTracker { get; private set; }
        public PrimitivePropertyTracker<DeviceProfileStatusCode> DeviceProfileStatusCodeTracker { get; private set; }
        public PrimitivePropertyTracker<string> LegacyProfileIdTracker { get; private set; }

        public DeviceProfileStatusChange GetChange()
        {
            if (!HasChanges)
                return Change<DeviceProfileStatus>.Empty as DeviceProfileStatusChange;
            return new DeviceProfileStatusChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), AssignmentIdTracker.GetChange(), HasVersionNumberTracker.GetChange(), ShouldHaveVersionNumberTracker.GetChange(), PushedVersionNumberTracker.GetChange(), DeviceProfileStatusCodeTracker.GetChange(), LegacyProfileIdTracker.GetChange());
        }

        public Boolean HasChanges
        {
            get
            {
                if (_getter != null)
                {
                    if (!Object.ReferenceEquals(_oldValue, _getter.Invoke()))
                    {
                        return true;
                    }
                }
                if (!(AssignmentIdTracker.HasChanges ||
                HasVersionNumberTracker.HasChanges ||
                ShouldHaveVersionNumberTracker.HasChanges ||
                PushedVersionNumberTracker.HasChanges ||
                DeviceProfileStatusCodeTracker.HasChanges ||
                LegacyProfileIdTracker.HasChanges))
                {
                    return false;
                }
                return true;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter.Invoke();
            }
            AssignmentIdTracker.Refresh();
            HasVersionNumberTracker.Refresh();
            ShouldHaveVersionNumberTracker.Refresh();
            PushedVersionNumberTracker.Refresh();
            DeviceProfileStatusCodeTracker.Refresh();
            LegacyProfileIdTracker.Refresh();
        }
    }
}
