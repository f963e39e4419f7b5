namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a MobiControl Agent Compatibility for the mmagent.reg file
    /// </summary>
    public class AgentCompatibility
    {
        /// <summary>
        /// Unique id for version info
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Device to support
        /// </summary>
        public DeviceFamily DeviceFamily { get; set; }

        /// <summary>
        /// Minimum compatible exe version major number
        /// </summary>
        public int? MinCompatibleVersionMajor { get; set; }

        /// <summary>
        /// Minimum compatible exe version minor number
        /// </summary>
        public int? MinCompatibleVersionMinor { get; set; }

        /// <summary>
        /// Minimum compatible exe build number
        /// </summary>
        public int? MinCompatibleBuild { get; set; }

        /// <summary>
        /// Maximum compatible exe version major number
        /// </summary>
        public int? MaxCompatibleVersionMajor { get; set; }

        /// <summary>
        /// Maximum compatible exe version minor number
        /// </summary>
        public int? MaxCompatibleVersionMinor { get; set; }

        /// <summary>
        /// Maximum compatible exe version build number
        /// </summary>
        public int? MaxCompatibleBuild { get; set; }

        /// <summary>
        /// Device type
        /// </summary>
        public int? DeviceType { get; set; }

        /// <summary>
        /// Certificate data
        /// </summary>
        public string AgentCompatibilityCertificate { get; set; }
    }
}
