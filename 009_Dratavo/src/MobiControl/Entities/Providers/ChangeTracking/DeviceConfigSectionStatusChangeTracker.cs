using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceConfigSectionStatusChangeTracker
    {
        private DeviceConfigSectionStatus _oldValue;
        private readonly Func<DeviceConfigSectionStatus> _getter;

        public DeviceConfigSectionStatusChangeTracker(DeviceConfigSectionStatus deviceConfigSectionStatus)
        {
            if (deviceConfigSectionStatus == null)
            {
                throw new ArgumentNullException("deviceConfigSectionStatus");
            }
            _oldValue = deviceConfigSectionStatus;
            StatusTracker = new PrimitivePropertyTracker<PayloadInstallationStatus>(() => { return _oldValue != null ? _oldValue.Status : default(PayloadInstallationStatus); });
            ModifiedDateTracker = new PrimitivePropertyTracker<DateTime?>(() => { return _oldValue == null ? default(DateTime?) : _oldValue.ModifiedDate; });
            DeviceConfigurationSectionIdTracker = new PrimitivePropertyTracker<int?>(() => { return _oldValue == null ? default(int?) : _oldValue.DeviceConfigurationSectionId; });
        }

        public DeviceConfigSectionStatusChangeTracker(Func<DeviceConfigSectionStatus> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            StatusTracker = new PrimitivePropertyTracker<PayloadInstallationStatus>(() => { return _oldValue != null ? _oldValue.Status : default(PayloadInstallationStatus); });
            ModifiedDateTracker = new PrimitivePropertyTracker<DateTime?>(() => { return _oldValue == null ? default(DateTime?) : _oldValue.ModifiedDate; });
            DeviceConfigurationSectionIdTracker = new PrimitivePropertyTracker<int?>(() => { return _oldValue == null ? default(int?) : _oldValue.DeviceConfigurationSectionId; });
        }

        public PrimitivePropertyTracker<PayloadInstallationStatus> StatusTracker { get; private set; }
        public PrimitivePropertyTracker<DateTime?> ModifiedDateTracker { get; private set; }
        public PrimitivePropertyTracker<int?> DeviceConfigurationSectionIdTracker { get; private set; }


        public DeviceConfigSectionStatusChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<DeviceConfigSectionStatus>.Empty as DeviceConfigSectionStatusChange;
            }
            return new DeviceConfigSectionStatusChange(_oldValue, _getter != null ? _getter() : _oldValue, StatusTracker.GetChange(), ModifiedDateTracker.GetChange(), DeviceConfigurationSectionIdTracker.GetChange());
        }

        public bool HasChanges
        {
            get { return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || StatusTracker.HasChanges || ModifiedDateTracker.HasChanges || DeviceConfigurationSectionIdTracker.HasChanges; }  
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            StatusTracker.Refresh();
            ModifiedDateTracker.Refresh();
            DeviceConfigurationSectionIdTracker.Refresh();
        }
    }
}
