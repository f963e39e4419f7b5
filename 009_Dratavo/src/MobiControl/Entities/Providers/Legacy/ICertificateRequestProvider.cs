/*
 * Transaction-capable store of certificate requests keyed by a byte-array id; rows are inserted
 * with an expiry time and subject and updated with an X509Certificate2, both calls returning a
 * bool.
 */
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities;
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICertificateRequestProvider : IDataProvider
    {
        CertificateRequest GetById(byte[] requestId);

        bool Insert(byte[] requestId, DateTime expiryTime, string subject);

        bool UpdateCertificate(byte[] requestId, X509Certificate2 certificate);
    }
}
