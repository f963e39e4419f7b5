/*
 * A SecurityRight tied to a principal: it adds SecurityPrincipalId to the base role, allowed flag
 * and scope ids, and only this assembly can create one.
 */
namespace Dratavo.MobiControl.Security.Model
{
    public class SecurityPermissionRight : SecurityRight
    {
        internal SecurityPermissionRight(
            int securityPrincipalId,
            SecurityRoleType role,
            bool isAllowed,
            int? catalogItemId,
            int? deviceGroupId)
            : base(role, isAllowed, catalogItemId, deviceGroupId)
        {
            SecurityPrincipalId = securityPrincipalId;
        }

        /// <summary>
        /// Gets the permission scope id.
        /// </summary>
        public int SecurityPrincipalId { get; private set; }
    }
}
