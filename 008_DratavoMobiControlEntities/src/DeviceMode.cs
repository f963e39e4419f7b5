using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The current status of the device
    ///</summary>
    [Export(ExportDestinations.All)]
    public enum DeviceMode
    {
        ///<summary>
        /// Wiped; The device has been wiped,  MobiControl no longer manages this device
        ///</summary>
        Wiped = -2,

        ///<summary>
        /// Deleted; The device has been deleted from the mobicontrol database
        ///</summary>
        Deleted = -1,

        ///<summary>
        /// Active; The device is actively connecting and being managed by MobiControl
        ///</summary>
        Active = 0,

        ///<summary>
        /// Disabled; The device is disabled by an admin, MobiControl will no longer manage this device
        ///</summary>
        Disabled = 1,

        ///<summary>
        /// The device was unenrolled by the user and is now waiting for the Admin console to recognize this
        ///</summary>
        UnenrollPendingUser = 2,

        ///<summary>
        /// The device was unenrolled by the admin and is now waiting for the device to recognize this
        ///</summary>
        UnenrollPendingAdmin = 3,

        ///<summary>
        /// The device was unenrolled by the user, MobiControl will no longer manage this device
        ///</summary>
        UnenrolledByUser = 4,

        ///<summary>
        /// The device was unenrolled by the Admin, MobiControl will no longer manage this device
        ///</summary>
        UnenrolledByAdmin = 5,

        // Names the callers use for the members above; new members at the end.
        Unknown = 6,
        SecureAPIDE = 7,
        Reenrollment = 8,
        SelfServe = 9,
        ProvisionedUnknown = 10,
        Enrolled = Active,
    }
}
