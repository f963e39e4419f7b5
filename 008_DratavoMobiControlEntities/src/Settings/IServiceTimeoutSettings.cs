namespace Dratavo.MobiControl.Entities.Settings
{
    using System;

    /// <summary>
    /// Exposes a set of service related settings providing access to timeout values.
    /// </summary>
    public interface IServiceTimeoutSettings
    {
        /// <summary>
        /// Gets the time span used by the communication stack to complete a write operation.
        /// </summary>
        TimeSpan SendTimeout { get; }

        /// <summary>
        /// Gets the time span used by the communication stack to complete a read operation.
        /// </summary>
        TimeSpan ReceiveTimeout { get; }

        /// <summary>
        /// Gets the time span used by the communication stack to complete an close operation.
        /// </summary>
        TimeSpan СloseTimeout { get; }

        /// <summary>
        /// Gets the time span used by the communication stack to complete an open operation.
        /// </summary>
        TimeSpan OpenTimeout { get; }
    }
}
