/*
 * Special sync interval markers, all negative from -4 to -1; no member is zero or positive.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.Android )]
	public enum SyncInterval
	{
        AsReceived = -4,

        OnDemand = -3,

        AutoPush = -2,

        Never = -1
    } ;
}
