/*
 * Represents a catalogue item permission, identified only by its CatalogueItemPermissionType
 * value. The public constructor parses a permission name, while the internal one also carries an
 * id and rights collection. Equality and hashing look only at the runtime type and the enum value,
 * so a parsed instance matches a stored one with the same Permission.
 */
using System;
using System.Collections.Generic;


namespace Dratavo.MobiControl.Security.Model.SecurityPermissions
{
    public class CatalogueItemPermission : SecurityPermission
    {
        /// <summary>
        /// Builds an unsaved permission with Id 0 and no rights collection. Parsing ignores case,
        /// so "edit" gives Edit; text that does not parse, null included, throws error 1501 naming
        /// asset CatalogueItem.
        /// </summary>
        public CatalogueItemPermission(string permissionName)
            : base(0, null)
        {
            CatalogueItemPermissionType type;
            if (!Enum.TryParse(permissionName, true, out type))
            {
                throw SecurityPermissionManagementException.SecurityPermissionIsNotFound(SecurityAssetType.CatalogueItem.ToString(), permissionName);
            }

            Permission = type;
        }

        internal CatalogueItemPermission(int id, ICollection<SecurityPermissionRight> permissionRights, CatalogueItemPermissionType permission)
            : base(id, permissionRights)
        {
            Permission = permission;
        }

        public CatalogueItemPermissionType Permission { get; private set; }

        public override bool Equals(SecurityPermission other)
        {
            var otherPermission = other as CatalogueItemPermission;
            return otherPermission != null && otherPermission.Permission == Permission;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the base hash, type and enum value with 397; unchecked lets the products wrap instead
                // of throwing.
                var result = base.GetHashCode();
                result = (result * 397) ^ GetType().GetHashCode();
                result = (result * 397) ^ Permission.GetHashCode();
                return result;
            }
        }
    }
}
