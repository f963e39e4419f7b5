/*
 * Actions each asset kind can be granted; the permission classes parse these member names
 * case-insensitively, and numeric text maps to these values.
 */
namespace Dratavo.MobiControl.Security.Model.SecurityPermissions
{
    public enum CatalogueItemPermissionType
    {
        View  = 0,
        Edit = 1
    }

    public enum DeviceGroupPermissionType
    {
        ViewGroups = 0,
        ManageGroups = 1,
        ConfigureGroupPermissions = 2,
        SendScripts = 3
    }

    public enum DevicePermissionType
    {
        /// <summary>
        /// Numbering starts at 1, so default(DevicePermissionType), which is 0, names no member.
        /// </summary>
        Wipe = 1,
        Lock = 2,
        Unenroll = 3,
        Locate = 4,
        SendMessage = 5,
        SetPasscode = 6,
        CheckIn = 7
    }

    public enum FeaturePermissionType
    {
        WebConsoleAccess = 0,
        ManageUserSecurity = 1,
        ViewProfiles = 2,
        ManageProfiles = 3,
        ShowAbsolutePath = 4,
        LoginSSP = 5
    }
}
