/*
 * Lists the group names of one user under one LDAP connection id.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    public class LdapMembership
    {
        public int LdapConnectionId { get; set; }

        public string User { get; set; }

        public IEnumerable<string> Groups { get; set; }
    }
}
