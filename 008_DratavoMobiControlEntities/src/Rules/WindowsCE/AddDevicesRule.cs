/*
 * Windows CE add-devices rule; it adds nothing to the shared base class.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsCE
{
    public class AddDevicesRule : Rules.AddDevices.AddDevicesRuleBase
    {
    }
}
