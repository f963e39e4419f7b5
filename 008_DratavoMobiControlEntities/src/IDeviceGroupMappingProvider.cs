namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines methods for converting device group path to Id and vice versa.
    /// </summary>
    public interface IDeviceGroupMappingProvider
    {
        /// <summary>
        /// Get device group Id from group path.
        /// Please notice: the returned value might be less than 1 if the device group path is invalid.
        /// </summary>
        /// <param name="path">The device group path.</param>
        /// <returns>The device group Id.</returns>
        int GetId(string path);

        /// <summary>
        /// Get device group path from group Id.
        /// Please notice: the returned path might be empty string if the device Id is invalid.
        /// </summary>
        /// <param name="id">The device group Id.</param>
        /// <returns>The device group path.</returns>
        string GetPath(int id);
    }
}
