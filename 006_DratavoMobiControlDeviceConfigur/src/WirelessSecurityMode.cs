/*
 * Wireless security modes; None to WPA2 take the implicit values 0 to 8, and the explicit numbers
 * from Wep40B at 9 continue the same sequence up to Kerberos at 22.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum WirelessSecurityMode
    {
        None,

        WEP,

        WPA,

        Any,

        WEPEnterprise,

        WPAEnterprise,

        AnyEnterprise,

        WPA2Enterprise,

        WPA2,

        /// <summary>
        /// A member inserted above this line would push WPA2 to 9, duplicating Wep40B without a
        /// compiler error.
        /// </summary>
        Wep40B = 9,

        Wep128Bit = 10,

        EapTls = 11,

        EapTtls = 12,

        EapFast = 13,

        Peap = 14,

        Leap = 15,

        WpaPsk = 16,

        WpaEapTls = 17,

        WpaEapTtls = 18,

        WpaEapFast = 19,

        WpaPeap = 20,

        WpaLeap = 21,

        Kerberos = 22
    }
}
