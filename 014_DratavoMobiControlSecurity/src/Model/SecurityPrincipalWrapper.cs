using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Security.Model
{

    /// <summary>
    /// A principal's own rights, the principals it inherits from, and the devices it owns.
    /// </summary>
    public class SecurityPrincipalWrapper :IIdentifiable
    {
        internal SecurityPrincipalWrapper(
            int id,
            ICollection<SecurityPrincipalRight> principalRights,
            ICollection<int> inheritsFromIds,
            ICollection<int> ownedDeviceIds)
        {
            Id = id;
            // The rights collection is made writable so UpdateRightsCollection can change it in
            // place.
            PrincipalRights = principalRights.AsWritable();
            InheritsFromIds = inheritsFromIds;
            OwnedDeviceIds = ownedDeviceIds;
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the principals rights, which are directly assigned to this Principal.
        /// </summary>
        public ICollection<SecurityPrincipalRight> PrincipalRights { get; private set; }

        /// <summary>
        /// Gets the parent principal ids from which this Principal inherit its rights
        /// </summary>
        public ICollection<int> InheritsFromIds { get; private set; }

        /// <summary>
        /// Gets the device ids, which device owner owns.
        /// </summary>
        public ICollection<int> OwnedDeviceIds { get; private set; }

        /// <summary>
        /// Merges the rights into the current collection, matching by permission id, role and the
        /// catalogue item and device group scope ids.
        /// </summary>
        public void UpdateRightsCollection(ICollection<SecurityPrincipalRight> rights)
        {
            if (rights == null)
            {
                // A null collection is rejected; an empty one is passed to Update as is.
                throw new System.ArgumentNullException("rights");
            }
            PrincipalRights.Update(rights,
                sr => new System.Tuple<int, SecurityRoleType, int?, int?>(sr.PermissionId, sr.Role, sr.CatalogItemId, sr.DeviceGroupId),
                (sr1, sr2) =>
                    {
                        // Only the allow flag is merged for a matching right; true reports that
                        // this right changed.
                        if (sr1.IsAllowed != sr2.IsAllowed)
                        {
                            sr1.SetIsAllowed(sr2.IsAllowed);
                            return true;
                        }
                        //if these conditions does not meet, then no change to be done with the right
                        return false;
                    }
            );
        }
    }
}
