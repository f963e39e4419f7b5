namespace Dratavo.MobiControl.Entities.Settings
{
    using System;

    /// <summary>
    /// Exposes a set of web user interface related settings providing access to various timeout values.
    /// </summary>
    public interface IWebUiTimeoutSettings
    {
        /// <summary>
        /// Timeout for ‘short’ server operations.
        /// </summary>
        TimeSpan RequestTimeout { get; }

        /// <summary>
        /// Timeout for event source response.
        /// </summary>
        TimeSpan EventTimeout { get; }

        /// <summary>
        /// Timeout for web session expiration.
        /// </summary>
        TimeSpan SessionTimeout { get; }

        /// <summary>
        /// Timeout for user groups update.
        /// </summary>
        TimeSpan UserGroupsTimeout { get; }
    }
}
