/*
 * Reads the access rights of each group for one principal.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IUserGroupAccessRightsProvider
    {
        /// <summary>
        /// The principal id here is a long, while the other providers use int.
        /// </summary>
        ICollection<UserGroupAccessRights> GetByPrincipalId( long principalId );
    }
}
