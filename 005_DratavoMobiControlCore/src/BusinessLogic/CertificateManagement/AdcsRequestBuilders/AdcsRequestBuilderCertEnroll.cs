using Dratavo.Cryptography;
using Dratavo.Cryptography.CertEnrol;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop;
using Dratavo.MobiControl.Entities.CertificateManagement;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.AdcsRequestBuilders
{
    /// <summary>
    /// This class represents an AdcsRequestBuilder that uses CertEnroll and X509Enrollment COM/Proxy Stub modules
    /// (Windows Server 2008 R2 or better)
    /// </summary>
    internal class AdcsRequestBuilderCertEnroll : AdcsRequestBuilder
    {
        /// <summary>
        /// Initializes the <see cref="AdcsRequestBuilderCertEnroll"/> class.
        /// </summary>
        /// <param name="enrollmentAgentCertificate">An enrollment agent certificate</param>
        public AdcsRequestBuilderCertEnroll(X509Certificate2 enrollmentAgentCertificate)
            : base(enrollmentAgentCertificate)
        {
        }

        #region AdcsRequestBuilder overrides

        /// <summary>
        /// Gets a value indicating whether this instance is supported by OS
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is supported by the OS; otherwise, <c>false</c>.
        /// </value>
        public override bool IsSupportedByOs
        {
            get { return ComHelper.CreateComObject("884E200C-217D-11DA-B2A4-000E7BBB2B09") != null; }
        }

        /// <summary>
        /// Gets the renewal request message.
        /// </summary>
        /// <param name="certificate">A certificate to renew request for.</param>
        /// <param name="machineContext">if set to <c>true</c> the certificate request is in the computer account context; otherwise, in the user account context.</param>
        /// <returns>A certificate request message</returns>
        public override KeyRequestData GetRenewalRequestMessage(X509Certificate2 certificate, bool machineContext)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }
            if (EnrollmentAgentCertificate == null)
            {
                throw new InvalidOperationException("No enrollment agent certificate specified");
            }

            // The Base64 form is taken before the certificate is touched in the store, because
            // CertEnroll initializes from the encoded certificate rather than from this object.
            var x509Certificate2Base64 = Convert.ToBase64String(certificate.RawData);

            // The certificate is placed in the My store of the request's context only for the duration of
            // InitializeFromCertificate, so CertEnroll can locate it and its private key; the
            // finally block takes it out again even if initialization throws.
            var store = new X509Store(StoreName.My, machineContext ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);

            dynamic cert = ComHelper.CreateComObject("884E2042-217D-11DA-B2A4-000E7BBB2B09");
            try
            {
                // Inheriting the private key, template, subject and alternative names makes the
                // renewal reuse the existing key pair and identity; that is why the returned
                // KeyRequestData carries the certificate's own private key instead of a new one.
                cert.InitializeFromCertificate(
                    machineContext ? X509CertificateEnrollmentContext.ContextMachine : X509CertificateEnrollmentContext.ContextUser,
                    x509Certificate2Base64,
                    1,
                    X509RequestInheritOptionFlags.InheritPrivateKey
                    | X509RequestInheritOptionFlags.InheritTemplateFlag
                    | X509RequestInheritOptionFlags.InheritSubjectFlag
                    | X509RequestInheritOptionFlags.InheritSubjectAltNameFlag);
            }
            finally
            {
                store.Remove(certificate);
            }

            dynamic innerRequestPkcs10 = ComHelper.CreateComObject("884E2045-217D-11DA-B2A4-000E7BBB2B09");

            innerRequestPkcs10.InitializeFromInnerRequest(cert);

            var upn = certificate.GetNameInfo(X509NameType.UpnName, false);
            if (upn == null)
            {
                throw new InvalidOperationException("Cannot extract requested name. UPN is empty");
            }
            var atIndex = upn.IndexOf('@');
            var single = atIndex == -1 ? upn : upn.Substring(0, atIndex);

            innerRequestPkcs10.RequesterName = single;

            dynamic signerPkcs10 = ComHelper.CreateComObject("884E203D-217D-11DA-B2A4-000E7BBB2B09");

            // The enrollment agent certificate is added to the store only while the signer is
            // initialized, because the signer must find the agent's private key through the store;
            // it is removed in the finally block either way.
            store.Add(EnrollmentAgentCertificate);
            try
            {
                // The signer uses the machineContext flag here, while the new-request path always
                // uses the user context.
                signerPkcs10.Initialize(machineContext, X509PrivateKeyVerify.VerifyAllowUi, EncodingType.XcnCryptStringBase64, Convert.ToBase64String(EnrollmentAgentCertificate.GetRawCertData()));
                innerRequestPkcs10.SignerCertificate = signerPkcs10;
            }
            finally
            {
                store.Remove(EnrollmentAgentCertificate);
            }

            // The signer is assigned again after the store cleanup so the request carries it
            // before Encode; Encode must follow the signer assignment or the request is left
            // unsigned by the agent.
            innerRequestPkcs10.SignerCertificate = signerPkcs10;
            innerRequestPkcs10.Encode();

            // The signed inner PKCS#10 request is wrapped in a CMC request, which is the message
            // sent to the certificate authority.
            dynamic cmcClass = ComHelper.CreateComObject("884E2046-217D-11DA-B2A4-000E7BBB2B09");

            cmcClass.InitializeFromRequest(innerRequestPkcs10);

            var keyRequestData = new KeyRequestData
            {
                PrivateKey = certificate.PrivateKey as RSACryptoServiceProvider,
                RequestMessage = cmcClass.CreateRequest()
            };

            return keyRequestData;
        }

        /// <summary>
        /// Gets the request message.
        /// </summary>
        /// <param name="certificateTemplate">The certificate template to apply to the request.</param>
        /// <param name="subjectParameters">The subject parameters.</param>
        /// <param name="providerType">Type of the cryptographic provider the request should be generated for.</param>
        /// <param name="machineContext">if set to <c>true</c> the certificate request is in the computer account context; otherwise, in the user account context.</param>
        /// <returns>A certificate request message</returns>
        public override KeyRequestData GetRequestMessage(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters, int providerType, bool machineContext)
        {
            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }
            if (subjectParameters == null)
            {
                throw new ArgumentNullException("subjectParameters");
            }
            if (EnrollmentAgentCertificate == null)
            {
                throw new InvalidOperationException("No enrollment agent certificate specified");
            }

            // A fresh key container named by a new GUID keeps every request's key pair apart; the
            // key size comes from the template.
            var rsa = (RSACryptoServiceProvider)AsymmetricAlgorithmFactory
                                                       .CreateRSAServiceProvider(
                                                           certificateTemplate.KeySize,
                                                           Guid.NewGuid().ToString(),
                                                           providerType,
                                                           machineContext);


            try
            {
                var pkcs10Request = CertEnrollCreatePksc10Request(certificateTemplate, subjectParameters, rsa);

                dynamic innerRequestPkcs10 = ComHelper.CreateComObject("884E2045-217D-11DA-B2A4-000E7BBB2B09");

                innerRequestPkcs10.InitializeFromInnerRequest(pkcs10Request);
                // The requester name is taken from the subject template filled with the per-user
                // parameters, so the authority issues the certificate for that user rather than
                // for the agent.
                innerRequestPkcs10.RequesterName = ExtractRequester(certificateTemplate.SubjectTemplate, subjectParameters);

                dynamic signerPkcs10 = ComHelper.CreateComObject("884E203D-217D-11DA-B2A4-000E7BBB2B09");

                var store = new X509Store("My");
                store.Open(OpenFlags.ReadWrite);
                store.Add(EnrollmentAgentCertificate);
                try
                {
                    // Unlike the renewal path, the signer is always initialized in the user
                    // context, whatever machineContext says.
                    signerPkcs10.Initialize(false, X509PrivateKeyVerify.VerifyAllowUi, EncodingType.XcnCryptStringBase64, Convert.ToBase64String(EnrollmentAgentCertificate.GetRawCertData()));
                    innerRequestPkcs10.SignerCertificate = signerPkcs10;
                }
                finally
                {
                    store.Remove(EnrollmentAgentCertificate);
                }


                innerRequestPkcs10.Encode();

                dynamic cmcClass = ComHelper.CreateComObject("884E2046-217D-11DA-B2A4-000E7BBB2B09");

                cmcClass.InitializeFromRequest(innerRequestPkcs10);

                var keyRequestData = new KeyRequestData
                {
                    RequestMessage = cmcClass.CreateRequest(),
                    PrivateKey = rsa
                };

                return keyRequestData;
            }
            catch
            {
                rsa.Dispose();
                throw;
            }
        }
        #endregion AdcsRequestBuilder overrides

        #region CertEnroll helper methods

        /// <summary>
        /// Generates a PKCS-10 request message using the CertEnroll COM module.
        /// </summary>
        /// <param name="certificateTemplate">A certificate template to be applied to the request.</param>
        /// <param name="subjectParameters">The subject parameters.</param>
        /// <param name="rsa">RSACryptoServiceProvider initialized with the key container containing a key pair for the request</param>
        /// <returns>A COM object representing CertEnroll request</returns>
        private static object CertEnrollCreatePksc10Request(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters, RSACryptoServiceProvider rsa)
        {
            // Key usage starts as NonRepudiation so that Signing yields NonRepudiation plus
            // DigitalSignature; Encryption and SigningAndEncryption replace it entirely, and any
            // other usage value yields no key usage bits.
            var keyUsageFlags = X509KeyUsageFlags.NonRepudiation;
            switch (certificateTemplate.CertificateUsage)
            {
                case CertificateUsage.Encryption:
                    keyUsageFlags = X509KeyUsageFlags.DataEncipherment;
                    break;
                case CertificateUsage.Signing:
                    keyUsageFlags |= X509KeyUsageFlags.DigitalSignature;
                    break;
                case CertificateUsage.SigningAndEncryption:
                    keyUsageFlags = X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment;
                    break;
                default:
                    keyUsageFlags = X509KeyUsageFlags.None;
                    break;
            }

            try
            {
                var privateKey = PrivateKeyFactory.Create(rsa);
                dynamic pkcs10 = ComHelper.CreateComObject("884E2042-217D-11DA-B2A4-000E7BBB2B09");
                // The inner request is built from the already generated private key, so the key
                // pair in rsa is the one the certificate will be issued for.
                pkcs10.InitializeFromPrivateKey(X509CertificateEnrollmentContext.ContextUser, privateKey, string.Empty);

                dynamic keyUsageExtension =
                    ComObjectFactory.CreateComObject(ComGuids.X509ExtensionKeyUsageGuid);
                keyUsageExtension.InitializeEncode(keyUsageFlags);

                pkcs10.X509Extensions.Add(keyUsageExtension);

                dynamic enhancedKeyUsageExtension =
                    ComHelper.CreateComObject("884E2011-217D-11DA-B2A4-000E7BBB2B09");
                // The enhanced key usage extension is encoded from the certificate authority's
                // template name, which ties the request to that template on the server.
                enhancedKeyUsageExtension.InitializeEncode(certificateTemplate.CertificationAuthorityTemplateName);
                pkcs10.X509Extensions.Add(enhancedKeyUsageExtension);

                // The alternative-name extension is added only when the template defines a
                // non-blank alternative subject; otherwise the request carries no such extension.
                if (!string.IsNullOrWhiteSpace(certificateTemplate.AlternativeSubjectTemplate))
                {
                    var alternativeSubject = ProcessSubjectParameters(certificateTemplate.AlternativeSubjectTemplate, subjectParameters);
                    pkcs10.X509Extensions.Add(AlternativeSubjectNameFactory.Create(alternativeSubject));
                }


                dynamic x500NameEncoder = ComHelper.CreateComObject("884E2003-217D-11DA-B2A4-000E7BBB2B09");
                // The subject is encoded after filling the subject template with the per-user
                // parameters, with no special name-string flags.
                x500NameEncoder.Encode(ProcessSubjectParameters(certificateTemplate.SubjectTemplate, subjectParameters), X500NameFlags.XcnCertNameStrNone);
                pkcs10.Subject = x500NameEncoder;

                return pkcs10;
            }
            catch
            {
                // The key is disposed here as well before rethrowing; when called from
                // GetRequestMessage its catch disposes the same key a second time.
                rsa.Dispose();
                throw;
            }
        }
        #endregion CertEnroll helper methods
    }
}
