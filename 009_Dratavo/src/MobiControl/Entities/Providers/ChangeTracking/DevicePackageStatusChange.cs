using System.CodeDom.Compiler;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePackageStatusChange : Change<DevicePackageStatus>
    {
        public DevicePackageStatusChange(DevicePackageStatus devicePackageStatusOldValue, DevicePackageStatus devicePackageStatusNewValue, Change<PackageInstallationStatusType> statusChange)
            : base(devicePackageStatusOldValue, devicePackageStatusNewValue, ChangeType.Modified)
        {
            StatusChange = statusChange;
        }

        private DevicePackageStatusChange(DevicePackageStatus devicePackageStatusOldValue, DevicePackageStatus devicePackageStatusNewValue, ChangeType changeType)
            : base(devicePackageStatusOldValue, devicePackageStatusNewValue, changeType)
        {
            StatusChange = Change<PackageInstallationStatusType>.Empty;
        }

        public static DevicePackageStatusChange CreateAsAdded(DevicePackageStatus devicePackageStatus)
        {
            return new DevicePackageStatusChange(null, devicePackageStatus, ChangeType.Added);
        }

        public static DevicePackageStatusChange CreateAsRemoved(DevicePackageStatus devicePackageStatus)
        {
            return new DevicePackageStatusChange(devicePackageStatus, null, ChangeType.Removed);
        }

        public Change<PackageInstallationStatusType> StatusChange { get; private set;  }


    }

}
