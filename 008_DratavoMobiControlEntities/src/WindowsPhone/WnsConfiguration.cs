/*
 * WNS settings for a device family: app id, PFN, client secret and an enabled flag, keyed by a
 * configuration id.
 */
namespace Dratavo.MobiControl.Entities.WindowsPhone
{
    public class WnsConfiguration
    {
        public int WnsConfigurationId { get; set; }
        public DeviceFamily DeviceFamily { get; set; }
        public string AppId { get; set; }
        public string PFN { get; set; }
        public string ClientSecret { get; set; }
        public bool Enabled { get; set; }
    }
}
