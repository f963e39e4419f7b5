/*
 * Repository kinds for content repository settings, each with a localized label key; None is 0 and
 * is therefore the default, and the two repository kinds are 1 and 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum ContentRepositorySettingsRepositoryType
	{
		[LocalizedDescription( "s_lbl_repositoryType_None" )]
		None = 0,

		[LocalizedDescription( "s_lbl_repositoryType_webDav" )]
		WebDav = 1,

		[LocalizedDescription( "s_lbl_repositoryType_sharePoint2013" )]
		SharePoint2013 = 2
	}
}
