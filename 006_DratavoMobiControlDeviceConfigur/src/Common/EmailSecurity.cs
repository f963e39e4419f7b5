/*
 * Email transport security where None is 0, so the implicit UseSsl becomes 1 and UseTls 2.
 */
using System.ComponentModel;

using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.Android )]
	public enum EmailSecurity
	{
		[Description( "" )]
		None = 0,

		[Description( "useSSL" )]
		UseSsl,

		[Description( "useTLS" )]
		UseTls
	} ;
}
