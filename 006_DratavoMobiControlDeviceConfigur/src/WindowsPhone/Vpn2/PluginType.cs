/*
 * VPN plug-in kinds with explicit values 0 to 3. AdminDefined is 0, so an unset value reads as
 * AdminDefined.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum PluginType
    {
        AdminDefined = 0,
        Junos = 1,
        SonicWall = 2,
        CheckPoint = 3
    }
}
