using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The status of the device passcode
    ///</summary>
    public enum DevicePasscodeStatus
    { 
        ///<summary>
        ///The device is not returning information about the password on the device
        ///</summary>
        Unknown = 0,

        ///<summary>
        ///The device is returning information about the password on the device
        ///</summary>
        Present = 1,

        ///<summary>
        ///The device is returning compliance about the password on the device with the password requirements detailed in the users configuration profiles.
        ///</summary>
        CompliantWithProfiles = 1 << 1,

        ///<summary>
        ///Indicates the device passcode is protecting user data on iOS device.
        ///</summary>
        DataProtectionEnabled = 3 //see Apple documents for detail status message
    }
}
