/*
 * LDAP search scopes: base object at 0, one level at 1 and whole subtree at 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Android )]
    public enum LDAPSearchScope
    {
        Base = 0,
        OneLevel = 1,
        Subtree = 2
    }
}
