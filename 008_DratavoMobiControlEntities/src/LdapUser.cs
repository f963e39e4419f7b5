using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents the ldap user registration information
    /// </summary>
    /// <remarks>
    /// Objects of this type are immutable but allow assignment of ID.
    /// </remarks>
    public sealed class LdapUser : IIdentityAssignable
    {
        /// <summary>
        /// Initializes a new instance of LdapUser.
        /// </summary>
        /// <param name="ldapConnectionId">Identifier of LDAP connection.</param>
        /// <param name="lastLdapUpdate">ldap last update timestamp</param>
        /// <param name="identifier">unqiue ldap user identifier (User Name@domain)</param>
        /// <param name="ldapGroups">ldap groups which the user is a member of </param>
        public LdapUser(int ldapConnectionId, DateTime? lastLdapUpdate, string identifier, ICollection<LdapGroup> ldapGroups)
            : this(0, ldapConnectionId, lastLdapUpdate, identifier, ldapGroups)
        { }

        /// <summary>
        /// Initializes a new instance of LdapUser.
        /// </summary>
        /// <param name="id">Identifier of LDAP User registration.</param>
        /// <param name="ldapConnectionId">Identifier of LDAP connection.</param>
        /// <param name="lastLdapUpdate">Last Ldap Update timestamp</param>
        /// <param name="identifier">unqiue ldap user identifier (User Name@domain)</param>
        /// <param name="ldapGroups">ldap groups which the user is a member of </param>
        internal LdapUser(int id, int ldapConnectionId, DateTime? lastLdapUpdate, string identifier, ICollection<LdapGroup> ldapGroups)
        {
            Id = id;
            LdapConnectionId = ldapConnectionId;
            LastLdapUpdate = lastLdapUpdate;
            Identifier = identifier;
            // The collection is kept as given and may be null; UpdateLdapGroups replaces a null
            // value with an empty list before it edits.
            LdapGroups = ldapGroups;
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
        /// Last Ldap Update timestamp
        /// </summary>
        public DateTime? LastLdapUpdate { get; private set; }

        /// <summary>
        /// Represents ldap user identity
        /// </summary>
        public string Identifier { get; private set; }

        /// <summary>
        /// Smart groups that the LDAP user belongs to
        /// </summary>
        public ICollection<LdapGroup> LdapGroups { get; private set; }

        /// <summary>
        /// Updates the timestamp when user's ldap properties are updated
        /// </summary>
        /// <param name="timestamp">represents the udpated ldap at </param>
        public void UpdateTimestamp(DateTime? timestamp)
        {
            LastLdapUpdate = timestamp;
        }

        /// <summary>
        /// Updates addigns ldap user to the smart groups
        /// </summary>
        /// <param name="groups">ldap user's updated groups  </param>
        public void UpdateLdapGroups(ICollection<LdapGroup> groups)
        {
            // A user built with null groups gets an empty list here, so the Remove and Add calls
            // below can run.
            if (this.LdapGroups == null)
            {
                this.LdapGroups = new List<LdapGroup>();
            }

            // Groups are matched by Sid, not by reference. Example: the current groups have Sids A
            // and B and the given ones A and C; B is removed, C is added, and the existing A
            // object stays. The given groups must not be null.
            string[] groupSids = groups.Select(o => o.Sid).ToArray();
            // Both sets are taken into arrays before any change, because the loops below edit the
            // collection that these queries read.
            LdapGroup[] inValidGroups = this.LdapGroups.Where(o => !groupSids.Contains(o.Sid)).ToArray();
            LdapGroup[] newGroups = groups.Where(o => !this.LdapGroups.Any(g => g.Sid == o.Sid)).ToArray();

            foreach (LdapGroup ldapGroup in inValidGroups)
            {
                // If LdapGroups is a read-only collection, Remove and Add throw here.
                this.LdapGroups.Remove(ldapGroup);
            }

            foreach (LdapGroup ldapGroup in newGroups)
            {
                this.LdapGroups.Add(ldapGroup);
            }
        }

        /// <summary>
        /// Unlike ScheduledReminder, this method does no check, so it may replace an id that is
        /// already set.
        /// </summary>
        void IIdentityAssignable.AssignId(int id) { Id = id; }
    }
}
