/*
 * Section model that adds a single PreventUnenrollment flag to the shared base members.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class AgentSettingsSection : DeviceConfigurationSection
    {
        public bool PreventUnenrollment { get; set; }
    }
}
