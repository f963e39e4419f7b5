namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception thrown where the Apple VPP Service is not available right now, maybe down or been too busy.
    /// </summary>
    [Serializable]
    public class VppServiceUnavailableException : AppleVolumePurchaseProgramException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppServiceUnavailableException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected VppServiceUnavailableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VppServiceUnavailableException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private VppServiceUnavailableException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates a <see cref="VppServiceUnavailableException"/> to indicate when the service is down, providing a retry after date.
        /// </summary>
        /// <param name="retryAfterDate">The retry after date (UTC).</param>
        /// <returns>The <see cref="VppServiceUnavailableException"/> instance.</returns>
        public static VppServiceUnavailableException VppServiceUnavailableRetryAfter(string retryAfterDate)
        {
            // The retry time is passed in as a preformatted string and inserted as is; no date
            // parsing happens here.
            const int errorCode = 1304;
            // The message text labels the time as UTC, so callers should pass a UTC value.
            const string message = "VPP service is unavailable.  Retry after {0} (UTC).";
            return new VppServiceUnavailableException(errorCode, message, retryAfterDate);
        }
    }
}
