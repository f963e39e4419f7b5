using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime
{
    /// <summary>
    /// The DNS suffix and servers used for routing in a VPN app trigger.
    /// </summary>
    public class NetworkRoutingRuleList
    {
        public string DnsSuffix { get; set; }

        public IEnumerable<string> DnsServerList { get; set; }
    }
    /// <summary>
    /// The app identifiers and trusted networks that can start a plug-in VPN automatically.
    /// </summary>
    public class VpnAppTrigger
    {
        public string ClassicAppIdList { get; set; }

        public string ModernAppIdList { get; set; }

        public string TrustedNetworkList { get; set; }

        public NetworkRoutingRuleList RoutingRuleList { get; set; }
    }

    public class VpnServerListItem
    {
        /// <summary>
        /// String that identifies the remote server.
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// A user-friendly name of the VPN defined by the ISV plug-in. 
        /// Note: The name written here will be shown in the VPN Connections list rather than the string that was provided in VpnPluginHostEntry.FriendlyName.
        /// </summary>
        public string FriendlyName { get; set; }
    }

    #region VpnConnection
    /// <summary>
    /// The base class for Windows Runtime VPN profiles. The certificate methods used by the section
    /// come from WindowsVpnConnection.
    /// </summary>
    public class WindowsRuntimeVpnConnection : WindowsVpnConnection
    {
        public int IdleDisconnectSeconds { get; set; }

        public IEnumerable<VpnServerListItem> ServerList { get; set; }
    }

    /// <summary>
    /// The base class for vendor plug-in VPNs. Each subclass fixes the package family name of its
    /// plug-in app.
    /// </summary>
    public abstract class WindowsRuntimeThirdPartyVpnConnection : WindowsRuntimeVpnConnection
    {
        public abstract string PluginAppId { get; }

        public bool AutoTriggerEnabled { get; set; }

        public VpnAppTrigger AppTrigger { get; set; }
    }

    public class WindowsRuntimeCheckpointConnection : WindowsRuntimeThirdPartyVpnConnection
    {
        /// <summary>
        /// A package family name. It must match the installed plug-in exactly.
        /// </summary>
        public override string PluginAppId => @"CheckPoint.VPN_cw5n1h2txyewy";

        public string CustomConfigurationName { get; set; }
        public int CustomConfigurationPort { get; set; }
        public int DebugMode { get; set; }
        public int Timeout { get; set; }
        public string Fingerprint { get; set; }
        public string CustomConfigurationAuthentication { get; set; }
        public string RegistryKey { get; set; }
        public bool IsSingleSignCredential { get; set; }
        public bool IsLowCost { get; set; }
    }

    public class WindowsRuntimeF5Connection : WindowsRuntimeThirdPartyVpnConnection
    {
        public override string PluginAppId => @"f5.vpn.client_cw5n1h2txyewy";

        public string ClientCertificateIssuer { get; set; }
        public bool IsSingleSignCredential { get; set; }
    }

    public class WindowsRuntimeIkev2Connection : WindowsRuntimeVpnConnection
    {
        public bool UseWinLogOnCredential { get; set; }
        public bool AllUserConnection { get; set; }
    }


    public class WindowsRuntimeJuniperConnection : WindowsRuntimeThirdPartyVpnConnection
    {
        public override string PluginAppId => @"JuniperNetworks.JunosPulseVpn_cw5n1h2txyewy";

        public bool IsSingleSignCredential { get; set; }
    }


    public class WindowsRuntimeSonicWallConnection : WindowsRuntimeThirdPartyVpnConnection
    {
        public override string PluginAppId => @"SonicWALL.MobileConnect_cw5n1h2txyewy";

        public bool UseCompression { get; set; }
        public bool IsSmartcardRequired { get; set; }
        public bool IsClientCertAutoSelectEnabled { get; set; }
        public bool IsDebugLoggingEnabled { get; set; }
        public bool IsPacketCaptureEnabled { get; set; }
    }
    #endregion

    /// <summary>
    /// This section delegates all certificate tracking to each connection. A null Connections list
    /// means no certificate is in use.
    /// </summary>
    public class WindowsRuntimeVpnSection : DeviceConfigurationSection
    {
        public IEnumerable<WindowsRuntimeVpnConnection> Connections { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsRuntime;

        #region Implementation of ICertificateClient

        /// <summary>
        /// Returns if the current configuration is using the passed in certificate template id or not.
        /// </summary>
        /// <param name="certificateTemplateId">The id of the certificate template to check.</param>
        /// <returns>True if the configuration is using the certificate or false otherwise.</returns>
        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return Connections != null && Connections.Any(connection => connection.UsesCertificateTemplate(certificateTemplateId));
        }

        /// <summary>
        /// Returns if the current configuration is using the passed in certificate file id or not.
        /// </summary>
        /// <param name="certificateFileId">The id of the certificate file to check.</param>
        /// <returns>True if the configuration is using the certificate or false otherwise.</returns>
        public bool UsesCertificateFile(int certificateFileId)
        {
            return Connections != null && Connections.Any(connection => connection.UsesCertificateFile(certificateFileId));
        }

        /// <summary>
        /// Removes the certificate template dependency by clearing all certificate retrieval method and certificate template id references.
        /// </summary>
        /// <param name="certificateTemplateId">The id of the certificate template to remove the dependency on.</param>
        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections == null)
                return;

            // The filter is lazy, so a connection is tested just before its dependency is removed.
            foreach (var connection in Connections.Where(connection => connection.UsesCertificateTemplate(certificateTemplateId)))
            {
                connection.RemoveCertificateTemplateDependency(certificateTemplateId);
            }
        }

        /// <summary>
        /// Removes the certificate file dependency by clearing all certificate retrieval method and certificate file id references.
        /// </summary>
        /// <param name="certificateFileId">The id of the certificate file to remove the dependency on.</param>
        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections == null)
                return;

            foreach (var connection in Connections.Where(connection => connection.UsesCertificateFile(certificateFileId)))
            {
                connection.RemoveCertificateFileDependency(certificateFileId);
            }
        }

        /// <summary>
        /// Removes all certificate dependencies matching the passed in retrieval methods by clearing all certificate retrieval method and certificate file/template id references.
        /// </summary>
        /// <param name="retrievalMethods">The retrieval methods to cath the certificate dependency for.</param>
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // This returns before retrievalMethods is touched, so a null argument is only a
            // problem when connections exist.
            if (Connections == null)
                return;

            // The array is built once so each connection does not enumerate the sequence again. A
            // null argument throws ArgumentNullException here.
            var array = retrievalMethods.ToArray();

            foreach (var connection in Connections)
            {
                connection.RemoveAllCertificateDependencies(array);
            }
        }

        #endregion
    }
}
