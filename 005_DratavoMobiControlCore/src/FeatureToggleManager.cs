using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// This class implements the feature toggle management system.
    /// </summary>
    public class FeatureToggleManager : IFeatureToggleManager
    {
        //Refresh of config at server need to be reflected after 10 min or after restart of console
        private static readonly TimeSpan DefaultFeatureTogglesCachingTime = TimeSpan.FromSeconds(600);
        private static readonly object Lock = new object();
        private const string FeatureTogglesCacheKey = "FeatureTogglesCacheKey";
        /// <summary>
        /// The cache is replaced, not cleared, by RefreshFeatureToggles, so it is reassigned under
        /// Lock and always read under Lock.
        /// </summary>
        private static MemoryCache _featureTogglesCache = new MemoryCache(FeatureTogglesCacheKey);

        private readonly ISettingProvider _settingProvider;
        private readonly IFeatureToggleProvider _featureToggleProvider;
        private readonly IDeviceFeatureToggleStatusProvider _deviceFeatureToggleStatusProvider;

        public FeatureToggleManager(ISettingProvider settingProvider, IFeatureToggleProvider featureToggleProvider, IDeviceFeatureToggleStatusProvider deviceFeatureToggleStatusProvider)
        {
            _settingProvider = settingProvider;
            _featureToggleProvider = featureToggleProvider;
            _deviceFeatureToggleStatusProvider = deviceFeatureToggleStatusProvider;
        }

        /// <summary>
        /// Disposing and recreating the cache drops the stored set at once, so the next read
        /// reloads from the provider. It always returns true.
        /// </summary>
        public bool RefreshFeatureToggles()
        {
            lock (Lock)
            {
                // Dispose and replacement happen under the same lock as
                // GetFeatureTogglesFromCache, so no reader sees the disposed instance.
                _featureTogglesCache.Dispose();
                _featureTogglesCache = new MemoryCache(FeatureTogglesCacheKey);
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating if a feature toggle is enabled.
        /// </summary>
        /// <param name="featureToggle">Feature toggle to check.</param>
        /// <returns>True if the feature toggle is turned on otherwise; false.</returns>
        public bool IsFeatureToggleOn(string featureToggle)
        {
            // Fast path: a cache hit returns without taking the outer lock. Matching is exact and
            // case-sensitive, because the HashSet uses the default string comparer.
            var featureToggles = GetFeatureTogglesFromCache();
            if (featureToggles != null)
            {
                return featureToggles.Contains(featureToggle);
            }

            lock (Lock)
            {
                // Checked again inside the lock so that threads that missed together load from the
                // provider only once; the first one fills the cache for the rest.
                featureToggles = GetFeatureTogglesFromCache();
                if (featureToggles != null)
                {
                    return featureToggles.Contains(featureToggle);
                }

                // A feature listed twice by the provider counts once in the set.
                featureToggles = _featureToggleProvider.GetAll().ToHashSet();
                AddToCache(featureToggles);

                return featureToggles.Contains(featureToggle);
            }
        }

        /// <summary>
        /// Gets a value indicating if a device requires an agent update. The change in feature toggle status will be used as an indication.
        /// </summary>
        /// <param name="deviceId">The device Id to check.</param>
        /// <returns>True if change in feature toggle status detected otherwise false.</returns>
        public bool NeedToUpdateDevice(int deviceId)
        {
            // The device's set is read before any lock, so a slow provider call never blocks other
            // toggle lookups.
            var deviceFeatureTogglesSet = _deviceFeatureToggleStatusProvider.GetByDeviceId(deviceId);

            //Since HashSet<T>.SetEquals on average is an operation with O(n), we should avoid locking the whole method body.
            var featureToggles = GetFeatureTogglesFromCache();
            if (featureToggles != null)
            {
                // SetEquals ignores order and duplicates. For example, {A,B} against {B,A,A} means
                // no update is needed, while {A} against {A,B} means one is.
                return !featureToggles.SetEquals(deviceFeatureTogglesSet);
            }

            //We don't have them cached, so we need to go through the database and fill the cache
            lock (Lock)
            {
                featureToggles = GetFeatureTogglesFromCache();
                if (featureToggles != null)
                {
                    return !featureToggles.SetEquals(deviceFeatureTogglesSet);
                }

                featureToggles = _featureToggleProvider.GetAll().ToHashSet();
                AddToCache(featureToggles);

                return !featureToggles.SetEquals(deviceFeatureTogglesSet);
            }
        }

        /// <summary>
        /// Returns a new array, so callers cannot change the cached set through it.
        /// </summary>
        public string[] GetAllFeatureToggles()
        {
            var featureToggles = GetFeatureTogglesFromCache();
            if (featureToggles != null)
            {
                return featureToggles.ToArray();
            }

            lock (Lock)
            {
                featureToggles = GetFeatureTogglesFromCache();
                if (featureToggles != null)
                {
                    return featureToggles.ToArray();
                }

                featureToggles = _featureToggleProvider.GetAll().ToHashSet();
                AddToCache(featureToggles);

                return featureToggles.ToArray();
            }
        }

        public void ReportFeatureTogglesSentToDevice(int deviceId, string[] featureToggles)
        {
            _deviceFeatureToggleStatusProvider.UpdateOrInsert(deviceId, featureToggles);
        }

        /// <summary>
        /// Returns null both when the entry has expired and when it was never added. Callers treat
        /// null as a miss.
        /// </summary>
        private static HashSet<string> GetFeatureTogglesFromCache()
        {
            lock (Lock)
            {
                return _featureTogglesCache[FeatureTogglesCacheKey] as HashSet<string>;
            }
        }

        /// <summary>
        /// Must be called under Lock after a miss. MemoryCache.Add does not overwrite an existing
        /// entry.
        /// </summary>
        private void AddToCache(HashSet<string> featureToggles)
        {
            var cachingTime = DefaultFeatureTogglesCachingTime;

            int cachingTimeInSeconds;
            var cachingTimeInSecondsSetting = _settingProvider.GetById(GlobalSetting.FeatureTogglesCachingTimeInSeconds);
            // A setting that is missing or not numeric leaves the 600-second default. A value such
            // as "30" gives 30 seconds. A value of zero or below puts the expiry at or before now,
            // so the set is reloaded on every call.
            if (Int32.TryParse(cachingTimeInSecondsSetting, out cachingTimeInSeconds))
            {
                cachingTime = TimeSpan.FromSeconds(cachingTimeInSeconds);
            }

            _featureTogglesCache.Add(FeatureTogglesCacheKey, featureToggles,
                new CacheItemPolicy {AbsoluteExpiration = DateTime.UtcNow.Add(cachingTime)});
        }
    }
}
