/*
 * Records an identity certificate request by id, template id, user name, device id and request
 * status.
 */
namespace Dratavo.MobiControl.Entities
{
    public class IdentityCertificateRequest
    {
        public int Id { get; set; }
        public int TemplateId { get; set; }
        public string UserName { get; set; }
        public string DeviceId { get; set; }
        public CertificateRequestStatus CertificateRequestStatus { get; set; }
    }
}
