/*
 * Bit flags choosing which devices a list query includes; IncludeBothOnlineOffline is 1 | 2 = 3,
 * and adding IncludeSubgroupDevices gives 7.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    [Export(ExportDestinations.ManagementServer 
        | ExportDestinations.XmlWcfApi)]
    public enum GetDeviceListOptions
    {
        None = 0,
        IncludeOnline = 1,
        IncludeOffline = 2,
        IncludeBothOnlineOffline = IncludeOnline | IncludeOffline,
        IncludeSubgroupDevices = 4
    }
}
