using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Dratavo.Cryptography.Scep;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Xunit;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

namespace Dratavo.Tests.P005Cert
{
    /// <summary>
    /// xUnit builds a new instance per test, so these fields and mocks start fresh for every test.
    /// </summary>
    public class CertificateManagerTests
    {
        private const string DeviceId = "device-1";
        /// <summary>
        /// Records every status written for request 1, in order.
        /// </summary>
        private readonly List<CertificateRequestStatus> _statuses = new List<CertificateRequestStatus>();
        private readonly Dictionary<int, CertificateInfo> _certificates = new Dictionary<int, CertificateInfo>();
        private readonly Mock<ICertificateInfoProvider> _certificateInfo = new Mock<ICertificateInfoProvider>();
        private readonly CertificateTemplate _template = new CertificateTemplate
        {
            Id = 7, CertificationAuthorityId = 3, SubjectTemplate = "CN=%DeviceName%, O=Dratavo", KeySize = 1024,
            CertificateUsage = CertificateUsage.DigitalSignature, PreservePrivateKey = true, RequireUserAuthentication = false
        };

        [Fact]
        public void DeviceCertificateIsIssuedAndRenewedOverScepButNotRevoked()
        {
            // The handler reads the pkiOf field because pki cannot be used in its own initializer.
            // The field is set right after, before any request arrives.
            using (var pki = new TestPki((request, body) => Respond(pkiOf, request, body)))
            {
                pkiOf = pki;
                var manager = CreateManager(pki.BaseUrl + "scep");

                CertificateInfo issuedInfo;
                // The returned bytes are opened as a PKCS#12 with this password, which is why
                // HasPrivateKey can hold.
                var issued = new X509Certificate2(manager.GetCertificate(DeviceId, 7, 0, out issuedInfo), "DRATAVO");
                Assert.True(issued.HasPrivateKey);
                Assert.Equal(new X509Certificate2(pki.CaCertificate.GetEncoded()).Subject, issued.Issuer);
                // %DeviceName% in the subject template resolves through the mocked resolver to
                // "dev1".
                Assert.Contains("CN=dev1", issued.Subject);
                Assert.Equal(new[] { CertificateRequestStatus.InProgress, CertificateRequestStatus.Success }, _statuses.ToArray());

                CertificateInfo renewedInfo;
                var renewed = new X509Certificate2(manager.RenewCertificate(DeviceId, issuedInfo.Id, out renewedInfo), "DRATAVO");
                // Respond issues each certificate with the next _serial, so the renewal gets a new
                // serial number.
                Assert.NotEqual(issued.SerialNumber, renewed.SerialNumber);
                Assert.Equal(renewed.SerialNumber, renewedInfo.SerialNumber);
                _certificateInfo.Verify(p => p.MarkAsRenewed(issuedInfo.Id));
                Assert.Equal(CertificateRequestStatus.Success, _statuses.Last());

                // The generic SCEP authority has no revocation: the request is refused and nothing is marked revoked.
                Assert.Throws<NotImplementedException>(() => manager.RevokeCertificate(renewedInfo.Id));
                _certificateInfo.Verify(p => p.MarkAsRevoked(It.IsAny<int>()), Times.Never());
            }
        }

        [Fact]
        public void RequestsTheCodeRefusesFailWithTheirError()
        {
            // A template naming a device field the device does not have.
            _template.SubjectTemplate = "CN=%UserName%";
            var manager = CreateManager("http://127.0.0.1:9/scep");
            CertificateInfo info;
            var error = Assert.Throws<InvalidOperationException>(() => manager.GetCertificate(DeviceId, 7, 0, out info));
            Assert.Contains("Cannot resolve all device/user references", error.Message);
            Assert.Equal(CertificateRequestStatus.Failed, _statuses.Last());

            // An authority of a type no manager serves.
            Assert.Throws<NotImplementedException>(() => new CertificationAuthorityManagerFactory().CreateManager(
                new CertificationAuthority { CertificationAuthorityType = CertificationAuthorityType.VeriSign }, null));
        }

        private TestPki pkiOf;
        /// <summary>
        /// Issued serial numbers start at 100 and go up by one per certificate.
        /// </summary>
        private int _serial = 100;

