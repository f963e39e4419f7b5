/*
 * Publisher condition that identifies files by publisher, product and binary name, plus a version
 * range; the class holds data and performs no checks.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions
{
    public class FilePublisherCondition
    {
        public string PublisherName { get; set; }

        public string ProductName { get; set; }

        public string BinaryName { get; set; }

        public FileVersionRange BinaryVersionRange { get; set; }
    }
}
