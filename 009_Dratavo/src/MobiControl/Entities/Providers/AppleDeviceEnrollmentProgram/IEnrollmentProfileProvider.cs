using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.AppleDeviceEnrollmentProgram
{
    /// <summary>
    /// Defines means of accessing enrollment profile entities and operating on them.
    /// </summary>
    public interface IEnrollmentProfileProvider
    {
        /// <summary>
        /// Saves changes to given enrollment profile entity changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<EnrollmentProfile>[] changes);

        /// <summary>
        /// Gets enrollment profiles with given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>Array of queried enrollment profiles.</returns>
        EnrollmentProfile[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets enrollment profile ids with the given rule id.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithRuleId(int ruleId);

        /// <summary>
        /// Gets the enrollment profile ids corresponding to give apple profile ids.
        /// </summary>
        /// <param name="appleProfileId">The value of apple profile id.</param>
        /// <returns>Matching enrollment profile ids.</returns>
        int[] FindWithAppleProfileId(string appleProfileId);
    }
}
