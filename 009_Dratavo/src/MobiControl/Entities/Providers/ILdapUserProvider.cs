namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Defines the LDAP user provider.
    /// </summary>
    public interface ILdapUserProvider
    {
        /// <summary>
        /// Gets a LDAP user identified by its id.
        /// </summary>
        /// <param name="id">The id.</param>
        LdapUser GetById(int id);

        /// <summary>
        /// Gets the LDAP users identified by their ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        LdapUser[] GetByIds(int[] ids);

        /// <summary>
        /// Gets the LDAP users identified by ldap connection id
        /// </summary>
        /// <param name="ldapConnectionId">The ldap connection id.</param>
        LdapUser[] GetByLdapConnectionId(int ldapConnectionId);

        /// <summary>
        /// Updates data store with the LDAP user.
        /// </summary>
        /// <remarks>LDAP user must be previously saved.</remarks>
        /// <param name="ldapUser">The ldap user.</param>
        void Update(LdapUser ldapUser);

        /// <summary>
        /// Inserts the LDAP user in the data store.
        /// </summary>
        /// <param name="ldapUser">The ldap user.</param>
        void Insert(LdapUser ldapUser);
    }
}
