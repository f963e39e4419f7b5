using System.Collections.Generic;
using System.Data;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// A snapshot of statistics. InstanceData holds scalar values by name, and each DataTable holds
    /// rows for one area. Any table may be null if it was never filled.
    /// </summary>
    public class CustomerStatistics
    {
        /// <summary>
        /// Gets or sets instance data.
        /// </summary>
        public Dictionary<string, object> InstanceData { get; set; }

        /// <summary>
        /// Gets or sets device data.
        /// </summary>
        public DataTable DeviceData { get; set; }

        /// <summary>
        /// Gets or sets rule data.
        /// </summary>
        public DataTable RuleData { get; set; }

        /// <summary>
        /// Gets or sets configuration data.
        /// </summary>
        public DataTable ConfigurationData { get; set; }

        /// <summary>
        /// Gets or sets devices per user data.
        /// </summary>
        public DataTable DevicesPerUserData { get; set; }

        /// <summary>
        /// Gets or sets profile data.
        /// </summary>
        public DataTable ProfileData { get; set; }

        /// <summary>
        /// Gets or sets payload data.
        /// </summary>
        public DataTable PayloadData { get; set; }

        /// <summary>
        /// Gets or sets operation data.
        /// </summary>
        public DataTable OperationData { get; set; }

        /// <summary>
        /// Gets or sets package data.
        /// </summary>
        public DataTable PackageData { get; set; }

        /// <summary>
        /// Gets or sets profile-package data.
        /// </summary>
        public DataTable ProfilePackageData { get; set; }
    }
}
