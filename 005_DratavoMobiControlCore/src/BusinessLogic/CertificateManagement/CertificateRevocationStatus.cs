/*
 * Lists the three outcomes a certificate revocation check can report: good, revoked or unknown.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    public enum CertificateRevocationStatus
    {
        Good,
        Revoked,
        Unknown
    }
}
