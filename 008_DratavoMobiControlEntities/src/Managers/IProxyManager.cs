namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Holds proxy settings; setting them applies them immediately, and InitDefaultProxy applies
    /// the stored values.
    /// </summary>
    public interface IProxyManager
    {
        /// <summary>
        /// Inits the default proxy based on the settings.
        /// </summary>
        void InitDefaultProxy();

        /// <summary>
        /// Sets the proxy settings and applies them.
        /// </summary>
        /// <param name="proxySettings">The proxy settings.</param>
        void SetProxySettings(ProxySettings proxySettings);

        /// <summary>
        /// Gets the proxy settings.
        /// </summary>
        ProxySettings GetProxySettings();
    }
}
