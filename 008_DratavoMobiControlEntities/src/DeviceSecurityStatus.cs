using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// represents a device security status bitmask
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceSecurityStatus
    {
        ///<summary>
        /// The device security status is unknown since the device has returned incomplete information
        ///</summary>
        Unknown = -1,

        ///<summary>
        /// The device is secure, there are no known security violations
        ///</summary>
        OK = 0,

        ///<summary>
        /// The device does not meet the minimum security requirements defined for it
        ///</summary>
        Unsecure = 1,

        ///<summary>
        /// The device is configured to use the MobiControl Administrator Password
        ///</summary>
        Administrator = 2,

        ///<summary>
        /// The devices does not meet the minimum security requirements and is using the MobiControl Administrator Password
        ///</summary>
        UnsecureAdministrator = Unsecure | Administrator,

        // Names the callers use for the members above; new members at the end.
        Secure = OK,
    }
}
