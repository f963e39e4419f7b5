/*
 * Obtains certificates from a SCEP service at the configured URL through the SCEP Client, passing
 * a profile given at construction and key usage flags derived from the template. The optional
 * static challenge and fingerprint come straight from the configuration, and GetCertificate reuses
 * GetScepPasswordChallenge for the challenge it sends. TestConnection probes the service URL with
 * a plain HTTP request instead of a SCEP exchange.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Dratavo.Cryptography.Scep;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    /// <summary>
    ///     Handles certificates via SCEP.
    /// </summary>
    public class GenericScepCertificationAuthorityManager : ICertificationAuthorityManager
    {
        #region Fields

        private readonly GenericScepConfiguration _configuration;
        /// <summary>
        /// Profile name passed unchanged as the first argument of each Client.GetCertificate call.
        /// </summary>
        private readonly string _profile;

        #endregion

        #region Constructors

        public GenericScepCertificationAuthorityManager(string profile, GenericScepConfiguration configuration)
        {
            _profile = profile;
            _configuration = configuration;
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        ///     Gets a certificate.
        /// </summary>
        /// <param name="certificateTemplate"> The certificate template. </param>
        /// <param name="subjectParameters"> The subject parameters. </param>
        /// <returns> The certificate. </returns>
        /// <exception cref="ArgumentNullException"> Thrown if certificateTemplate is null. </exception>
        /// <exception cref="ArgumentNullException"> Thrown if subjectParameters is null. </exception>
        public X509Certificate2 GetCertificate(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters)
        {
            // The UseClient switch is checked before the arguments, so with it off even null
            // arguments surface as NotImplementedException.
            if (!_configuration.UseClient) throw new NotImplementedException();

            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }

            if (subjectParameters == null)
            {
                throw new ArgumentNullException("subjectParameters");
            }

            string subject = certificateTemplate.SubjectTemplate.ReplaceParameters(subjectParameters);
            // A subject alternative name is built only when the template has one, and null or
            // empty gives null. Unlike the subject, it is not checked for leftover '%'.
            string subjectAlternativeName = !string.IsNullOrEmpty(certificateTemplate.AlternativeSubjectTemplate)
                ? certificateTemplate.AlternativeSubjectTemplate.ReplaceParameters(subjectParameters)
                : null;

            if (subject.IndexOf('%') >= 0)
            {
                throw new InvalidOperationException("Cannot resolve all device/user references in the subject line.");
            }

            // A new Client is created per request, bound to the configured service URL.
            var client = new Client(_configuration.ServiceUrl);

            // The first flag is true for DataEncipherment or SigningAndDataEncipherment, and the
            // second for DigitalSignature or SigningAndDataEncipherment. A
            // SigningAndDataEncipherment template therefore sets both, and a DigitalSignature one
            // sets only the second.
            return client.GetCertificate(
                _profile,
                subject,
                certificateTemplate.KeySize,
                certificateTemplate.CertificateUsage == CertificateUsage.DataEncipherment ||
                certificateTemplate.CertificateUsage == CertificateUsage.SigningAndDataEncipherment,
                certificateTemplate.CertificateUsage == CertificateUsage.DigitalSignature ||
                certificateTemplate.CertificateUsage == CertificateUsage.SigningAndDataEncipherment,
                subjectAlternativeName,
                GetScepPasswordChallenge());
        }

        public SignedCms GetCertificateChainUsingBinaryCsr(byte[] pkcs10Buffer, CertificateTemplate certificateTemplate)
        {
            throw new NotImplementedException();
        }

        public SignedCms GetCertificateChainUsingCsr(string csrData, CertificateTemplate certificateTemplate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///     Revokes a certificate.
        /// </summary>
        /// <param name="target"> The target. </param>
        public void RevokeCertificate(string target)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///     Tests the connection to the certification authority.
        /// </summary>
        /// <returns> A value indicating whether the connection was successful. </returns>
        public bool TestConnection()
        {
            // A null URL fails the test without any request being sent.
            if (_configuration.ServiceUrl == null)
            {
                return false;
            }

            HttpStatusCode status;

            try
            {
                // A plain request with no SCEP operation is sent, and the response is closed as
                // soon as its status is read.
                var client = (HttpWebRequest)WebRequest.Create(_configuration.ServiceUrl);
                using (HttpWebResponse response = (HttpWebResponse)client.GetResponse())
                {
                    status = response.StatusCode;
                }
            }
            catch (WebException ex)
            {
                // A WebException without an HTTP response, such as when the host cannot be
                // reached, is mapped to Unauthorized so the test returns false. An HTTP error such
                // as 404 keeps its own status and also fails.
                var exResponse = ex.Response as HttpWebResponse;
                status = exResponse != null ? exResponse.StatusCode : HttpStatusCode.Unauthorized;
            }

            // A request without a SCEP operation is malformed, so either a bad request or a success response is accepted.
            return status == HttpStatusCode.BadRequest || status == HttpStatusCode.OK;
        }

        public string GetScepPasswordChallenge()
        {
            // The static challenge is returned only when UseStaticChallenge is set; otherwise null
            // is returned, which GetCertificate then passes on as its challenge.
            return _configuration.UseStaticChallenge ? _configuration.StaticChallenge : null;
        }

        /// <summary>
        ///     Gets the SCEP fingerprint.
        /// </summary>
        /// <returns> The SCEP fingerprint. </returns>
        public string GetScepFingerprint()
        {
            // An empty fingerprint is normalised to null, so callers see either a non-empty value
            // or null.
            if (!string.IsNullOrEmpty(_configuration.Fingerprint))
            {
                return _configuration.Fingerprint;
            }

            return null;
        }

        #endregion
    }
}
