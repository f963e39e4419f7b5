/*
 * Base rule data shared by the file rules: a name, a description and a user or group SID.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules
{
    public class FileRule
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string UserOrGroupSid { get; set; }
    }
}
