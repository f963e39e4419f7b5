using System;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// <see cref="ConfigurationSettings"/>
    /// </summary>
    public class ConfigurationSettings
    {
        /// <summary>
        /// Gets or sets the access token.
        /// </summary>
        /// <value>
        /// The access token.
        /// </value>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the access secret.
        /// </summary>
        /// <value>
        /// The access secret.
        /// </value>
        public string AccessSecret { get; set; }

        /// <summary>
        /// Gets or sets the access token expiry.
        /// </summary>
        /// <value>
        /// The access token expiry.
        /// </value>
        public DateTime AccessTokenExpiry { get; set; }

        /// <summary>
        /// Gets or sets the consumer key.
        /// </summary>
        /// <value>
        /// The consumer key.
        /// </value>
        public string ConsumerKey { get; set; }

        /// <summary>
        /// Gets or sets the consumer secret.
        /// </summary>
        /// <value>
        /// The consumer secret.
        /// </value>
        public string ConsumerSecret { get; set; }
    }
}
