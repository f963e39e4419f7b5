/*
 * Reuses the shared out-of-contact section unchanged and fixes its device family to AndroidPlus.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class OutOfContactSection : Dratavo.MobiControl.DeviceConfiguration.Model.OutOfContactSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
