/*
 * Reuses the common antivirus settings unchanged and reports the AndroidPlus device family for
 * this section.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class AntivirusSection : Common.AntivirusSection
    {
        /// <inheritdoc />
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
