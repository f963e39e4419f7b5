namespace Dratavo.MobiControl.Entities.Settings
{
    using System;

    /// <summary>
    /// Exposes a set of database related settings providing access to various timeout values.
    /// </summary>
    public interface IDatabaseTimeoutSettings
    {
        /// <summary>
        /// Timeout for ‘short’ database related operations.
        /// </summary>
        TimeSpan OperationTimeout { get; }

        /// <summary>
        /// Timeout for ‘long’ database related operations.
        /// </summary>
        TimeSpan LongOperationTimeout { get; }

        /// <summary>
        /// Timeout for database maintenance operations.
        /// </summary>
        TimeSpan MaintenanceOperationTimeout { get; }

        /// <summary>
        /// Timeout for a database transaction (deadlock avoiding).
        /// </summary>
        TimeSpan WaitDatabaseTimeout { get; }
    }
}
