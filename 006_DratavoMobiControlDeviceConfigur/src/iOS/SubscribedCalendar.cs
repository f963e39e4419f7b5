using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a Subscribed Calendar for an MDM device.
    /// </summary>
    public class SubscribedCalendar
    {
        /// <summary>
        /// Gets or sets the name displayed for the calendar.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the URL of the calendar.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        /// Gets or sets the user name for authenticating with the calendar server.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password for authenticating with the calendar server.
        /// </summary>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the SSL certificate of the certificate server is trusted.
        /// </summary>
        public bool UseSSL { get; set; }
    }
}
