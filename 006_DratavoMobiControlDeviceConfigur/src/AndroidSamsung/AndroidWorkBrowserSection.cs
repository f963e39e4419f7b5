/*
 * Holds browser restriction settings for an Android device: a set of on/off flags, a default
 * search provider and a cookie policy, all reported under the Android device family. The
 * constructor sets AllowCookies to an explicit starting value. Every bool stays false until it is
 * set, and DefaultSearchProvider stays null.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    [Export(ExportDestinations.ConfigurationRepository | ExportDestinations.CapabilitiesRepository | ExportDestinations.DeviceUI)]
    public class AndroidWorkBrowserSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Only AllowCookies is initialized, so a new section starts at AllowCookies.All rather
        /// than at the enum's zero value.
        /// </summary>
        public AndroidWorkBrowserSection()
        {
            AllowCookies = AllowCookies.All;
        }

        [KeyStringConst]
        public bool DisableIncognitoMode { get; set; }

        [KeyStringConst]
        public bool DisableLocationTracking { get; set; }

        [KeyStringConst]
        public bool DisableJavaScript { get; set; }

        [KeyStringConst]
        public bool DisableAutofill { get; set; }

        [KeyStringConst]
        public bool DisablePopups { get; set; }

        [KeyStringConst]
        public bool DisableBookmarkEdit { get; set; }

        [KeyStringConst]
        public bool EnforceSafeSearch { get; set; }

        [KeyStringConst]
        public bool DisableBrowserHistory { get; set; }

        [KeyStringConst]
        public bool DisablePasswordManagement { get; set; }

        /// <summary>
        /// This is the one free-text setting. It is not initialized and stays null until assigned.
        /// </summary>
        [KeyStringConst]
        public string DefaultSearchProvider { get; set; }

        [KeyStringConst]
        public bool EnableTranslation { get; set; }

        [KeyStringConst]
        public bool DisableDataCompression { get; set; }

        [KeyStringConst]
        public AllowCookies AllowCookies { get; set; }

        [KeyStringConst]
        public bool DisableSearchSuggestions { get; set; }

        [KeyStringConst]
        public bool DisablePrefetching { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.Android;
    }
}
