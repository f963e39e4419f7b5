using System;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Get configuration token info.
    /// </summary>
    public class ConfigurationTokenInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationTokenInfo"/> class.
        /// </summary>
        /// <param name="expirationDate">The expiration date.</param>
        public ConfigurationTokenInfo(DateTime expirationDate)
        {
            // The value is stored as given. No time zone conversion or range check is made.
            this.ExpirationDate = expirationDate;
        }

        /// <summary>
        /// Gets the expiration date.
        /// </summary>
        /// <value>
        /// The expiration date.
        /// </value>
        public DateTime ExpirationDate { get; private set; }
    }
}
