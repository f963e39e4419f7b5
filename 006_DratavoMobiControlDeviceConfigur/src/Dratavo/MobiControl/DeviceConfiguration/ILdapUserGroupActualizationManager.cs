/*
 * Brings LDAP users and groups up to date. Only the user method returns a bool outcome; both group
 * methods return void.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface ILdapUserGroupActualizationManager
    {
        bool ActualizeLdapUser(DeviceUser deviceUser);
        void ActualizeLdapGroups(LdapGroup[] ldapGroups);
        void EnsureLdapGroupsActualized(LdapGroup[] ldapGroups);
    }
}
