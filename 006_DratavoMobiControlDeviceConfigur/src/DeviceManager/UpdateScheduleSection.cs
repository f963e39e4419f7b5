using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    /// <summary>
    /// Returns the shared update schedule settings, tagged with the DeviceManager device family.
    /// </summary>
    public class UpdateScheduleSection : Model.UpdateScheduleSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
