using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// Values are explicit from 0 to 3, and Automatic = 0 is what an unset field reads as. Keep
    /// these numbers when adding a protocol, because each one is stated explicitly.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum NativeProtocolType
    {
        /// <summary>
        /// The auto matic selection of the client [PPTP, IPSec, L2TP, and SSTP] for Phone
        /// </summary>
        Automatic = 0,
        /// <summary>
        /// Point-to-point tunneling protocol for Phone
        /// </summary>
        PPTP = 1,
        /// <summary>
        /// Layer2 tunneling Protocol for Phone
        /// </summary>
        L2TP = 2, 
        /// <summary>
        /// IPSec internet key exchange v2 for Windows Phone.
        /// </summary>
        Ikev2 = 3
    }
}
