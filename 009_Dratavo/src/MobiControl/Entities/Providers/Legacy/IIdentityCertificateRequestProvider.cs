using System;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Does not extend IDataProvider; template, device and user name together identify a request.
    /// </summary>
    public interface IIdentityCertificateRequestProvider
    {
        /// <summary>
        /// Gets IdentityCertificateRequest entry by Id.
        /// </summary>
        IdentityCertificateRequest GetById(int requestId);

        /// <summary>
        /// Gets IdentityCertificateRequest entry by providing unique fields (device, username, and template Id).
        /// </summary>
        IdentityCertificateRequest GetByUniqueFields(int certificateTemplateId, string deviceId, string userName);

        /// <summary>
        /// Creates a new request.
        /// </summary>
        /// <param name="request">New request.</param>
        /// <returns>New request Id</returns>
        [Obsolete("No longer in use. Use IIdentityCertificateProvider.CreateRequest()")]
        int Insert(IdentityCertificateRequest request);

        /// <summary>
        /// Updates request status.
        /// </summary>
        /// <param name="requestId">Request id.</param>
        /// <param name="status">New request status.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool UpdateStatus(int requestId, CertificateRequestStatus status);
        /// <summary>
        /// Removes every request tied to the device.
        /// </summary>
        void DeleteByDevice(string deviceId);
    }
}
