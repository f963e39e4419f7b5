/*
 * Reuses the shared update schedule section unchanged and fixes its device family to AndroidPlus.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class UpdateScheduleSection : Dratavo.MobiControl.DeviceConfiguration.Model.UpdateScheduleSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
