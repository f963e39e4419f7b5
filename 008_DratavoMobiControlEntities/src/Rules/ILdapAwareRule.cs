using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Represent rules that are able to filter devices via authentication using a <see cref="DirectoryServices.LdapConnection"/>.
    /// </summary>
    public interface ILdapAwareRule
    {
        /// <summary>
        /// Gets the LDAP connection id.
        /// </summary>
        /// <value>
        /// The LDAP connection id.
        /// </value>
        int LdapConnectionId { get; }

        /// <summary>
        /// Gets all LDAP Groups used to filter devices.
        /// </summary>
        /// <value>
        /// All LDAP Groups.
        /// </value>
        IEnumerable<LdapPrincipalInfo> AuthorizedLdapGroups { get; }
    }
}
