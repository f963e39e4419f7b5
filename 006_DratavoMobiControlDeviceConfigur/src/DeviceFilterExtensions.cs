using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.DeviceFilter;
using Dratavo.MobiControl.Entities.DeviceFilter.Entries;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Defines a set of extensions for supporting LDAP targeting from a <see cref="DeviceFilter"/>.
    /// </summary>
    public static class DeviceFilterExtensions
    {
        /// <summary>
        /// Maps the exact runtime type of a node under an OR root to its extractor. Subclasses do
        /// not match, so any new node type needs an entry here.
        /// </summary>
        private static readonly Dictionary<Type, Func<DeviceFilterNode, LdapTarget>> Extractors = new Dictionary<Type, Func<DeviceFilterNode, LdapTarget>>()
        {
            { typeof(DeviceFilterEntryGroup), ExtractFromDeviceFilterEntryGroup },
            { typeof(DeviceFilterLdapEntry), ExtractFromDeviceFilterLdapEntry },
        };

        /// <summary>
        /// Extracts a collection of LDAP targets from a device filter. Each element of returned array represents a distinct (OR) LDAP targeting clause. Returns empty array if there are no LDAP targets defined in the filter.
        /// </summary>
        /// <param name="deviceFilter">Target device filter.</param>
        /// <returns>Targets extracted.</returns>
        public static LdapTarget[] ExtractLdapTargets(this DeviceFilter deviceFilter)
        {
            var rootNode = GetRootLdapNode(deviceFilter);

            if (rootNode == null)
            {
                return new LdapTarget[0];
            }

            var ret = new List<LdapTarget>();

            // Under an OR root, each child node becomes its own target. Otherwise the whole root
            // group forms a single AND target.
            if (rootNode.IsOr)
            {
                // Multiple groups of LDAP statements, all connected via ORs:
                foreach (var node in rootNode.Nodes)
                {
                    if (node == null)
                    {
                        throw new InternalLogicException("Undefined device filter node in root LDAP node");
                    }

                    var nodeType = node.GetType();

                    if (!Extractors.TryGetValue(nodeType, out var extract))
                    {
                        throw new InternalLogicException("Unexpected type on the device filter node in root LDAP node : " + nodeType.Name);
                    }

                    ret.Add(extract(node));
                }
            }
            else
            {
                // A single group of LDAP statements:
                ret.Add(ExtractFromDeviceFilterEntryGroup(rootNode));
            }

            return ret.ToArray();
        }

        private static DeviceFilterEntryGroup GetRootLdapNode(DeviceFilter deviceFilter)
        {
            if (deviceFilter == null)
            {
                return null;
            }

            var rootEntry = deviceFilter.EntryTree;
            if (rootEntry?.Nodes == null)
            {
                return null;
            }

            // Only the first top-level LDAP group is used, and any later LDAP groups are ignored.
            // A filter with no LDAP group gives an empty array.
            return rootEntry.Nodes.OfType<DeviceFilterEntryGroup>().FirstOrDefault(c => c.IsLdap);
        }

        private static LdapTarget ExtractFromDeviceFilterEntryGroup(DeviceFilterNode node)
        {
            // A group is accepted only if it is an LDAP AND group whose children are all plain
            // LDAP entries. Nested groups or mixed entries throw.
            if (!(node is DeviceFilterEntryGroup groupNode) || !groupNode.IsLdap || groupNode.IsOr || groupNode.Nodes.Any(n => n.GetType() != typeof(DeviceFilterLdapEntry)))
            {
                throw new InternalLogicException("Unexpected filter node in root LDAP node.");
            }

            // Every item is built with false as its first argument, whatever the entry holds.
            return new LdapTarget(groupNode.Nodes.OfType<DeviceFilterLdapEntry>().Select(n => new LdapGroupTargetItem(false, n.Value.Value)).ToArray());
        }

        private static LdapTarget ExtractFromDeviceFilterLdapEntry(DeviceFilterNode node)
        {
            if (!(node is DeviceFilterLdapEntry entry))
            {
                throw new InternalLogicException("Unexpected filter node in root LDAP node.");
            }

            return new LdapTarget(new[] { new LdapGroupTargetItem(false, entry.Value.Value) });
        }
    }
}
