using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.OAuth2.Model;

namespace Dratavo.MobiControl.Entities.Providers.Security.OAuth2
{
    /// <summary>
    /// Provider describing CryptoKey entities.
    /// </summary>
    public interface ICryptoKeyProvider
    {
        /// <summary>
        /// Save CryptoKey entity changes to the database.
        /// </summary>
        /// <param name="changes">Collection describing entity changes.</param>
        void SaveChanges( Change<CryptoKey>[] changes );

        /// <summary>
        /// Get CryptoKey entities with specified IDs.
        /// </summary>
        /// <param name="ids">Return entities with given IDs.</param>
        /// <returns>Entities which match null, empty or more ids provided.</returns>
        CryptoKey[] GetByIds( int[] ids );

        /// <summary>
        /// Find all CryptoKey entities with matching bucket.
        /// </summary>
        /// <param name="bucket">Bucket to find in, cannot be empty or null. Bucket cannot contain spaces.</param>
        /// <returns>Entities which match the criteria.</returns>
        int[] FindByBucket( string bucket );

        /// <summary>
        /// Narrows FindByBucket to the keys that also carry the handle.
        /// </summary>
        int[] FindByBucketAndHandle( string bucket, string handle );
    }
}
