/*
 * Binds the shared settings-manager section to the AndroidPlus device family by overriding
 * DeviceFamily, while every setting flag comes unchanged from the common base class.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    ///  Settings Manager Section.
    /// </summary>
    public class SettingsManagerSettingsSection : Common.SettingsManagerSettingsSection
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
