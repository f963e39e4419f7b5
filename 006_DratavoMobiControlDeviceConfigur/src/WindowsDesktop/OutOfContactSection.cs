using Dratavo.MobiControl;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    /// Desktop variant of the out-of-contact section; it only fixes the device family to
    /// WindowsDesktop.
    /// </summary>
    public class OutOfContactSection : Model.OutOfContactSection
    {
        /// <summary>
        /// Gets the DeviceFamily.
        /// </summary>
        /// <value>
        /// The DeviceFamily.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsDesktop; }
        }
    }
}
