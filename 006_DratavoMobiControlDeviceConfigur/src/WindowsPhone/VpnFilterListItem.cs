/*
 * One entry of a VPN filter list, pairing content and an app name with an allow or deny status.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class VpnFilterListItem
    {
        public VpnFilterListItemType ListType { get; set; }

        public string Content { get; set; }

        public string AppName { get; set; }

        public AllowDenyStatus Status { get; set; }
    }
}
