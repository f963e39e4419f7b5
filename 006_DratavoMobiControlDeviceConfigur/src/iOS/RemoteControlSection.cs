using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Apple variant of the shared remote control section; it only fixes the device family.
    /// </summary>
    public class RemoteControlSection : Model.RemoteControlSection
    {
        /// <summary>
        /// Gets the family of devices that the section applies to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }
    }
}
