/*
 * Windows desktop add-devices rule; it adds nothing to the shared base class.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsDesktop
{
    public class AddDevicesRule : Rules.AddDevices.AddDevicesRuleBase
    {
    }
}
