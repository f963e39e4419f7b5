namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    public class RouteListEntry
    {
        /// <summary>
        ///     The first address in the range represented by this route, expressed as a dotted decimal for IPv4 or prefix notation for IPv6. For correct
        ///     installation, please ensure that the value does not contain leading or trailing spaces.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        ///     Prefix size (in bits) for the route.
        /// </summary>
        public int PrefixSize { get; set; }
    }
}
