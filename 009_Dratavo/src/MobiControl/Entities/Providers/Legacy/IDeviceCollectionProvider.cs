/*
 * Transaction-capable group-level device operations: lists a group's devices for one family with
 * an optional filter id, and sets the device mode across a group.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDeviceCollectionProvider : IDataProvider
    {
        IEnumerable<Device> GetByDeviceGroup(Guid tenantId, string groupId, DeviceFamily family,
            int? filterId, GetDeviceOptions options);

        int UpdateModeByDeviceGroup(Guid tenantId, string groupId, DeviceMode mode, DeviceFamily family,
            bool applyToVirtualGroup);

        /// <summary>
        /// Extends the shorter overload with an exceptModes list; both overloads return an int.
        /// </summary>
        int UpdateModeByDeviceGroup(Guid tenantId, string groupId, DeviceMode mode, DeviceFamily family, bool applyToVirtualGroup, IEnumerable<DeviceMode> exceptModes);
    }
}
