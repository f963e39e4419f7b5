/*
 * Persistence contract for device manager heartbeat states: load them all or by device ids, save a
 * batch, and delete by device ids.
 */
using Dratavo.MobiControl.Entities.Honeywell;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IHeartbeatStateProvider : IDataProvider
    {
         DeviceManagerHeartbeatState[] LoadAll();
         DeviceManagerHeartbeatState[] Load(IEnumerable<string> deviceIds);
         void Save(IEnumerable<DeviceManagerHeartbeatState> states);
         void Delete(IEnumerable<string> deviceIds); 
    }
}
