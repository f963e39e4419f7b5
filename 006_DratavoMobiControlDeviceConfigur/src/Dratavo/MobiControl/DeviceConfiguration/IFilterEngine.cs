/*
 * Turns a filter expression string into either a device predicate or a DeviceFilterEntryGroup
 * tree, and validates expressions without building anything.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceFilter.Entries;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IFilterEngine
    {
        Func<Device, bool> CreateFilterFunction(string filterExpression);

        DeviceFilterEntryGroup CreateFilterTree(string filterExpression);

        bool Validate(string filterExpression);
    }
}
