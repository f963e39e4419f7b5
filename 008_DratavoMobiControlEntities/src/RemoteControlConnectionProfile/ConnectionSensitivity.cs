/*
 * Connection sensitivity from High (0) to Off (3); a default-initialised value is High, not Off.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ConnectionSensitivity
    {
        High,
        Medium,
        Low,
        Off
    }
}
