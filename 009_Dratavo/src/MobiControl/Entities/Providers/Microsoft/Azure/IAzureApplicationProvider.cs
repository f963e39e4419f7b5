using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.Azure.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.Azure
{
    /// <summary>
    /// Azure applications: Find methods return ids, and GetByIds loads the entities.
    /// </summary>
    public interface IAzureApplicationProvider
    {
        /// <summary>
        /// Saves the changes made to application
        /// </summary>
        void SaveChanges(Change<AzureApplication>[] changes);

        /// <summary>
        /// Finds all the application
        /// </summary>
        int[] FindAll();

        /// <summary>
        /// Gets One or more AzureApplication by using the ids
        /// </summary>
        AzureApplication[] GetByIds(int[] ids);

        /// <summary>
        /// Returns application by using tenant id
        /// </summary>
        int[] FindWithTenantId(int tenantId);

        /// <summary>
        /// Returns applications with the given Azure client id.
        /// </summary>
        int[] FindWithClientId(string clientId);
    }
}
