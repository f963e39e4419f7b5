/*
 * Group icon colour as fixed values 0 to 5; Yellow is 0, so it is the default.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Dratavo.MobiControl.DbSchema
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceGroupIcon
    {
        Yellow = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Purple = 4,
        Cyan = 5,
    }
}
