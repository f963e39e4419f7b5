/*
 * Marks the common secure browser app settings section as belonging to the AndroidPlus device
 * family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class SecureBrowserAppSettingsSection : Common.SecureBrowserAppSettingsSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
