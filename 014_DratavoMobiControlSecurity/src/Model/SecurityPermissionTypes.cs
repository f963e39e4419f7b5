/*
 * Enumerations for the kinds of secured asset and the roles a right can apply to.
 */
namespace Dratavo.MobiControl.Security.Model
{
    public enum SecurityAssetType
    {
        Feature = 0,
        Device = 1,
        DeviceGroup = 2,
        CatalogueItem = 3
    }

    public enum SecurityRoleType
    {
        Any = 0,
        SystemAdministrator = 1,
        DeviceOwner = 2
    }

}
