/*
 * Location accuracy setting where NotImposed is 0, so a default-initialized value reads as not
 * imposed.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum LocationAccuracy
	{
        NotImposed = 0,
        Disabled = 1,
		HighAccuracy = 2,
		GPSOnly = 3,
		BatterySaving = 4
	}
}
