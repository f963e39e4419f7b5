/*
 * Stores certificate records keyed by an int id, found by id, file id, hash, serial number with
 * issuer, or request id. Insert returns the new id; revocation, renewal and file unlinking each
 * act on one id, and renewal status is read for installed certificates.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICertificateInfoProvider
    {
        CertificateInfo GetById(int certificateId);

        CertificateInfo GetByFileId(int fileId);

        CertificateInfo GetByHash(string hash);

        int GetCertificateIdBySerialNumberAndIssuer(string serialNumber, string issuer);

        int GetCertificateCountByRequestId(int requestId);

        IEnumerable<int> GetCertificateIdsByRequestId(int requestId);

        /// <summary>
        /// Selects one certificate of a request by position, alongside the count from
        /// GetCertificateCountByRequestId.
        /// </summary>
        CertificateInfo GetCertificateByRequestId(int requestId, int index);

        int Insert(CertificateInfo certificate);

        void Update(CertificateInfo certificate);

        void Delete(int certificateId);

        void MarkAsRevoked(int certificateId);

        void MarkAsRenewed(int certificateId);

        void RemoveFileAssociation(int certificateId);

        IEnumerable<CertificateRenewalInfo> GetInstalledCertificateRenewalStatus();
    }
}
