namespace Dratavo.MobiControl.Microsoft.Azure
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Microsoft.Azure.Model;

    /// <summary>
    /// Specifies a list of methods that the authentication protocol service should implement for Azure AD.
    /// </summary>
    public interface IAzureAdTenantService
    {
        /// <summary>
        /// Gets all AD AZs.
        /// </summary>
        /// <returns>All AD AZs.</returns>
        IEnumerable<AzureTenant> GetAll();

        /// <summary>
        /// Gets Azure Tenant by AzureTenantId Guid.
        /// </summary>
        /// <param name="azureTenantId">The AzureTenantId.</param>
        /// <returns>The <see cref="AzureTenant"/> mapped to the specified id. null if has no match.</returns>
        AzureTenant GetWithAzureTenantId(string azureTenantId);

        /// <summary>
        /// Gets Tenant by id.
        /// </summary>
        /// <param name="tenantId">The a tenant id.</param>
        /// <returns>The <see cref="AzureTenant"/> mapped to the specified id. null if has no match.</returns>
        AzureTenant GetWithId(int tenantId);

        /// <summary>
        /// Adds the specified <see cref="AzureTenant"/>.
        /// </summary>
        /// <param name="tenant">The <see cref="AzureTenant"/> that will be added.</param>
        void Add(AzureTenant tenant);

        /// <summary>
        /// Updates the specified <see cref="AzureTenant"/>.
        /// </summary>
        /// <param name="tenant">The <see cref="AzureTenant"/> that will be updated.</param>
        void Update(AzureTenant tenant);

        /// <summary>
        /// Deletes the specified Azure Tenant.
        /// </summary>
        /// <param name="azureTenantId">A tenant's AzureTenantId Guid in string format.</param>
        /// <param name="checkReferences">The delegate method to check tenant references with LDAP connections.</param>
        void Delete(string azureTenantId, CheckReferences checkReferences);
    }
}
