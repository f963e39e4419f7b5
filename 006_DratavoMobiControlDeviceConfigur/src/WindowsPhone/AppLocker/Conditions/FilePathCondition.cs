/*
 * File path condition that holds only the path to match, as a string.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions
{
    public class FilePathCondition
    {
        public string Path { get; set; }
    }
}
