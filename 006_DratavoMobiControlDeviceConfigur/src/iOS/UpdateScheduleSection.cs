using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Configuration update schedule override for specific iOS device.
    /// </summary>
    public class UpdateScheduleSection : Model.UpdateScheduleSection
    {
        /// <summary>
        /// Gets the device family that the configuration belongs to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            // This only sets the device family; the schedule settings come from the shared update
            // schedule section.
            get { return DeviceFamily.iOS; }
        }
    }
}
