/*
 * Reads and writes rights bitmasks for a principal within a group, where the group id is a string.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityRightsProvider
    {
        /// <summary>
        /// Same arguments as GetRights and both return a long, so the method name alone decides
        /// which of the two values comes back.
        /// </summary>
        long GetExplicitRights( int principalId, string groupId );

        long GetRights( int principalId, string groupId );

        bool Update( int principalId, long rightsGranted, long rightsDenied, string groupId );

        bool GetHasChildrenOverride( int principalId, string groupId );

        /// <summary>
        /// Takes no group id, unlike the other members.
        /// </summary>
        bool GetHasGroupPermission( int principalId, long configureGroupPermissions );
    }
}
