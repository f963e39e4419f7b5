/*
 * AirWave versions exported to JavaScript, with None as zero.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.JavaScript)]
    public enum AirWaveVersion
    {
        None = 0,
        V72 = 1,
        V73 = 2
    }

}
