using System;
using System.Configuration;
using System.Globalization;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// Utility class to return the customer app settings.
    /// </summary>
    public static class SettingsUtility
    {
        /// <summary>
        /// Returns the app settings value for a given key.
        /// </summary>
        public static string GetAppSetting(string key, string defaultValue)
        {
            // The default is returned only for a missing key; an empty value is returned as an
            // empty string.
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        /// <summary>
        /// Returns the app setting value as the expected type.
        /// </summary>
        /// <param name="key">Key of the setting</param>
        /// <param name="defaultValue">What will be returned when setting couldn't be converted to type T</param>
        /// <typeparam name="T">Desired type</typeparam>
        /// <returns>Typed setting</returns>
        public static T GetAppSetting<T>(string key, T defaultValue)
        {
            var settingValue = ConfigurationManager.AppSettings[key];
            if (settingValue == null)
            {
                return defaultValue;
            }
            
            try
            {
                // InvariantCulture makes "1.5" parse the same on every server locale; any
                // conversion failure, including overflow or bad format, falls back to the default.
                return (T)Convert.ChangeType(settingValue, typeof(T), CultureInfo.InvariantCulture); 
            }
            catch
            {
                // Conversion failed; fall back to the default value
            }

            return defaultValue;
        }
    }
}
