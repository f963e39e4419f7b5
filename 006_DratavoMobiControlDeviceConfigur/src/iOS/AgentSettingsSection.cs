/*
 * Reuses the shared agent settings, reporting the iOS device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class AgentSettingsSection : Model.AgentSettingsSection
    {
        public override DeviceFamily DeviceFamily => DeviceFamily.iOS;
    }
}
