/*
 * Kinds of device filter entry; Group sits at 9999, leaving 7 through 9998 unassigned.
 */
namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceFilterEntryType
    {
        /// <summary>
        /// Legacy is 0, the default value.
        /// </summary>
        Legacy = 0,
        Simple = 1,
        In = 2,
        Between = 3,
        WithinDays = 4,
        Application = 5,
        Ldap = 6,
        Group = 9999
    }
}
