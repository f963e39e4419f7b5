/*
 * Selects statistics components as bits in a long, one bit each from 0x01 to 0x80.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    [Flags]
    public enum CustomerStatisticsComponents : long
    {
        InstanceData = 0x01,
        DeviceData = 0x02,
        RuleData = 0x04,
        ConfigurationData = 0x08,
        DevicesPerUserData = 0x10,
        ProfileData = 0x20,
        OperationData = 0x40,
        PackageData = 0x80,
        /// <summary>
        /// All combines the eight bits into 0xFF; a new component must be OR-ed in here too.
        /// </summary>
        All = InstanceData | DeviceData | RuleData | ConfigurationData | DevicesPerUserData | ProfileData | OperationData | PackageData
    }
}
