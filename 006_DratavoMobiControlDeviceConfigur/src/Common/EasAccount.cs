/*
 * Abstract base exposing only an enabled flag to derived account types.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public abstract class EasAccount
    {
        public bool IsEnabled { get; set; }
    }
}
