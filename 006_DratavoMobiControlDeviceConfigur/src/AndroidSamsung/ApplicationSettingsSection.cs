/*
 * Keeps all validation and sensitive-data recovery of the common application settings section,
 * changing only the reported device family to AndroidPlus.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Utility;
    using Dratavo.MobiControl.Exceptions;

    public class ApplicationSettingsSection : Common.ApplicationSettingsSection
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
