/*
 * Suite B choices where None is 0; the values skip 4, going from GMAC128 at 3 to GMAC256 at 5.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum SuiteBType
    {
        None = 0,

        GCM128 = 1,

        GCM256 = 2,

        GMAC128 = 3,

        GMAC256 = 5
    }
}
