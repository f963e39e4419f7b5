namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the log source
    /// </summary>
    public enum LogCategory
    {
        /// <summary>
        /// The log entry is for a server side component
        /// </summary>
        Server = 0,
        
        /// <summary>
        /// The log entry is for a manager side component
        /// </summary>
        Manager = 1,

        /// <summary>
        /// The log entry is for a device side component
        /// </summary>
        Device = 2,

        /// <summary>
        /// The log entry is for a network side component
        /// </summary>
        Network = 3,

        /// <summary>
        /// The log entry is for job management
        /// </summary>
        Jobs = 4,
        
        /// <summary>
        /// The log entry is for database interaction
        /// </summary>
        Database = 5,
        
        /// <summary>
        /// The log entry is for user
        /// </summary>
        User = 6,

        // Names the callers use for the members above; new members at the end.
        System = 7,
        SoftwareUpdates = 8,
        LicenseIssue = 9,
        DeviceRelocated = 10,
        Enrollment = 11,
        Content = 12,
        Admin = 13,
    }
}
