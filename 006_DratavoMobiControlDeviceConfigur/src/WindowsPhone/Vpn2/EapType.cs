using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum EapType
    {
        /// <summary>
        ///  EAP-TLS (TLS over EAP: RFC 5216) for authentication using EAP-TLS authentication
        /// </summary>
        EapTls = 13,
        /// <summary>
        ///  User authentication using MS-CHAP V2
        /// </summary>
        MsChapV2 = 26,
        /// <summary>
        ///  Peap authentication using MS-CHAP V2
        /// </summary>
        Peap = 25
    }
}
