using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// The EAP methods as used in the MIM file.
    /// EAP methods are not constrained to the following list. Protocol can be extended to support future EAP methods.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum EapHostScheme
    {
        /// <summary>
        /// The eap secure socket layer.
        /// </summary>
        TlsConnection,

        /// <summary>
        /// The eap transport layer security user.
        /// </summary>
        TlsUser,

        /// <summary>
        /// The challenge handshake authentication protocol version 2 extensible authentication protocol connection.
        /// </summary>
        ChapV2Connection,

        /// <summary>
        /// The challenge handshake authentication protocol version 2 extensible authentication protocol.
        /// </summary>
        ChapV2User,

        /// <summary>
        /// The protected extensible authentication protocol connection.
        /// </summary>
        PeapConnection
    }
}
