/*
 * Declares create, read, update and delete storage for LDAP connection definitions. A definition
 * is looked up by int id or by name, and Delete takes only the int id.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DirectoryServices;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILdapConnectionProvider
    {
        IEnumerable<LdapConnectionData> GetAll();
        LdapConnectionData GetById(int id);
        LdapConnectionData GetByName(string name);
        void Insert(LdapConnectionData connection);
        void Update(LdapConnectionData connection);
        void Delete(int connectionId);
    }
}
