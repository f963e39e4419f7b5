/*
 * Reuses the shared time sync section unchanged and fixes its device family to AndroidPlus.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class TimeSyncSection : Dratavo.MobiControl.DeviceConfiguration.Model.TimeSyncSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
