/*
 * Bit flags describing how a device configuration value applies; members combine with bitwise OR,
 * so Inherited | Disabled = 1 | 4 = 5.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    [Export(ExportDestinations.ManagementServer
        | ExportDestinations.XmlWcfApi)]
    public enum DeviceConfigurationQualifiers
    {
        None = 0,
        Inherited = 1,
        Default = 2,
        Disabled = 4,
        HasChildren = 8,
        // Name that callers in 005 use.
        InheritedFromDevice = Inherited
    }
}
