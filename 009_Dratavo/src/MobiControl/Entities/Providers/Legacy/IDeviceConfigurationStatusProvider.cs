/*
 * Contract for per-device configuration status records. Save stores a state with its timestamp,
 * command id and configuration type, UpdateState changes the state for a device and command and
 * returns a Type, and the other calls read, clear or delete by device.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Provides access to the <see cref="DeviceConfigurationStatus"/> objects.
    /// </summary>
    public interface IDeviceConfigurationStatusProvider : IDataProvider
    {
        void ClearTimestamps(string deviceId);

        int DeleteByDevice(string deviceId);

        IEnumerable<DeviceConfigurationStatus> GetByDevice(string deviceId);

        void Save(string deviceId, DeviceConfigurationState state, DateTime timestamp,
                  Guid commandId, Type configurationType);

        Type UpdateState(string deviceId, Guid commandId, DeviceConfigurationState state);
    }
}
