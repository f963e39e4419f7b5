/*
 * Adds no members; it keeps every setting of AddDevicesRuleWindows under a separate type.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsPhone
{
    public class AddDevicesRuleWinRt : AddDevicesRuleWindows
    {
    }
}
