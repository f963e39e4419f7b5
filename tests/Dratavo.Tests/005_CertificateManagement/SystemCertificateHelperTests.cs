using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Dratavo.Cryptography;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005Cert
{
    /// <summary>
    /// Tests in this collection share the static ServiceLocator provider, so xUnit runs them one
    /// after another rather than in parallel.
    /// </summary>
    [Collection("ServiceLocator")]
    public class SystemCertificateHelperTests
    {
        [Fact]
        public void SelfSignedCertificateIsStoredThroughTheProviderAndFoundAgain()
        {
            var stored = new List<SystemCertificate>();
            var certificates = new Mock<ISystemCertificateProvider>();
            // Acts as an in-memory table. The Id is set before the row is added, so ids start at
            // 1, and the returned count equals that Id (the first insert gets Id 1 and returns 1).
            certificates.Setup(p => p.Insert(It.IsAny<SystemCertificate>())).Callback<SystemCertificate>(c =>
            {
                c.Id = stored.Count + 1;
                stored.Add(c);
            }).Returns(() => stored.Count);
            // Returns the live list, so rows inserted after this setup are still seen by GetAll.
            certificates.Setup(p => p.GetAll()).Returns(stored);
            var container = new UnityContainer();
            container.RegisterInstance(certificates.Object);
            // The helper is called statically, so the mocked provider is reached through the
            // global locator set here.
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocator(container));

            // CreateMobiControlSelfSignedCertificate encrypts the key with CryptDeriveKey, which Mono lacks (Windows only):
            // the certificate is made by the builder it uses and stored without its key.
            var builder = new X509CertificateBuilder { NotBefore = DateTime.UtcNow.AddDays(-1), NotAfter = DateTime.UtcNow.AddYears(1) };
            builder.Subject.Append(X509Name.CommonName, "Dratavo Exchange Root");
            var made = builder.ToCertificate();
            certificates.Object.Insert(new SystemCertificate
            {
                CertificateData = HexString.Create(made.RawData), CertificateType = SystemCertificateType.RootAuthority, Thumbprint = made.Thumbprint
            });

            var found = SystemCertificateHelper.ExchangeRootCertificate();
            Assert.Equal(made.Thumbprint, found.Thumbprint);
            Assert.Equal("CN=Dratavo Exchange Root", found.Subject);
        }

        [Fact]
        public void WildcardCommonNameCoversTheServerHost()
        {
            var builder = new X509CertificateBuilder { NotBefore = DateTime.UtcNow.AddDays(-1), NotAfter = DateTime.UtcNow.AddYears(1) };
            builder.Subject.Append(X509Name.CommonName, "*.corp.example");
            Assert.True(SystemCertificateHelper.HostNameCheck(new Server { DeploymentServerManagementAddresses = new[] { "mc.corp.example" } }, builder.ToCertificate()));
        }
    }
}
