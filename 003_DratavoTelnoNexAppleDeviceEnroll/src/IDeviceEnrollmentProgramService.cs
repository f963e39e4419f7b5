using System.Threading.Tasks;

using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Device Enrollment program service which contains all the logic for adding devices to Apple DEP.
    /// </summary>
    public interface IDeviceEnrollmentProgramService
    {
        /// <summary>
        /// Gets the devices by rule identifier.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        EnrollmentDevice[] GetDevicesByRuleId(int ruleId);

        /// <summary>
        /// Gets the device count by rule identifier.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <returns>The device count.</returns>
        int GetDeviceCountByRuleId(int ruleId);

        /// <summary>
        /// Gets the device by device identifier.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>The device response.</returns>
        GetDeviceByIdResponse GetDeviceById(int deviceId);

        /// <summary>
        /// Gets the device by serial number.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        GetDeviceByIdResponse GetDeviceBySerialNumber(string serialNumber);

        /// <summary>
        /// Gets the profile.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <returns>The enrollment profile.</returns>
        EnrollmentProfile GetProfile(int ruleId);

        /// <summary>
        /// Saves the profile.
        /// </summary>
        /// <param name="enrollmentProfile">The enrollment profile.</param>
        void SaveProfile(EnrollmentProfile enrollmentProfile);

        /// <summary>
        /// Deletes the profile.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        void DeleteProfile(int ruleId);

        /// <summary>
        /// Notifies the default rule has been changed.
        /// </summary>
        /// <param name="oldRuleId">The old rule identifier.</param>
        /// <param name="newRuleId">The new rule identifier.</param>
        Task NotifyDefaultRuleChanged(int oldRuleId, int newRuleId);

        /// <summary>
        /// Synchronizes the DRATAVO TelnoNex database with know set of DEP devices from Apple Device Enrollment Program.
        /// </summary>
        Task SynchronizeDevices();
    }
}
