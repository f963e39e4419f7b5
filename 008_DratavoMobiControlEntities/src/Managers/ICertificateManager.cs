using System;
using System.Collections.Generic;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Represents the certificate manager.
    /// </summary>
    public interface ICertificateManager
    {
        /// <summary>
        /// Gets the issued certificate count for a device.
        /// </summary>
        /// <param name="deviceId">The device TelnoNex ID.</param>
        /// <param name="templateId">The certificate template Id.</param>
        /// <returns>The issued certificate count.</returns>
        int GetCertificateCount(string deviceId, int templateId);

        /// <summary>
        /// Gets the device certificate and certificate info.
        /// </summary>
        /// <param name="deviceId">The device TelnoNex ID.</param>
        /// <param name="templateId">The certificate template Id.</param>
        /// <param name="index">The certificate index.</param>
        /// <param name="certificateInfo">The certificate info.</param>
        /// <returns>The device certificate content.</returns>
        byte[] GetCertificate(string deviceId, int templateId, int index, out CertificateInfo certificateInfo);

        /// <summary>
        /// Gets the device certificate and certificate info.
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="certificateInfo">The certificate info.</param>
        /// <param name="fileInformation">The file information.</param>
        /// <returns>The device certificate content.</returns>
        byte[] GetCertificate(int fileId, out CertificateInfo certificateInfo, out FileInformation fileInformation);

        /// <summary>
        /// Issues new certificate for a device.
        /// </summary>
        /// <param name="deviceId">The device TelnoNex ID.</param>
        /// <param name="certificateId">The certificate info ID.</param>
        /// <param name="renewedCertificateInfo">The renewed certificate info.</param>
        /// <returns>The certificate content.</returns>
        byte[] RenewCertificate(string deviceId, int certificateId, out CertificateInfo renewedCertificateInfo);

        /// <summary>
        /// Marks a certificate as pending renewal.
        /// </summary>
        /// <param name="certificateId">The certificate ID.</param>
        void MarkCertificateAsPendingRenewal(int certificateId);

        /// <summary>
        /// Revokes a certificate by certificate ID.
        /// </summary>
        /// <param name="certificateId">The certificate ID.</param>
        void RevokeCertificate(int certificateId);

        /// <summary>
        /// Revokes a certificate by a given certificate info and certificate template.
        /// </summary>
        /// <param name="certificateInfo">The certificate info.</param>
        /// <param name="certificateTemplate">The certificate template.</param>
        void RevokeCertificate(CertificateInfo certificateInfo, CertificateTemplate certificateTemplate);

        /// <summary>
        /// Revokes a list of certificates a given device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// /// <param name="revokeEntries">Dictionary of certificate infos to be revoked along with the reference to associated CertificateTemplate</param>
        void RevokeAllCertificatesForDevice(Device device, IDictionary<CertificateInfo, CertificateTemplate> revokeEntries);

        /// <summary>
        /// Determines whether or not a certificate with a given certificate id is revoked.
        /// </summary>
        /// <param name="certificateId">The certificate ID.</param>
        /// <returns>If it is revoked, returns true, otherwise, false.</returns>
        bool IsCertificateRevoked(int certificateId);

        /// <summary>
        /// Determines whether or not a certificate with a given certificate  is revoked.
        /// </summary>
        /// <param name="certificate">The certificate</param>
        /// <returns>If it is revoked, returns true, otherwise, false.</returns>
        bool IsCertificateRevoked(X509Certificate2 certificate);

        /// <summary>
        /// Gets the SCEP information.
        /// </summary>
        /// <param name="deviceId">The device TelnoNex id</param>
        /// <param name="scepId">The certificateId</param>
        /// <param name="templateId">The certificate template Id</param>
        /// <returns>The <see cref="ScepInformation"/></returns>
        ScepInformation GetScepInformation(string deviceId, Guid scepId, int templateId);

        /// <summary>
        /// Gets the certificate chain in <see cref="SignedCms"/> format
        /// </summary>
        /// <param name="templateId">The certificate template Id</param>
        /// <param name="pkcs10Buffer">The request in binary format</param>
        /// <returns>The signed certificate chain</returns>
        SignedCms GetCertificateChainUsingBinaryCsr(int templateId, byte[] pkcs10Buffer);

        /// <summary>
        /// Tests the connection for a given certificate authority
        /// </summary>
        /// <param name="certificationAuthority">The certificate authority</param>
        /// <returns> Returns true if connection to certificate authority is successful</returns>
        bool TestConnection(CertificationAuthority certificationAuthority);

        /// <summary>
        /// Maintains certificates on server startup
        /// </summary>
        /// <returns>The number of certificates renewed/revoked</returns>
        MaintainCertificateResult MaintainCertificates();
    }
}
