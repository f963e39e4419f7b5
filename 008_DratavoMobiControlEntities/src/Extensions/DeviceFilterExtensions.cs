using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Entities.DeviceFilter;

namespace Dratavo.MobiControl.Entities.Extensions
{
    /// <summary>
    /// Device filters extension methods.
    /// </summary>
    public static class DeviceFilterExtensions
    {
        /// <summary>
        /// Gets list of elements found in given filter only.
        /// </summary>
        /// <param name="filter">Filter instance.</param>
        /// <param name="existingLdapGroups">List of existing ldap groups.</param>
        /// <returns>List of elements found in filter only.</returns>
        public static LdapGroup[] GetNewLdapGroups(this DeviceFilter.DeviceFilter filter, IEnumerable<LdapGroup> existingLdapGroups)
        {
            // Only the existing list is required; a null filter or entry tree returns null rather
            // than throwing.
            if (existingLdapGroups == null)
            {
                throw new ArgumentNullException("existingLdapGroups");
            }

            if (filter == null || filter.EntryTree == null)
            {
                return null;
            }

            var groups = filter.EntryTree.GetLdapGroupsIfAny();
            // Returns null, not an empty array, when the filter has no groups; callers must check
            // for null.
            if (groups == null || groups.Length == 0)
            {
                return null;
            }

            // A group is new when no existing group has both the same Sid and the same
            // LdapConnectionId. This compares every pair, so the cost grows with the product of
            // both counts.
            return groups.Where(
                o => !existingLdapGroups.Any(
                    g => g.Sid == o.Sid && g.LdapConnectionId == o.LdapConnectionId
                )).ToArray();
        }
    }
}
