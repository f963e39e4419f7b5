/*
 * Inner identity modes numbered 0 to 4 for the protocols, with None placed last at 5 rather than
 * at 0.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum InnerIdentityMode
    {
        PAP = 0,
        CHAP = 1,
        MSCHAP = 2,
        MSCHAPVersion2 = 3,
        GTC = 4,
        None = 5
    }
}
