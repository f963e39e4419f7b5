namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// Schema class for a url that should be whitelisted by the proxy.
    /// </summary>
    public class WebFilterWhitelist
    {
        /// <summary>
        /// The url of the website that we wish to add to the whitelist.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Whether or not to filter all the subdomains of a whitelisted URL.
        /// </summary>
        public bool IgnoreDomain { get; set; }
    }
}
