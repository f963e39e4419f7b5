/*
 * Names a certificate by its friendly name, together with a server name and the user name and
 * password for that server; FusionWiFiProfile holds it as RemoteCertificate.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class RemoteCertificateData
    {
        [DataMember]
        public string CertificateFriendlyName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ServerName { get; set; }
    }
}
