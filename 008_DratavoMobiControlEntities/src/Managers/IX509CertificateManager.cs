using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Loads, installs, grants access to and removes X.509 certificates, drawing them from the
    /// database or the Windows certificate stores.
    /// </summary>
    public interface IX509CertificateManager
    {
        /// <summary>
        /// Gets the certificate from database by it's (<see cref="ProductResources.FileInformation.Id"/>).
        /// </summary>
        /// <param name="certificateFileId">File Id of the certificate to retrieve (<see cref="ProductResources.FileInformation.Id"/>).</param>
        /// <returns>Returns certificate if found; otherwise, null.</returns>
        X509Certificate2 GetFromDatabase(int certificateFileId);

        /// <summary>
        /// Gets the certificate from store.
        /// </summary>
        /// <param name="storeLocation">The store location.</param>
        /// <param name="storeName">Name of the store.</param>
        /// <param name="thumbprint">The thumbprint.</param>
        X509Certificate2 GetFromStore(StoreLocation storeLocation, StoreName storeName, string thumbprint);

        /// <summary>
        /// The the certificate is installed in the storeName of the storeLocation, if not the install it.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="storeLocation">The storeName location.</param>
        /// <param name="storeName">Name of the storeName.</param>
        void EnsureInstalled(X509Certificate2 certificate, StoreLocation storeLocation, StoreName storeName);

        /// <summary>
        /// Ensures the certificate is accessible for the GroupMgmtSvcApp4 user
        /// </summary>
        void EnsureAccessible(X509Certificate2 certificate);

        /// <summary>
        /// Removes the certificate from store.
        /// </summary>
        /// <param name="storeLocation">The store location.</param>
        /// <param name="storeName">Name of the store.</param>
        /// <param name="thumbprint">The thumbprint.</param>
        void RemoveFromStore(StoreLocation storeLocation, StoreName storeName, string thumbprint);
    }
}
