namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    ///     Encapsulates properties and methods related to an Alert entity that represents an alert that has been caused by the
    ///     system.
    /// </summary>
    [Serializable]
    public class Alert
    {
        /// <summary>
        /// Gets or sets the tenant id
        /// </summary>
        public Guid TenantId
        {
            // The tenant identifier is a value type, so an alert never has a null tenant; an unset
            // value reads as Guid.Empty.
            get;
            set;
        }

        /// <summary>
        /// The unique id to identify the alert
        /// </summary>
        public int AlertId
        {
            // This identifier is a plain int with no generation here; a new alert reads zero until
            // one is assigned.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>

        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        public DateTime Time
        {
            // Time is a non-nullable DateTime, so it always holds a value, while AlertTime beside
            // it is a separate free-form string.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert time.
        /// </summary>
        public string AlertTime
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        public AlertSeverity Severity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the device name.
        /// </summary>
        public string DeviceName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the device time.
        /// </summary>
        public DateTime? DeviceTime
        {
            // DeviceTime is nullable, so an alert can exist with no time reported from a device.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the server name.
        /// </summary>
        public string ServerName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        public AlertState State
        {
            // State and Severity are enum values set independently; nothing in this class ties the
            // acknowledged or closed fields to State.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the acknowledged time.
        /// </summary>
        public DateTime? AcknowledgedTime
        {
            // The acknowledgement fields are nullable or reference types, so an alert can hold
            // none, some or all of them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the acknowledged note.
        /// </summary>
        public string AcknowledgedNote
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the acknowledging user.
        /// </summary>
        public string AcknowledgingUser
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the closed time.
        /// </summary>
        public DateTime? ClosedTime
        {
            // The closing fields follow the same pattern as the acknowledgement fields and are not
            // checked against each other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the closed note.
        /// </summary>
        public string ClosedNote
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the closing user.
        /// </summary>
        public string ClosingUser
        {
            get;
            set;
        }
    }
}
