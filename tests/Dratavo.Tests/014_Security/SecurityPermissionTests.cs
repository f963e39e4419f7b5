/*
 * Tests security permissions for the four asset kinds. It covers parsing permission names,
 * refusing unknown names with error code 1501, the role and scope SecurityPrincipalRight.Create
 * accepts for each kind, and how SecurityPrincipalWrapper merges a new list of rights into the
 * existing one. Permission turns the asset type given to each theory row into the matching
 * permission class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Security;
using Dratavo.MobiControl.Security.Model;
using Dratavo.MobiControl.Security.Model.SecurityPermissions;
using Xunit;

namespace Dratavo.Tests.P014
{
    public class SecurityPermissionTests
    {
        private static SecurityPermission Permission(SecurityAssetType asset, string name)
        {
            switch (asset)
            {
                case SecurityAssetType.Feature: return new FeaturePermission(name);
                case SecurityAssetType.Device: return new DevicePermission(name);
                case SecurityAssetType.DeviceGroup: return new DeviceGroupPermission(name);
                // Any asset type not listed above, CatalogueItem in these rows, gives a catalogue
                // item permission.
                default: return new CatalogueItemPermission(name);
            }
        }

        [Fact]
        public void Permissions_are_parsed_from_their_names_ignoring_case()
        {
            Assert.Equal(FeaturePermissionType.WebConsoleAccess, new FeaturePermission("webconsoleaccess").Permission);
            Assert.Equal(DevicePermissionType.Wipe, new DevicePermission("WIPE").Permission);
            Assert.Equal(DeviceGroupPermissionType.SendScripts, new DeviceGroupPermission("SendScripts").Permission);
            Assert.Equal(CatalogueItemPermissionType.Edit, new CatalogueItemPermission("edit").Permission);
            // Two permissions whose names differ only in case are equal.
            Assert.Equal(new DevicePermission("lock"), new DevicePermission("Lock"));
            // A feature permission and a catalogue item permission are not equal, even with
            // similar names.
            Assert.NotEqual<SecurityPermission>(new FeaturePermission("ViewProfiles"), new CatalogueItemPermission("View"));
        }

        [Theory]
        [InlineData(SecurityAssetType.Feature, "Wipe")]
        [InlineData(SecurityAssetType.Device, "ViewGroups")]
        [InlineData(SecurityAssetType.DeviceGroup, "")]
        [InlineData(SecurityAssetType.CatalogueItem, "Delete")]
        public void Unknown_permission_name_is_refused_with_code_1501(SecurityAssetType asset, string name)
        {
            var error = Assert.Throws<SecurityPermissionManagementException>(() => Permission(asset, name));

            Assert.Equal(1501, error.ErrorCode);
            // The message holds the name as given and the asset type's enum name, so "Wipe" for
            // Feature reads "Security permission 'Wipe' for asset 'Feature' does not exist."
            Assert.Equal(string.Format("Security permission '{0}' for asset '{1}' does not exist.", name, asset), error.Message);
        }

        [Theory]
        [InlineData(SecurityAssetType.CatalogueItem, "View", SecurityRoleType.Any, 4, null, true)]
        [InlineData(SecurityAssetType.CatalogueItem, "View", SecurityRoleType.Any, null, null, false)]
        [InlineData(SecurityAssetType.CatalogueItem, "View", SecurityRoleType.SystemAdministrator, 4, null, false)]
        [InlineData(SecurityAssetType.DeviceGroup, "ManageGroups", SecurityRoleType.SystemAdministrator, null, 2, true)]
        [InlineData(SecurityAssetType.DeviceGroup, "ManageGroups", SecurityRoleType.DeviceOwner, null, 2, false)]
        [InlineData(SecurityAssetType.DeviceGroup, "ManageGroups", SecurityRoleType.SystemAdministrator, 4, 2, false)]
        [InlineData(SecurityAssetType.Feature, "LoginSSP", SecurityRoleType.SystemAdministrator, null, null, true)]
        [InlineData(SecurityAssetType.Feature, "LoginSSP", SecurityRoleType.DeviceOwner, null, null, true)]
        [InlineData(SecurityAssetType.Feature, "LoginSSP", SecurityRoleType.Any, null, null, false)]
        [InlineData(SecurityAssetType.Device, "Lock", SecurityRoleType.DeviceOwner, null, null, true)]
        [InlineData(SecurityAssetType.Device, "Lock", SecurityRoleType.DeviceOwner, null, 2, false)]
        public void Principal_right_is_granted_only_for_the_role_and_scope_of_its_permission_kind(
            SecurityAssetType asset, string name, SecurityRoleType role, int? catalogItemId, int? groupId, bool valid)
        {
            var permission = Permission(asset, name);

            if (valid)
            {
                var right = SecurityPrincipalRight.Create(permission, role, true, catalogItemId, groupId);
                Assert.Equal(role, right.Role);
                Assert.Equal(catalogItemId, right.CatalogItemId);
                Assert.Equal(groupId, right.DeviceGroupId);
            }
            else
            {
                // Rejected combinations throw when the right is created, so no invalid right can
                // be built.
                Assert.Throws<InvalidOperationException>(() => SecurityPrincipalRight.Create(permission, role, true, catalogItemId, groupId));
            }
        }

        [Fact]
        public void Principal_rights_merge_flips_matching_rights_adds_new_and_drops_missing()
        {
            var kept = new SecurityPrincipalRight(1, SecurityRoleType.SystemAdministrator, true, null, null);
            var principal = new SecurityPrincipalWrapper(3, new List<SecurityPrincipalRight>
            {
                kept,
                new SecurityPrincipalRight(2, SecurityRoleType.SystemAdministrator, true, null, null),
            }, new int[0], new int[0]);

            // The first new right has the same first value and role as the kept right, so it
            // updates the kept right. The second new right differs in role and is added. The right
            // with first value 2 is not listed and is dropped.
            principal.UpdateRightsCollection(new[]
            {
                new SecurityPrincipalRight(1, SecurityRoleType.SystemAdministrator, false, null, null),
                new SecurityPrincipalRight(1, SecurityRoleType.DeviceOwner, true, null, null),
            });

            Assert.Equal(2, principal.PrincipalRights.Count);
            // The matching right stays the same object and only its IsAllowed flag changes, here
            // to false.
            Assert.Same(kept, principal.PrincipalRights.First());
            Assert.False(kept.IsAllowed);
            Assert.Equal(SecurityRoleType.DeviceOwner, principal.PrincipalRights.Last().Role);
        }

        [Fact]
        public void Principal_rights_merge_tells_rights_apart_by_catalogue_item()
        {
            var onItem4 = new SecurityPrincipalRight(1, SecurityRoleType.Any, true, 4, null);
            var principal = new SecurityPrincipalWrapper(3, new List<SecurityPrincipalRight> { onItem4 }, new int[0], new int[0]);

            // The rights differ only in catalogue item (4 and 5), so they count as two separate
            // rights. Item 4 keeps its true flag and item 5 is added after it.
            principal.UpdateRightsCollection(new[] { new SecurityPrincipalRight(1, SecurityRoleType.Any, true, 4, null), new SecurityPrincipalRight(1, SecurityRoleType.Any, false, 5, null) });

            Assert.True(onItem4.IsAllowed);
            Assert.Equal(new int?[] { 4, 5 }, principal.PrincipalRights.Select(r => r.CatalogItemId));
        }
    }
}
