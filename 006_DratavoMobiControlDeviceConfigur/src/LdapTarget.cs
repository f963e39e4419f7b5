namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Describes the target of the profile by containing a list of LDAP groups
    /// </summary>
    public class LdapTarget : IEquatable<LdapTarget>
    {
        public LdapTarget(ICollection<LdapGroupTargetItem> ldapGroupTargetItems)
        {
            if (ldapGroupTargetItems == null)
            {
                throw new ArgumentNullException("ldapGroupTargetItems");
            }

            LdapGroupTargetItems = ldapGroupTargetItems;
        }

        /// <summary>
        /// A list of LDAP groups that create up the target of the profile
        /// </summary>
        public ICollection<LdapGroupTargetItem> LdapGroupTargetItems { get; private set; }

        public bool Equals(LdapTarget other)
        {
            if (object.ReferenceEquals(null, other))
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The same collection instance on both sides is equal without comparing items.
            if (object.ReferenceEquals(LdapGroupTargetItems, other.LdapGroupTargetItems))
            {
                return true;
            }

            // Counts must match before the set comparison, because Except ignores duplicates: {A,
            // A, B} and {A, B, B} still compare equal, while {A, A} and {A} do not.
            if (!object.Equals(LdapGroupTargetItems.Count, other.LdapGroupTargetItems.Count))
            {
                return false;
            }

            // Order does not matter; each side must contain no item missing from the other, using
            // LdapGroupTargetItem equality.
            return !LdapGroupTargetItems.Except(other.LdapGroupTargetItems).Any() && !other.LdapGroupTargetItems.Except(LdapGroupTargetItems).Any();
        }
    }
}
