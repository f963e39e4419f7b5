/*
 * Holds a section's VPN connections and passes certificate, validation and sensitive-data work on
 * to each connection. When Connections is null, the certificate queries return false and the
 * removals do nothing. Validate and RecoverSensitiveData are lazy iterators, so none of their work
 * runs until the caller enumerates the errors. Recovery matches each current connection to a
 * stored one by server address and lets that connection restore its secrets from the match.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// A section to configure VPN connections on mobile devices.
    /// </summary>
    public class VPNSection : DeviceConfigurationSection, ICertificateClient, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// A collection of VPN connections.
        /// </summary>
        public IEnumerable<VPNConnection> Connections { get; set; }

        /// <inheritdoc/>
        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // Any stops at the first connection that uses the template.
            return Connections != null && Connections.Any(c => c.UsesCertificateTemplate(certificateTemplateId));
        }

        /// <inheritdoc/>
        public bool UsesCertificateFile(int certificateFileId)
        {
            return Connections != null && Connections.Any(c => c.UsesCertificateFile(certificateFileId));
        }

        /// <inheritdoc/>
        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections == null)
            {
                return;
            }
            // Only connections that report using the template are asked to drop it. Connections
            // that do not use it are left untouched.
            foreach (var connection in Connections.Where(connection => connection.UsesCertificateTemplate(certificateTemplateId)))
            {
                connection.RemoveCertificateTemplateDependency(certificateTemplateId);
            }
        }

        /// <inheritdoc/>
        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections == null)
            {
                return;
            }
            foreach (var connection in Connections.Where(connection => connection.UsesCertificateFile(certificateFileId)))
            {
                connection.RemoveCertificateFileDependency(certificateFileId);
            }
        }

        /// <inheritdoc/>
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            if (Connections == null)
            {
                return;
            }
            // The methods are materialised once, so every connection receives the same array and
            // the caller's sequence is enumerated only a single time.
            var methods = retrievalMethods.ToArray();
            foreach (var connection in Connections)
            {
                connection.RemoveAllCertificateDependencies(methods);
            }
        }

        /// <inheritdoc cref=" DeviceConfigurationSection.Validate()"/>
        /// Validate Enabled VPN connection, The list should not be empty
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // A null or empty list yields exactly one error and ends the iterator.
            // Connection-level checks run only when at least one connection exists.
            if (Connections == null || !Connections.Any())
            {
                yield return DeviceConfigurationValidationException.InvalidConnectionForVpnSection();
                yield break;
            }
            // Errors are streamed connection by connection in list order.
            foreach (var error in Connections.SelectMany(c => c.Validate()))
            {
                yield return error;
            }
        }

        /// <inheritdoc/>
        public virtual IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // OfType also matches derived sections, such as the AndroidSamsung one. It includes
            // this section too if it appears in the given collection.
            var anotherVpnSections = configurationSections.OfType<VPNSection>();
            // Stored connections without a server address are skipped and the first of any that
            // share one is used; a null Connections on any stored section throws here.
            var totalAvailableConnections = anotherVpnSections
                .SelectMany(s => s.Connections)
                .Where(c => c.ServerAddress != null)
                .GroupBy(c => c.ServerAddress)
                .ToDictionary(g => g.Key, g => g.First());
            foreach (var connection in Connections)
            {
                // Stays null when the current connection has no server address or no stored match.
                // For example, with stored servers A and B, a current connection for B receives
                // stored B, and one for C receives null.
                VPNConnection existingConnection = null;
                if (connection.ServerAddress != null)
                {
                    totalAvailableConnections.TryGetValue(connection.ServerAddress, out existingConnection);
                }
                // Each connection's recovery errors are passed through unchanged as they are
                // produced.
                foreach (var error in connection.RecoverSensitiveData(existingConnection))
                {
                    yield return error;
                }
            }
        }
    }
}
