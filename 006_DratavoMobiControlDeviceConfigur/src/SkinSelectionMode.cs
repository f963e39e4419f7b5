/*
 * Skin choice: NoSkin at 0, then the implicit AutoSkin at 1 and ManufacturerAndModel at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
	[Export( ExportDestinations.Android )]
    public enum SkinSelectionMode
    {
        NoSkin = 0,

        AutoSkin,

        ManufacturerAndModel
    } ;
}
