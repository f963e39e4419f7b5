/*
 * Email authentication schemes numbered 0 to 4, exported to the SamsungKnox destination alone.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.SamsungKnox )]
	public enum EmailAuthenticationType
	{
        EmailAuthNone = 0,
        EmailAuthPassword = 1,
        EmailAuthCRAMMD5 = 2,
        EmailAuthHTTPMD5 = 3,
        EmailAuthNTLM = 4
	}
}
