/*
 * Links certificates to devices, with string device ids and int certificate ids: lists a device's
 * certificates or hashes, finds a device by certificate hash, tracks deployment status and
 * renewal, and deletes links singly, per device, or per device and status.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDeviceCertificateProvider
    {
        IEnumerable<DeviceCertificate> GetByDeviceId(string deviceId);

        IEnumerable<string> GetHashesByDeviceId(string deviceId);

        string FindDeviceByCertificateHash(string certificateHash);

        void UpdateDeploymentStatus(string deviceId, int certificateId, CertificateDeploymentStatus status);

        /// <summary>
        /// MarkAsPendingRenewal takes only the certificate id, while MarkAsRenewed also names the
        /// device.
        /// </summary>
        void MarkAsPendingRenewal(int certificateId);

        void MarkAsRenewed(string deviceId, int certificateId);

        void Delete(string deviceId, int certificateId);

        void DeleteByDevice(string deviceId);

        void DeleteByDeviceAndStatus(string deviceId, CertificateDeploymentStatus status);
    }
}
