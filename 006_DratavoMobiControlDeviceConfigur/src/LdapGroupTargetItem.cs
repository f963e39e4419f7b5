namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;
    using Entities;

    /// <summary>
    /// Represents a LDAP Group target item
    /// </summary>
    public class LdapGroupTargetItem : IEquatable<LdapGroupTargetItem>
    {
        /// <param name="excluded">Flag denotes if <paramref name="ldapGroup"/> should be interpreted as an exclusion card or not</param>
        /// <param name="ldapGroup">The LDAP group that needs to be converted into a card</param>
        public LdapGroupTargetItem(bool excluded, LdapGroup ldapGroup)
        {
            // LdapGroup is never null after construction, which Equals and GetHashCode rely on.
            if (ldapGroup == null)
            {
                throw new ArgumentNullException("ldapGroup");
            }

            Excluded = excluded;

            LdapGroup = ldapGroup;
        }

        /// <summary>
        /// Flag denotes if the LDAP group should be interpreted as an exclusion card or not
        /// </summary>
        public bool Excluded { get; private set; }

        /// <summary>
        /// The LDAP group necessary to inform about the target group
        /// </summary>
        public LdapGroup LdapGroup { get; private set; }

        public bool Equals(LdapGroupTargetItem other)
        {
            if (object.ReferenceEquals(null, other))
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Two items are equal only when the exclusion flag, connection id, name and SID all
            // match.
            return Excluded == other.Excluded && LdapGroup.LdapConnectionId == other.LdapGroup.LdapConnectionId
                   && LdapGroup.Name == other.LdapGroup.Name && LdapGroup.Sid == other.LdapGroup.Sid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LdapGroupTargetItem);
        }

        public override int GetHashCode()
        {
            var name = LdapGroup.Name;
            // Uses only the name and flag, a subset of the fields Equals compares, so equal items
            // always hash alike; items differing only by SID or connection collide.
            return (name == null ? 0 : name.GetHashCode()) ^ Excluded.GetHashCode();
        }
    }
}
