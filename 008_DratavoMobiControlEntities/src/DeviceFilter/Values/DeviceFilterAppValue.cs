namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represents application value for additional filters.
    /// </summary>
    public class DeviceFilterAppValue : DeviceFilterValue
    {
        /// <summary>
        /// Gets or sets the application ID.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the relational operation.
        /// </summary>
        public DeviceFilterOperator? Operation { get; set; }

        /// <summary>
        /// Gets or sets the application version.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Upper end of a version range that starts at Version.
        /// </summary>
        public string VersionRangeEnd { get; set; }
    }
}
