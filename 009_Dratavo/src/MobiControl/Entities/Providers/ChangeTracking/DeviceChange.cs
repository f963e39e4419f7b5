using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using Dratavo.MobiControl.AndroidWork.Model;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class DeviceChange : Change<Device>
    {
       #region Constructors

        public DeviceChange(
            Device deviceOldValue,
            Device deviceNewValue,
            InstalledProductChange[] installedProductsChanges,
            Change<Nullable<Int32>> deviceIdChange)
            : base(deviceOldValue, deviceNewValue, ChangeType.Modified)
        {
            InstalledProductsChanges = installedProductsChanges;
            DeviceIdChange = deviceIdChange;
        }

        private DeviceChange(Device deviceOldValue, Device deviceNewValue, ChangeType changeType)
            : base(deviceOldValue, deviceNewValue, changeType)
        {
            InstalledProductsChanges = new InstalledProductChange[0];
            DeviceIdChange = Change<Nullable<Int32>>.Empty;
        }

        public static DeviceChange CreateAsAdded(Device device)
        {
            return new DeviceChange(null, device, ChangeType.Added);
        }

        public static DeviceChange CreateAsRemoved(Device device)
        {
            return new DeviceChange(device, null, ChangeType.Removed);
        }

        #endregion Constructors
        
        #region Properties

        public InstalledProductChange[] InstalledProductsChanges{ get; private set; }
        public Change<Nullable<Int32>> DeviceIdChange { get; private set; }
        #endregion Properties
    }
}
