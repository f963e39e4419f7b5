// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Information about the error appear during activation
    /// </summary>
    public sealed class ErrorDetails
    {
        /// <summary>
        /// The failure reason.
        /// </summary>
        public FailureReason Reason { get; set; }

        /// <summary>
        /// Error message for logging.
        /// </summary>
        public string LogMessage { get; set; }

        /// <summary>
        /// Error message to end user.
        /// </summary>
        public string UserMessage { get; set; }
    }
}
