using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Apple Device Enrollment Interface.
    /// </summary>
    public interface IDeviceEnrollmentProgramConnection
    {
        /// <summary>
        /// Loads the access token.
        /// </summary>
        /// <returns>Token generated from Apple Web Services.</returns>
        ConfigurationSettings LoadToken();
    }
}
