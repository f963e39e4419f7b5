/*
 * Declares reads of quarantined antivirus items across all devices, for one device, or for a
 * caller-supplied set of device ids.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IQuarantineProvider : IDataProvider
    {
        AntivirusItems GetAll();

        AntivirusItems GetByDevice(string deviceId);

        AntivirusItems GetByGroup(IEnumerable<string> deviceIds);
    }
}
