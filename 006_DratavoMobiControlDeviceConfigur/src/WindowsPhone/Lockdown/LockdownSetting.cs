/*
 * One lockdown settings entry: a setting type plus two separate strings, SettingName and Name.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class LockdownSetting
    {
        public LockdownSettingType SettingType { get; set; } 
        public string SettingName { get; set; }
        public string Name { get; set; }
    }
}
