/*
 * Time units with localized label keys for seconds at 0, minutes at 1 and hours at 2, exported to
 * the WinMobile, Ce and Android destinations.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum UnitsOfTime
	{
		[LocalizedDescription( "s_lbl_seconds1" )]
		Second = 0,

		[LocalizedDescription( "s_lbl_minutes1" )]
		Minute = 1,

		[LocalizedDescription( "s_lbl_hours1" )]
		Hour = 2
	}
}
