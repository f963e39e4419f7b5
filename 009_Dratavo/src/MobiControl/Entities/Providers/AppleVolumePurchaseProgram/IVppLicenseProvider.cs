using System.Collections.Generic;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;

namespace Dratavo.MobiControl.Entities.Providers.AppleVolumePurchaseProgram
{
    /// <summary>
    /// Defines means of accessing VPP license entities and operating on them.
    /// </summary>
    public interface IVppLicenseProvider
    {
        /// <summary>
        /// Saves changes to given VPP license entity changes.
        /// </summary>
        /// <param name="changes">The set of changes to apply.</param>
        void SaveChanges(Change<VppLicense>[] changes);

        /// <summary>
        /// Gets VPP license entities with given ids.
        /// </summary>
        /// <param name="ids">The ids to query with.</param>
        /// <returns>Array of queried VPP license entities.</returns>
        VppLicense[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets all of the VPP license ids for the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">Used to find associated VPP licenses with a given account id</param>
        /// <returns>A collection of VPP license ids</returns>
        int[] FindAllByVppAccountId(int accountId);

        /// <summary>
        /// Gets all of the VPP license ids that satisfy the provided user ids in the VPP account specified with ID.
        /// </summary>
        /// <param name="accountId">Used to find associated VPP licenses with a given account id</param>
        /// <param name="userIds">Used to find associated VPP licenses with given user ids</param>
        /// <returns>Found VPP license ids</returns>
        int[] FindByVppUserIds(int accountId, ICollection<int> userIds);

        /// <summary>
        /// Gets the VPP license with the license ids that match the provided ids in the VPP account.
        /// </summary>
        /// <param name="accountId">Used to find associated VPP licenses with a given account id</param>
        /// <param name="licenseIds">The license ids to find matches for.</param>
        /// <returns>The matching VPP licenses in the specified VPP account.</returns>
        int[] FindByLicenseIds(int accountId, ICollection<long> licenseIds);

        /// <summary>
        /// Gets the VPP license with the serial number that match the provided serial in the VPP account.
        /// </summary>
        /// <param name="accountId">Used to find associated VPP licenses with a given account id</param>
        /// <param name="hardwareSerial">The hardware serial to find matches for.</param>
        /// <returns>The matching VPP licenses in the specified VPP account.</returns>
        int[] FindByHardwareSerial(int accountId, string hardwareSerial);
    }
}
