/*
 * Run-control list mode. Unknown is -1, so default(AppRunControlPolicyMode) is Black (0).
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    public enum AppRunControlPolicyMode
    {
        Unknown = -1,
        Black,
        White
    }
}
