/*
 * Represents a directory group: it passes the base validation and always gives an empty primary
 * group id, so PrimaryGroupId reads as empty.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    public sealed class GroupPrincipal : PrincipalBase
    {
        public GroupPrincipal(string sid, string distinguishedName, string accountName, string displayName, string emailAddress)
            : base(sid, distinguishedName, accountName, displayName, emailAddress, string.Empty)
        {
        }
    }
}
