/*
 * Reads the cache configuration from the global setting store and turns it into a CacheSettings
 * value. CacheSettingsHelper fetches one stored string, parses it into key/value pairs, and builds
 * settings only when CacheType, Host and Port are all present; otherwise it returns a no-cache
 * default.
 */
using System;
using System.Globalization;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public class CacheSettings
    {
        public CacheSettings(CacheType cacheType, string host, int? port)
        {
            CacheType = cacheType;
            Host = host;
            Port = port;
        }

        public CacheType CacheType { get; private set; }

        public string Host { get; private set; }

        public int? Port { get; private set; }
    }

    public class CacheSettingsHelper
    {
        private readonly ISettingProvider _settingProvider;

        public CacheSettingsHelper(ISettingProvider settingProvider)
        {
            _settingProvider = settingProvider;
        }

        public CacheSettings GetCacheSettings()
        {
            var settingsString = _settingProvider.GetById(GlobalSetting.CacheSettings);
            string cacheTypeString, host, portString;

            //If there is no configured value, we return the default CacheSettings
            if (settingsString != null)
            {
                var settings = KeyString.Parse(settingsString);

                // If any of the three keys is missing, every parsed value is ignored and the
                // default below is returned.
                if (settings.TryGetValue("CacheType", out cacheTypeString) &&
                    settings.TryGetValue("Host", out host) &&
                    settings.TryGetValue("Port", out portString))
                {
                    // Enum.Parse and int.Parse throw on an unrecognized type name or a non-numeric
                    // port instead of falling back to the default.
                    var cacheType = (CacheType)Enum.Parse(typeof(CacheType), cacheTypeString);
                    var port = int.Parse(portString, CultureInfo.InvariantCulture);

                    return new CacheSettings(cacheType, host, port);
                }
            }

            return new CacheSettings(CacheType.NoCache, null, null);
        }
    }
}
