/*
 * File hash condition made of the hash type and the hash data, held as a string.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions
{
    public class FileHashCondition
    {
        public HashType HashType { get; set; }

        public string Data { get; set; }
    }
}