        private CertificateManager CreateManager(string scepUrl)
        {
            var authority = new CertificationAuthority
            {
                Id = 3, Name = "devices", CertificationAuthorityType = CertificationAuthorityType.GenericScep,
                ScepConfiguration = new GenericScepConfiguration { UseClient = true, ServiceUrl = new Uri(scepUrl) }
            };
            var device = new Device { DeviceId = DeviceId, LogicalId = "logical-1", Platform = DevicePlatform.Android };

            var requests = new Mock<IIdentityCertificateRequestProvider>();
            var request = new IdentityCertificateRequest();
            // Insert gives the request id 1 and keeps it, so GetById(1) returns the same object.
            // UpdateStatus is matched only for id 1.
            requests.Setup(p => p.Insert(It.IsAny<IdentityCertificateRequest>())).Callback<IdentityCertificateRequest>(r => { r.Id = 1; request = r; });
            requests.Setup(p => p.GetById(1)).Returns(() => request);
            requests.Setup(p => p.UpdateStatus(1, It.IsAny<CertificateRequestStatus>()))
                    .Callback<int, CertificateRequestStatus>((id, s) => _statuses.Add(s)).Returns(true);

            _certificateInfo.Setup(p => p.Insert(It.IsAny<CertificateInfo>())).Callback<CertificateInfo>(c =>
            {
                // Certificate ids run 1, 2, … in insert order, so the issued certificate is 1 and
                // the renewal is 2.
                c.Id = _certificates.Count + 1;
                _certificates[c.Id] = c;
            });
            _certificateInfo.Setup(p => p.GetById(It.IsAny<int>())).Returns<int>(id => _certificates[id]);

            var files = new Mock<IFileManager>();
            files.Setup(p => p.Save(It.IsAny<Guid>(), It.IsAny<FileInformation>(), It.IsAny<Stream>())).Returns(1);
            var templates = new Mock<ICertificateTemplateProvider>();
            templates.Setup(p => p.GetById(7)).Returns(_template);
            var authorities = new Mock<ICertificationAuthorityProvider>();
            authorities.Setup(p => p.GetById(3)).Returns(authority);
            var devices = new Mock<IDeviceProvider>();
            devices.Setup(p => p.GetById(DeviceId, It.IsAny<GetDeviceOptions>())).Returns(device);
            var resolver = new Mock<IDeviceReferenceResolver>();
            resolver.Setup(p => p.GetDeviceParameters(device)).Returns(new Dictionary<string, string> { { "DeviceName", "dev1" } });
            var configurations = new Mock<IDeviceConfigurationProvider>();
            configurations.Setup(p => p.Load(Guid.Empty, "logical-1", It.IsAny<IEnumerable<Type>>(), 0))
                          .Returns(new DeviceConfigurationProfile { Sections = new DeviceConfigurationSection[0] });

            return new CertificateManager
            {
                DeviceProvider = devices.Object,
                CertificateTemplateProvider = templates.Object,
                CertificationAuthorityProvider = authorities.Object,
                CertificateInfoProvider = _certificateInfo.Object,
                IdentityCertificateRequestProvider = requests.Object,
                DeviceReferenceResolver = resolver.Object,
                FileManager = files.Object,
                DeviceConfigurationProvider = configurations.Object,
                DeviceCertificateProvider = new Mock<IDeviceCertificateProvider>().Object,
                LogProvider = new Mock<ILogProvider>().Object,
                ManagerFactory = new CertificationAuthorityManagerFactory()
            };
        }

        /// <summary>A SCEP server: GetCACert gives the CA certificate, PKIOperation issues the requested certificate.</summary>
        private Tuple<byte[], string> Respond(TestPki pki, System.Net.HttpListenerRequest request, byte[] body)
        {
            // Any other operation is treated as a PKIOperation whose body is the signed request.
            if (request.QueryString["operation"] == "GetCACert")
            {
                return Tuple.Create(pki.CaCertificate.GetEncoded(), "application/x-x509-ca-cert");
            }

            var message = new CmsSignedData(body);
            var signerInfo = message.GetSignerInfos().GetSigners().Cast<SignerInformation>().Single();
            var requester = message.GetCertificates("Collection").GetMatches(signerInfo.SignerID).Cast<BcCertificate>().Single();
            // The request must be signed by the certificate it carries.
            Assert.True(signerInfo.Verify(requester));
            // The signed content is an envelope holding the CSR, which opens only with the CA key.
            var csr = new Pkcs10CertificationRequest(new CmsEnvelopedData((byte[])message.SignedContent.GetContent())
                .GetRecipientInfos().GetRecipients().Cast<RecipientInformation>().Single().GetContent(pki.CaKey.Private));
            var issued = pki.Issue(csr.GetCertificationRequestInfo().Subject, csr.GetPublicKey(), BigInteger.ValueOf(_serial++), pki.CaCertificate.SubjectDN);

            var certificates = new CmsSignedDataGenerator();
            certificates.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { issued })));
            var envelope = new CmsEnvelopedDataGenerator();
            // The reply is encrypted to the requester's own certificate, so only the holder of its
            // key can read the issued certificate.
            envelope.AddKeyTransRecipient(requester);
            // A certs-only signed data structure, with empty, detached content, carries the issued
            // certificate inside the envelope.
            var content = envelope.Generate(new CmsProcessableByteArray(certificates.Generate(new CmsProcessableByteArray(new byte[0]), false).GetEncoded()),
                CmsEnvelopedGenerator.DesEde3Cbc);

            // The request's signed attributes are copied so the reply carries the same values.
            // Only the message type and status are overwritten.
            var attributes = signerInfo.SignedAttributes.ToHashtable();
            attributes[Client.MessageTypeOid] = new Attribute(Client.MessageTypeOid, new DerSet(new DerPrintableString("3")));
            attributes[Client.PkiStatusOid] = new Attribute(Client.PkiStatusOid, new DerSet(new DerPrintableString("0")));
            var recipientNonce = new DerObjectIdentifier("2.16.840.1.113733.1.9.6");
            // The recipient nonce echoes the request's sender nonce so the client can match the
            // reply to its request.
            attributes[recipientNonce] = new Attribute(recipientNonce, signerInfo.SignedAttributes[Client.SenderNonceOid].AttrValues);
            // These described the request content. The generator computes fresh ones for the reply
            // content.
            attributes.Remove(CmsAttributes.MessageDigest);
            attributes.Remove(CmsAttributes.ContentType);
            var response = new CmsSignedDataGenerator();
            response.AddSigner(pki.CaKey.Private, pki.CaCertificate, CmsSignedGenerator.DigestSha256, new AttributeTable(attributes), null);
            // The content is encapsulated (true) because the client reads the envelope out of the
            // reply itself.
            return Tuple.Create(response.Generate(new CmsProcessableByteArray(content.GetEncoded()), true).GetEncoded(), "application/x-pki-message");
        }
    }
}
