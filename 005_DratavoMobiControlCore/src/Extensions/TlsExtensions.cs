using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class TlsExtensions
    {
        /// <summary>
        /// Matches the SslProtocols set below, for code that sets
        /// ServicePointManager.SecurityProtocol.
        /// </summary>
        public const SecurityProtocolType EnabledProtocolTypes = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

        /// <summary>
        /// Authenticates the supplied <paramref name="sslStream"/> with well known protocols (<see cref="SslProtocols.Tls"/> | <see cref="SslProtocols.Tls11"/> | <see cref="SslProtocols.Tls12"/>).
        /// </summary>
        /// <param name="sslStream">A class that implements <see cref="SslStream"/>.</param>
        /// <param name="targetHost">Target host.</param>
        /// <param name="clientCertificates">Client certificates.</param>
        /// <param name="checkCertificateRevocation">Indicating whether to check certificate revocation or not.</param>
        public static void AuthenticateAsClientWithProtocols(this SslStream sslStream, string targetHost, X509CertificateCollection clientCertificates, bool checkCertificateRevocation)
        {
            // The protocols are listed explicitly rather than left to the system defaults; SSL3 is
            // excluded.
            var enabledProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
            sslStream.AuthenticateAsClient(targetHost, clientCertificates, enabledProtocols, checkCertificateRevocation);
        }
    }
}
