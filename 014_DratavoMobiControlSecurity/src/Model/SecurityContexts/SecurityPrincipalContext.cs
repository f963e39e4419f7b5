/*
 * Security context for a principal, carrying its id and SecurityRoleType; both are set by the
 * internal constructor and have private setters, so they never change afterwards.
 */
namespace Dratavo.MobiControl.Security.Model.SecurityContexts
{
    internal class SecurityPrincipalContext : SecurityContext
    {
        internal SecurityPrincipalContext(int securityPrincipalId, SecurityRoleType securityRole)
        {
            SecurityPrincipalId = securityPrincipalId;
            SecurityRole = securityRole;
        }

        public int SecurityPrincipalId
        {
            get;
            private set;
        }

        public SecurityRoleType SecurityRole
        {
            get;
            private set;
        }
    }
}
