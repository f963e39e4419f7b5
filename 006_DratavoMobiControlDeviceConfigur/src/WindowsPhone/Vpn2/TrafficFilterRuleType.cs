/*
 * Traffic filter rule scopes: Unknown 0, App 1, Device 2 and Claims 3. The default is Unknown.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum TrafficFilterRuleType
    {
        Unknown = 0,
        App = 1,
        Device = 2,
        Claims = 3
    }
}
