/*
 * ActiveSync connection mode, Auto (0, the default) or Standard (1), exported to contracts and
 * JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ActiveSyncConnectionMode
    {
        Auto,
        Standard
    }
}
