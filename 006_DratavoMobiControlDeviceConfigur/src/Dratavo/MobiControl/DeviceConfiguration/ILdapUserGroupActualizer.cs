/*
 * Updates a device user from an LDAP user, given known groups. It also updates a group from known
 * users and sets the LDAP update frequency as an int.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface ILdapUserGroupActualizer
    {
        void ActualizeLdapUser(DeviceUser deviceUser, LdapUser ldapUser,
            LdapGroup[] knownLdapGroups);

        void ActualizeLdapGroup(LdapGroup ldapGroup, LdapUser[] knownLdapUsers);
        void UpdateLdapFrequencyInterval(int ldapUpdateFrequency);
    }
}
