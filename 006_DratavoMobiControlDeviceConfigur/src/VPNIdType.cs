/*
 * VPN identity kinds numbered 0 to 4, with Email at 0 as the default value.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
    public enum VPNIdType
    {
        Email = 0,

        DistinguishedName = 1,

        DNSName = 2,

        KeyId = 3,

        IPAddress = 4
    }
}
