/*
 * Two mail account kinds: EmailTypeIMAP (0, the default) and EmailTypePOP (1).
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public enum EmailAccountType
    {
        EmailTypeIMAP,
        EmailTypePOP,
    }
}
