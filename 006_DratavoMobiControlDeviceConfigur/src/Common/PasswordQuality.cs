/*
 * Password quality levels numbered 0 to 4, with Alphanumeric at 0 as the default value of the
 * type.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum PasswordQuality
	{
        Alphanumeric = 0,

        Alphabetic = 1,

        Numeric = 2,

        Something = 3,

        SmartCard = 4
    }
}
