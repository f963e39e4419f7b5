using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Second contract for device lookups, kept separate from IDeviceProvider.
    /// </summary>
    public interface IDeviceProvider2 : IDataProvider
    {
        /// <summary>
        /// Needs both a principal id and a user name to match devices.
        /// </summary>
        IEnumerable<Device> GetByUserName(int principalId, string userName, GetDeviceOptions options);
        IEnumerable<Device> GetByDeviceIds(IEnumerable<string> deviceIds, GetDeviceOptions options);
        /// <summary>
        /// Maps an enrollment id to a device id; no tenant scoping.
        /// </summary>
        string GetDeviceIdByEnrollmentId(int enrollmentId);
        /// <summary>
        /// Returns a string device id found by hardware serial number.
        /// </summary>
        string GetDeviceIdByHardwareSerialNumber(string hardwareSerialNumber);
        /// <summary>
        /// vppUserId is nullable and is passed through unchanged.
        /// </summary>
        IEnumerable<string> GetDeviceIdsByVppUserId(int? vppUserId);

        /// <summary>
        /// Gets the device mode.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <returns>The device mode.</returns>
        DeviceMode? GetMode(string deviceId);

        /// <summary>
        /// Updates the device mode for the given device, as long as the device is not in one of the <paramref name="exceptModes"/>.
        /// If the new mode is the same as the current mode, no update is performed.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="mode">The new mode.</param>
        /// <param name="exceptModes">The modes to ignore.</param>
        /// <returns>The previous mode, or null if no change was performed.</returns>
        DeviceMode? UpdateModeExcept(string deviceId, DeviceMode mode, IEnumerable<DeviceMode> exceptModes);


        /// <summary>
        /// Update change the connection status to disconnected
        /// </summary>
        /// <returns>Whether or not it was successful</returns>
        bool UpdateDisconnection(string deviceId);

        /// <summary>
        /// Finds a device by its certificate hash.
        /// </summary>
        /// <param name="hash">The certificate hash.</param>
        /// <returns>The internal device id.</returns>
        int? FindByCertificateHash(string hash);

        /// <summary>
        /// Finds the public device ids that correspond to the internal device ids specified.
        /// Any internal device id that does not exist in the database will not appear in the result.
        /// </summary>
        /// <param name="deviceIds">Internal device ids.</param>
        /// <returns>Dictionary of internal device id to public device id.</returns>
        IDictionary<int, string> FindDevIdsByDeviceIds(int[] deviceIds);

    }
}
