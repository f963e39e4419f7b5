/*
 * VPN authentication modes numbered 0 to 6; the same source also declares two AndroidSamsung
 * enums, AllowContactSharing and AllowCookies.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
    public enum VPNAuthenticationMode
    {
        Password = 0,

        RSASecureId = 1,

        Certificate = 2,

        SharedSecret = 3,

        Hybrid = 4,

        Eap = 5,

        MsChapV2 = 6
    }
}

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum AllowContactSharing
	{
		None = 0,
		AllowNameAndPhoneNumberOnly = 1,
		/// <summary>
		/// All is 255 rather than 2, the same as All in AllowCookies and DisableEverywhere in
		/// DisableCopyPaste.
		/// </summary>
		All = 255
	}
}

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
	public enum AllowCookies
	{
		/// <summary>
		/// None is 0, so an unset cookie policy reads as allowing none.
		/// </summary>
		None = 0,
		AllowForSessionOnly = 1,
		All = 255
	}
}
