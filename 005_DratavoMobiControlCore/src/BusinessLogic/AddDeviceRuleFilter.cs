/*
 * Decides whether a device satisfies an add-device filter by walking the filter's tree of groups
 * and entries. DoesDeviceMatch checks its inputs and hands the root EntryTree to
 * EvaluateDeviceFilterGroup. That method recurses into child groups and sends leaf entries to
 * EvaluateDeviceFilterEntry. The only supported property is OSVersion: the device value and the
 * filter value are both split into integer components by ParseVersion, then compared either as raw
 * strings or component by component. Every step writes to the injected trace on the Management
 * stream.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using Dratavo.Diagnostics;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.BusinessLogic;
    using Dratavo.MobiControl.Entities.DeviceFilter;
    using Dratavo.MobiControl.Entities.DeviceFilter.Entries;

    public class AddDeviceRuleFilter : IAddDeviceRuleFilter
    {
        private const string TraceStream = "Management";

        private readonly IProgramTrace _trace;
        
        public AddDeviceRuleFilter(IProgramTrace trace)
        {
            _trace = trace;
        }

        /// <summary>
        /// With no filter the method returns true without evaluating anything. A filter of any type
        /// other than Add is rejected with ArgumentException rather than evaluated. A null device
        /// always throws, and it is checked before the filter.
        /// </summary>
        public bool DoesDeviceMatch(Device device, DeviceFilter deviceFilter)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            if (deviceFilter == null)
            {
                _trace.Write(TraceLevel.Info, TraceStream, "The device matches, because the device filter is empty.");
                return true;
            }

            if (deviceFilter.FilterType != DeviceFilterType.Add)
            {
                throw new ArgumentException("deviceFilter.FilterType is not AddDeviceRuleFilter");
            }

            return EvaluateDeviceFilterGroup(device, deviceFilter.EntryTree);
        }

        /// <summary>
        /// Turns a dotted version into numbers: each dot-separated part keeps only the digits
        /// before its first non-digit, so "10.3b.0" gives [10, 3, 0], and trailing zeros then trim
        /// it to [10, 3]. A part that does not start with a digit throws ArgumentException, and
        /// that includes an empty part as in "10..1" or an empty string. A digit run too large for
        /// Int32 makes Convert.ToInt32 throw OverflowException.
        /// </summary>
        private static List<int> ParseVersion(string versionString)
        {
            var versionComponents = new List<int>();

            var versionParts = versionString.Split('.');

            foreach (var versionPart in versionParts)
            {
                var idxNumberEnd = 0;
                for (; idxNumberEnd < versionPart.Length; idxNumberEnd++)
                {
                    if (!(versionPart[idxNumberEnd] >= '0' && versionPart[idxNumberEnd] <= '9'))
                    {
                        break;
                    }
                }

                if (idxNumberEnd == 0)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Version {0} is not valid.", versionString));
                }

                var numberString = versionPart.Substring(0, idxNumberEnd);
                var number = Convert.ToInt32(numberString, CultureInfo.CurrentCulture);

                versionComponents.Add(number);
            }

            // Trimming turns "10", "10.0" and "10.0.0" all into [10], so the equality and ordering
            // checks treat them as the same version. The Count > 1 guard keeps "0.0" as [0]
            // instead of an empty list.
            while (versionComponents.Count > 1 && versionComponents[versionComponents.Count - 1] == 0)
            {
                versionComponents.RemoveAt(versionComponents.Count - 1);
            }

            return versionComponents;
        }

        /// <summary>
        /// Equal only when both lists have the same length and the same number at every position.
        /// Because ParseVersion trims trailing zeros, a difference in length means a real
        /// difference.
        /// </summary>
        private static bool IsVersionEqual(List<int> firstVersionComponents, List<int> secondVersionComponents)
        {
            if (secondVersionComponents.Count != firstVersionComponents.Count)
            {
                return false;
            }

            for (var i = 0; i < secondVersionComponents.Count; i++)
            {
                if (firstVersionComponents[i] != secondVersionComponents[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares component by component from the left and stops at the first difference. When
        /// one list runs out first, the longer one counts as greater, which holds because trimmed
        /// lists never end in an extra zero: [10, 1] is greater than [10]. If every position
        /// matches, isEqual decides, so the same method serves both &gt; and &gt;=.
        /// </summary>
        private static bool IsVersionGreaterThan(List<int> firstVersionComponents, List<int> secondVersionComponents, bool isEqual)
        {
            var maxComponentsCount = Math.Max(firstVersionComponents.Count, secondVersionComponents.Count);

            for (var i = 0; i < maxComponentsCount; i++)
            {
                // The first list ran out while the second still has components, so the first is
                // the smaller version.
                if (i >= firstVersionComponents.Count)
                {
                    return false;
                }

                if (i >= secondVersionComponents.Count)
                {
                    return true;
                }

                if (firstVersionComponents[i] > secondVersionComponents[i])
                {
                    return true;
                }

                if (firstVersionComponents[i] < secondVersionComponents[i])
                {
                    return false;
                }
            }

            return isEqual;
        }

        /// <summary>
        /// Mirror of IsVersionGreaterThan. The shorter list counts as smaller, the first differing
        /// component decides, and isEqual is returned when all components match, giving &lt; or
        /// &lt;=. For example, [9, 5] against [10] returns true at the first position.
        /// </summary>
        private static bool IsVersionLessThan(List<int> firstVersionComponents, List<int> secondVersionComponents, bool isEqual)
        {
            var maxComponentsCount = Math.Max(firstVersionComponents.Count, secondVersionComponents.Count);

            for (var i = 0; i < maxComponentsCount; i++)
            {
                if (i >= firstVersionComponents.Count)
                {
                    return true;
                }

                if (i >= secondVersionComponents.Count)
                {
                    return false;
                }

                if (firstVersionComponents[i] < secondVersionComponents[i])
                {
                    return true;
                }

                if (firstVersionComponents[i] > secondVersionComponents[i])
                {
                    return false;
                }
            }

            return isEqual;
        }

        /// <summary>
        /// Combines child results with AND, or with OR when IsOr is set, and stops at the first
        /// result that decides the group. The start value is the identity of the operation, so an
        /// empty group is true under AND and false under OR. Each step stores only the latest
        /// node's result. That is enough because the loop breaks as soon as a node decides the
        /// outcome: under AND every value stored before the end is true, and under OR every one is
        /// false.
        /// </summary>
        private bool EvaluateDeviceFilterGroup(Device device, DeviceFilterEntryGroup filterGroup)
        {
            var filtersMatch = !filterGroup.IsOr;

            _trace.Write(TraceLevel.Info, TraceStream, "Processing filter group ID {0} with {1} node(s)...", filterGroup.Id, filterGroup.Nodes.Count());

            foreach (var filterNode in filterGroup.Nodes)
            {
                bool filterNodeMatch;

                // This compares exact types, so only nodes whose runtime type is
                // DeviceFilterEntryGroup itself recurse; every other node is treated as an entry.
                if (filterNode.GetType() == typeof(DeviceFilterEntryGroup))
                {
                    var filterGroupNode = filterNode as DeviceFilterEntryGroup;

                    _trace.Write(TraceLevel.Info, TraceStream, "Node ID {0} in filter group ID {1} is a filter group.", 
                                 filterNode.Id, filterGroup.Id);

                    filterNodeMatch = EvaluateDeviceFilterGroup(device, filterGroupNode);
                }
                else
                {
                    var filterEntry = filterNode as DeviceFilterEntry;

                    _trace.Write(TraceLevel.Info, TraceStream, "Node ID {0} in filter group ID {1} is a filter entry.", 
                                 filterNode.Id, filterGroup.Id);

                    filterNodeMatch = EvaluateDeviceFilterEntry(device, filterEntry);
                }

                _trace.Write(TraceLevel.Info, TraceStream, "Finished processing node ID {0} in filter group ID {1} with result {2}!", 
                             filterNode.Id, filterGroup.Id, filterNodeMatch.ToString());

                if (filterGroup.IsOr)
                {
                    filtersMatch = filterNodeMatch;
                    
                    if (filtersMatch)
                    {
                        _trace.Write(TraceLevel.Info, TraceStream, 
                                     "Breaking processing filter group ID {0} because the filter results are to be OR'ed and the result is already TRUE!",
                                     filterGroup.Id);
                        break;
                    }
                }
                else
                {
                    filtersMatch = filterNodeMatch;

                    if (!filtersMatch)
                    {
                        _trace.Write(TraceLevel.Info, TraceStream, 
                                     "Breaking processing filter group ID {0} because the filter results are to be AND'ed and the result is already FALSE!",
                                     filterGroup.Id);
                        break;
                    }
                }
            }

            _trace.Write(TraceLevel.Info, TraceStream, "Finished processing filter group ID {0} with result {1}!", 
                         filterGroup.Id, filtersMatch.ToString());

            return filtersMatch;
        }

        /// <summary>
        /// Dispatches on the property name, compared ordinally and case-sensitively. Only
        /// "OSVersion" is handled, read from device.OSVersion; any other name throws
        /// NotImplementedException.
        /// </summary>
        private bool EvaluateDeviceFilterEntry(Device device, DeviceFilterEntry filterEntry)
        {
            if (filterEntry.Property.Name == "OSVersion")
            {
                return EvaluateFilterEntryVersion(device.OSVersion, filterEntry);
            }

            throw new NotImplementedException(string.Format(CultureInfo.InvariantCulture, "Filter property {0} is not supported.", filterEntry.Property.Name));
        }

        /// <summary>
        /// Requires a DeviceFilterSimpleEntry with a non-null value; other entry types and a null
        /// value throw ArgumentException. Both values go through ParseVersion before the operator
        /// is looked at, so a value that is not a dotted number throws even for the string
        /// operators.
        /// </summary>
        private bool EvaluateFilterEntryVersion(string propertyValue, DeviceFilterEntry filterEntry)
        {
            var filterEntrySimple = filterEntry as DeviceFilterSimpleEntry;

            if (filterEntrySimple == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Filter entry ID {0} with property {1} and operation {2} is a wrong DeviceFilterEntry type.",
                                                          filterEntry.Id, filterEntry.Property.Name, filterEntry.Operation.ToString()));
            }

            var filterValue = (string)filterEntrySimple.Value.GetFilterValue();

            if (filterValue == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Filter entry ID {0} with property {1} and operation {2} has a non-string value.",
                                                          filterEntry.Id, filterEntry.Property.Name, filterEntry.Operation.ToString()));
            }

            _trace.Write(TraceLevel.Info, TraceStream, "Filter entry ID {0}: Evaluating {1} {2} {3}.",
                         filterEntry.Id, propertyValue, filterEntry.Operation.ToString(), filterValue);

            var filterVersionComponents = ParseVersion(filterValue);
            var propertyVersionComponents = ParseVersion(propertyValue);

            // Rebuilds each component list as text like "10.3." only for the trace, so the log
            // shows the trimmed form that the comparisons use.
            var reconstructedValue = string.Empty;
            propertyVersionComponents.ForEach(v => reconstructedValue += v.ToString(CultureInfo.InvariantCulture) + ".");
            _trace.Write(TraceLevel.Info, TraceStream, "Filter entry ID {0}: Property value components are {1}", filterEntry.Id, reconstructedValue);

            reconstructedValue = string.Empty;
            filterVersionComponents.ForEach(v => reconstructedValue += v.ToString(CultureInfo.InvariantCulture) + ".");
            _trace.Write(TraceLevel.Info, TraceStream, "Filter entry ID {0}: Filter value components are {1}", filterEntry.Id, reconstructedValue);

            switch (filterEntrySimple.Operation)
            {
                // The string operators work on the raw texts, not on the parsed components.
                // StartsWith and EndsWith ignore case ordinally, while Contains is ordinal and
                // case-sensitive. So "10.3.1" starts with "10.3", and GreaterThan on the same pair
                // is also true.
                case DeviceFilterOperator.StartsWith:
                    return propertyValue.StartsWith(filterValue, StringComparison.OrdinalIgnoreCase);
                case DeviceFilterOperator.DoesNotStartWith:
                    return !propertyValue.StartsWith(filterValue, StringComparison.OrdinalIgnoreCase);
                case DeviceFilterOperator.Contains:
                    return propertyValue.Contains(filterValue);
                case DeviceFilterOperator.DoesNotContain:
                    return !propertyValue.Contains(filterValue);
                case DeviceFilterOperator.EndsWith:
                    return propertyValue.EndsWith(filterValue, StringComparison.OrdinalIgnoreCase);
                case DeviceFilterOperator.DoesNoEndWith:
                    return !propertyValue.EndsWith(filterValue, StringComparison.OrdinalIgnoreCase);

                // The device version is passed first, so GreaterThan reads as device > filter.
                // With device "10.0" and filter "10", both parse to [10] and Equal is true.
                case DeviceFilterOperator.Equal:
                    return IsVersionEqual(propertyVersionComponents, filterVersionComponents);
                case DeviceFilterOperator.GreaterThan:
                    return IsVersionGreaterThan(propertyVersionComponents, filterVersionComponents, false);
                case DeviceFilterOperator.GreaterThanOrEqual:
                    return IsVersionGreaterThan(propertyVersionComponents, filterVersionComponents, true);
                case DeviceFilterOperator.LessThan:
                    return IsVersionLessThan(propertyVersionComponents, filterVersionComponents, false);
                case DeviceFilterOperator.LessThanOrEqual:
                    return IsVersionLessThan(propertyVersionComponents, filterVersionComponents, true);
                case DeviceFilterOperator.NotEqual:
                    return !IsVersionEqual(propertyVersionComponents, filterVersionComponents);

                // Any operator not listed above throws instead of matching or not matching.
                default:
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Filter entry ID {0} with property {1} has an invalid operation {2}.", 
                                                               filterEntry.Id, filterEntry.Property.Name, filterEntry.Operation.ToString()));
            }
        }
    }
}
