using System.Collections.Generic;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.AppleDeviceEnrollmentProgram
{
    /// <summary>
    /// Defines means of accessing enrollment device entities and operating on them.
    /// </summary>
    public interface IEnrollmentDeviceProvider
    {
        /// <summary>
        /// Saves changes to given enrollment device entity changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<EnrollmentDevice>[] changes);

        /// <summary>
        /// Gets enrollment devices with given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>Array of queried enrollment devices.</returns>
        EnrollmentDevice[] GetWithIds(ICollection<int> ids);

        /// <summary>
        /// Gets all enrollment device ids.
        /// </summary>
        /// <returns>The ids of all enrollment devices.</returns>
        int[] FindAllIds();

        /// <summary>
        /// Gets enrollment device ids with the given serial number.
        /// </summary>
        /// <param name="serialNumber">The serial number</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithSerialNumber(string serialNumber);

        /// <summary>
        /// Gets enrollment device ids with the given serial number.
        /// </summary>
        /// <param name="serialNumbers">The serial numbers</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithSerialNumbers(ICollection<string> serialNumbers);

        /// <summary>
        /// Gets enrollment device ids with the given device id.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithDeviceId(int deviceId);

        /// <summary>
        /// Gets enrollment device ids with the given profile id.
        /// </summary>
        /// <param name="profileId">The profile id.</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithProfileId(int profileId);

        /// <summary>
        /// Gets enrollment device ids with the given rule id.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        /// <returns>The queried ids.</returns>
        int[] FindWithRuleId(int ruleId);
    }
}
