/*
 * IKE versions whose numbers match their names: IKEv1 is 1 and IKEv2 is 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum IKEVersion
    {
        IKEv1 = 1,

        IKEv2 = 2
    }
}
