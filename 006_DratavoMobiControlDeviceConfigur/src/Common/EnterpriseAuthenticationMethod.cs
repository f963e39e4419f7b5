/*
 * Enterprise authentication methods numbered 1 to 5; no member is 0, so a default value has no
 * name.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum EnterpriseAuthenticationMethod
    {
        Certificate = 1,

        PreSharedKey = 2,

        HybridRsa = 3,

        EapMd5 = 4,

        EapMsChap2 = 5
    }
}
