/*
 * Phase 1 key exchange modes with values 2 and 4; no member is 0.
 */
using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.Android )]
    public enum IKEPhase1KeyExchangeMode
    {
        MainMode = 2,

        AggressiveMode = 4
    }
}
