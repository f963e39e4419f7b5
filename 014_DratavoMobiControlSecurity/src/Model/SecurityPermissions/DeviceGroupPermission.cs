/*
 * Represents a device group permission, identified by its DeviceGroupPermissionType value. The
 * public constructor parses a name, and the internal one takes an id and rights as well. Equality
 * compares only Permission, ignoring Id and PermissionRights.
 */
using System;
using System.Collections.Generic;


namespace Dratavo.MobiControl.Security.Model.SecurityPermissions
{
    public class DeviceGroupPermission : SecurityPermission
    {
        /// <summary>
        /// TryParse ignores case and also accepts numeric text, so "managegroups" and "1" both give
        /// ManageGroups; other text throws with asset name DeviceGroup.
        /// </summary>
        public DeviceGroupPermission(string permissionName)
            : base(0, null)
        {
            DeviceGroupPermissionType type;
            if (!Enum.TryParse(permissionName, true, out type))
            {
                throw SecurityPermissionManagementException.SecurityPermissionIsNotFound(SecurityAssetType.DeviceGroup.ToString(), permissionName);
            }

            Permission = type;
        }

        internal DeviceGroupPermission(int id, ICollection<SecurityPermissionRight> permissionRights, DeviceGroupPermissionType permission)
            : base(id, permissionRights)
        {
            Permission = permission;
        }

        public DeviceGroupPermissionType Permission { get; private set; }

        public override bool Equals(SecurityPermission other)
        {
            var otherPermission = other as DeviceGroupPermission;
            return otherPermission != null && otherPermission.Permission == Permission;
        }

        public override int GetHashCode()
        {
            // Instances that are Equals share the runtime type and Permission, the only inputs
            // here, so their hashes agree; overflow wraps inside unchecked.
            unchecked
            {
                var result = base.GetHashCode();
                result = (result * 397) ^ GetType().GetHashCode();
                result = (result * 397) ^ Permission.GetHashCode();
                return result;
            }
        }
    }
}
