/*
 * Maintains principal membership in both directions: a group's members and a user's groups.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityMembershipProvider : IDataProvider
    {
        /// <summary>
        /// Counts members without loading them, unlike GetMembers.
        /// </summary>
        int GetMemberCount( int groupId );

        IEnumerable<SecurityPrincipal> GetMembers( int groupId );

        IEnumerable<SecurityPrincipal> GetMemberships( int userId );

        /// <summary>
        /// Takes the full id list for one group in a single call and returns an int;
        /// UpdateMemberships does the same from the user's side.
        /// </summary>
        int UpdateMembers( int groupId, IEnumerable<int> memberIds );

        int UpdateMemberships( int userId, IEnumerable<int> groupIds );

        int DeleteMemberships( int principalId );

        /// <summary>
        /// Takes directory group SIDs as strings, not the int ids used by the other updates.
        /// </summary>
        void UpdateMemberActiveDirectoryMembership( int principalId, IEnumerable<string> groupSids );
    }
}
