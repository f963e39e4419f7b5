/*
 * Tests the extension methods that place device platforms into families, license types and
 * remote-stack layers, mostly by comparing a platform's numeric value against inclusive ranges.
 * Families expose lower and upper boundaries, and each platform must fall inside its family's
 * range unless it falls back to All. Families with no range or no add-devices rule throw instead.
 * License types are checked against single platforms. A helper renders a family's licensed ranges
 * as SQL BETWEEN clauses, which the last test parses back to test membership.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Honeywell;
using Dratavo.MobiControl.Entities.Licensing;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class DeviceFamilyRangeTests
    {
        [Theory]
        [InlineData(DevicePlatform.WindowsMobile, DeviceFamily.WindowsCE)]
        [InlineData(DevicePlatform.WindowsPlus, DeviceFamily.WindowsDesktop)]
        [InlineData(DevicePlatform.AndroidWorkProfile, DeviceFamily.Android)]
        [InlineData(DevicePlatform.iPad, DeviceFamily.iOS)]
        [InlineData(DevicePlatform.iMac, DeviceFamily.iOS)]
        [InlineData(DevicePlatform.AndroidWorkProfilePlus, DeviceFamily.AndroidPlus)]
        [InlineData(DevicePlatform.RemStaging, DeviceFamily.Scanner)]
        [InlineData(DevicePlatform.SimpleScanner, DeviceFamily.Scanner)]
        [InlineData(DevicePlatform.WindowsPhonePlus, DeviceFamily.WindowsPhone)]
        [InlineData(DevicePlatform.ZebraPrinterPlus, DeviceFamily.Printer)]
        [InlineData(DevicePlatform.WindowsRuntimePlus, DeviceFamily.WindowsRuntime)]
        [InlineData(DevicePlatform.WindowsPhoneMax, DeviceFamily.All)]
        [InlineData(DevicePlatform.Unknown, DeviceFamily.All)]
        public void PlatformFallsInItsFamilyRange(DevicePlatform platform, DeviceFamily family)
        {
            Assert.Equal(family, platform.GetDeviceFamily());
            Assert.True(family.Contains(platform));
        }

        [Fact]
        public void EveryNamedPlatformHasOneFamilyAndRulesExistForFamilies()
        {
            foreach (DevicePlatform platform in Enum.GetValues(typeof(DevicePlatform)))
            {
                var family = platform.GetDeviceFamily();
                // Platforms that fall back to All are skipped. Every other platform's numeric
                // value must lie between its family's lower and upper boundary, inclusive.
                if (family != DeviceFamily.All)
                {
                    Assert.InRange((int)platform, family.GetLowerBoundary(), family.GetUpperBoundary());
                }
            }

            Assert.Equal(typeof(MobiControl.Entities.Rules.WindowsPhone.AddDevicesRule), DeviceFamily.WindowsPhone.GetAddDevicesRuleType());
            Assert.IsAssignableFrom<MobiControl.Entities.Rules.ILdapAwareRule>(new MobiControl.Entities.Rules.WindowsPhone.AddDevicesRule());
            // Blackberry has no registered add-devices rule, so the lookup throws
            // KeyNotFoundException. Linux has no boundaries, so asking for its lower bound throws
            // ArgumentOutOfRangeException.
            Assert.Throws<KeyNotFoundException>(() => DeviceFamily.Blackberry.GetAddDevicesRuleType());
            Assert.Throws<ArgumentOutOfRangeException>(() => DeviceFamily.Linux.GetLowerBoundary());
        }

        /// <summary>
        /// In these rows, Desktop is a device manager but not a Windows device manager, while
        /// Staging and CE are both. Hub and the two scanners are neither and sit on the Hub and
        /// Device layers.
        /// </summary>
        [Theory]
        [InlineData(DevicePlatform.RemStaging, true, true, RemStackLayer.Rpa)]
        [InlineData(DevicePlatform.RemCe, true, true, RemStackLayer.Rpa)]
        [InlineData(DevicePlatform.RemDesktop, true, false, RemStackLayer.Rpa)]
        [InlineData(DevicePlatform.RemHub, false, false, RemStackLayer.Hub)]
        [InlineData(DevicePlatform.RemScanner, false, false, RemStackLayer.Device)]
        [InlineData(DevicePlatform.RemBiopticScanner, false, false, RemStackLayer.Device)]
        public void RemPlatformsAndStackLayers(DevicePlatform platform, bool manager, bool windowsManager, RemStackLayer layer)
        {
            Assert.Equal(manager, platform.IsRemDeviceManager());
            Assert.Equal(windowsManager, platform.IsRemWindowsDeviceManager());
            Assert.Equal(layer, platform.GetRemStackLayer());
        }

        [Fact]
        public void NonRemPlatformHasNoStackLayer()
        {
            // A non-REM platform such as Android throws NotSupportedException rather than
            // returning any layer.
            Assert.Throws<NotSupportedException>(() => DevicePlatform.Android.GetRemStackLayer());
        }

        /// <summary>
        /// Platforms in the same family can differ. iPad is covered by the iOS license but iMac is
        /// not, although both map to the iOS family, and the bioptic scanner needs the hub scanner
        /// license, not the scanner one.
        /// </summary>
        [Theory]
        [InlineData(LicenseType.Android, DevicePlatform.AndroidWorkProfile, true)]
        [InlineData(LicenseType.Android, DevicePlatform.AndroidWorkProfilePlus, true)]
        [InlineData(LicenseType.Ios, DevicePlatform.iPad, true)]
        [InlineData(LicenseType.Ios, DevicePlatform.iMac, false)]
        [InlineData(LicenseType.Scanner, DevicePlatform.SimpleScanner, true)]
        [InlineData(LicenseType.Scanner, DevicePlatform.RemBiopticScanner, false)]
        [InlineData(LicenseType.HubScanner, DevicePlatform.RemBiopticScanner, true)]
        [InlineData(LicenseType.WindowsMobile, DevicePlatform.WindowsCEDotNet, false)]
        [InlineData(LicenseType.WindowsDesktop, DevicePlatform.Windows2016Server64, true)]
        [InlineData(LicenseType.WindowsPhone, DevicePlatform.WindowsDesktop10, true)]
        [InlineData(LicenseType.WindowsPhone, DevicePlatform.WindowsRuntimePlus, true)]
        [InlineData(LicenseType.Printer, DevicePlatform.ZebraPrinter, true)]
        public void LicenseTypeRanges(LicenseType licenseType, DevicePlatform platform, bool supported)
        {
            Assert.Equal(supported, licenseType.Supports(platform));
        }

        [Fact]
        public void FamiliesMapToLicenseTypes()
        {
            // AndroidPlus and WindowsRuntime take the Android and WindowsPhone licenses. The
            // Blackberry family has no license type and throws NotSupportedException, and the
            // Blackberry license type has no stored boundaries, so it throws KeyNotFoundException.
            Assert.Equal(LicenseType.Android, DeviceFamily.AndroidPlus.ToLicenseType());
            Assert.Equal(LicenseType.WindowsPhone, DeviceFamily.WindowsRuntime.ToLicenseType());
            Assert.Throws<NotSupportedException>(() => DeviceFamily.Blackberry.ToLicenseType());
            Assert.Throws<KeyNotFoundException>(() => LicenseType.Blackberry.GetBoundaries());
        }

        [Fact]
        public void LicensedRangesAndTheirSql()
        {
            // Scanner's licensed range is the single inclusive range 920 to 999, so it renders as
            // one clause with the column name first.
            Assert.Equal("t BETWEEN 920 AND 999", DeviceFamilyHelperSql(DeviceFamily.Scanner));
            var all = DeviceFamilyHelperSql(DeviceFamily.All);
            // The probes sit on range ends such as 999 and 1000, both covered by All's ranges.
            // 910, 1200 and 1500 lie in no range at all.
            foreach (var platform in new[] { 100, 499, 600, 800, 999, 1000, 1399, 1499, 2299 })
            {
                Assert.True(InSql(all, platform), platform.ToString());
            }
            foreach (var platform in new[] { 910, 1200, 1500 })
            {
                Assert.False(InSql(all, platform), platform.ToString());
            }
        }

        // DeviceFamilyHelper is internal: the tests are a friend of 008.
        private static string DeviceFamilyHelperSql(DeviceFamily family)
        {
            return DeviceFamilyHelper.GetRangeSql("t", DeviceFamilyHelper.GetLicensedRanges(family));
        }

        /// <summary>
        /// Splits the SQL on " OR " into clauses, strips the column prefix, splits each remainder
        /// on " AND " into two integers, and reports whether any pair brackets the value
        /// inclusively. For example, "t BETWEEN 920 AND 999" gives [920, 999], which contains 999
        /// but not 910. It relies on the exact spacing and on the column name t passed in
        /// DeviceFamilyHelperSql.
        /// </summary>
        private static bool InSql(string sql, int value)
        {
            return sql.Split(new[] { " OR " }, StringSplitOptions.None)
                .Select(part => part.Substring("t BETWEEN ".Length).Split(new[] { " AND " }, StringSplitOptions.None).Select(int.Parse).ToArray())
                .Any(r => r[0] <= value && value <= r[1]);
        }
    }
}
