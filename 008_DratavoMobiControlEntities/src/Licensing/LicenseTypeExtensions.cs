/*
 * Maps each license type to the ranges of device platforms it covers and answers whether a license
 * type supports a given platform. Both public methods index the same static map, so a license type
 * that is not in it makes either method throw KeyNotFoundException. A type can cover more than one
 * range, as Android and WindowsPhone do, and a platform counts as supported when any of those
 * ranges contains it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Contains utility extension methods for <see cref="LicenseType" />.
    /// </summary>
    public static class LicenseTypeExtensions
    {
        /// <summary>
        /// Each range is defined by two DevicePlatform bounds, so the platforms it covers depend on
        /// how ValueRange compares those enum values; reordering or inserting DevicePlatform
        /// members can change what a license type covers without any edit here. The map holds eight
        /// license types, and HubScanner uses RemBiopticScanner as both bounds.
        /// </summary>
        private static readonly Dictionary<LicenseType, IEnumerable<ValueRange<DevicePlatform>>>
            DevicePlatformRangeMap =
                new Dictionary<LicenseType, IEnumerable<ValueRange<DevicePlatform>>>
                {
                    {
                        LicenseType.Android, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.Android, DevicePlatform.AndroidWorkProfile),
                            new ValueRange<DevicePlatform>(DevicePlatform.AndroidPlus, DevicePlatform.AndroidWorkProfilePlus)
                        }
                    },
                    {
                        LicenseType.HubScanner, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.RemBiopticScanner,
                                DevicePlatform.RemBiopticScanner)
                        }
                    },
                    {
                        LicenseType.Ios, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.iOS, DevicePlatform.iPad)
                        }
                    },
                    {
                        LicenseType.Scanner, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.RemScanner, DevicePlatform.SimpleScanner)
                        }
                    },
                    {
                        LicenseType.WindowsMobile, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.WindowsCE, DevicePlatform.WindowsMobile)
                        }
                    },
                    {
                        LicenseType.WindowsDesktop, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.Windows, DevicePlatform.WindowsPlus)
                        }
                    },
                    {
                        LicenseType.WindowsPhone, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.WindowsPhone, DevicePlatform.WindowsPhonePlus),
                            new ValueRange<DevicePlatform>(DevicePlatform.WindowsRuntime, DevicePlatform.WindowsRuntimePlus)
                        }
                    },
                    {
                        LicenseType.Printer, new[]
                        {
                            new ValueRange<DevicePlatform>(DevicePlatform.ZebraPrinter, DevicePlatform.ZebraPrinterPlus)
                        }
                    }
                };

        /// <summary>
        /// Gets the boundaries associated with a license type.
        /// </summary>
        /// <param name="licenseType">Type of the license.</param>
        /// <returns>IEnumerable&lt;ValueRange&lt;DevicePlatform&gt;&gt;.</returns>
        public static IEnumerable<ValueRange<DevicePlatform>> GetBoundaries(this LicenseType licenseType)
        {
            // Returns the array stored in the map rather than a copy, so a caller that casts it
            // back to an array and changes it alters the result of every later call.
            return DevicePlatformRangeMap[licenseType];
        }

        /// <summary>
        /// Supports the device platform.
        /// </summary>
        /// <param name="licenseType">Type of the license.</param>
        /// <param name="devicePlatform">The device platform.</param>
        /// <returns><c>true</c> if the license is support to particular device platform <paramref name="devicePlatform" />, <c>false</c> otherwise.</returns>
        public static bool Supports(this LicenseType licenseType, DevicePlatform devicePlatform)
        {
            // Any tries the ranges in order and stops at the first match; e.g. for Android, a
            // platform outside the first range is then checked against the AndroidPlus range.
            return DevicePlatformRangeMap[licenseType].Any(item => item.Contains(devicePlatform));
        }
    }
}
