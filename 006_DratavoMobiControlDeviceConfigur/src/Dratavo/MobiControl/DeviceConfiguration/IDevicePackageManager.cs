/*
 * Works out package actions for a device.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDevicePackageManager
    {
        /// <summary>
        /// This overload also takes package statuses reported from the device; the other overload
        /// takes only the device.
        /// </summary>
        IEnumerable<DevicePackageAction> GetDevicePackageActions(Device device, IEnumerable<DevicePackageStatus> packageStatusesFromDevice);

        IEnumerable<DevicePackageAction> GetDevicePackageActions(Device device);
    }
}
