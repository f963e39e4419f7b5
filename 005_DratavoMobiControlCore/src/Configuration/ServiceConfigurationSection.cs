/*
 * Builds localhost base addresses for the web console, public API, new UI, remote control, its
 * WebSocket endpoint and a fixed integration path, from settings in an application configuration
 * section. Each address property picks a relative path and passes it to GetBaseUriAddress, which
 * combines scheme, port and path with UriBuilder and trims one trailing slash. The scheme comes
 * from UseHTTPS, which asks a setting provider from the service locator on first read and caches
 * the answer in _useHttps. The locator must therefore be set up before any address is read.
 */
using System;
using System.Configuration;
using CommonServiceLocator;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities.Extensions;


namespace Dratavo.MobiControl.Core.Configuration
{
    public class ServiceConfigurationSection :
        ConfigurationSection
    {
        [ConfigurationProperty("applicationName", IsRequired = false, DefaultValue = null)]
        public virtual string ApplicationName
        {
            // A null or empty stored value becomes an empty string, so callers never receive null.
            get => string.IsNullOrEmpty((string)this["applicationName"])?string.Empty: (string)this["applicationName"];
            set => this["applicationName"] = value;
        }

        public string WebBaseAddress
        {
            get
            {
                var path = this["webAppRelativePath"].IsNotNull()? (string)this["webAppRelativePath"]: ApplicationName;
                return GetBaseUriAddress(path);
            }
        }
        
        public string RemoteControlBaseAddress => GetBaseUriAddress(RemoteControlAppPath);
        public string CiscoIseBaseAddress => GetBaseUriAddress(CiscoIseAppPath);
        /// <summary>
        /// Only the path differs from the other addresses; the scheme is still "http" or "https"
        /// from UseHTTPS.
        /// </summary>
        public string RemoteControlWssAppPath => "/wss";
        public string RemoteControlWssBaseAddress => GetBaseUriAddress(RemoteControlWssAppPath);

        public string PublicApiBaseAddress
        {
            get
            {
                var path = this["webAppRelativePath"].IsNotNull()? (string)this["webAppRelativePath"]: ApplicationName;
                return GetBaseUriAddress($"{path}/publicapi");
            }
        }

        public string NguiWebAppBaseAddress
        {
            get
            {
                var path = this["webAppRelativePath"].IsNotNull() ? (string)this["webAppRelativePath"] : ApplicationName;
                return GetBaseUriAddress($"{path}/ngui");
            }
        }
        
        /// <summary>
        /// UriBuilder treats -1 as the scheme's default port, which Uri.ToString then omits from
        /// the address.
        /// </summary>
        [ConfigurationProperty("port", IsRequired = false, DefaultValue = -1)]
        public int Port
        {
            get => (int)this["port"];
            set => this["port"] = value;
        }
        
        [ConfigurationProperty("https", IsRequired = false, DefaultValue = true)]
        public bool UseHTTPS
        {
            // The configured "https" attribute is not read; the global setting decides, and any
            // value other than "0" means HTTPS.
            get
            {
                if (!_useHttps.HasValue)
                {
                    var configurationProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();
                    // 58 = EnforceSecureConnections, if config needs to change in the future should send as parameter to this function.
                    _useHttps = configurationProvider.GetById(GlobalSetting.EnforceSecureConnections) != "0";
                }
                return _useHttps ?? true;
            }
        }

        [ConfigurationProperty("webAppRelativePath", IsRequired = false, DefaultValue = null)]
        public string WebConsoleAppPath
        {
            get => GetPath((string)this["webAppRelativePath"]);
            set => this["webAppRelativePath"] = value;
        }

        public string RemoteControlAppPath => "/rc";
        public string CiscoIseAppPath => "/ciscoise";

        [ConfigurationProperty("publicApiRelativePath", IsRequired = false, DefaultValue = null)]
        public string PublicApiAppPath
        {
            get => GetPath((string)this["publicApiRelativePath"]);
            set => this["publicApiRelativePath"] = value;
        }

        [ConfigurationProperty("useManagementServicesAsSkinProvider", IsRequired = false, DefaultValue = false)]
        public bool UseManagementServicesAsSkinProvider
        {
            get => (bool)this["useManagementServicesAsSkinProvider"];
            set => this["useManagementServicesAsSkinProvider"] = value;
        }

        /// <summary>
        /// Cached per instance after the first lookup, so later changes to the global setting are
        /// not seen by this instance.
        /// </summary>
        private bool? _useHttps;

        /// <summary>
        /// Null or whitespace input is returned unchanged, and only one trailing slash is removed,
        /// so "/mc//" becomes "/mc/".
        /// </summary>
        private static string GetPath(string path)
        {
            if (path.IsNullOrWhiteSpace()) return path;
            return path.EndsWith("/", StringComparison.OrdinalIgnoreCase) ? path.Substring(0, path.Length - 1) : path;
        }

        private string GetBaseUriAddress(string path)
        {
            var uriBuilder = new UriBuilder
            {
                Scheme = UseHTTPS ? "https" : "http",
                Host = "localhost",
                Port = Port,
                Path = path
            };

            var address = uriBuilder.Uri.ToString();

            return GetPath(address);
        }
    }
}
