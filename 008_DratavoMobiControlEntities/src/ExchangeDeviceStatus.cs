using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The status code returned from the server based on validating the credentials
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ExchangeDeviceStatus
    {
        /// <summary>
        /// Credentials accepted, the device is permitted to connect to the Exchange Server
        /// </summary>
        Accepted,

        /// <summary>
        /// Credentials rejected, the user is banned from connecting to the Exchange Server
        /// </summary>
        BannedUser,

        /// <summary>
        /// Credentials rejected, the device platform is banned from connecting to the Exchange Server
        /// </summary>
        BannedPlatform,

        /// <summary>
        /// Credentials rejected, the device is banned from connecting to the Exchange Server
        /// </summary>
        BannedDevice,

        /// <summary>
        /// Credentials rejected, the user has too many devices connected to the Exchange Server
        /// </summary>
        TooManyDevices,

        /// <summary>
        /// Credentials rejected, the user is not registered with the Exchange Server
        /// </summary>        
        Unregistered,

        /// <summary>
        /// Credentials rejected, the user is not configured for connecting to the Exchange Server
        /// </summary>
        Unconfigured,

        /// <summary>
        /// Credentials rejected, the user is in a bad state as detected by the Exchange Server
        /// </summary>        
        BadState,

        /// <summary>
        /// Credentials rejected, due to an internal error
        /// </summary>        
        InternalError
    }
}
