using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents certificate section configuration of Windows CE.
    /// </summary>
    public class CertificateSection : Model.CertificateSection
    {
        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
