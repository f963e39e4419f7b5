namespace Dratavo.MobiControl.Entities.Rules.WindowsPhone
{
    /// <summary>
    /// The Windows Phone rule adds nothing of its own and reuses the Windows add-devices rule
    /// (AddDevicesRuleWindows) as it is.
    /// </summary>
    public class AddDevicesRule : AddDevicesRuleWindows
    {
    }

}
