namespace Dratavo.MobiControl.Entities.DeviceEvents
{
    /// <summary>
    /// Represents a device authentication event.
    /// </summary>
    public class AuthenticationEvent : DeviceEvent
    {
        /// <summary>
        /// Gets or sets a value indicating whether the authentication is administrative.
        /// </summary>
        /// <value><c>true</c> if the authentication is administrative; otherwise, <c>false</c>.</value>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the authentication succeeded.
        /// </summary>
        /// <value><c>true</c> if the authentication succeeded; otherwise, <c>false</c>.</value>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// Gets or sets the failure count.
        /// </summary>
        /// <value>The failure count.</value>
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets number of events to take into account before re-emitting the event.
        /// </summary>
        /// <value>If 1 then the event is re-emitted every time the authentication fails.</value>
        public int Repeat { get; set; }
    }
}
