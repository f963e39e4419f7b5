/*
 * Reads a device's latest collected location by string id, requests location updates for many
 * device ids, and supplies a map API token.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.DeviceAdministration
{
    public interface IDeviceLocationEngine
    {
        CollectedLocation GetLatestLocation(string deviceId);
        void RequestLocationUpdate(IEnumerable<string> deviceIds);
        string GetMapApiToken();
    }
}
