/*
 * Represents a feature permission, identified by its FeaturePermissionType value. Features are not
 * tied to a device, group or catalogue item. The public constructor parses a name, and the
 * internal one takes an id and rights too.
 */
using System;
using System.Collections.Generic;


namespace Dratavo.MobiControl.Security.Model.SecurityPermissions
{
    public class FeaturePermission : SecurityPermission
    {
        /// <summary>
        /// Parsing ignores case, so "loginssp" yields LoginSSP; a failed parse throws error 1501
        /// naming asset Feature.
        /// </summary>
        public FeaturePermission(string permissionName)
            : base(0, null)
        {
            FeaturePermissionType type;
            if (!Enum.TryParse(permissionName, true, out type))
            {
                throw SecurityPermissionManagementException.SecurityPermissionIsNotFound(SecurityAssetType.Feature.ToString(), permissionName);
            }

            Permission = type;
        }

        /// <summary>
        /// Takes the enum value as given; no parsing step is involved.
        /// </summary>
        internal FeaturePermission(int id, ICollection< SecurityPermissionRight > permissionRights, FeaturePermissionType permission)
            : base(id, permissionRights)
        {
            Permission = permission;
        }

        public FeaturePermissionType Permission { get; private set; }

        public override bool Equals(SecurityPermission other)
        {
            var otherPermission = other as FeaturePermission;
            // Id and PermissionRights play no part, so instances from different sources match when
            // the feature is the same.
            return otherPermission != null && otherPermission.Permission == Permission;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hash combines the base hash, runtime type and enum value, with unchecked wraparound.
                var result = base.GetHashCode();
                result = (result * 397) ^ GetType().GetHashCode();
                result = (result * 397) ^ Permission.GetHashCode();
                return result;
            }
        }
    }
}
