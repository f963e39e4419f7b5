using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.Azure.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.Azure
{
    /// <summary>
    /// Azure tenants, looked up by name, id or metadata.
    /// </summary>
    public interface IAzureTenantProvider
    {
        /// <summary>
        /// Save the changes to tenant
        /// </summary>
        void SaveChanges(Change<AzureTenant>[] changes);

        /// <summary>
        /// Get one or more tenant by using ids
        /// </summary>
        AzureTenant[] GetByIds(int[] ids);

        /// <summary>
        /// Finds all the tenants from database
        /// </summary>
        int[] FindAll();

        /// <summary>
        /// Finds tenent with tenant name
        /// </summary>
        int[] FindWithAzureTenantName(string azureTenantName);

        /// <summary>
        /// Returns tenant with tenant id
        /// </summary>
        int[] FindWithAzureTenantId(string azureTenantId);


        /// <summary>
        /// Finds tenant with MetadataEntityId
        /// </summary>
        int[] FindWithMetadataEntityId(string metadataEntityId);


        /// <summary>
        /// Finds tenant with FederatedMetadata id
        /// </summary>
        int[] FindWithFederatedMetadataId(int? federatedMetadataId);
    }
}
