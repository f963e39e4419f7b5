/*
 * Wireless policy security levels, from Open at 0 through the EAP variants at 3 to 7, exported to
 * WinMobile and Android.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum WirelessPolicySecurityLevel
	{
		Open = 0,
		WEP = 1,
		WPA = 2,
		EAPLEAP = 3,
		EAPFAST = 4,
		EAPPEAP = 5,
		EAPTTLS = 6,
		EAPTLS = 7
	}
}
