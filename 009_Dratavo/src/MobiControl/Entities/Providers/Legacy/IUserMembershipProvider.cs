/*
 * Returns a user's memberships as a bare int array.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IUserMembershipProvider
    {
        int[] GetUserMembership( int userId );
    }
}
