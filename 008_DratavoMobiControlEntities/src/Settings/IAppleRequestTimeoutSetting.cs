namespace Dratavo.MobiControl.Entities.Settings
{
    using System;

    /// <summary>
    /// Exposes setting for timeout for request to Apple's APNs server
    /// </summary>
    public interface IAppleRequestTimeoutSetting
    {
        /// <summary>
        /// The timeout to use when processing a request to Apple's APNs and Push Notification Service
        /// </summary>
        TimeSpan AppleRequestTimeout { get; }
    }
}
