namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;

    using Dratavo.MobiControl.DeviceConfiguration.Model;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePayloadStatusChangeTracker
    {
        private DevicePayloadStatus _oldValue;
        private readonly Func<DevicePayloadStatus> _getter;
        public DevicePayloadStatusChangeTracker(DevicePayloadStatus devicePayloadStatus)
        {
            if (devicePayloadStatus == null)
            {
                throw new ArgumentNullException("devicePayloadStatus");
            }

            _oldValue = devicePayloadStatus;

            StatusTracker = new PrimitivePropertyTracker<PayloadInstallationStatus>(() => (_oldValue != null ? _oldValue.Status : default(PayloadInstallationStatus)));
        }

        public DevicePayloadStatusChangeTracker(Func<DevicePayloadStatus> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter.Invoke();

            StatusTracker = new PrimitivePropertyTracker<PayloadInstallationStatus>(() => (_oldValue != null ? _oldValue.Status : default(PayloadInstallationStatus)));
        }

        public PrimitivePropertyTracker<PayloadInstallationStatus> StatusTracker { get; private set; }

        public DevicePayloadStatusChange GetChange()
        {
            if (!HasChanges)
                return Change<DevicePayloadStatus>.Empty as DevicePayloadStatusChange;
            return new DevicePayloadStatusChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), StatusTracker.GetChange());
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
                if (!(StatusTracker.HasChanges))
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

            StatusTracker.Refresh();
        }
    }
}
