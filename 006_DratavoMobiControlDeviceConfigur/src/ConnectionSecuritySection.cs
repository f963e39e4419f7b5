namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Connection security.
    /// </summary>
    public class ConnectionSecuritySection : DeviceConfigurationSection
    {
        /// <summary>
        /// Enable Secure connections
        /// </summary>
        public bool UseSecureConnection { get; set; }

        /// <summary>
        /// Mode
        /// </summary>
        public ConnectionSecurityMode Mode { get; set; }

        /// <summary>
        /// Password for Secure connections
        /// </summary>
        [Dratavo.Utilities.Secure]
        public string Password { get; set; }

        /// <summary>
        /// Enable Security connections keepalive
        /// </summary>
        public bool KeepConnected { get; set; }
    }
}
