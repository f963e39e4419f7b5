namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// One app whose new TCP streams trigger this VPN.
    /// </summary>
    public class AppTriggerListEntry
    {
        /// <summary>
        ///     Application identifier, for example, package family name.
        /// </summary>
        public string AppId { get; set; }
    }
}
