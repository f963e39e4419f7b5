/*
 * Represents a device permission, identified by its DevicePermissionType value. The public
 * constructor parses a permission name into that value, and the internal constructor also carries
 * an id and rights. Equality and hashing depend on the runtime type and Permission only.
 */
using System;
using System.Collections.Generic;


namespace Dratavo.MobiControl.Security.Model.SecurityPermissions
{
    public class DevicePermission : SecurityPermission
    {
        /// <summary>
        /// Parsing ignores case, so "wipe" yields Wipe; a failed parse reports asset name Device
        /// together with the rejected text.
        /// </summary>
        public DevicePermission(string permissionName)
            : base(0, null)
        {
            DevicePermissionType type;
            if (!Enum.TryParse(permissionName, true, out type))
            {
                throw SecurityPermissionManagementException.SecurityPermissionIsNotFound(SecurityAssetType.Device.ToString(), permissionName);
            }

            Permission = type;
        }

        internal DevicePermission(int id, ICollection<SecurityPermissionRight> permissionRights, DevicePermissionType permission)
            : base(id, permissionRights)
        {
            Permission = permission;
        }

        public DevicePermissionType Permission { get; private set; }

        /// <summary>
        /// The as cast yields null for any other subclass, so a FeaturePermission never equals a
        /// DevicePermission even when their enum numbers coincide.
        /// </summary>
        public override bool Equals(SecurityPermission other)
        {
            var otherPermission = other as DevicePermission;
            return otherPermission != null && otherPermission.Permission == Permission;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hash combines the base hash, runtime type and enum value, in that order.
                var result = base.GetHashCode();
                result = (result * 397) ^ GetType().GetHashCode();
                result = (result * 397) ^ Permission.GetHashCode();
                return result;
            }
        }
    }
}
