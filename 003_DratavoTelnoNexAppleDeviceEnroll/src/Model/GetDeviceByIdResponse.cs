namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Get Device By Id Response.
    /// </summary>
    public class GetDeviceByIdResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceByIdResponse"/> class.
        /// </summary>
        /// <param name="profileName">Name of the profile.</param>
        /// <param name="enrollmentDevice">The enrollment device.</param>
        public GetDeviceByIdResponse(string profileName, EnrollmentDevice enrollmentDevice)
        {
            // Neither argument is checked. Callers may get null for the profile name or for the
            // device.
            this.ProfileName = profileName;
            this.EnrollmentDevice = enrollmentDevice;
        }

        /// <summary>
        /// Gets the name of the profile.
        /// </summary>
        /// <value>
        /// The name of the profile.
        /// </value>
        public string ProfileName { get; private set; }

        /// <summary>
        /// Gets the enrollment device.
        /// </summary>
        /// <value>
        /// The enrollment device.
        /// </value>
        public EnrollmentDevice EnrollmentDevice { get; private set; }
    }
}
