using Dratavo.MobiControl.Entities.Licensing;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents Active Directory group information.
    /// </summary>
    /// <remarks>
    /// Objects of this type are immutable but allow assignment of ID.
    /// </remarks>
    public sealed class LdapGroup : IIdentityAssignable
    {
        /// <summary>
        /// Initializes a new instance of LdapGroup.
        /// </summary>
        /// <param name="ldapConnectionId">Identifier of LDAP connection.</param>
        /// <param name="sid">Internal identifier of the group.</param>
        /// <param name="name">Name of the group.</param>
        public LdapGroup(int ldapConnectionId, string sid, string name) : this(0, ldapConnectionId, sid, name, null)
        { }

        /// <summary>
        /// Initializes a new instance of LdapGroup.
        /// </summary>
        /// <param name="id">Identifier of LDAP group.</param>
        /// <param name="ldapConnectionId">Identifier of LDAP connection.</param>
        /// <param name="sid">Internal identifier of the group.</param>
        /// <param name="name">Name of the group.</param>
        internal LdapGroup(int id, int ldapConnectionId, string sid, string name, ICollection<LdapUser> ldapUsers)
        {
            // The internal constructor is the one that receives a stored id; the public one passes
            // zero for a new group.
            Id = id;
            LdapConnectionId = ldapConnectionId;
            Sid = sid;
            Name = name;
            // A read-only collection is copied into a new list, and a null one becomes an empty
            // list, so LdapUsers is never null and can always take Add and Remove. A writable
            // collection is kept as given, not copied, so the caller and this group share it.
            LdapUsers = ldapUsers != null ? ldapUsers.IsReadOnly ? ldapUsers.ToList() : ldapUsers : new List<LdapUser>();
        }

        /// <summary>
        /// Identifier of the group.
        /// </summary>
        /// <remarks>
        /// Cannot be set directly, use <see cref="IIdentityAssignable.AssignId" />.
        /// </remarks>
        public int Id { get; private set; }

        /// <summary>
        /// Identifier of LDAP connection.
        /// </summary>
        public int LdapConnectionId { get; private set; }

        /// <summary>
        /// Internal identifier of the group.
        /// </summary>
        public string Sid { get; private set; }

        /// <summary>
        /// Name of the group.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// LDAP users that are members of this group
        /// </summary>
        public ICollection<LdapUser> LdapUsers
        {
            get;
            private set;
        }

        /// <summary>
        /// Explicit implementation, so the id can be set only through IIdentityAssignable, while
        /// the setter stays private.
        /// </summary>
        void IIdentityAssignable.AssignId(int id) { Id = id; }
    }
}
