/*
 * Marks the general custom-data section as applying to the AndroidPlus device family, keeping its
 * item list unchanged.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class CustomDataSection : Model.CustomDataSection
    {
        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.AndroidPlus;
            }
        }
    }
}
