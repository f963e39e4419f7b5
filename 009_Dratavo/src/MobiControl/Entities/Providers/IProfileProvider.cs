/*
 * Reads profiles by catalogue number, profile id or batches of either, lists every profile, and
 * inserts or updates one.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IProfileProvider
    {
        Profile GetByCatalogueNumber(int catalogueNumber);

        ICollection<Profile> GetByCatalogueNumbers(int[] catalogueNumbers);

        ICollection<Profile> GetByIds(int[] profileIds);

        Profile GetByProfileId(int profileId);

        /// <summary>
        /// Insert and Update each hand back a Profile as their result.
        /// </summary>
        Profile Insert(Profile profile);

        Profile Update(Profile profile);

        ICollection<Profile> GetAll();
    }
}
