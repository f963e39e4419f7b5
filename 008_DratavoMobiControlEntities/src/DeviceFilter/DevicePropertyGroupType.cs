/*
 * Groups of device properties, with explicit values so reordering members changes nothing.
 */
namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DevicePropertyGroupType
    {
        /// <summary>
        /// Unknown is -1, separate from None, which is 0 and the default.
        /// </summary>
        Unknown = -1,
        None = 0,
        DeviceProperty = 1,
        CustomData = 2,
        HoneywellScanner = 3,
        CustomAttribute = 4,
        MdmCompatibility = 5,
        LdapGroup = 6,
        Ldap = 7,
        ExtendedProperties = 8,
    }
}
