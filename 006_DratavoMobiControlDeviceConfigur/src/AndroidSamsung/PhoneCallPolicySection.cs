/*
 * Reuses the shared phone call policy section unchanged and fixes its device family to
 * AndroidPlus.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class PhoneCallPolicySection : Dratavo.MobiControl.DeviceConfiguration.Model.PhoneCallPolicySection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
