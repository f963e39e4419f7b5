/*
 * A single VPN app trigger entry, held as the AppIdPfn string.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    public class AppTriggerListEntry
    {
        public string AppIdPfn { get; set; }
    }
}
