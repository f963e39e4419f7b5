/*
 * Hotspot security choices numbered 0 to 2, exported to the Ce and Android destinations.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.Ce | ExportDestinations.Android )]
	public enum HotspotSecurityMode
	{
        Open = 0,
        WPA = 1,
		WPA2 = 2
	}
}
