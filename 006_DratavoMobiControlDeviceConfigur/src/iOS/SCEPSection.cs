using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a SCEP configuration for an iOS device.
    /// </summary>
    public class SCEPSection : Model.SCEPSection
    {
        /// <summary>
        /// Gets the device family that the configuration belongs to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            // The base section sets no family, so the Apple value is fixed here.
            get { return DeviceFamily.iOS; }
        }

        /// <summary>
        /// True marks the certificate enrolment settings as a native MDM payload.
        /// </summary>
        public override bool IsNativeMdmPayload => true;
    }
}
