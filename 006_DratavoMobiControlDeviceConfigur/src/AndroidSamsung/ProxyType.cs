/*
 * Proxy type with two values: direct at 0 and PAC at 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum ProxyType
	{
		Direct = 0,
		PAC = 1
	}
}
