using System;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.Apple
{
    /// <summary>
    /// Responsible for accessing session states from database.
    /// </summary>
    public interface IEnrollmentSessionStateProvider
    {
        /// <summary>
        /// Finds session with given id.
        /// </summary>
        /// <param name="id">The id to query with.</param>
        /// <returns>The queried session.</returns>
        EnrollmentSessionState GetById(Guid id);

        /// <summary>
        /// Finds session of specified device.
        /// </summary>
        /// <param name="deviceId">The id of the device.</param>
        /// <returns>The queried session.</returns>
        EnrollmentSessionState GetByDeviceId(string deviceId);

        /// <summary>
        /// Saves changes to given change set.
        /// </summary>
        /// <param name="changes">The set of changes.</param>
        void SaveChanges(Change<EnrollmentSessionState>[] changes);
    }
}
