/*
 * Adds a device id, deployment status and a nullable pending-renewal flag to CertificateInfo.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DeviceCertificate : CertificateInfo
    {
        public string DeviceId { get; set; }
        public CertificateDeploymentStatus CertificateDeploymentStatus { get; set; }
        public bool? IsPendingRenewal { get; set; }
    }
}
