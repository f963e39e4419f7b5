/*
 * Samsung certificate settings that add signature, notification, OCSP and CRL flags and a list of
 * AppRevocation entries to the shared certificate id lists.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities;

    public class CertificateSection : Model.CertificateSection
    {
        public CertificateSection()
        {
            // Silent starts true while the other flags default to false.
            this.Silent = true;
        }

        public bool SignatureId { get; set; }

        public bool Notification { get; set; }

        public bool GlobalOcsp { get; set; }
        
        public bool GlobalCrl { get; set; }

        public IEnumerable<AppRevocation> Applications { get; set; }

        public bool Silent { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
