/*
 * Maps device families to numeric ranges of DevicePlatform values and back. FamilyToRangeMap is
 * the base table; the licensed and statistic maps reuse its entries, except that Scanner starts at
 * 920. GetRangeSql turns any of these range lists into an SQL filter. PlatformToFamilyMap is built
 * once during type initialization by testing every distinct platform value against the base
 * ranges, so family lookups later are a single dictionary read. DeviceFamilyExtensions exposes the
 * helper as extension methods and adds lookups from a family to its license type and to its
 * add-devices rule type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities
{
    internal static class DeviceFamilyHelper
    {
        /// <summary>
        /// All runs from 1 to Int32.MaxValue. The other ranges do not overlap, so at most one
        /// non-All family can match a platform value, which the Single call in
        /// GetDeviceFamilyInternal depends on.
        /// </summary>
        private static readonly Dictionary<DeviceFamily, ValueRange<int>> FamilyToRangeMap = new Dictionary<DeviceFamily, ValueRange<int>>
        {
            { DeviceFamily.All, new ValueRange<int>(1, Int32.MaxValue) },
            { DeviceFamily.Android, new ValueRange<int>(600, 699) },
            { DeviceFamily.AndroidPlus, new ValueRange<int>(800, 899) },
            { DeviceFamily.iOS, new ValueRange<int>(700, 799) },
            { DeviceFamily.Scanner, new ValueRange<int>(900, 999) },
            { DeviceFamily.WindowsCE, new ValueRange<int>(100, 199) },
            { DeviceFamily.WindowsDesktop, new ValueRange<int>(200, 499) },
            { DeviceFamily.WindowsPhone, new ValueRange<int>(1000, 1199) },
            { DeviceFamily.Printer, new ValueRange<int>(1300, 1399) },
            { DeviceFamily.WindowsRuntime, new ValueRange<int>(1400, 1499) },
            { DeviceFamily.Blackberry, new ValueRange<int>(2000, 2299) }
        };
        /// <summary>
        /// Static initializers run in textual order, and this map reads entries of
        /// FamilyToRangeMap, so it must stay declared after that map. It has no All key, and its
        /// Scanner range is narrowed to 920-999.
        /// </summary>
        private static readonly Dictionary<DeviceFamily, ValueRange<int>> FamilyToLicensedRangeMap = new Dictionary<DeviceFamily, ValueRange<int>>
        {
            {DeviceFamily.Android, FamilyToRangeMap[DeviceFamily.Android]},
            {DeviceFamily.AndroidPlus, FamilyToRangeMap[DeviceFamily.AndroidPlus]},
            {DeviceFamily.iOS, FamilyToRangeMap[DeviceFamily.iOS]},
            {DeviceFamily.Scanner, new ValueRange<int>(920,999)},
            {DeviceFamily.WindowsCE, FamilyToRangeMap[DeviceFamily.WindowsCE]},
            {DeviceFamily.WindowsDesktop, FamilyToRangeMap[DeviceFamily.WindowsDesktop]},
            {DeviceFamily.WindowsPhone, FamilyToRangeMap[DeviceFamily.WindowsPhone]},
            {DeviceFamily.WindowsRuntime, FamilyToRangeMap[DeviceFamily.WindowsRuntime]},
            {DeviceFamily.Printer, FamilyToRangeMap[DeviceFamily.Printer]},
            {DeviceFamily.Blackberry, FamilyToRangeMap[DeviceFamily.Blackberry]}
        };
        /// <summary>
        /// Same entries as FamilyToLicensedRangeMap, including the narrowed Scanner range, but it
        /// is a separate dictionary so either can be edited without touching the other.
        /// </summary>
        private static readonly Dictionary<DeviceFamily, ValueRange<int>> FamilyToStatisticRangeMap = new Dictionary<DeviceFamily, ValueRange<int>>
        {
            {DeviceFamily.Android, FamilyToRangeMap[DeviceFamily.Android]},
            {DeviceFamily.AndroidPlus, FamilyToRangeMap[DeviceFamily.AndroidPlus]},
            {DeviceFamily.iOS, FamilyToRangeMap[DeviceFamily.iOS]},
            {DeviceFamily.Scanner, new ValueRange<int>(920,999)},
            {DeviceFamily.WindowsCE, FamilyToRangeMap[DeviceFamily.WindowsCE]},
            {DeviceFamily.WindowsDesktop, FamilyToRangeMap[DeviceFamily.WindowsDesktop]},
            {DeviceFamily.WindowsPhone, FamilyToRangeMap[DeviceFamily.WindowsPhone]},
            {DeviceFamily.WindowsRuntime, FamilyToRangeMap[DeviceFamily.WindowsRuntime]},
            {DeviceFamily.Printer, FamilyToRangeMap[DeviceFamily.Printer]},
            {DeviceFamily.Blackberry, FamilyToRangeMap[DeviceFamily.Blackberry]}
        };
        /// <summary>
        /// Must stay declared after FamilyToRangeMap, because GetPlatformToFamilyMap reads that map
        /// while this initializer runs.
        /// </summary>
        private static readonly Dictionary<DevicePlatform, DeviceFamily> PlatformToFamilyMap = GetPlatformToFamilyMap();
        
        /// <summary>
        /// Uses the full base map, so All yields 1 and a family that is missing from the map throws
        /// ArgumentOutOfRangeException from GetRange.
        /// </summary>
        public static int GetLowerBoundary(DeviceFamily value)
        {
            return GetRange(value).Lower;
        }

        public static int GetUpperBoundary(DeviceFamily value)
        {
            return GetRange(value).Upper;
        }

        /// <summary>
        /// Fills both bounds from a single lookup, e.g. Android gives 600 and 699.
        /// </summary>
        public static void GetBoundaries(DeviceFamily value, out int lower, out int upper)
        {
            var range = GetRange(value);

            lower = range.Lower;
            upper = range.Upper;
        }

        /// <summary>
        /// A concrete family gives a one-item list. All gives the licensed ranges merged where they
        /// touch end to end.
        /// </summary>
        public static IEnumerable<ValueRange<int>> GetLicensedRanges(DeviceFamily value)
        {
            var result = GetRangeWithGivenMap(value, FamilyToLicensedRangeMap);
            return result;
        }
        
        public static IEnumerable<ValueRange<int>> GetStatisticRanges(DeviceFamily value)
        {
            var result = GetRangeWithGivenMap(value, FamilyToStatisticRangeMap);
            return result;
        }

        /// <summary>
        /// BETWEEN is inclusive, and the field text is inserted as given. For field p and ranges
        /// 600-699 and 900-999 the result is "p BETWEEN 600 AND 699 OR p BETWEEN 900 AND 999".
        /// InvariantCulture keeps the numbers free of culture formatting, and an empty sequence
        /// yields an empty string.
        /// </summary>
        public static string GetRangeSql(string field, IEnumerable<ValueRange<int>> typeRanges)
        {
            return string.Join(" OR ", typeRanges.Select(range => string.Format(CultureInfo.InvariantCulture, "{0} BETWEEN {1} AND {2}", field, range.Lower, range.Upper)));
        }

        /// <summary>
        /// A value that is not a declared DevicePlatform member, such as an integer cast to the
        /// enum, has no key here and resolves to All instead of throwing.
        /// </summary>
        public static DeviceFamily GetDeviceFamily(DevicePlatform value)
        {
            DeviceFamily family;
            if (!PlatformToFamilyMap.TryGetValue(value, out family))
            {
                family = DeviceFamily.All;
            }

            return family;
        }

        /// <summary>
        /// Checks against the family's full base range rather than its licensed range, so a Scanner
        /// platform below 920 still counts as Scanner here.
        /// </summary>
        public static bool FamilyContainsPlatform(DeviceFamily family, DevicePlatform platform)
        {
            return GetRange(family).Contains((int)platform);
        }

        /// <summary>
        /// All is skipped because it would match every value. A value outside every other range,
        /// e.g. 1250, which falls between WindowsPhone and Printer, reaches DefaultIfEmpty and
        /// becomes All.
        /// </summary>
        private static DeviceFamily GetDeviceFamilyInternal(DevicePlatform value)
        {
            var family = (from item in FamilyToRangeMap
                          where item.Key != DeviceFamily.All
                          where item.Value.Contains((int)value)
                          select item.Key).DefaultIfEmpty(DeviceFamily.All).Single();
            return family;
        }

        /// <summary>
        /// Runs once from the PlatformToFamilyMap initializer and evaluates each enum value through
        /// GetDeviceFamilyInternal, which trades a scan of the range table for a precomputed
        /// dictionary.
        /// </summary>
        private static Dictionary<DevicePlatform, DeviceFamily> GetPlatformToFamilyMap()
        {
            // Distinct: alias members repeat a value.
            return Enum.GetValues(typeof(DevicePlatform)).Cast<DevicePlatform>().Distinct().ToDictionary(item => item, GetDeviceFamilyInternal);
        }

        private static ValueRange<int> GetRange(DeviceFamily value)
        {
            return GetRange(FamilyToRangeMap, value);
        }

        /// <summary>
        /// This single lookup helper serves every map and turns a missing key into
        /// ArgumentOutOfRangeException that carries the family value.
        /// </summary>
        private static ValueRange<int> GetRange(IDictionary<DeviceFamily, ValueRange<int>> rangeMap, DeviceFamily value)
        {
            ValueRange<int> range;
            if (!rangeMap.TryGetValue(value, out range))
            {
                throw new ArgumentOutOfRangeException("value", value, "The platform range of specified device family cannot be determined.");
            }

            return range;
        }

        /// <summary>
        /// A concrete family returns just its own entry. For All, the method walks the map values
        /// and merges each one with at most one range already collected that it touches end to end.
        /// The result can depend on the order map.Values yields: if 600-699, 800-899 and then
        /// 700-799 arrive, 700-799 merges with 600-699 into 600-799 but not also with 800-899, so
        /// two ranges remain. They still cover the same values.
        /// </summary>
        private static IEnumerable<ValueRange<int>> GetRangeWithGivenMap(DeviceFamily family, Dictionary<DeviceFamily, ValueRange<int>> map)
        {
            // Used only on the All path. The early return below never touches it.
            var typeRanges = new List<ValueRange<int>>();
            if (family != DeviceFamily.All)
            {
                return new List<ValueRange<int>> { GetRange(map, family) };
            }

            foreach (var curRange in map.Values)
            {
                ValueRange<int> newRange = curRange;
                foreach (var existingRange in typeRanges)
                {
                    // curRange starts right after existingRange, so 700-799 after 600-699 becomes
                    // 600-799.
                    if (curRange.Lower == (existingRange.Upper + 1))
                    {
                        newRange = new ValueRange<int>(existingRange.Lower, curRange.Upper);
                    }
                    else if (curRange.Upper + 1 == existingRange.Lower)
                    {
                        // curRange ends right before existingRange, so 600-699 before 700-799
                        // becomes 600-799.
                        newRange = new ValueRange<int>(curRange.Lower, existingRange.Upper);
                    }
                    else
                    {
                        // Not adjacent, so the loop tries the next collected range.
                        continue;
                    }

                    // The list changes inside its own foreach. This works only because break
                    // leaves the loop at once; moving on to the next item would make the
                    // enumerator throw InvalidOperationException.
                    typeRanges.Remove(existingRange);
                    break;
                }

                // Adds either the range unchanged or the merged range that replaces the one just
                // removed.
                typeRanges.Add(newRange);
            }
            
            return typeRanges;
        }
    }

    public static class DeviceFamilyExtensions
    {
        /// <summary>
        /// All and Blackberry have no entry, so ToLicenseType throws NotSupportedException for
        /// them. AndroidPlus shares the Android license type, and WindowsRuntime shares the
        /// WindowsPhone type.
        /// </summary>
        private static readonly Dictionary<DeviceFamily, LicenseType> DeviceFamilyMap = new Dictionary<DeviceFamily, LicenseType>
        {
            { DeviceFamily.Android, LicenseType.Android },
            { DeviceFamily.AndroidPlus, LicenseType.Android },
            { DeviceFamily.Scanner, LicenseType.Scanner },
            { DeviceFamily.WindowsCE, LicenseType.WindowsMobile },
            { DeviceFamily.WindowsDesktop, LicenseType.WindowsDesktop },
            { DeviceFamily.WindowsPhone, LicenseType.WindowsPhone },
            { DeviceFamily.WindowsRuntime, LicenseType.WindowsPhone },
            { DeviceFamily.iOS, LicenseType.Ios },
            { DeviceFamily.Printer, LicenseType.Printer }
        };

        /// <summary>
        /// All and Blackberry have no entry here, and WindowsRuntime gets its own WinRt rule type
        /// inside the WindowsPhone rules.
        /// </summary>
        private static readonly IDictionary<DeviceFamily, Type> Family2AddDevicesRule = new Dictionary<DeviceFamily, Type>
        {
            { DeviceFamily.WindowsCE, typeof(Rules.WindowsCE.AddDevicesRule) },
            { DeviceFamily.iOS, typeof(Rules.iOS.AddDevicesRule) },
            { DeviceFamily.Android, typeof(Rules.Android.AddDevicesRule) },
            { DeviceFamily.WindowsDesktop, typeof(Rules.WindowsDesktop.AddDevicesRule) },
            { DeviceFamily.AndroidPlus, typeof(Rules.AndroidSamsung.AddDevicesRule) },
            { DeviceFamily.WindowsPhone, typeof(Rules.WindowsPhone.AddDevicesRule) },
            { DeviceFamily.WindowsRuntime, typeof(Rules.WindowsPhone.AddDevicesRuleWinRt) },
            { DeviceFamily.Scanner, typeof(Rules.Scanners.AddDevicesRule) },
            { DeviceFamily.Printer, typeof(Rules.Printer.AddDevicesRule) }
        };

        public static int GetLowerBoundary(this DeviceFamily value)
        {
            return DeviceFamilyHelper.GetLowerBoundary(value);
        }

        public static int GetUpperBoundary(this DeviceFamily value)
        {
            return DeviceFamilyHelper.GetUpperBoundary(value);
        }

        public static void GetBoundaries(this DeviceFamily value, out int lower, out int upper)
        {
            DeviceFamilyHelper.GetBoundaries(value, out lower, out upper);
        }
        
        /// <summary>
        /// Tests against the family's full base range, not the licensed one.
        /// </summary>
        public static bool Contains(this DeviceFamily value, DevicePlatform platform)
        {
            return DeviceFamilyHelper.FamilyContainsPlatform(value, platform);
        }

        /// <exception cref="KeyNotFoundException">Key of <paramref name="value"/> is not found.</exception>
        public static Type GetAddDevicesRuleType(this DeviceFamily value)
        {
            // The indexer is used instead of TryGetValue, so an unmapped family throws
            // KeyNotFoundException rather than returning null.
            return Family2AddDevicesRule[value];
        }

        public static LicenseType ToLicenseType(this DeviceFamily deviceFamily)
        {
            LicenseType licenseType;
            if (DeviceFamilyMap.TryGetValue(deviceFamily, out licenseType))
            {
                return licenseType;
            }

            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The device family {0} is not supported.", deviceFamily));
        }
    }
}
