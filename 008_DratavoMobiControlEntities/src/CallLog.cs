namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a call log.
    /// </summary>
    public class CallLog
    {
        /// <summary>
        /// Gets or sets the call initiation time.
        /// </summary>
        public System.DateTime Time { get; set; }

        /// <summary>
        /// Gets or sets the call phone number.
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// gets or sets the call direction.
        /// </summary>
        public CallDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets the call status.
        /// </summary>
        public CallStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the call duration.
        /// </summary>
        public int Duration { get; set; }

        /// <summary>
        /// Gets or sets the call phone number.
        /// </summary>
        public string CallPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the call contact name.
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the call is roaming .
        /// </summary>
        public bool IsRoaming { get; set; }

        /// <summary>
        /// Gets or sets the call blocking rule id.
        /// </summary>
        public int? RuleId { get; set; }
    }
}
