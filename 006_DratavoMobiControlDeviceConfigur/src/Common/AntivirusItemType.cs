/*
 * Antivirus item kinds, each tagged with a localized description key; Unknown is 0, so an unset
 * value reads as Unknown.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum AntivirusItemType
	{
		[LocalizedDescription( "s_lbl_Unknown" )]
		Unknown = 0,

		[LocalizedDescription( "s_lbl_antivirusWhitelistTypeApplication" )]
		Application = 1,

		[LocalizedDescription( "s_lbl_antivirusWhitelistTypeFile" )]
		File = 2
	}
}
