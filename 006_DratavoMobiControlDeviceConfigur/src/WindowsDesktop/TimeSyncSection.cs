using Dratavo.MobiControl;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    /// Desktop variant of the time sync section; it only fixes the device family.
    /// </summary>
    public class TimeSyncSection : Model.TimeSyncSection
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
