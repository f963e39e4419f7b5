using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Each method builds a management profile for one device and returns it as a stream. The
    /// caller owns the stream and must dispose it. Access rights are a bit mask that must include
    /// the queue command, query information and all property query rights. The three methods differ
    /// only in where the identity certificate comes from: the built-in SCEP service, an external
    /// SCEP identity certificate, or an external certificate authority template.
    /// </summary>
    public interface IAppleEnrollmentProfileBuilder
    {
        /// <summary>
        /// Provide Apple Configurator profile file in the <see cref="MemoryStream">MemoryStream</see> format
        /// </summary>
        /// <param name="deviceCertificate">Device identity certificate</param>
        /// <param name="tenantId">tenant unique identifier</param>
        /// <param name="deviceId">MDM device identifier</param>
        /// <param name="accessRights"><see cref="P:CommandRights.AllowQueueCommand" />, <see cref="P:CommandRights.AllowQueryInformation" />, and <see cref="DeviceQueryRights.AllPropertyQueryRight"/> are mandatory options</param>
        /// <returns>profile in the <see cref="MemoryStream">MemoryStream</see> format</returns>
        MemoryStream GetManagementProfileWithInternalScep(X509Certificate2 deviceCertificate, Guid tenantId, string deviceId, int accessRights);

        /// <summary>
        /// Provide Apple Configurator profile file in the <see cref="MemoryStream">MemoryStream</see> format
        /// </summary>
        /// <param name="deviceIdentityCertificateId">device identity certificate identifier</param>
        /// <param name="deviceCertificate">Device identity certificate</param>
        /// <param name="tenantId">tenant unique identifier</param>
        /// <param name="deviceId">MDM device identifier</param>
        /// <param name="accessRights"><see cref="P:CommandRights.AllowQueueCommand" />, <see cref="P:CommandRights.AllowQueryInformation" />, and <see cref="DeviceQueryRights.AllPropertyQueryRight"/> are mandatory options</param>
        /// <returns>profile in the <see cref="MemoryStream">MemoryStream</see> format</returns>
        MemoryStream GetManagementProfileWithExternalScep(int deviceIdentityCertificateId, X509Certificate2 deviceCertificate, Guid tenantId, string deviceId, int accessRights);

        /// <summary>
        /// Provide Apple Configurator profile file in the <see cref="MemoryStream">MemoryStream</see> format
        /// </summary>
        /// <param name="templateId">Identity certificate template id</param>
        /// <param name="deviceCertificate">Device identity certificate</param>
        /// <param name="tenantId">tenant unique identifier</param>
        /// <param name="deviceId">MDM device identifier</param>
        /// <param name="accessRights"><see cref="P:CommandRights.AllowQueueCommand" />, <see cref="P:CommandRights.AllowQueryInformation" />, and <see cref="DeviceQueryRights.AllPropertyQueryRight"/> are mandatory options</param>
        /// <returns>profile in the <see cref="MemoryStream">MemoryStream</see> format</returns>
        MemoryStream GetManagementProfileWithExternalCertificateAuthority(int templateId, X509Certificate2 deviceCertificate, Guid tenantId, string deviceId, int accessRights);
    }
}
