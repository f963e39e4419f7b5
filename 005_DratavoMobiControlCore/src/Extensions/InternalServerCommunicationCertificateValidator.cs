/*
 * Checks the certificate a peer server presents on internal server-to-server calls. It rejects a
 * missing or expired certificate and accepts one equal to the configured server certificate. When
 * the configured certificate is of type Ssl or SslForMc, it also accepts one whose thumbprint
 * matches any Internal system certificate. Each rejection is traced at Error level and rethrown as
 * SecurityTokenValidationException.
 */
using System;
using System.Globalization;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.Extensions
{
    internal class InternalServerCommunicationCertificateValidator : X509CertificateValidator
    {
        public InternalServerCommunicationCertificateValidator(IProgramTrace trace, SystemCertificate serverCertificate)
        {
            if (serverCertificate == null)
            {
                throw new ArgumentNullException("serverCertificate");
            }

            _trace = trace;
            _serverCertificate = serverCertificate;
        }

        public override void Validate(X509Certificate2 certificate)
        {
            try
            {
                if (certificate == null)
                {
                    throw new SecurityTokenValidationException("The server presented no certificate.");
                }

                Trace(TraceLevel.Verbose, string.Format(CultureInfo.InvariantCulture, "Server certificate thumbprint is: {0}", certificate.Thumbprint));
                
                // NotAfter is expressed in local time, so it is compared with DateTime.Now. A
                // certificate that expires exactly now is already rejected.
                if (certificate.NotAfter <= DateTime.Now)
                {
                    throw new SecurityTokenValidationException("The server presented an expired certificate.");
                }

                // X509Certificate.Equals compares issuer and serial number, not the thumbprint.
                if (certificate.Equals(_serverCertificate.ToX509Certificate2(false)))
                {
                    Trace(TraceLevel.Verbose, "Validation succeeded! The server presented expected certificate.");
                    return;
                }

                // Example: the configured certificate is of type Ssl, and the peer presents an
                // Internal certificate whose thumbprint differs only in letter case. It is
                // accepted, because the comparison below ignores case.
                if (_serverCertificate.CertificateType == SystemCertificateType.Ssl || _serverCertificate.CertificateType == SystemCertificateType.SslForMc)
                {
                    if (SystemCertificateHelper.SystemCertificates.Any(c => c.CertificateType == SystemCertificateType.Internal && string.Equals(c.Thumbprint, certificate.Thumbprint, StringComparison.OrdinalIgnoreCase)))
                    {
                        Trace(TraceLevel.Verbose, "Validation succeeded! The server presented internal server certificate.");
                        return;
                    }
                }

                throw new SecurityTokenValidationException("The server presented an invalid certificate.");
            }
            catch (SecurityTokenValidationException e)
            {
                Trace(TraceLevel.Error, "Validation failed! " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Prefixes every message with the validator name and writes it under the Core category.
        /// </summary>
        private void Trace(TraceLevel traceLevel, string message)
        {
            _trace.Write(traceLevel, ProgramTraceCategory.Core, string.Format(CultureInfo.InvariantCulture, "{0}: {1}", CertificateValidatorName, message));
        }

        #region Private fields
        
        private const string CertificateValidatorName = "Internal server communication certificate validation";

        private readonly IProgramTrace _trace;
        private readonly SystemCertificate _serverCertificate;
        
        #endregion
    }
}
