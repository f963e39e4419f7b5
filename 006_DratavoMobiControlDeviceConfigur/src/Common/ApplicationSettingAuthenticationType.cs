/*
 * Authentication choices for application settings, each with a localized description key: no
 * authentication at 0 and LDAP credentials at 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
	[Export( ExportDestinations.WinMobile | ExportDestinations.Ce | ExportDestinations.Android )]
	public enum ApplicationSettingAuthenticationType
	{
		[LocalizedDescription( "s_lbl_authenticationType_None" )]
		None = 0,

		[LocalizedDescription( "s_lbl_authenticationType_ldapCredentials" )]
		LdapCredentials = 1
	}
}
