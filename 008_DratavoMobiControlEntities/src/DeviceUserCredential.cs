namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Provides details of the device user for authentication.
    /// </summary>    
    public class DeviceUserCredential
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceUserCredential"/> class.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        public DeviceUserCredential(string userName, string password)
            : this(null, userName, password)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceUserCredential"/> class.
        /// </summary>
        /// <param name="deviceId">The device ID.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        public DeviceUserCredential(string deviceId, string userName, string password)
        {
            // The two-argument constructor passes a null device ID here. A credential can
            // therefore exist without a device, and no argument is validated.
            DeviceId = deviceId;
            UserName = userName;
            Password = password;
        }

        /// <summary>
        /// Gets the device ID.
        /// </summary>
        public string DeviceId { get; private set; }


        /// <summary>
        /// Gets the user name.
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        public string Password { get; private set; }
    }
}
