/*
 * Run-control policy mode where Unknown is -1, so the implicit Black becomes 0 and White 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum AppRunControlPolicyMode
    {
        Unknown = -1,

        Black,

        White,
	}
}
