/*
 * Names a server certificate by friendly name and file path; FusionWiFiProfile holds it as
 * ServerCertificate.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class ServerCertificateData
    {
        [DataMember]
        public string CertificateFriendlyName { get; set; }

        [DataMember]
        public string ServerCertificatePath { get; set; }
    }
}
