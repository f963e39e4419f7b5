/*
 * Connection and logging settings section with the same property names as AdvancedSection, but
 * without its tray icon, keyboard hooking, inbound remote control and GPS members.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using Common;

    public class AndroidCommonAdvancedSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Seeds the same numeric defaults as AdvancedSection (30000, 204800, 819200), but leaves
        /// RetryOnVoice and TryOnGPRS at false.
        /// </summary>
        public AndroidCommonAdvancedSection()
        {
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
    }
}
