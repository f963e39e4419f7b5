/*
 * Holds one outbound proxy configuration and applies it process-wide through
 * WebRequest.DefaultWebProxy. InitDefaultProxy is the start-up entry. If the legacy server-name
 * setting is blank, it loads the encrypted JSON settings. Otherwise it moves the legacy server,
 * user and password values into a ProxySettings object, blanks each legacy value it moved, and
 * saves the object as encrypted JSON, so a later call takes the JSON path. SetProxySettings and
 * GetProxySettings serialise with JavaScriptSerializer and pass the text through SimpleEncoder on
 * its way to and from the settings store.
 */
using System.Globalization;
using System.Net;
using System.Web.Script.Serialization;
using Unity;
using Dratavo.Cryptography;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.Configuration
{
    /// <summary>
    /// Proxy manager implementation.
    /// </summary>
    public class ProxyManager : IProxyManager
    {
        /// <summary>
        /// Settings provider.
        /// </summary>
        [Dependency]
        public ISettingProvider SettingsProvider { get; set; }

        /// <summary>
        /// Get default proxy setting from registry or Json setting.
        /// </summary>
        public void InitDefaultProxy()
        {
            // get Proxy settings of ClrHost from registry. 
            string proxyAddress = SettingsProvider.GetById(GlobalSetting.ProxyServerName);
            string user = SettingsProvider.GetById(GlobalSetting.ProxyUserName);
            string password = SettingsProvider.GetById(GlobalSetting.ProxyPassword);

            var proxySettings = new ProxySettings();
            // A blank legacy address selects the JSON path. When no JSON is stored either,
            // GetProxySettings returns null and the proxy is switched off below.
            if (IsNewApproach(proxyAddress))
            {
                proxySettings = GetProxySettings();
            }
            else
            {
                if (proxyAddress != null && !string.IsNullOrEmpty(proxyAddress))
                {
                    proxySettings.ProxyEnabled = true;
                    var members = proxyAddress.Split(':');
                    if (members.Length > 1)
                    {
                        proxySettings.ProxyPort = int.Parse(members[members.Length - 1], CultureInfo.InvariantCulture);
                        proxySettings.ProxyAddress = proxyAddress.Remove(proxyAddress.Length - members[members.Length - 1].Length - 1);
                    }
                    else
                    {
                        proxySettings.ProxyAddress = proxyAddress;
                    }

                    SettingsProvider.Save(GlobalSetting.ProxyServerName, string.Empty);
                }

                if (user != null && !string.IsNullOrEmpty(user))
                {
                    proxySettings.ProxyAuthRequired = true;
                    proxySettings.User = user;

                    SettingsProvider.Save(GlobalSetting.ProxyUserName, string.Empty);
                }

                if (password != null && !string.IsNullOrEmpty(password))
                {
                    proxySettings.Password = password;

                    SettingsProvider.Save(GlobalSetting.ProxyPassword, string.Empty);
                }

                SetProxySettings(proxySettings);
            }

            UpdateWebRequestDefaultProxy(proxySettings);
        }

        /// <summary>
        /// Set proxy settings.
        /// </summary>
        /// <param name="proxySettings">The Proxy settings.</param>
        public void SetProxySettings(ProxySettings proxySettings)
        {
            var proxySettingsJson = new JavaScriptSerializer().Serialize(proxySettings);
            if (string.IsNullOrEmpty(proxySettingsJson))
            {
                return;
            }

            string protectedString = SimpleEncoder.Encrypt(proxySettingsJson, false);
            if (string.IsNullOrEmpty(proxySettingsJson))
            {
                return;
            }
            SettingsProvider.Save(GlobalSetting.ProxySettings, protectedString);

            UpdateWebRequestDefaultProxy(proxySettings);
        }

        /// <summary>
        /// Get proxy settings from database.
        /// </summary>
        /// <returns>Proxy settings.</returns>
        public ProxySettings GetProxySettings()
        {
            var encryptedProxySettings = SettingsProvider.GetById(GlobalSetting.ProxySettings);
            // Returns null when nothing is stored, and decrypts the stored text before
            // deserialising it.
            if (encryptedProxySettings != null && !string.IsNullOrEmpty(encryptedProxySettings))
            {
                return
                    new JavaScriptSerializer().Deserialize<ProxySettings>(
                        SimpleEncoder.Decrypt(encryptedProxySettings));
            }

            return null;
        }

        /// <summary>
        /// Check if new approach is used.
        /// </summary>
        /// <param name="proxyAddress">Proxy Address.</param>
        /// <returns>True if it is new approach.</returns>
        private static bool IsNewApproach(string proxyAddress)
        {
            return string.IsNullOrEmpty(proxyAddress);
        }

        /// <summary>
        /// Update default Webrequest proxy.
        /// </summary>
        /// <param name="proxySettings">Proxy settings.</param>
        private static void UpdateWebRequestDefaultProxy(ProxySettings proxySettings)
        {
            // A null default proxy makes later WebRequest calls connect directly, so missing or
            // disabled settings switch off any proxy that was set earlier.
            if (proxySettings == null || !proxySettings.ProxyEnabled)
            {
                WebRequest.DefaultWebProxy = null; // explicitly disable proxy
                return;
            }

            string webProxyAddress = proxySettings.ProxyAddress;
            // With address "proxy.local" and port 8080 the proxy address becomes
            // "proxy.local:8080". Without a port the address is used alone.
            if (proxySettings.ProxyPort != null)
            {
                webProxyAddress = webProxyAddress + ":" + proxySettings.ProxyPort.Value;
            }

            // BypassOnLocal sends requests for local addresses around the proxy.
            var webProxy = new WebProxy(webProxyAddress, BypassOnLocal: true);
            // Credentials are attached only when ProxyAuthRequired is set, and the stored user and
            // password are otherwise ignored.
            if (proxySettings.ProxyAuthRequired)
            {
                var user = proxySettings.User;
                var password = proxySettings.Password;
                webProxy.Credentials = new NetworkCredential(user, password);
            }

            WebRequest.DefaultWebProxy = webProxy;
        }
    }
}
