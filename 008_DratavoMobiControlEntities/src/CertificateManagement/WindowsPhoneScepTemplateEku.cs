/*
 * Links a certificate template ID to an EKU ID; its own Id is nullable.
 */
namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    public class WindowsPhoneScepTemplateEku
    {
        public int? Id { get; set; }

        public int CertificateTemplateId { get; set; }

        public int EkuId { get; set; }
    }
}
