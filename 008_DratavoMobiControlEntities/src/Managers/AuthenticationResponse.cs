/*
 * Holds the result of authenticating with a rule. The status is fixed at construction, while the
 * user's group SIDs and principal are set afterwards and stay null until then.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Entities.Managers
{
    public class AuthenticationResponse
    {
        public AuthenticationResponse(AuthenticateWithRuleStatus authenticateStatus)
        {
            AuthenticateStatus = authenticateStatus;
        }

        public AuthenticateWithRuleStatus AuthenticateStatus { get; private set; }

        public IEnumerable<string> UserGroupSids { get; set; }        

        public UserPrincipal Principal { get; set; }
    }
}
