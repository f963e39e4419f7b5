/*
 * Holds agent connection, logging and GPS settings as a configuration section that inherits its
 * identity, container and validation members from DeviceConfigurationSection. The constructor
 * seeds the defaults, and every value after that is a plain settable property.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using Common;

    public class AdvancedSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Four flags start true instead of false. The numeric defaults work out to 30000 for
        /// ConnectionRetryDelay, 204800 for LogMinSize and 819200 for LogMaxSize, while LogEnabled
        /// stays false.
        /// </summary>
        public AdvancedSection()
        {
            TryOnGPRS = true;
            RetryOnVoice = true;
            ShowTrayIcon = true;
            GPSAutoConfiguration = true;
            ConnectionRetryDelay = 30 * 1000;
            LogMinSize = 200 * 1024;
            LogMaxSize = 800 * 1024;
        }

        public bool LogEnabled { get; set; }

        public int LogMinSize { get; set; }

        public int LogMaxSize { get; set; }

        public int ConnectionRetryDelay { get; set; }

        public bool RetryOnVoice { get; set; }

        public bool TryOnGPRS { get; set; }

        public DeviceConnectionMode ConnectionMode { get; set; }

        public IEnumerable<ConnectionSchedule> ConnectionSchedule { get; set; }

        public bool AllowInboundRC { get; set; }

        public bool EnableKBHooking { get; set; }

        public bool ShowTrayIcon { get; set; }

        public bool GPSAutoConfiguration { get; set; }

        public string GPSSerialPortConfiguration { get; set; }

        public string GPSInterface { get; set; }
    }
}
