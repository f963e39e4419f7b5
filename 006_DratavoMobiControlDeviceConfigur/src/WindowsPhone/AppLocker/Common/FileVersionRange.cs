/*
 * Low and high version bounds for a publisher condition's binary, stored as plain strings.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common
{
    public class FileVersionRange
    {
        public string LowSection { get; set; }

        public string HighSection { get; set; }
    }
}
