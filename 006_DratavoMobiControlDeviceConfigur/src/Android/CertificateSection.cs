/*
 * Reuses the general certificate section unchanged and reports Android as its device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class CertificateSection : Model.CertificateSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
