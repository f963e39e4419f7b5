/*
 * Declares access checks in pairs for each permission kind: catalogue items, device groups and
 * devices take the target's int id, while features take only the permission. Each HasAccessRight
 * overload answers with a bool. The matching EnsureHasAccessRight returns nothing, so its outcome
 * can only surface through how an implementation reacts.
 */
using Dratavo.MobiControl.Security.Model.SecurityPermissions;

namespace Dratavo.MobiControl.Security
{
    public interface IAccessControlManager
    {
        void EnsureHasAccessRight(
            CatalogueItemPermissionType catalogueItemPermissionType,
            int catalogueItemId);

        void EnsureHasAccessRight(
            DeviceGroupPermissionType deviceGroupPermissionType,
            int deviceGroupId);

        void EnsureHasAccessRight(
            DevicePermissionType devicePermissionType,
            int deviceId);

        void EnsureHasAccessRight(
            FeaturePermissionType featurePermissionType);

        bool HasAccessRight(
            CatalogueItemPermissionType catalogueItemPermissionType,
            int catalogueItemId);

        bool HasAccessRight(
            DeviceGroupPermissionType deviceGroupPermissionType,
            int deviceGroupId);

        bool HasAccessRight(
            DevicePermissionType devicePermissionType,
            int deviceId);

        bool HasAccessRight(
            FeaturePermissionType featurePermissionType);
    }
}
