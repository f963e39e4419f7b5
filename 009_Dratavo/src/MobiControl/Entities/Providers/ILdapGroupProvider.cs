namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Defines the LDAP group provider.
    /// </summary>
    public interface ILdapGroupProvider
    {
        /// <summary>
        /// Gets a LDAP group identified by its id.
        /// </summary>
        /// <param name="id">The id.</param>
        LdapGroup GetById(int id);

        /// <summary>
        /// Gets the LDAP groups identified by ldap connection id.
        /// </summary>
        /// <param name="ldapConnectionId">The ldap connection id.</param>
        LdapGroup[] GetByLdapConnectionId(int ldapConnectionId);

        /// <summary>
        /// Updates data store with the LDAP group.
        /// </summary>
        /// <remarks>LDAP group must be previously saved.</remarks>
        /// <param name="ldapGroup">The ldap group.</param>
        void Update(LdapGroup ldapGroup);

        /// <summary>
        /// Inserts the LDAP group in the data store.
        /// </summary>
        /// <param name="ldapGroup">The ldap group.</param>
        void Insert(LdapGroup ldapGroup);

        /// <summary>
        /// Gets a LDAP group identified by its SID and LDAP connection.
        /// </summary>
        /// <param name="sid">The SID.</param>
        /// <param name="ldapConnectionId">The LDAP connection identifier.</param>
        LdapGroup GetBySId(string sid, int ldapConnectionId);
    }
}
