/*
 * WEP authentication types with localized label keys: open at 0, which is the default, and shared
 * at 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum WEPAuthenticationType
    {
        [LocalizedDescription( "s_lbl_WEPAuthenticationType_Open" )]
        Open = 0,

        [LocalizedDescription( "s_lbl_WEPAuthenticationType_Shared" )]
        Shared = 1
    } ;
}
