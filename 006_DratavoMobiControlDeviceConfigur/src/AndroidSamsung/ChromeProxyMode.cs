/*
 * Proxy modes with explicit values 0 to 4, so reordering the members would not change any stored
 * number.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum ChromeProxyMode
	{
		Direct = 0,
		AutoDetect = 1,
		PacScript = 2,
		FixedServers = 3,
		System = 4,
	}
}
