/*
 * Shows a message box on a set of devices, styled by DeviceMessageBoxType.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceAdministration
{
    public interface IDeviceMessageBoxEngine
    {
        void ShowMessageBoxOnDevices(IEnumerable<Device> devices, string message, DeviceMessageBoxType messageType);

        /// <summary>
        /// This overload adds whether to queue the message for offline delivery and an integer
        /// display duration whose unit the signature does not state.
        /// </summary>
        void ShowMessageBoxOnDevices(IEnumerable<Device> devices, string message, DeviceMessageBoxType messageType, bool queueForOfflineDelivery, int displayDuration);
    }
}
