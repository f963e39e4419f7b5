/*
 * Reuses the common web filter section unchanged and fixes its device family to AndroidPlus.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class WebFilterSection : Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebFilterSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
