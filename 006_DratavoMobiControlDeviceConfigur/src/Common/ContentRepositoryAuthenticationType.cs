/*
 * Content repository sign-in choices with localized description keys; AutoLogin is 0, so it is the
 * default value of this type.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum ContentRepositoryAuthenticationType
	{
		[LocalizedDescription( "s_lbl_authenticationType_Autologin" )]
		AutoLogin = 0,

		[LocalizedDescription( "s_lbl_authenticationType_ldap" )]
		Ldap = 1
	}
}
