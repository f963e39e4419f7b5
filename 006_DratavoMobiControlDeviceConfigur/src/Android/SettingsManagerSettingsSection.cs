/*
 * Binds the shared settings-manager section to the Android device family by overriding
 * DeviceFamily, while every setting comes unchanged from the common base class.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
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
                return DeviceFamily.Android;
            }
        }
    }
}
