/*
 * Device counts by platform category, such as desktop, Apple, Android, Samsung Android, scanners
 * and printers, next to a Total and a premium count; nothing here keeps Total equal to any sum of
 * the others.
 */
namespace Dratavo.MobiControl.Entities
{
    public class PlatformsDevicesUsageStatistic
    {
        public int Total { get; set; }

        public int PremiumDevices { get; set; }

        public int DesktopDevices { get; set; }

        public int AppleDevices { get; set; }

        public int AndroidDevices { get; set; }

        public int AndroidSamsungDevices { get; set; }

        public int BlackberryDevices { get; set; }

        public int ScannerDevices { get; set; }

        public int PrinterDevices { get; set; }

        public int HubScannerDevices { get; set; }

        public int WindowsPhoneDevices { get; set; }

        public int WindowsRuntimeDevices { get; set; }
    }
}
