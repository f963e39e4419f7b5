using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.Azure.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.Azure
{
    /// <summary>
    /// Federation metadata provider and state resides in mobicontrol database
    /// </summary>
    public interface IFederationMetadataProvider
    {
        /// <summary>
        /// Saves the changes to a database
        /// </summary>
        void SaveChanges(Change<FederationMetadata>[] changes);

        /// <summary>
        /// Get one or more metadata by its ids
        /// </summary>
        FederationMetadata[] GetByIds(int[] ids);

        /// <summary>
        /// Find meta data by using id
        /// </summary>
        int[] FindWithMetadataEntityId(string metadataEntityId);
    }
}
