/*
 * Builds per-platform license usage figures from the license data and device counts, and serves
 * them read-only by LicenseType. The constructor first creates one entry per platform with
 * CreatePlatformStatistic. It then reworks the Premium entry so that it absorbs the overflow of
 * the other platforms. Finally it gives each platform a total made of its own free licenses plus
 * the premium ones left. Hub scanners and scanners are kept out of the premium pool in both
 * directions, and all figures are computed once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    using PlatformsDevicesUsageStatistic = Dratavo.MobiControl.Entities.PlatformsDevicesUsageStatistic;

    /// <summary>
    /// Statistic of devices platforms counted by number of Devices and Licenses on every platform.
    /// </summary>
    public sealed class LicensePlatformsStatistic : IStatistic<LicenseType, ILicensePlatformStatistic>
    {
        #region Fields

        /// <summary>
        /// Holds one entry per platform key set in the constructor; the indexer throws
        /// KeyNotFoundException for any other LicenseType.
        /// </summary>
        private readonly Dictionary<LicenseType, LicensePlatformStatistic> _platformsStatistic;

        #endregion

        #region Construction

        /// <summary>
        /// Initialize a new instance of the <see cref="LicensePlatformsStatistic" /> class.
        /// </summary>
        /// <param name="license">Current license data.</param>
        /// <param name="statistic">The collection of the device side statistics.</param>
        public LicensePlatformsStatistic(LicenseData license, PlatformsDevicesUsageStatistic statistic)
        {
            if (license == null)
            {
                throw new ArgumentNullException("license");
            }

            if (statistic == null)
            {
                throw new ArgumentNullException("statistic");
            }
            
            // Android counts both plain and Samsung devices against the Android licenses, and
            // BlackBerry is given zero devices, so all its licenses show as available.
            _platformsStatistic = new Dictionary
                <LicenseType, LicensePlatformStatistic>
                                      {
                                         { LicenseType.Android, CreatePlatformStatistic(statistic.AndroidDevices + statistic.AndroidSamsungDevices, license.AndroidDeviceLicenses) },
                                         { LicenseType.HubScanner, CreatePlatformStatistic(statistic.HubScannerDevices, license.HubScannerDeviceLicenses) },
                                         { LicenseType.Apple, CreatePlatformStatistic(statistic.AppleDevices, license.IosDeviceLicenses) },
                                         { LicenseType.Scanner, CreatePlatformStatistic(statistic.ScannerDevices, license.ScannerDeviceLicenses) },
                                         { LicenseType.Premium, CreatePlatformStatistic(statistic.PremiumDevices, license.PremiumDeviceLicenses) },
                                         { LicenseType.Desktop, CreatePlatformStatistic(statistic.DesktopDevices, license.DesktopDeviceLicenses) },
                                         { LicenseType.WindowsPhone, CreatePlatformStatistic(statistic.WindowsPhoneDevices, license.WindowsPhoneDeviceLicenses) },
                                         { LicenseType.Printer, CreatePlatformStatistic(statistic.PrinterDevices, license.PrinterDeviceLicenses) },
                                         { LicenseType.BlackBerry, CreatePlatformStatistic(0, license.BlackBerryDeviceLicenses) }
                                      };

            // Clearing the scanner and hub scanner overflow must happen before the Sum below, so
            // that devices above their own licenses never draw on the premium pool.
            var hubScannerStatistic = _platformsStatistic[LicenseType.HubScanner];
            hubScannerStatistic.UsedPremiumLicenses = 0;
            var scannerStatistic = _platformsStatistic[LicenseType.Scanner];
            scannerStatistic.UsedPremiumLicenses = 0;
            var premiumStatistic = _platformsStatistic[LicenseType.Premium];
            // Premium devices take premium licenses directly, so the Sum counts them plus every
            // other platform's overflow; for example, 3 premium devices plus Android overflow 2
            // and Apple overflow 1 give 6, and with 10 premium licenses UsedLicenses is 6 and 4
            // remain.
            premiumStatistic.UsedPremiumLicenses = premiumStatistic.DevicesNumber;
            // Capped at LicensesNumber, so AvailablePlatformLicenses on the next line never goes
            // negative even when the overflow exceeds the premium licenses.
            premiumStatistic.UsedLicenses = Math.Min(premiumStatistic.LicensesNumber, _platformsStatistic.Sum(p => p.Value.UsedPremiumLicenses));
            premiumStatistic.AvailablePlatformLicenses = premiumStatistic.LicensesNumber - premiumStatistic.UsedLicenses;
            premiumStatistic.AvailableTotalLicenses = premiumStatistic.AvailablePlatformLicenses;

            // Every other platform may fall back on the leftover premium licenses; for example, 2
            // free Apple licenses plus 4 free premium licenses give Apple a total of 6.
            foreach (var pair in _platformsStatistic.Where(pair => pair.Key != LicenseType.Premium).Select(pair => pair.Value))
            {
                pair.AvailableTotalLicenses = pair.AvailablePlatformLicenses + premiumStatistic.AvailablePlatformLicenses;
            }

            // These overwrite what the loop just set, so they must stay after it; scanners and hub
            // scanners see only their own free licenses.
            hubScannerStatistic.AvailableTotalLicenses = hubScannerStatistic.AvailablePlatformLicenses;
            scannerStatistic.AvailableTotalLicenses = scannerStatistic.AvailablePlatformLicenses;
        }

        #endregion



        #region Methods

        /// <summary>
        /// Splits devices against licenses: with 7 devices and 5 licenses, 5 are used and 2
        /// overflow to premium, with none available; with 3 devices and 5 licenses, 3 are used,
        /// none overflow and 2 are available. Negative counts throw ArgumentException.
        /// </summary>
        private static LicensePlatformStatistic CreatePlatformStatistic(int devicesNumber, int licensesNumber)
        {
            if (devicesNumber < 0)
            {
                throw new ArgumentException("The argument devicesNumber is negative");
            }

            if (licensesNumber < 0)
            {
                throw new ArgumentException("The argument licensesNumber is negative");
            }

            return new LicensePlatformStatistic
                       {
                           DevicesNumber = devicesNumber,
                           LicensesNumber = licensesNumber,
                           UsedPremiumLicenses = Math.Max(0, devicesNumber - licensesNumber),
                           UsedLicenses = Math.Min(devicesNumber, licensesNumber),
                           AvailablePlatformLicenses = Math.Max(0, licensesNumber - devicesNumber)
                       };
        }

        #endregion

        #region Properties

        public IEnumerable<LicenseType> Keys
        {
            get { return _platformsStatistic.Keys; }
        }

        public IEnumerable<ILicensePlatformStatistic> Values
        {
            get { return _platformsStatistic.Values; }
        }

        public ILicensePlatformStatistic this[LicenseType key]
        {
            get { return _platformsStatistic[key]; }
        }

        #endregion
    }
}
