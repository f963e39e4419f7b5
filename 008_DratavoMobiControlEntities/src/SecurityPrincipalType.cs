/*
 * Kinds of security principal, product users and groups or Active Directory accounts and groups;
 * values run 0 to 6, with ActiveDirectoryHiddenUser set apart at 102.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts)]
    public enum SecurityPrincipalType
    {
        MobiControlUserGroup = 0,
        MobiControlUser = 1,
        ActiveDirectoryUser = 2,
        ADBuiltInAccount = 3,
        ADLocalUserGroup = 4,
        ADGlobalUserGroup = 5,
        AllAndDeletedUsers = 6,
        ActiveDirectoryHiddenUser = 102
    }
}
