using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Certificate section variant that targets Apple phones as a native MDM payload.
    /// </summary>
    public class CertificateSection : Dratavo.MobiControl.DeviceConfiguration.Model.CertificateSection
    {

        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>
        /// The device family.
        /// </value>
        public override DeviceFamily DeviceFamily => DeviceFamily.iOS;
        public override bool IsNativeMdmPayload => true;
    }
}
