/*
 * Declares storage for provisioning profiles installed on devices. Profiles are addressed by
 * device id, by an int record id or by profile Guid. UpdateByDevice takes a device's full profile
 * set and returns a sequence of profiles.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IInstalledProvisioningProfilesProvider : IDataProvider
    {
        IEnumerable<InstalledProvisioningProfile> GetByDevice(string deviceId);
        void Insert(InstalledProvisioningProfile profile);
        int Update(InstalledProvisioningProfile profile);
        int Delete(int id);
        int DeleteByProfileId(Guid profileId);
        int DeleteByDevice(string deviceId);
        IEnumerable<InstalledProvisioningProfile> UpdateByDevice(string deviceId, IEnumerable<InstalledProvisioningProfile> profiles);
    }
}
