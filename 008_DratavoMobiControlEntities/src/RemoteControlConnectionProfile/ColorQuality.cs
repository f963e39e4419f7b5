/*
 * Remote control colour quality, with implicit values 0 for Grayscale2 up to 4 for Color32, in
 * member order.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ColorQuality
    {
        Grayscale2,
        Grayscale4,
        Color8,
        Color16,
        Color32
    }
}
