/*
 * Keeps two lists of web filter entries for Android, each tagged with a singular key name and a
 * count name (Black/BlackCount, White/WhiteCount).
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    [Export(ExportDestinations.ConfigurationRepository | ExportDestinations.CapabilitiesRepository | ExportDestinations.DeviceUI)]
    [EmbeddedKeyString]
    public class AndroidWorkChromeWebFilterPolicySection : DeviceConfigurationSection
    {
        /// <summary>
        /// Neither list is initialized, so either one may be null on a new instance.
        /// </summary>
        [KeyStringConst("Black", ArrayCountName = "BlackCount")]
        public IEnumerable<string> Blacklist { get; set; }

        [KeyStringConst("White", ArrayCountName = "WhiteCount")]
        public IEnumerable<string> Whitelist { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.Android;
    }
}
