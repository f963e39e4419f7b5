using Dratavo.MobiControl.Security.Model;

namespace Dratavo.MobiControl.Entities.Providers.Security
{
    /// <summary>
    /// Read-only lookup of permissions.
    /// </summary>
    public interface ISecurityPermissionProvider
    {
        int[] FindAll();

        /// <summary>
        /// Asset type and name together identify a permission.
        /// </summary>
        int[] FindWithTypeAndName(int securityAssetTypeId, string permissionName);

        /// <summary>
        /// Gets a collection of <see cref="SecurityPermission"/> by specified ids.
        /// </summary>
        /// <param name="ids">A collection of ids</param>
        /// <returns>A collection of < see cref="SecurityPermission"/></returns>
        SecurityPermission[] GetWithIds(int[] ids);
    }
}
