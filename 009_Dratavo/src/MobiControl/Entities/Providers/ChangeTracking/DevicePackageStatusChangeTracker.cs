using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePackageStatusChangeTracker
    {
        private DevicePackageStatus _oldValue;
        private readonly Func<DevicePackageStatus> _getter;

        public DevicePackageStatusChangeTracker(DevicePackageStatus devicePackageStatus)
        {
            if (devicePackageStatus == null)
            {
                throw new ArgumentNullException("devicePackageStatus");
            }
            _oldValue = devicePackageStatus;
            StatusTracker = new PrimitivePropertyTracker<PackageInstallationStatusType>(() => { return _oldValue != null ? _oldValue.Status : default(PackageInstallationStatusType); });
        }

        public DevicePackageStatusChangeTracker(Func<DevicePackageStatus> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            StatusTracker = new PrimitivePropertyTracker<PackageInstallationStatusType>(() => { return _oldValue != null ? _oldValue.Status : default(PackageInstallationStatusType); });
        }

        public PrimitivePropertyTracker<PackageInstallationStatusType> StatusTracker { get; private set; }


        public DevicePackageStatusChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<DevicePackageStatus>.Empty as DevicePackageStatusChange;
            }
            return new DevicePackageStatusChange(_oldValue, _getter != null ? _getter() : _oldValue, StatusTracker.GetChange());
        }

        public bool HasChanges
        {
            get { return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || StatusTracker.HasChanges; }  
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            StatusTracker.Refresh();
        }
    }
}
