/*
 * Holds a match name paired with a VPN on-demand action value.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class VPNHostAction
    {
        public string MatchName { get; set; }

        public VPNOnDemandAction Action { get; set; }
    }
}
