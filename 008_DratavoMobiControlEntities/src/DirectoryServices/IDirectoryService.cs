using Dratavo.MobiControl.Entities.DirectoryServices.Schemas;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    /// <summary>
    /// Represents an ldap directory service.
    /// </summary>
    public interface IDirectoryService
    {
        /// <summary>
        /// Creates a new ldap connection context.
        /// </summary>
        /// <param name="ldapConnectionInfoId">The id of ldap connection info that ldap connection context will be create based on.</param>
        /// <returns>The new ldap connection context.</returns>
        IDirectoryServiceContext CreateContext(int ldapConnectionInfoId);

        /// <summary>
        /// Creates a new ldap connection context.
        /// </summary>
        /// <param name="connectionInfo">The ldap connection info that ldap connection context will be create based on.</param>
        /// <returns>The new ldap connection context.</returns>
        IDirectoryServiceContext CreateContext(LdapConnectionInfo connectionInfo);

        /// <summary>
        /// Test ldap connection.
        /// </summary>
        /// <param name="connectionInfo">The ldap connection info that will be tested based on.</param>
        void TestConnection(LdapConnectionInfo connectionInfo);

        /// <summary>
        /// Gets default schema for a given context provider type.
        /// </summary>
        /// <param name="contextProviderType">The type of context provider</param>
        /// <returns>The default schema that provides access to a specific ldap services.</returns>
        Schema GetDefaultSchema(ContextProviderType contextProviderType);
    }
}
