/*
 * Email notification choices whose Description attributes carry a key string; None is 0 and has an
 * empty description.
 */
using Dratavo.MobiControl.Entities.Utility;
using System.ComponentModel;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.Android )]
	public enum EmailNotification
	{
		[Description( "" )]
		None = 0,

		[Description( "emailNotificationVibrateAlways" )]
		VibrateAlways = 1,

		[Description( "emailNotificationVibrateWhenSilent" )]
		VibrateWhenSilent = 2
	}
}
