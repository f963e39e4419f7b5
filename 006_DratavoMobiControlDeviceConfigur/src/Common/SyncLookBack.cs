/*
 * Look-back windows stored as indexes 0 to 7, not as day counts: for example, ThreeDays is 2 and
 * OneMonth is 5.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.Android)]
	public enum SyncLookBack
	{
        Unlimited = 0,

		OneDay = 1,

		ThreeDays = 2,

		OneWeek = 3,

		TwoWeeks = 4,

		OneMonth = 5,

		ThreeMonths = 6,

		SixMonths = 7
    } ;
}
