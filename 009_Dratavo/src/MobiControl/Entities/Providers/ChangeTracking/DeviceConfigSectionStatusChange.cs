using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceConfigSectionStatusChange : Change<DeviceConfigSectionStatus>
    {
        public DeviceConfigSectionStatusChange(DeviceConfigSectionStatus deviceConfigSectionStatusOldValue, DeviceConfigSectionStatus deviceConfigSectionStatusNewValue, Change<PayloadInstallationStatus> statusChange, Change<DateTime?> modifiedDateChange, Change<int?> deviceConfigurationSectionIdChange)
            : base(deviceConfigSectionStatusOldValue, deviceConfigSectionStatusNewValue, ChangeType.Modified)
        {
            StatusChange = statusChange;
            ModifiedDateChange = modifiedDateChange;
            DeviceConfigurationSectionIdChange = deviceConfigurationSectionIdChange;
        }

        private DeviceConfigSectionStatusChange(DeviceConfigSectionStatus deviceConfigSectionStatusOldValue, DeviceConfigSectionStatus deviceConfigSectionStatusNewValue, ChangeType changeType)
            : base(deviceConfigSectionStatusOldValue, deviceConfigSectionStatusNewValue, changeType)
        {
            StatusChange = Change<PayloadInstallationStatus>.Empty;
            ModifiedDateChange = Change<DateTime?>.Empty;
            DeviceConfigurationSectionIdChange = Change<int?>.Empty;
        }

        public static DeviceConfigSectionStatusChange CreateAsAdded(DeviceConfigSectionStatus deviceConfigSectionStatus)
        {
            return new DeviceConfigSectionStatusChange(null, deviceConfigSectionStatus, ChangeType.Added);
        }

        public static DeviceConfigSectionStatusChange CreateAsRemoved(DeviceConfigSectionStatus deviceConfigSectionStatus)
        {
            return new DeviceConfigSectionStatusChange(deviceConfigSectionStatus, null, ChangeType.Removed);
        }

        public Change<PayloadInstallationStatus> StatusChange { get; private set;  }
        public Change<DateTime?> ModifiedDateChange { get; private set;  }
        public Change<int?> DeviceConfigurationSectionIdChange { get; private set;  }


    }

}
