using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions.CollectionExtensions;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Used to represent a group of filter entries with AND or OR operator in between
    /// </summary>
    public class DeviceFilterEntryGroup : DeviceFilterNode
    {
        /// <summary>
        /// Gets or sets all child nodes.
        /// </summary>
        /// <value>The child nodes.</value>
        public IEnumerable<DeviceFilterNode> Nodes { get; set; }

        /// <summary>
        /// Gets or sets whether an OR or AND operator should be applied between the sub nodes
        /// </summary>
        public bool IsOr { get; set; }

        /// <summary>
        /// Gets or sets whether filtering should be based on LDAP groups
        /// </summary>
        public bool IsLdap { get; set; }

        /// <summary>
        /// Returns the ladp groups in the filter if any or empty array
        /// </summary>
        public LdapGroup[] GetLdapGroupsIfAny()
        {
            // Duplicates are removed by the concatenated LdapConnectionId and Sid, keeping the
            // first one found in depth-first order.
            return GetLdapGroupsIfAnyReccursive(
                Nodes == null ? new DeviceFilterNode[0] : Nodes.ToArray())
                .GroupBy(g => g.LdapConnectionId + g.Sid)
                .Select(g => g.First()).ToArray();
        }
        /// <summary>
        /// Walks nested groups depth first; a null or empty node array yields an empty list.
        /// </summary>
        static IEnumerable<LdapGroup> GetLdapGroupsIfAnyReccursive(DeviceFilterNode[] nodes)
        {
            var ldapGroups = new List<LdapGroup>();
            if (nodes != null && nodes.Any())
            {
                nodes.DoForEach(node =>
                {
                    var group = node as DeviceFilterEntryGroup;
                    if (group != null)
                        ldapGroups.AddRange(GetLdapGroupsIfAnyReccursive(group.Nodes == null ? null : group.Nodes.ToArray()));
                    else
                    {
                        var ldap = node as DeviceFilterLdapEntry;
                        // Entries with no value or no inner value are skipped rather than
                        // throwing.
                        if (ldap != null && ldap.Value != null && ldap.Value.Value != null)
                            ldapGroups.Add(new LdapGroup(ldap.Value.Value.LdapConnectionId, ldap.Value.Value.Sid, ldap.Value.Value.Name));
                    }
                });
            }
            return ldapGroups;
        }
    }
}
