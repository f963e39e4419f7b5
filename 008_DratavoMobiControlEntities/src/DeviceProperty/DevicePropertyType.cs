using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.DeviceProperty
{
    /// <summary>
    /// Uses the same numbers as the first three DevicePropertyGroupType members; keep them
    /// matching.
    /// </summary>
    public enum BuiltInPropertyGroup
    {
        None = 0,
        DeviceProperty = 1,
        CustomData = 2,
    }

    /// <summary>
    /// Values are implicit from Boolean at 0 and exported by number, so new types must be appended.
    /// Each carries a localized label key that must exist in the resource tables. Location, Memory
    /// and Length hold formatted text such as 1024MB or 10m rather than plain numbers.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DevicePropertyType
    {
        /// <summary>
        /// The data type of the device property is a boolean.
        /// </summary>
        [LocalizedDescription("s_lbl_Boolean")]
        Boolean = 0,

        /// <summary>
        /// The data type of the device property is a number.
        /// </summary>
        [LocalizedDescription("s_lbl_Number")]
        Number,

        /// <summary>
        /// The data type of the device property is a string.
        /// </summary>
        [LocalizedDescription("s_lbl_String")]
        String,

        /// <summary>
        /// The data type of the device property is a date/time.
        /// </summary>
        [LocalizedDescription("s_lbl_DateTime")]
        DateTime,

        /// <summary>
        /// The data type of the device property is a fix format decimal numeric data with
        /// six characters or less after the decimal point.
        /// </summary>
        [LocalizedDescription("s_lbl_Location")]
        Location,

        /// <summary>
        /// The data type of the device property is GB like data, e.g. 1024MB.
        /// </summary>
        [LocalizedDescription("s_lbl_Memory")]
        Memory,

        /// <summary>
        /// The data type of the device property is an enumeration of string.
        /// </summary>
        [LocalizedDescription("s_lbl_Enum")]
        Enum,

        /// <summary>
        /// The data type of the device property is one of those which is only applicable to MDM (Mobile Device Management) devices, such as iOS or Android.
        /// </summary>
        [LocalizedDescription("s_lbl_MDM")]
        MDM,

        /// <summary>
        /// The data type of the device property is a date.
        /// </summary>
        [LocalizedDescription("s_lbl_Date")]
        Date,

        /// <summary>
        /// The data type of the device property is a version number.
        /// </summary>
        [LocalizedDescription("s_lbl_Version")]
        Version,

        /// <summary>
        /// The data type of the device property is an application
        /// </summary>
        [LocalizedDescription("s_lbl_Application")]
        Application,

        /// <summary>
        /// The data type of the device property is an Ldap group container
        /// </summary>
        [LocalizedDescription("s_lbl_ldapGroup")]
        Ldap,

        /// <summary>
        /// The data type of the device property is an length (i.e. 10m).
        /// </summary>
        [LocalizedDescription("s_lbl_Length")]
        Length,
    }
}
