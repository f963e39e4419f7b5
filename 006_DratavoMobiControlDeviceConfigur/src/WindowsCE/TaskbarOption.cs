/*
 * Three taskbar choices numbered 0 to 2. NoTaskbar (0) is the default value.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum TaskbarOption
    {
        NoTaskbar,
        StandardTaskbar,
        CustomTaskbar
    }
}
