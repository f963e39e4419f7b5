/*
 * Wraps an AdcsRequestBuilderCertEnroll created from an enrollment agent certificate. It exposes
 * that certificate and produces KeyRequestData request messages, checking the builder's OS-support
 * flag before each request.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.AdcsRequestBuilders
{
    /// <summary>
    /// Builds AD CS request messages through the request builder the OS supports (CertEnroll, Windows only).
    /// </summary>
    internal class AdcsRequestHelper
    {
        /// <summary>
        /// Set once in the constructor; both public methods delegate to it.
        /// </summary>
        private readonly AdcsRequestBuilder _builder;

        public AdcsRequestHelper(X509Certificate2 enrollmentAgentCertificate)
        {
            _builder = new AdcsRequestBuilderCertEnroll(enrollmentAgentCertificate);
        }

        public X509Certificate2 GetEnrollmentAgentCertificate()
        {
            return _builder.EnrollmentAgentCertificate;
        }

        public KeyRequestData GetRequestMessage(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters, int providerType, bool machineContext)
        {
            // The constructor does not check OS support, so an unsupported OS surfaces here as
            // PlatformNotSupportedException, before the builder is asked for a message.
            if (!_builder.IsSupportedByOs)
            {
                throw new PlatformNotSupportedException("CertEnroll is unavailable on the current OS");
            }

            return _builder.GetRequestMessage(certificateTemplate, subjectParameters, providerType, machineContext);
        }
    }
}
