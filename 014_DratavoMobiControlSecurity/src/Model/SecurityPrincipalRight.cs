/*
 * A right granted directly to a principal, pointing at its permission by id. Create validates the
 * role and scope ids against the permission's kind before building one. The internal constructor
 * skips those checks.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Security.Model.SecurityPermissions;


namespace Dratavo.MobiControl.Security.Model
{
    public class SecurityPrincipalRight : SecurityRight
    {
        public static SecurityPrincipalRight Create(
            SecurityPermission permission,
            SecurityRoleType role,
            bool isAllowed,
            int? catalogItemId,
            int? groupItemId)
        {
            Func<SecurityRoleType, bool, bool, bool> match = (roleValue, catalogItemIdHasValue, groupItemIdHasValue) => role == roleValue
                && catalogItemId.HasValue == catalogItemIdHasValue
                && groupItemId.HasValue == groupItemIdHasValue;
            // Allowed shapes by exact runtime type. A catalogue item needs role Any, a catalogue
            // id and no group id. A device group needs SystemAdministrator with only a group id.
            // Feature and device need SystemAdministrator or DeviceOwner and neither id. Example:
            // DeviceGroupPermission, SystemAdministrator, null, 7 passes, while DeviceOwner there
            // throws InvalidOperationException.
            Dictionary<Type, Func<bool>> validatorFactories = new Dictionary<Type, Func<bool>>()
            {
                { typeof(CatalogueItemPermission), () => match(SecurityRoleType.Any, true, false) },
                { typeof(DeviceGroupPermission), () => match(SecurityRoleType.SystemAdministrator, false, true) },
                { 
                    typeof(FeaturePermission),
                    () => match(SecurityRoleType.SystemAdministrator, false, false) || match(SecurityRoleType.DeviceOwner, false, false)
                },
                { typeof(DevicePermission), () => match(SecurityRoleType.SystemAdministrator, false, false) || match(SecurityRoleType.DeviceOwner, false, false) },
            };
            // Keyed by GetType(), so a subclass of a listed type finds no entry and gets
            // InternalLogicException.
            if (!validatorFactories.ContainsKey(permission.GetType()))
            {
                throw new InternalLogicException("No validator factory for Principal Right with permission: " + permission.GetType().Name);
            }
            Func<bool> validityCheckFunc = validatorFactories[permission.GetType()];

            if (!validityCheckFunc())
            {
                throw new InvalidOperationException("Not supported combination of params");
            }
            // Only permission.Id is kept, so a permission parsed from a name yields PermissionId
            // 0.
            return new SecurityPrincipalRight(permission.Id, role, isAllowed, catalogItemId, groupItemId);
        }

        internal SecurityPrincipalRight(int permissionId, SecurityRoleType role, bool isAllowed, int? catalogItemId, int? deviceGroupId)
            : base(role, isAllowed, catalogItemId, deviceGroupId)
        {
            PermissionId = permissionId;
        }

        public int PermissionId
        {
            get;
            private set;
        }
    }
}
