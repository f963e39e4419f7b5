using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.Apple
{
    /// <summary>
    /// Responsible for accessing session states from database.
    /// </summary>
    public interface ISessionStateProvider
    {
        /// <summary>
        /// Finds session of specified device.
        /// </summary>
        /// <param name="deviceId">The id of the device.</param>
        /// <returns>The queried session.</returns>
        SessionState GetByDeviceId(string deviceId);

        /// <summary>
        /// Saves changes to given change set.
        /// </summary>
        /// <param name="changes">The set of changes.</param>
        void SaveChanges(Change<SessionState> changes);
    }
}
