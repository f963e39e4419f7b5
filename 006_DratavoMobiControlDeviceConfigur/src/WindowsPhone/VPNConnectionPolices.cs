/*
 * Bit flags for VPN connection policies. RememberCredentials combined with SplitTunnel gives 3,
 * and None (0) means no bit is set.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    [Flags]
    public enum VpnConnectionPolices
    {
        None = 0,
        RememberCredentials = 0x1,
        SplitTunnel = 0x2,
        BypassForLocal = 0x4,
        TrustedNetworkDetection = 0x8
    }
}
