/*
 * IKE identity kinds; the values jump from 3 to 5, so 4 has no named member.
 */
using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum IKEIdentity
    {
        Automatic = 0,

        IPAddress = 1,

        FQDN = 2,

        Email = 3,

        KeyIdentifier = 5
    }
}
