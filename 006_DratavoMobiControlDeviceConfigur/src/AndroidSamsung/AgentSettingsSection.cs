using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// AgentSettingsSection defines Android device agent settings
    /// </summary>
    public class AgentSettingsSection : DeviceConfiguration.Model.AgentSettingsSection
    {
        /// <summary>
        /// Gets the device family the section is defined for.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Reuses the general agent settings model and only fixes the device family to Android.
            get { return DeviceFamily.Android; }
        }
    }
}
