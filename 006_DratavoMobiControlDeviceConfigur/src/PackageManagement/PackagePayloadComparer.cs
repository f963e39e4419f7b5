/*
 * Decides whether two package payloads are equal by package id, version id and their dependency
 * lists. Dependency order does not matter. Both dependency lists are sorted by package id and then
 * version id, and the sorted lists are compared pair by pair.
 */
using System.Linq;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    internal static class PackagePayloadComparer
    {
        /// <summary>
        /// Both payloads must be non-null. Two payloads whose dependency collections are both null
        /// count as equal.
        /// </summary>
        public static bool Compare(PackagePayload lhs, PackagePayload rhs)
        {
            return lhs.PackageVersionId == rhs.PackageVersionId && lhs.PackageId == rhs.PackageId &&
                   Compare(lhs.PackagePayloadDependencies, rhs.PackagePayloadDependencies);
        }

        public static bool Compare(System.Collections.Generic.IEnumerable<PackagePayloadDependency> lhs, System.Collections.Generic.IEnumerable<PackagePayloadDependency> rhs)
        {
            if (lhs == null && rhs == null)
            {
                return true;
            }

            if (lhs == null || rhs == null)
            {
                return false;
            }

            // The count check is required because Zip stops at the shorter sequence. For example,
            // {A1} against {A1, B2} would produce one matching pair and pass.
            if (lhs.Count() != rhs.Count())
            {
                return false;
            }

            var lOrder = lhs.OrderBy(v => v.PackageId).ThenBy(v => v.PackageVersionId);
            var rOrder = rhs.OrderBy(v => v.PackageId).ThenBy(v => v.PackageVersionId);

            return lOrder.Zip(rOrder, (l, r) => l.PackageId == r.PackageId && l.PackageVersionId == r.PackageVersionId).All(x => x);
        }
    }
}
