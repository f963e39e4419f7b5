/*
 * Holds per-platform device counts copied out of a usage-statistic entity and can rebuild such an
 * entity from them. A static map ties each platform to a property selector expression. The
 * constructor reads each mapped property through GetValue, and CreateStatisticEntity writes the
 * counts back through SetValue and adds them into Total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dratavo.MobiControl.Core.Framework;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal sealed class DevicesStatistic : IStatistic<DevicePlatform, int>
    {
        /// <summary>
        /// Each expression selects the entity property for a platform. iOS and iMac both select
        /// AppleDevices, so they read and write the same property.
        /// </summary>
        private static readonly Dictionary<DevicePlatform, Expression<Func<PlatformsDevicesUsageStatistic, int>>>
           DevicePlatformMap =
            new Dictionary<DevicePlatform, Expression<Func<PlatformsDevicesUsageStatistic, int>>>
            {
                { DevicePlatform.WindowsCE, x => x.PremiumDevices },
                { DevicePlatform.Windows, x => x.DesktopDevices },
                { DevicePlatform.iOS, x => x.AppleDevices },
                { DevicePlatform.iMac, x => x.AppleDevices },
                { DevicePlatform.Android, x => x.AndroidDevices },
                { DevicePlatform.AndroidPlus, x => x.AndroidSamsungDevices },
                { DevicePlatform.RemScanner, x => x.ScannerDevices },
                { DevicePlatform.RemBiopticScanner, x => x.HubScannerDevices },
                { DevicePlatform.WindowsPhone, x => x.WindowsPhoneDevices },
            };

        private readonly IDictionary<DevicePlatform, int> _platformsStatistic;      

        public DevicesStatistic(PlatformsDevicesUsageStatistic platformsDevicesUsageStatistic)
        {
            if (platformsDevicesUsageStatistic == null)
            {
                throw new ArgumentNullException("platformsDevicesUsageStatistic");
            }

            // One entry is built per map key, so the keys here always match
            // DevicePlatformMap.Keys.
            _platformsStatistic = DevicePlatformMap.ToDictionary
                ( key => key.Key
                , pair => platformsDevicesUsageStatistic.GetValue(DevicePlatformMap[pair.Key])
                );
        }

        public IEnumerable<DevicePlatform> Keys
        {
            get { return DevicePlatformMap.Keys; }
        }

        public IEnumerable<int> Values
        {
            get { return _platformsStatistic.Values; }
        }

        public int this[DevicePlatform key]
        {
            // Only mapped platforms have entries, so indexing any other platform throws
            // KeyNotFoundException.
            get { return _platformsStatistic[key]; }
        }

        public PlatformsDevicesUsageStatistic CreateStatisticEntity()
        {
            var statistic = new PlatformsDevicesUsageStatistic();

            foreach (var entry in _platformsStatistic)
            {
                // The entity is filled through the same selector expressions used to read it, so
                // each count returns to the property it came from.
                statistic.SetValue(DevicePlatformMap[entry.Key], entry.Value);
            }

            foreach (var devicePlatform in Keys)
            {
                // Total is built on the new entity by adding the stored count of each mapped
                // platform.
                statistic.Total += this[devicePlatform];
            }

            return statistic;
        }
    }
}
