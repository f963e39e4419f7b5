/*
 * Holds an Android global HTTP proxy as a proxy type, a proxy string and a list of exceptions,
 * reported under the Android device family.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    [Export(ExportDestinations.ConfigurationRepository | ExportDestinations.CapabilitiesRepository | ExportDestinations.DeviceUI)]
    [EmbeddedKeyString]
    public class AndroidWorkGlobalHttpProxySection : DeviceConfigurationSection
    {
        [KeyStringConst]
        public ProxyType ProxyType { get; set; }

        [KeyStringConst]
        public string Proxy { get; set; }

        /// <summary>
        /// Tagged with the singular name Exception and a separate ExceptionCount name. The list is
        /// not initialized and may be null.
        /// </summary>
        [KeyStringConst("Exception", ArrayCountName = "ExceptionCount")]
        public IEnumerable<string> Exceptions { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.Android;
    }
}
