using System.Data.Linq.Mapping;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a content file device feedback.
    /// </summary>
    [Table]
    public class ContentFileDeviceFeedback
    {
        /// <summary>
        /// Gets or sets the identifier of the rule.
        /// </summary>
        [Column]
        public int RuleId { get; set; }

        /// <summary>
        /// Gets or sets the device family.
        /// </summary>
        [Column]
        public DeviceFamily ApplicablePlatform { get; set; }

        /// <summary>
        /// Gets or sets the logical identifier of the device.
        /// </summary>
        [Column]
        public string LogicalId { get; set; }

        /// <summary>
        /// Gets or sets the type of the t level.
        /// </summary>
        [Column]
        public int TLevel { get; set; }

        /// <summary>
        /// Gets or sets a device identifier.
        /// </summary>
        [Column]
        public string DevId { get; set; }

        /// <summary>
        /// Gets or sets a connector type identifier.
        /// </summary>
        [Column]
        public int TypeId { get; set; }

        /// <summary>
        /// Gets or sets the file identifier.
        /// </summary>
        [Column]
        public int FileId { get; set; }

        /// <summary>
        /// Gets or sets the file's path.
        /// </summary>
        [Column]
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        [Column]
        public int VersionId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it is asset on demand.
        /// </summary>
        [Column]
        public bool OnDemand { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the device has read the rule's content.
        /// </summary>
        [Column]
        public bool Read { get; set; }

        /// <summary>
        /// Gets or sets the device's sync status.
        /// </summary>
        [Column]
        public ContentStatus Status { get; set; }
    }
}
