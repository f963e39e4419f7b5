using System;
using System.Collections.Generic;
using System.IO;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Manages cloud link records, their encryption keys and agent downloads, always scoped to a
    /// tenant for writes.
    /// </summary>
    public interface ICloudLinkManager
    {
        #region Operations

        /// <summary>
        /// Gets all CloudLinks.
        /// </summary>
        IEnumerable<CloudLink> GetAll();

        /// <summary>
        /// Gets the CloudLink with the specified ID.
        /// </summary>
        /// <param name="id">The CloudLink ID.</param>
        CloudLink GetById(int id);

        /// <summary>
        /// Creates a new default CloudLink.
        /// </summary>
        CloudLink Create();

        /// <summary>
        /// Checks if the CloudLink name is unique in DB.
        /// </summary>
        bool IsNameUnique(string cloudLinkName, int cloudLinkId);
        

        /// <summary>
        /// Saves the Cloudlink and its encryption key.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="cloudLink">The cloud link.</param>
        /// <param name="userName">Name of the user.</param>
        void Save(Guid tenantId, CloudLink cloudLink, string userName);

        /// <summary>
        /// Tests if the connection to a CloudLink is successful or not,
        /// currently the only failure reason is encryption key mismatch.
        /// </summary>
        /// <param name="tenantId">The tenant ID of the cloud link's peques service.</param>
        /// <param name="cloudLink">The cloud link.</param>
        /// <param name="userName">The name of the user.</param>
        /// <returns>False when encryption keys don't match, otherwise True.</returns>
        bool Test(Guid tenantId, CloudLink cloudLink, string userName);

        /// <summary>
        /// Downloads the cloud link agent installer.
        /// </summary>
        /// <param name="stream">The stream.</param>
        void DownloadCloudLinkAgentInstaller(Stream stream);

        /// <summary>
        /// Downloads the mobi control root certificate.
        /// </summary>
        /// <param name="stream">The stream.</param>
        void DownloadMobiControlRootCertificate(Stream stream);

        /// <summary>
        /// Determines either a Cloud Link with the specified ID is active or not.
        /// </summary>
        /// <param name="cloudLinkId">The cloud link identifier.</param>
        /// <returns>True when active otherwise false.</returns>
        bool IsActive(int cloudLinkId);

        /// <summary>
        /// Deletes a CloudLink from the Database and notifies peques about the deletion.
        /// </summary>
        /// <param name="tenantId">The tenant ID of this Manager.</param>
        /// <param name="cloudLinkId">The ID of the cloud link.</param>
        void Delete(Guid tenantId, int cloudLinkId, string cloudLinkName, string userName);

        #endregion
    }
}
