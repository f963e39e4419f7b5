using System.IO;

using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Contains all the logic for device enrollment of MDM profile to the devices purchased using Apple Device Enrollment Program (DEP).
    /// </summary>
    public interface IEnrollmentService
    {
        /// <summary>
        /// Generates the MDM mobileconfig appropriate for the device identified by the DEP handshake.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>The mobileconfig for DEP enrollment.</returns>
        Stream Enroll(DeviceEnrollmentInfo request);
    }
}
