using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Encapsulates a VPN connection setting in json config file for Windows Mobile devices
    /// </summary>
    public abstract class WindowsVpnConnection : ICertificateClient
    {
        /// <summary>
        /// Gets/sets unique id.
        /// </summary>
        public Guid UniqueId { get; set; }

        /// <summary>
        /// Gets/sets the name of the connection.
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Gets/sets the server address.
        /// </summary>
        public string ServerAddress { get; set; }


        /// <summary>
        /// Gets/sets the authentication setting.
        /// </summary>
        public WindowsVpnAuthentication Authentication { get; set; }

        /// <summary>
        /// Gets/sets the proxy settings.
        /// </summary>
        public WindowsVpnProxySettings ProxySettings { get; set; }

        /// <summary>
        /// Gets/sets the dns suffix.
        /// </summary>
        public string DNSSuffix { get; set; }

        /// <summary>
        /// Gets/sets the connection policies.
        /// </summary>
        public VpnConnectionPolices Polices { get; set; }

        /// <summary>
        /// Gets/sets the VPN connection type.
        /// </summary>
        public WindowsVpnConnectionType VPNConnectionType { get; set; }

        /// <summary>
        ///     Gets or sets the filter lists to be used for app trigger
        /// </summary>
        public IEnumerable<VpnFilterListItem> FilterLists { get; set; }

        /// <summary>
        ///     Gets or sets the DNS suffix search list.
        /// </summary>
        public IEnumerable<string> DNSSuffixSearchList { get; set; }

        /// <summary>
        /// Uses certificate template.
        /// </summary>
        /// <param name="certificateTemplateId">The identifier.</param>
        /// <returns>True if the entity uses the template.</returns>
        public virtual bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // Base connections use no certificates; subclasses that do must override all five
            // certificate members together.
            return false;
        }

        /// <summary>
        /// Uses certificate file.
        /// </summary>
        /// <param name="certificateFileId">The identifier.</param>
        /// <returns>True if the entity uses the file.</returns>
        public virtual bool UsesCertificateFile(int certificateFileId)
        {
            return false;
        }
        /// <summary>
        /// Removes the certificate template dependency.
        /// </summary>
        /// <param name="certificateTemplateId">The identifier.</param>
        public virtual void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
        }

        /// <summary>
        /// Removes the certificate file dependency.
        /// </summary>
        /// <param name="certificateFileId">The identifier.</param>
        public virtual void RemoveCertificateFileDependency(int certificateFileId)
        {
        }

        /// <summary>
        /// Removes all certificates.
        /// </summary>
        public virtual void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
        }
    }
}
