/*
 * Reads access-control entries by principal or by catalogue number, and applies or removes them
 * one at a time or as a list.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IUserAccessControlProvider
    {
        /// <summary>
        /// Both reads return arrays, not enumerables.
        /// </summary>
        UserAccessControlEntry[] GetPrincipalAccessControl( int principalId );

        UserAccessControlEntry[] GetCatalogueItemAccessControl( int catalogueNumber );

        void ApplyUserAccessControlEntry( UserAccessControlEntry userAccessControlEntry );

        void ApplyUserAccessControlList( ICollection<UserAccessControlEntry> accessControlList );

        /// <summary>
        /// Removal takes only the list form; there is no single-entry remove.
        /// </summary>
        void RemoveUserAccessControlList( ICollection<UserAccessControlEntry> accessControlList );
    }
}
