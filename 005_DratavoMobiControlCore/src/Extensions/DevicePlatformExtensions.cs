/*
 * Classifies a DevicePlatform by the numeric value of the enum. GetFamily maps half-open ranges of
 * whole hundreds to a DeviceFamily, and GetLicenseType returns the first LicenseType whose
 * Supports accepts the platform.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class DevicePlatformExtensions
    {
        public static DeviceFamily GetFamily(this DevicePlatform platform)
        {
            int platformType = (int)platform;
            // Each range includes its lower bound and excludes its upper one, so 499 is iOS and
            // 500 falls through to All.
            if (100 <= platformType && platformType < 200) 
            {
                return DeviceFamily.WindowsCE;
            }

            if (200 <= platformType && platformType < 500)
            {
                return DeviceFamily.iOS;
            }

            if (600 <= platformType && platformType < 700)
            {
                return DeviceFamily.Android;
            }

            if (700 <= platformType && platformType < 800)
            {
                return DeviceFamily.AndroidWork;
            }

            if (800 <= platformType && platformType < 900)
            {
                return DeviceFamily.WindowsPhone;
            }

            if (1000 <= platformType && platformType < 1200)
            {
                return DeviceFamily.Macintosh;
            }

            if (1300 <= platformType && platformType < 1400)
            {
                return DeviceFamily.Honeywell;
            }

            if (1400 <= platformType && platformType < 1500)
            {
                return DeviceFamily.Linux;
            }

            // Values in no range, such as 50, 550, 950, 1250, or 1500 and above, map to All.
            return DeviceFamily.All;
        }

        public static LicenseType GetLicenseType(this DevicePlatform devicePlatform)
        {
            // Enum.GetValues returns members in ascending order of their numeric values, so when
            // several license types support the platform, the lowest one wins. If none does, the
            // method throws.
            foreach (var licenseType in Enum.GetValues(typeof(LicenseType)))
            {
                if (((LicenseType)licenseType).Supports(devicePlatform))
                {
                    return (LicenseType)licenseType;
                }
            }

            throw new InvalidOperationException(
                "Device platform " + devicePlatform + " is not supported.");
        }
    }
}
