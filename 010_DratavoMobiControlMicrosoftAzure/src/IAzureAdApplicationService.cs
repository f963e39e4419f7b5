namespace Dratavo.MobiControl.Microsoft.Azure
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Microsoft.Azure.Model;

    /// <summary>
    /// Specifies delegate that checks if there are any LDAP connections using given Azure AD applications as configuration.
    /// </summary>
    /// <param name="appId">The application id.</param>
    /// <returns>Returns true if there are LDAP connections using given application; otherwise false.</returns>
    public delegate bool CheckAppReferences(int appId);

    /// <summary>
    /// Specifies delegate that checks if there are any LDAP connections using given Azure tenant as configuration.
    /// </summary>
    /// <param name="tenantId">The tenant id.</param>
    /// <returns>Returns true if there are LDAP connections using given tenant; otherwise false.</returns>
    public delegate bool CheckReferences(int tenantId);

    /// <summary>
    /// Specifies a list of methods that the authentication protocol service should implement for Azure AD.
    /// </summary>
    public interface IAzureAdApplicationService
    {
        /// <summary>
        /// Gets all AD AZs.
        /// </summary>
        /// <returns>All AD AZs.</returns>
        IEnumerable<AzureApplication> GetAll();

        /// <summary>
        /// Gets Azure Application by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The <see cref="AzureApplication"/> mapped to the specified id. null if has no match.</returns>
        AzureApplication GetWithId(int id);

        /// <summary>
        /// Gets Azure Application by Client id.
        /// </summary>
        /// <param name="clientId">The Client Id.</param>
        /// <returns>The <see cref="AzureApplication"/> mapped to the specified id. null if has no match.</returns>
        AzureApplication GetWithClientId(string clientId);

        /// <summary>
        /// Adds the specified <see cref="AzureApplication"/>.
        /// </summary>
        /// <param name="application">The <see cref="AzureApplication"/> that will be added.</param>
        void Add(AzureApplication application);

        /// <summary>
        /// Updates the specified <see cref="AzureApplication"/>.
        /// </summary>
        /// <param name="application">The <see cref="AzureApplication"/> that will be updated.</param>
        void Update(AzureApplication application);

        /// <summary>
        /// Deletes the specified Azure Application.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="checkAppReferences">The delegate method to check application references with LDAP connections.</param>
        void Delete(string clientId, CheckAppReferences checkAppReferences);
    }
}
