/*
 * Reads the database timeouts from the host's configuration section and keeps them in one lazily
 * created instance. When the section is absent, GetSection gives null and an empty section is used
 * instead, so every property falls back to its DefaultValue.
 */
using System.Configuration;

namespace Dratavo.MobiControl.Core.Configuration
{
    /// <summary>
    /// The timeouts of the host's .config, section "dratavo.host/timeouts"; without the section the defaults apply.
    /// </summary>
    public class TimeoutConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "dratavo.host/timeouts";

        private static TimeoutConfigurationSection _instance;

        public static TimeoutConfigurationSection Instance
        {
            get
            {
                // Loaded on the first read and cached in the static field, so later reads return
                // the same instance.
                return _instance ?? (_instance = ConfigurationManager.GetSection(SectionName) as TimeoutConfigurationSection ?? new TimeoutConfigurationSection());
            }
        }

        [ConfigurationProperty("database")]
        public DatabaseTimeoutElement Database
        {
            get { return (DatabaseTimeoutElement)this["database"]; }
        }
    }

    /// <summary>
    /// Database timeouts in seconds.
    /// </summary>
    public class DatabaseTimeoutElement : ConfigurationElement
    {
        [ConfigurationProperty("longOperationTimeout", DefaultValue = 600)]
        public int LongOperationTimeout
        {
            // Gives 600 when the attribute or the whole database element is missing, because
            // ConfigurationElement supplies declared defaults.
            get { return (int)this["longOperationTimeout"]; }
        }
    }
}
