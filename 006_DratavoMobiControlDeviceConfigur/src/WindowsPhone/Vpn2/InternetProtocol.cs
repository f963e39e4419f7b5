using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// Internet Protocol
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum InternetProtocol
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Tcp
        /// </summary>
        Tcp = 6,

        /// <summary>
        /// Udp
        /// </summary>
        Udp = 17,
    }
}
