using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.RemoteControlConnectionProfile;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Remote Control Connection Profile Provider Interface
    /// </summary>
    public interface IRemoteControlConnectionProfileProvider
    {
        /// <summary>
        ///     Get the profile by the name given
        /// </summary>
        /// <param name="tenantId">Tenant Identifier</param>
        /// <param name="profileName">Name of Profile</param>
        /// <returns>Requested Profile</returns>
        Profile GetByName(Guid tenantId, string profileName);

        /// <summary>
        ///     Gets all Profiles for a specific tenant
        /// </summary>
        /// <param name="tenantId">Id of tenant</param>
        /// <returns>List of Profiles</returns>
        IEnumerable<Profile> GetByTenant(Guid tenantId);
    }
}
