/*
 * VPN encryption levels: none at 0, automatic at 1 and maximum at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Android )]
    public enum VPNEncryptionLevel
    {
        None = 0,

        Automatic = 1,

        Maximum = 2
    }
}
