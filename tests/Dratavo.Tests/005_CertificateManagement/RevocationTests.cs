using System;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Xunit;

namespace Dratavo.Tests.P005Cert
{
    public class RevocationTests
    {
        /// <summary>
        /// Only this serial is revoked, both in the CRL and in the OCSP answers. Every other serial
        /// is good.
        /// </summary>
        private static readonly BigInteger RevokedSerial = BigInteger.ValueOf(666);

        [Fact]
        public void OcspAndCrlTellTheRevokedCertificateFromTheGoodOne()
        {
            // Declared first so the handler can capture pki, which cannot be used in its own
            // initializer.
            TestPki pki = null;
            pki = new TestPki((request, body) =>
            {
                // One server answers both: paths ending in .crl get the CRL, and every other
                // request is read as an OCSP request body.
                if (request.Url.AbsolutePath.EndsWith(".crl", StringComparison.Ordinal))
                {
                    var crl = new X509V2CrlGenerator();
                    crl.SetIssuerDN(pki.CaCertificate.SubjectDN);
                    // The validity window runs from an hour ago to a day ahead, so the CRL is
                    // current while the test runs.
                    crl.SetThisUpdate(DateTime.UtcNow.AddHours(-1));
                    crl.SetNextUpdate(DateTime.UtcNow.AddDays(1));
                    crl.AddCrlEntry(RevokedSerial, DateTime.UtcNow.AddMinutes(-30), CrlReason.KeyCompromise);
                    return Tuple.Create(crl.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pki.CaKey.Private)).GetEncoded(), "application/pkix-crl");
                }

                var ocsp = new BasicOcspRespGenerator(pki.CaKey.Public);
                foreach (var query in new OcspReq(body).GetRequestList())
                {
                    var id = query.GetCertID();
                    // The status is decided per requested CertID by its serial number.
                    ocsp.AddResponse(id, id.SerialNumber.Equals(RevokedSerial)
                        ? new RevokedStatus(DateTime.UtcNow.AddMinutes(-30), CrlReason.KeyCompromise)
                        : CertificateStatus.Good);
                }

                // The null chain means the response embeds no certificates and is signed with the
                // CA key itself.
                var basic = ocsp.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pki.CaKey.Private), null, DateTime.UtcNow);
                return Tuple.Create(new OCSPRespGenerator().Generate(OcspRespStatus.Successful, basic).GetEncoded(), "application/ocsp-response");
            });

            // OcspClient finds the issuer in the current user's Root store.
            var root = new X509Certificate2(pki.CaCertificate.GetEncoded());
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // This changes the user's real certificate store. On Windows, adding to the current
            // user's Root store can raise a confirmation prompt.
            store.Add(root);
            try
            {
                var good = Issue(pki, BigInteger.ValueOf(42));
                var revoked = Issue(pki, RevokedSerial);

                // True because Issue adds an OCSP address in the Authority Information Access
                // extension.
                Assert.True(OcspClient.CheckCertificateOcspUrls(good));
                Assert.Equal(CertificateRevocationStatus.Good, OcspClient.CheckRevocationStatus(good));
                Assert.Equal(CertificateRevocationStatus.Revoked, OcspClient.CheckRevocationStatus(revoked));
                Assert.False(CrlStatusChecker.IsRevoked(good));
                Assert.True(CrlStatusChecker.IsRevoked(revoked));
            }
            finally
            {
                // This runs even when an assertion fails, so the test CA does not stay in the Root
                // store.
                store.Remove(root);
                store.Close();
                pki.Dispose();
            }
        }

        private static X509Certificate2 Issue(TestPki pki, BigInteger serial)
        {
            // Each certificate points at this server for OCSP and for the CRL. Both extensions are
            // non-critical.
            var certificate = pki.Issue(new X509Name("CN=device " + serial), TestPki.NewKey().Public, serial, pki.CaCertificate.SubjectDN, g =>
            {
                g.AddExtension(X509Extensions.AuthorityInfoAccess, false, new AuthorityInformationAccess(
                    new AccessDescription(AccessDescription.IdADOcsp, new GeneralName(GeneralName.UniformResourceIdentifier, pki.BaseUrl + "ocsp"))));
                g.AddExtension(X509Extensions.CrlDistributionPoints, false, new CrlDistPoint(new[]
                {
                    new DistributionPoint(new DistributionPointName(new GeneralNames(
                        new GeneralName(GeneralName.UniformResourceIdentifier, pki.BaseUrl + "ca.crl"))), null, null)
                }));
            });
            return new X509Certificate2(certificate.GetEncoded());
        }
    }
}
