using Dratavo.MobiControl;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    /// Desktop variant of the update schedule section; it only fixes the device family.
    /// </summary>
    public class UpdateScheduleSection : Model.UpdateScheduleSection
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
